/*
 * Models a roof face as a serializable polygon that a CAD view can draw, hit-test and step through
 * vertex by vertex. The constructors copy the vertices into PrevVertex, and Area is computed from
 * that copy, while CurrentArea reads the live vertices. Each draw method maps model points to
 * screen pixels by scaling, flipping y and adding an origin offset, then picks colors from
 * drawMode, the view mode and selection. A current-vertex cursor wraps around in both directions
 * and notifies the listener, and drawMarker highlights it. Every instance shares one static info
 * panel, which setInfoPalette points at the calling glyph.
 */
using System;
using Geometry;
using System.Windows.Forms;

namespace Ralviza
{
	/// <summary>
	/// RoofGlyph の概要の説明です。
	/// </summary>
	[ Serializable() ]
	public class RoofGlyph : Polygon2D, Cad.Glyph
	{
		public enum RoofElementType {
			Null,
			Normal,
			Wall1,
			Wall2,
			Eave
		}

		public RoofElementType ElementType { 
			set{ mElementType = value; }
			get{ return mElementType; }
		}

		public enum DrawMode {
			Normal,
			Gray
		}

		/// <summary>
		/// Half of the roof outline pen width in model units; the Normal-mode pens are scale times
		/// twice this, so a scale of 0.1 gives a 21-pixel pen.
		/// </summary>
		private const float _offset = 105.0f;

		// 家情報表示Palette
		private static RoofInfoPanel _infoPalette;

		private bool _selected;

		private string mName;
		private float mArea;
		private RoofElementType mElementType;
		private float mSlope;
		private Point2D[] mPrevVertex;
		private double mWeight;
		public Point2D[] PrevVertex {
			get{ return mPrevVertex; }
			set{ mPrevVertex = value; }
		}

		public double Weight {
			get{ return mWeight; }
			set{ mWeight = value; }
		}

		private int _currentVertexNumber;

		/// <summary>
		/// Not serialized, so after deserialization it holds its default value, Normal, which is
		/// the first member.
		/// </summary>
		[ NonSerialized()] public DrawMode drawMode;

		[ NonSerialized()] private Cad.GlyphListener _listener;

		[ NonSerialized()] private Cad.GlyphViewMode _viewMode;

		/// <summary>
		/// Creates the single info panel shared by all roof glyphs, so showing one roof's info
		/// rebinds the same panel.
		/// </summary>
		static RoofGlyph()
		{
			_infoPalette = new RoofInfoPanel();
		}

		public RoofGlyph(int vertexCount)
			: base(vertexCount)
		{
		}

		public RoofGlyph(Point2D[] pnts)
			: base(pnts)
		{
			// Builds a new Point2D from each vertex as the reference shape for area1, then caches
			// the area from it in mArea.
			PrevVertex = new Point2D[ VertexCount ];
			for( int i = 0; i < VertexCount; i ++ ){
				PrevVertex[ i ] = new Point2D( Vertex[ i ] );
			}
			mArea = (float)calcArea();
		}

		public RoofGlyph(Polygon2D poly)
			: base( poly )
		{
			PrevVertex = new Point2D[ VertexCount ];
			for( int i = 0; i < VertexCount; i ++ ){
				PrevVertex[ i ] = new Point2D( Vertex[ i ] );
			}
			mArea = (float)calcArea();
		}

		public string Name {
			get{ return mName; }
			set{ mName = value; }
		}

		[ System.ComponentModel.Description("図形の頂点数")]
		public int VertexCount{
			get{ return _n; }
		}

		[ System.ComponentModel.Description("図形の頂点")]
		public Point2D[] Vertex{
			get{ return _points; }
			set{ _points = value; }
		}

		private double calcArea()
		{
			// Scales the polygon area down by 1,000,000, so a 1000 by 1000 square gives 1.0.
			return area1()/1000000.0;
		}

		public double Area 
		{
			// Recomputed on each read from PrevVertex, not from the current vertices and not from
			// the cached mArea.
			get{ return area1()/1000000.0; }
		}

		/// <summary>
		/// <value>
		/// 図形<see cref="Cad.GlyphListener"/>を設定
		/// </value>
		/// </summary>
		public Cad.GlyphListener Listener
		{
			set{ _listener = value; }
		}

