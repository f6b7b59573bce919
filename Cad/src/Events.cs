namespace Cad
{
	using System;
	using System.Drawing;
	/// <summary>
	/// Delegate 'SelectedMakerEventHandler'.
	/// </summary>
	public delegate void SelectedMakerEventHandler(object sender,MakerSelectedEventArgs e);
	/// <summary>
	/// Delegate 'PointerMovedHandler'.
	/// </summary>
	public delegate void PointerMovedHandler(object sender,PointF point);
	/// <summary>
	/// Delegate 'SelectedGlyphEventHandler'.
	/// </summary>
	public delegate void SelectedGlyphEventHandler(object sender,GlyphSelectedEventArgs e);
	/// <summary>
	/// Delegate 'InputModeChangedHandler'.
	/// </summary>
	public delegate void InputModeChangedHandler(object sender,ModeChangedEventArgs e);
}
