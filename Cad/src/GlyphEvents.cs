namespace Cad
{
	using System;
	/// <summary>
	/// Delegate 'GlyphCreatedHandler'.
	/// </summary>
	public delegate void GlyphCreatedHandler(object sender,Glyph[] glyphs);
	/// <summary>
	/// Delegate 'GlyphRemovedHandler'.
	/// </summary>
	public delegate void GlyphRemovedHandler(object sender,Glyph g);
}