		/// <summary>
		///<value>
		/// 図形の現時点の表示モードを設定．GlyphView から
		/// しか用いられない．
		/// </value>
		/// </summary>
		public Cad.GlyphViewMode ViewMode 
		{
			get { return _viewMode; }
			set { _viewMode = value; }
		}

		private  double area1()
		{
			double ou = 0.0f;

			// The vertex-count constructor does not set PrevVertex, so the first area query fills
			// it from the vertices present at that moment.
			if( PrevVertex == null ){
				PrevVertex = new Point2D[ VertexCount ];
				for( int i = 0; i < VertexCount; i ++ ){
					PrevVertex[ i ] = new Point2D( Vertex[ i ] );
				}
			}

			// Sums outerProduct over each edge, wrapping the last vertex back to index 0; half the
			// absolute sum is the enclosed area whatever the winding direction.
			for( int i = 0; i < VertexCount; i ++ ){
				int nextIndex = i+1;
				if( i == VertexCount-1 ) nextIndex = 0;
				ou += Point2D.outerProduct( PrevVertex[i], PrevVertex[ nextIndex ] );
			}
			return Math.Abs( ou/2.0f );
		}

		/// <summary>
		/// Same sum as area1, but over the live vertices, so it reflects later edits that
		/// PrevVertex does not.
		/// </summary>
		public double CurrentArea()
		{
			double ou = 0.0f;

			for( int i = 0; i < VertexCount; i ++ ){
				int nextIndex = i+1;
				if( i == VertexCount-1 ) nextIndex = 0;
				ou += Point2D.outerProduct( Vertex[i], Vertex[ nextIndex ] );
			}
			return Math.Abs( ou/2.0f )/1000000.0;
		}

		public void setInfoPalette( Control palette )
		{
			// Rebinds the shared panel to this glyph; the palette must be an InfoPalette or the
			// cast throws InvalidCastException.
			_infoPalette.setGlyph( this );
			_infoPalette.setPalette( (InfoPalette)palette);
		}

		public void addInfoPalette()
		{
		}

		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}

		public void draw( System.Drawing.Graphics g, double scale, int ox, int oy )
		{
			// Screen y is negated because model y grows upward; ox and oy are added after
			// rounding, so they act as pixel offsets.
			System.Drawing.Point[] p = new System.Drawing.Point[ n() ];
			for( int i = 0; i < n(); i ++ )
			{
				System.Drawing.PointF pf = new System.Drawing.PointF(
					(float) (scale * this[i].x),
					(float) (-scale * this[i].y)
					);
				p[i] = System.Drawing.Point.Round( pf );
				p[i].X += ox;
				p[i].Y += oy;
			}

			float width = (float) scale*_offset*2;

			System.Drawing.Pen pen1 = 
				new System.Drawing.Pen( System.Drawing.Brushes.LightSteelBlue, width );
			System.Drawing.Brush brush = new System.Drawing.SolidBrush( 
				System.Drawing.Color.FromArgb( 80, System.Drawing.Color.Orange ) );

			// Normal mode picks red fill when selected and orange otherwise in Visible, light
			// yellow fill with a gray pen in HalfVisible, and keeps the orange defaults for any
			// other view mode.
			if( drawMode == DrawMode.Normal ){
				switch( _viewMode ){
					case Cad.GlyphViewMode.Visible:
						if( _selected ){
							pen1 = new System.Drawing.Pen( System.Drawing.Brushes.LightSteelBlue, width);
							brush = new System.Drawing.SolidBrush( 
								System.Drawing.Color.FromArgb( 80, System.Drawing.Color.Red ) );
						}else{
							pen1 = new System.Drawing.Pen( System.Drawing.Brushes.LightSteelBlue, width);
							brush = new System.Drawing.SolidBrush( 
								System.Drawing.Color.FromArgb( 80, System.Drawing.Color.Orange ) ) ;
						}
						break;
					case Cad.GlyphViewMode.HalfVisible:
						pen1 = new System.Drawing.Pen( System.Drawing.Brushes.LightGray, width);
						brush = new System.Drawing.SolidBrush( 
							System.Drawing.Color.FromArgb( 80, System.Drawing.Color.LightYellow ) );
						break;
					default:
						break;
				}
			}else if( drawMode == DrawMode.Gray ){
				// Gray mode keeps the default orange brush and outlines with a dotted blue pen 2
				// pixels wide.
				width = (float) scale*_offset;
				pen1 = new System.Drawing.Pen( new System.Drawing.SolidBrush( System.Drawing.Color.Blue ), 2 );
				pen1.DashStyle =  System.Drawing.Drawing2D.DashStyle.Dot;
			}
			// Filling before outlining keeps the wide outline on top of the translucent fill.
			g.FillPolygon( brush, p );
			g.DrawPolygon( pen1, p );
		}

