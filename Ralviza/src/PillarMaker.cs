using System;
using System.Drawing;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 柱の入力ツール. One click places one pillar, with the default pillar-joint spec that House
	/// sets (House.PillarJointSpecNumber) on its capital and base.
	/// </summary>
	public class PillarMaker : GlyphMakerBase
	{
		/// <summary>
		/// 新しい柱の柱頭・柱脚接合部: an index into PillarJoint._specList.
		/// </summary>
		public static int DefaultJoint;

		public PillarMaker()
		{
			Name = "柱";
		}

		protected override int PointCount{ get{ return 1; } }

		protected override Glyph[] create( Point2D[] points)
		{
			PillarGlyph pillar = new PillarGlyph( points[0], House);
			pillar.Story = Story;
			pillar.CapitalJoint = new PillarJoint( DefaultJoint);
			pillar.BaseJoint = new PillarJoint( DefaultJoint);
			return new Glyph[]{ pillar };
		}

		public override void drawPreview( Graphics g, double scale, int ox, int oy)
		{
			int d = (int)( scale * 105);
			g.DrawRectangle( new Pen( LineColor), ox - d / 2, oy - d / 2, d, d);
		}
	}
}
