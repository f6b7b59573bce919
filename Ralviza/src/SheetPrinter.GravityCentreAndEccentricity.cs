/*
 * Prints two sections of a structural calculation sheet from values already held in `_house`: the
 * centre of gravity of each storey (6-2) and the eccentricity ratio of one storey (6-3).
 * print_gen62 stacks one table per storey down the page, keeping a running vertical offset. It
 * then puts two per-storey summary tables side by side below them. print_gen63 draws one storey's
 * X-direction and Y-direction wall tables and totals the wall figures itself while filling them.
 * It then shows the rigidity centre, the gravity centre and the eccentricity values that were
 * computed elsewhere. Stored lengths are in mm, so lengths are divided by 1000, areas by 1000² and
 * area×length values by 1000³ for printing.
 */
using System;
using System.Collections;

namespace Ralviza {
  public partial class SheetPrinter
  {

    /// <summary>
    /// Draws the 6-2 section. For each storey from the top down it draws a title and a table with a
    /// header row, one row per element and a total row. Columns 3, 6 and 9 are filled only in the
    /// total row. The two summary tables go below the last storey table.
    /// </summary>
    private void print_gen62(
					object sender, System.Drawing.Printing.PrintPageEventArgs ev)
    {
		float scale = 1.0f;

		int y = 0;

		ev.Graphics.DrawString("6-2.重心位置の算定", new System.Drawing.Font("MS ゴシック", 10), System.Drawing.Brushes.Black,
							50.0f, 28.0f );

		// In a hybrid house storey index 0 (1階) is skipped, so it gets no element table and its
		// summary rows stay empty and are hatched.
		int floor_from;
		if( _house.isHybrid )
		{
			floor_from = 1;
		}else{
			floor_from = 0;
		}

