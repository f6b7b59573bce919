using System;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 開口の入力ツール. Two clicks give one opening of the WindowOption type.
	/// </summary>
	public class WindowMaker : GlyphMakerBase
	{
		public WindowMaker()
		{
			Name = "開口";
			_optionPanel = new WindowOption();
		}

		protected override int PointCount{ get{ return 2; } }

		protected override Glyph[] create( Point2D[] points)
		{
			WindowGlyph window = new WindowGlyph( 2, points);
			window.WindowType = ((WindowOption)_optionPanel).WindowType;
			window.Story = Story;
			window.StoryHeight = House.storyHeight;
			return new Glyph[]{ window };
		}
	}
}
