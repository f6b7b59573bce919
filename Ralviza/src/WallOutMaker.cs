using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 外壁の入力ツール. Two clicks give one wall with the spec and hanging-wall flag of
	/// WallOutOption; _type is the spec-list type (1 general … 4 precise reinforcement).
	/// </summary>
	public class WallOutMaker : GlyphMakerBase
	{
		public WallOutMaker()
		{
			Name = "外壁";
			_optionPanel = new WallOutOption();
		}

		protected override int PointCount{ get{ return 2; } }

		protected override Glyph[] create( Point2D[] points)
		{
			WallOutOption option = (WallOutOption)_optionPanel;
			WallOutSpec spec = option.Spec( _type);
			if( spec == null) return null;
			WallOutGlyph wall = new WallOutGlyph( 2, points);
			wall.Spec = spec;
			wall.IsTarekabe = option.IsTarekabe;
			return new Glyph[]{ wall };
		}
	}
}
