using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 付属架構（バルコニー・玄関ポーチ・小屋裏収納）の入力ツール. Click the corners and close
	/// on the start point; the kind and the storage height come from AccessoryOption.
	/// </summary>
	public class AccessoryMaker : GlyphMakerBase
	{
		public AccessoryMaker()
		{
			Name = "付属架構";
			_optionPanel = new AccessoryOption();
		}

		protected override int PointCount{ get{ return 0; } }

		protected override Glyph[] create( Point2D[] points)
		{
			AccessoryOption option = (AccessoryOption)_optionPanel;
			AccessoryGlyph accessory = new AccessoryGlyph( points);
			accessory.Type = option.Type;
			accessory.StorageHeight = option.StorageHeight;
			return new Glyph[]{ accessory };
		}
	}
}
