using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 外形線の入力ツール. Click the corners and close on the start point.
	/// </summary>
	public class OutlineMaker : GlyphMakerBase
	{
		public OutlineMaker()
		{
			Name = "外形線";
		}

		protected override int PointCount{ get{ return 0; } }

		protected override Glyph[] create( Point2D[] points)
		{
			OutLineGlyph outline = new OutLineGlyph( points);
			outline.Name = Name;
			return new Glyph[]{ outline };
		}
	}
}
