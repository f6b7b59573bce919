using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using Cad;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// Each print job on a house drawn through the main window: the job's print_… method sets up its
	/// page counters (its print dialog cancelled), then its PrintPage handler prints sheets on a bitmap
	/// page until HasMorePages is false. A sheet is kept as its section and a digest of its pixels.
	/// </summary>
	public class PrintTests : IDisposable
	{
		readonly MakerTests maker = new MakerTests();

		House House { get { return maker.form.House; } }

		public void Dispose()
		{
			maker.Dispose();
		}

		class Sheet
		{
			public int Section;
			public string Ink;
		}

		/// <summary>A storey of 7280 x 5460: outline, outer walls, a compound wall across, a window, pillars every 1820 and a floor.</summary>
		void DrawStorey(string level)
		{
			maker.Tool(level);
			maker.Tool("外形線");
			maker.Rectangle(0, 0, 7280, 5460);
			maker.Tool("外壁");
			maker.Click(0, 0, 7280, 0);
			maker.Click(7280, 0, 7280, 5460);
			maker.Click(7280, 5460, 0, 5460);
			maker.Click(0, 5460, 0, 0);
			maker.Tool("複合耐力壁");
			maker.Click(3640, 0, 3640, 5460);
			maker.Tool("開口");
			maker.Click(910, 0, 2730, 0);
			maker.Tool("柱");
			for (int x = 0; x <= 7280; x += 1820)
				maker.Click(x, 0, x, 5460);
			for (int y = 1820; y < 5460; y += 1820)
				maker.Click(0, y, 3640, y, 7280, y);
			maker.Tool("床");
			maker.Rectangle(0, 0, 7280, 5460);
		}

		void DrawHouse(int stories)
		{
			maker.Tool(new string[] { "平屋建て", "2階建て", "3階建て" }[stories - 1]);
			for (int i = 0; i < stories; i++)
				DrawStorey((i + 1) + "階");
		}

		/// <summary>count floors of 910 x 910 in a row on the given level.</summary>
		void DrawFloors(string level, int count)
		{
			maker.Tool(level);
			maker.Tool("床");
			for (int i = 0; i < count; i++)
				maker.Rectangle(910 * i, 0, 910 * (i + 1), 910);
		}

		/// <summary>Runs a job and answers its print dialog (and any message box after it), as the user would.</summary>
		static void Answer(Action job, DialogResult answer)
		{
			EventHandler closer = delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
					f.DialogResult = answer;
			};
			Application.Idle += closer;
			job();
			Application.Idle -= closer;
		}

		static void Cancel(Action job)
		{
			Answer(job, DialogResult.Cancel);
		}

		static string Digest(Bitmap bmp)
		{
			BitmapData data = bmp.LockBits(new Rectangle(Point.Empty, bmp.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			byte[] bytes = new byte[data.Stride * data.Height];
			Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
			bmp.UnlockBits(data);
			using (MD5 md5 = MD5.Create())
				return Convert.ToBase64String(md5.ComputeHash(bytes));
		}

		static readonly string Blank = Digest(new Bitmap(827, 1169));

		/// <summary>Prints the handler's sheets as PrintDocument would, to the last; section is the counter field of the job.</summary>
		static List<Sheet> Print(object printer, string handler, string section, bool landscape, Rectangle? part = null)
		{
			PrintPageEventHandler h = (PrintPageEventHandler)Delegate.CreateDelegate(typeof(PrintPageEventHandler), printer,
				printer.GetType().GetMethod(handler, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance));
			Rectangle page = landscape ? new Rectangle(0, 0, 1169, 827) : new Rectangle(0, 0, 827, 1169);
			List<Sheet> sheets = new List<Sheet>();
			using (Bitmap bmp = new Bitmap(page.Width, page.Height))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				PrintPageEventArgs e;
				do
				{
					g.Clear(Color.Transparent);
					Sheet sheet = new Sheet();
					sheet.Section = section == null ? 0 : CadTests.Field<int>(printer, section);
					e = new PrintPageEventArgs(g, Rectangle.Inflate(page, -50, -50), page, new PageSettings());
					h(printer, e);
					if (part == null)
						sheet.Ink = Digest(bmp);
					else
						using (Bitmap clip = bmp.Clone(part.Value, bmp.PixelFormat))
							sheet.Ink = Digest(clip);
					sheets.Add(sheet);
				} while (e.HasMorePages && sheets.Count < 100);
				Assert.False(e.HasMorePages);
			}
			return sheets;
		}

		List<Sheet> General(Rectangle? part = null)
		{
			SheetPrinter p = new SheetPrinter(House);
			Cancel(p.print_gen);
			return Print(p, "pd_PrintPage_gen", "_pageNumber_gen", false, part);
		}

		List<Sheet> Precise(Rectangle? part = null)
		{
			SheetPrinter p = new SheetPrinter(House);
			Cancel(p.print_sen);
			return Print(p, "pd_PrintPage_sen", "_pageNumber_sen", false, part);
		}

		static int[] Sections(List<Sheet> sheets)
		{
			return sheets.ConvertAll(s => s.Section).ToArray();
		}

		static List<Sheet> In(List<Sheet> sheets, int section)
		{
			return sheets.FindAll(s => s.Section == section);
		}

		void Recalc()
		{
			CadTests.Call(maker.form, "recalc");
		}

		[Fact]
		public void GeneralFormPrintsEverySectionForEachStoreyAndWall()
		{
			DrawHouse(2);
			string braceList = null;
			foreach (int method in new int[] { 0, 1 })
				foreach (House.TypeOfQr_gen qr in new House.TypeOfQr_gen[] { House.TypeOfQr_gen.Simple, House.TypeOfQr_gen.Sensitive })
				{
					House.JudgeMethod = method;
					House.Qr_genOption = qr;
					Recalc();
					SheetPrinter p = new SheetPrinter(House);
					Cancel(p.print_gen);
					List<Sheet> sheets = Print(p, "pd_PrintPage_gen", "_pageNumber_gen", false);
					// Plans once per storey; the regions' Qr (9) only with the simple Qr; the X and Y
					// wall sheets of each storey in section 10.
					int[] head = qr == House.TypeOfQr_gen.Simple ? new int[] { 0, 1, 1, 3, 4, 5, 6, 7, 7, 8, 9, 10 } : new int[] { 0, 1, 1, 3, 4, 5, 6, 7, 7, 8, 10 };
					Assert.Equal(head, Sections(sheets).Take(head.Length));
					Assert.Equal(new int[] { 11, 12, 13 }, Sections(sheets).Skip(sheets.Count - 3));
					Assert.Equal(2 * 6, In(sheets, 10).Count);
					for (int s = 0; s < 2; s++)
					{
						Assert.Equal(CadTests.Field<int[]>(p, "_xWallNumber_gen")[s], CadTests.Field<int[]>(p, "_xWallCurrentNumber_gen")[s]);
						Assert.Equal(CadTests.Field<int[]>(p, "_yWallNumber_gen")[s], CadTests.Field<int[]>(p, "_yWallCurrentNumber_gen")[s]);
						Assert.Equal(House._pillars[s].Count, CadTests.Field<int[]>(p, "_pillarCurrentNumber_gen")[s]);
					}
					Assert.True(CadTests.Field<int[]>(p, "_xWallNumber_gen")[0] > 0);
					Assert.Equal(sheets.Count + 1, CadTests.Field<int>(p, "_contPage"));
					Assert.DoesNotContain(sheets, s => s.Ink == Blank);
					// Section 4 is the brace list under both methods, not the specs of section 3 again.
					braceList = braceList ?? In(sheets, 4)[0].Ink;
					Assert.Equal(braceList, In(sheets, 4)[0].Ink);
					Assert.NotEqual(braceList, In(sheets, 3)[0].Ink);
				}
		}

		[Fact]
		public void PreciseFormPrintsEverySectionForEachStoreyAndWall()
		{
			DrawHouse(2);
			foreach (int method in new int[] { 0, 1 })
			{
				House.JudgeMethod = method;
				Recalc();
				SheetPrinter p = new SheetPrinter(House);
				Cancel(p.print_sen);
				List<Sheet> sheets = Print(p, "pd_PrintPage_sen", "_pageNumber_sen", false);
				// Method 1 adds the pillar sheets of section 12 after the walls of section 11.
				int[] sections = method == 0
					? new int[] { 0, 1, 2, 2, 3, 4, 5, 6, 7, 8, 8, 9, 10, 11, 11, 11, 11, 12, 13, 14, 14, 15, 16, 17, 18 }
					: new int[] { 0, 1, 2, 2, 3, 4, 5, 6, 7, 8, 8, 9, 10, 11, 11, 11, 11, 12, 12, 12, 12, 13, 14, 15, 15, 16, 17, 18, 19 };
				Assert.Equal(sections, Sections(sheets));
				for (int s = 0; s < 2; s++)
				{
					Assert.Equal(House._xSolidWalls[s].Count, CadTests.Field<int[]>(p, "_xWallCurrentNumber_sen")[s]);
					Assert.Equal(House._ySolidWalls[s].Count, CadTests.Field<int[]>(p, "_yWallCurrentNumber_sen")[s]);
					Assert.Equal(House._pillars[s].Count, CadTests.Field<int[]>(p, "_pillarCurrentNumber_sen")[s]);
				}
				Assert.True(House._xSolidWalls[0].Count > 0);
				Assert.DoesNotContain(sheets, s => s.Ink == Blank);
			}
		}

		[Fact]
		public void PreciseYPillarListRunsOnToItsSecondPage()
		{
			House.JudgeMethod = 1;
			House.JudgeMode = JudgeModes.SensitiveMode;
			CadTests.Call(maker.form, "resetSpecs");
			maker.Tool("外形線");
			maker.Rectangle(0, 0, 14560, 5460);
			// On each Y line, twice: a wall, then a hanging wall whose far pillar stands free (34 in all).
			maker.Tool("外壁");
			CheckBox hanging = CadTests.Field<CheckBox>(maker.form.CadPanel.Parent.Controls.Find("_optionPanel", true)[0].Controls[0], "_tarekabeCB");
			for (int x = 0; x <= 14560; x += 910)
				for (int y = 0; y < 5460; y += 2730)
				{
					hanging.Checked = false;
					maker.Click(x, y, x, y + 910);
					hanging.Checked = true;
					maker.Click(x, y + 910, x, y + 1820);
				}
			maker.Tool("柱");
			for (int x = 0; x <= 14560; x += 910)
				for (int y = 0; y < 5460; y += 910)
					maker.Click(x, y);
			foreach (PillarGlyph pillar in House._pillars[0])
				pillar.Diameter = 120;
			Recalc();
			Assert.Equal(34, House._yNullPillars_sen[0].Count);
			SheetPrinter p = new SheetPrinter(House);
			Cancel(p.print_sen);
			List<Sheet> pillars = In(Print(p, "pd_PrintPage_sen", "_pageNumber_sen", false), 12);
			// The X list, then the Y list on two pages (30 rows a page).
			Assert.Equal(3, pillars.Count);
			Assert.NotEqual(pillars[1].Ink, pillars[2].Ink);
			Assert.Equal(34, CadTests.Field<int[]>(p, "_yPillarCurrentNumber_sen")[0]);
		}

		[Fact]
		public void AHybridHousesVerdictLeavesItsFirstStoreyOut()
		{
			DrawHouse(2);
			House.isHybrid = true;
			House.storyHeight[0] = 2.9;
			House.storyHeight[1] = 2.8;
			House.MaxHeight = 7.2;
			House.EavesHeight = 5.9;
			House.classOfSoil = 2;
			Recalc();
			// 20.診断表 (the last sheet): the verdict and the storeys and directions it names.
			Rectangle verdict = new Rectangle(0, 60, 827, 40);
			string weakFirst = Precise(verdict).Last().Ink;
			Assert.True(Math.Min(House.judge_sen[0].x, House.judge_sen[0].y) < Math.Min(House.judge_sen[1].x, House.judge_sen[1].y));
			// The first storey made the stronger one: walls across it along X.
			maker.Tool("1階");
			maker.Tool("複合耐力壁");
			for (int y = 910; y < 5460; y += 910)
				maker.Click(0, y, 7280, y);
			Recalc();
			Assert.True(Math.Min(House.judge_sen[0].x, House.judge_sen[0].y) > Math.Min(House.judge_sen[1].x, House.judge_sen[1].y));
			Assert.Equal(weakFirst, Precise(verdict).Last().Ink);
		}

		[Fact]
		public void NameGoesOnTheCoverAndTheDiagnosticianOnTheLastSheet()
		{
			DrawHouse(1);
			// Below the cover's print time.
			Rectangle below = new Rectangle(0, 100, 827, 1069);
			House.Name = "A邸";
			House._man = "甲";
			List<Sheet> before = General(below);
			House.Name = "B邸";
			List<Sheet> named = General(below);
			House._man = "乙";
			List<Sheet> signed = General(below);
			Assert.Equal(new int[] { 0 }, Enumerable.Range(0, before.Count).Where(i => before[i].Ink != named[i].Ink));
			Assert.Equal(new int[] { before.Count - 1 }, Enumerable.Range(0, before.Count).Where(i => named[i].Ink != signed[i].Ink));
		}

		[Fact]
		public void LandscapeSheetsPrintEachStoreyThenTheLists()
		{
			DrawHouse(2);
			House.JudgeMethod = 1;
			Recalc();
			string blank = Digest(new Bitmap(1169, 827));
			SheetPrinter p = new SheetPrinter(House);
			foreach (object[] job in new object[][] {
				new object[] { (Action)p.print_plans, "pd_PrintPage_plan", new int[] { 0, 0, 1 } },
				new object[] { (Action)p.print_bearingElements, "pd_PrintPage_bearingElements", new int[] { 0, 0, 1, 2 } },
				new object[] { (Action)p.print_pillarPlans_gen, "pd_PrintPage_pillar_gen", new int[] { 0, 0, 1, 2 } },
				new object[] { (Action)p.print_pillarPlans_sen, "pd_PrintPage_pillar_sen", new int[] { 0, 0, 1, 2 } } })
			{
				Cancel((Action)job[0]);
				List<Sheet> sheets = Print(p, (string)job[1], "_pageNumber_sen", true);
				Assert.Equal((int[])job[2], Sections(sheets));
				// One sheet per storey, each with its own plan.
				Assert.NotEqual(sheets[0].Ink, sheets[1].Ink);
				Assert.DoesNotContain(sheets, s => s.Ink == blank);
			}
		}

		[Fact]
		public void CanvasPrintDrawsTheVisibleGlyphs()
		{
			DrawHouse(1);
			InputPanel panel = maker.panel;
			List<Sheet> drawn = Print(panel, "pd_PrintPage", null, true);
			maker.form.CadPanel.setVisibleGlyphs(new ArrayList());
			List<Sheet> empty = Print(panel, "pd_PrintPage", null, true);
			Assert.Single(drawn);
			Assert.NotEqual(empty[0].Ink, drawn[0].Ink);
			Assert.NotEqual(Digest(new Bitmap(1169, 827)), empty[0].Ink);
		}

		[Fact]
		public void PreciseFormWithoutPillarJointsRunsToTheEnd()
		{
			maker.Tool("外形線");
			maker.Rectangle(0, 0, 7280, 5460);
			maker.Tool("外壁");
			maker.Click(0, 0, 7280, 0);
			Assert.Empty(House.PillarJointList);
			Assert.Equal(new int[] { 0, 1, 2 }, Sections(Precise()).Take(3));
		}

		[Fact]
		public void FloorListsRunOnUntilEveryFloorAndTheFeTableArePrinted()
		{
			DrawHouse(3);
			string[] levels = { "2階", "3階", "R階（屋根面）" };
			// Floors on levels 1 to 3: a page holds 20 rows; what is left goes on the next page
			// with the table 12 of Re and Fe.
			foreach (int[] floors in new int[][] { new int[] { 15, 0, 0 }, new int[] { 0, 15, 0 }, new int[] { 5, 5, 15 } })
			{
				for (int level = 1; level <= 3; level++)
				{
					House._floors[level].Clear();
					DrawFloors(levels[level - 1], floors[level - 1]);
				}
				Assert.Equal(2, In(Precise(), 15).Count);
			}
		}

		[Fact]
		public void MarksFollowTheirOwnInputs()
		{
			DrawHouse(1);
			List<Sheet> plain = Precise();
			// ③水平構面 is marked from the slab checks (the last sheet).
			House._slabCheck[0] = true;
			Assert.NotEqual(plain.Last().Ink, Precise().Last().Ink);
			House._slabCheck[0] = false;
			// 16.基礎 (section 17): code 6, cracked plain concrete, is circled with the plain concrete codes.
			House.Foundation = 2;
			Sheet plainConcrete = In(Precise(), 17)[0];
			House.Foundation = 6;
			Assert.Equal(plainConcrete.Ink, In(Precise(), 17)[0].Ink);
		}

		[Fact]
		public void BalconyColumnLeavesThePorchOut()
		{
			DrawHouse(1);
			// 床面積の詳細, column バルコニー面積×0.4 of the three storey rows.
			Rectangle balconies = new Rectangle(216, 439, 133, 148);
			List<Sheet> without = General(balconies);
			maker.Tool("付属架構");
			CadTests.Field<ComboBox>(maker.form.CadPanel.Parent.Controls.Find("_optionPanel", true)[0].Controls[0], "_typeCB").SelectedIndex = 1;
			maker.Rectangle(7280, 0, 9100, 1820);
			Assert.True(House.porchOutOfOutlineArea1[0] > 0);
			Assert.Equal(In(without, 8)[0].Ink, In(General(balconies), 8)[0].Ink);
		}

		[Fact]
		public void WallLengthsDoNotDependOnTheDrawingDirection()
		{
			DrawHouse(1);
			House.JudgeMethod = 1;
			// 5.壁・柱の強さ (walls and pillars), X: the length column of the wall rows.
			Rectangle lengths = new Rectangle(502, 191, 46, 35 * 24);
			string forward = null;
			// A slanting wall drawn left to right, then right to left.
			foreach (double[] ends in new double[][] { new double[] { 1820, 910, 5460, 1820 }, new double[] { 5460, 1820, 1820, 910 } })
			{
				if (forward != null)
					House._extWalls[0].RemoveAt(House._extWalls[0].Count - 1);
				maker.Tool("外壁");
				maker.Click(ends);
				Assert.Single(House._xyNullWalls_gen[0].Cast<ArrayList>().SelectMany(l => l.Cast<NullWall>()));
				string ink = In(General(lengths), 10)[0].Ink;
				Assert.Equal(forward ?? ink, ink);
				forward = ink;
			}
		}

		[Fact]
		public void LandscapeJobsDateTheirSheets()
		{
			DrawHouse(1);
			foreach (string job in new string[] { "print_plans", "print_bearingElements", "print_pillarPlans_gen", "print_pillarPlans_sen" })
			{
				SheetPrinter p = new SheetPrinter(House);
				Answer(() => CadTests.Call(p, job), DialogResult.OK);
				Assert.Equal(DateTime.Today, CadTests.Field<DateTime>(p, "dt").Date);
			}
		}
	}
}
