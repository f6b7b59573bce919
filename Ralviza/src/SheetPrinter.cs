/*
 * Draws single printed pages for a house model with System.Drawing.Printing: floor plans,
 * bearing-element layouts and pillar layouts per story, lists of joint and wall specifications,
 * and pillar tables. Each print_ method gets the PrintPageEventArgs of one page and draws on its
 * Graphics, reading the House held in _house, which the constructor or setHouse must supply first.
 * Methods for one story take a zero-based story index and print it as story + 1. The paged pillar
 * table keeps per-story progress in _pillarNumber_gen and _pillarCurrentNumber_gen, so repeated
 * calls for one story continue where the previous page stopped.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

namespace Ralviza
{
	public partial class SheetPrinter
	{
		/// <summary>
		/// House whose data every page method reads; setHouse replaces it, so one printer can be
		/// reused for another house.
		/// </summary>
		private House _house;

		private int _pageStory_sen;        // 専用量算定用耐力要素配置図のストーリー表示の開始ページ
		private int _pageNumber_sen;       // 専用量算定用耐力要素配置図のページ番号(流れの中のページ番号)
		private int _pageDir_sen;          // 専用量算定用耐力要素配置図のページ番号(方向別)のページ
		private int _pageStory_gen;        // 一般的手法用耐力要素配置図のストーリー表示の開始ページ
		private int _pageNumber_gen;       // 一般的手法用耐力要素配置図のページ番号(流れの中のページ番号)
		private int _pageDir_gen;          // 一般的手法用耐力要素配置図のページ番号(方向別)のページ
		private int _wallTableStep;
		private int _section6Step;
		private int _contPage = 1;         // 印刷ページ番号の通し番号
		/// <summary>
		/// Per-story total of pillars to list in the paged general-method table, indexed by
		/// zero-based story, so the array holds three stories; print_pillarTable2_gen reads the
		/// total for its story.
		/// </summary>
		private int[] _pillarNumber_gen = new int[3];
		private int[] _pillarNumber_sen = new int[3];
		/// <summary>
		/// Per-story count of pillars already printed in the paged general-method table; zero marks
		/// the first page, and each call adds the rows it drew.
		/// </summary>
		private int[] _pillarCurrentNumber_gen = new int[3];
		private int[] _pillarCurrentNumber_sen = new int[3];
		private int[] _xWallNumber_sen = new int[3];      // 耐力要素配置図(専用量)のx方向耐力要素個数
		private int[] _yWallNumber_sen = new int[3];      // 耐力要素配置図(専用量)のy方向耐力要素個数
		private int[] _xPillarNumber_sen = new int[3];    // 耐力要素配置図(専用量)のx方向柱個数
		private int[] _yPillarNumber_sen = new int[3];    // 耐力要素配置図(専用量)のy方向柱個数
		private int[] _xWallPageNumber_sen = new int[3];  // 耐力要素配置図(専用量)のx方向耐力要素ページ数
		private int[] _yWallPageNumber_sen = new int[3];  // 耐力要素配置図(専用量)のy方向耐力要素ページ数
		private int[] _xWallNumber_gen = new int[3];      // 耐力要素配置図(一般)のx方向耐力要素個数
		private int[] _yWallNumber_gen = new int[3];      // 耐力要素配置図(一般)のy方向耐力要素個数
		private int[] _xWallNumber_Pe_gen = new int[3];   // 耐力要素配置図(一般)のx方向耐力要素個数(旧構法)
		private int[] _yWallNumber_Pe_gen = new int[3];   // 耐力要素配置図(一般)のy方向耐力要素個数(旧構法)
		private int[] _xPillarNumber_gen = new int[3];    // 耐力要素配置図(一般)のx方向柱個数
		private int[] _yPillarNumber_gen = new int[3];    // 耐力要素配置図(一般)のy方向柱個数
		private int[] _xWallPageNumber_gen = new int[3];  // 耐力要素配置図(一般)のx方向耐力要素ページ数
		private int[] _yWallPageNumber_gen = new int[3];  // 耐力要素配置図(一般)のy方向耐力要素ページ数
		private int[] _xWallCurrentNumber_sen = new int[3];     // 現在のページまでにx方向で描いた耐力要素の個数(専用量)
		private int[] _yWallCurrentNumber_sen = new int[3];     // 現在のページまでにy方向で描いた耐力要素の個数(専用量)
		private int[] _xWallCurrentNumber_gen = new int[3];     // 現在のページまでにx方向で描いた耐力要素の個数(一般)
		private int[] _yWallCurrentNumber_gen = new int[3];     // 現在のページまでにy方向で描いた耐力要素の個数(一般)
		private int[] _xWallCurrentNumber_Pe_gen = new int[3];  // 現在のページまでにx方向で描いた耐力要素の個数(旧構法)
		private int[] _yWallCurrentNumber_Pe_gen = new int[3];  // 現在のページまでにy方向で描いた耐力要素の個数(旧構法)
		private int[] _xPillarCurrentNumber_sen = new int[3];   // 現在のページまでにx方向で描いた柱の個数(専用量)
		private int[] _yPillarCurrentNumber_sen = new int[3];   // 現在のページまでにy方向で描いた柱の個数(専用量)
		private int[] _xPillarCurrentNumber_gen = new int[3];   // 現在のページまでにx方向で描いた柱の個数(一般)
		private int[] _yPillarCurrentNumber_gen = new int[3];   // 現在のページまでにy方向で描いた柱の個数(一般)
		private int _wallListPage = 0;        // 専用量算定用耐力要素リストの開始ページ
		private int _wallListPageNumber = 0;  // 専用量算定用耐力要素リストのページ数
		private int _printedFloor1 = -1;
		private int _printedFloor2 = -1;
		private int _printedFloor3 = -1;
		private PageSettings _pageSetting;
		private DateTime dt;

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="h"></param>
		public SheetPrinter(House h)
		{
			_house = h;
		}

		/// <summary>
		/// SheetPrinterクラスオブジェクトの印刷対象となるHouseオブジェクトを設定する。
		/// </summary>
		/// <param name="h"></param>
		public void setHouse(House h)
		{
			// Only the house is replaced here; the paging counters keep their values.
			_house = h;
		}

		#endregion

		#region 個々のページを印刷
		/// <summary>
		/// 個々のページの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_bearingElement(object sender,
											 PrintPageEventArgs ev,
											 int story,
											 bool isGeneral)
		{
			// story is zero-based and the label is one-based, so story 0 prints as 1.
			string storyname = (story + 1).ToString();
			// Title box on the right half of the strip at y 679 to 709; the house-name box drawn
			// at x 50 fills the left half, so together they span x 50 to 1040.
			Rectangle rect1 = new Rectangle(545, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			ev.Graphics.DrawString(storyname + "階耐力要素配置図", new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			rect1 = new Rectangle(50, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			ev.Graphics.DrawString(_house.Name, new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			// These four numbers are the same frame that print_plan and print_pillarPlan pass, so
			// the three drawings line up on the page; isGeneral is passed through to choose which
			// variant is drawn.
			_house.drawBearingElement(ev.Graphics, 100, 1041, 669, 50, story, isGeneral);
		}

		/// <summary>
		/// 個々のページの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_plan(object sender, PrintPageEventArgs ev, int story)
		{
			string storyname = (story + 1).ToString();
			Rectangle rect1 = new Rectangle(545, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			ev.Graphics.DrawString(storyname + "階平面図", new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			rect1 = new Rectangle(50, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			ev.Graphics.DrawString(_house.Name, new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			// The plan drawing itself is done by House.draw inside the shared frame.
			_house.draw(ev.Graphics, 100, 1041, 669, 50, story);
		}

		/// <summary>
		/// 柱配置図の印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_pillarPlan(object sender, PrintPageEventArgs ev, int story)
		{
			string storyname = (story + 1).ToString();
			Rectangle rect1 = new Rectangle(545, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			StringFormat format = new StringFormat();
			format.Alignment = StringAlignment.Center;
			format.LineAlignment = StringAlignment.Center;
			ev.Graphics.DrawString(storyname + "階　柱配置図", new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			// The note row sits directly under the title box, from y 709 to 729, and gets no
			// border, unlike the two boxes.
			rect1 = new Rectangle(545, 709, 495, 20);
			ev.Graphics.DrawString("※軸組は令第46条に適合したもののみ表示",
							  new Font("ＭＳ Ｐ明朝", 6), Brushes.Black, rect1, format);
			rect1 = new Rectangle(50, 679, 495, 30);
			ev.Graphics.DrawRectangle(Pens.Black, rect1);
			ev.Graphics.DrawString(_house.Name, new Font("MS ゴシック", 9), Brushes.Black, rect1, format);
			// The pillar drawing is done by House.drawPillar inside the same frame as the other
			// story drawings.
			_house.drawPillar(ev.Graphics, 100, 1041, 669, 50, story);
		}

		/// <summary>
		/// 接合部リストの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_pillarJoint(object sender, PrintPageEventArgs ev)
		{
			float scale = 1f;
			ev.Graphics.DrawString("【接合部仕様リスト】",
						new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
			scale = 1;
			ev.Graphics.DrawString("■柱接合部仕様リスト",
						new Font("MS ゴシック", 9), Brushes.Black, 50, 110);
			// One header row plus one row per registered joint spec; with an empty list only the
			// header row is drawn.
			int joints = PillarJoint.ListNumber;
			TextFormater.Table table1 = new TextFormater.Table(joints + 1, 2);
			table1.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table1.setFont(new Font("Times", 6));
			table1.setAlignment(StringAlignment.Center);
			table1.setLineAlignment(StringAlignment.Center);
			table1.DefaultPen = Pens.Black;
			table1[0, 0].Text = "記号";
			table1[0, 1].Text = "名称";
			for (int i = 0; i < joints; i++)
			{
				PillarJoint joint1 = (PillarJoint)PillarJoint._specList[i];
				table1[i + 1, 0].Text = joint1.Sign;
				table1[i + 1, 1].Text = joint1.Name;
			}
			table1.Anchor = new PointF(50, 130);
			// Column widths 35.5 + 257.5 = 293 put the right edge at x 343, just left of the
			// second list's heading at x 346.
			table1.setColWidth(0, 35.5f);
			table1.setColWidth(1, 257.5f);
			table1.setRowHeight(0, 20f);
			// Row 0 is the 20-high header; every data row is 12 high.
			for (int i = 1; i < table1.RowSize; i++)
			{
				table1.setRowHeight(i, 12f);
			}
			table1.draw(ev.Graphics, scale, 0f, 0f);

			//筋かい接合部リスト
			ev.Graphics.DrawString("■筋かい接合部仕様リスト",
						new Font("MS ゴシック", 9), Brushes.Black, 346, 110);
			// The brace joint list uses the same layout, anchored at x 348, with a 177.5-wide name
			// column.
			joints = BraceJoint.ListNumber;
			TextFormater.Table table2 = new TextFormater.Table(joints + 1, 2);
			table2.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table2.setFont(new Font("Times", 6));
			table2.setAlignment(StringAlignment.Center);
			table2.setLineAlignment(StringAlignment.Center);
			table2.DefaultPen = Pens.Black;
			table2[0, 0].Text = "記号";
			table2[0, 1].Text = "名称";
			for (int i = 0; i < joints; i++)
			{
				BraceJoint joint = (BraceJoint)BraceJoint._specList[i];
				table2[i + 1, 0].Text = joint.Sign;
				table2[i + 1, 1].Text = joint.Name;
			}
			table2.Anchor = new PointF(348, 130);
			table2.setColWidth(0, 35.5f);
			table2.setColWidth(1, 177.5f);
			table2.setRowHeight(0, 20f);
			for (int i = 1; i < table2.RowSize; i++)
			{
				table2.setRowHeight(i, 12f);
			}
			table2.draw(ev.Graphics, scale, 0f, 0f);
		}

		/// <summary>
		/// 外壁・内壁・筋かい仕様リストの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_spec(object sender, PrintPageEventArgs ev)
		{
			float scale = 1f;
			ev.Graphics.DrawString("【仕様リスト】",
						new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
			scale = 1;
			ev.Graphics.DrawString("■外壁仕様リスト",
						new Font("MS ゴシック", 9), Brushes.Black, 50, 110);
			// Each spec table has one header row plus one row per entry in that spec list, with
			// the sign in column 0 and the name in column 1.
			int specs = WallOutSpec.ListNumber;
			TextFormater.Table table1 = new TextFormater.Table(specs + 1, 2);
			table1.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table1.setFont(new Font("Times", 6));
			table1.setAlignment(StringAlignment.Center);
			table1.setLineAlignment(StringAlignment.Center);
			table1.DefaultPen = Pens.Black;
			table1[0, 0].Text = "記号";
			table1[0, 1].Text = "名称";
			for (int i = 0; i < specs; i++)
			{
				WallOutSpec spec = (WallOutSpec)WallOutSpec._specList[i];
				table1[i + 1, 0].Text = spec.Sign;
				table1[i + 1, 1].Text = spec.Name;
			}
			// Every spec table is 35.5 + 177.5 = 213 wide; the anchors 50, 268, 486 and 704 step
			// by 218, which leaves a 5-unit gap between tables.
			table1.Anchor = new PointF(50, 130);
			table1.setColWidth(0, 35.5f);
			table1.setColWidth(1, 177.5f);
			table1.setRowHeight(0, 20f);
			for (int i = 1; i < table1.RowSize; i++)
			{
				// Outer-wall, inner-wall and brace rows are 15 high, taller than the 12 used for
				// mud walls and openings.
				table1.setRowHeight(i, 15f);
			}
			table1.draw(ev.Graphics, scale, 0f, 0f);

			//内壁リスト
			ev.Graphics.DrawString("■内壁仕様リスト",
						new Font("MS ゴシック", 9), Brushes.Black, 266, 110);
			specs = WallInSpec.ListNumber;
			TextFormater.Table table2 = new TextFormater.Table(specs + 1, 2);
			table2.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table2.setFont(new Font("Times", 6));
			table2.setAlignment(StringAlignment.Center);
			table2.setLineAlignment(StringAlignment.Center);
			table2.DefaultPen = Pens.Black;
			table2[0, 0].Text = "記号";
			table2[0, 1].Text = "名称";
			for (int i = 0; i < specs; i++)
			{
				WallInSpec spec = (WallInSpec)WallInSpec._specList[i];
				table2[i + 1, 0].Text = spec.Sign;
				table2[i + 1, 1].Text = spec.Name;
			}
			table2.Anchor = new PointF(268, 130);
			table2.setColWidth(0, 35.5f);
			table2.setColWidth(1, 177.5f);
			table2.setRowHeight(0, 20f);
			for (int i = 1; i < table2.RowSize; i++)
			{
				table2.setRowHeight(i, 15f);
			}
			table2.draw(ev.Graphics, scale, 0f, 0f);

			//筋かいリスト
			ev.Graphics.DrawString("■筋かい仕様リスト",
						new Font("MS ゴシック", 9), Brushes.Black, 484, 110);
			specs = BraceSpec.ListNumber;
			TextFormater.Table table3 = new TextFormater.Table(specs + 1, 2);
			table3.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table3.setFont(new Font("Times", 6));
			table3.setAlignment(StringAlignment.Center);
			table3.setLineAlignment(StringAlignment.Center);
			table3.DefaultPen = Pens.Black;
			table3[0, 0].Text = "記号";
			table3[0, 1].Text = "名称";
			for (int i = 0; i < specs; i++)
			{
				BraceSpec spec = (BraceSpec)BraceSpec._specList[i];
				table3[i + 1, 0].Text = spec.Sign;
				table3[i + 1, 1].Text = spec.Name;
			}
			table3.Anchor = new PointF(486, 130);
			table3.setColWidth(0, 35.5f);
			table3.setColWidth(1, 177.5f);
			table3.setRowHeight(0, 20f);
			for (int i = 1; i < table3.RowSize; i++)
			{
				table3.setRowHeight(i, 15f);
			}
			table3.draw(ev.Graphics, scale, 0f, 0f);

			//土塗り壁リスト
			ev.Graphics.DrawString("■土塗り壁仕様リスト",
									new Font("MS ゴシック", 9), Brushes.Black, 704, 110);
			specs = MudWallSpec.ListNumber;
			TextFormater.Table table4 = new TextFormater.Table(specs + 1, 2);
			table4.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table4.setFont(new Font("Times", 6));
			table4.setAlignment(StringAlignment.Center);
			table4.setLineAlignment(StringAlignment.Center);
			table4.DefaultPen = Pens.Black;
			table4[0, 0].Text = "記号";
			table4[0, 1].Text = "名称";
			for (int i = 0; i < specs; i++)
			{
				MudWallSpec spec = (MudWallSpec)MudWallSpec._specList[i];
				table4[i + 1, 0].Text = spec.Sign;
				table4[i + 1, 1].Text = spec.Name;
			}
			table4.Anchor = new PointF(704, 130);
			table4.setColWidth(0, 35.5f);
			table4.setColWidth(1, 177.5f);
			table4.setRowHeight(0, 20f);
			for (int i = 1; i < table4.RowSize; i++)
			{
				table4.setRowHeight(i, 12f);
			}
			table4.draw(ev.Graphics, scale, 0f, 0f);

			//開口部リスト
			ev.Graphics.DrawString("■開口部",
						new Font("MS ゴシック", 9), Brushes.Black, 922, 110);
			// Fixed table: a header plus three opening kinds, not read from any spec list.
			TextFormater.Table table5 = new TextFormater.Table(4, 2);
			table5.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table5.setFont(new Font("Times", 6));
			table5.setAlignment(StringAlignment.Center);
			table5.setLineAlignment(StringAlignment.Center);
			table5.DefaultPen = Pens.Black;
			table5[0, 0].Text = "記号";
			table5[0, 1].Text = "開口部の種類";
			for (int i = 0; i < 3; i++)
			{
				// The signs are 0, 1 and 2, in the same order as the names set below.
				table5[i + 1, 0].Text = i.ToString();
			}
			table5[1, 1].Text = "全面開口";
			table5[2, 1].Text = "掃出型開口";
			table5[3, 1].Text = "窓型開口";
			table5.Anchor = new PointF(922, 130);
			table5.setColWidth(0, 35.5f);
			// 35.5 + 83.5 = 119 wide, so this last table ends at x 1041.
			table5.setColWidth(1, 83.5f);
			table5.setRowHeight(0, 20f);
			for (int i = 1; i < table5.RowSize; i++)
			{
				table5.setRowHeight(i, 12f);
			}
			table5.draw(ev.Graphics, scale, 0f, 0f);
		}

		/// <summary>
		/// 一般的手法の柱リストの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_pillarTable_gen(object sender, PrintPageEventArgs e)
		{
			float scale = 1f;
			// All stories go on one page side by side, and long lists are not split across pages.
			for (int story = 0; story < _house.Stories; story++)
			{
				string storyname = (story + 1).ToString() + "階";
				// Each table is 12 columns of 26 = 312 wide; stepping 322 per story leaves a
				// 10-unit gap: story 0 at x 50, story 1 at 372, story 2 at 694.
				int x = 50 + 322 * story;
				e.Graphics.DrawString("【" + storyname + "柱リスト】",
							new Font("MS ゴシック", 7), Brushes.Black, x, 35);
				ArrayList pillars = _house._pillars[story];
				int pNumber = _house._pillars[story].Count;
				// One header row plus one row per pillar of the story.
				TextFormater.Table table = new TextFormater.Table(pNumber + 1, 12);
				table.setFont(new Font("ＭＳ Ｐ明朝", 6));
				table.setFont(new Font("Times", 6));
				table.setAlignment(StringAlignment.Center);
				table.setLineAlignment(StringAlignment.Center);
				table.DefaultPen = Pens.Black;
				table[0, 0].Text = "記号";
				table[0, 1].Text = "Xm";
				table[0, 2].Text = "Ym";
				table[0, 3].Text = "小径";
				table[0, 4].Text = "柱頭";
				table[0, 5].Text = "柱脚";
				table[0, 6].Text = "A1";
				table[0, 7].Text = "B1";
				table[0, 8].Text = "A2";
				table[0, 9].Text = "B2";
				table[0, 10].Text = "L";
				table[0, 11].Text = "N";
				for (int i = 0; i < pNumber; i++)
				{
					PillarGlyph pillar = (PillarGlyph)pillars[i];
					table[i + 1, 0].Text = pillar.sign;
					// Positions are divided by 1000 and shown with two decimals, so 3640 becomes
					// 3.64, matching the Xm and Ym headers.
					table[i + 1, 1].Text = (pillar.Position.x / 1000.0).ToString("0.00");
					table[i + 1, 2].Text = (pillar.Position.y / 1000.0).ToString("0.00");
					table[i + 1, 3].Text = pillar.Diameter.ToString("0");
					table[i + 1, 4].Text = pillar.CapitalJoint.Sign;
					table[i + 1, 5].Text = pillar.BaseJoint.Sign;
					// A1, A2 and N come from the _gen variants; B1, B2 and L are the same calls
					// used by print_pillarTable_sen.
					table[i + 1, 6].Text = pillar.A1_gen().ToString("0.00");
					table[i + 1, 7].Text = pillar.B1().ToString("0.00");
					table[i + 1, 8].Text = pillar.A2_gen().ToString("0.00");
					table[i + 1, 9].Text = pillar.B2().ToString("0.00");
					table[i + 1, 10].Text = pillar.L().ToString("0.00");
					table[i + 1, 11].Text = pillar.N_gen().ToString("0.00");
				}
				table.Anchor = new PointF(x, 50);
				for (int i = 0; i < table.ColSize; i++)
				{
					table.setColWidth(i, 26.0f);
				}
				for (int i = 0; i < table.RowSize; i++)
				{
					table.setRowHeight(i, 12.0f);
				}
				table.draw(e.Graphics, scale, 0f, 0f);
			}
		}

		/// <summary>
		/// 専用量計算手法の柱リストの印刷を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_pillarTable_sen(object sender, PrintPageEventArgs e)
		{
			// Same layout and placement as print_pillarTable_gen; only A1, A2 and N below use the
			// _sen variants.
			float scale = 1f;
			for (int story = 0; story < _house.Stories; story++)
			{
				string storyname = (story + 1).ToString() + "階";
				int x = 50 + 322 * story;
				e.Graphics.DrawString("【" + storyname + "柱リスト】",
							new Font("MS ゴシック", 7), Brushes.Black, x, 35);
				ArrayList pillars = _house._pillars[story];
				int pNumber = _house._pillars[story].Count;
				TextFormater.Table table = new TextFormater.Table(pNumber + 1, 12);
				table.setFont(new Font("ＭＳ Ｐ明朝", 6));
				table.setFont(new Font("Times", 6));
				table.setAlignment(StringAlignment.Center);
				table.setLineAlignment(StringAlignment.Center);
				table.DefaultPen = Pens.Black;
				table[0, 0].Text = "記号";
				table[0, 1].Text = "Xm";
				table[0, 2].Text = "Ym";
				table[0, 3].Text = "小径";
				table[0, 4].Text = "柱頭";
				table[0, 5].Text = "柱脚";
				table[0, 6].Text = "A1";
				table[0, 7].Text = "B1";
				table[0, 8].Text = "A2";
				table[0, 9].Text = "B2";
				table[0, 10].Text = "L";
				table[0, 11].Text = "N";
				for (int i = 0; i < pNumber; i++)
				{
					PillarGlyph pillar = (PillarGlyph)pillars[i];
					table[i + 1, 0].Text = pillar.sign;
					table[i + 1, 1].Text = (pillar.Position.x / 1000.0).ToString("0.00");
					table[i + 1, 2].Text = (pillar.Position.y / 1000.0).ToString("0.00");
					table[i + 1, 3].Text = pillar.Diameter.ToString("0");
					table[i + 1, 4].Text = pillar.CapitalJoint.Sign;
					table[i + 1, 5].Text = pillar.BaseJoint.Sign;
					table[i + 1, 6].Text = pillar.A1_sen().ToString("0.00");
					table[i + 1, 7].Text = pillar.B1().ToString("0.00");
					table[i + 1, 8].Text = pillar.A2_sen().ToString("0.00");
					table[i + 1, 9].Text = pillar.B2().ToString("0.00");
					table[i + 1, 10].Text = pillar.L().ToString("0.00");
					table[i + 1, 11].Text = pillar.N_sen().ToString("0.00");
				}
				table.Anchor = new PointF(x, 50);
				for (int i = 0; i < table.ColSize; i++)
				{
					table.setColWidth(i, 26.0f);
				}
				for (int i = 0; i < table.RowSize; i++)
				{
					table.setRowHeight(i, 12.0f);
				}
				table.draw(e.Graphics, scale, 0f, 0f);
			}
		}

		/// <summary>
		/// 一般的計算手法の柱リストの印刷を行う(2)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_pillarTable2_gen(object sender, PrintPageEventArgs e, int story, bool nvalue)
		{
			// Prints one page of a story's pillar list, starting from _pillarCurrentNumber_gen;
			// the caller calls it again for the same story until that counter reaches
			// _pillarNumber_gen. nvalue adds six N-value columns.
			float scale = 1f;
			string storyname = (story + 1).ToString() + "階";
			int x = 50;
			bool signOld = false;
			// With this method the wall columns show EffectiveMag_gen in place of Mag, and the
			// header names that multiplier to match.
			if (_house.RankIMethod == RankIMethodConstants.UseNMethod)
			{
				signOld = true;
			}
			bool isFirstPage = false;  //最初のページかどうか
			// A zero counter is what marks the first page, so each story's counter must be zero
			// before its first page is printed.
			if (_pillarCurrentNumber_gen[story] == 0)
			{
				isFirstPage = true;
			}

			// Rows left for this story, capped at 86 per page; for example, 200 pillars print as
			// 86, 86 and then 28 across three calls.
			int pNumber = _pillarNumber_gen[story] - _pillarCurrentNumber_gen[story];  //柱リストの数（今回印刷分）
			//1ページに表示できる柱の数
			if(pNumber > 86) pNumber = 86;

			//柱リスト
			if (isFirstPage)
			{
				e.Graphics.DrawString("【" + storyname + "柱リスト】",
							new Font("MS ゴシック", 7), Brushes.Black, x, 35);
			}
			else
			{
				e.Graphics.DrawString("【" + storyname + "柱リスト（つづき）】",
							new Font("MS ゴシック", 7), Brushes.Black, x, 35);
			}
			ArrayList pillars = _house._pillars[story];
			int columns = 20;
			if (!nvalue) columns = 14;
			// Two header rows, a group title row and a subtitle row, come before the pillar rows,
			// hence pNumber + 2; there are 20 columns with N values and 14 without.
			TextFormater.Table table = new TextFormater.Table(pNumber + 2, columns);
			table.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table.setFont(new Font("Times", 6));
			table.setAlignment(StringAlignment.Center);
			table.setLineAlignment(StringAlignment.Center);
			table.DefaultPen = Pens.Black;

			table[0, 0].Text = "記号";
			table[0, 1].Text = "X座標[m]";
			table[0, 2].Text = "Y座標[m]";
			table[0, 3].Text = "小径[mm]";
			table[0, 4].Text = "基礎";
			table[0, 5].Text = "接合部仕様";
			// Row 1 holds the subtitles under the group headings in row 0.
			table[1, 5].Text = "柱頭";
			table[1, 6].Text = "柱脚";
            table[1, 7].Text = "ランク";
            table[0, 8].Text = "最上階";
            table[0, 9].Text = "出隅";
            if (signOld)
                table[0, 10].Text = "耐力壁の基準耐力  (相当壁倍率)";
            else
                table[0, 10].Text = "耐力壁の基準耐力  (壁倍率)";
            // -X and +X are filled from LeftWall and RightWall; -Y is filled from BelowWall and +Y
            // from AboveWall.
            table[1, 10].Text = "-X側";
            table[1, 11].Text = "+X側";
            table[1, 12].Text = "-Y側";
            table[1, 13].Text = "+Y側";
            if (nvalue)
            {
                table[0, 14].Text = "N値計算";
                table[1, 14].Text = "A1";
                table[1, 15].Text = "B1";
                table[1, 16].Text = "A2";
                table[1, 17].Text = "B2";
                table[1, 18].Text = "L";
                table[1, 19].Text = "N";
            }

			for (int i = 0; i < pNumber; i++)
			{
				// j indexes the story's full pillar list, offset by the rows printed on earlier
				// pages.
				int j = _pillarCurrentNumber_gen[story] + i;
				PillarGlyph pillar = (PillarGlyph)pillars[j];
				table[i + 2, 0].Text = pillar.sign;
				string tmp4;
				// X座標[m]
				table[i + 2, 1].Text = (pillar.Position.x / 1000.0).ToString("0.00");
				// Y座標[m]
				table[i + 2, 2].Text = (pillar.Position.y / 1000.0).ToString("0.00");
				// 小径[mm]
				table[i + 2, 3].Text = pillar.Diameter.ToString("0");
				//基礎
				switch (_house.foundationGrade())
				{
					// Grades 0, 1 and 2 show as Ⅰ, Ⅱ and Ⅲ, and any other value falls back to Ⅰ;
					// the grade belongs to the house, so every row gets the same mark.
					case 0:
						tmp4 = "Ⅰ";
						break;
					case 1:
						tmp4 = "Ⅱ";
						break;
					case 2:
						tmp4 = "Ⅲ";
						break;
					default:
						tmp4 = "Ⅰ";
						break;
				}
				table[i + 2, 4].Text = tmp4;
				//接合部
				tmp4 = pillar.CapitalJoint.Sign;
				table[i + 2, 5].Text = tmp4;
				tmp4 = pillar.BaseJoint.Sign;
				table[i + 2, 6].Text = tmp4;
				//ランク
				tmp4 = pillar.JointGradeString_gen;
				table[i + 2, 7].Text = tmp4;
				//最上階
				if (pillar.OnTopFloor)
				{
					// The cell stays empty when the pillar is not on the top floor, and likewise
					// below for pillars that are not corners.
					table[i + 2, 8].Text = "○";
				}
				//出隅
				if (pillar.IsCorner)
				{
					table[i + 2, 9].Text = "○";
				}

				//耐力壁倍率
				NullWall nwx1 = pillar.LeftWall;
				NullWall nwx2 = pillar.RightWall;
				NullWall nwy1 = pillar.AboveWall;
				NullWall nwy2 = pillar.BelowWall;
                if (nwx1 != null)
                {
                    tmp4 = nwx1.Pw0().ToString("0.00");
                    if (signOld)
                        tmp4 += "  (" + nwx1.EffectiveMag_gen().ToString("0.00") + ")";
                    else
                        tmp4 += "  (" + nwx1.Mag().ToString("0.00") + ")";
                    table[i + 2, 10].Text = tmp4;
                }
                if (nwx2 != null)
                {
                    tmp4 = nwx2.Pw0().ToString("0.00");
                    if (signOld)
                        tmp4 += "  (" + nwx2.EffectiveMag_gen().ToString("0.00") + ")";
                    else
                        tmp4 += "  (" + nwx2.Mag().ToString("0.00") + ")";
                    table[i + 2, 11].Text = tmp4;
                }
                if (nwy2 != null)
                {
                    tmp4 = nwy2.Pw0().ToString("0.00");
                    if (signOld)
                        tmp4 += "  (" + nwy2.EffectiveMag_gen().ToString("0.00") + ")";
                    else
                        tmp4 += "  (" + nwy2.Mag().ToString("0.00") + ")";
                    table[i + 2, 12].Text = tmp4;
                }
                if (nwy1 != null)
                {
                    tmp4 = nwy1.Pw0().ToString("0.00");
                    if (signOld)
                        tmp4 += "  (" + nwy1.EffectiveMag_gen().ToString("0.00") + ")";
                    else
                        tmp4 += "  (" + nwy1.Mag().ToString("0.00") + ")";
                    table[i + 2, 13].Text = tmp4;
                }
                if (nvalue)
                {
                    table[i + 2, 14].Text = pillar.A1_gen().ToString("0.00");
                    table[i + 2, 15].Text = pillar.B1().ToString("0.00");
                    table[i + 2, 16].Text = pillar.A2_gen().ToString("0.00");
                    table[i + 2, 17].Text = pillar.B2().ToString("0.00");
                    table[i + 2, 18].Text = pillar.L().ToString("0.00");
                    table[i + 2, 19].Text = pillar.N_gen().ToString("0.00");
                }
			}
			table.Anchor = new PointF(x, 50);
			for (int i = 0; i < table.ColSize; i++)
			{
				table.setColWidth(i, 26.0f);
			}
            // The wall columns are widened to 55 to fit the combined text; total width is 16 × 26
            // + 4 × 55 = 636 with N values and 10 × 26 + 4 × 55 = 480 without.
            table.setColWidth(10, 55.0f);
            table.setColWidth(11, 55.0f);
            table.setColWidth(12, 55.0f);
            table.setColWidth(13, 55.0f);
			for (int i = 0; i < table.RowSize; i++)
			{
				table.setRowHeight(i, 12.0f);
			}
			// Headings without subtitles span both header rows, while the joint and wall group
			// headings span their subtitle columns in row 0.
			table.unionCells(0, 0, 1, 0);
			table.unionCells(0, 1, 1, 1);
			table.unionCells(0, 2, 1, 2);
			table.unionCells(0, 3, 1, 3);
			table.unionCells(0, 4, 1, 4);
			table.unionCells(0, 8, 1, 8);
			table.unionCells(0, 9, 1, 9);
            table.unionCells(0, 5, 0, 7);
            table.unionCells(0, 10, 0, 13);
			// Columns 14 to 19 exist only in the 20-column layout, so their heading is merged only
			// then.
			if (nvalue)
			{
				table.unionCells(0, 14, 0, 19);
			}
			table.draw(e.Graphics, scale, 0f, 0f);

			// Advancing after drawing makes the next call for this story start at the first
			// unprinted pillar and print the continuation heading.
			_pillarCurrentNumber_gen[story] += pNumber;
		}
		#endregion
	}
}
