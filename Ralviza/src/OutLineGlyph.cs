/*
 * Represents a polygon outline on a drawing canvas. It maps world coordinates to screen pixels by
 * scaling, flipping y and adding the ox/oy origin, then draws in a style chosen first by drawMode
 * and then by view mode and selection. It also hit-tests points, rectangles and pillars, and
 * reports area and perimeter. A current-vertex cursor wraps around the vertex list, and each step
 * notifies the optional listener. One static info panel is shared by every instance and is rebound
 * to whichever glyph calls setInfoPalette.
 */
namespace Ralviza
{
	using System;
	using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
	using Geometry;
	using Cad;
    using System.ComponentModel;

    [ Serializable () ]
	public class OutLineGlyph: Polygon2D, Glyph
	{
		/// <summary>
		/// The normal-mode stroke width is scale * _offset * 2, so it tracks zoom; at scale 0.01
		/// the pen is 2.1 px wide.
		/// </summary>
		private const float _offset = 105.0f;
		/// <summary>
		/// Created once in the static constructor and shared by all outlines.
		/// </summary>
		private static OutlineInfoPanel _infoPalette;

        public enum DrawMode { Normal, Gray };
        /// <summary>
        /// Not serialized, so a deserialized glyph starts in Normal, the enum's zero value.
        /// </summary>
        [NonSerialized()]
        public DrawMode drawMode;

		private bool  _selected;
		private string mName;
		/// <summary>
		/// Holds base.area() / 1e6 and is set only by the point-array constructor; the Area
		/// property recomputes the unscaled area instead of reading this field.
		/// </summary>
		private float mArea;
		/// <summary>
		/// Index into the vertex list; it is moved by nextVertex and beforeVertex and read by
		/// drawMarker and CurrentVertex.
		/// </summary>
		private int _currentVertexNumber;
        [NonSerialized()]
        private GlyphListener  _listener;
        [NonSerialized()]
        private GlyphViewMode  _viewMode;

		static OutLineGlyph()
		{
			_infoPalette = new OutlineInfoPanel();
		}

		/// <summary>
		/// Leaves mArea at 0, since no area is computed here.
		/// </summary>
		public OutLineGlyph( int vertexCount ): base( vertexCount )
		{
		}

		public OutLineGlyph( Point2D[] pnts ): base( pnts )
		{
			mArea = (float)( calcArea() );
		}

		private double calcArea()
		{
			return( base.area() / 1.0e6 );
		}

        public GlyphListener  Listener
        {
			set { _listener = value; }
        }

		/// <summary>
		/// Deep-copies each point and the name only; selection, modes, listener and the current
		/// vertex start at their defaults in the copy.
		/// </summary>
		public Glyph  clone()
		{
			Point2D[]  vertex = new Point2D[ _n ];

			for ( int i = 0 ; i < _n ; i++ )
			{
				vertex[ i ] = new Point2D( _points[ i ] ); 
			}
							 
			OutLineGlyph  outline = new OutLineGlyph( vertex );
			outline.Name = mName;

			return( outline );
		}

        public void draw( Graphics g, double scale, int ox, int oy )
        {
            Point[]  pnts = new Point[n()];

            for (int i = 0; i < n(); i++)
            {
                // y is negated so world y-up becomes screen y-down; scale 0.1, point (100,50), ox
                // 200 and oy 300 give pixel (210,295).
                PointF p = new PointF((float)(scale * this[i].x),
                    (float)( -scale * this[i].y));
                pnts[i] = Point.Round(p);
                pnts[i].X = pnts[i].X + ox;
                pnts[i].Y = pnts[i].Y + oy;
            }

            float  width = (float)(scale * _offset * 2);
			Pen  p1 = new Pen( Brushes.LightSteelBlue, width );

            // In Normal mode, a view mode other than Visible or HalfVisible keeps the steel-blue
            // pen created above.
            if (drawMode == DrawMode.Normal)
            {
                switch (_viewMode)
                {
                    case GlyphViewMode.Visible:

                        if (_selected)
                        {
                            p1 = new Pen(Brushes.Red, width);
                        }
                        else
                        {
                            p1 = new Pen(Brushes.LightSteelBlue, width);
                        }
                        break;

                    case GlyphViewMode.HalfVisible:

                        p1 = new Pen(Brushes.LightGray, width);
                        break;
                }
            }
            else
            {
                // Gray mode draws a fixed 2-pixel dotted blue line whatever the scale.
                if (drawMode == DrawMode.Gray)
                {
                    width = (float)(scale * _offset);

                    p1 = new Pen(new SolidBrush(Color.Blue), 2);
                    p1.DashStyle = DashStyle.Dot;
                }
            }

            g.DrawPolygon( p1, pnts );
        }

