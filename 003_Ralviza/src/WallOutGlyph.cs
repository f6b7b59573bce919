// SKELETON: replaced by real code (issue 3)
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;
namespace Ralviza {
[Serializable] public class WallOutGlyph : BearingWall {
	public WallOutGlyph(int n, Point2D[] pts) { throw new NotImplementedException(); }
	public WallOutSpec Spec { get { throw new NotImplementedException(); } set { } }
	public bool match(WallOutGlyph w) { throw new NotImplementedException(); }
	public bool match(WallInGlyph w) { throw new NotImplementedException(); }
	public override string ToString() { throw new NotImplementedException(); }
	public override string WallName { get { throw new NotImplementedException(); } }
	public override double Strength() { throw new NotImplementedException(); }
	public override double Rigidity() { throw new NotImplementedException(); }
	public override double Mag() { throw new NotImplementedException(); }
	public override double ModifiedStrength() { throw new NotImplementedException(); }
	public override double ModifiedRigidity() { throw new NotImplementedException(); }
	public override double ModifiedMag() { throw new NotImplementedException(); }
	public override double EffectiveMag() { throw new NotImplementedException(); }
	public override bool IsTarekabe { get { throw new NotImplementedException(); } set { } }
}
}
