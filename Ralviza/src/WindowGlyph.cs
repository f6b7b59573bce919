/*
 * Models one wall opening (a window, door or full-height opening) as a two-point segment in plan
 * and renders it on a System.Drawing surface. The drawing methods insets the opening from the
 * segment ends and maps each plan point through scale, a y flip and an origin offset. They then
 * mask the wall with white and draw jambs, a centre line and a rotated type badge. Slope
 * classification (slopeType, position, Angle, Degree) feeds a family of laped overloads that test
 * collinear overlap with walls, other windows or raw segments, and union and divide merge or split
 * windows along one axis. Story index and story heights must be set before SH and AWH are read,
 * and every instance shares one static info panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Cad;
using Geometry;

namespace Ralviza
{
	/// <summary>
	/// Class to display a window.
	/// </summary>
	[Serializable]
	[DefaultProperty("Name")]
	public class WindowGlyph : Glyph
	{
        /// <summary>
        /// Declaration order fixes the ordinals WINDOW = 0, DOOR = 1, FULL = 2; union keeps the
        /// larger ordinal of the two merged windows, so reordering these members changes which type
        /// wins a merge.
        /// </summary>
        public enum WindowTypes
        {
            WINDOW,
            DOOR,
            FULL
        }
        /// <summary>
        /// Static, so a single panel is created with the class and shared by every WindowGlyph;
        /// setInfoPalette and addInfoPalette hand this one instance to the panel rather than
        /// creating a panel per glyph.
        /// </summary>
        private static WindowInfoPanel _infoPalette = new WindowInfoPanel();
		private string mName;
		private float mWeight;
		/// <summary>
		/// Bottom edge height of the opening, returned unchanged by BWH.
		/// </summary>
		private double _bottom;
		/// <summary>
		/// Top edge height, subtracted from the story height in AWH; it must be in the same unit as
		/// SH, which is the stored story height times 1000.
		/// </summary>
		private double _top;
		/// <summary>
		/// Endpoints in plan coordinates, index 0 the start and index 1 the end; nearly every
		/// member reads both slots, so the array needs two non-null points before drawing, testing
		/// or measuring.
		/// </summary>
		private Point2D[] mPoints;
		/// <summary>
		/// Backing delegate for ValueChanged; copy assigns the same delegate to the new glyph, so
		/// both start with the same subscribers.
		/// </summary>
		private EventHandler bg;
		/// <summary>
		/// Reported by VertexCount; stays 2 when the single-argument constructor is used, whatever
		/// array size was requested.
		/// </summary>
		private int pCount = 2;
		private bool showLine;		// Whether to show a center line or not.
		private bool showFace;		// Whether to show faces of a brick glyph or not.
		public bool isHaveWallUnder = false;
        /// <summary>
        /// Distance the drawn opening reaches to the inner side of the segment; draw and draw2
        /// scale the right-hand normal (d.y, -d.x) to this length.
        /// </summary>
        private double _innerOffset = 120;
        /// <summary>
        /// Same role for the left-hand normal (-d.y, d.x); the type badge is also placed at
        /// multiples of this offset.
        /// </summary>
        private double _outerOffset = 120;
        /// <summary>
        /// Inset along the segment at each end: the drawn opening runs from 150 units after the
        /// start to 150 units before the end, so a segment shorter than 300 units draws with its
        /// inset ends crossed over.
        /// </summary>
        private double _offset = 150;

        /// <summary>
        /// Index into _storyHeight used by SH; set through Story and carried over by union from its
        /// first argument.
        /// </summary>
        private int _story;
        /// <summary>
        /// Heights per story, multiplied by 1000 in SH; copy shares this same array with the
        /// original rather than cloning it.
        /// </summary>
        private double[] _storyHeight;

        bool _selected = false;
        private WindowTypes _windowType;

        /// <summary>
        /// Not serialized, so after deserialization the listener is null and the view mode holds
        /// its default value until they are set again.
        /// </summary>
        [NonSerialized]
        private GlyphListener _listener;
        [NonSerialized]
        private GlyphViewMode _viewMode;
        public string sign;

        /// <summary>
        /// The synchronized accessors lock on this instance while updating bg, so concurrent
        /// subscribe and unsubscribe calls on one glyph do not lose handlers.
        /// </summary>
        public event EventHandler ValueChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { bg += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { bg -= value; }
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		public WindowGlyph(int vertexCount)
		{
			// Allocates the point slots but leaves them null; StartPoint and EndPoint must be
			// assigned before any geometry member runs. The centre line starts shown and faces
			// hidden.
			mPoints = new Point2D[vertexCount];
			showLine = true;
			showFace = false;
		}
		
		/// <summary>
		/// Builds a new Point2D from each pair of coordinates, so later edits to the entries of
		/// pnts do not move this glyph; pnts must hold at least vertexCount elements, and pCount
		/// follows vertexCount here.
		/// </summary>
		public WindowGlyph(int vertexCount, Point2D[] pnts)
		{
			this.mPoints = new Point2D[vertexCount];
			for (int i = 0; i < vertexCount; i++)
			{
				mPoints[i] = new Point2D(pnts[i].x, pnts[i].y);
			}
			this.pCount = vertexCount;
			showLine = true;
			showFace = false;
		}

		/// <summary>
		/// Write-only; within this class only copy touches the listener, passing the same reference
		/// to the new glyph.
		/// </summary>
		public GlyphListener Listener
		{
			set { _listener = value; }
		}
		
        /// <summary>
        /// Renders the opening at plan scale: it masks the wall stretch with a white quadrilateral,
        /// then draws the two jambs, the line between the inset ends and a short mid-span tick in
        /// the view-mode colour, and finally a rotated type badge on the outer side. Each plan
        /// point p becomes screen (scale·p.x + ox, −scale·p.y + oy), so plan y grows upward while
        /// screen y grows downward.
        /// </summary>
        public void draw(Graphics g, double scale, int ox, int oy)
		{
            // A zero-length segment makes d.norm() zero and every offset below would divide by it,
            // so nothing is drawn.
            if (Length == 0) return;

            Point2D wall1;
            Point2D wall2;
            // d runs from start to end; dw1 is d rescaled to _offset, and p1 and p2 are d turned
            // +90° and −90° and rescaled to the outer and inner offsets. Example: start (0,0), end
            // (1000,0) gives dw1 (150,0), p1 (0,120), p2 (0,−120).
            Point2D d = mPoints[1] - mPoints[0];
            Point2D dw1;
            dw1 = _offset / d.norm() * d;
            Point2D p1 = new Point2D(-d.y, d.x);
            Point2D p2 = new Point2D(d.y, -d.x);
            p1 = _outerOffset / d.norm() * p1;
            p2 = _innerOffset / d.norm() * p2;

            // Pulls both ends inward by _offset; continuing the example, wall1 = (150,0) and wall2
            // = (850,0).
            wall1 = mPoints[0] + dw1;
            wall2 = mPoints[1] - dw1;

            // Badge anchor is the midpoint pushed out by twice the outer offset: (500,0) + (0,240)
            // = (500,240) in the example, and with scale 0.1, ox 10, oy 200 it lands at screen
            // (60,176).
            Point2D pc = 0.5 * (wall1 + wall2);
            Point2D center3= pc + 2 * p1;
            center3 = scale * center3;
            center3.Y = -center3.Y;
            center3.x += ox;
            center3.y += oy;
            PointF center4 = center3.pointF();

            // The same scale, flip and offset is repeated for every corner: out and in points sit
            // on the outer and inner side at each inset end, cout and cin at the midpoint on each
            // side.
            Point2D start0 = scale * wall1;
            PointF start1 = start0.pointF();
            start1.Y = -start1.Y;
            start1.X += ox;
            start1.Y += oy;

            Point2D end0 = scale * wall2;
            PointF end1 = end0.pointF();
            end1.Y = -end1.Y;
            end1.X += ox;
            end1.Y += oy;

            Point2D out1 = scale * (wall1 + p1);
            PointF out2 = out1.pointF();
            out2.Y = -out2.Y;
            out2.X += ox;
            out2.Y += oy;

            Point2D in1 = scale * (wall1 + p2);
            PointF in2 = in1.pointF();
            in2.Y = -in2.Y;
            in2.X += ox;
            in2.Y += oy;

            Point2D out3 = scale * (wall2 + p1);
            PointF out4 = out3.pointF();
            out4.Y = -out4.Y;
            out4.X += ox;
            out4.Y += oy;

            Point2D in3 = scale * (wall2 + p2);
            PointF in4 = in3.pointF();
            in4.Y = -in4.Y;
            in4.X += ox;
            in4.Y += oy;

            Point2D cout1 = scale * (pc + p1);
            PointF cout2 = cout1.pointF();
            cout2.Y = -cout2.Y;
            cout2.X += ox;
            cout2.Y += oy;

            Point2D cin1 = scale * (pc + p2);
            PointF cin2 = cin1.pointF();
            cin2.Y = -cin2.Y;
            cin2.X += ox;
            cin2.Y += oy;
            // Corners go outer-start, inner-start, inner-end, outer-end, so consecutive vertices
            // walk round the rectangle without its edges crossing.
            PointF[] pts = new PointF[4];
            pts[0] = out2;
            pts[1] = in2;
            pts[2] = in4;
            pts[3] = out4;

            // Filled and outlined in white with a 3-pixel pen so the wall lines beneath are
            // hidden; walls therefore have to be painted before this call for the gap to show.
            g.FillPolygon(new SolidBrush(Color.White), pts);
            g.DrawPolygon(new Pen(new SolidBrush(Color.White), 3), pts);

            Brush b = Brushes.Black;
            // Visible draws red when Selected and black otherwise, HalfVisible draws light gray,
            // and any other mode keeps the black default.
            switch (_viewMode)
            {
                case GlyphViewMode.Visible:
                    if (_selected)
                    {
                        b = Brushes.Red;
                    }
                    else
                    {
                        b = Brushes.Black;
                    }
                    break;
                case GlyphViewMode.HalfVisible:
                    b = Brushes.LightGray;
                    break;

            }

            // Jambs use a 3-pixel pen, the line between the inset ends 2 pixels and the mid-span
            // tick across the opening 1 pixel.
            g.DrawLine(new Pen(b, 3), in2, out2);
            g.DrawLine(new Pen(b, 3), in4, out4);
            g.DrawLine(new Pen(b, 2), start1, end1);
            g.DrawLine(new Pen(b, 1), cin2, cout2);

            // Angle is in radians in plan space; the rotation below is negated because the y flip
            // reverses the sense of rotation on screen.
            float th = (float)(180 * this.Angle / Math.PI);
            StringFormat fmat = new StringFormat();
            fmat.Alignment = StringAlignment.Center;
            fmat.LineAlignment = StringAlignment.Center;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            // Moving the origin to the badge anchor lets the text box and ring use local
            // coordinates: the 20×12 box spans y −12..0 and the 8×8 circle spans y −10..−2, so
            // both centre on (0,−6) and the type digit sits inside the ring.
            g.TranslateTransform(center4.X, center4.Y);
            g.RotateTransform(-th);
            g.DrawString(TypeSign, new Font("", 6), b, new RectangleF(-10,-12,20,12), fmat);
            g.DrawArc(new Pen(b, 1), new RectangleF(-4, -10, 8, 8), 0, 360);

            // ResetTransform returns the Graphics to the identity transform, which also clears any
            // transform that was active before draw was called.
            g.ResetTransform();
        }
        public void drawMarker(Graphics g, double scale, int ox, int oy)
        {
        }

        /// <summary>
        /// Same geometry and screen mapping as draw, but with fixed thin black lines and a blue
        /// badge placed 30% of the way from the start at 1.2 times the outer offset; view mode and
        /// selection are not consulted.
        /// </summary>
        public void draw2(Graphics g, double scale, int ox, int oy)
		{
            if (this.Length == 0) return;

            Point2D wall1;
            Point2D wall2;
            Point2D d = mPoints[1] - mPoints[0];
            Point2D dw1;
            dw1 = _offset / d.norm() * d;
            Point2D p1 = new Point2D(-d.y, d.x);
            Point2D p2 = new Point2D(d.y, -d.x);
            p1 = _outerOffset / d.norm() * p1;
            p2 = _innerOffset / d.norm() * p2;

            wall1 = mPoints[0] + dw1;
            wall2 = mPoints[1] - dw1;

            Point2D pc = 0.5 * (wall1 + wall2);
            // Weighted point 0.7·wall1 + 0.3·wall2; with wall1 (150,0) and wall2 (850,0) this is
            // (360,0), and adding 1.2·p1 = (0,144) puts the badge at (360,144).
            Point2D pc3 = 0.7 * wall1 + 0.3 * wall2;
            Point2D center3 = pc3 + 1.2 * p1;
            center3 = scale * center3;
            center3.Y = -center3.Y;
            center3.x += ox;
            center3.y += oy;
            PointF center4 = center3.pointF();

            Point2D start0 = scale * wall1;
            PointF start1 = start0.pointF();
            start1.Y = -start1.Y;
            start1.X += ox;
            start1.Y += oy;

            Point2D end0 = scale * wall2;
            PointF end1 = end0.pointF();
            end1.Y = -end1.Y;
            end1.X += ox;
            end1.Y += oy;

            Point2D out1 = scale * (wall1 + p1);
            PointF out2 = out1.pointF();
            out2.Y = -out2.Y;
            out2.X += ox;
            out2.Y += oy;

            Point2D in1 = scale * (wall1 + p2);
            PointF in2 = in1.pointF();
            in2.Y = -in2.Y;
            in2.X += ox;
            in2.Y += oy;

            Point2D out3 = scale * (wall2 + p1);
            PointF out4 = out3.pointF();
            out4.Y = -out4.Y;
            out4.X += ox;
            out4.Y += oy;

            Point2D in3 = scale * (wall2 + p2);
            PointF in4 = in3.pointF();
            in4.Y = -in4.Y;
            in4.X += ox;
            in4.Y += oy;

            Point2D cout1 = scale * (pc + p1);
            PointF cout2 = cout1.pointF();
            cout2.Y = -cout2.Y;
            cout2.X += ox;
            cout2.Y += oy;

            Point2D cin1 = scale * (pc + p2);
            PointF cin2 = cin1.pointF();
            cin2.Y = -cin2.Y;
            cin2.X += ox;
            cin2.Y += oy;
            PointF[] pts = new PointF[4];
            pts[0] = out2;
            pts[1] = in2;
            pts[2] = in4;
            pts[3] = out4;

            // One white brush serves both the fill and the 3-pixel outline that mask the wall
            // under the opening.
            SolidBrush sb = new SolidBrush(Color.White);
            g.FillPolygon(sb, pts);
            g.DrawPolygon(new Pen(sb, 3), pts);
            g.DrawLine(new Pen(new SolidBrush(Color.Black), 1), in2, out2);
            g.DrawLine(new Pen(new SolidBrush(Color.Black), 1), in4, out4);
            g.DrawLine(new Pen(new SolidBrush(Color.Black), 1), start1, end1);
            g.DrawLine(new Pen(new SolidBrush(Color.Black), 0.5f), cin2, cout2);

            float th = (float)(180 * this.Angle / Math.PI);
            StringFormat fmat = new StringFormat();
            fmat.Alignment = StringAlignment.Center;
            fmat.LineAlignment = StringAlignment.Center;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
            g.TranslateTransform(center4.X, center4.Y);
            g.RotateTransform(-th);
            // Unlike draw, the badge font names a family and the text and ring are always blue.
            g.DrawString(TypeSign, new Font("Times", 6), Brushes.Blue, new RectangleF(-10, -12, 20, 12), fmat);
            g.DrawArc(Pens.Blue, new RectangleF(-4, -10, 8, 8), 0, 360);

            g.ResetTransform();
		}

        /// <summary>
        /// Renders by delegating to draw2 with the same scale and origin.
        /// </summary>
        public void draw3(Graphics g, double scale, int ox, int oy, int key)
        {
            draw2( g, scale, ox, oy);
        }

		/// <summary>
		/// Get the bounding rectangle of the window.
		/// </summary>
		public Rectangle2D bounds()
		{
			// Passes the extremes as (lower y, upper y, left x, right x); the box covers only the
			// two endpoints, with no allowance for wall thickness.
			double xl = Math.Min(mPoints[0].x, mPoints[1].x);
			double xr = Math.Max(mPoints[0].x, mPoints[1].x);
			double yu = Math.Max(mPoints[0].y, mPoints[1].y);
			double yl = Math.Min(mPoints[0].y, mPoints[1].y);
			return new Rectangle2D(yl, yu, xl, xr);
		}

        /// <summary>
        /// Read by draw to switch the Visible colour from black to red.
        /// </summary>
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }
		/// <summary>
		/// Determine if the window intersects with the point p.
		/// </summary>
		public bool intersects(Point2D p)
		{
			// Builds the normal (a, b) = (y0 − y1, x1 − x0), rescales it to 75 and tests p against
			// the rectangle reaching 75 units either side of the segment. Example: (0,0)–(1000,0)
			// gives a = 0, b = 75 and corners (0,−75), (1000,−75), (1000,75), (0,75).
			double a = mPoints[0].y - mPoints[1].y;
			double b = mPoints[1].x - mPoints[0].x;
			double c = Math.Sqrt(a * a + b * b);
			a *= 75 / c;
			b *= 75 / c;
			Point2D[] vs = new Point2D[4];
			vs[0] = new Point2D(mPoints[0].x - a, mPoints[0].y - b);
			vs[1] = new Point2D(mPoints[1].x - a, mPoints[1].y - b);
			vs[2] = new Point2D(mPoints[1].x + a, mPoints[1].y + b);
			vs[3] = new Point2D(mPoints[0].x + a, mPoints[0].y + b);
			// Corners are ordered around the rectangle (start−n, end−n, end+n, start+n) so the
			// polygon does not self-intersect.
			Polygon2D poly = new Polygon2D(vs);
			return poly.intersects(p);
		}

		/// <summary>
		/// Determine if the window intersects with the rectangle rect.
		/// </summary>
		public bool intersects(Rectangle2D rect)
		{
			// Tests against bounds(), the endpoint box, without the 75-unit band of the point
			// test; for a diagonal window that box is wider than the segment itself.
			return rect.intersects(this.bounds());
		}

		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}
		public int VertexCount
		{
			get { return pCount; }
		}
		/// <summary>
		/// Returns the internal array itself, so writes through it move this glyph directly.
		/// </summary>
		public Point2D[] Vertex
		{
			get { return mPoints; }
			set { mPoints = value; }
        }
        /// <summary>
        /// Direction of start→end in radians: atan of dy/dx gives −π/2..π/2 and π is added when dx
        /// is negative, so results fall in −π/2..3π/2. Example: (0,0)→(−1,1) gives atan(−1) = −π/4,
        /// plus π = 3π/4. With dx = 0, dy/dx is ±∞ and atan returns ±π/2.
        /// </summary>
        public float Angle
        {
            get
            {
                double dx = mPoints[1].x - mPoints[0].x;
                double dy = mPoints[1].y - mPoints[0].y;
                double tangent = dy / dx;
                double r = Math.Atan(tangent);
                if (dx < 0)
                {
                    r += Math.PI;
                }
                return (float)r;
            }
        }

        /// <summary>
        /// Folds the direction into -90..90 so opposite directions on one line compare equal.
        /// Example: 135 becomes -45, -45 stays -45.
        /// </summary>
        public float Degree
        {
            get
            {
                double th = (180 * this.Angle / Math.PI);
                // Rounding to two decimals before the fold keeps values such as 90.001 on the 90
                // side; 180 folds to 0, while vertical segments give 90 pointing up and −90
                // pointing down.
                th = Math.Round(th, 2);
                if (th > 90)
                {
                    th = th - 180;
                }
                return (float)Math.Round(th, 2);
            }
        }

        /// <summary>
        /// Classifies by exact equality of the coordinate differences with no tolerance, so an x
        /// difference of 1e-9 already makes a segment Diagonal. A zero-length segment reports
        /// Vertical because x is checked first.
        /// </summary>
        public SlopeType slopeType()
        {
            Point2D d = mPoints[1] - mPoints[0];
            if (d.x == 0)
            {
                return SlopeType.Vertical;
            }
            if (d.y == 0)
            {
                return SlopeType.Horizontal;
            }
            return SlopeType.Diagonal;
        }

        /// <summary>
        /// Line coordinate for axis-aligned segments: y of a horizontal one, x of a vertical one.
        /// Every diagonal returns 0, so the laped position check never separates two diagonals and
        /// their branch must test collinearity itself.
        /// </summary>
        public double position()
        {
            double pos = 0;
            switch (slopeType())
            {
                case SlopeType.Horizontal:
                    pos = mPoints[0].y;
                    break;
                case SlopeType.Vertical:
                    pos = mPoints[0].x;
                    break;
                case SlopeType.Diagonal:
                    pos = 0;
                    break;
            }
            return pos;
        }

        /// <summary>
        /// True when the wall and this window lie on one line and their spans share more than a
        /// single point. Axis-aligned pairs must share slope type and line coordinate before their
        /// projected intervals are compared; diagonal pairs need matching Degree, the wall's start
        /// on this window's line, and overlap in both x and y.
        /// </summary>
        public bool laped(NullWall nw)
        {
            bool flg;

            if (nw.slopeType() == this.slopeType())
            {
                if (this.position() == nw.position())
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    switch (this.slopeType())
                    {
                        case SlopeType.Horizontal:
                            st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                            ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                            st2 = Math.Min(nw.startPoint.x, nw.endPoint.x);
                            ed2 = Math.Max(nw.startPoint.x, nw.endPoint.x);
                            break;
                        case SlopeType.Vertical:
                            st1 = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                            ed1 = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                            st2 = Math.Min(nw.startPoint.y, nw.endPoint.y);
                            ed2 = Math.Max(nw.startPoint.y, nw.endPoint.y);
                            break;
                        case SlopeType.Diagonal:
                            // The second test also accepts a wall whose Degree is the negative of
                            // this window's positive Degree, for example 45 here against −45 on
                            // the wall.
                            if ((this.Degree == nw.Degree) || (this.Degree == Math.Abs(nw.Degree)))
                            {
                                // Perpendicular distance from the wall's start to this window's
                                // line, |cross(end − start, start − wallStart)| / Length. Example:
                                // window (0,0)–(100,100) and wall start (50,50) give |100·(−50) −
                                // (−50)·100| / 141.4 = 0.
                                double dis = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.startPoint.y) - (this.StartPoint.x - nw.startPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                                // Any nonzero distance, however small, counts as off the line,
                                // since the comparison has no tolerance.
                                if (dis > 0)
                                {
                                    return false;
                                }
                                st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                                ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                                st2 = Math.Min(nw.startPoint.x, nw.endPoint.x);
                                ed2 = Math.Max(nw.startPoint.x, nw.endPoint.x);

                                double st1d = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                                double ed1d = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                                double st2d = Math.Min(nw.startPoint.y, nw.endPoint.y);
                                double ed2d = Math.Max(nw.startPoint.y, nw.endPoint.y);
                                // Both axes use <=, so spans that only touch at an endpoint in x
                                // or in y count as not overlapping.
                                if (ed2 <= st1 || ed2d <= st1d || ed1 <= st2 || ed1d <= st2d)
                                {
                                    return false;
                                }
                                return true;
                            }
                            return false;
                    }
                    // Shared by the two axis-aligned cases: the spans overlap only when each
                    // starts strictly before the other ends. Example: window x 0..1000 and wall x
                    // 1000..2000 give ed1 = 1000 <= st2 = 1000, so false.
                    if (ed2 <= st1 || ed1 <= st2)
                    {
                        flg = false;
                    }
                    else
                    {
                        flg = true;
                    }
                }
                else
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// Same rule as for NullWall: a diagonal match compares Degree, so a wall drawn the opposite
        /// direction still matches.
        /// </summary>
        public bool laped(WallOutGlyph nw)
        {
            bool flg;

            if (nw.slopeType() == this.slopeType())
            {
                if (this.position() == nw.position())
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    switch (this.slopeType())
                    {
                        case SlopeType.Horizontal:
                            st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                            ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                            st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                            ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);
                            break;
                        case SlopeType.Vertical:
                            st1 = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                            ed1 = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                            st2 = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                            ed2 = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                            break;
                        case SlopeType.Diagonal:
                            if ((this.Degree == nw.Degree) || (this.Degree == Math.Abs(nw.Degree)))
                            {
                                double dis = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.StartPoint.y) - (this.StartPoint.x - nw.StartPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                                if (dis > 0)
                                {
                                    return false;
                                }
                                st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                                ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                                st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                                ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);

                                double st1d = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                                double ed1d = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                                double st2d = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                                double ed2d = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                                if (ed2 <= st1 || ed2d <= st1d || ed1 <= st2 || ed1d <= st2d)
                                {
                                    return false;
                                }
                                return true;
                            }
                            return false;
                    }
                    if (ed2 <= st1 || ed1 <= st2)
                    {
                        flg = false;
                    }
                    else
                    {
                        flg = true;
                    }
                }
                else
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// Same test as the NullWall and WallOutGlyph overloads, reading the wall through
        /// StartPoint and EndPoint.
        /// </summary>
        public bool laped(WallInGlyph nw)
        {
            bool flg;

            if (nw.slopeType() == this.slopeType())
            {
                if (this.position() == nw.position())
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    switch (this.slopeType())
                    {
                        case SlopeType.Horizontal:
                            st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                            ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                            st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                            ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);
                            break;
                        case SlopeType.Vertical:
                            st1 = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                            ed1 = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                            st2 = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                            ed2 = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                            break;
                        case SlopeType.Diagonal:
                            if ((this.Degree == nw.Degree) || (this.Degree == Math.Abs(nw.Degree)))
                            {
                                double dis = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.StartPoint.y) - (this.StartPoint.x - nw.StartPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                                if (dis > 0)
                                {
                                    return false;
                                }
                                st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                                ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                                st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                                ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);

                                double st1d = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                                double ed1d = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                                double st2d = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                                double ed2d = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                                if (ed2 <= st1 || ed2d <= st1d || ed1 <= st2 || ed1d <= st2d)
                                {
                                    return false;
                                }
                                return true;
                            }
                            return false;
                    }
                    if (ed2 <= st1 || ed1 <= st2)
                    {
                        flg = false;
                    }
                    else
                    {
                        flg = true;
                    }
                }
                else
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// Same test again for a MudWall; a change to the overlap rule has to be made in all four
        /// wall overloads to keep them in step.
        /// </summary>
        public bool laped(MudWall nw)
        {
            bool flg;

            if (nw.slopeType() == this.slopeType())
            {
                if (this.position() == nw.position())
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    switch (this.slopeType())
                    {
                        case SlopeType.Horizontal:
                            st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                            ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                            st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                            ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);
                            break;
                        case SlopeType.Vertical:
                            st1 = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                            ed1 = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                            st2 = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                            ed2 = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                            break;
                        case SlopeType.Diagonal:
                            if ((this.Degree == nw.Degree) || (this.Degree == Math.Abs(nw.Degree)))
                            {
                                double dis = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - nw.StartPoint.y) - (this.StartPoint.x - nw.StartPoint.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
                                if (dis > 0)
                                {
                                    return false;
                                }
                                st1 = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
                                ed1 = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
                                st2 = Math.Min(nw.StartPoint.x, nw.EndPoint.x);
                                ed2 = Math.Max(nw.StartPoint.x, nw.EndPoint.x);

                                double st1d = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
                                double ed1d = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
                                double st2d = Math.Min(nw.StartPoint.y, nw.EndPoint.y);
                                double ed2d = Math.Max(nw.StartPoint.y, nw.EndPoint.y);
                                if (ed2 <= st1 || ed2d <= st1d || ed1 <= st2 || ed1d <= st2d)
                                {
                                    return false;
                                }
                                return true;
                            }
                            return false;
                    }
                    if (ed2 <= st1 || ed1 <= st2)
                    {
                        flg = false;
                    }
                    else
                    {
                        flg = true;
                    }
                }
                else
                {
                    flg = false;
                }
            }
            else
            {
                flg = false;
            }
            return flg;
        }

        /// <summary>
        /// Returns the shared static panel, so every glyph reports the same Control instance.
        /// </summary>
        public Control InfoPalette
        {
            get
            {
                return _infoPalette;
            }
        }
        /// <summary>
        /// Binds this glyph to the shared panel first and then attaches the palette; palette must
        /// be an InfoPalette or the cast throws InvalidCastException.
        /// </summary>
        public void setInfoPalette(Control palette)
        {
            _infoPalette.setGlyph(this);
            _infoPalette.setPalette((InfoPalette)palette);
        }
        /// <summary>
        /// Registers this glyph with the shared panel without changing its palette.
        /// </summary>
        public void addInfoPalette()
        {
            _infoPalette.addGlyph(this);
        }

        public double Bottom
        {
            get
            {
                return _bottom;
            }
            set
            {
                _bottom = value;
            }
        }
        public double Top
        {
            get
            {
                return _top;
            }
            set
            {
                _top = value;
            }
        }
        public Point2D StartPoint
        {
            get
            {
                return mPoints[0];
            }
            set
            {
                mPoints[0] = value;
            }
        }
        public Point2D EndPoint
        {
            get
            {
                return mPoints[1];
            }
            set
            {
                mPoints[1] = value;
            }
        }
        /// <summary>
        /// Same value as Length: the Euclidean distance between the two endpoints.
        /// </summary>
        public double Width
        {
            get
            {
                return (mPoints[1] - mPoints[0]).norm();
            }
        }

        /// <summary>
        /// Write-only; SH indexes this array with the story set through Story, so both must be set
        /// before SH or AWH is read, or the lookup throws.
        /// </summary>
        public double[] StoryHeight
        {
            set
            {
                _storyHeight = value;
            }
        }

        public int Story
        {
            set
            {
                _story = value;
            }
        }

        public WindowTypes WindowType
        {
            get
            {
                return _windowType;
            }
            set
            {
                _windowType = value;
            }
        }
        /// <summary>
        /// Maps each WindowTypes member to a one-character label and falls back to "?" for an
        /// integer cast to WindowTypes that matches no member.
        /// </summary>
        public string TypeString
        {
            get
            {
                switch (_windowType)
                {
                    case WindowTypes.WINDOW:
                        {
                            return "窓";
                        }
                    case WindowTypes.DOOR:
                        {
                            return "掃";
                        }
                    case WindowTypes.FULL:
                        {
                            return "全";
                        }
                }
                return "?";
            }
        }
        /// <summary>
        /// The digit drawn inside the badge by draw and draw2; it runs opposite to the ordinal, so
        /// WINDOW (0) shows 2 and FULL (2) shows 0.
        /// </summary>
        public string TypeSign
        {
            get
            {
                switch (_windowType)
                {
                    case WindowTypes.WINDOW:
                        {
                            return "2";
                        }
                    case WindowTypes.DOOR:
                        {
                            return "1";
                        }
                    case WindowTypes.FULL:
                        {
                            return "0";
                        }
                }
                return "?";
            }
        }
        /// <summary>
        /// Story height times 1000. Example: story heights {2.8, 3.0} with Story 1 give 3000.
        /// </summary>
        public double SH
        {
            get
            {
                return _storyHeight[_story] * 1000;
            }
        }
        /// <summary>
        /// Space above the opening, SH minus Top; with SH 3000 and Top 2100 it is 900.
        /// </summary>
        public double AWH
        {
            get
            {
                return this.SH - this._top;
            }
        }
        /// <summary>
        /// Space below the opening, which is the Bottom value itself.
        /// </summary>
        public double BWH
        {
            get
            {
                return this._bottom;
            }
        }

        /// <summary>
        /// Overlap test against another window for horizontal–horizontal or vertical–vertical pairs
        /// only; any other combination, diagonals included, returns false. Only the spans along the
        /// shared axis are compared, not the line coordinate, so windows on different parallel
        /// lines with overlapping spans also return true.
        /// </summary>
        public bool laped(WindowGlyph another)
        {
            bool ret = false;
            if (this.slopeType() == SlopeType.Horizontal)
            {
                if (another.slopeType() == SlopeType.Horizontal)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.x < this.EndPoint.x)
                    {
                        st1 = this.StartPoint.x;
                        ed1 = this.EndPoint.x;
                    }
                    else
                    {
                        st1 = this.EndPoint.x;
                        ed1 = this.StartPoint.x;
                    }

                    if (another.StartPoint.x < another.EndPoint.x)
                    {
                        st2 = another.StartPoint.x;
                        ed2 = another.EndPoint.x;
                    }
                    else
                    {
                        st2 = another.EndPoint.x;
                        ed2 = another.StartPoint.x;
                    }
                    // Strict comparisons make touching spans overlap: 0..1000 against 1000..2000
                    // gives ed1 < st2 false and ed2 < st1 false, so true.
                    if (ed1 < st2)
                    {
                        ret = false;
                    }
                    else if (ed2 < st1)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            else if (this.slopeType() == SlopeType.Vertical)
            {
                if (another.slopeType() == SlopeType.Vertical)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.y < this.EndPoint.y)
                    {
                        st1 = this.StartPoint.y;
                        ed1 = this.EndPoint.y;
                    }
                    else
                    {
                        st1 = this.EndPoint.y;
                        ed1 = this.StartPoint.y;
                    }

                    if (another.StartPoint.y < another.EndPoint.y)
                    {
                        st2 = another.StartPoint.y;
                        ed2 = another.EndPoint.y;
                    }
                    else
                    {
                        st2 = another.EndPoint.y;
                        ed2 = another.StartPoint.y;
                    }
                    if (ed1 < st2)
                    {
                        ret = false;
                    }
                    else if (ed2 < st1)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Containment test for a raw segment: true only when the segment is on the same horizontal
        /// or vertical line as this window and lies within this window's span with positive
        /// overlap. The parameters StartPoint and EndPoint hide the properties of the same name, so
        /// this window's points are reached through this. Example: window x 0..1000 with segment
        /// 200..800 gives true, with 800..1200 false.
        /// </summary>
        public bool laped(SlopeType slope, Point2D StartPoint, Point2D EndPoint)
        {
            bool ret = false;
            if (this.slopeType() == SlopeType.Horizontal)
            {
                if (slope == SlopeType.Horizontal)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.x < this.EndPoint.x)
                    {
                        st1 = this.StartPoint.x;
                        ed1 = this.EndPoint.x;
                    }
                    else
                    {
                        st1 = this.EndPoint.x;
                        ed1 = this.StartPoint.x;
                    }

                    if (StartPoint.x < EndPoint.x)
                    {
                        st2 = StartPoint.x;
                        ed2 = EndPoint.x;
                    }
                    else
                    {
                        st2 = EndPoint.x;
                        ed2 = StartPoint.x;
                    }
                    // The branches reject, in turn, spans disjoint or touching on one side,
                    // disjoint or touching on the other, a segment starting before this window's
                    // start and a segment ending after this window's end; only a contained segment
                    // reaches the final branch.
                    if (ed1 <= st2 || this.StartPoint.y != StartPoint.y)
                    {
                        ret = false;
                    }
                    else if (ed2 <= st1 || this.StartPoint.y != StartPoint.y)
                    {
                        ret = false;
                    }
                    else if (st2 < st1 && ed2 > st1 || this.StartPoint.y != StartPoint.y)
                    {
                        ret = false;
                    }
                    else if (st2 < ed1 && ed2 > ed1 || this.StartPoint.y != StartPoint.y)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            else if (this.slopeType() == SlopeType.Vertical)
            {
                if (slope == SlopeType.Vertical)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.y < this.EndPoint.y)
                    {
                        st1 = this.StartPoint.y;
                        ed1 = this.EndPoint.y;
                    }
                    else
                    {
                        st1 = this.EndPoint.y;
                        ed1 = this.StartPoint.y;
                    }

                    if (StartPoint.y < EndPoint.y)
                    {
                        st2 = StartPoint.y;
                        ed2 = EndPoint.y;
                    }
                    else
                    {
                        st2 = EndPoint.y;
                        ed2 = StartPoint.y;
                    }
                    if (ed1 <= st2 || this.StartPoint.x != StartPoint.x)
                    {
                        ret = false;
                    }
                    else if (ed2 <= st1 || this.StartPoint.x != StartPoint.x)
                    {
                        ret = false;
                    }
                    else if (st2 < ed1 && ed2 > ed1 || this.StartPoint.x != StartPoint.x)
                    {
                        ret = false;
                    }
                    else if (st2 < st1 && ed2 > st1 || this.StartPoint.x != StartPoint.x)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            else if (this.slopeType() == SlopeType.Diagonal)
            {
                // A diagonal window is never reported as overlapping a raw segment.
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Looser than the three-argument overload: true whenever the segment is on the same
        /// horizontal or vertical line and the spans share more than one point, so partial overlap
        /// counts. Example: window x 0..1000 with segment 800..1200 gives true here.
        /// </summary>
        public bool laped(SlopeType slope, Point2D StartPoint, Point2D EndPoint, bool other)
        {
            bool ret = false;
            if (this.slopeType() == SlopeType.Horizontal)
            {
                if (slope == SlopeType.Horizontal)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.x < this.EndPoint.x)
                    {
                        st1 = this.StartPoint.x;
                        ed1 = this.EndPoint.x;
                    }
                    else
                    {
                        st1 = this.EndPoint.x;
                        ed1 = this.StartPoint.x;
                    }

                    if (StartPoint.x < EndPoint.x)
                    {
                        st2 = StartPoint.x;
                        ed2 = EndPoint.x;
                    }
                    else
                    {
                        st2 = EndPoint.x;
                        ed2 = StartPoint.x;
                    }
                    // Touching ends give ed1 <= st2 or ed2 <= st1 and return false; the line
                    // coordinate is checked only in this first branch, which suffices because
                    // every later outcome requires it to have passed.
                    if (ed1 <= st2 || this.StartPoint.y != StartPoint.y)
                    {
                        ret = false;
                    }
                    else if (ed2 <= st1)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            else if (this.slopeType() == SlopeType.Vertical)
            {
                if (slope == SlopeType.Vertical)
                {
                    double st1 = 0;
                    double ed1 = 0;
                    double st2 = 0;
                    double ed2 = 0;
                    if (this.StartPoint.y < this.EndPoint.y)
                    {
                        st1 = this.StartPoint.y;
                        ed1 = this.EndPoint.y;
                    }
                    else
                    {
                        st1 = this.EndPoint.y;
                        ed1 = this.StartPoint.y;
                    }

                    if (StartPoint.y < EndPoint.y)
                    {
                        st2 = StartPoint.y;
                        ed2 = EndPoint.y;
                    }
                    else
                    {
                        st2 = EndPoint.y;
                        ed2 = StartPoint.y;
                    }
                    if (ed1 <= st2 || this.StartPoint.x != StartPoint.x)
                    {
                        ret = false;
                    }
                    else if (ed2 <= st1)
                    {
                        ret = false;
                    }
                    else
                    {
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Joins two windows that meet end to start along the same axis and returns null otherwise.
        /// Only the coordinate along the axis is matched, not the line's y or x. The merged window
        /// takes the larger type ordinal and a's story; name, top, bottom and story heights keep
        /// their defaults.
        /// </summary>
        public static WindowGlyph union(WindowGlyph a, WindowGlyph b)
        {
            bool flg = false;
            WindowGlyph ret = new WindowGlyph(2);

            if (a.slopeType() == SlopeType.Horizontal)
            {
                if (b.slopeType() == SlopeType.Horizontal)
                {
                    // Example: a (0,0)–(1000,0) and b (1000,0)–(1800,0) meet at x 1000 and merge
                    // into (0,0)–(1800,0).
                    if (a.EndPoint.x == b.StartPoint.x)
                    {
                        ret.StartPoint = a.StartPoint;
                        ret.EndPoint = b.EndPoint;
                        flg = true;
                    }
                    else if (b.EndPoint.x == a.StartPoint.x)
                    {
                        ret.StartPoint = b.StartPoint;
                        ret.EndPoint = a.EndPoint;
                        flg = true;
                    }
                    else if (b.EndPoint.x == a.EndPoint.x)
                    {
                        // Ends meet, so the merged segment runs from a's start to b's start, with
                        // b's start becoming the new end.
                        ret.StartPoint = a.StartPoint;
                        ret.EndPoint = b.StartPoint;
                        flg = true;
                    }
                    else if (b.StartPoint.x == a.StartPoint.x)
                    {
                        // Starts meet, so the merged segment runs from a's end to b's end.
                        ret.StartPoint = a.EndPoint;
                        ret.EndPoint = b.EndPoint;
                        flg = true;
                    }
                }
            }
            else if (a.slopeType() == SlopeType.Vertical)
            {
                if (b.slopeType() == SlopeType.Vertical)
                {
                    if (a.EndPoint.y == b.StartPoint.y)
                    {
                        ret.StartPoint = a.StartPoint;
                        ret.EndPoint = b.EndPoint;
                        flg = true;
                    }
                    else if (b.EndPoint.y == a.StartPoint.y)
                    {
                        ret.StartPoint = b.StartPoint;
                        ret.EndPoint = a.EndPoint;
                        flg = true;
                    }
                    else if (b.EndPoint.y == a.EndPoint.y)
                    {
                        ret.StartPoint = a.StartPoint;
                        ret.EndPoint = b.StartPoint;
                        flg = true;
                    }
                    else if (b.StartPoint.y == a.StartPoint.y)
                    {
                        ret.StartPoint = a.EndPoint;
                        ret.EndPoint = b.EndPoint;
                        flg = true;
                    }
                }
            }
            if (flg)
            {
                // Larger ordinal wins: merging a WINDOW (0) with a DOOR (1) yields DOOR, and
                // anything merged with FULL (2) yields FULL.
                int ta = (int)a._windowType;
                int tb = (int)b._windowType;
                int t = Math.Max(ta, tb);
                ret.WindowType = (WindowTypes)t;
                ret._story = a._story;

                return ret;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Shifts both endpoints in place by the same offset dp, so length and direction are
        /// unchanged.
        /// </summary>
        public void move(Point2D dp)
        {
            mPoints[0].x += dp.x;
            mPoints[0].y += dp.y;
            mPoints[1].x += dp.x;
            mPoints[1].y += dp.y;
        }

        /// <summary>
        /// Builds a two-point glyph carrying this one's geometry, type, story data, view state and
        /// sign; endpoints are rebuilt through new Point2D, while the event delegate, listener and
        /// story-height array are shared with the original.
        /// </summary>
        public WindowGlyph copy()
        {
            WindowGlyph glyph = new WindowGlyph(2);
            glyph.mName = this.mName;
            glyph.mWeight = this.mWeight;
            glyph._bottom = this._bottom;
            glyph._top = this._top;
            glyph.mPoints[0] = new Point2D(this.mPoints[0]);
            glyph.mPoints[1] = new Point2D(this.mPoints[1]);
            glyph.pCount = this.pCount;
            glyph.bg = this.bg;
            glyph.showLine = this.showLine;
            glyph.showFace = this.showFace;

            glyph._story = _story;
            glyph._windowType = _windowType;
            glyph._listener = _listener;
            glyph._viewMode = _viewMode;
            glyph.sign = sign;
            glyph._storyHeight = _storyHeight;

            return glyph;
        }

        /// <summary>
        /// Chooses the colour scheme in draw; draw2 does not read it.
        /// </summary>
        public GlyphViewMode ViewMode
        {
            set
            {
                _viewMode = value;
            }
            get
            {
                return _viewMode;
            }
        }
        /// <summary>
        /// Euclidean length of start→end; draw and draw2 return early when it is zero, and the
        /// diagonal distance tests divide by it.
        /// </summary>
        public double Length
        {
            get
            {
                return (mPoints[1] - mPoints[0]).norm();
            }
        }

        /// <summary>
        /// Splits this window at p into two copies written to newWindows[0] (start to p) and
        /// newWindows[1] (p to end) and returns true; newWindows must have room for two entries. p
        /// must lie exactly on the line and strictly inside the segment; otherwise false is
        /// returned and newWindows is left untouched.
        /// </summary>
        public bool divide(Point2D p, WindowGlyph[] newWindows)
        {
            // The vertical case is tested first, so a zero-length segment lands here and is never
            // split, because no y lies strictly between equal ends.
            if (mPoints[0].x == mPoints[1].x)
            {
                if (mPoints[0].x == p.x)
                {
                    double st, ed;
                    if (mPoints[0].y < mPoints[1].y)
                    {
                        st = mPoints[0].y;
                        ed = mPoints[1].y;
                    }
                    else
                    {
                        st = mPoints[1].y;
                        ed = mPoints[0].y;
                    }
                    if (st < p.y && p.y < ed)
                    {
                        WindowGlyph t1 = this.copy();
                        // Only the end of the first copy and the start of the second change, so
                        // each keeps one original endpoint. Example: (0,0)–(0,1000) split at
                        // (0,400) gives (0,0)–(0,400) and (0,400)–(0,1000).
                        t1.EndPoint.y = p.y;
                        WindowGlyph t2 = this.copy();
                        t2.StartPoint.y = p.y;
                        newWindows[0] = t1;
                        newWindows[1] = t2;
                        return true;
                    }
                    return false;
                }

                return false;
            }
            else if (mPoints[0].y == mPoints[1].y)
            {
                if (mPoints[0].y == p.y)
                {
                    double st, ed;
                    if (mPoints[0].x < mPoints[1].x)
                    {
                        st = mPoints[0].x;
                        ed = mPoints[1].x;
                    }
                    else
                    {
                        st = mPoints[1].x;
                        ed = mPoints[0].x;
                    }
                    if (st < p.x && p.x < ed)
                    {
                        WindowGlyph t1 = this.copy();
                        t1.EndPoint.x = p.x;
                        WindowGlyph t2 = this.copy();
                        t2.StartPoint.x = p.x;
                        newWindows[0] = t1;
                        newWindows[1] = t2;
                        return true;
                    }
                    return false;
                }
                return false;
            }
            // Same cross-product distance from p to the line as in laped; p must also sit strictly
            // inside the endpoint box in both x and y.
            double dis = Math.Abs((this.EndPoint.x - this.StartPoint.x) * (this.StartPoint.y - p.y) - (this.StartPoint.x - p.x) * (this.EndPoint.y - this.StartPoint.y)) / this.Length;
            double minx = Math.Min(this.mPoints[0].x, this.mPoints[1].x);
            double maxx = Math.Max(this.mPoints[0].x, this.mPoints[1].x);
            double miny = Math.Min(this.mPoints[0].y, this.mPoints[1].y);
            double maxy = Math.Max(this.mPoints[0].y, this.mPoints[1].y);
            if ((dis == 0) && (minx < p.x && p.x < maxx) && ((miny < p.y) && (p.y < maxy)))
            {
                WindowGlyph t1 = this.copy();
                // Diagonal copies get a new Point2D built from p for each changed end rather than
                // having a single coordinate edited.
                t1.EndPoint = new Point2D(p);
                WindowGlyph t2 = this.copy();
                t2.StartPoint = new Point2D(p);
                newWindows[0] = t1;
                newWindows[1] = t2;
                return true;
            }
            return false;
        }
	}
}
