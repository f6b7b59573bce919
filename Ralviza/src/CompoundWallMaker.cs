using System;
using System.Collections;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 複合耐力壁の入力ツール. Two clicks give up to three glyphs from the CompoundWallOption
	/// spec: face 1, the frame (brace or mud wall) and face 2. House puts an outer wall drawn in
	/// the normal direction on face 1 and an inner one on face 2, so face 2 is drawn reversed when
	/// it is of the same kind as face 1 and lands on the other face.
	/// </summary>
	public class CompoundWallMaker : GlyphMakerBase
	{
		public CompoundWallMaker()
		{
			Name = "複合耐力壁";
			_optionPanel = new CompoundWallOption();
		}

		protected override int PointCount{ get{ return 2; } }

		protected override Glyph[] create( Point2D[] points)
		{
			ArrayList list = ((CompoundWallOption)_optionPanel).Spec._wallList;
			Point2D[] reversed = { points[1], points[0] };
			ArrayList glyphs = new ArrayList();
			Glyph face1 = face( list[0], points);
			if( face1 != null) glyphs.Add( face1);
			if( list[1] is BraceSpec)
			{
				BraceGlyph brace = new BraceGlyph( 2, points);
				brace.Spec = (BraceSpec)list[1];
				glyphs.Add( brace);
			}
			else if( list[1] is MudWallSpec)
			{
				MudWall mud = new MudWall( 2, points);
				mud.Spec = (MudWallSpec)list[1];
				glyphs.Add( mud);
			}
			bool sameKind = list[0] != null && list[2] != null && list[0].GetType() == list[2].GetType();
			Glyph face2 = face( list[2], sameKind ? reversed : points);
			if( face2 != null) glyphs.Add( face2);
			if( glyphs.Count == 0) return null;
			return (Glyph[])glyphs.ToArray( typeof( Glyph));
		}

		private Glyph face( object spec, Point2D[] points)
		{
			if( spec is WallOutSpec)
			{
				WallOutGlyph wall = new WallOutGlyph( 2, points);
				wall.Spec = (WallOutSpec)spec;
				return wall;
			}
			if( spec is WallInSpec)
			{
				WallInGlyph wall = new WallInGlyph( 2, points);
				wall.Spec = (WallInSpec)spec;
				return wall;
			}
			return null;
		}
	}
}
