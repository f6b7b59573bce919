/*
 * Checks that House turns the floor-load tables into required strength and centre of gravity.
 * Required strength is the per-area load × FactorZ × floor area for each storey and weight rank,
 * checked in both the simple and the precise Qr options. Centre of gravity is calculated from
 * outlines on two levels through the private setG_gen.
 */
using System;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>Required strength and centre of gravity read House's floor-load tables.</summary>
	public class HouseTablesTests
	{
		// 一般診断法 床面積あたりの必要耐力 (kN/m2): [軽い/重い/非常に重い][平屋, 2階建て1階・2階, 3階建て1階・2階・3階]
		static readonly double[][][] Floor = new double[][][]
		{
			new double[][] { new[] { 0.28 }, new[] { 0.83, 0.37 }, new[] { 1.34, 0.98, 0.43 } },
			new double[][] { new[] { 0.40 }, new[] { 1.06, 0.53 }, new[] { 1.66, 1.25, 0.62 } },
			new double[][] { new[] { 0.64 }, new[] { 1.41, 0.78 }, new[] { 2.07, 1.59, 0.91 } }
		};

		[Fact]
		public void RequiredStrengthIsFloorLoadTimesAreaAndZ()
		{
			// The region table must hold lines, since FactorZ choices are read from it.
			House h = new House();
			Assert.NotEmpty(h._z);
			h.FactorZ = 0.9;
			h.Area[0] = 80.0;
			h.Area[1] = 40.0;
			h.Area[2] = 20.0;
			// Rank runs to 3, but the expected row is capped at 2, so rank 3 must give the same
			// loads as rank 2. For example, rank 0 with one storey gives 0.28 × 0.9 × 80 = 20.16.
			for (int rank = 0; rank <= 3; rank++)
			{
				for (int stories = 1; stories <= 3; stories++)
				{
					h.WeightRank = rank;
					h.Stories = stories;
					h.Qr_genOption = House.TypeOfQr_gen.Simple;
					h.setQr_gen();
					for (int i = 0; i < stories; i++)
						Assert.Equal(Floor[Math.Min(rank, 2)][stories - 1][i] * 0.9 * h.Area[i], h.Qr_gen[i], 6);
				}
			}
			// 精算法, 2階建て, Rf1 = 0.5: 1階 0.72·K1, 2階 0.28·K2 (軽い), K1 = 0.4+0.6·0.5, K2 = 1.30+0.07/0.5.
			h.WeightRank = 0;
			// Rf1 is the upper floor area over the lower one: 40 / 80 = 0.5.
			h.Stories = 2;
			h.Qr_genOption = House.TypeOfQr_gen.Sensitive;
			h.setQr_gen();
			// The test expects the loads rounded to two places. K1 = 0.7, so 0.72 × 0.7 = 0.504 is
			// taken as 0.50. K2 = 1.44, so 0.28 × 1.44 = 0.4032 is taken as 0.40.
			Assert.Equal(0.50, h.floorLoad_gen[0], 6);
			Assert.Equal(0.40, h.floorLoad_gen[1], 6);
			Assert.Equal(0.50 * 0.9 * 80.0, h.Qr_gen[0], 6);
		}

		[Fact]
		public void CentreOfGravityWeighsTheUpperFloor()
		{
			House h = new House();
			h.Stories = 2;
			h.WeightRank = 1;
			h._outlines[0].Add(new OutLineGlyph(new Point2D[] { new Point2D(0, 0), new Point2D(10000, 0), new Point2D(10000, 8000), new Point2D(0, 8000) }));
			h._outlines[1].Add(new OutLineGlyph(new Point2D[] { new Point2D(0, 0), new Point2D(5000, 0), new Point2D(5000, 8000), new Point2D(0, 8000) }));
			// The lower outline is 10 × 8 m (80 m²) with its centroid at (5000, 4000). The upper
			// one is 5 × 8 m (40 m²) with its centroid at (2500, 4000). The lower level's x is
			// weighted by load × area: (1,040,000 + 200,000) / 288 ≈ 4305.56. The upper level
			// keeps its own centroid.
			CadTests.Call(h, "setG_gen");
			// 重い建物 2階建て: 1階の床 2.6, 2階(屋根) 2.0 kN/m2.
			Assert.Equal((2.6 * 80 * 5000 + 2.0 * 40 * 2500) / (2.6 * 80 + 2.0 * 40), h.G_gen[0].x, 6);
			Assert.Equal(2500.0, h.G_gen[1].x, 6);
			Assert.Equal(4000.0, h.G_gen[0].y, 6);
		}
	}
}