		// Runs top down: with Stories = 3 and no hybrid, k goes 2, 1, 0 and the titles read 3階,
		// 2階, 1階.
		for(int k = _house.Stories - 1; k >= floor_from; k--)
		{
			string story_name = (k+1).ToString() + "階の重心";

			ev.Graphics.DrawString(story_name,
						new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black,
						50.0f, 45.0F + y );

			// If the count is zero the table keeps only its header and total row.
			int elementCount = _house.iNumberForG[k];

			// The rows are the header, elementCount element rows and the total row.
			TextFormater.Table t = new TextFormater.Table(elementCount + 2, 10);
			t.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
			t.setAlignment(System.Drawing.StringAlignment.Center);
			t.setLineAlignment(System.Drawing.StringAlignment.Center);
			t.DefaultPen = System.Drawing.Pens.Black;
			t[0, 0].Text = "番号";
			t[0, 1].Text = "要素面積Ai\r\n(m2)";
			t[0, 2].Text = "単位荷重W\r\n(kN/m2)";
			t[0, 3].Text = "面積×単位荷重\r\n(kN)";
			t[0, 4].Text = "要素の重心位置Xi\r\n(m)";
			t[0, 5].Text = "AiXi";
			t[0, 6].Text = "AiXiW";
			t[0, 7].Text = "要素の重心位置Yi\r\n(m)";
			t[0, 8].Text = "AiYi";
			t[0, 9].Text = "AiYiW";

			for (int i = 0; i < elementCount; i++)
			{
				t[i+1, 0].Text = (i+ 1).ToString();
				// Area in mm² divided by 10⁶, e.g. 2,500,000 mm² prints as "2.50".
				t[i+1, 1].Text = ((_house.AiForG[k, i])/(1000.0*1000.0)).ToString("0.00");	//mm2wo-m2he
				t[i+1, 2].Text = _house.weightForG[k].ToString("0.00");
				t[i+1, 4].Text = ((_house.XiForG[k, i])/(1000.0)).ToString("0.00");	//mmwo-mhe
				// A moment of area in mm³ is divided by 10⁹ to print in m³.
				t[i+1, 5].Text = ((_house.AiXiForG[k, i])/(1000.0*1000.0*1000.0)).ToString("0.00");
				t[i+1, 7].Text = ((_house.YiForG[k, i])/(1000.0)).ToString("0.00");	//mmwo-mhe
				t[i+1, 8].Text = ((_house.AiYiForG[k, i])/(1000.0*1000.0*1000.0)).ToString("0.00");
			}

			//合計
			t[elementCount+1, 0].Text = "合計";
			t[elementCount+1, 1].Text = ((_house.AForG[k])/(1000.0*1000.0)).ToString("0.00");
			// AWForG is scaled like an area (÷10⁶), which gives the kN figure named in the column
			// header.
			t[elementCount+1, 3].Text = ((_house.AWForG[k])/(1000.0*1000.0)).ToString("0.00");
			t[elementCount+1, 5].Text = ((_house.AXForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");
			t[elementCount+1, 6].Text = ((_house.AXWForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");
			t[elementCount+1, 8].Text = ((_house.AYForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");
			t[elementCount+1, 9].Text = ((_house.AYWForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");

			// Body and total rows switch to Times 7, while the header row keeps the Gothic table
			// font.
			for (int i = 1; i <= elementCount+1; i++)
			{
				for (int j = 0; j <= 9; j++)
				{
					t[i, j].TextFont = new System.Drawing.Font("Times", 7.0f);
				}
			}

			// All rows are set to 12 first and the header is then raised to 50. Doing these in the
			// other order would shrink the header back to 12.
			for (int i = 0; i < t.RowSize; i++ )
			{
				t.setRowHeight(i, 12);
			}

			t.setRowHeight(0, 50);

			for (int j = 0; j < t.ColSize; j++)
			{
				t.setColWidth(j, 64.9f);
			}

			// The storey title was drawn at 45 + y, so it sits 15 above its table.
			t.Anchor = new System.Drawing.PointF(50.0f, 60.0f + y);

			// The next storey starts below this table: 50 for the header row, 12 for each body and
			// total row, plus a 50 gap. For elementCount = 4 that is 50 + 60 + 50 = 160. This must stay in
			// step with the row heights set above.
			y = y + 50 + 12 * (elementCount + 1) + 50;

			// The Anchor gives the position, so draw is called with scale 1 and no extra offset.
			t.draw(ev.Graphics, scale, 0.0f, 0.0f);

		}


		// Summary of ΣΣAiXiW, ΣΣAiW and xg. It has a fixed four rows: the header plus rows
		// labelled 3階, 2階 and 1階.
		TextFormater.Table t1 = new TextFormater.Table(4, 4);
		t1.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t1.setAlignment(System.Drawing.StringAlignment.Center);
		t1.setLineAlignment(System.Drawing.StringAlignment.Center);
		t1.DefaultPen = System.Drawing.Pens.Black;
		t1[0, 0].Text = "階";
		t1[1, 0].Text = "3階";
		t1[2, 0].Text = "2階";
		t1[3, 0].Text = "1階";
		t1[0, 1].Text = "ΣΣAiXiW";
		t1[0, 2].Text = "ΣΣAiW";
		t1[0, 3].Text = "重心座標xg\r\n(m)";

		// Row 3 − k maps storey index to row: k = 2 goes to row 1 (3階) and k = 0 to row 3 (1階).
		// Loop order does not matter here because each storey writes its own row.
		for (int k = floor_from; k < _house.Stories; k++)
		{
			t1[(3-k), 1].Text = ((_house.AXWForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");
			t1[(3-k), 2].Text = ((_house.AWForG[k])/(1000.0*1000.0)).ToString("0.00");
			t1[(3-k), 3].Text = ((_house.G_sen[k].x)/(1000.0)).ToString("0.00");	// mmwo m ni tenkan
		}
		// Only the numeric block, rows 1–3 and columns 1–3, gets Times. The labels keep the Gothic
		// font.
		for (int i = 1; i <= 3; i++)
		{
			for (int j = 1; j <= 3; j++)
			{
				t1[i, j].TextFont = new System.Drawing.Font("Times", 7.0f);
			}
		}

		for (int i = 0; i < t1.RowSize; i++ )
		{
			t1.setRowHeight(i, 20);
		}
		// The header height is overridden after the loop for the same reason as in the storey
		// tables.
		t1.setRowHeight(0, 50);

		for (int j = 0; j < t1.ColSize; j++)
		{
			t1.setColWidth(j, 60);
		}

		// t1 sits at x = 50 and is 4 × 60 = 240 wide, ending at 290. t2 is anchored at x = 320 on
		// the same line, so the two tables stand side by side with a 30 gap.
		t1.Anchor = new System.Drawing.PointF(50.0f, 60.0f + y);

		// In a hybrid house the 1階 row got no values, so its data cells are hatched with black
		// diagonal lines.
		if( _house.isHybrid )
		{
			for(int j=1; j < t1.ColSize; j++)
			{
				// 空欄に斜め線
				t1[3,j].BackBrush = new System.Drawing.Drawing2D.HatchBrush( System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
								System.Drawing.Color.Black, System.Drawing.Color.Empty );
			}
		}

		t1.draw(ev.Graphics, scale, 0.0f, 0.0f);


		// Same layout as t1 for the Y direction: ΣΣAiYiW, ΣΣAiW and yg taken from G_sen[k].y.
		TextFormater.Table t2 = new TextFormater.Table(4, 4);
		t2.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t2.setAlignment(System.Drawing.StringAlignment.Center);
		t2.setLineAlignment(System.Drawing.StringAlignment.Center);
		t2.DefaultPen = System.Drawing.Pens.Black;
		t2[0, 0].Text = "階";
		t2[1, 0].Text = "3階";
		t2[2, 0].Text = "2階";
		t2[3, 0].Text = "1階";
		t2[0, 1].Text = "ΣΣAiYiW";
		t2[0, 2].Text = "ΣΣAiW";
		t2[0, 3].Text = "重心座標yg\r\n(m)";

		for(int k = floor_from; k < _house.Stories; k++)
		{
			t2[(3-k), 1].Text = ((_house.AYWForG[k])/(1000.0*1000.0*1000.0)).ToString("0.00");
			t2[(3-k), 2].Text = ((_house.AWForG[k])/(1000.0*1000.0)).ToString("0.00");
			t2[(3-k), 3].Text = ((_house.G_sen[k].y)/(1000.0)).ToString("0.00");	// mmwo m ni tenkan
		}
		for (int i = 1; i <= 3; i++)
		{
			for (int j = 1; j <= 3; j++)
			{
				t2[i, j].TextFont = new System.Drawing.Font("Times", 8.0f);
			}
		}


		for (int i = 0; i < t2.RowSize; i++ )
		{
			t2.setRowHeight(i, 20);
		}
		t2.setRowHeight(0, 50);

		for (int j = 0; j < t2.ColSize; j++)
		{
			t2.setColWidth(j, 60);
		}

		t2.Anchor = new System.Drawing.PointF(320.0f, 60.0f + y);

		if( _house.isHybrid )
		{
			for(int j=1; j < t2.ColSize; j++)
			{
				// 空欄に斜め線
				t2[3,j].BackBrush = new System.Drawing.Drawing2D.HatchBrush( System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
								System.Drawing.Color.Black, System.Drawing.Color.Empty );
			}
		}

		t2.draw(ev.Graphics, scale, 0.0f, 0.0f);

    }

	/// <summary>
	/// Draws the 6-3 section for a single storey; `story` is a 0-based index. The section heading
	/// appears only for storey 0. The X and Y wall tables start at y = 70, and the two summary
	/// tables go below the taller of them.
	/// </summary>
	private void print_gen63(
			object sender, System.Drawing.Printing.PrintPageEventArgs ev,int story )
	{
		float scale = 1.0f;


		string s_story = (story + 1).ToString();

		if(story ==0 )
		{
			ev.Graphics.DrawString("6-3.偏心率の計算", new System.Drawing.Font("MS ゴシック", 10), System.Drawing.Brushes.Black,
					50.0f, 30.0f );
		}

		ev.Graphics.DrawString("【" + s_story + "階-X】", new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black,
					50.0f, 50.0f );
		ev.Graphics.DrawString("【" + s_story + "階-Y】", new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black,
					380.0f, 50.0f );

		// A null wall list counts as zero walls, and its table then has only the header and total
		// row.
		int xnum = 0;
		int ynum = 0;

		if(_house._xSolidWalls_Pr[story]!=null)
			xnum = _house._xSolidWalls_Pr[story].Count;
		if(_house._ySolidWalls_Pr[story]!=null)
			ynum = _house._ySolidWalls_Pr[story].Count;


		TextFormater.Table t = new TextFormater.Table(xnum + 2, 5);
		t.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t.setAlignment(System.Drawing.StringAlignment.Center);
		t.setLineAlignment(System.Drawing.StringAlignment.Center);
		t.DefaultPen = System.Drawing.Pens.Black;
		t[0, 0].Text = "番号";
		t[0, 1].Text = "Y座標\r\n(m)";
		t[0, 2].Text = "lx\r\n(kN)";
		t[0, 3].Text = "lx*y";
		t[0, 4].Text = "lx*(y-ys)^2";

		// A null list is replaced by an empty one, so the loop below runs zero times instead of
		// failing.
		ArrayList x_walls = _house._xSolidWalls_Pr[story];
		if(x_walls == null)
			x_walls = new ArrayList();

		int iNum = 0;
		double sumLxY = 0;
		double sumLx =0;
		double sumLxDy2 = 0;

		for (int i = 0; i < x_walls.Count; i++)
		{
			NullWall wall = (NullWall)x_walls[i];
			// The wall's Y position is the midpoint of its end points in mm. Its lx is the x
			// component of Pw() and is printed unscaled in kN.
			double y = (wall.endPoint.Y + wall.startPoint.Y) / 2;
			double w = wall.Pw().x;
			// The rigidity-centre ordinate is the same for every wall of the storey. The squared
			// distance from it feeds the torsional sum.
			double sy = _house.SC_gen[story].y;

			// Example: w = 2, y = 3000, sy = 1000 gives lx·y = 6000, printed ÷1000 as "6.00". It
			// also gives lx·(y−ys)² = 2·4,000,000, printed ÷10⁶ as "8.00".
			sumLxY = sumLxY + w * y;
			sumLx += w;
			sumLxDy2+=w * (y - sy) * (y - sy);

			t[iNum+1, 0].Text = (iNum + 1).ToString();			//No.
			t[iNum+1, 1].Text = (y/(1000.0)).ToString("0.00");	// 重心座標Y
			t[iNum+1, 2].Text = w.ToString("0.00");					// Pw
			t[iNum+1, 3].Text = ((w * y)/(1000.0)).ToString("0.00");
			t[iNum+1, 4].Text = ((w * (y - sy) * (y - sy))/(1000.0*1000.0)).ToString("0.00");

			iNum++;
		}

		//合計
		t[xnum+1, 0].Text = "合計";
		t[xnum+1, 2].Text = sumLx.ToString("0.00");
		t[xnum+1, 3].Text = (sumLxY/(1000.0)).ToString("0.00");
		t[xnum+1, 4].Text = (sumLxDy2/(1000.0*1000.0)).ToString("0.00");

		for (int i = 1; i <= xnum+1; i++)
		{
			for (int j = 0; j <= 4; j++)
			{
				t[i, j].TextFont = new System.Drawing.Font("Times", 8.0f);
			}
		}

		// The X table is anchored at (50, 70) and the Y table at (380, 70). Each is 5 × 50 = 250
		// wide, so they do not overlap.
		t.Anchor = new System.Drawing.PointF(50.0f, 70.0f);

		t.setRowHeight(0, 50);
		// X-table body rows are 18 high, while the Y table below uses 20.
		for (int i = 1; i < t.RowSize; i++)
		{
			t.setRowHeight(i, 18);
		}

		for (int j = 0; j < t.ColSize; j++)
		{
			t.setColWidth(j, 50);
		}

		t.draw(ev.Graphics, scale, 0.0f, 0.0f);


		TextFormater.Table t1 = new TextFormater.Table(ynum + 2, 5);
		t1.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t1.setAlignment(System.Drawing.StringAlignment.Center);
		t1.setLineAlignment(System.Drawing.StringAlignment.Center);
		t1.DefaultPen = System.Drawing.Pens.Black;
		t1[0, 0].Text = "番号";
		t1[0, 1].Text = "X座標\r\n(m)";
		t1[0, 2].Text = "ly\r\n(kN)";
		t1[0, 3].Text = "ly*x";
		t1[0, 4].Text = "ly*(x-xs)^2";

		ArrayList y_walls = _house._ySolidWalls_Pr[story];
		if(y_walls == null)
			y_walls = new ArrayList();

		iNum = 0;
		double sumLyX = 0;
		double sumLy =0;
		double sumLyDx2 = 0;

		for (int i = 0; i < y_walls.Count; i++)
		{
			NullWall wall = (NullWall)y_walls[i];
			// Mirrors the X table: the x midpoint is used, ly is Pw().y, and distances are
			// measured from the rigidity centre's x.
			double x = (wall.startPoint.X + wall.endPoint.X) / 2;
			double w = wall.Pw().y;
			double sx = _house.SC_gen[story].x;

			sumLyX = sumLyX + w * x;
			sumLy += w;
			sumLyDx2+=w * (x - sx) * (x - sx);

			t1[iNum+1, 0].Text = (iNum + 1).ToString();			//No.
			t1[iNum+1, 1].Text = (x/(1000.0)).ToString("0.00");	// 重心座標X
			t1[iNum+1, 2].Text = w.ToString("0.00");					// Pw
			t1[iNum+1, 3].Text = ((w * x)/(1000.0)).ToString("0.00");
			t1[iNum+1, 4].Text = ((w * (x - sx) * (x - sx))/(1000.0*1000.0)).ToString("0.00");

			iNum++;
		}

		//合計
		t1[ynum+1, 0].Text = "合計";
		t1[ynum+1, 2].Text = sumLy.ToString("0.00");
		t1[ynum+1, 3].Text = (sumLyX/(1000.0)).ToString("0.00");
		t1[ynum+1, 4].Text = (sumLyDx2/(1000.0*1000.0)).ToString("0.00");

		for (int i = 1; i <= ynum+1; i++)
		{
			for (int j = 0; j <= 4; j++)
			{
				t1[i, j].TextFont = new System.Drawing.Font("Times", 8.0f);
			}
		}

		t1.Anchor = new System.Drawing.PointF(380.0f, 70.0f);

		t1.setRowHeight(0, 50);
		for (int i = 1; i < t1.RowSize; i++)
		{
			t1.setRowHeight(i, 20);
		}

		for (int j = 0; j < t1.ColSize; j++)
		{
			t1.setColWidth(j, 50);
		}

		t1.draw(ev.Graphics, scale, 0.0f, 0.0f);



		// 剛心・重心
		TextFormater.Table t2 = new TextFormater.Table(4, 3);
		t2.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t2.setAlignment(System.Drawing.StringAlignment.Center);
		t2.setLineAlignment(System.Drawing.StringAlignment.Center);
		t2.DefaultPen = System.Drawing.Pens.Black;
		t2[0, 0].Text = "剛心";
		t2[2, 0].Text = "重心";
		t2[0, 1].Text = "X座標(xs)";
		t2[1, 1].Text = "Y座標(ys)";
		t2[2, 1].Text = "X座標(xg)";
		t2[3, 1].Text = "Y座標(yg)";
		t2[0, 2].Text = ((_house.SC_gen[story].x)/(1000.0)).ToString("0.00") + "(m)";
		t2[1, 2].Text = ((_house.SC_gen[story].y)/(1000.0)).ToString("0.00") + "(m)";
		t2[2, 2].Text = ((_house.G_gen[story].x)/(1000.0)).ToString("0.00") + "(m)";
		t2[3, 2].Text = ((_house.G_gen[story].y)/(1000.0)).ToString("0.00") + "(m)";

		for(int i = 0; i < t2.RowSize; i++)
		{
			t2[i, 2].TextFont = new System.Drawing.Font("Times", 8.0f);
		}

		t2.unionCells(0, 0, 1, 0);
		t2.unionCells(2, 0, 3, 0);

		// Places the lower tables below the taller wall table. A wall table ends at 70 + 50 +
		// 20·(n+1) = 140 + 20n, so yy = 170 + 20n leaves a 30 gap. For example, xnum = 5 and ynum
		// = 8 give yy = 330.
		float yy = 70 + 20 * System.Math.Max( System.Math.Max(xnum, ynum), 0) + 100;

		t2.Anchor = new System.Drawing.PointF(50.0f, yy);

		for (int i = 0; i < t2.RowSize; i++)
		{
			t2.setRowHeight(i, 30);
		}
		t2.setColWidth(0, 60);
		t2.setColWidth(1, 120);
		t2.setColWidth(2, 60);

		t2.draw(ev.Graphics, scale, 0.0f, 0.0f);

		//偏心距離・弾力半径・偏心率
		TextFormater.Table t3 = new TextFormater.Table(6, 3);
		t3.setFont(new System.Drawing.Font("MS ゴシック", 8.0f));
		t3.setAlignment(System.Drawing.StringAlignment.Center);
		t3.setLineAlignment(System.Drawing.StringAlignment.Center);
		t3.DefaultPen = System.Drawing.Pens.Black;
		t3[0, 1].Text = "X方向";
		t3[0, 2].Text = "Y方向";
		t3[1, 0].Text = "剛心座標 (ys,xs)";
		t3[2, 0].Text = "重心座標 (yg,xg)";
		t3[3, 0].Text = "偏心距離 (ey,ex)";
		t3[4, 0].Text = "弾力半径 (rex,rey)";
		t3[5, 0].Text = "偏心率 (Rex,Rey)";
		t3[1, 1].Text = (_house.SC_gen[story].y/(1000.0)).ToString("0.00") + "(m)";
		t3[2, 1].Text = (_house.G_gen[story].y/(1000.0)).ToString("0.00") + "(m)";
		t3[3, 1].Text = (_house.e_gen[story].y/(1000.0)).ToString("0.00") + "(m)";
		t3[4, 1].Text = (_house.re_gen[story].x/(1000.0)).ToString("0.00") + "(m)";
		t3[5, 1].Text = (_house.Re_gen[story].x).ToString("0.00") + "";
		t3[1, 2].Text = (_house.SC_gen[story].x/(1000.0)).ToString("0.00") + "(m)";
		t3[2, 2].Text = (_house.G_gen[story].x/(1000.0)).ToString("0.00") + "(m)";
		t3[3, 2].Text = (_house.e_gen[story].x/(1000.0)).ToString("0.00") + "(m)";
		t3[4, 2].Text = (_house.re_gen[story].y/(1000.0)).ToString("0.00") + "(m)";
		t3[5, 2].Text = (_house.Re_gen[story].y).ToString("0.00") + "";


		for(int i = 1; i < t3.RowSize; i++)
		{
			t3[i, 2].TextFont = new System.Drawing.Font("Times", 8.0f);
			t3[i, 1].TextFont = new System.Drawing.Font("Times", 8.0f);
		}

		// Anchored at x = 350 on the same line as t2. t2 is 60 + 120 + 60 = 240 wide, ending at
		// 290.
		t3.Anchor = new System.Drawing.PointF(350.0f, yy);
		for (int i = 0; i < t3.RowSize; i++)
		{
			t3.setRowHeight(i, 30);
		}

		t3.setColWidth(0, 140);
		t3.setColWidth(1, 80);
		t3.setColWidth(2, 80);

		t3.draw(ev.Graphics, scale, 0.0f, 0.0f);
	}
  }
}
