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
	public string SpecString() { throw new NotImplementedException(); }
	public string SpecCString() { throw new NotImplementedException(); }
	public string SpecSString() { throw new NotImplementedException(); }
	public double Pw0() { throw new NotImplementedException(); }
	public double Sw0() { throw new NotImplementedException(); }
}
}