		public void  drawMarker( Graphics g, double scale, int ox, int oy )
		{
			Point[]  pnts = new Point[ n() ];
			
			for ( int i = 0 ; i < n() ; i++ )
			{
				PointF p = new PointF( (float)( scale * this[ i ].x ), 
									   (float)( -scale * this[ i ].y ) ); 
				pnts[ i ] = Point.Round( p ) ;		
				pnts[ i ].X = pnts[ i ].X + ox;
				pnts[ i ].Y = pnts[ i ].Y + oy;
			}

			// Markers appear only when selected; the yellow current-vertex square is drawn last so
			// it covers that vertex's black square.
			if ( _selected )
			{
				for ( int i = 0 ; i < pnts.Length ; i++ )
				{
					g.FillRectangle( Brushes.Black, pnts[i].X - 2 , pnts[i].Y - 2, 4, 4 );
				}

				g.FillRectangle( Brushes.Yellow, pnts[_currentVertexNumber].X - 2 , 
					pnts[_currentVertexNumber].Y - 2, 4, 4 );
			}
		 }

		/// <summary>
		/// Same mapping as draw, but the view mode is ignored; Gray mode here uses a light-gray
		/// dotted pen at half the normal width.
		/// </summary>
		public void draw2(Graphics g, double scale, int ox, int oy)
		{
			Point[]  pnts = new Point[ n() ];
			
			for ( int i = 0 ; i < n() ; i++ )
			{
				PointF p = new PointF( (float)( scale * this[ i ].x ), 
									   (float)( -scale * this[ i ].y ) ); 
				pnts[ i ] = Point.Round( p ) ;		
				pnts[ i ].X = pnts[ i ].X + ox;
				pnts[ i ].Y = pnts[ i ].Y + oy;
			}

            if (drawMode == DrawMode.Normal)
            {
                float width = (float)(scale * _offset * 2);

                Color c;

                if (_selected)
                {
                    c = Color.Red;
                }
                else
                {
                    c = Color.LightSteelBlue;
                }

                Pen p1 = new Pen(new SolidBrush(c), width);

                g.DrawPolygon(p1, pnts);
            }
            else
            {
                if (drawMode == DrawMode.Gray)
                {
                    float width = (float)(scale * _offset);

                    Pen p1 = new Pen(new SolidBrush(Color.LightGray), width);
                    p1.DashStyle = DashStyle.Dot;

                    g.DrawPolygon(p1, pnts);
                }
            }
		}

