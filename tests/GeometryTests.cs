/*
 * Checks the Geometry library's polygon and line operations on axis-aligned shapes: area, bounds,
 * point containment, polygon difference, half-plane cuts, and line intersection with slope
 * classes.
 */
using System.Collections;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	public class GeometryTests
	{
		/// <summary>
		/// Builds an axis-aligned rectangle from its left, bottom, right and top edges, with
		/// corners in the order left-bottom, right-bottom, right-top, left-top.
		/// </summary>
		static Polygon2D Rect(double l, double b, double r, double t)
		{
			return new Polygon2D(new Point2D[] { new Point2D(l, b), new Point2D(r, b), new Point2D(r, t), new Point2D(l, t) });
		}

		[Fact]
		public void PolygonAreaBoundsAndContainment()
		{
			// The corners run in the opposite turning order to Rect. After standardForm the second
			// vertex has x 3000, so standardForm reorders the vertices.
			Polygon2D p = new Polygon2D(new Point2D[] { new Point2D(0, 0), new Point2D(0, 2000), new Point2D(3000, 2000), new Point2D(3000, 0) });
			Assert.Equal(6000000, p.area());
			p.standardForm();
			Assert.Equal(3000, p[1].x);
			// contain gives 1 for a point inside, 0 for a point on an edge (x 0 is the left side),
			// and -1 for a point outside.
			Assert.Equal(1, p.contain(new Point2D(100, 100)));
			Assert.Equal(0, p.contain(new Point2D(0, 100)));
			Assert.Equal(-1, p.contain(new Point2D(-1, 100)));
			Assert.Equal(2000, p.bounds().top());
		}

		[Fact]
		public void DifferenceCutsAPieceOutOfAnOutline()
		{
			ArrayList list = new ArrayList();
			// Return 0 with a single piece left. The outline has area 4000 × 3000 = 12,000,000,
			// and the overlap with the cutter is 2000 × 2000 = 4,000,000.
			Assert.Equal(0, Polygon2D.difference(Rect(0, 0, 4000, 3000), Rect(2000, 1000, 5000, 4000), ref list));
			Assert.Single(list);
			Assert.Equal(12000000 - 4000000, ((Polygon2D)list[0]).area(), 3);

			list = new ArrayList();
			// Return 1 when the cutter covers the whole outline.
			Assert.Equal(1, Polygon2D.difference(Rect(0, 0, 1000, 1000), Rect(-10, -10, 2000, 2000), ref list));
		}

		[Fact]
		public void CutsKeepTheChosenSide()
		{
			// Keeping the part below y 1500 leaves 2000 × 1500 = 3,000,000. Keeping the part right
			// of x 1500 leaves (2000 − 1500) × 3000 = 1,500,000.
			Assert.Equal(3000000, Rect(0, 0, 2000, 3000).horizontalCut(1500, "below").area(), 3);
			Assert.Equal(1500000, Rect(0, 0, 2000, 3000).verticalCut(1500, "right").area(), 3);
		}

		[Fact]
		public void LinesIntersectAndClassify()
		{
			Line2D h = new Line2D(new Point2D(0, 910), new Point2D(3640, 910));
			Line2D v = new Line2D(new Point2D(1820, 0), new Point2D(1820, 2730));
			// The horizontal line at y 910 crosses the vertical line at x 1820, so the crossing
			// point is (1820, 910).
			Point2D x = h.Intersect(v);
			Assert.Equal(1820, x.x, 6);
			Assert.Equal(910, x.y, 6);
			Assert.Equal(Line2D.SlopeType.Horizontal, h.slopeType());
			Assert.Equal(Line2D.SlopeType.Vertical, v.slopeType());
			Assert.Equal(Line2D.SlopeType.Diagonal, new Line2D(new Point2D(0, 0), new Point2D(1, 1)).slopeType());
		}
	}
}
