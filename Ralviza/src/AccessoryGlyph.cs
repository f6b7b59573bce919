namespace Ralviza
{
	using System;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Windows.Forms;
	using Geometry;
	using Cad;

	/// <summary>
	/// 付属架構（バルコニー・玄関ポーチ・小屋裏収納）の図形。
	/// House sorts the accessories of a storey by Type into balconies, porches and storages and
	/// weighs them by Area (mm², as OutLineGlyph.Area); StorageHeight (m) scales a storage against
	/// 2.1 m.
	/// </summary>
	[ Serializable () ]
	public class AccessoryGlyph: Polygon2D, Glyph
	{
		public enum AccessoryType { Balcony, Poach, Storage };

		/// <summary>
		/// Gray marks the accessories of the storey below, drawn dotted under the current storey
		/// and not pickable (House.Story sets it).
		/// </summary>
		public enum DrawMode { Normal, Gray };
		[NonSerialized()]
		public DrawMode drawMode;

		/// <summary>
		/// 付属架構記号 (A, B, ...); House gives one sign to each group of the same type and storey
		/// (and height for storages).
		/// </summary>
		public string _sign;

		private AccessoryType _type;
		private double _storageHeight;
		private bool _selected;
		[NonSerialized()]
		private GlyphListener _listener;
		[NonSerialized()]
		private GlyphViewMode _viewMode;

		public AccessoryGlyph( Point2D[] pnts ): base( pnts )
		{
		}

		public GlyphListener Listener
		{
			set { _listener = value; }
		}

		/// <summary>
		/// 付属架構の種別
		/// </summary>
		public AccessoryType Type
		{
			get { return( _type ); }
			set { _type = value; }
		}

		/// <summary>
		/// 小屋裏収納の高さ [m]
		/// </summary>
		public double StorageHeight
		{
			get { return( _storageHeight ); }
			set { _storageHeight = value; }
		}

		/// <summary>
		/// 図形の面積 [mm2]; callers divide by 1.0e6 for m².
		/// </summary>
		public double Area
		{
			get { return( base.area() ); }
		}

		public string Name
		{
			get
			{
				switch ( _type )
				{
					case AccessoryType.Balcony: return( "バルコニー" );
					case AccessoryType.Poach: return( "玄関ポーチ" );
					default: return( "小屋裏収納" );
				}
			}
		}

		private Point[] screenPoints( double scale, int ox, int oy )
		{
			Point[] pnts = new Point[ n() ];

			for ( int i = 0 ; i < n() ; i++ )
			{
				PointF p = new PointF( (float)( scale * this[ i ].x ),
									   (float)( -scale * this[ i ].y ) );
				pnts[ i ] = Point.Round( p );
				pnts[ i ].X = pnts[ i ].X + ox;
				pnts[ i ].Y = pnts[ i ].Y + oy;
			}
			return( pnts );
		}

		private Color typeColor()
		{
			switch ( _type )
			{
				case AccessoryType.Balcony: return( Color.LightGreen );
				case AccessoryType.Poach: return( Color.Khaki );
				default: return( Color.Plum );
			}
		}

		/// <summary>
		/// The label (type name and sign) is centred in the bounding box, as FloorGlyph does.
		/// </summary>
		private void drawLabel( Graphics g, double scale, int ox, int oy, Brush brush, float size )
		{
			Rectangle2D b = this.bounds();
			RectangleF rect = new RectangleF( (float)( scale * b.left() ) + ox,
											  (float)( -scale * b.top() ) + oy,
											  (float)( scale * b.width() ),
											  (float)( scale * b.height() ) );
			StringFormat sf = new StringFormat();
			sf.Alignment = StringAlignment.Center;
			sf.LineAlignment = StringAlignment.Center;
			string text = Name;
			if ( _sign != null )
			{
				text = _sign + " " + text;
			}
			g.DrawString( text, new Font( "MS UI Gothic", size ), brush, rect, sf );
		}

		public void draw( Graphics g, double scale, int ox, int oy )
		{
			Point[] pnts = screenPoints( scale, ox, oy );

			if ( drawMode == DrawMode.Gray )
			{
				// The storey below: a thin dotted blue outline only, as OutLineGlyph draws it.
				Pen gp = new Pen( new SolidBrush( Color.Blue ), 1 );
				gp.DashStyle = DashStyle.Dot;
				g.DrawPolygon( gp, pnts );
				return;
			}

			Brush fill = new SolidBrush( Color.FromArgb( 120, typeColor() ) );
			Pen pen = new Pen( Color.DarkGray, 2 );
			Brush text = Brushes.Black;

			switch ( _viewMode )
			{
				case GlyphViewMode.Visible:
					if ( _selected )
					{
						fill = new SolidBrush( Color.FromArgb( 100, Color.Red ) );
						pen = new Pen( Color.Red, 2 );
					}
					break;

				case GlyphViewMode.HalfVisible:
					fill = new SolidBrush( Color.FromArgb( 230, 230, 230 ) );
					pen = new Pen( Color.LightGray, 2 );
					text = Brushes.LightGray;
					break;
			}

			g.FillPolygon( fill, pnts );
			g.DrawPolygon( pen, pnts );
			drawLabel( g, scale, ox, oy, text, 7.0f );
		}

		public void drawMarker( Graphics g, double scale, int ox, int oy )
		{
			if ( _selected )
			{
				Point[] pnts = screenPoints( scale, ox, oy );
				for ( int i = 0 ; i < pnts.Length ; i++ )
				{
					g.FillRectangle( Brushes.Black, pnts[i].X - 2 , pnts[i].Y - 2, 4, 4 );
				}
			}
		}

		public void draw2( Graphics g, double scale, int ox, int oy )
		{
			Point[] pnts = screenPoints( scale, ox, oy );

			if ( drawMode == DrawMode.Gray )
			{
				Pen gp = new Pen( new SolidBrush( Color.LightGray ), 1 );
				gp.DashStyle = DashStyle.Dot;
				g.DrawPolygon( gp, pnts );
				return;
			}

			g.FillPolygon( new SolidBrush( Color.FromArgb( 120, typeColor() ) ), pnts );
			g.DrawPolygon( Pens.DarkGray, pnts );
			drawLabel( g, scale, ox, oy, Brushes.Black, 6.0f );
		}

		/// <summary>
		/// 印刷用の平面図: black outline, light hatch and the accessory sign.
		/// </summary>
		public void draw3( Graphics g, double scale, int ox, int oy, int key )
		{
			Point[] pnts = screenPoints( scale, ox, oy );

			g.FillPolygon( new HatchBrush( HatchStyle.Percent20, Color.Gray, Color.Empty ), pnts );
			Pen pen = new Pen( Brushes.Black, 0.5f );
			// A storage lies in the roof space above the plan, so it is drawn dashed.
			if ( _type == AccessoryType.Storage )
			{
				pen.DashStyle = DashStyle.Dash;
			}
			g.DrawPolygon( pen, pnts );
			drawLabel( g, scale, ox, oy, Brushes.Black, 6.0f );
		}

		public Rectangle2D bounds()
		{
			return( base.bounds() );
		}

		public bool Selected
		{
			get { return( _selected ); }
			set { _selected = value; }
		}

		public bool intersects( Point2D p )
		{
			// Accessories of the storey below cannot be picked.
			if ( drawMode == DrawMode.Gray ) return false;

			return( base.intersects( p ) );
		}

		public bool intersects( Rectangle2D rect )
		{
			if ( drawMode == DrawMode.Gray ) return false;

			return( rect.intersects( bounds() ) );
		}

		/// <summary>
		/// No info panel is named for accessories.
		/// </summary>
		public Control InfoPalette
		{
			get { return( null ); }
		}

		public void setInfoPalette( Control palette )
		{
		}

		public void addInfoPalette()
		{
		}

		public new void move( Point2D dp )
		{
			base.move( dp );
		}

		public GlyphViewMode ViewMode
		{
			get { return( _viewMode ); }
			set { _viewMode = value; }
		}
	}
}