		public void draw3(Graphics g, double scale, int ox, int oy, int key)		
		{
			Point[]  pnts = new Point[ n() ];
			
			for ( int i = 0 ; i < n() ; i++ )
			{
				PointF p = new PointF( (float)( scale * this[ i ].x ), 
									   (float)( -scale * this[ i ].y ) ); 
				pnts[ i ] = Point.Round( p ) ;		
				pnts[ i ].X = pnts[ i ].X + ox;
				pnts[ i ].Y = pnts[ i ].Y + oy;
			}

			// Fills the interior rather than stroking the edges.
			g.FillPolygon( Brushes.LightGray, pnts );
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

		public bool  intersects( Point2D p )
		{
			// Gray outlines are excluded from picking by both the point and rectangle tests.
			if ( drawMode == DrawMode.Gray ) return false;

			return( base.intersects( p ) );
		}

		public bool  intersects( Rectangle2D rect )
		{
			if ( drawMode == DrawMode.Gray ) return false;

			// Only the bounding box is tested, so a rectangle near a concave polygon can hit
			// without touching it.
			Rectangle2D r = bounds();

			return( rect.intersects( r ) );
		}

		public bool intersects( PillarGlyph pillar )
		{
			// Tests only the pillar's position point and skips the Gray-mode check.
			return( base.intersects( pillar.Position ) );
		}

        [ Category( "_ 入力部位の名称" )]
		[ ReadOnly( true ) ]
		public string Name
		{
			get { return( mName ); }
			set { mName = value; }
		}

		[ Description( "図形の頂点数" ) ]
		public int VertexCount
		{
			get { return( _n ); }
		}

		[ Description( "図形の頂点" ) ]
		public Point2D[] Vertex
		{
			get { return( _points ); }
			set { _points = value; }
		}

		[ Description( "図形の面積" ) ]
		public double Area
		{
			get { return( base.area() ); }
		}

		public Control InfoPalette 
		{ 
			get { return( _infoPalette ); } 
		}

		public int CurrentVertexNumber
		{
			get { return( _currentVertexNumber ); }
			set { _currentVertexNumber = value; }
		}

		public Point2D  CurrentVertex
		{
			// Returns the stored point itself, not a copy.
			get { return( _points[ _currentVertexNumber ] ); }
		}

		public void  nextVertex()
		{
			// Wraps forward; with 4 vertices, index 3 goes to 0.
			if ( _currentVertexNumber == _n - 1 )
			{
				_currentVertexNumber = 0;
			}
			else
			{
				_currentVertexNumber ++;
			}

            if (_listener != null)
            {
                _listener.handleGlyphChanged(this, new GlyphChangedEventArgs(this,
                   0));
            }
        }

		public void  beforeVertex()
		{
			if ( _currentVertexNumber == 0 )
			{
				_currentVertexNumber = _n - 1;
			}
			else
			{
				_currentVertexNumber --;
			}

            if (_listener != null)
            {
                _listener.handleGlyphChanged(this, new GlyphChangedEventArgs(this,
                  0));
            }
        }

		public void setInfoPalette( Control palette )
		{
			// The shared panel is pointed at this glyph; the cast throws if palette is not an
			// InfoPalette.
			_infoPalette.setGlyph( this );
			_infoPalette.setPalette( (InfoPalette)palette );
		}

		public void  addInfoPalette()
		{
		}

		public void  move( Point2D dp )
		{
			base.move( dp );
		}

		public GlyphViewMode  ViewMode
		{
			get { return( _viewMode ); }
			set { _viewMode = value; }
		}
		
		public bool  isCorner( Point2D p )
		{
			// standardForm is called first so the turn test runs on the polygon in that form.
			standardForm();
			bool  on = false;

			for ( int i = 0 ; i < VertexCount ; i++ )
			{
				Point2D  p1, p2, p3;
				p2 = this[ i ];

				// Only exact vertex matches via equals are considered.
				if ( p2.equals( p ) )
				{
					if ( i == VertexCount - 1 )
					{
						p3 = this[ 0 ];
					}
					else
					{
						p3 = this[ i + 1 ];
					}

					if ( i == 0 )
					{
						p1 = this[ VertexCount - 1 ];
					}
					else
					{
						p1 = this[ i - 1 ];
					}

					double  dx1 = p2.x - p1.x;
					double  dy1 = p2.y - p1.y;
					double  dx2 = p3.x - p2.x;
					double  dy2 = p3.y - p2.y;
					// Cross product of the incoming and outgoing edges; p1 (0,0), p2 (1,0) and p3
					// (1,1) give c = 1, a left turn, so the point counts as a corner.
					double  c = dx1 * dy2 - dx2 * dy1;

					if ( c > 0 )
					{
						on = true;
						break;
					}
				}
			}

			return( on );
		}

		public double outlineLength
		{
			get
			{
				double dist = 0;

				// Sums consecutive edges and then adds the closing edge; a square of side 10 gives
				// 40.
				for ( int i = 0 ; i < VertexCount - 1 ; i++ )
				{
					dist = dist + ( Vertex[ i ] - Vertex[ i +1  ] ).norm();
				}

				dist = dist + ( Vertex[ VertexCount - 1 ] - Vertex[ 0 ] ).norm();

				return( dist );
			}
		}

	}
}
