using System;
using System.Collections.Generic;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>Glyphs and model pieces as House uses them in its calculations.</summary>
	public class GlyphModelTests
	{
		static Point2D[] Box(double x0, double y0, double x1, double y1)
		{
			return new Point2D[] { new Point2D(x0, y0), new Point2D(x1, y0), new Point2D(x1, y1), new Point2D(x0, y1) };
		}

		static double Sum(List<RoofGlyph> faces)
		{
			double s = 0;
			foreach (RoofGlyph f in faces)
				s += f.Area;
			return s;
		}

		[Fact]
		public void GableRoofFacesCoverTheOutlineOutsideTheStoreyAbove()
		{
			House h = new House();
			h.roofSlope[0] = 4;
			h._outlines[0].Add(new OutLineGlyph(Box(0, 0, 10000, 8000)));
			foreach (bool ridgeAlongX in new bool[] { true, false })
			{
				List<RoofGlyph> faces = h.makeRoofGlyph(0, h.getMidPoints(0, ridgeAlongX), ridgeAlongX);
				Assert.Equal(2, faces.Count);
				foreach (RoofGlyph f in faces)
				{
					Assert.Equal(40.0, f.Area, 6);
					Assert.Equal(4f, f.Slope);
					Assert.Equal(RoofGlyph.RoofElementType.Normal, f.ElementType);
					// Each face reaches the ridge halfway across the outline.
					Assert.Contains(f.Vertex, p => ridgeAlongX ? p.y == 4000 : p.x == 5000);
				}
			}

			// An L: the wide wing (8 m deep) and the narrow one (4 m) get a ridge each.
			h._outlines[0][0] = new OutLineGlyph(new Point2D[] { new Point2D(0, 0), new Point2D(6000, 0),
				new Point2D(6000, 4000), new Point2D(3000, 4000), new Point2D(3000, 8000), new Point2D(0, 8000) });
			List<RoofGlyph> l = h.makeRoofGlyph(0, h.getMidPoints(0, true), true);
			Assert.Equal(4, l.Count);
			Assert.Equal(36.0, Sum(l), 6);

			// A second storey over the wide wing leaves only the narrow wing's faces.
			h._outlines[1].Add(new OutLineGlyph(Box(0, 0, 3000, 8000)));
			Assert.Equal(12.0, Sum(h.makeRoofGlyph(0, h.getMidPoints(0, true), true)), 6);
		}

		[Fact]
		public void StorageAreaIsTakenInSquareMillimetresAndItsHeightInMetres()
		{
			House h = new House();
			h.Stories = 1;
			h._storageLoad = 100;
			h._outlines[0].Add(new OutLineGlyph(Box(0, 0, 10000, 8000)));
			AccessoryGlyph storage = new AccessoryGlyph(Box(1000, 1000, 3000, 2000));
			storage.Type = AccessoryGlyph.AccessoryType.Storage;
			storage.StorageHeight = 1.05;
			h._accessories[0].Add(storage);

			CadTests.Call(h, "calStorage");
			CadTests.Call(h, "setArea");
			Assert.Equal(2.0, h.storageArea[0]);
			// Half of 2.1 m high counts half the floor area.
			Assert.Equal(1.0, h.storageAreaGen[0], 6);
			Assert.Equal(200.0, h.storageWeight[0], 6);
		}
	}
}
