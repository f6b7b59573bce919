using System;
using System.Windows.Forms;
using System.Drawing;
using Geometry;
using Cad;
namespace Ralviza {
/// <summary>
/// 剛心の表示マーカー. House keeps one per storey in signs[] beside the CenterOfGravity and
/// overwrites center after each calculation.
/// </summary>
[Serializable]
public class CenterOfRegidity : Glyph {
	public Point2D center;
	private bool _selected = false;

	/// <summary>
	/// Listener and view mode are not serialized, so they must be set again after loading.
	/// </summary>
	[NonSerialized]
	private GlyphListener _listener;

	/// <summary>
	/// Half the marker size in pixels; the stiffness centre has no radius of its own, so the
	/// marker keeps one size at every zoom.
	/// </summary>
	private const float _half = 6.0f;

	public CenterOfRegidity (Point2D c) : base () {
		center = c;
	}

	// <=== Glyph: Listener Operation

	public GlyphListener Listener {
		set {
			this._listener = value;
		}
	}
	// <=== Low Level Drawing Operation

	public void draw (Graphics g, double scale, int ox, int oy) {
		// A circle with a cross through the centre, unlike the boxed cross of the centre of
		// gravity. Y is negated because model y grows upward while screen y grows downward.
		float px = (float)(scale*center.x) + ox;
		float py = (float)(-scale*center.y) + oy;

		g.DrawEllipse (Pens.Blue, px - _half, py - _half, 2.0f*_half, 2.0f*_half);
		g.DrawLine (Pens.Blue, px - 1.5f*_half, py, px + 1.5f*_half, py);
		g.DrawLine (Pens.Blue, px, py - 1.5f*_half, px, py + 1.5f*_half);
	}

	public void drawMarker (Graphics g, double scale, int ox, int oy) {
	}

	public void draw2 (Graphics g, double scale, int ox, int oy) {
		float px = (float)(scale*center.x) + ox;
		float py = (float)(-scale*center.y) + oy;

		g.FillEllipse (Brushes.Blue, px - 0.5f*_half, py - 0.5f*_half, _half, _half);
		g.DrawEllipse (Pens.Blue, px - _half, py - _half, 2.0f*_half, 2.0f*_half);
	}

	public void draw3 (Graphics g, double scale, int ox, int oy, int key) {
		// The key argument is ignored, as for the centre of gravity.
		draw2 (g, scale, ox, oy);
	}

	public Rectangle2D bounds () {
		// An empty rectangle at the origin, so bounds-based lookups never find this marker.
		return new Rectangle2D (0, 0, 0, 0);
	}

	public bool Selected {
		get {
			return this._selected;
		}
		set {
			this._selected = value;
		}
	}

	// <=== 属性へのアクセス
	public bool intersects (Point2D p) {
		// Never hit, so the marker cannot be picked or selected by clicking.
		return false;
	}
	public bool intersects (Rectangle2D rect) {
		return false;
	}

	public String Name {
		get {
			return "gousin";
		}
	}
	public Control InfoPalette {
		get {
			return null;
		}
	}
	public void setInfoPalette (Control palette) {
	}
	public void addInfoPalette () {
	}

	// <== 平行移動
	public void move (Point2D dp) {
	}

	[NonSerialized]
	private GlyphViewMode _viewMode;
	public GlyphViewMode ViewMode {
		get {
			return this._viewMode;
		}
		set {
			this._viewMode = value;
		}
	}
}
}
