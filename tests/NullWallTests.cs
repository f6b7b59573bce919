/*
 * Exercises House.setNullWall on small one-storey houses. Each test draws walls, braces, windows
 * and pillars into storey 0's lists, runs Build, and reads the per-line NullWall lists (x, y and
 * xy, each as _gen and _sen) to check strength along each axis, splitting, joined hanging walls
 * and opening reductions. The constructor runs TestData.Install before every test. The shared
 * collection keeps these tests from running beside tests that rewrite and reload the spec files.
 */
using System;
using System.Collections;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>Builds the wall segments as House does (setNullWall) from drawn walls, braces, windows and pillars.</summary>
	[Collection("spec files")]
	public class NullWallTests
	{
		/// <summary>
		/// Every wall here uses this WallInSpec entry, so expected strengths are written as
		/// multiples of its Strength, with lengths in millimetres turned to metres (910 gives
		/// 0.91).
		/// </summary>
		const string Plywood = "構造用合板(耐力壁仕様)";

		public NullWallTests()
		{
			TestData.Install();
		}

		static Point2D[] Pts(double x0, double y0, double x1, double y1)
		{
			return new Point2D[] { new Point2D(x0, y0), new Point2D(x1, y1) };
		}

		static WallInGlyph Wall(House h, double x0, double y0, double x1, double y1)
		{
			WallInGlyph w = new WallInGlyph(2, Pts(x0, y0, x1, y1));
			w.Spec = new WallInSpec(Plywood);
			w.IsValid = true;
			// NewHouse makes only storey 0, so every helper adds to index 0 of the house's lists.
			h._intWalls[0].Add(w);
			return w;
		}

		static void Pillars(House h, params double[] xy)
		{
			// xy is read as x,y pairs; an odd length throws on the last y read.
			for (int i = 0; i < xy.Length; i += 2)
				h._pillars[0].Add(new PillarGlyph(new Point2D(xy[i], xy[i + 1]), h));
		}

		static House NewHouse()
		{
			House h = new House();
			h.Stories = 1;
			h.storyHeight[0] = 2.7;
			return h;
		}

		static void Build(House h)
		{
			// makeEntityList is called before setNullWall; every test goes through this order.
			h.makeEntityList();
			h.setNullWall();
		}

		static ArrayList Line(ArrayList[] lists, int i)
		{
			// Returns the i-th line of storey 0 from a null-wall array; each line is an ArrayList
			// of NullWall pieces in drawn order.
			return (ArrayList)lists[0][i];
		}

		[Fact]
		public void SegmentsCarryStrengthOnTheirOwnAxisAndAShortRunLosesItsBoard()
		{
			House h = NewHouse();
			// The pillar at 910 cuts this 1820 wall into two 910 pieces, so each piece carries s ×
			// 0.91 on x and nothing on y.
			double s = Wall(h, 0, 0, 1820, 0).Spec.Strength;
			// This 300 run is the only wall on the second x line, and its Pw().x is asserted to be
			// 0: too short a run loses its board.
			Wall(h, 0, 910, 300, 910);
			Wall(h, 0, 0, 0, 910);
			Pillars(h, 0, 0, 910, 0, 1820, 0, 0, 910, 300, 910);
			Build(h);

			ArrayList x = Line(h._xNullWalls_gen, 0);
			Assert.Equal(2, x.Count);
			foreach (NullWall w in x)
			{
				Assert.Equal(s * 0.91, w.Pw().x, 6);
				Assert.Equal(0.0, w.Pw().y);
				Assert.True(w.IsBoardValid);
			}
			NullWall y = (NullWall)Line(h._yNullWalls_sen, 0)[0];
			Assert.Equal(0.0, y.Qww().x);
			Assert.Equal(s * 0.91, y.Qww().y, 6);
			Assert.Equal(0.0, ((NullWall)Line(h._xNullWalls_gen, 1)[0]).Pw().x);

			// The grade is set after Build and Pw() changes with it, so Pw() reads f_gen() on each
			// call rather than a stored value.
			h.PillarJointGrade_gen = PillarJointGradeEnum.IV;
			NullWall first = (NullWall)x[0];
			Assert.True(first.f_gen() < 1.0);
			Assert.Equal(s * first.f_gen() * 0.91, first.Pw().x, 6);
		}

		[Fact]
		public void DiagonalWallCountsOnBothAxesAndSplitsIntoPiecesThatSumToIt()
		{
			House h = NewHouse();
			// A 2000 × 1000 diagonal counts s × 2.0 on x and s × 1.0 on y, its projections in
			// metres.
			double s = Wall(h, 0, 0, 2000, 1000).Spec.Strength;
			Build(h);

			NullWall w = (NullWall)Line(h._xyNullWalls_gen, 0)[0];
			Assert.Equal(s * 2.0, w.Pw().x, 6);
			Assert.Equal(s * 1.0, w.Pw().y, 6);

			// With true, 500 is the y at which to cut: on y = x/2 that is the point (1000,500).
			// The pieces keep the original wall in wall2.
			ArrayList parts = w.split(500, true);
			NullWall a = (NullWall)parts[0], b = (NullWall)parts[1];
			Assert.True(a.startPoint.equals(w.startPoint) && b.endPoint.equals(w.endPoint));
			Assert.True(a.endPoint.equals(new Point2D(1000, 500)) && b.startPoint.equals(a.endPoint));
			Assert.Same(h._intWalls[0][0], b.wall2);
			// The x strengths of the pieces add up to the whole. b spans y 500 to 1000, so it
			// carries s × 0.5 on y.
			Assert.Equal(w.Pw().x, a.Pw().x + b.Pw().x, 6);
			Assert.Equal(s * 0.5, b.Pw().y, 6);
			Assert.True(a.IsConnect(b));
			// With false, 1500 is an x, so the far piece starts at (1500,750) and does not touch
			// a.
			Assert.False(a.IsConnect((NullWall)b.split(1500, false)[1]));
		}

		[Fact]
		public void HangingWallsJoinAndHaveNoGeneralStrengthWhileAWindowReducesThePreciseOne()
		{
			House h = NewHouse();
			// This hanging wall crosses three pillars yet ends up as one 1820 piece with no
			// general strength, while its precise Qww stays s × 1.82.
			Wall(h, 0, 0, 1820, 0).IsTarekabe = true;
			double s = Wall(h, 0, 910, 1820, 910).Spec.Strength;
			// The window covers the second half of the upper wall, so that line holds a solid
			// piece and a piece whose opening is this window.
			WindowGlyph window = new WindowGlyph(2, Pts(910, 910, 1820, 910));
			window.Bottom = 900;
			window.Top = 2000;
			h._windows[0].Add(window);
			Pillars(h, 0, 0, 910, 0, 1820, 0, 0, 910, 910, 910, 1820, 910);
			Build(h);

			NullWall hanging = (NullWall)Line(h._xNullWalls_gen, 0)[0];
			Assert.Single(Line(h._xNullWalls_gen, 0));
			Assert.Equal(1820.0, hanging.norm());
			Assert.True(hanging.IsTarekabe);
			Assert.Equal(0.0, hanging.Pw().norm());
			Assert.Equal(s * 1.82, ((NullWall)Line(h._xNullWalls_sen, 0)[0]).Qww().x, 6);

			ArrayList line = Line(h._xNullWalls_sen, 1);
			NullWall solid = (NullWall)line[0], opened = (NullWall)line[1];
			Assert.Same(window, opened.opening);
			Assert.Equal(0.0, ((NullWall)Line(h._xNullWalls_gen, 1)[1]).Pw().x);
			Assert.Equal(s * 0.91, solid.Qww().x, 6);
			Assert.InRange(opened.Qww().x, 0.01, solid.Qww().x * 0.9);
		}

		[Fact]
		public void BracesAreReducedOnlyInThePreciseValueWhateverTheGlobalMode()
		{
			House h = NewHouse();
			BraceGlyph brace = new BraceGlyph(2, Pts(0, 0, 910, 0));
			brace.Spec = new BraceSpec("筋かい鉄筋9φ");
			// Picks the index of the joint named 釘打ち; if no entry has that name, Joint keeps the
			// constructor's value.
			for (int i = 0; i < BraceJoint._specList.Count; i++)
				if (((BraceJoint)BraceJoint._specList[i]).Name == "釘打ち")
					brace.Joint = new BraceJoint(i);
			brace.IsValid = true;
			h._braces[0].Add(brace);
			Pillars(h, 0, 0, 910, 0);
			Build(h);

			NullWall gen = (NullWall)Line(h._xNullWalls_gen, 0)[0];
			NullWall sen = (NullWall)Line(h._xNullWalls_sen, 0)[0];
			// isGeneral is static and shared, so it is saved here and put back in finally even if
			// an assertion fails.
			bool kept = House.isGeneral;
			try
			{
				foreach (bool mode in new bool[] { true, false })
				{
					House.isGeneral = mode;
					// In both modes the general value stays the full brace strength × 0.91, and
					// only the precise value is reduced below 90 % of it.
					Assert.Equal(brace.Spec.Strength * 0.91, gen.Pw().x, 6);
					Assert.InRange(sen.Qww().x, 0.01, gen.Pw().x * 0.9);
					Assert.Equal(mode, House.isGeneral);
				}
			}
			finally
			{
				House.isGeneral = kept;
			}
			// Sign turns a segment number into letters: gen.Number gives A, and 27 gives the
			// two-letter AB.
			Assert.Equal("A", WallComposition.Sign(gen.Number));
			Assert.Equal("AB", WallComposition.Sign(27));
		}
	}
}
