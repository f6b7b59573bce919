// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class CenterOfRegidity {
	public Point2D center;
	public CenterOfRegidity(Point2D c) { throw new NotImplementedException(); }
}
}
