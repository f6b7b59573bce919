/*
 * Collects the clicked points of one shape, decides when input is complete and raises InputFinish,
 * and lets the host turn the points into glyphs with makeGlyph, which empties the list for the
 * next shape. Subclasses supply the point count and build the glyphs in create. drawProcess draws
 * the points already taken, and drawRubberBand draws the segment being placed.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// 入力ツールの共通部分。The canvas hands in snapped world points; the maker keeps copies,
	/// finishes the shape itself (InputFinish) and makeGlyph turns the points into glyphs.
	/// PointCount is the number of points a shape takes; 0 means a closed polygon, finished when
	/// the clicked point is the start point again.
	/// </summary>
	public abstract class GlyphMakerBase : GlyphMaker
	{
		protected ArrayList _points = new ArrayList();
		private string _name;
		private Color _lineColor = Color.Red;
		private Color _foreColor = Color.Black;
		private Color _backColor = Color.White;
		private Brush _backBrush;
		private int _typeNumber;
		protected Control _optionPanel;
		/// <summary>
		/// 入力先の家（柱・通り芯の作成に使う）
		/// </summary>
		public House House;
		/// <summary>
		/// 入力中の階（0 が1階）
		/// </summary>
		public int Story;

		public event EventHandler InputFinish;

		protected abstract int PointCount{ get; }

		protected abstract Glyph[] create( Point2D[] points);

		public void addPoint( Point2D p)
		{
			// Points are copied, so later changes to the caller's point do not move the stored
			// ones; a click on the last stored point is ignored.
			Point2D point = new Point2D( p);
			if( _points.Count > 0 && point.equals( (Point2D)_points[ _points.Count - 1]))
				return;
			// In polygon mode, a click on the start point closes the shape only when at least
			// three points exist; with fewer, the click is dropped and input goes on. With a fixed
			// count such as PointCount 2, the second distinct point raises InputFinish.
			if( PointCount == 0 && _points.Count > 0 && point.equals( StartPoint))
			{
				if( _points.Count >= 3) callFinish( this);
				return;
			}
			_points.Add( point);
			if( _points.Count == PointCount) callFinish( this);
		}

		public void removePoint()
		{
			if( _points.Count > 0) _points.RemoveAt( _points.Count - 1);
		}

		public void removeAll()
		{
			_points.Clear();
		}

		public Point2D StartPoint
		{
			get{ return _points.Count > 0 ? (Point2D)_points[0] : null; }
		}

		public void callFinish( object sender)
		{
			if( InputFinish != null) InputFinish( sender, EventArgs.Empty);
		}

		public Glyph[] makeGlyph()
		{
			// Returns null for an empty list or for a polygon with fewer than three points.
			// Otherwise the list is cleared before create runs.
			if( _points.Count == 0 || ( PointCount == 0 && _points.Count < 3)) return null;
			Point2D[] points = (Point2D[])_points.ToArray( typeof( Point2D));
			_points.Clear();
			return create( points);
		}

		public GlyphMaker clone()
		{
			// The clone shares House, the option panel and the other references, but gets its own
			// empty point list and no InputFinish handlers.
			GlyphMakerBase maker = (GlyphMakerBase)MemberwiseClone();
			maker._points = new ArrayList();
			maker.InputFinish = null;
			return maker;
		}

		public void removeHandler()
		{
			InputFinish = null;
		}

		public void drawRubberBand( Graphics g, Point p1, Point p2)
		{
			g.DrawLine( new Pen( _lineColor), p1, p2);
		}

		public void drawProcess( Graphics g, float scale, int ox, int oy)
		{
			Pen pen = new Pen( _lineColor);
			for( int i = 0; i < _points.Count; i++)
			{
				Point2D p = (Point2D)_points[i];
				// World y grows upward and screen y grows downward; e.g. scale 0.1 with origin
				// (100, 500) puts world point (1000, 2000) at screen point (200, 300).
				float x = ox + scale * (float)p.x;
				float y = oy - scale * (float)p.y;
				g.DrawRectangle( pen, x - 2, y - 2, 4, 4);
				if( i > 0)
				{
					Point2D q = (Point2D)_points[i - 1];
					g.DrawLine( pen, ox + scale * (float)q.x, oy - scale * (float)q.y, x, y);
				}
			}
		}

		public virtual void drawPreview( Graphics g, double scale, int ox, int oy)
		{
			Pen pen = new Pen( _lineColor);
			g.DrawLine( pen, ox - 4, oy - 4, ox + 4, oy + 4);
			g.DrawLine( pen, ox - 4, oy + 4, ox + 4, oy - 4);
		}

		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}

		public Color LineColor
		{
			get{ return _lineColor; }
			set{ _lineColor = value; }
		}

		public Color ForeColor
		{
			get{ return _foreColor; }
			set{ _foreColor = value; }
		}

		public Color BackColor
		{
			get{ return _backColor; }
			set{ _backColor = value; }
		}

		public Control OptionPanel
		{
			get{ return _optionPanel; }
		}

		public void setBackBrush( Brush b)
		{
			_backBrush = b;
		}

		/// <summary>
		/// 種類番号（仕様リストの種類 1～4、付属物の種類、通り芯の向きなど）
		/// </summary>
		public int _type
		{
			get{ return _typeNumber; }
			set{ _typeNumber = value; }
		}
	}
}