		public void drawMarker( System.Drawing.Graphics g, double scale, int ox, int oy )
		{
			System.Drawing.Point[] p = new System.Drawing.Point[ n() ];
			for( int i = 0; i < n(); i ++ )
			{
				System.Drawing.PointF pf = new System.Drawing.PointF(
					(float) (scale * this[i].x),
					(float) (-scale * this[i].y)
					);
				p[i] = System.Drawing.Point.Round( pf );
				p[i].X += ox;
				p[i].Y += oy;
			}

			// Markers are 4 by 4 pixel squares centered on each vertex; the current vertex is
			// painted yellow last so it covers its black marker.
			if( _selected ){
				for( int n = 0; n < p.Length; n ++ ){
					g.FillRectangle( System.Drawing.Brushes.Black, p[n].X-2, p[n].Y-2, 4, 4);
				}
				g.FillRectangle( System.Drawing.Brushes.Yellow, p[ _currentVertexNumber ].X-2, p[ _currentVertexNumber ].Y-2, 4, 4 );
			}

		}

		/// <summary>
		/// Outline-only variant: a wide red or light steel blue pen in Normal mode, a dotted light
		/// gray pen of half that width in Gray mode.
		/// </summary>
		public void draw2( System.Drawing.Graphics g, double scale, int ox, int oy )
		{
			System.Drawing.Point[] p = new System.Drawing.Point[ n() ];
			for( int i = 0; i < n(); i ++ )
			{
				System.Drawing.PointF pf = new System.Drawing.PointF(
					(float) (scale * this[i].x),
					(float) (-scale * this[i].y)
					);
				p[i] = System.Drawing.Point.Round( pf );
				p[i].X += ox;
				p[i].Y += oy;
			}

			if( drawMode == DrawMode.Normal )
			{
				float width = (float) scale*_offset*2;
				System.Drawing.Pen pen1;
				if( _selected ){
					pen1 = new System.Drawing.Pen( 
						new System.Drawing.SolidBrush( System.Drawing.Color.Red ), width
						);
				}else{
					pen1 = new System.Drawing.Pen( 
						new System.Drawing.SolidBrush( System.Drawing.Color.LightSteelBlue ), width
						);
				}

				g.DrawPolygon( pen1, p );
			}
			else if( drawMode == DrawMode.Gray ){
				float width = (float) scale*_offset;
				System.Drawing.Pen pen1 = 
					new System.Drawing.Pen( new System.Drawing.SolidBrush( System.Drawing.Color.LightGray ), width );
				pen1.DashStyle =  System.Drawing.Drawing2D.DashStyle.Dot;

				g.DrawPolygon( pen1, p );

			}
		}

		public void draw3( System.Drawing.Graphics g, double scale, int ox, int oy, int key)
		{
			System.Drawing.Point[] p = new System.Drawing.Point[ n() ];
			for( int i = 0; i < n(); i ++ )
			{
				System.Drawing.PointF pf = new System.Drawing.PointF(
					(float) (scale * this[i].x),
					(float) (-scale * this[i].y)
					);
				p[i] = System.Drawing.Point.Round( pf );
				p[i].X += ox;
				p[i].Y += oy;
			}

			// Fills the polygon in light gray without any outline.
			g.FillPolygon( System.Drawing.Brushes.LightGray, p );
		}

