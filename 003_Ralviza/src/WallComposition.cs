// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class WallComposition {
	public WallComposition(NullWall w) { throw new NotImplementedException(); }
	public bool match(NullWall w) { throw new NotImplementedException(); }
	public bool IsNull { get { throw new NotImplementedException(); } }
	public static string Sign(int index) { throw new NotImplementedException(); }
}
}
