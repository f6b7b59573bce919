/*
 * Regression checks, each of which drives a real path of the program and compares the result with
 * values worked out by hand: calc() on a house built from outlines, walls, pillars, windows, roofs
 * and accessories; NullPillar drawing onto a bitmap; or the static loader of CompoundWallSpec. Box
 * builds storeys 8000 deep with the given outline widths, and Wall and Pillars add to storey 0.
 * Some tests read a private static table by reflection. One test rewrites a spec file and reruns a
 * type initializer, then restores the bytes and the list in finally. The shared collection keeps
 * that from overlapping other spec-file tests.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// Slips of the first commit that gave a wrong result, each shown through the program's own path:
	/// calc() on a house, the drawing of a null pillar, the reading of the compound-wall list.
	/// </summary>
	[Collection("spec files")]
	public class SlipTests
	{
		const string Plywood = "構造用合板(耐力壁仕様)";

		public SlipTests()
		{
			TestData.Install();
		}

		/// <summary>
		/// Takes flat x,y pairs; integer division drops a trailing odd value.
		/// </summary>
		static Point2D[] Pts(params double[] xy)
		{
			Point2D[] p = new Point2D[xy.Length / 2];
			for (int i = 0; i < p.Length; i++)
				p[i] = new Point2D(xy[2 * i], xy[2 * i + 1]);
			return p;
		}

		static Point2D[] Rect(double l, double b, double r, double t)
		{
			// Corners run counter-clockwise from the bottom-left: (l,b), (r,b), (r,t), (l,t).
			return Pts(l, b, r, b, r, t, l, t);
		}

		/// <summary>Storeys 8000 deep whose widths are given, one outline each.</summary>
		static House Box(params double[] widths)
		{
			House h = new House();
			// All storeys share the depth 8000, so the ratio of their areas is the ratio of their
			// widths; Box(10000, 5000) gives 80 and 40 m².
			h.Stories = widths.Length;
			for (int i = 0; i < widths.Length; i++)
			{
				h.storyHeight[i] = 2.7;
				h._outlines[i].Add(new OutLineGlyph(Rect(0, 0, widths[i], 8000)));
			}
			return h;
		}

		/// <summary>
		/// Unlike the NullWallTests helper, this one leaves IsValid alone, so calc decides whether
		/// the wall counts.
		/// </summary>
		static WallInGlyph Wall(House h, double x0, double y0, double x1, double y1)
		{
			WallInGlyph w = new WallInGlyph(2, Pts(x0, y0, x1, y1));
			w.Spec = new WallInSpec(Plywood);
			h._intWalls[0].Add(w);
			return w;
		}

		static void Pillars(House h, params double[] xy)
		{
			for (int i = 0; i < xy.Length; i += 2)
				h._pillars[0].Add(new PillarGlyph(new Point2D(xy[i], xy[i + 1]), h));
		}

		static string Pieces(ArrayList[] zone)
		{
			// Lists storey 0's pieces as "start-end" joined by single spaces, using Point2D's text
			// form such as (2000,1000).
			string s = "";
			foreach (NullWall w in zone[0])
				s += w.startPoint + "-" + w.endPoint + " ";
			return s.Trim();
		}

		[Fact]
		public void DiagonalWallsAreSplitAtTheZoneLineTheyCrossAndEachPieceGoesToItsSide()
		{
			// The outline is 10000 × 8000, so the zone lines sit at a quarter of each side: y 2000
			// and 6000, x 2500 and 7500.
			House h = Box(10000);
			// Crosses y 2000 at x 4000, so the south part goes to the south list and the rest to
			// the centre.
			Wall(h, 2000, 1000, 6000, 3000);
			// Crosses x 2500 at y 3000. The wall at (7000,5000) crosses x 7500 at y 6000, so one
			// centre line holds pieces from two walls.
			Wall(h, 1500, 1000, 3500, 5000);
			Wall(h, 7000, 5000, 8000, 7000);
			// The hanging wall crosses x 2500 at y 7250, and its pieces go to the _Pe lists
			// instead of the ordinary ones.
			Wall(h, 1000, 5000, 3000, 8000).IsTarekabe = true;
			Pillars(h, 2000, 1000, 6000, 3000, 1500, 1000, 3500, 5000, 7000, 5000, 8000, 7000, 1000, 5000, 3000, 8000);
			h.calc();

			// 南 y 2000, 北 6000, 西 x 2500, 東 7500
			Assert.Equal("(2000,1000)-(4000,2000)", Pieces(h._xySouthNullWalls));
			Assert.Equal("(4000,2000)-(6000,3000)", Pieces(h._xyCenterNullWalls));
			Assert.Equal("(1500,1000)-(2500,3000)", Pieces(h._yxWestNullWalls));
			Assert.Equal("(2500,3000)-(3500,5000) (7000,5000)-(7500,6000)", Pieces(h._yxCenterNullWalls));
			Assert.Equal("(7500,6000)-(8000,7000)", Pieces(h._yxEastNullWalls));
			Assert.Equal("(1000,5000)-(2500,7250)", Pieces(h._yxWestNullWalls_Pe));
			Assert.Equal("(2500,7250)-(3000,8000)", Pieces(h._yxCenterNullWalls_Pe));
		}

		[Fact]
		public void ZoneRequiredStrengthIsTheStoreysShareOfItInBothWays()
		{
			// Each zone's required strength must equal the storey's Qr_gen × northArea[i,i] /
			// Area[i] to within 0.006, for both Qr options, both weight ranks and two or three
			// storeys.
			foreach (House.TypeOfQr_gen way in new[] { House.TypeOfQr_gen.Simple, House.TypeOfQr_gen.Sensitive })
			{
				for (int rank = 0; rank <= 1; rank++)
				{
					for (int stories = 2; stories <= 3; stories++)
					{
						House h = Box(Enumerable.Repeat(10000.0, stories).ToArray());
						h.WeightRank = rank;
						h.Qr_genOption = way;
						h.isHybrid = true;
						h.calc();
						for (int i = 0; i < stories; i++)
							Assert.Equal(h.Qr_gen[i] * h.northArea[i, i] / h.Area[i], h.northQr_gen[i], 0.006);
					}
				}
			}
		}

		[Fact]
		public void PrintedKFactorsAreThoseOfTheRequiredStrength()
		{
			// Ci_gen_sensitive is private and static, so it is read by reflection; it is indexed
			// [rank][column].
			double[][] ci = (double[][])typeof(House).GetField("Ci_gen_sensitive", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
			// 上の階ほど半分の広さ: Rf1 = Rf2 = 0.5
			for (int rank = 0; rank <= 1; rank++)
			{
				House h = Box(10000, 5000);
				h.WeightRank = rank;
				h.Qr_genOption = House.TypeOfQr_gen.Sensitive;
				h.calc();
				// A two-storey house uses columns 2 and 1; the three-storey house below uses 5, 4
				// and 3, with K4 × K5 on the middle storey. Values are compared after rounding to
				// 2 places.
				Assert.Equal(Math.Round(ci[rank][2] * h.K1, 2), h.floorLoad_gen[0]);
				Assert.Equal(Math.Round(ci[rank][1] * h.K2, 2), h.floorLoad_gen[1]);
				h = Box(10000, 5000, 2500);
				h.WeightRank = rank;
				h.Qr_genOption = House.TypeOfQr_gen.Sensitive;
				h.calc();
				Assert.Equal(Math.Round(ci[rank][5] * h.K3, 2), h.floorLoad_gen[0]);
				Assert.Equal(Math.Round(ci[rank][4] * h.K4 * h.K5, 2), h.floorLoad_gen[1]);
				Assert.Equal(Math.Round(ci[rank][3] * h.K6, 2), h.floorLoad_gen[2]);
			}
		}

		[Fact]
		public void RoofAreaOfALevelLeavesOutTheStoreyAboveInSquareMetres()
		{
			House h = Box(10000, 5000);
			// This roof at level 1 covers the full 10 × 8 m = 80 m², and the 5 × 8 m storey above
			// takes 40 m² of it away, leaving 40 m².
			RoofGlyph roof = new RoofGlyph(Rect(0, 0, 10000, 8000));
			roof.Slope = 4;
			h._roofs[1].Add(roof);
			h.calc();
			Assert.Equal(80.0 - 40.0, h.roofAreaPerStory[1], 6);
		}

		[Fact]
		public void RoofsAreWeighedWithTheRoofLoadOfTheSameCalculation()
		{
			// 4寸勾配: 2階の屋根 5.46 × 5.46、1階の下屋 1.82 × 5.46; 重い建物 1.3、非常に重い建物 2.4 kN/m2
			House h = HouseCalcTests.TwoStoreyHouse();
			for (int rank = 1; rank <= 2; rank++)
			{
				// sqrt(1.16) is the slope-length factor for the 4寸 pitch, a rise of 0.4 per unit
				// run: 1 + 0.4² = 1.16.
				double load = rank == 1 ? 1.3 : 2.4;
				h.WeightRank = rank;
				// calc runs again on the same house for each rank, so its results must follow the
				// current WeightRank.
				h.calc();
				Assert.Equal(5.46 * 5.46 * load * Math.Sqrt(1.16), h.roofWeight[2], 6);
				Assert.Equal(1.82 * 5.46 * load * Math.Sqrt(1.16), h.roofWeight[1], 6);
			}
		}

		[Fact]
		public void EachStoreyCarriesTheUpperHalfOfItsWallsAndTheWallsAbove()
		{
			House h = HouseCalcTests.TwoStoreyHouse();
			h.calc();
			// 重い建物: 外壁 1.0、内壁 0.35 kN/m2。2階の外周 21.84 m、階高 2.8 m; 1階の外周 25.48 m、階高 2.9 m、
			// 内壁は床の周長 36.4 m から外周を引いた半分の 5.46 m
			double half2 = 21.84 * 2.8 / 2;
			double half1 = 25.48 * 2.9 / 2 + 0.35 * 5.46 * 2.9 / 2;
			// 床の高さごとの外壁重量 (1階床・2階床・R): 1階床には何も載らない
			double[] ext = { 0, 25.48 * 2.9 / 2 + half2, half2 };
			for (int i = 0; i < 3; i++)
				Assert.Equal(ext[i], h.extWallWeight[i], 6);
			double wi1 = 5.46 * 5.46 * 1.3 * Math.Sqrt(1.16) + half2;
			Assert.Equal(wi1, h.Wi_sen[1], 6);
			Assert.Equal(wi1 + 1.82 * 5.46 * 1.3 * Math.Sqrt(1.16) + 29.81 * 1.2 + half2 + half1, h.Wi_sen[0], 6);
		}

		[Fact]
		public void StorageAndBalconyAreasAreSquareMetresCountedOnce()
		{
			House h = Box(10000);
			// The storage runs from x −1000 to 11000 across the 0 to 10000 outline, so only 10 × 2
			// m = 20 m² lies inside; both areas are expected to be that 20 m².
			AccessoryGlyph storage = new AccessoryGlyph(Rect(-1000, 2000, 11000, 4000));
			storage.Type = AccessoryGlyph.AccessoryType.Storage;
			storage.StorageHeight = 2.1;
			h._accessories[0].Add(storage);
			h.calc();
			Assert.Equal(20.0, h.storageAreaInsideOutline[0], 6);
			Assert.Equal(20.0, h.storageAreaGen[0], 6);

			// 2階の外形線より先に描いたバルコニー: 半分が1階の上、半分が外
			h = Box(10000);
			// Box made one storey, so raising Stories to 2 gives a storey 1 with no outline; the
			// balcony is drawn before any upper outline.
			h.Stories = 2;
			// The balcony spans y 7000 to 9000 over a storey-0 outline that ends at 8000, so 4 × 1
			// m is over the storey below and 4 × 1 m is outside it.
			AccessoryGlyph balcony = new AccessoryGlyph(Rect(0, 7000, 4000, 9000));
			balcony.Type = AccessoryGlyph.AccessoryType.Balcony;
			h._accessories[1].Add(balcony);
			h.calc();
			Assert.Equal(4.0, h.balconyOutOfOutlineArea[1], 6);
			Assert.Equal(4.0, h.balconyBaseOnRoofArea[1], 6);
			// 外形線がまだ一つもなければ、全体が下の階の外
			h._outlines[0].Clear();
			h.calc();
			Assert.Equal(8.0, h.balconyOutOfOutlineArea[1], 6);
		}

		[Fact]
		public void CapitalJointsNamedUnknownOrNoneStayOutOfTheJointList()
		{
			House h = Box(10000);
			Pillars(h, 0, 0);
			PillarGlyph p = (PillarGlyph)h._pillars[0][0];
			// The base joint 2 is expected in the list and the capital joint 1 is left out, so the
			// list has one entry.
			p.BaseJoint = new PillarJoint(2);
			p.CapitalJoint = new PillarJoint(1);
			h.calc();
			Assert.Single(h.PillarJointList);
			Assert.Equal(new PillarJoint(2).Name, ((PillarJoint)h.PillarJointList[0]).Name);
		}

		[Fact]
		public void AShortDiagonalWallLeavesTheOpeningStrengthOfOtherWallsAlone()
		{
			// The same straight walls and window are computed with and without a short, far
			// diagonal wall; Pe must be positive and the same both times.
			double[] pe = new double[2];
			for (int k = 0; k < 2; k++)
			{
				House h = Box(10000);
				Wall(h, 0, 0, 910, 0);
				Wall(h, 910, 0, 1820, 0);
				Wall(h, 1820, 0, 2730, 0);
				WindowGlyph window = new WindowGlyph(2, Pts(910, 0, 1820, 0));
				window.WindowType = WindowGlyph.WindowTypes.WINDOW;
				h._windows[0].Add(window);
				Pillars(h, 0, 0, 910, 0, 1820, 0, 2730, 0);
				if (k == 1)
				{
					Wall(h, 5000, 5000, 5300, 5300);
					Pillars(h, 5000, 5000, 5300, 5300);
				}
				h.calc();
				pe[k] = h.Pe[0].x;
			}
			Assert.True(pe[0] > 0);
			Assert.Equal(pe[0], pe[1], 6);
		}

		[Fact]
		public void AnOpeningWhosePostsHaveNoValidWallAddsNothingStraightOrSlanted()
		{
			// The 500 walls beside the opening are too short to be valid, so neither post is.
			foreach (double[] e in new double[][] { new double[] { 500, 0, 2000, 0, 2500, 0 }, new double[] { 400, 300, 1600, 1200, 2000, 1500 } })
			{
				House h = Box(10000);
				Wall(h, 0, 0, e[0], e[1]);
				Wall(h, e[0], e[1], e[2], e[3]);
				Wall(h, e[2], e[3], e[4], e[5]);
				WindowGlyph window = new WindowGlyph(2, Pts(e[0], e[1], e[2], e[3]));
				window.WindowType = WindowGlyph.WindowTypes.WINDOW;
				h._windows[0].Add(window);
				Pillars(h, 0, 0, e[0], e[1], e[2], e[3], e[4], e[5]);
				h.calc();
				Assert.Equal(0.0, h.Pe[0].norm());
			}
		}

		[Fact]
		public void ARunOfShortSolidPiecesKeepsItsBoardsWhenItReaches455()
		{
			House h = Box(10000);
			// The pillars cut the 600 wall into three 200 pieces. Together they reach 455, so each
			// piece keeps its board and carries s × 0.2 × f_gen().
			double s = Wall(h, 0, 0, 600, 0).Spec.Strength;
			Pillars(h, 0, 0, 200, 0, 400, 0, 600, 0);
			h.calc();
			ArrayList line = (ArrayList)h._xNullWalls_gen[0][0];
			Assert.Equal(3, line.Count);
			foreach (NullWall w in line)
			{
				Assert.True(w.IsBoardValid);
				Assert.Equal(s * 0.2 * w.f_gen(), w.Pw().x, 6);
			}
		}

		/// <summary>
		/// 柱も数える方法 (JudgeMethod 1): 柱 (5000,3000) の下に全開口の上の短い垂れ壁 (無効)、上に耐力壁へ
		/// 続く垂れ壁、離れた x 0 に耐力壁。
		/// </summary>
		static House HangingWallPillar(out NullPillar pillar)
		{
			House h = Box(10000);
			h.JudgeMethod = 1;
			h.JudgeMode = JudgeModes.GeneralMode;
			// This hanging wall lies over the full opening below and, per the summary above, is
			// not valid. The one above (5000,3000) runs on into the bearing wall at 4820.
			Wall(h, 5000, 2500, 5000, 3000).IsTarekabe = true;
			Wall(h, 5000, 3000, 5000, 4820).IsTarekabe = true;
			Wall(h, 5000, 4820, 5000, 6640);
			Wall(h, 0, 0, 0, 1820);
			WindowGlyph full = new WindowGlyph(2, Pts(5000, 2500, 5000, 3000));
			full.WindowType = WindowGlyph.WindowTypes.FULL;
			h._windows[0].Add(full);
			Pillars(h, 5000, 2500, 5000, 3000, 5000, 4820, 5000, 6640, 0, 0, 0, 1820);
			// Diameter 150 puts every pillar in the 150≦D<180 column of the table.
			foreach (PillarGlyph p in h._pillars[0])
				p.Diameter = 150;
			h.calc();
			// Stays null if calc makes no null pillar at (5000,3000).
			pillar = null;
			foreach (NullPillar np in h._nullPillars_gen[0])
				if (np.Position.equals(new Point2D(5000, 3000)))
					pillar = np;
			return h;
		}

		[Fact]
		public void PillarYStrengthReadsTheTableOfTheWallAboveItAndMovesTheStiffnessCentreMarker()
		{
			NullPillar pillar;
			House h = HangingWallPillar(out pillar);
			// 柱基準耐力表_一般_t: le < 1.2m, 150≦D<180, 5.0≦Fw<6.0 (上の垂れ壁は開口なし)
			Assert.Equal(1.14, pillar.Strength_gen.y, 6);
			// The pillar's strength pulls the stiffness centre SC_gen away from S_gen on x. Marker
			// 1 of storey 0 must be drawn at SC_gen.
			Assert.NotEqual(h.S_gen[0].x, h.SC_gen[0].x);
			Assert.True(((CenterOfRegidity)h.signs[0][1]).center.equals(h.SC_gen[0]));
		}

		static Bitmap Draw(Action<Graphics> draw)
		{
			// Starts from a white 400 × 400 image so that Blank and Same can tell drawn pixels
			// apart. The Graphics is disposed before the bitmap is returned.
			Bitmap b = new Bitmap(400, 400);
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.White);
				draw(g);
			}
			return b;
		}

		static bool Blank(Bitmap a, Rectangle r)
		{
			// True when every pixel in r is white; colours are compared by ARGB value.
			for (int x = r.Left; x < r.Right; x++)
				for (int y = r.Top; y < r.Bottom; y++)
					if (a.GetPixel(x, y).ToArgb() != Color.White.ToArgb())
						return false;
			return true;
		}

		static bool Same(Bitmap a, Bitmap b, Rectangle r)
		{
			for (int x = r.Left; x < r.Right; x++)
				for (int y = r.Top; y < r.Bottom; y++)
					if (a.GetPixel(x, y) != b.GetPixel(x, y))
						return false;
			return true;
		}

		[Fact]
		public void NullPillarPrintsItsTwoStrengthsBesideArrowsAwayFromItsCentre()
		{
			NullPillar pillar;
			HangingWallPillar(out pillar);
			// scale 0.2: 柱は (200,200)、矢印の先は ±4w = ±60
			Bitmap[] b = new Bitmap[2];
			for (int k = 0; k < 2; k++)
			{
				// Only the y strength changes between the two drawings, so the text right of the
				// pillar must match and the text below it must differ.
				pillar.Strength_gen = new Point2D(2.22, k == 0 ? 1.11 : 8.88);
				b[k] = Draw(g => pillar.draw2(g, 0.2, -800, 800));
			}
			// Nothing is drawn over the pillar's own centre.
			Assert.True(Blank(b[0], new Rectangle(190, 190, 20, 20)));
			Assert.False(Blank(b[0], new Rectangle(255, 197, 5, 6)));
			Assert.True(Same(b[0], b[1], new Rectangle(260, 195, 15, 10)));
			Assert.False(Same(b[0], b[1], new Rectangle(193, 260, 15, 10)));
		}

		[Fact]
		public void SelectedNullPillarIsMarkedAtThePillarNotAtTheCanvasOrigin()
		{
			NullPillar pillar;
			HangingWallPillar(out pillar);
			pillar.Selected = true;
			Bitmap b = Draw(g => pillar.drawMarker(g, 0.2, -800, 800));
			// A dark pixel near the pillar at (200,200) and a blank top-left corner show the
			// marker is placed from the pillar's position.
			Assert.True(b.GetPixel(230, 215).R < 100);
			Assert.True(Blank(b, new Rectangle(0, 0, 20, 20)));
		}

		[Fact]
		public void WindowDrawnAgainstTheWayOfADiagonalWallStillHasTheWallUnderIt()
		{
			for (int kind = 0; kind < 6; kind++)
			{
				House h = Box(10000);
				// The last three lie on the other slope, where the wall and the opening fold to
				// negative degrees.
				double m = kind < 3 ? 0 : 1000;
				Point2D[] p = Pts(0, m, 2000, 1000 - m);
				if (kind % 3 == 0)
				{
					WallOutGlyph w = new WallOutGlyph(2, p);
					w.Spec = new WallOutSpec(Plywood);
					h._extWalls[0].Add(w);
				}
				else if (kind % 3 == 1)
					Wall(h, 0, m, 2000, 1000 - m);
				else
				{
					MudWall w = new MudWall(2, p);
					w.Spec = new MudWallSpec("土塗り壁(塗厚40mm以上50mm未満)");
					h._mudWalls[0].Add(w);
				}
				// For m 0 the window is (1500,750)-(500,250), and for m 1000 it is
				// (1500,250)-(500,750). Both lie on the wall but run against its direction.
				WindowGlyph window = new WindowGlyph(2, Pts(1500, Math.Abs(m - 750), 500, Math.Abs(m - 250)));
				h._windows[0].Add(window);
				h.calc();
				Assert.True(window.isHaveWallUnder);
			}
		}

		[Fact]
		public void CompoundWallWhoseInnerFaceIsNotListedKeepsItsSlots()
		{
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "サンプル団体", "仕様リスト_システム", "複合耐力壁.csv");
			// The file's bytes and the current list object are kept so that finally can restore
			// both.
			byte[] kept = File.ReadAllBytes(file);
			ArrayList list = CompoundWallSpec._specList;
			try
			{
				// Adds a compound wall named 試験壁 in mode 9 whose inner-wall row names an entry
				// that is not in the list, followed by a brace row and an exterior row.
				File.AppendAllText(file, "試験壁,9,\r\n内壁,一覧にない内壁,\r\n筋かい,筋かい木材45×90(BP-2),\r\n外壁," + Plywood + ",\r\n");
				// Rerunning the static constructor reloads _specList from the file, so the new
				// wall is the last entry.
				typeof(CompoundWallSpec).TypeInitializer.Invoke(null, null);
				CompoundWallSpec spec = (CompoundWallSpec)CompoundWallSpec._specList[CompoundWallSpec._specList.Count - 1];
				Assert.Equal("試験壁", spec.Name);
				Assert.Equal(3, spec._wallList.Count);
				// The unlisted inner face leaves its slot null, and the brace and exterior faces
				// still land in slots 1 and 2.
				Assert.Null(spec._wallList[0]);
				Assert.IsType<BraceSpec>(spec._wallList[1]);
				Assert.IsType<WallOutSpec>(spec._wallList[2]);
			}
			finally
			{
				File.WriteAllBytes(file, kept);
				CompoundWallSpec._specList = list;
			}
		}
	}
}
