using System;
using System.Collections;
using System.IO;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// A two-storey house made as the program makes it (glyphs put into House.Entity of their level
	/// with what the drawing tools and info panels give them), diagnosed through House.calc.
	/// </summary>
	[Collection("spec files")]
	public class HouseCalcTests
	{
		const string Plywood = "構造用合板(耐力壁仕様)";
		const string Gypsum = "石膏ボード張り";
		const string Brace30 = "筋かい木材30×90(BP)";

		public HouseCalcTests()
		{
			TestData.Install();
		}

		static Point2D[] Pts(params double[] xy)
		{
			Point2D[] p = new Point2D[xy.Length / 2];
			for (int i = 0; i < p.Length; i++)
				p[i] = new Point2D(xy[2 * i], xy[2 * i + 1]);
			return p;
		}

		static void OuterWall(House h, int s, double x0, double y0, double x1, double y1)
		{
			WallOutGlyph w = new WallOutGlyph(2, Pts(x0, y0, x1, y1));
			w.Spec = new WallOutSpec(Plywood);
			h.Entity(s, House.GlyphType.WALLOUT).Add(w);
		}

		static void InnerWall(House h, int s, double x0, double y0, double x1, double y1)
		{
			WallInGlyph w = new WallInGlyph(2, Pts(x0, y0, x1, y1));
			w.Spec = new WallInSpec(Gypsum);
			h.Entity(s, House.GlyphType.WALLIN).Add(w);
		}

		static void Floor(House h, int level, double x0, double x1)
		{
			FloorGlyph floor = new FloorGlyph(Pts(x0, 0, x1, 0, x1, 5460, x0, 5460));
			floor.Spec = new FloorSpec("構造用合板24mm根太なし直張り四周釘打ち");
			h.Entity(level, House.GlyphType.FLOOR).Add(floor);
		}

		/// <summary>
		/// 1F 7280 × 5460 and 2F 5460 × 5460 over its west part, pillars on every 1820 node. Plywood
		/// outer walls, drawn pillar to pillar on the south side, where a 1820 window lies over the
		/// wall from 1820 to 3640; on the 1F line x = 3640 a gypsum wall and a brace. F1 floors, a
		/// 4-sun roof over the uncovered part of each storey. Site and building data as the house data
		/// dialog gives them (heavy house, Z 0.9, soil class 2).
		/// </summary>
		internal static House TwoStoreyHouse()
		{
			House h = new House();
			h.Module = 910;
			h.Stories = 2;
			h.OnStoryChange();
			h.storyHeight[0] = 2.9;
			h.storyHeight[1] = 2.8;
			h.MaxHeight = 7.2;
			h.EavesHeight = 5.9;
			h.classOfSoil = 2;
			h.FactorZ = 0.9;
			h.WeightRank = 1;

			double[] width = { 7280, 5460 };
			double d = 5460;
			for (int s = 0; s < 2; s++)
			{
				double w = width[s];
				h.Entity(s, House.GlyphType.OUTLINE).Add(new OutLineGlyph(Pts(0, 0, w, 0, w, d, 0, d)));
				double eaves = s == 0 ? width[1] : 0;
				RoofGlyph roof = new RoofGlyph(Pts(eaves, 0, w, 0, w, d, eaves, d));
				roof.ElementType = RoofGlyph.RoofElementType.Normal;
				roof.Slope = 4;
				h.Entity(s + 1, House.GlyphType.ROOF).Add(roof);
				OuterWall(h, s, 0, 0, 1820, 0);
				OuterWall(h, s, 1820, 0, 3640, 0);
				OuterWall(h, s, 3640, 0, w, 0);
				OuterWall(h, s, w, 0, w, d);
				OuterWall(h, s, w, d, 0, d);
				OuterWall(h, s, 0, d, 0, 0);
				WindowGlyph window = new WindowGlyph(2, Pts(1820, 0, 3640, 0));
				window.WindowType = WindowGlyph.WindowTypes.WINDOW;
				window.Story = s;
				window.StoryHeight = h.storyHeight;
				window.Bottom = 900;
				window.Top = 2000;
				h.Entity(s, House.GlyphType.WINDOW).Add(window);
				for (double x = 0; x <= w; x += 1820)
					for (double y = 0; y <= d; y += 1820)
					{
						PillarGlyph p = new PillarGlyph(new Point2D(x, y), h);
						p.Story = s;
						h.Entity(s, House.GlyphType.PILLAR).Add(p);
					}
			}
			// floors: the rooms of each storey on its own level, the diaphragm under each roof one level up
			Floor(h, 0, 0, 3640);
			Floor(h, 0, 3640, 7280);
			Floor(h, 1, 0, 5460);
			Floor(h, 1, 5460, 7280);
			Floor(h, 2, 0, 5460);
			InnerWall(h, 0, 3640, 0, 3640, 5460);
			BraceGlyph brace = new BraceGlyph(2, Pts(3640, 1820, 3640, 3640));
			brace.Spec = new BraceSpec(Brace30);
			brace.Joint = new BraceJoint(0);
			h.Entity(0, House.GlyphType.BRACE).Add(brace);
			return h;
		}

		static double Outer { get { return new WallOutSpec(Plywood).Strength; } }

		static double Inner { get { return new WallInSpec(Gypsum).Strength; } }

		[Fact]
		public void GeneralMethodFollowsFromTheTableTheWallsAndTheWindow()
		{
			House h = TwoStoreyHouse();
			h.calc();

			// 略算: heavy house of two storeys, 1.06 Z on the 1F and 0.53 Z on the 2F per m2 of floor
			Assert.Equal(new double[] { 39.75, 29.81 }, new double[] { h.Area[0], h.Area[1] });
			Assert.Equal(1.06 * 0.9 * 39.75, h.Qr_gen[0], 9);
			Assert.Equal(0.53 * 0.9 * 29.81, h.Qr_gen[1], 9);

			// full walls only: the south line loses the window span; the brace counts at its own value
			double brace = new BraceSpec(Brace30).Strength;
			Assert.Equal(Outer * (7.28 + 5.46), h.Pw[0].x, 9);
			Assert.Equal(Outer * (5.46 + 3.64), h.Pw[1].x, 9);
			Assert.Equal(Outer * 2 * 5.46 + Inner * 5.46 + brace * 1.82, h.Pw[0].y, 9);
			Assert.Equal(Outer * 2 * 5.46, h.Pw[1].y, 9);
			for (int i = 0; i < 2; i++)
			{
				// method 0: the window over a wall adds 0.6 kN/m, and P = Pw + Pe
				Assert.Equal(0.6 * 1.82, h.Pe[i].x, 9);
				Assert.Equal(0.0, h.Pe[i].y);
				Assert.True((h.Pw[i] + h.Pe[i]).equals(h.P[i]));
				// each edge zone holds its share, so eKfl = 1 and Pd = D·P
				foreach (double ratio in new double[] { h.northPQratio[i], h.southPQratio[i], h.eastPQratio[i], h.westPQratio[i] })
					Assert.True(ratio >= 1.0, "PQ ratio " + ratio);
				Assert.True(h.E[i].equals(new Point2D(1, 1)));
				Assert.True((h.D * h.P[i]).equals(h.Pd[i]));
			}
			double least = Math.Min(Math.Min(h.Pd[0].x / h.Qr_gen[0], h.Pd[0].y / h.Qr_gen[0]), Math.Min(h.Pd[1].x / h.Qr_gen[1], h.Pd[1].y / h.Qr_gen[1]));
			Assert.Equal(least, h.TotalJudgeValue_gen, 12);
			Assert.InRange(least, 1.5, 2.0);
			Assert.Equal("倒壊しない", h.TotalJudgeString_gen);

			// a very heavy house in Z 1.0 asks 1.41 per m2 of the 1F and falls into the next band
			h.WeightRank = 2;
			h.FactorZ = 1.0;
			h.calc();
			Assert.Equal(1.41 * 39.75, h.Qr_gen[0], 9);
			Assert.InRange(h.TotalJudgeValue_gen, 1.0, 1.5);
			Assert.Equal("一応倒壊しない", h.TotalJudgeString_gen);
		}

		[Fact]
		public void PreciseMethodFollowsFromTheWeightsTheWallsAndTheEccentricity()
		{
			House h = TwoStoreyHouse();
			h.calc();

			// T = 0.03 H with H the mean of the eaves and top heights; under Tc 0.6 (soil 2) Rt = 1
			double t = 0.03 * (7.2 + 5.9) / 2;
			Assert.Equal(t, h.firstPeriod, 9);
			Assert.Equal(1.0, h.Rt);
			// the 2F carries at least its roof: 1.3 kN/m2 (heavy) on the slope of a 4-sun pitch
			Assert.True(h.Wi_sen[1] >= 5.46 * 5.46 * 1.3 * Math.Sqrt(1.16) - 1e-9, "Wi " + h.Wi_sen[1]);
			double a = h.Wi_sen[1] / h.Wi_sen[0];
			Assert.InRange(a, 0.1, 0.9);
			double[] ai = { 1.0, 1 + (1 / Math.Sqrt(a) - a) * 2 * t / (1 + 3 * t) };
			for (int i = 0; i < 2; i++)
			{
				Assert.Equal(ai[i], h.Ai_sen[i], 9);
				Assert.Equal(0.9 * ai[i] * 0.2 * h.Wi_sen[i], h.Qr_sen[i], 9);
			}

			// Qw, Sw: Σ of base value × length; the window span keeps Ko = r / (3 − 2r),
			// r = 1 / (1 + √(A0 / (H·L))) with A0 = 1.82 × 1.1 m2
			double[] ko = new double[2];
			for (int i = 0; i < 2; i++)
			{
				double r = 1 / (1 + Math.Sqrt(1.82 * 1.1 / (h.storyHeight[i] * 1.82)));
				ko[i] = r / (3 - 2 * r);
			}
			WallOutSpec outer = new WallOutSpec(Plywood);
			Assert.Equal(outer.Strength * (7.28 + 5.46 + ko[0] * 1.82), h.Qw_sen[0].x, 9);
			Assert.Equal(outer.Strength * (5.46 + 3.64 + ko[1] * 1.82), h.Qw_sen[1].x, 9);
			Assert.Equal(outer.Rigidity * (5.46 + 3.64 + ko[1] * 1.82), h.Sw_sen[1].x, 9);
			Assert.Equal(outer.Rigidity * 2 * 5.46, h.Sw_sen[1].y, 9);
			Assert.Equal(h.Pw[0].y, h.Qw_sen[0].y, 9);

			// no storey is soft or eccentric: Fs = Fe = 1 and judge = Qw / Qr
			for (int i = 0; i < 2; i++)
			{
				Assert.True(h.Re_sen[i].x < 0.15 && h.Re_sen[i].y < 0.15);
				Assert.True(h.Fs_sen[i].equals(new Point2D(1, 1)) && h.Fe_sen[i].equals(new Point2D(1, 1)));
				Assert.Equal(h.Qw_sen[i].x / h.Qr_sen[i], h.judge_sen[i].x, 12);
				Assert.Equal(h.Qw_sen[i].y / h.Qr_sen[i], h.judge_sen[i].y, 12);
			}

			// without its north wall the 2F resists x only on the south line: Re ≥ 0.6 gives the last
			// Fe of the band of floor magnification ≥ 1 (F1, 4.0)
			h._extWalls[1].RemoveAt(4);	// (5460, 5460)-(0, 5460)
			h.calc();
			Assert.True(h.Re_sen[1].x >= 0.6, "Re " + h.Re_sen[1].x);
			Assert.Equal(0.45, h.Fe_sen[1].x);
			Assert.Equal(h.Qw_sen[1].x * h.Fs_sen[1].x * 0.45 / h.Qr_sen[1], h.judge_sen[1].x, 12);
		}

		static double[] Results(House h)
		{
			ArrayList v = new ArrayList();
			for (int i = 0; i < 2; i++)
			{
				v.AddRange(new double[] { h.Qr_gen[i], h.Pw[i].x, h.Pw[i].y, h.Pe[i].x, h.P[i].y, h.E[i].x, h.Pd[i].x, h.Pd[i].y });
				v.AddRange(new double[] { h.Qr_sen[i], h.Qw_sen[i].x, h.Qw_sen[i].y, h.Sw_sen[i].x, h.Fe_sen[i].y, h.judge_sen[i].x, h.judge_sen[i].y });
			}
			v.Add(h.TotalJudgeValue_gen);
			return (double[])v.ToArray(typeof(double));
		}

		[Fact]
		public void SavedHouseOpensWithItsInputAndGivesTheSameResults()
		{
			House h = TwoStoreyHouse();
			h.calc();
			double[] before = Results(h);
			MemoryStream stream = new MemoryStream();
			h.saveBinary(stream);
			stream.Position = 0;

			House opened = House.FromFile(stream);
			Assert.NotSame(h, opened);
			opened.calc();
			Assert.Equal(before, Results(opened));
			Assert.Equal(h.TotalJudgeString_gen, opened.TotalJudgeString_gen);
			Assert.Equal(h._extWalls[1].Count, opened.Entity(1, House.GlyphType.WALLOUT).Count);
		}

		[Fact]
		public void WallsGoToTheQuarterZonesByPositionAndTheZonesSumToTheStorey()
		{
			House h = TwoStoreyHouse();
			InnerWall(h, 0, 1820, 0, 1820, 5460);
			InnerWall(h, 0, 3640, 1820, 7280, 1820);
			// a diagonal crossing the north line only (of the crossing cases of setEdgeNullWall, the one
			// that is split at its own line and keeps its pieces in order)
			InnerWall(h, 0, 0, 1820, 5460, 5460);
			h.calc();

			// quarter lines a quarter in from each side of the outline's bounds
			Assert.Equal(new double[] { 4095, 1365, 1820, 5460 }, new double[] { h._north[0], h._south[0], h._west[0], h._east[0] });
			Assert.Equal(new double[] { 4095, 1365, 1365, 4095 }, new double[] { h._north[1], h._south[1], h._west[1], h._east[1] });

			// a wall on a quarter line belongs to the edge zone; the diagonal is cut at y = 4095
			double brace = new BraceSpec(Brace30).Strength;
			double cut = (4095 - 1820) / 3640.0 * 5.46;
			Assert.Equal(Outer * 5.46 + Inner * 5.46, h.westPw[0], 9);
			Assert.Equal(Inner * 5.46 + brace * 1.82, h.yCenterPw[0], 9);
			Assert.Equal(Outer * 5.46, h.eastPw[0], 9);
			Assert.Equal(Outer * 5.46, h.southPw[0], 9);
			Assert.Equal(Outer * 7.28 + Inner * (5.46 - cut), h.northPw[0], 9);
			Assert.Equal(Inner * (3.64 + cut), h.xCenterPw[0], 9);
			NullWall centre = (NullWall)Assert.Single(h._xyCenterNullWalls[0]);
			NullWall north = (NullWall)Assert.Single(h._xyNorthNullWalls[0]);
			Assert.True(centre.startPoint.equals(new Point2D(0, 1820)) && centre.endPoint.equals(north.startPoint));
			Assert.Equal(4095.0, north.startPoint.y, 6);

			// the window's wall goes to the south Pe list; the zones sum to the storey on each axis
			for (int i = 0; i < 2; i++)
			{
				Assert.Single(h._xSouthNullWalls_Pe[i]);
				Assert.Equal(0.6 * 1.82, h.southPe[i], 9);
				Assert.Equal(h.Pe[i].x, h.northPe[i] + h.southPe[i] + h.xCenterPe[i], 9);
				Assert.Equal(h.Pw[i].x, h.northPw[i] + h.southPw[i] + h.xCenterPw[i], 9);
				Assert.Equal(h.Pw[i].y, h.eastPw[i] + h.westPw[i] + h.yCenterPw[i], 9);
			}
		}
	}
}
