using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 通り芯の入力ツール. One click gives a grid line through the point: _type 0 a vertical
	/// line X1, X2 … at the point's x (HStreet), 1 a horizontal line Y1, Y2 … at its y (VStreet).
	/// </summary>
	public class StreetMaker : GlyphMakerBase
	{
		public StreetMaker()
		{
			Name = "通り芯";
		}

		protected override int PointCount{ get{ return 1; } }

		protected override Glyph[] create( Point2D[] points)
		{
			if( _type == 0)
				return new Glyph[]{ new HStreet( "X" + ( House.HStreets.Count + 1), points[0].x) };
			return new Glyph[]{ new VStreet( "Y" + ( House.VStreets.Count + 1), points[0].y) };
		}
	}
}
