using System;

namespace Cad
{
	public class GlyphSelectedEventArgs : EventArgs
	{
		private Glyph[] _glyphs;
		public GlyphSelectedEventArgs(Glyph[] glyphs)
		{
			_glyphs = glyphs;
		}
		public Glyph[] Glyphs
		{
			get{ return _glyphs; }
		}
	}

	public class MakerSelectedEventArgs : EventArgs
	{
		private GlyphMaker _maker;
		public MakerSelectedEventArgs(GlyphMaker maker)
		{
			_maker = maker;
		}
		public GlyphMaker Maker
		{
			get{ return _maker; }
		}
	}

	/// <summary>
	/// A glyph tells its listener that it changed; Kind says what changed (0: its shape or flags).
	/// </summary>
	public class GlyphChangedEventArgs : EventArgs
	{
		private Glyph _glyph;
		private int _kind;
		public GlyphChangedEventArgs(Glyph glyph, int kind)
		{
			_glyph = glyph;
			_kind = kind;
		}
		public Glyph Glyph
		{
			get{ return _glyph; }
		}
		public int Kind
		{
			get{ return _kind; }
		}
	}
}
