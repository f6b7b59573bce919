/*
 * Holds a closed polygon as an array of Point2D vertices and offers area, bounds, point-in-polygon
 * tests, clipping against a horizontal or vertical line, GDI+ drawing and a difference between two
 * polygons. Vertices are read and changed in place through the indexer and the x/y accessors.
 * area, contain and the cut and difference loops treat the last vertex as joined back to the
 * first. The difference methods put both inputs into standard form, split every edge where it
 * meets the other polygon, and use contain to sort the pieces. They then chain the kept pieces end
 * to start into result polygons, and split the original with verticalCut and recurse when the
 * cutter lies wholly inside it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;


namespace Geometry
{
	/// <summary>
	/// A polygon is a fixed-size array of Point2D references. Its vertex count is set at
	/// construction and never changes, though the indexer can put other point objects into the
	/// slots.
	/// </summary>
	[Serializable]
	public class Polygon2D
	{
		#region Fields

		/// <summary>
		/// Vertex count. Every constructor sets it to the length of _points, and every vertex loop
		/// except the one in bounds runs up to it.
		/// </summary>
		protected int _n;
		/// <summary>
		/// Vertices in order: each entry joined to the next, plus the last joined to the first,
		/// gives the edges. Entries are references, so a point handed in through the indexer is
		/// shared with the caller.
		/// </summary>
		protected Point2D[] _points;
		protected double area3;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a polygons of a vertices, each from Point2D's parameterless constructor, to be
		/// filled in later through the indexer or setx/sety. A negative a makes the array
		/// allocation throw.
		/// </summary>
		public Polygon2D(int a) {
			_n = a;
			_points = new Point2D[_n];
			for (int i=0;i<_n;i++) {
				_points[i] = new Point2D();
			}
		}

		/// <summary>
		/// Builds each vertex with new Point2D(p[i]), so the stored objects are distinct from those
		/// in p. A null p throws on p.Length.
		/// </summary>
		public Polygon2D(Point2D[] p) {
			_n = p.Length;
			_points = new Point2D[_n];
			for (int i=0;i<_n;i++) {
				_points[i] = new Point2D(p[i]);
			}
		}

		/// <summary>
		/// Works like the array constructor but reads the count and the vertices through org's n()
		/// and indexer. The new vertex objects are distinct from org's.
		/// </summary>
		public Polygon2D(Polygon2D org) {
			_n = org.n();
			_points = new Point2D[_n];
			for (int i=0; i<_n; i++) {
				_points[i] = new Point2D(org[i]);
			}
		}

		#endregion

		#region Operations for Polygon2D
		// returns the number of Points
		public int n() {
			return _n;
		}

		/// <summary>
		/// The coordinate accessors index _points directly, so an index outside 0 to _n-1 throws
		/// IndexOutOfRangeException. They do not wrap around.
		/// </summary>
		public double x(int i) {
			return _points[i].x;
		}

		/// <summary>
		/// Writes into the stored point object, so any other holder of that same Point2D reference
		/// sees the change.
		/// </summary>
		public void setx(double v, int i) {
			_points[i].x = v;
		}

		public double y(int i) {
			return _points[i].y;
		}

		public void sety(double v, int i) {
			_points[i].y = v;
		}

		// indexer
		public Point2D this[int i] {
			// Stores the given reference itself rather than a new point, so the caller and this
			// polygon share it and later edits through either show in both.
			set {
				_points[i] = value;
			}

			// Returns the stored object, not a copy, so changing its x or y changes this polygon.
			get {
				return _points[i];
			}
		}

		// returns a rectangle circumscribing this Polygon2D
		public Rectangle2D bounds() {
			// calculate circumscribing rectangle
			double right = _points[0].x;
			// All four extremes, together with right above, start at vertex 0, so an empty polygon
			// throws here. The loop runs to _points.Length rather than _n; the constructors make
			// the two equal.
			double left = _points[0].x;
			double top = _points[0].y;
			double bottom = _points[0].y;
            for (int i = 1; i < _points.Length; i++)
            {
				// The else-if is enough because right never falls below left, so a point that
				// raises right cannot also lower left. For x values 3, 5, 1: right and left start
				// at 3, 5 raises right, and 1 lowers left.
				if (right < _points[i].x) {
					right = _points[i].x;
				} else if (left > _points[i].x) {
					left = _points[i].x;
				}
				
				if (top < _points[i].y) {
					top = _points[i].y;
				} else if (bottom > _points[i].y) {
					bottom = _points[i].y;
				}
			}
			
			// The arguments go in the order bottom, top, left, right. top holds the largest y,
			// which is the upward direction given the y flip in draw.
			return new Rectangle2D(bottom, top, left, right);
		}

		// returns the area
		public double area() {
			// Adds Point2D.outerProduct over each vertex and its successor, pairing the last
			// vertex with vertex 0, then halves the sum and returns its absolute value. The signed
			// sum is the same orientation test that standardForm uses.
			double outerPro = 0.0;
			for (int i=0;i<_n;i++) {
				int j = i+1;
				// Closing edge: the last vertex pairs with vertex 0. When _n is 1, j becomes 0 and
				// the single point pairs with itself.
				if (i==_n-1) {
					j = 0;
				}
				outerPro += Point2D.outerProduct(_points[i],_points[j]);
			}

			return Math.Abs(0.5*outerPro);
		}

		// converts Polygon2D to standard form( counter clockwise )
		public void standardForm() {
			// Computes the same signed sum as area. A negative sum triggers reversal; a zero or
			// positive sum leaves the order as it is.
			double outerPro = 0.0;
			for (int i=0;i<_n;i++) {
				int j = i+1;
				if (i==_n-1) {
					j = 0;
				}
				outerPro += Point2D.outerProduct(_points[i],_points[j]);
			}

			if (outerPro<0) {
				// The backup is needed because reversing in place would overwrite vertices before
				// they are read. With 4 vertices, index 3 must take the old index 0, which has
				// already been replaced by then.
				Point2D[] backup = new Point2D[_n];
				for (int i=0;i<_n;i++) {
					backup[i] = new Point2D(_points[i]);
				}
				// Only coordinates are copied back into the existing point objects. Each Point2D
				// instance stays in its array slot, and anything holding one of them sees its
				// coordinates change.
				for (int i=0;i<_n;i++) {
					_points[i].x = backup[_n-i-1].x;
					_points[i].y = backup[_n-i-1].y;
				}
			}
		}

		// returns center of Polygon2D( it is assumed to be convex)
		public Point2D center() {
			// Returns the mean of the vertex coordinates, not the area centroid, and the two
			// differ when vertices are spread unevenly. (0,0),(1,0),(2,0),(2,2),(0,2) gives (1,
			// 0.8), while the square they outline has its centroid at (1,1). With no vertices, 0/0
			// gives NaN for both coordinates.
			double x = 0, y = 0;
			for (int i=0;i<_n;i++) {
				x += this.x(i);
				y += this.y(i);
			}
			return new Point2D(x/_n, y/_n);
		}

		// tests if this Polygon2D contains a point
		// return value : 0 if on boundary, 1 if in, -1 if out
		public int contain(Point2D p) {
			// Counts crossings of a ray from p toward increasing x, and an odd count means inside.
			// For the square (0,0),(4,0),(4,4),(0,4) and p (1,2): the right edge meets y=2 at ix 4
			// > 1 and counts; the left edge meets it at 0 < 1 and does not; the horizontal edges
			// are skipped. cnt is 1, so the result is 1.
			int cnt = 0;
			double lx, ly, rx, ry;
			double x=p.x, y=p.y;

			for (int i=0;i<_n;i++) {
				lx = this.x(i); ly = this.y(i);
				if (i==_n-1) {
					rx = this.x(0); ry = this.y(0);
				} else {
					rx = this.x(i+1); ry = this.y(i+1);
				}
				// Non-horizontal edge. Horizontal edges take part only through the boundary check
				// at the end of the loop, never in the count.
				if (ly!=ry) {
					// p's height lies strictly between the edge's end heights. ix is the edge's x
					// at that height, because dry+dly equals ly-ry. For l (0,0), r (2,2) and y 1:
					// dly is -1, dry is -1, and ix is (-2+0)/-2 = 1.
					if ((ly<y && y<ry) || (ry<y && y<ly)) {
						double dly = ly-y;
						double dry = y-ry;
						double ix = (dly*rx+dry*lx)/(dry+dly);
						// Boundary hits rely on exact double equality, so a point off an edge by a
						// rounding error is reported as inside or outside rather than 0.
						if (x==ix) {
							return 0;
						} else if (x<ix) {
							cnt++;
						}
					} else if (ly==y && ly<ry) {
						if (x<lx) {
							cnt++;
						} else if (x==lx) {
							return 0;
						}
					} else if (ry==y && ry<ly) {
						if (x<rx) {
							cnt++;
						} else if (x==rx) {
							return 0;
						}
					} else if (ry==y && rx==x) {
						return 0;
					} else if (ly==y && lx==x) {
						return 0;
					}
				} else if (y==ly) {
					if ( (lx<=x && x<=rx) || (rx<=x && x<=lx))
						return 0;
				}
			}

			// An even number of crossings means outside (-1), an odd number means inside (1).
			if (cnt%2==0) {
				return -1;
			} else {
				return 1;
			}			
		}

		// tests if this Polygon2D intersects with the Point2D for use in difference
		// return value : true if intersects or on the border, false otherwise
		public bool intersects(Point2D p) {
			// Runs the same crossing count as contain and differs only in what it returns. Every
			// case where contain gives 0 or 1 gives true here, so the result equals contain(p) >=
			// 0.
			int cnt = 0;
			double lx, ly, rx, ry;
			double x=p.x, y=p.y;

			for (int i=0;i<_n;i++) {
				lx = this.x(i); ly = this.y(i);
				if (i==_n-1) {
					rx = this.x(0); ry = this.y(0);
				} else {
					rx = this.x(i+1); ry = this.y(i+1);
				}
				if (ly!=ry) {
					if ((ly<y && y<ry) || (ry<y && y<ly)) {
						double dly = ly-y;
						double dry = y-ry;
						double ix = (dly*rx+dry*lx)/(dry+dly);
						if (x==ix) {
							return true;
						} else if (x<ix) {
							cnt++;
						}
					} else if (ly==y && ly<ry) {
						if (x<lx) {
							cnt++;
						} else if (x==lx) {
							return true;
						}
					} else if (ry==y && ry<ly) {
						if (x<rx) {
							cnt++;
						} else if (x==rx) {
							return true;
						}
					} else if (ry==y && rx==x) {
						return true;
					} else if (ly==y && lx==x) {
						return true;
					}
				} else if (y==ly) {
					if ( (lx<=x && x<=rx) || (rx<=x && x<=lx))
						return true;
				}
			}

            return cnt % 2 != 0;
        }

		// cuts Polygon2D horizontaly(above or below from the location of reference point)
		// aboveOrbelow : "above" or "below"
		public Polygon2D horizontalCut(double level, string aboveOrbelow) {
			// Keeps the part at or below the line y = level when aboveOrbelow is exactly "below",
			// and the part at or above it otherwise. The walk starts at the first vertex strictly
			// on the kept side and visits all _n edges. For each edge it emits the point where the
			// edge crosses the line, then the edge's end vertex if that lies on the kept side, so
			// the start vertex is emitted last.
			ArrayList tmpPolygon2D = new ArrayList();
			int coFirst = -1;
			int c = 0;
			int d = 0;
			double newx;

			// calculate coordinate of the co-ordinate of reference point
            if (aboveOrbelow == "below")
            {
				// Any string other than "below" selects the above branch; the test is ordinal
				// string equality.
				for (int i=0;i<_n;i++) {
					if (_points[i].y<level) {
						coFirst = i;
						break;
					}
				}
			} else {
                for (int i = 0; i < _n; i++)
                {
					if (_points[i].y>level) {
						coFirst = i;
						break;
					}
				}
			}

			// When no vertex lies strictly on the kept side, including an empty polygon or one
			// lying entirely on the line, the method returns null instead of a polygon.
			if (coFirst==-1) {
				return null;
			}

			// One pass over _n edges starting at coFirst. c and d need at most one subtraction of
			// _n, because coFirst+I+1 is at most 2_n-1.
			for (int I=0;I<_n;I++) {
				c = coFirst+I;
				d = coFirst+I+1;

				if (c>_n-1) {
					c -= _n;
				} 
				if (d>_n-1) {
					d -= _n;
				}
				double x1 = _points[c].x;
				double y1 = _points[c].y;
				double x2 = _points[d].x;
				double y2 = _points[d].y;

				double a1 = y1-level;
				double a2 = y2-level;
				// A negative product means the end points lie strictly on opposite sides of the
				// line. A vertex exactly on the line gives 0, adds no crossing point, and is kept
				// by the inclusive test that follows.
				double a = a1*a2;
				if (a<0) {
					// Linear interpolation along the edge. y2-y1 cannot be zero here, since the
					// end points lie on opposite sides of the line.
					newx = x1+(x2-x1)*(level-y1)/(y2-y1);
					tmpPolygon2D.Add(new Point2D(newx,level));
				} 

                // For the square (0,0),(4,0),(4,4),(0,4) with level 2 and "below", the walk starts
                // at vertex 0 and outputs (4,0), (4,2), (0,2), (0,0).
                if (aboveOrbelow == "below")
                {
                    if (y2 <= level)
                    {
						tmpPolygon2D.Add(new Point2D(x2,y2));
					}
                } else if (y2 >= level)
                {
					tmpPolygon2D.Add(new Point2D(x2,y2));
				} 
			}

			// All kept points go into one vertex list. A boundary that crosses the line several
			// times therefore yields one polygon whose pieces are joined along the line. The
			// points in the result are new objects, not shared with this polygon.
			Point2D[] _tmpPolygon2D = new Point2D[tmpPolygon2D.Count];
			for (int i=0;i<tmpPolygon2D.Count;i++) {
				_tmpPolygon2D[i] = new Point2D((Point2D)tmpPolygon2D[i]);
			}
			return new Polygon2D(_tmpPolygon2D);						
		}

		// cuts Polygon2D vertically(left or right from the location of reference point)
		// leftOrright : "left" or "right"		
		public Polygon2D verticalCut(double level, string leftOrright) {
			// Mirrors horizontalCut with x in place of y. leftOrright exactly "left" keeps x <=
			// level; any other value keeps x >= level. Null comes back when no vertex lies
			// strictly on the kept side.
			ArrayList tmpPolygon2D = new ArrayList();
			int coFirst = -1;
			int c = 0;
			int d = 0;
			double newy;

			// calculate coordinate of the co-ordinate of reference point
            if (leftOrright == "left")
            {
				for (int i=0;i<_n;i++) {
					if (_points[i].x<level) {
						coFirst = i;
						break;
					}
				}
			} else {
                for (int i = 0; i < _n; i++)
                {
					if (_points[i].x>level) {
						coFirst = i;
						break;
					}
				}
			}

			if (coFirst==-1) {
				return null;
			}

			for (int I=0;I<_n;I++) {
				c = coFirst+I;
				d = coFirst+I+1;

				if (c>_n-1) {
					c -= _n;
				} 
				if (d>_n-1) {
					d -= _n;
				}
				double x1 = _points[c].x;
				double y1 = _points[c].y;
				double x2 = _points[d].x;
				double y2 = _points[d].y;

				double a1 = x1-level;
				double a2 = x2-level;
				double a = a1*a2;
				if (a<0) {
					// x2-x1 is nonzero because the end points lie on opposite sides of x = level.
					// From (0,0) to (4,2) at level 1, newy is 0+2*1/4 = 0.5.
					newy = y1+(y2-y1)*(level-x1)/(x2-x1);
					tmpPolygon2D.Add(new Point2D(level,newy));
				} 

                if (leftOrright == "left")
                {
                    if (x2 <= level)
                    {
						tmpPolygon2D.Add(new Point2D(x2,y2));
					}
                } else if (x2 >= level)
                {
					tmpPolygon2D.Add(new Point2D(x2,y2));
				} 
			}
			Point2D[] _tmpPolygon2D = new Point2D[tmpPolygon2D.Count];
			for (int i=0;i<tmpPolygon2D.Count;i++) {
				_tmpPolygon2D[i] = new Point2D((Point2D)tmpPolygon2D[i]);
			}
			return new Polygon2D(_tmpPolygon2D);						
		}
		#endregion

		#region Drawing Operation
		// draws Polygon2D( it is assumed to be 'standard form' )
		public void draw(Graphics g, double scale, int ox, int oy) {
			// Maps each vertex to device pixels as (scale*x + ox, oy - scale*y). y is negated so
			// that larger y draws higher, and rounding to integers happens before the offset is
			// added. With scale 10, vertex (1.26, 2) and origin (100, 200), the result is (113,
			// 180). The local array hides the field, hence this._points.
			Point[] _points = new Point[n()];
			for (int i=0;i<n();i++) {
				PointF tmp = new PointF((float) (scale*this._points[i].x), (float) (-scale * this._points[i].y));
				_points[i] = Point.Round(tmp);
				_points[i].X += ox;
				_points[i].Y += oy;
			}

			// Outlines the closed polygon with a 2-pixel blue pen; DrawPolygon joins the last
			// point back to the first.
			Pen curretPen = new Pen(new SolidBrush(Color.Blue), 2.0f);
			g.DrawPolygon(curretPen, _points);
		}

		/// <summary>
		/// Uses separate x and y scales and the caller's pen. DrawLines leaves the figure open, so
		/// no segment joins the last vertex to the first, and it needs at least two points.
		/// </summary>
		public void drawPolyLine(Graphics g, double xScale, double yScale, int ox, int oy, Pen pen) {
			Point[] _points = new Point[n()];
			for (int i=0;i<n();i++) {
				PointF tmp = new PointF((float) (xScale*this._points[i].x), (float) (-yScale * this._points[i].y));
				_points[i] = Point.Round(tmp);
				_points[i].X += ox;
				_points[i].Y += oy;
			}

			g.DrawLines(pen, _points);			
		}

		// fills the Polygon2D with Yellow( it is assumed to be 'standard form' )
		public void fill(Graphics g, double scale, int ox, int oy) {
			Point[] _points = new Point[n()];
			for (int i=0;i<n();i++) {
				PointF tmp = new PointF((float) (scale*this._points[i].x), (float) (-scale * this._points[i].y));
				_points[i] = Point.Round(tmp);
				_points[i].X += ox;
				_points[i].Y += oy;
			}

			// Winding fill mode paints every region with a nonzero winding number, so
			// self-overlapping parts are filled rather than left as holes.
			g.FillPolygon(Brushes.Yellow, _points, FillMode.Winding);
		}

		// fills the Polygon2D with the given brush
		public void fill(Graphics g, double scale, int ox, int oy, Brush brush) {
			Point[] _points = new Point[n()];
			for (int i=0;i<n();i++) {
				PointF tmp = new PointF((float) (scale*this._points[i].x), (float) (-scale * this._points[i].y));
				_points[i] = Point.Round(tmp);
				_points[i].X += ox;
				_points[i].Y += oy;
			}

			// This FillPolygon overload uses the default alternate fill mode, so overlapping parts
			// can be left unfilled, unlike the yellow overload above.
			g.FillPolygon(brush, _points);
		}

		/// <summary>
		/// Shifts every vertex by dp in place. Stored points may be shared through the indexer, so
		/// holders of those objects see them move too, and a Point2D stored in two slots is shifted
		/// twice.
		/// </summary>
		public void move(Point2D dp) {
			for (int i=0; i<_n; i++) {
				_points[i].x += dp.x;
				_points[i].y += dp.y;
			}
		}
		#endregion

		#region DifferenceBatch
		// returns the polygons generated by difference 
		// assumes cutter intersects boundary of this Polygon2D (the most general case)
		public static int difference(Polygon2D original, Polygon2D cutter, ref ArrayList list) {
			// convert to standard form
			original.standardForm();
			// Both inputs, including original on the line above, are reordered in place by
			// standardForm, so the caller's polygons may come back with reversed vertex order.
			// Results go into list, which is replaced by a new ArrayList. The method returns 1
			// when no polygon remains and 0 otherwise.
			cutter.standardForm();

			// For each pair of original edge i and cutter edge j, these grids hold the meeting
			// point and its two parameters. Otherwise they hold null and a flag: -1 for no
			// crossing, -2 when the two edges coincide end point for end point.
			Point2D[,] intersect = new Point2D[original.n(),cutter.n()];
			double[,] gammaArray  = new double[original.n(),cutter.n()];
			double[,] lambdaArray = new double[original.n(),cutter.n()];

			double lamda;
			double gamma;

			// Stays true only if no pair of edges meets at all. It is used at the end to recognise
			// a cutter lying wholly inside original.
			bool boundaryIntact = true;

			#region Intersect Check
			// check the intersection between original & cutter
			for (int i=0; i < original.n(); i++) {
				int _i = i+1;
				if (_i == original.n()) {
					_i = 0;
				}
				Point2D vectorL = original[_i] - original[i];

				for (int j=0; j < cutter.n(); j++) {
					int _j = j+1;
					if (_j == cutter.n()) {
						_j = 0;
					}
					Point2D vectorM = cutter[_j] - cutter[j];

					Point2D vectorZl = original[i] - cutter[j];
					Point2D vectorZm = cutter[j] - original[i];

					// A zero D means the two parameters cannot be solved for, so a flag is stored
					// instead.
					double D = Point2D.outerProduct(vectorL, vectorM);
					if (D == 0.0) {
						// Only an exact match of both end points in the same direction earns -2.
						// Other parallel pairs, even overlapping collinear ones, are recorded as
						// not crossing.
						if (original[i].equals(cutter[j]) && original[_i].equals(cutter[_j])) {
							gamma = lamda = -2.0;
						} else {
							gamma = lamda = -1.0;
						}
					} else {
						// gamma is the fraction along the original edge at which it meets the
						// cutter edge, as the meeting-point formula uses it. lamda is the matching
						// parameter for the cutter edge, used to order meeting points along that
						// edge.
						gamma  = Point2D.outerProduct(vectorM, vectorZl) / D;
						lamda = Point2D.outerProduct(vectorZm, vectorL) / D;
					}

					// Both parameters in [0,1], ends included, means the edges meet within their
					// lengths. A meeting at a shared vertex is therefore recorded once for each
					// pair of edges touching there.
					if (0 <= gamma && gamma <= 1 && 0 <= lamda && lamda <= 1) {
						intersect[i,j] = original[i] + gamma*vectorL;
						// Each array keeps the parameter of the same name.
						gammaArray[i,j] = gamma;
						lambdaArray[i,j] = lamda;
						boundaryIntact = false;
					} else {
						intersect[i,j] = null;
						gammaArray[i,j] = -1.0;
						lambdaArray[i,j] = -1.0;
						// The -2 flag arrives here because it fails the range test, and it is
						// written back over the -1 default.
						if (gamma == -2.0) {
							gammaArray[i,j]  = -2.0;
							lambdaArray[i,j] = -2.0;
						}
					}
				}
			}
			#endregion

			#region First Segment Marking
			// towardOrigin holds pieces of original's boundary outside cutter, towardCutter holds
			// pieces of cutter's boundary inside original, and border holds pieces lying on the
			// other polygon's boundary.
			ArrayList towardOrigin = new ArrayList();
			ArrayList towardCutter = new ArrayList();
			ArrayList border = new ArrayList();

			double gammaI;
			double gammaJ;

			Point2D segI;
			Point2D segJ;

			bool intersectEdge = false;

			// mark segments for each side of original
			for (int i=0; i<original.n(); i++) {
                // Reset for each original edge, because the coincidence flag applies only to the
                // edge being split.
                intersectEdge = false;
                // Parallel per-edge lists of fractions and their points, kept in step by every
                // insert, removal and swap.
                ArrayList gammaOrigin = new ArrayList();
                ArrayList gammaIntersect = new ArrayList();

				// discard irrelavent intersections
				for (int j=0; j<cutter.n(); j++) {
					if (gammaArray[i,j] == -2.0) {
						intersectEdge = true;
					}
					// Negative flags fail this test, so only real meeting points enter the lists.
					if (gammaArray[i,j] >= 0) {
						gammaOrigin.Add(gammaArray[i,j]);
						gammaIntersect.Add(intersect[i,j]);
					}
				}

				// sort elements of gammaOrigin and gammaIntersect map
				for (int j=0; j<gammaOrigin.Count-1; j++) {
					// Sorts the fractions in ascending order and drops exact duplicates in the
					// same pass; k advances only when nothing is removed. [0.7, 0.25, 0.25]
					// becomes [0.25, 0.7].
					for (int k=j+1; k<gammaOrigin.Count; ) {
						gammaI = (double) gammaOrigin[j];
						gammaJ = (double) gammaOrigin[k];
						segI = (Point2D) gammaIntersect[j];
						segJ = (Point2D) gammaIntersect[k];
						
						if(gammaJ == gammaI) {
							gammaOrigin.RemoveAt(k);
							gammaIntersect.RemoveAt(k);
						} else if (gammaJ<gammaI) {
							gammaOrigin[j] = gammaJ;
							gammaOrigin[k] = gammaI;
							gammaIntersect[j] = segJ;
							gammaIntersect[k] = segI;
							k++;
						} else {
							k++;
						}
					}
				}

				// if there is none check middle point
				if (gammaOrigin.Count == 0) {
					// Padding with fraction 0 at original[i] and fraction 1 at the next vertex
					// turns the sorted meeting points into a chain of sub-edges: [0.25, 0.7]
					// becomes [0, 0.25, 0.7, 1], which is three pieces. An edge that meets nothing
					// becomes one piece, and a meeting point at an end is not doubled.
					gammaOrigin.Insert(0, 0.0);
					gammaIntersect.Insert(0, original[i]);
				} else if (0.0 < (double) gammaOrigin[0]) {
					gammaOrigin.Insert(0, 0.0);
					gammaIntersect.Insert(0, original[i]);
				}

				if (1.0 > (double) gammaOrigin[gammaOrigin.Count-1]) {
					gammaOrigin.Add(1.0);
					int k = i+1;
					if (i == original.n()-1) {
						k = 0;
					}
					gammaIntersect.Add(original[k]);
				}

				// mark seg by checking the middle point
				for (int j=0; j<gammaOrigin.Count-1; j++) {
					// Each piece is sorted by its midpoint, which avoids its ends lying on
					// cutter's boundary. A piece outside cutter is kept for the result, one on
					// cutter's boundary goes to border, and one inside cutter is dropped.
					Point2D middle = 0.5*((Point2D)gammaIntersect[j]+(Point2D)gammaIntersect[j+1]);

					int iResult = cutter.contain(middle);
					// want seg inside cutter or edge
					if (intersectEdge) {
						border.Add(new Segment2D((Point2D)gammaIntersect[j],(Point2D)gammaIntersect[j+1]));
					} else if (iResult==-1) {
						towardOrigin.Add(new Segment2D((Point2D)gammaIntersect[j],(Point2D)gammaIntersect[j+1]));
					} else if (iResult==0) {
						border.Add(new Segment2D((Point2D)gammaIntersect[j],(Point2D)gammaIntersect[j+1]));
					}
				}
			}
			#endregion

			#region Second Segment Marking
			// Repeats the marking for cutter edges, with midpoints tested against original. Pieces
			// inside original become towardCutter, pieces on its boundary go to border, and pieces
			// outside it are dropped.
			for (int i = 0; i < cutter.n(); i++) {
                intersectEdge = false;
                ArrayList lambdaCutter  = new ArrayList();
                ArrayList lambdaIntersect  = new ArrayList();

				// discard irrelavent intersections
				for(int j = 0; j< original.n();j++) {
					// Column i of the grids gathers every original edge's meeting point with
					// cutter edge i, so these fractions run along cutter edge i.
					if (lambdaArray[j,i] == -2.0) {
						intersectEdge = true;
					}
					if (lambdaArray[j,i]>=0) {
						lambdaCutter.Add(lambdaArray[j,i]);
						lambdaIntersect.Add(intersect[j,i]);
					}
				}

				// sort elements of lambdaCutter and lambdaIntersect map
				for (int j=0; j<lambdaCutter.Count-1; j++) {
					for (int k=j+1; k<lambdaCutter.Count; ) {
						gammaI = (double) lambdaCutter[j];
						gammaJ = (double) lambdaCutter[k];
						segI = (Point2D) lambdaIntersect[j];
						segJ = (Point2D) lambdaIntersect[k];
						
						if(gammaJ == gammaI) {
							lambdaCutter.RemoveAt(k);
							lambdaIntersect.RemoveAt(k);
						} else if (gammaJ<gammaI) {
							lambdaCutter[j] = gammaJ;
							lambdaCutter[k] = gammaI;
							lambdaIntersect[j] = segJ;
							lambdaIntersect[k] = segI;
							k++;
						} else {
							k++;
						}
					}
				}

				// if there is none check middle point
				if (lambdaCutter.Count == 0) {
					lambdaCutter.Insert(0, 0.0);
					lambdaIntersect.Insert(0, cutter[i]);
				} else if (0.0 < (double) lambdaCutter[0]) {
					lambdaCutter.Insert(0, 0.0);
					lambdaIntersect.Insert(0, cutter[i]);
				}

				if (1.0 > (double) lambdaCutter[lambdaCutter.Count-1]) {
					lambdaCutter.Add(1.0);
					int k = i+1;
					if (i == cutter.n()-1) {
						k = 0;
					}
					lambdaIntersect.Add(cutter[k]);
				}

				// mark seg by checking the middle point
				for (int j=0; j<lambdaCutter.Count-1; j++) {
					Point2D middle = 0.5*((Point2D)lambdaIntersect[j]+(Point2D)lambdaIntersect[j+1]);

					int iResult = original.contain(middle);

					// want seg inside original or edge
					if (intersectEdge) {
						// Cutter pieces are stored end to start, opposite to cutter's vertex
						// order, so the connect step can walk them on from where original's pieces
						// end.
						border.Add(new Segment2D((Point2D)lambdaIntersect[j+1],(Point2D)lambdaIntersect[j]));
					} else if (iResult==1) {
						towardCutter.Add(new Segment2D((Point2D)lambdaIntersect[j+1],(Point2D)lambdaIntersect[j]));
					} else if (iResult==0) {
						border.Add(new Segment2D((Point2D)lambdaIntersect[j+1],(Point2D)lambdaIntersect[j]));
					}
				}
			}
			#endregion

            #region Check Duplicated SEG
            // Removes segments whose ends round to the same whole-number point, so a piece shorter
            // than about one unit on both axes disappears. (2.4, 5.0) to (1.6, 5.2) rounds to
            // (2,5) at both ends and is removed. Math.Round rounds halves to even, so 2.5 becomes
            // 2. After a removal, iSeg is set to -1 so the scan restarts at 0.
            int iSeg;
			Segment2D segment2D;
			for (iSeg=0; iSeg<towardOrigin.Count; iSeg++) {
				segment2D = (Segment2D) towardOrigin[iSeg];
				if (Math.Round(segment2D.Start.x,0) == Math.Round(segment2D.End.x,0) && 
					Math.Round(segment2D.Start.y,0) == Math.Round(segment2D.End.y,0)) {
					towardOrigin.RemoveAt(iSeg);
					iSeg = -1;
				}
			}
			for (iSeg=0; iSeg<towardCutter.Count; iSeg++) {
				segment2D = (Segment2D) towardCutter[iSeg];
				if (Math.Round(segment2D.Start.x,0) == Math.Round(segment2D.End.x,0) && 
					Math.Round(segment2D.Start.y,0) == Math.Round(segment2D.End.y,0)) {
					towardCutter.RemoveAt(iSeg);
					iSeg = -1;
				}
			}
			for (iSeg=0; iSeg<border.Count; iSeg++) {
				segment2D = (Segment2D) border[iSeg];
				if (Math.Round(segment2D.Start.x,0) == Math.Round(segment2D.End.x,0) && 
					Math.Round(segment2D.Start.y,0) == Math.Round(segment2D.End.y,0)) {
					border.RemoveAt(iSeg);
					iSeg = -1;
				}
			}
			#endregion

			#region Connect
			// The caller's list is replaced here, so an ArrayList passed in is not filled; only
			// the ref variable receives the result.
			list = new ArrayList();
			ArrayList towardX;
			ArrayList towardY;
			bool inSeg1 = true;

			// 'towardOrigin & cutter'
			while (towardOrigin.Count > 0) {
				// Each chain starts from an unused original piece and grows by appending a segment
				// whose start matches the chain's end, with coordinates compared after rounding to
				// whole numbers.
				ArrayList connect = new ArrayList();
				connect.Add(towardOrigin[0]);
				towardOrigin.RemoveAt(0);

				inSeg1 = true;

				while (true) {
					Segment2D tempCurrent = (Segment2D) connect[0];
					Segment2D tempLast = (Segment2D) connect[connect.Count-1];
                    // The chain is closed once its last end meets its first start. This is the
                    // inner loop's only exit.
                    if (Math.Round(tempLast.End.x, 0) == Math.Round(tempCurrent.Start.x, 0) &&
                        Math.Round(tempLast.End.y, 0) == Math.Round(tempCurrent.Start.y, 0))
                    {
                        break;
                    }
                    bool isConnected = false;
					// inSeg1 records which list the chain last switched to, and the other list is
					// tried first. The walk thus turns from original's pieces onto cutter's at
					// each meeting point, and only then tries the same list and then border.
					if (inSeg1) {
						towardX = towardCutter;
						towardY = towardOrigin;
					} else {
						towardX = towardOrigin;
						towardY = towardCutter;
					}
					for (int i=0; i<towardX.Count; i++) {
						Segment2D temp = (Segment2D) towardX[i];
                        if (Math.Round(tempLast.End.x, 0) == Math.Round(temp.Start.x, 0) &&
                            Math.Round(tempLast.End.y, 0) == Math.Round(temp.Start.y, 0))
                        {
							isConnected = true;
							inSeg1 = !inSeg1;
							connect.Add(temp);
							towardX.Remove(temp);

							break;
						}
					}

					if (!isConnected) {
						for (int i=0; i<towardY.Count; i++) {
							Segment2D temp = (Segment2D) towardY[i];
                            if (Math.Round(tempLast.End.x, 0) == Math.Round(temp.Start.x, 0) &&
                                Math.Round(tempLast.End.y, 0) == Math.Round(temp.Start.y, 0))
                            {
								isConnected = true;
								connect.Add(temp);
								towardY.Remove(temp);

								break;
							}
						}
					}

					if (!isConnected) {
						for (int i=0; i<border.Count; i++) {
							Segment2D temp = (Segment2D) border[i];
                            if (Math.Round(tempLast.End.x, 0) == Math.Round(temp.Start.x, 0) &&
                                Math.Round(tempLast.End.y, 0) == Math.Round(temp.Start.y, 0))
                            {
								isConnected = true;
								connect.Add(temp);
								border.Remove(temp);

								break;
							}
						}
					}
				}

				// Each chain becomes a polygon of its segments' start points in order; the indexer
				// stores those Point2D references directly.
				Polygon2D newPolygon2D = new Polygon2D(connect.Count);

				for (int i=0; i<connect.Count; i++) {
					newPolygon2D[i] = ((Segment2D) connect[i]).Start;
				}
				list.Add(newPolygon2D);
			}

			// 'towardCutter & border'
			while (towardCutter.Count > 0) {
				ArrayList connect = new ArrayList();
				connect.Add(towardCutter[0]);
				towardCutter.RemoveAt(0);
				while (true) {
					Segment2D tempCurrent = (Segment2D) connect[0];
					Segment2D tempLast = (Segment2D) connect[connect.Count-1];
                    if (Math.Round(tempLast.End.x, 0) == Math.Round(tempCurrent.Start.x, 0) &&
                        Math.Round(tempLast.End.y, 0) == Math.Round(tempCurrent.Start.y, 0))
                    {
                        break;
                    }
                    bool isConnected = false;
					for (int i=0; i<towardCutter.Count; i++) {
						Segment2D temp = (Segment2D) towardCutter[i];
                        if (Math.Round(tempLast.End.x, 0) == Math.Round(temp.Start.x, 0) &&
                            Math.Round(tempLast.End.y, 0) == Math.Round(temp.Start.y, 0))
                        {
							isConnected = true;
							inSeg1 = !inSeg1;
							connect.Add(temp);
							towardCutter.Remove(temp);
							break;
						}
					}

					if (!isConnected) {
						for (int i=0; i<border.Count; i++) {
							Segment2D temp = (Segment2D) border[i];
                            if (Math.Round(tempLast.End.x, 0) == Math.Round(temp.Start.x, 0) &&
                                Math.Round(tempLast.End.y, 0) == Math.Round(temp.Start.y, 0))
                            {
								isConnected = true;
								connect.Add(temp);
								border.Remove(temp);

								break;
							}
						}
					}
				}
	
				Polygon2D newPolygon2D = new Polygon2D(connect.Count);

				for (int i=0; i<connect.Count; i++) {
					newPolygon2D[i] = ((Segment2D) connect[i]).Start;
				}
				list.Add(newPolygon2D);				
			}

			// An empty list, as when original lies wholly inside cutter and all its pieces are
			// dropped, returns 1.
			if (list.Count == 0) {
				return 1;
			} else if (list.Count == 2) {
				// Two polygons with no edges meeting come from a cutter inside original: an
				// outline and a separate loop around the cutter. Instead, original is split at the
				// vertical line through cutter's first vertex, and each half is differenced again
				// so that its boundary along that line meets cutter. The results of both halves
				// replace the list.
				if (boundaryIntact) {
					list = new ArrayList();
					double cut = cutter[0].x;
					Polygon2D smallLeft = original.verticalCut(cut,"left");
					Polygon2D smallRight = original.verticalCut(cut,"right");

					ArrayList k1 = new ArrayList();
					ArrayList k2 = new ArrayList();
					difference(smallLeft, cutter, ref k1);
					difference(smallRight, cutter, ref k2);

					list.AddRange(k1);
					list.AddRange(k2);

					return 0;
				}
			}
			#endregion

			return 0;
		}

        /// <summary>
        /// Follows the same steps as difference, with three changes. Coinciding edges are flagged
        /// -3; the chaining compares ends with Point2D.Equals instead of whole-number rounding; and
        /// a chain that finds no continuation stops and is still emitted as a polygon. Removal of
        /// short segments still rounds to whole numbers, and the split for a cutter inside original
        /// recurses into difference.
        /// </summary>
        public static int difference2( Polygon2D original, Polygon2D cutter, ref ArrayList list )
        {
            // convert to standard form
            original.standardForm();
            cutter.standardForm();

            // The grids are sized original.n() by cutter.n(). An original with no vertices leaves
            // no pieces of its own, and every cutter piece then tests as outside it, so the method
            // returns 1.
            Point2D[,] intersect = new Point2D[original.n(), cutter.n()];
            double[,] gammaArray = new double[original.n(), cutter.n()];
            double[,] lambdaArray = new double[original.n(), cutter.n()];

            double lamda;
            double gamma;

            bool boundaryIntact = true;

            #region Intersect Check
            // check the intersection between original & cutter
            for ( int i = 0; i < original.n(); i++ )
            {
                int _i = i + 1;
                if ( _i == original.n() )
                {
                    _i = 0;
                }
                Point2D vectorL = original[_i] - original[i];

                for ( int j = 0; j < cutter.n(); j++ )
                {
                    int _j = j + 1;
                    if ( _j == cutter.n() )
                    {
                        _j = 0;
                    }
                    Point2D vectorM = cutter[_j] - cutter[j];

                    Point2D vectorZl = original[i] - cutter[j];
                    Point2D vectorZm = cutter[j] - original[i];

                    double D = Point2D.outerProduct( vectorL, vectorM );
                    if ( D == 0.0 )
                    {
                        if ( original[i].equals( cutter[j] ) && original[_i].equals( cutter[_j] ) )
                        {
                            // -3 marks an identical edge in this method. It only has to be
                            // negative, so the >= 0 filter skips it, and different from -1.
                            gamma = lamda = -3.0;
                        }
                        else
                        {
                            gamma = lamda = -1.0;
                        }
                    }
                    else
                    {
                        gamma = Point2D.outerProduct( vectorM, vectorZl ) / D;
                        lamda = Point2D.outerProduct( vectorZm, vectorL ) / D;
                    }

                    // A meeting at a shared vertex is found once for each pair of edges touching
                    // there. The sort removes repeats on one edge only when their fractions are
                    // exactly equal.
                    if ( 0 <= gamma && gamma <= 1 && 0 <= lamda && lamda <= 1 )
                    {
                        intersect[ i, j ] = original[ i ] + gamma * vectorL;
                        gammaArray[ i, j ] = gamma;
                        lambdaArray[ i, j ] = lamda;
                        boundaryIntact = false;
                    }
                    else
                    {
                        intersect[ i, j ] = null;
                        gammaArray[ i, j ] = -1.0;
                        lambdaArray[ i, j ] = -1.0;
                        if ( gamma == -3.0 )
                        {
                            gammaArray[ i, j ] = -3.0;
                            lambdaArray[ i, j ] = -3.0;
                        }
                    }
                }
            }
            #endregion

            #region First Segment Marking
            ArrayList towardOrigin = new ArrayList();
            ArrayList towardCutter = new ArrayList();
            ArrayList border = new ArrayList();

            double gammaI;
            double gammaJ;

            Point2D segI;
            Point2D segJ;

            bool intersectEdge = false;

            // mark segments for each side of original
            for ( int i = 0; i < original.n(); i++ )
            {
                intersectEdge = false;
                ArrayList gammaOrigin = new ArrayList();
                ArrayList gammaIntersect = new ArrayList();

                // discard irrelavent intersections
                for ( int j = 0; j < cutter.n(); j++ )
                {
                    // Any cutter edge matching this original edge sends every piece of it to
                    // border, whatever contain reports for its midpoints.
                    if ( gammaArray[ i, j ] == -3.0 )
                    {
                        intersectEdge = true;
                    }
                    if ( gammaArray[ i, j ] >= 0 )
                    {
                        gammaOrigin.Add( gammaArray[ i, j ] );
                        gammaIntersect.Add( intersect[ i, j ] );
                    }
                }

                // sort elements of gammaOrigin and gammaIntersect map
                for ( int j = 0; j < gammaOrigin.Count - 1; j++ )
                {
                    for ( int k = j + 1; k < gammaOrigin.Count; )
                    {
                        gammaI = ( double ) gammaOrigin[ j ];
                        gammaJ = ( double ) gammaOrigin[ k ];
                        segI = ( Point2D ) gammaIntersect[ j ];
                        segJ = ( Point2D ) gammaIntersect[ k ];

                        if ( gammaJ == gammaI )
                        {
                            gammaOrigin.RemoveAt( k );
                            gammaIntersect.RemoveAt( k );
                        }
                        else if ( gammaJ < gammaI )
                        {
                            gammaOrigin[ j ] = gammaJ;
                            gammaOrigin[ k ] = gammaI;
                            gammaIntersect[ j ] = segJ;
                            gammaIntersect[ k ] = segI;
                            k++;
                        }
                        else
                        {
                            k++;
                        }
                    }
                }

                // if there is none check middle point
                if ( gammaOrigin.Count == 0 )
                {
                    gammaOrigin.Insert( 0, 0.0 );
                    gammaIntersect.Insert( 0, original[ i ] );
                }
                else if ( 0.0 < ( double ) gammaOrigin[ 0 ] )
                {
                    gammaOrigin.Insert( 0, 0.0 );
                    gammaIntersect.Insert( 0, original[ i ] );
                }

                // The end fraction 1 is appended unless a meeting point already sits exactly at
                // the edge's far vertex.
                if ( 1.0 > ( double ) gammaOrigin[gammaOrigin.Count - 1] )
                {
                    gammaOrigin.Add( 1.0 );
                    int k = i + 1;
                    if ( i == original.n() - 1 )
                    {
                        k = 0;
                    }
                    gammaIntersect.Add( original[ k ] );
                }

                // mark seg by checking the middle point
                for ( int j = 0; j < gammaOrigin.Count - 1; j++ )
                {
                    // A piece whose midpoint lies inside cutter (contain returns 1) is not stored
                    // anywhere, which is what removes the cut-away part of original's boundary.
                    Point2D middle = 0.5 * ( ( Point2D ) gammaIntersect[ j ] + ( Point2D ) gammaIntersect[ j + 1 ] );

                    int iResult = cutter.contain( middle );
                    // want seg inside cutter or edge
                    if ( intersectEdge )
                    {
                        border.Add( new Segment2D( ( Point2D ) gammaIntersect[ j ], ( Point2D ) gammaIntersect[ j + 1 ] ) );
                    }
                    else if ( iResult == -1 )
                    {
                        towardOrigin.Add( new Segment2D( ( Point2D ) gammaIntersect[ j ], ( Point2D ) gammaIntersect[ j + 1 ] ) );
                    }
                    else if ( iResult == 0 )
                    {
                        border.Add( new Segment2D( ( Point2D ) gammaIntersect[ j ], ( Point2D ) gammaIntersect[ j + 1 ] ) );
                    }
                }
            }
            #endregion

            #region Second Segment Marking
            for ( int i = 0; i < cutter.n(); i++ )
            {
                intersectEdge = false;
                ArrayList lambdaCutter = new ArrayList();
                ArrayList lambdaIntersect = new ArrayList();

                // discard irrelavent intersections
                for ( int j = 0; j < original.n(); j++ )
                {
                    // Reads the flag from the column for cutter edge i, so coincidence is seen
                    // from either polygon's side.
                    if ( lambdaArray[ j, i ] == -3.0 )
                    {
                        intersectEdge = true;
                    }
                    if ( lambdaArray[ j, i ] >= 0 )
                    {
                        lambdaCutter.Add( lambdaArray[ j, i ] );
                        lambdaIntersect.Add( intersect[ j, i ] );
                    }
                }

                // sort elements of lambdaCutter and lambdaIntersect map
                for ( int j = 0; j < lambdaCutter.Count - 1; j++ )
                {
                    for ( int k = j + 1; k < lambdaCutter.Count; )
                    {
                        gammaI = ( double ) lambdaCutter[ j ];
                        gammaJ = ( double ) lambdaCutter[ k ];
                        segI = ( Point2D ) lambdaIntersect[ j ];
                        segJ = ( Point2D ) lambdaIntersect[ k ];

                        if ( gammaJ == gammaI )
                        {
                            lambdaCutter.RemoveAt( k );
                            lambdaIntersect.RemoveAt( k );
                        }
                        else if ( gammaJ < gammaI )
                        {
                            lambdaCutter[ j ] = gammaJ;
                            lambdaCutter[ k ] = gammaI;
                            lambdaIntersect[ j ] = segJ;
                            lambdaIntersect[ k ] = segI;
                            k++;
                        }
                        else
                        {
                            k++;
                        }
                    }
                }

                // if there is none check middle point
                if ( lambdaCutter.Count == 0 )
                {
                    lambdaCutter.Insert( 0, 0.0 );
                    lambdaIntersect.Insert( 0, cutter[ i ] );
                }
                else if ( 0.0 < ( double ) lambdaCutter[ 0 ] )
                {
                    lambdaCutter.Insert( 0, 0.0 );
                    lambdaIntersect.Insert( 0, cutter[ i ] );
                }

                if ( 1.0 > ( double ) lambdaCutter[lambdaCutter.Count - 1] )
                {
                    lambdaCutter.Add( 1.0 );
                    int k = i + 1;
                    if ( i == cutter.n() - 1 )
                    {
                        k = 0;
                    }
                    lambdaIntersect.Add( cutter[ k ] );
                }

                // mark seg by checking the middle point
                for ( int j = 0; j < lambdaCutter.Count - 1; j++ )
                {
                    Point2D middle = 0.5 * ( ( Point2D ) lambdaIntersect[ j ] + ( Point2D ) lambdaIntersect[ j + 1 ] );

                    // Cutter pieces outside original (contain returns -1) are dropped, since they
                    // bound nothing in the result.
                    int iResult = original.contain( middle );

                    // want seg inside original or edge
                    if ( intersectEdge )
                    {
                        border.Add( new Segment2D( ( Point2D ) lambdaIntersect[ j + 1 ], ( Point2D ) lambdaIntersect[ j ] ) );
                    }
                    else if ( iResult == 1 )
                    {
                        towardCutter.Add( new Segment2D( ( Point2D ) lambdaIntersect[ j + 1 ], ( Point2D ) lambdaIntersect[ j ] ) );
                    }
                    else if ( iResult == 0 )
                    {
                        border.Add( new Segment2D( ( Point2D ) lambdaIntersect[ j + 1 ], ( Point2D ) lambdaIntersect[ j ] ) );
                    }
                }
            }
            #endregion

            #region Connect
            // As in difference, the ref variable gets a fresh list and any list passed in is left
            // unfilled.
            list = new ArrayList();
            ArrayList towardX;
            ArrayList towardY;
            bool inSeg1 = true;

            // 'towardOrigin & cutter'
            while ( towardOrigin.Count > 0 )
            {
                ArrayList connect = new ArrayList();
                connect.Add( towardOrigin[ 0 ] );
                towardOrigin.RemoveAt( 0 );

                inSeg1 = true;

                while ( true )
                {
                    Segment2D tempCurrent = ( Segment2D ) connect[ 0 ];
                    Segment2D tempLast = ( Segment2D ) connect[connect.Count - 1];
                    // Ends must match as Point2D.Equals defines it, instead of after rounding to
                    // whole numbers.
                    if ( tempLast.End.Equals( tempCurrent.Start ) )
                    {
                        break;
                    }
                    bool isConnected = false;
                    if ( inSeg1 )
                    {
                        towardX = towardCutter;
                        towardY = towardOrigin;
                    }
                    else
                    {
                        towardX = towardOrigin;
                        towardY = towardCutter;
                    }
                    for ( int i = 0; i < towardX.Count; i++ )
                    {
                        Segment2D temp = ( Segment2D ) towardX[ i ];
                        if ( tempLast.End.Equals( temp.Start ) )
                        {
                            isConnected = true;
                            inSeg1 = !inSeg1;
                            connect.Add( temp );
                            towardX.Remove( temp );

                            break;
                        }
                    }

                    if ( !isConnected )
                    {
                        for ( int i = 0; i < towardY.Count; i++ )
                        {
                            Segment2D temp = ( Segment2D ) towardY[ i ];
                            if ( tempLast.End.Equals( temp.Start ) )
                            {
                                isConnected = true;
                                connect.Add( temp );
                                towardY.Remove( temp );

                                break;
                            }
                        }
                    }

                    if ( !isConnected )
                    {
                        for ( int i = 0; i < border.Count; i++ )
                        {
                            Segment2D temp = ( Segment2D ) border[ i ];
                            if ( tempLast.End.Equals( temp.Start ) )
                            {
                                isConnected = true;
                                connect.Add( temp );
                                border.Remove( temp );

                                break;
                            }
                        }
                    }

                    // With no continuation, the chain stops open and its start points still become
                    // a polygon.
                    if ( !isConnected )
                    {
                        break;
                    }
                }

                // An open chain gives a polygon whose last vertex does not meet its first; its
                // vertices are the segment starts in order.
                Polygon2D newPolygon2D = new Polygon2D( connect.Count );

                for ( int i = 0; i < connect.Count; i++ )
                {
                    newPolygon2D[ i ] = ( ( Segment2D ) connect[ i ] ).Start;
                }
                list.Add( newPolygon2D );
            }

            // 'towardCutter & border'
            while ( towardCutter.Count > 0 )
            {
                ArrayList connect = new ArrayList();
                connect.Add( towardCutter[ 0 ] );
                towardCutter.RemoveAt( 0 );
                while ( true )
                {
                    Segment2D tempCurrent = ( Segment2D ) connect[ 0 ];
                    Segment2D tempLast = ( Segment2D ) connect[connect.Count - 1];
                    if ( tempLast.End.Equals( tempCurrent.Start ) )
                    {
                        break;
                    }
                    bool isConnected = false;
                    for ( int i = 0; i < towardCutter.Count; i++ )
                    {
                        Segment2D temp = ( Segment2D ) towardCutter[ i ];
                        if ( tempLast.End.Equals( temp.Start ) )
                        {
                            isConnected = true;
                            inSeg1 = !inSeg1;
                            connect.Add( temp );
                            towardCutter.Remove( temp );
                            break;
                        }
                    }

                    if ( !isConnected )
                    {
                        for ( int i = 0; i < border.Count; i++ )
                        {
                            Segment2D temp = ( Segment2D ) border[ i ];
                            if ( tempLast.End.Equals( temp.Start ) )
                            {
                                isConnected = true;
                                connect.Add( temp );
                                border.Remove( temp );

                                break;
                            }
                        }
                    }

                    if ( !isConnected )
                    {
                        break;
                    }
                }

                Polygon2D newPolygon2D = new Polygon2D( connect.Count );

                for ( int i = 0; i < connect.Count; i++ )
                {
                    newPolygon2D[ i ] = ( ( Segment2D ) connect[ i ] ).Start;
                }
                list.Add( newPolygon2D );
            }

            // Return codes match difference: 1 when no polygon remains, 0 otherwise.
            if ( list.Count == 0 )
            {
                return 1;
            }
            else if ( list.Count == 2 )
            {
                if ( boundaryIntact )
                {
                    list = new ArrayList();
                    double cut = cutter[ 0 ].x;
                    Polygon2D smallLeft = original.verticalCut( cut, "left" );
                    Polygon2D smallRight = original.verticalCut( cut, "right" );
                    ArrayList k1 = new ArrayList();
                    ArrayList k2 = new ArrayList();
                    // The halves go through difference, so this recursive step uses the -2 flag
                    // and rounded end matching.
                    difference( smallLeft, cutter, ref k1 );
                    difference( smallRight, cutter, ref  k2 );

                    list.AddRange( k1 );
                    list.AddRange( k2 );

                    return 0;
                }
            }
            #endregion

            return 0;
        }
        #endregion
    }
}
