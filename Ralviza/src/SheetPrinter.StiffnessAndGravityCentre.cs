/*
 * Draws three report pages onto the print graphics, each built the same way: fill a Table's cells
 * by [row, column], set fonts, merge cells, size rows and columns, set the anchor, then draw. The
 * values come from the per-story arrays of _house, where index 0 is the first floor, and each
 * table lists the top floor first through a row offset minus the story index. For a hybrid house,
 * story index 0 is skipped and its rows are hatched. print_sen5y2 alone keeps state between calls:
 * it advances _yPillarCurrentNumber_sen[story], so repeated calls continue the pillar list over
 * several pages.
 */
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using Geometry;
using TextFormater;

namespace Ralviza
{
	/// <summary>
	/// レポート出力のクラス
	/// </summary>
	public partial class SheetPrinter
	{
		/// <summary>
		/// 垂壁付独立柱一覧表（Y方向）の出力
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		/// <param name="story"></param>
		private void print_sen5y2(object sender, PrintPageEventArgs ev, int story)
		{
			float printScale = 1.0f;//印刷倍率
			string story_s = (story + 1).ToString();
			// listCountRest is the number of this story's pillars not yet printed.
			// _yPillarCurrentNumber_sen[story] is a cursor kept between calls, so each page
			// resumes where the previous one stopped.
			int listCountRest = _house._yNullPillars_sen[story].Count - _yPillarCurrentNumber_sen[story];
			int RowSize = 0;
			bool inititalPage = false;
			bool lastpage = false;
			// The first page is recognised by the cursor still being 0. This choice only changes
			// the heading, which gets "続き" on later pages.
			if (_yPillarCurrentNumber_sen[story] == 0)
			{
				inititalPage = true;
			}
			else
			{
				inititalPage = false;
			}
			// At most 30 pillars fit on a page. On the last page the table has two header rows,
			// the remaining pillars and one total row, so 12 remaining give RowSize 15. Otherwise
			// the count is capped at 30 with no total row, giving RowSize 32. An empty list on the
			// first page still prints the headers and a total row.
			if (listCountRest <= 30)
			{
				lastpage = true;
				RowSize = listCountRest + 3;
			}
			else
			{
				listCountRest = 30;
				lastpage = false;
				RowSize = listCountRest + 2;
			}
			if (inititalPage)
			{
				ev.Graphics.DrawString("【" + story_s + "階-Y】", new Font("MS ゴシック", 9), Brushes.Black, 50, 63);
			}
			else
			{
				ev.Graphics.DrawString("【" + story_s + "階-Y】続き", new Font("MS ゴシック", 9), Brushes.Black, 50, 63);
			}

			// The 18 columns are three pillar identity columns, three lower-wall columns, three
			// upper-wall columns and nine result columns.
			Table exportTable = new Table(RowSize, 18);
			exportTable.setFont(new Font("MS ゴシック", 6));
			exportTable.setAlignment(StringAlignment.Center);
			exportTable.setLineAlignment(StringAlignment.Center);
			exportTable.DefaultPen = Pens.Black;

			exportTable[0, 0].Text = "X座標\r\n(P)";
			exportTable[0, 1].Text = "柱番号";
			exportTable[0, 2].Text = "柱の小径\r\n(mm)";
			exportTable[0, 3].Text = "下側";
			exportTable[1, 3].Text = "垂壁の構成";
			exportTable[1, 4].Text = "垂壁要素耐力\r\n(kN/m)";
			exportTable[1, 5].Text = "垂壁基準耐力\r\n(kN/m)";
			exportTable[0, 6].Text = "上側";
			exportTable[1, 6].Text = "垂壁の構成";
			exportTable[1, 7].Text = "垂壁要素耐力\r\n(kN/m)";
			exportTable[1, 8].Text = "垂壁基準耐力\r\n(kN/m)";
			exportTable[0, 9].Text = "垂壁基準耐力\r\n(kN/m)";
			exportTable[0, 10].Text = "負担幅\r\n(m)";
			exportTable[0, 11].Text = "X座標\r\n(m)";
			exportTable[0, 12].Text = "垂壁付独立柱基準耐力\r\n(kN/m)";
			exportTable[0, 13].Text = "垂壁付独立柱基準剛性\r\n(kN/rad./m)";
			exportTable[0, 14].Text = "曲げ破壊性";
			exportTable[0, 15].Text = "柱劣化低減";
			exportTable[0, 16].Text = "垂壁付独立柱耐力\r\n(kN)";
			exportTable[0, 17].Text = "垂壁付独立柱剛性\r\n(kN/rad.)";

			if (lastpage)
			{
				// The total label goes in the final row, which exists only on the last page; its
				// columns 0–13 are merged further down.
				exportTable[RowSize - 1, 0].Text = "合計";
			}

			int row = 0;//表に出力する行
			ArrayList yNullPillarsBoard = _house._yNullPillars_sen[story];
			PillarGlyph columnPillar;

			//表の中身の文字列を格納する
			for (int i = 0; i < listCountRest; i++)
			{
				// The list is indexed by the shared cursor, not by i, so each iteration reads the
				// next unprinted pillar.
				NullPillar yNullPillar = ((NullPillar)yNullPillarsBoard[_yPillarCurrentNumber_sen[story]]);//出力中の独立柱
				columnPillar = yNullPillar.Pillar;
				
				// Column 0 shows the coordinate divided by _house.Module. Column 11 shows the same
				// coordinate divided by 1000 to give the metres named in its header.
				exportTable[i + 2, 0].Text = (columnPillar.Position.x / _house.Module).ToString("0.00");
				exportTable[i + 2, 1].Text = columnPillar.sign;
				exportTable[i + 2, 2].Text = columnPillar.Diameter.ToString("0.00");
				// The lower and upper wall columns stay blank when the pillar has no wall on that
				// side.
				if (yNullPillar.BelowWall != null)
				{
					exportTable[row + 2, 3].Text = yNullPillar.BelowWall.SpecString();
					exportTable[row + 2, 4].Text = yNullPillar.BelowWall.SpecCString();
					exportTable[row + 2, 5].Text = yNullPillar.BelowWall.Pw0().ToString("0.00");
				}
				if (yNullPillar.AboveWall != null)
				{
					exportTable[row + 2, 6].Text = yNullPillar.AboveWall.SpecString();
					exportTable[row + 2, 7].Text = yNullPillar.AboveWall.SpecCString();
					exportTable[row + 2, 8].Text = yNullPillar.AboveWall.Pw0().ToString("0.00");
				}

				// Data rows begin at row 2, below the two header rows. row and i advance
				// together.
				exportTable[row + 2, 9].Text = yNullPillar.Se_sen.y.ToString("0.00");
				exportTable[row + 2, 10].Text = (yNullPillar.Le_sen.y / 1000d).ToString("0.00");
				exportTable[row + 2, 11].Text = (columnPillar.Position.x / 1000d).ToString("0.00");
				exportTable[row + 2, 12].Text = yNullPillar.Strength_sen.y.ToString("0.00");
				exportTable[row + 2, 13].Text = yNullPillar.Rigidity_sen.y.ToString("0.00");
				// Column 14 gets a circle only when break_sen is set; otherwise it stays empty.
				if (yNullPillar.break_sen)
				{
					exportTable[row + 2, 14].Text = "○";
				}
				exportTable[row + 2, 15].Text = yNullPillar.Cdc.ToString("0.00");
				exportTable[row + 2, 16].Text = yNullPillar.ModifiedStrength_sen.y.ToString("0.00");
				exportTable[row + 2, 17].Text = yNullPillar.ModifiedRigidity_sen.y.ToString("0.00");

				row++;
				_yPillarCurrentNumber_sen[story]++;
			}

			if (lastpage)
			{
				// The totals are not summed from the printed rows. They are the story's Qc_sen and
				// Sc_sen Y values, so they cover every pillar of the story, not just those on the
				// last page.
				exportTable[RowSize - 1, 16].Text = _house.Qc_sen[story].y.ToString("0.00");
				exportTable[RowSize - 1, 17].Text = _house.Sc_sen[story].y.ToString("0.00");
			}

			// The row range includes the total row on the last page. The wall composition columns
			// 3 and 6 get a smaller font and near alignment for their longer text.
			for (int i = 2;i <= RowSize - 1;i++)
			{
				for (int j = 0; j <= 17; j++)
				{
					exportTable[i, j].TextFont = new Font("Times", 6);
				}
				exportTable[i, 3].TextFont = new Font("ＭＳ Ｐ明朝", 5);
				exportTable[i, 3].Alignment = StringAlignment.Near;
				exportTable[i, 6].TextFont = new Font("ＭＳ Ｐ明朝", 5);
				exportTable[i, 6].Alignment = StringAlignment.Near;

			}
			// Columns 0–2 and 9–17 have a single heading, so their two header rows merge. For
			// columns 3–5 and 6–8 only row 0 merges, letting "下側" and "上側" span their three row-1
			// subheadings.
			for (int i = 0;i <= 2; i++)
			{
				exportTable.unionCells(0, i, 1, i);
			}
			for (int i = 9; i <= 17; i++)
			{
				exportTable.unionCells(0, i, 1, i);
			}
			exportTable.unionCells(0, 3, 0, 5);
			exportTable.unionCells(0, 6, 0, 8);
			if (lastpage)
			{
				// The merged label spans columns 0–13, leaving columns 14 and 15 empty and the
				// totals under 16 and 17.
				exportTable.unionCells(RowSize - 1, 0, RowSize - 1, 13);
			}

			exportTable.Anchor = new PointF(50, 80);
			// A full page of 30 pillars is 15 + 65 + 30×30 = 980 units tall, drawn from y = 80.
			exportTable.setRowHeight(0, 15);
			exportTable.setRowHeight(1, 65);
			for (int i = 2; i < exportTable.RowSize; i++)
			{
				exportTable.setRowHeight(i,30);
			}
			// Fifteen columns stay at 30, the composition columns widen to 110 and the circle
			// column narrows to 20, for a total width of 450 + 220 + 20 = 690.
			for (int i = 0; i < exportTable.ColSize; i++)
			{
				exportTable.setColWidth(i,30);
			}
			exportTable.setColWidth(3,110);
			exportTable.setColWidth(6,110);
			exportTable.setColWidth(14,20);
			
			Pen dashlinepen = new Pen(Brushes.Black,1);
			dashlinepen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

			// setColPen gives the composition columns 3 and 6 a dashed pen instead of the default
			// black one.
			exportTable.setColPen(dashlinepen,3);
			exportTable.setColPen(dashlinepen,6);

			exportTable.draw(ev.Graphics,printScale,0,0);

		}

