/*
 * Marks a center point as an orange crosshair box whose half-size is 30% of a per-axis radius,
 * drawn in y-up world coordinates that are scaled and offset onto the screen. draw outlines the
 * box and its center lines, draw2 fills it with an orange hatch, and draw3 delegates to draw2.
 * Most other Glyph members return fixed values or do nothing, so only selection, listener and view
 * mode hold state.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Geometry;
using Cad;
namespace Ralviza {
[Serializable]
public class CenterOfGravity : Glyph {
	public Point2D center;
	/// <summary>
	/// Used as separate x and y half-extents, so the box can be non-square.
	/// </summary>
	public Point2D radius;
	private bool _selected = false;

	/// <summary>
	/// Excluded from serialization, so a deserialized glyph has no listener until one is assigned.
	/// </summary>
	[NonSerialized]
	private GlyphListener _listener;

	public CenterOfGravity (Point2D c, Point2D r) : base () {
		center = c;
		radius = r;
	}

	// <=== Glyphs Operations
	public Glyph clone () {
		// 更新モードではないので，による処理の必要はない
		return null;
	}
	// <=== Glyph: Listener Operation

	public GlyphListener Listener {
		set {
			this._listener = value;
		}
	}
	// <=== Low Level Drawing Operation

	public void draw (Graphics g, double scale, int ox, int oy) {
		// Y is negated because world y grows upward and screen y downward, so the top edge uses
		// center.y plus 0.3 radius. With scale 2, center (10,5), radius (10,10) and origin
		// (100,100): px=114, py=84, pw=ph=12.
		float px = (float)(scale*(center.x - 0.3*radius.x)) + ox;
		float py = (float)(-scale*(center.y + 0.3*radius.y)) + oy;
		float pw = (float)(scale*radius.x*2.0*0.3);
		float ph = (float)(scale*radius.y*2.0*0.3);
		HatchBrush brush = new HatchBrush (HatchStyle.DarkUpwardDiagonal, Color.Orange, Color.Empty);

		g.DrawRectangle (Pens.Orange, px, py, pw, ph);
		// The vertical and horizontal lines through the box midpoint form the crosshair at the
		// center.
		g.DrawLine(Pens.Orange, px + 0.5f * pw, py, px  + 0.5f * pw, py + ph);
		g.DrawLine(Pens.Orange, px, py + 0.5f * ph, px + pw, py + 0.5f * ph);
	}

	public void drawMarker (Graphics g, double scale, int ox, int oy) {
	}

	public void draw2 (Graphics g, double scale, int ox, int oy) {
		float px = (float)(scale*(center.x - 0.3*radius.x)) + ox;
		float py = (float)(-scale*(center.y + 0.3*radius.y)) + oy;
		float pw = (float)(scale*radius.x*2.0*0.3);
		float ph = (float)(scale*radius.y*2.0*0.3);
		Brush brush = new HatchBrush (HatchStyle.DarkUpwardDiagonal, Color.Orange, Color.Empty);

		g.FillRectangle (brush, px, py, pw, ph);
	}

	// highlight for each stroke
	public void draw3 (Graphics g, double scale, int ox, int oy, int key) {
		draw2 (g, scale, ox, oy);
	}

	public Rectangle2D bounds () {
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
		return false;
	}
	public bool intersects (Rectangle2D rect) {
		return false;
	}
	public void setBackBrush (Brush b) {
	}

	public String Name {
		get {
			return "jusin";
		}
		set {
		}
	}
	public Color LineColor {
		get {
			return Color.Black;
		}
		set {
		}
	}
	public Color ForeColor {
		get {
			return Color.Black;
		}
		set {
		}
	}
	public Color BackColor {
		get {
			return Color.Black;
		}
		set {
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

	/// <summary>
	/// Not serialized either, so the view mode is unset after deserialization.
	/// </summary>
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
