// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class Street : Cad.Snapper {
	protected bool _selected;
	protected Color _lineColor, _foreColor, _backColor;
}
}