		/// <summary>
		/// 頂点を１つ増やす．
		/// </summary>
		public void nextVertex()
		{
			// Wraps forward: with four vertices, index 3 goes to 0.
			if( _currentVertexNumber == _n-1  ){
				_currentVertexNumber = 0;
			}else{
				_currentVertexNumber ++;
			}

			// The event carries code 0; the listener decides what to redraw.
			if( _listener != null ){
				_listener.handleGlyphChanged(
					this, 
					new Cad.GlyphChangedEventArgs(
					this,
					0
					)
					);
			}
		}

		/// <summary>
		/// 頂点を１つ減らす．
		/// </summary>
		public void beforeVertex()
		{
			// Wraps backward: with four vertices, index 0 goes to 3.
			if( _currentVertexNumber == 0  ){
				_currentVertexNumber = _n-1;
			}else{
				_currentVertexNumber --;
			}

			if( _listener != null ){
				_listener.handleGlyphChanged(
					this, 
					new Cad.GlyphChangedEventArgs(
					this,
					0
					)
					);
			}
		}

		public int CurrentVertexNumber
		{
			get { return _currentVertexNumber; }
			// No range check here, so a value outside 0 to VertexCount-1 makes CurrentVertex and
			// drawMarker throw.
			set { _currentVertexNumber = value; }
		}

		public Point2D CurrentVertex
		{
			get { return _points[ _currentVertexNumber ]; }
		}

		public bool intersects( Point2D p )
		{
			// Gray glyphs cannot be hit by point or rectangle picks.
			if( drawMode == DrawMode.Gray ){
				return false;
			}else{
				return base.intersects( p );
			}
		}

		public bool intersects( Rectangle2D rect )
		{
			if( drawMode == DrawMode.Gray ){
				return false;
			}else{
				// Tests only the bounding box, so a rectangle near a concave corner can match
				// without touching the polygon.
				return rect.intersects( this.bounds() );
			}
		}

		public bool intersects( PillarGlyph pillar )
		{
			// Tests whether the pillar's position lies inside this polygon, whatever the draw
			// mode.
			return base.intersects( pillar.Position );
		}

		public Control InfoPalette
		{
			get { return _infoPalette; }
		}

		/// <summary>
		/// 屋根勾配
		/// </summary>
		public float Slope
		{
			set{ mSlope = value;}
			get{ return mSlope;}
		}

		/// <summary>
		/// Counts the vertices of curr that match some vertex of another, in any order; a triangle
		/// matches a square that has all three of its corners, but not the reverse.
		/// </summary>
		public static bool Equals( RoofGlyph curr, RoofGlyph another )
		{
			int totalCount = 0;
			for( int i = 0; i < curr.VertexCount; i ++ ){

				for( int j = 0; j < another.VertexCount; j ++ ){
					if( curr.Vertex[i].Equals( another.Vertex[j], true ) ){
						totalCount ++;
						break;
					}
				}

			}

			if( totalCount == curr.VertexCount ){
				return true;
			}

			return false;
		}

		public override string ToString()
		{
			string ou = "";
			ou += "Vertex number: " + _n + "\r\n";
			for( int i= 0; i < _n; i ++ ){
				ou += _points[i].X + "," + _points[i].Y + "\r\n";
			}

			ou += "Slope: " + Slope + "\r\n";
			// Uses Area, which reads PrevVertex, so it does not reflect vertex edits made after
			// construction.
			ou += "Area: " + this.Area.ToString("0.00") + "\r\n";

			ou += "Type: ";
			if( this.ElementType == RoofElementType.Eave){
				ou += "eave\r\n";
			}else if( this.ElementType == RoofElementType.Normal){
				ou += "normal\r\n";
			}else if( this.ElementType == RoofElementType.Null ){
				ou += "null\r\n";
			}else if( this.ElementType == RoofElementType.Wall1 ){
				ou += "wall1\r\n";
			}else if( this.ElementType == RoofElementType.Wall2 ){
				ou += "wall2\r\n";
			}
			return ou;
		}

		#region Glyph メンバ
		/// <summary>
		/// Explicit interface members forward to the bounds and move that the class inherits.
		/// </summary>
		Geometry.Rectangle2D Cad.Glyph.bounds()
		{
			return this.bounds();
		}

		void Cad.Glyph.move( Point2D a)
		{
			this.move( a );
		}


		#endregion
	}
}