		//7.耐力と剛性・8.剛性率
		private void print_sen6(object sender, PrintPageEventArgs ev)
		{
			float printScale = 1.0f;//印刷倍率
			// Story index 0 is the first floor. For a hybrid house every loop below starts at
			// index 1, and the first-floor rows are hatched instead of filled.
			int stories_start = 0;//1階から
			if (_house.isHybrid)
			{
				stories_start = 1;//2階から
			}

			//項目名
			ev.Graphics.DrawString("7.耐力と剛性", new Font("MS ゴシック", 10), Brushes.Black, 50, 30);
			ev.Graphics.DrawString("8.剛性率", new Font("MS ゴシック", 10), Brushes.Black, 60, 250);
			//耐力と剛性
			Table t1 = new Table(8, 8);
			// In t1, rows 0–1 are headers, rows 2–4 are X direction for 3F, 2F and 1F, and rows
			// 5–7 are Y direction in the same order. Columns 2–4 hold strength and columns 5–7
			// hold stiffness.
			t1.setFont(new Font("MS ゴシック", 8));
			t1.setAlignment(StringAlignment.Center);
			t1.setLineAlignment(StringAlignment.Center);
			t1.DefaultPen = Pens.Black;

			t1[0, 0].Text = "方向";
			t1[2, 0].Text = "X方向";
			t1[5, 0].Text = "Y方向";
			t1[0, 1].Text = "階";
			t1[2, 1].Text = "3階";
			t1[3, 1].Text = "2階";
			t1[4, 1].Text = "1階";
			t1[5, 1].Text = "3階";
			t1[6, 1].Text = "2階";
			t1[7, 1].Text = "1階";
			t1[0, 2].Text = "耐力";
			t1[0, 5].Text = "剛性";
			t1[1, 2].Text = "壁\r\n(kN)";
			t1[1, 3].Text = "柱\r\n(kN)";
			t1[1, 4].Text = "合計\r\n(kN)";
			t1[1, 5].Text = "壁\r\n(kN/rad.)";
			t1[1, 6].Text = "柱\r\n(kN/rad.)";
			t1[1, 7].Text = "合計\r\n(kN/rad.)";
			for (int i = stories_start; i < _house.Stories; i++)
			{
				// 4-i places story index i in its row: i=0 (1F) goes to row 4 and i=2 (3F) to row
				// 2. The Y block uses 7-i the same way. Rows for floors above _house.Stories stay
				// blank.
				t1[4-i, 2].Text = _house.Qw_sen[i].x.ToString("0.00");
				t1[4-i, 3].Text = _house.Qc_sen[i].x.ToString("0.00");
				t1[4-i, 4].Text = _house.Qd_sen[i].x.ToString("0.00");
				t1[4-i, 5].Text = _house.Sw_sen[i].x.ToString("0.00");
				t1[4-i, 6].Text = _house.Sc_sen[i].x.ToString("0.00");
				t1[4-i, 7].Text = _house.S_sen[i].x.ToString("0.00");

				t1[7-i, 2].Text = _house.Qw_sen[i].y.ToString("0.00");
				t1[7-i, 3].Text = _house.Qc_sen[i].y.ToString("0.00");
				t1[7-i, 4].Text = _house.Qd_sen[i].y.ToString("0.00");
				t1[7-i, 5].Text = _house.Sw_sen[i].y.ToString("0.00");
				t1[7-i, 6].Text = _house.Sc_sen[i].y.ToString("0.00");
				t1[7-i, 7].Text = _house.S_sen[i].y.ToString("0.00");

			}
			for (int i = 2; i <= 7; i++)
			{
				for (int j = 2; j <= 7; j++)
				{
					t1[i, j].TextFont = new Font("Times", 8);
				}

			}

			if (_house.isHybrid)
			{
				for (int i = 1; i < t1.ColSize; i++)
				{
					// Rows 4 and 7 are the first-floor rows of each block. Hatching starts at
					// column 1, so the merged direction label stays clear.
					t1[4, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
					t1[7, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}
			t1.unionCells(0, 0, 1, 0);
			t1.unionCells(0, 1, 1, 1);
			t1.unionCells(0, 2, 0, 4);
			t1.unionCells(0, 5, 0, 7);
			t1.unionCells(2, 0, 4, 0);
			t1.unionCells(5, 0, 7, 0);
			for (int i = 0; i < t1.RowSize; i++)
			{
				t1.setRowHeight(i, 20);
			}
			// Eight rows of 20, with row 1 raised to 30, total 170 units. t1 anchored at y = 54
			// therefore ends at 224, above the "8.剛性率" heading at 250 and t2 at 274.
			t1.setRowHeight(1,30);
			for (int i = 0; i < t1.ColSize; i++)
			{
				t1.setColWidth(i, 80);
			}
			t1.setColWidth(0,50);
			t1.setColWidth(1,50);

			t1.Anchor = new PointF(50, 54);
			t1.draw(ev.Graphics, printScale, 0, 0);

			//剛性率
			Table t2 = new Table(9, 8);
			// In t2, row 0 holds the item names. Rows 1–4 are X direction (3F, 2F, 1F, average)
			// and rows 5–8 are Y direction.
			t2.setFont(new Font("MS ゴシック", 8));
			t2.setAlignment(StringAlignment.Center);
			t2.setLineAlignment(StringAlignment.Center);
			t2.DefaultPen = Pens.Black;

			t2[0, 0].Text = "方向";
			t2[1, 0].Text = "X方向";
			t2[5, 0].Text = "Y方向";
			t2[0, 1].Text = "階";
			t2[1, 1].Text = "3階";
			t2[2, 1].Text = "2階";
			t2[3, 1].Text = "1階";
			t2[4, 1].Text = "（平均）";
			t2[5, 1].Text = "3階";
			t2[6, 1].Text = "2階";
			t2[7, 1].Text = "1階";
			t2[8, 1].Text = "（平均）";
			t2[0, 2].Text = "必要耐力\r\n(kN)";
			t2[0, 3].Text = "剛性\r\n(kN/rad.)";
			t2[0, 4].Text = "層間変形角\r\n(rad.)";
			t2[0, 5].Text = "層間変形角の逆数";
			t2[0, 6].Text = "剛性率";
			t2[0, 7].Text = "剛性低減\r\n(Fs)";
			
			for (int i = stories_start; i < _house.Stories; i++)
			{
				// 3-i maps index 0 (1F) to row 3 and index 2 (3F) to row 1; the Y block uses 7-i.
				// Qr_sen has one value per story, so the same required strength appears in both
				// directions.
				t2[3-i,2].Text = _house.Qr_sen[i].ToString("0.00");
				t2[3-i,3].Text = _house.S_sen[i].x.ToString("0.00");
				t2[3-i,4].Text = _house.DA_sen[i].x.ToString("0.0000");
				t2[3-i,5].Text = _house.iDA_sen[i].x.ToString("0.00");
				t2[3-i,6].Text = _house.Rs_sen[i].x.ToString("0.00");
				t2[3-i,7].Text = _house.Fs_sen[i].x.ToString("0.00");
			}
			// The average row holds only the mean inverse drift angle, in column 5.
			t2[4,5].Text = _house.iDAave_sen.x.ToString("0.00");
			for (int i = stories_start; i < _house.Stories; i++)
			{
				t2[7-i, 2].Text = _house.Qr_sen[i].ToString("0.00");
				t2[7-i, 3].Text = _house.S_sen[i].y.ToString("0.00");
				t2[7-i, 4].Text = _house.DA_sen[i].y.ToString("0.0000");
				t2[7-i, 5].Text = _house.iDA_sen[i].y.ToString("0.00");
				t2[7-i, 6].Text = _house.Rs_sen[i].y.ToString("0.00");
				t2[7-i, 7].Text = _house.Fs_sen[i].y.ToString("0.00");
			}
			t2[8,5].Text = _house.iDAave_sen.y.ToString("0.00");
			t2.unionCells(1,0,4,0);
			t2.unionCells(5,0,8,0);
			t2.setRowHeight(0,50);
			for (int i = 1; i < t2.RowSize; i++)
			{
				t2.setRowHeight(i,20);
			}
			for (int i = 0; i < t2.ColSize; i++)
			{
				t2.setColWidth(i, 80);
			}
			t2.setColWidth(0,50);
			t2.setColWidth(1,50);
			t2.Anchor = new PointF(50, 274);

			for (int i = 1;i <= 8;i++)
			{
				for (int j = 2;j <= 7;j++)
				{
					t2[i, j].TextFont = new Font("Times", 8);
				}
			}

			if (_house.isHybrid)
			{
				for (int i = 1; i < t2.ColSize; i++)
				{
					// Rows 3 and 7 are the first-floor rows of the X and Y blocks in t2.
					t2[3, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
					t2[7, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}
	
			t2.draw(ev.Graphics, printScale, 0, 0);
		}

		//重心位置の算定
		private void print_sen7(object sender, PrintPageEventArgs ev)
		{
			float printScale = 1.0f;//印刷倍率
			// b is the vertical offset built up by the story tables. It positions each story
			// heading and table, and then the two summary tables below them.
			int b = 0;
			//項目名
			ev.Graphics.DrawString("9.重心位置の算定", new Font("MS ゴシック", 10), Brushes.Black, 50, 28);

			//表
			int stories_start = 0;
			if (_house.isHybrid)
			{
				stories_start = 1;
			}

			// The loop runs from the top floor down, so the highest story's table is drawn first
			// and lower floors follow beneath it.
			for (int i = _house.Stories - 1; i >= stories_start; i--)
			{
				ev.Graphics.DrawString((i + 1).ToString() + "階の重心", new Font("MS ゴシック", 9), Brushes.Black, 50, 45 + b);

				//A,Xi,Yiの表
				int elementCount = _house.iNumberForG[i];
				// iNumberForG[i] is the element count for story i. The table adds one header row
				// and one total row, so 3 elements give 5 rows.
				Table t1 = new Table(elementCount + 2, 10);
				t1.setFont(new Font("MS ゴシック", 8));
				t1.setAlignment(StringAlignment.Center);
				t1.setLineAlignment(StringAlignment.Center);
				t1.DefaultPen = Pens.Black;

				//表の見出し部分
				t1[0, 0].Text = "番号";
				t1[0, 1].Text = "要素面積Ai\r\n(m2)";
				t1[0, 2].Text = "単位荷重W\r\n(kN/m2)";
				t1[0, 3].Text = "面積×単位荷重\r\n(kN)";
				t1[0, 4].Text = "要素の重心位置Xi\r\n(m)";
				t1[0, 5].Text = "AiXi";
				t1[0, 6].Text = "AiXiW";
				t1[0, 7].Text = "要素の重心位置Yi\r\n(m)";
				t1[0, 8].Text = "AiYi";
				t1[0, 9].Text = "AiYiW";
				//表の中身
				for (int j = 0; j < elementCount; j++)
				{
					t1[j + 1, 0].Text = (j + 1).ToString();
					// The divisors 1e6, 1000 and 1e9 scale area, length and area×length to the m2
					// and m units in the headers, which implies millimetre-based stored values.
					t1[j + 1, 1].Text = (_house.AiForG[i, j] / 1e+06).ToString("0.00");
					// The story's single unit weight weightForG[i] is repeated on every element
					// row.
					t1[j + 1, 2].Text = _house.weightForG[i].ToString("0.00");
					t1[j + 1, 4].Text = (_house.XiForG[i, j] / 1000d).ToString("0.00");
					t1[j + 1, 5].Text = (_house.AiXiForG[i, j] / 1e+09).ToString("0.00");
					t1[j + 1, 7].Text = (_house.YiForG[i, j] / 1000d).ToString("0.00");
					t1[j + 1, 8].Text = (_house.AiYiForG[i, j] / 1e+09).ToString("0.00");
				}
				//Σの部分
				t1[elementCount + 1, 0].Text = "合計";
				// The total row shows the story sums stored in _house rather than adding up the
				// cells above.
				t1[elementCount + 1, 1].Text = (_house.AForG[i] / 1e+06).ToString("0.00");
				t1[elementCount + 1, 3].Text = (_house.AWForG[i] / 1e+06).ToString("0.00");
				t1[elementCount + 1, 5].Text = (_house.AXForG[i] / 1e+09).ToString("0.00");
				t1[elementCount + 1, 6].Text = (_house.AXWForG[i] / 1e+09).ToString("0.00");
				t1[elementCount + 1, 8].Text = (_house.AYForG[i] / 1e+09).ToString("0.00");
				t1[elementCount + 1, 9].Text = (_house.AYWForG[i] / 1e+09).ToString("0.00");

				for (int j = 1; j <= elementCount + 1; j++)
				{
					for (int k = 0; k <= 9; k++)
					{
						t1[j, k].TextFont = new Font("Times", 7);
					}
				}
				for (int j = 0; j < t1.RowSize; j++)
				{
					t1.setRowHeight(j,12);
				}
				t1.setRowHeight(0,50);
				for (int j = 0; j < t1.ColSize; j++)
				{
					t1.setColWidth(j, 64.9f);
				}

				t1.Anchor = new PointF(50, 60 + b);
				// The table height is the 50-unit header plus 12 for each data and total row,
				// followed by a 50-unit gap. Example: elementCount=3 gives 50+48+50=148. This must stay in
				// step with the row heights set above.
				b += 50 + 12 * (elementCount + 1) + 50;
				t1.draw(ev.Graphics, printScale, 0, 0);
			}

			//左下のΣAiXiWあたりの表
			Table t2 = new Table(4, 4);
			// t2 (x) and t3 (y) sit side by side at the same height, 60+b. t2 starts at x = 50 and
			// is 4×60 = 240 wide, ending at 290, so t3 at x = 320 leaves a 30-unit gap.
			t2.setFont(new Font("MS ゴシック", 8));
			t2.setAlignment(StringAlignment.Center);
			t2.setLineAlignment(StringAlignment.Center);
			t2.DefaultPen = Pens.Black;

			t2[0, 0].Text = "階";
			t2[1, 0].Text = "3階";
			t2[2, 0].Text = "2階";
			t2[3, 0].Text = "1階";
			t2[0, 1].Text = "ΣΣAiXiW";
			t2[0, 2].Text = "ΣΣAiW";
			t2[0, 3].Text = "重心座標xg\r\n(m)";
			for (int i = stories_start; i < _house.Stories; i++)
			{
				// 3-i maps story index 0 to row 3 (1階) and index 2 to row 1 (3階). xg is G_sen[i].x
				// divided by 1000 to give metres.
				t2[3 - i, 1].Text = (_house.AXWForG[i] / 1e+09).ToString("0.00");
				t2[3 - i, 2].Text = (_house.AWForG[i] / 1e+06).ToString("0.00");
				t2[3 - i, 3].Text = (_house.G_sen[i].x / 1000d).ToString("0.00");
			}
			for (int i = 1;i <= 3;i++)
			{
				for (int j = 1;j <= 3; j++)
				{
					t2[i, j].TextFont = new Font("Times", 7);
				}
			}
			for (int i = 0;i < t2.RowSize;i++)
			{
				t2.setRowHeight(i, 20);
			}
			t2.setRowHeight(0,50);
			for (int i = 0; i < t2.ColSize; i++)
			{
				t2.setColWidth(i, 60);
			}
			t2.Anchor = new PointF(50, 60 + b);

			if (_house.isHybrid)
			{
				for (int i = 1; i < t2.ColSize; i++)
				{
					// Row 3 is the first floor, whose values are not filled for a hybrid house.
					t2[3, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}
			t2.draw(ev.Graphics, printScale, 0, 0);

			//右下のΣAiYiWあたりの表
			Table t3 = new Table(4, 4);
			t3.setFont(new Font("MS ゴシック", 8));
			t3.setAlignment(StringAlignment.Center);
			t3.setLineAlignment(StringAlignment.Center);
			t3.DefaultPen = Pens.Black;

			t3[0, 0].Text = "階";
			t3[1, 0].Text = "3階";
			t3[2, 0].Text = "2階";
			t3[3, 0].Text = "1階";
			t3[0, 1].Text = "ΣΣAiYiW";
			t3[0, 2].Text = "ΣΣAiW";
			t3[0, 3].Text = "重心座標yg\r\n(m)";
			for (int i = stories_start; i < _house.Stories; i++)
			{
				t3[3 - i, 1].Text = (_house.AYWForG[i] / 1e+09).ToString("0.00");
				t3[3 - i, 2].Text = (_house.AWForG[i] / 1e+06).ToString("0.00");
				t3[3 - i, 3].Text = (_house.G_sen[i].y / 1000d).ToString("0.00");
			}
			for (int i = 1; i <= 3; i++)
			{
				for (int j = 1; j <= 3; j++)
				{
					t3[i, j].TextFont = new Font("Times", 8);
				}
			}
			for (int i = 0; i < t3.RowSize; i++)
			{
				t3.setRowHeight(i, 20);
			}
			t3.setRowHeight(0, 50);
			for (int i = 0; i < t3.ColSize; i++)
			{
				t3.setColWidth(i, 60);
			}
			t3.Anchor = new PointF(320, 60 + b);

			if (_house.isHybrid)
			{
				for (int i = 1; i < t3.ColSize; i++)
				{
					// Row 3 is the first-floor row of t3 and is hatched for a hybrid house, as in
					// t2.
					t3[3, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}
			t3.draw(ev.Graphics, printScale, 0, 0);
		}
	}
}
