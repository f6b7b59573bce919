using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 床の入力ツール. Click the corners and close on the start point. A new floor gets the
	/// first spec after the cut-out (spec 0); its info panel changes it.
	/// </summary>
	public class FloorMaker : GlyphMakerBase
	{
		public FloorMaker()
		{
			Name = "床";
		}

		protected override int PointCount{ get{ return 0; } }

		protected override Glyph[] create( Point2D[] points)
		{
			FloorGlyph floor = new FloorGlyph( points);
			floor.Name = Name;
			floor.Spec = new FloorSpec( 1);
			return new Glyph[]{ floor };
		}
	}
}
