using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cad
{
	/// <summary>
	/// レイヤの表示切替ボタン。A click cycles Visible → HalfVisible → Hide → Visible and shows
	/// VisibleImage, HalfVisibleImage or nothing. The mode changes before the MouseDown handlers
	/// run, so they read the new mode.
	/// </summary>
	public class ViewButton : Control
	{
		private Image _visibleImage;
		private Image _halfVisibleImage;
		private int _currentNumber;

		public Image VisibleImage
		{
			get{ return _visibleImage; }
			set{ _visibleImage = value; Invalidate(); }
		}

		public Image HalfVisibleImage
		{
			get{ return _halfVisibleImage; }
			set{ _halfVisibleImage = value; Invalidate(); }
		}

		/// <summary>
		/// The index of the current state: 0 Visible, 1 HalfVisible, 2 Hide.
		/// </summary>
		public int CurrentNumber
		{
			get{ return _currentNumber; }
			set{ _currentNumber = value % 3; Invalidate(); }
		}

		public GlyphViewMode ViewMode
		{
			get{ return (GlyphViewMode)_currentNumber; }
			set{ CurrentNumber = (int)value; }
		}

		protected override void OnMouseDown( MouseEventArgs e)
		{
			CurrentNumber = _currentNumber + 1;
			base.OnMouseDown( e);
		}

		protected override void OnPaint( PaintEventArgs e)
		{
			base.OnPaint( e);
			Image image = null;
			if( ViewMode == GlyphViewMode.Visible) image = _visibleImage;
			else if( ViewMode == GlyphViewMode.HalfVisible) image = _halfVisibleImage;
			if( image != null)
				e.Graphics.DrawImage( image, 0, 0, Width, Height);
		}
	}
}
