/*
 * Draws a ruler strip beside a canvas panel, reading the panel's scale, visible world window and
 * module each time it paints. The abstract Ruler holds the owner link and the tick loop. HRuler
 * and VRuler supply the axis range, the world-to-pixel mapping and where ticks and labels land.
 * Nothing is drawn until an owner is assigned, and the owner's SiteChanged and Resize events
 * trigger a repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cad
{
	/// <summary>
	/// 定規。Owner のキャンバスの縮尺・表示範囲・モジュールから目盛りを描く。
	/// A tick at every module, a short one at every half module, and the module count as label.
	/// </summary>
	public abstract class Ruler : Control
	{
		private InputPanel _owner;

		public Ruler()
		{
			// Double buffering keeps the strip from flickering on its frequent repaints.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		public InputPanel Owner
		{
			get{ return _owner; }
			set
			{
				// Detach from the previous owner first, so its events stop repainting this ruler
				// once it is replaced.
				if( _owner != null)
				{
					_owner.SiteChanged -= new EventHandler( handleOwnerChanged);
					_owner.Resize -= new EventHandler( handleOwnerChanged);
				}
				_owner = value;
				if( _owner != null)
				{
					_owner.SiteChanged += new EventHandler( handleOwnerChanged);
					_owner.Resize += new EventHandler( handleOwnerChanged);
				}
				Invalidate();
			}
		}

		private void handleOwnerChanged( object sender, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnPaint( PaintEventArgs e)
		{
			base.OnPaint( e);
			// A non-positive Module would make the step zero or negative, and the loop below would
			// never end.
			if( _owner == null || _owner.worldWindow == null || _owner.Module <= 0) return;
			double step = _owner.Module / 2.0;
			// Start at the first half-module at or above Low. For example, Module 1000 and Low 100
			// give step 500 and from 500.
			double from = Math.Ceiling( Low / step) * step;
			using( Font font = new Font( "MS UI Gothic", 7F))
			{
				for( double w = from; w <= High; w += step)
				{
					int p = ToPixel( w);
					// A tick is major when w lies on a whole module. With Module 1000, w = 500
					// leaves remainder 500 and gets a third-depth tick, while w = 1000 leaves 0
					// and gets a full tick and the label 1.
					bool major = Math.Abs( Math.IEEERemainder( w, _owner.Module)) < 0.5;
					drawTick( e.Graphics, p, major ? Depth : Depth / 3);
					if( major)
						drawLabel( e.Graphics, font, p, ((int)Math.Round( w / _owner.Module)).ToString());
				}
			}
		}

		/// <summary>The world range shown along the ruler.</summary>
		protected abstract double Low{ get; }
		protected abstract double High{ get; }
		/// <summary>Pixel of a world coordinate, the same as on the canvas.</summary>
		protected abstract int ToPixel( double w);
		protected abstract int Depth{ get; }
		protected abstract void drawTick( Graphics g, int p, int length);
		protected abstract void drawLabel( Graphics g, Font font, int p, string text);
	}

	/// <summary>
	/// 水平定規（x 方向）。
	/// </summary>
	public class HRuler : Ruler
	{
		protected override double Low{ get{ return Owner.worldWindow.left(); } }
		protected override double High{ get{ return Owner.worldWindow.right(); } }
		protected override int ToPixel( double w)
		{
			// Offset from the window's left edge times Scale, truncated to whole pixels.
			return (int)( Owner.Scale * ( w - Owner.worldWindow.left()));
		}
		protected override int Depth{ get{ return Height; } }
		protected override void drawTick( Graphics g, int p, int length)
		{
			g.DrawLine( Pens.Black, p, Height - length, p, Height);
		}
		protected override void drawLabel( Graphics g, Font font, int p, string text)
		{
			g.DrawString( text, font, Brushes.Black, p + 1, 0);
		}
	}

	/// <summary>
	/// 垂直定規（y 方向）。World y grows upward, so the pixel is measured down from the top.
	/// </summary>
	public class VRuler : Ruler
	{
		protected override double Low{ get{ return Owner.worldWindow.bottom(); } }
		protected override double High{ get{ return Owner.worldWindow.top(); } }
		protected override int ToPixel( double w)
		{
			return (int)( Owner.Scale * ( Owner.worldWindow.top() - w));
		}
		protected override int Depth{ get{ return Width; } }
		protected override void drawTick( Graphics g, int p, int length)
		{
			g.DrawLine( Pens.Black, Width - length, p, Width, p);
		}
		protected override void drawLabel( Graphics g, Font font, int p, string text)
		{
			g.DrawString( text, font, Brushes.Black, 0, p + 1);
		}
	}
}
