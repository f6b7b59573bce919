/*
 * Prints one story's eccentricity-calculation page onto the print event's Graphics, using
 * TextFormater Table grids placed at fixed page coordinates. print_sen8 sizes and fills an X table
 * and a Y table from grouped wall lists, and sends diagonal walls to either side by their Degree.
 * print_sen8_2 fills four tables, for X and Y walls and X and Y pillars, from flat lists. Both
 * then draw two summary tables. The row sums are only printed; every center, distance, radius and
 * ratio shown is read from the per-story _house arrays (SC_sen, G_sen, e_sen, re_sen, Re_sen), so
 * those must already be filled for the story.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using TextFormater;
namespace Ralviza
{
	/// <summary>
	/// １つの内力計算用のシートを印刷する、
	/// </summary>
	public partial class SheetPrinter
	{
		//=========================================================================
		//	印刷
		//=========================================================================
		
		//  偏心率の計算表作成（瀬川＆仲摩先生法）
		private void print_sen8(object sender,PrintPageEventArgs ev, int story)
		{
			
			// A count pass works out the row counts, then a fill pass writes one row per wall and
			// keeps running totals. Walls come from the story's X list and Y list, each a list of
			// NullWall groups, plus the diagonal list, which is split by angle. zoom stays 1, so
			// each Table draws at the page coordinates given to it.
			float zoom = 1.0f;
			// story is zero-based, so story 0 is printed as 1階.
			string l_story = (story + 1).ToString();

			ev.Graphics.DrawString("10.偏心率の計算",new Font("MS ゴシック",10),
				Brushes.Black,50,30);
			// The X heading sits above the X table anchored at (50,70), and the Y heading at 399
			// sits above the Y table anchored at (399,70).
			ev.Graphics.DrawString("【"+l_story+"階-X】",new Font("MS ゴシック",9),
				Brushes.Black,50,50);
			ev.Graphics.DrawString("【"+l_story+"階-Y】",new Font("MS ゴシック",9),
				Brushes.Black,399,50);
			
			// XY両方向のNullWallの長さを取得
			int l_x = 0;
			// l_x and l_y are numbers of walls, used as body row counts, not lengths.
			int l_y = 0;

			// Each element of these per-story lists is itself an ArrayList of NullWall, so the
			// count adds up group sizes.
			ArrayList xss = _house._xNullWalls_sen[story];
			ArrayList xyss = _house._xyNullWalls_sen[story];

			
			for(int i=0;i<xss.Count;i++){
				ArrayList objAry = (ArrayList)_house._xNullWalls_sen[story][i];
				
				l_x += objAry.Count;
			}

			xss = _house._yNullWalls_sen[story];
			for(int i=0;i<xss.Count;i++){
				ArrayList objAry = (ArrayList)_house._yNullWalls_sen[story][i];
				
				l_y += objAry.Count;
			}

			xss = _house._xyNullWalls_sen[story];
			for(int i=0;i<xss.Count;i++){
				ArrayList objAry = (ArrayList)_house._xyNullWalls_sen[story][i];

				for(int j=0;j<objAry.Count;j++){
					NullWall objNW = (NullWall)objAry[j];
					// This routing rule is repeated exactly in the fill loops: 0 < Degree <= 45 or
					// -45 <= Degree < 0 goes to X, and 45 <= Degree < 90 or Degree <= -45 goes to
					// Y. So ±45 counts in both tables, and 0 or 90 and above in neither. Example:
					// degrees 30, 60 and -45 add 30 and -45 to l_x and 60 and -45 to l_y.
					if((objNW.Degree > 0 && objNW.Degree <= 45) || 
						(objNW.Degree < 0 && Math.Abs(objNW.Degree) <= 45))
						l_x ++;
					if((objNW.Degree >= 45 && objNW.Degree < 90) || 
						(objNW.Degree < 0 && Math.Abs(objNW.Degree) >= 45))
						l_y ++;
				}

			}


			// Row 0 is the header, rows 1..l_x hold walls and row l_x+1 holds the totals. Example:
			// 3 X walls plus diagonals at 30 and 45 gives l_x = 5, 7 rows, totals at row 6. With
			// no walls there is only the header and a zero totals row.
			Table tableX = new Table(l_x + 2,5);	// +2は「タイトル」「合計」行
			tableX.setFont(new Font("MS ゴシック",6));
			tableX.setAlignment(StringAlignment.Center);
			tableX.setLineAlignment(StringAlignment.Center);
			tableX.DefaultPen = Pens.Black;

			// Cells are addressed [row, column]. The columns are number, Y coordinate, stiffness,
			// first moment and second moment about ys.
			tableX[0,0].Text = "番号";
			tableX[0,1].Text = "Y座標\r\n(m)";
			tableX[0,2].Text = "lx\r\n(kN/rad.)";
			tableX[0,3].Text = "lx*y";
			tableX[0,4].Text = "lx*(y-ys)^2";

			xss = _house._xNullWalls_sen[story];
			xyss = _house._xyNullWalls_sen[story];
			// c_x runs on from the X list into the diagonal list, so numbering is continuous and
			// the last wall lands on row l_x.
			int c_x = 0;
			
			// These totals are only printed; the ys used below and in the summary comes from
			// _house.SC_sen, not from sum_l_xy / sum_l_x.
			double sum_l_xy = 0;
			double sum_l_x = 0;
			double sum_l_x_y_2 = 0;
			
			for(int i=0;i<xss.Count;i++){
				ArrayList objAry = (ArrayList)_house._xNullWalls_sen[story][i];

				for(int j=0;j<objAry.Count;j++){
					NullWall objNW = (NullWall)objAry[j];

					//　剛心・重心・偏心距離（start-end、y軸）
					double wall_y = (objNW.endPoint.Y+objNW.startPoint.Y)/2;

					//　Kxを取得
					double wall_l = objNW.Sww().x;

					// 剛心計算
					double jsy = _house.SC_sen[story].y;
					// The wall's Y is the midpoint of its two end points, and Sww().x is taken as
					// its X stiffness. The squared term measures distance from the stored
					// rigidity-center Y.
					sum_l_xy += wall_l * wall_y;
					sum_l_x += wall_l;
					sum_l_x_y_2 += wall_l * (wall_y - jsy) * (wall_y - jsy);

					// 値の書き込み
					tableX[c_x+1,0].Text = (c_x + 1).ToString();
					// Coordinates are divided by 1000 and shown in metres. Example: wall_y 3640,
					// jsy 2730, lx 500 gives Y 3.64, lx*y = 500*3640/1000 = 1820, and lx*(y-ys)^2
					// = 500*910*910/1e6 = 414.05, printed as 414.
					tableX[c_x+1,1].Text = (wall_y / 1000).ToString("0.00"); 
					tableX[c_x+1,2].Text = wall_l.ToString("0");
					tableX[c_x+1,3].Text = ((wall_l * wall_y) / 1000).ToString("0");
					// The second moment is scaled by 1e6 because it carries a squared coordinate.
					tableX[c_x+1,4].Text = ((wall_l * (wall_y - jsy) * (wall_y - jsy)) / 1000000).ToString("0");
					c_x ++;

				}

			}
			
			// This test must match the count pass; if they differ, c_x no longer stops at l_x and
			// wall rows overrun or fall short of the totals row.
			for(int i=0;i<xyss.Count;i++){
				ArrayList objAry = (ArrayList)_house._xyNullWalls_sen[story][i];

				for(int j=0;j<objAry.Count;j++){
					NullWall objNW = (NullWall)objAry[j];
					
					//角度±45°以下は、X方向へ参加
					if((objNW.Degree > 0 && objNW.Degree <= 45) || 
						(objNW.Degree < 0 && Math.Abs(objNW.Degree) <= 45)){
						//　剛心・重心・偏心距離（start-end、y軸）
						double wall_y = (objNW.startPoint.Y+objNW.endPoint.Y)/2;

						//　Kxを取得
						double wall_l = objNW.Sww().x;

						// 剛心計算
						double jsy = _house.SC_sen[story].y;
						// Same accumulation and row layout as for the straight X walls.
						sum_l_xy += wall_l * wall_y;
						sum_l_x += wall_l;
						sum_l_x_y_2 += wall_l * (wall_y - jsy) * (wall_y - jsy);

						// 値の書き込み
						tableX[c_x+1,0].Text = (c_x + 1).ToString();
						tableX[c_x+1,1].Text = (wall_y / 1000).ToString("0.00"); 
						tableX[c_x+1,2].Text = wall_l.ToString("0");
						tableX[c_x+1,3].Text = ((wall_l * wall_y) / 1000).ToString("0");
						tableX[c_x+1,4].Text = ((wall_l * (wall_y - jsy) * (wall_y - jsy)) / 1000000).ToString("0");
						c_x ++;
					}

				}

			}
			
			// 総和の出力
			tableX[l_x + 1,0].Text = "合計";
			// The totals row sits right after the last wall row, and column 1 stays empty. Here
			// the stiffness total uses two decimals, while the moment totals are whole numbers.
			tableX[l_x + 1,2].Text = sum_l_x.ToString("0.00");
			tableX[l_x + 1,3].Text = (sum_l_xy / 1000).ToString("0");
			tableX[l_x + 1,4].Text = (sum_l_x_y_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_x + 1;i++){
				// Only the body and totals rows switch to Times; the header row keeps the MS ゴシック
				// face set on the table.
				for(int j=0;j<=4;j++){
					tableX[i,j].TextFont = new Font("Times",7);
				}
			}

			// The title row is 50 high, other rows 12 and five columns 60 each, so the X table
			// spans x 50–350 and ends at y 70+50+12*(l_x+1). Example: l_x = 5 ends at 192.
			tableX.Anchor = new PointF(50,70);	// anchor
			tableX.setRowHeight(0,50);			// title
			for(int i=1;i<tableX.RowSize;i++){     
				tableX.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tableX.ColSize;i++){
				tableX.setColWidth(i,60);	
			}
			// Sizes must be set before draw, which lays cells out from the current widths and
			// heights.
			tableX.draw(ev.Graphics,zoom);
			
			
			// YもxとXを入れ替えて同じことをする。
			Table tableY = new Table(l_y + 2,5);	// +2は「タイトル」「合計」行
			// The Y table mirrors X: it uses the wall midpoint X, Sww().y as stiffness and the
			// stored rigidity-center X, anchored at 399.
			tableY.setFont(new Font("MS ゴシック",6));
			tableY.setAlignment(StringAlignment.Center);
			tableY.setLineAlignment(StringAlignment.Center);
			tableY.DefaultPen = Pens.Black;

			tableY[0,0].Text = "番号";
			tableY[0,1].Text = "X座標\r\n(m)";
			tableY[0,2].Text = "ly\r\n(kN/rad.)";
			tableY[0,3].Text = "ly*x";
			tableY[0,4].Text = "ly*(x-xs)^2";

			xss = _house._yNullWalls_sen[story];
			// c_y works like c_x and carries on through the diagonal list.
			int c_y = 0;

			double sum_l_yx = 0;
			double sum_l_y = 0;
			double sum_l_y_x_2 = 0;

			for(int i=0;i<xss.Count;i++){
				ArrayList objAry = (ArrayList)_house._yNullWalls_sen[story][i];

				for(int j=0;j<objAry.Count;j++){
					NullWall objNW = (NullWall)objAry[j];

					//　剛心・重心・偏心距離（start-end、x軸）
					double wall_x = (objNW.endPoint.X+objNW.startPoint.X)/2;

					//　Kyを取得
					double wall_l = objNW.Sww().y;	//←YはKy

					// 剛心計算
					double jsx = _house.SC_sen[story].x;
					sum_l_yx += wall_l * wall_x;
					sum_l_y += wall_l;
					sum_l_y_x_2 += wall_l * (wall_x - jsx) * (wall_x - jsx);

					// 値の書き込み
					tableY[c_y+1,0].Text = (c_y + 1).ToString();
					tableY[c_y+1,1].Text = (wall_x / 1000).ToString("0.00"); 
					tableY[c_y+1,2].Text = wall_l.ToString("0");
					tableY[c_y+1,3].Text = ((wall_l * wall_x) / 1000).ToString("0");
					tableY[c_y+1,4].Text = ((wall_l * (wall_x - jsx) * (wall_x - jsx)) / 1000000).ToString("0");
					c_y ++;

				}

			}
			// Diagonal walls with 45 <= Degree < 90 or Degree <= -45 join the Y table. A wall at
			// exactly ±45 therefore also has a row in the X table.
			for(int i=0;i<xyss.Count;i++){
				ArrayList objAry = (ArrayList)_house._xyNullWalls_sen[story][i];

				for(int j=0;j<objAry.Count;j++){
					NullWall objNW = (NullWall)objAry[j];
					
					//角度±45°以上は、Y方向へ参加
					if((objNW.Degree >= 45 && objNW.Degree < 90) || 
						(objNW.Degree < 0 && Math.Abs(objNW.Degree) >= 45)){

						//　剛心・重心・偏心距離（start-end、x軸）
						double wall_x = (objNW.startPoint.X+objNW.endPoint.X)/2;

						//　Kyを取得
						double wall_l = objNW.Sww().y;	//←YはKy

						// 剛心計算
						double jsx = _house.SC_sen[story].x;
						sum_l_yx += wall_l * wall_x;
						sum_l_y += wall_l;
						sum_l_y_x_2 += wall_l * (wall_x - jsx) * (wall_x - jsx);

						// 値の書き込み
						tableY[c_y+1,0].Text = (c_y + 1).ToString();
						tableY[c_y+1,1].Text = (wall_x / 1000).ToString("0.00"); 
						tableY[c_y+1,2].Text = wall_l.ToString("0");
						tableY[c_y+1,3].Text = ((wall_l * wall_x) / 1000).ToString("0");
						tableY[c_y+1,4].Text = ((wall_l * (wall_x - jsx) * (wall_x - jsx)) / 1000000).ToString("0");
						c_y ++;
					}

				}

			}
			// The Y totals row is at l_y+1, after the last Y wall row; all three totals are whole
			// numbers.
			tableY[l_y + 1,0].Text = "合計";
			tableY[l_y + 1,2].Text = sum_l_y.ToString("0");
			tableY[l_y + 1,3].Text = (sum_l_yx / 1000).ToString("0");
			tableY[l_y + 1,4].Text = (sum_l_y_x_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_y + 1;i++){
				for(int j=0;j<=4;j++){
					// The Y body uses Times 6, one point smaller than the X body.
					tableY[i,j].TextFont = new Font("Times",6);
				}
			}

			// The anchor 399 leaves a 49-point gap after the X table's right edge at 350.
			tableY.Anchor = new PointF(399,70);	// anchor
			tableY.setRowHeight(0,50);			// title
			for(int i=1;i<tableY.RowSize;i++){     
				tableY.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tableY.ColSize;i++){
				tableY.setColWidth(i,60);	
			}
			tableY.draw(ev.Graphics,zoom);
			
			
			//　下部の計算まとめ印刷（tableP）

			Table tableP = new Table(4,3);
			// tableP has four rows (xs, ys, xg, yg) and three columns (group label, coordinate
			// name, value in metres), all read straight from _house for this story.
			tableP.setFont(new Font("MS ゴシック",8));
			tableP.setAlignment(StringAlignment.Center);
			tableP.setLineAlignment(StringAlignment.Center);
			tableP.DefaultPen = Pens.Black;

			tableP[0,0].Text = "剛心";
			tableP[2,0].Text = "重心";
			tableP[0,1].Text = "X座標(xs)";
			tableP[1,1].Text = "Y座標(ys)";
			tableP[2,1].Text = "X座標(xg)";
			tableP[3,1].Text = "Y座標(yg)";
			tableP[0,2].Text = (_house.SC_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableP[1,2].Text = (_house.SC_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableP[2,2].Text = (_house.G_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableP[3,2].Text = (_house.G_sen[story].y / 1000).ToString("0.00") + "(m)";

			// 長さ記入のセルフォントはtimesへ
			for(int i=0;i<tableP.RowSize;i++){
					tableP[i,2].TextFont = new Font("Times",8);
			}

			// Joins cells (0,0)–(1,0) and (2,0)–(3,0), so each group label spans its two
			// coordinate rows.
			tableP.unionCells(0,0,1,0);
			tableP.unionCells(2,0,3,0);
			
			// The summary starts 100 below where 12-per-row spacing of the taller wall table would
			// end; the 50-high title row and totals row come out of that margin. Example: l_x = 5
			// and l_y = 8 gives st2 = 70+96+100 = 266, while the Y table ends at 228.
			float st2 = 70 + 12 * Math.Max(l_y,l_x) + 100;

			tableP.Anchor = new PointF(50,st2);	// anchor
			for(int i=0;i<tableP.RowSize;i++){     
				tableP.setRowHeight(i,30);
			}
			tableP.setColWidth(0,60);
			tableP.setColWidth(1,120);	
			tableP.setColWidth(2,60);	
			tableP.draw(ev.Graphics,zoom);
			
			//　下部の計算まとめ印刷（tableQ）

			Table tableQ = new Table(6,3);
			// tableQ has a header row, then rigidity center, center of gravity, eccentric
			// distance, elastic radius and eccentricity ratio.
			tableQ.setFont(new Font("MS ゴシック",8));
			tableQ.setAlignment(StringAlignment.Center);
			tableQ.setLineAlignment(StringAlignment.Center);
			tableQ.DefaultPen = Pens.Black;


			tableQ[0,1].Text = "X方向";
			tableQ[0,2].Text = "Y方向";
			tableQ[1,0].Text = "剛心座標 (ys,xs)";
			tableQ[2,0].Text = "重心座標 (yg,xg)";
			tableQ[3,0].Text = "偏心距離 (ey,ex)";
			tableQ[4,0].Text = "弾力半径 (rex,rey)";
			tableQ[5,0].Text = "偏心率 (Rex,Rey)";
			// The X column takes the y parts of SC_sen, G_sen and e_sen but the x parts of re_sen
			// and Re_sen, following the label pairs; the Y column is the reverse.
			tableQ[1,1].Text = (_house.SC_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[2,1].Text = (_house.G_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[3,1].Text = (_house.e_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[4,1].Text = (_house.re_sen[story].x / 1000).ToString("0.00") + "(m)";
			// The ratio has no /1000 or unit, since it is printed as a plain number.
			tableQ[5,1].Text = _house.Re_sen[story].x.ToString("0.00");
			tableQ[1,2].Text = (_house.SC_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[2,2].Text = (_house.G_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[3,2].Text = (_house.e_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[4,2].Text = (_house.re_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[5,2].Text = _house.Re_sen[story].y.ToString("0.00");
			
			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<tableQ.RowSize;i++){
				tableQ[i,2].TextFont = new Font("Times",8);
				tableQ[i,1].TextFont = new Font("Times",8);
			}
	
			// tableQ sits to the right at x = 350 on the same top line as tableP.
			tableQ.Anchor = new PointF(350,st2);	// anchor
			for(int i=0;i<tableQ.RowSize;i++){     
				tableQ.setRowHeight(i,30);
			}
			tableQ.setColWidth(0,140);
			tableQ.setColWidth(1,80);	
			tableQ.setColWidth(2,80);	
			tableQ.draw(ev.Graphics,zoom);

			return;
		}


		//  偏心率の計算表作成　方法B
		private void print_sen8_2(object sender,PrintPageEventArgs ev, int story)
		{
			
			// Four tables come from flat per-story lists with no diagonal routing: X walls, X
			// pillars, Y walls and Y pillars. Each list element is a single NullWall or
			// NullPillar, not a group. The two summary tables match the first method.
			float zoom = 1.0f;
			string l_story = (story + 1).ToString();

			ev.Graphics.DrawString("10.偏心率の計算",new Font("MS ゴシック",10),
				Brushes.Black,50,30);
			ev.Graphics.DrawString("【"+l_story+"階-X方向壁】",new Font("MS ゴシック",9),
				Brushes.Black,50,50);
			// Headings at 50, 210, 380 and 540 match the table anchors. The tables are drawn in
			// the order WX, WY, PX, PY, but placement depends only on the anchors.
			ev.Graphics.DrawString("【"+l_story+"階-X方向柱】",new Font("MS ゴシック",9),
				Brushes.Black,210,50);
			ev.Graphics.DrawString("【"+l_story+"階-Y方向壁】",new Font("MS ゴシック",9),
				Brushes.Black,380,50);
			ev.Graphics.DrawString("【"+l_story+"階-Y方向柱】",new Font("MS ゴシック",9),
				Brushes.Black,540,50);
			
			// XY両方向のSolidWall,NullPillarの長さを取得
			int l_wallx = _house._xSolidWalls[story].Count;
			// Every list entry gets a row, so these counts size the tables directly.
			int l_wally = _house._ySolidWalls[story].Count;
			int l_pillarx = _house._xNullPillars_sen[story].Count;
			int l_pillary = _house._yNullPillars_sen[story].Count;

			// X方向壁の表を作成
			#region X方向壁
			Table tableWX = new Table(l_wallx + 2,5);	// +2は「タイトル」「合計」行
			tableWX.setFont(new Font("MS ゴシック",6));
			tableWX.setAlignment(StringAlignment.Center);
			tableWX.setLineAlignment(StringAlignment.Center);
			tableWX.DefaultPen = Pens.Black;

			tableWX[0,0].Text = "番号";
			tableWX[0,1].Text = "Y座標\r\n(m)";
			tableWX[0,2].Text = "lx\r\n(kN/rad.)";
			tableWX[0,3].Text = "lx*y";
			tableWX[0,4].Text = "lx*(y-ys)^2";

			// xss is reused as the current source list for each of the four tables.
			ArrayList xss = _house._xSolidWalls[story];
			int c_x = 0;
			
			double sum_l_xy = 0;
			double sum_l_x = 0;
			double sum_l_x_y_2 = 0;
			
			for(int i=0;i<xss.Count;i++){
				// Elements are cast straight to NullWall, with no inner group list.
				NullWall objNW = (NullWall)_house._xSolidWalls[story][i];

				//　剛心・重心・偏心距離（start-end、y軸）
				double wall_y = (objNW.endPoint.Y+objNW.startPoint.Y)/2;

				//　Kxを取得
				double wall_l = objNW.Sww().x;

				// 剛心計算
				double jsy = _house.SC_sen[story].y;
				sum_l_xy += wall_l * wall_y;
				sum_l_x += wall_l;
				sum_l_x_y_2 += wall_l * (wall_y - jsy) * (wall_y - jsy);

				// 値の書き込み
				tableWX[c_x+1,0].Text = (c_x + 1).ToString();
				tableWX[c_x+1,1].Text = (wall_y / 1000).ToString("0.00"); 
				tableWX[c_x+1,2].Text = wall_l.ToString("0");
				tableWX[c_x+1,3].Text = ((wall_l * wall_y) / 1000).ToString("0");
				tableWX[c_x+1,4].Text = ((wall_l * (wall_y - jsy) * (wall_y - jsy)) / 1000000).ToString("0");
				c_x ++;

			}

			// 総和の出力
			tableWX[l_wallx + 1,0].Text = "合計";
			tableWX[l_wallx + 1,2].Text = sum_l_x.ToString("0");
			tableWX[l_wallx + 1,3].Text = (sum_l_xy / 1000).ToString("0");
			tableWX[l_wallx + 1,4].Text = (sum_l_x_y_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_wallx + 1;i++){
				for(int j=0;j<=4;j++){
					tableWX[i,j].TextFont = new Font("Times",7);
				}
			}

			// Five 30-wide columns make each table 150 wide, so they fill x 50–200, 210–360,
			// 380–530 and 540–690.
			tableWX.Anchor = new PointF(50,70);	// anchor
			tableWX.setRowHeight(0,50);			// title
			for(int i=1;i<tableWX.RowSize;i++){     
				tableWX.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tableWX.ColSize;i++){
				tableWX.setColWidth(i,30);	
			}
			tableWX.draw(ev.Graphics,zoom);
			#endregion

			// Y方向壁
			#region Y方向壁
			Table tableWY = new Table(l_wally + 2,5);	// +2は「タイトル」「合計」行
			tableWY.setFont(new Font("MS ゴシック",6));
			tableWY.setAlignment(StringAlignment.Center);
			tableWY.setLineAlignment(StringAlignment.Center);
			tableWY.DefaultPen = Pens.Black;

			tableWY[0,0].Text = "番号";
			tableWY[0,1].Text = "X座標\r\n(m)";
			tableWY[0,2].Text = "ly\r\n(kN/rad.)";
			tableWY[0,3].Text = "ly*x";
			tableWY[0,4].Text = "ly*(x-xs)^2";

			// The Y wall table keeps its own c_y and sums, but otherwise follows the X wall steps
			// with X and Y swapped.
			xss = _house._ySolidWalls[story];
			int c_y = 0;

			double sum_l_yx = 0;
			double sum_l_y = 0;
			double sum_l_y_x_2 = 0;

			for(int i=0;i<xss.Count;i++){
				NullWall objNW = (NullWall)_house._ySolidWalls[story][i];

				//　剛心・重心・偏心距離（start-end、x軸）
				double wall_x = (objNW.endPoint.X+objNW.startPoint.X)/2;

				//　Kyを取得
				double wall_l = objNW.Sww().y;	//←YはKy

				// 剛心計算
				double jsx = _house.SC_sen[story].x;
				sum_l_yx += wall_l * wall_x;
				sum_l_y += wall_l;
				sum_l_y_x_2 += wall_l * (wall_x - jsx) * (wall_x - jsx);

				// 値の書き込み
				tableWY[c_y+1,0].Text = (c_y + 1).ToString();
				tableWY[c_y+1,1].Text = (wall_x / 1000).ToString("0.00"); 
				tableWY[c_y+1,2].Text = wall_l.ToString("0");
				tableWY[c_y+1,3].Text = ((wall_l * wall_x) / 1000).ToString("0");
				tableWY[c_y+1,4].Text = ((wall_l * (wall_x - jsx) * (wall_x - jsx)) / 1000000).ToString("0");
				c_y ++;

			}
			tableWY[l_wally + 1,0].Text = "合計";
			tableWY[l_wally + 1,2].Text = sum_l_y.ToString("0");
			tableWY[l_wally + 1,3].Text = (sum_l_yx / 1000).ToString("0");
			tableWY[l_wally + 1,4].Text = (sum_l_y_x_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_wally + 1;i++){
				for(int j=0;j<=4;j++){
					tableWY[i,j].TextFont = new Font("Times",6);
				}
			}

			tableWY.Anchor = new PointF(380,70);	// anchor
			tableWY.setRowHeight(0,50);			// title
			for(int i=1;i<tableWY.RowSize;i++){     
				tableWY.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tableWY.ColSize;i++){
				tableWY.setColWidth(i,30);	
			}
			tableWY.draw(ev.Graphics,zoom);
			#endregion

			// X方向柱
			#region X方向柱
			Table tablePX = new Table(l_pillarx + 2,5);	// +2は「タイトル」「合計」行
			tablePX.setFont(new Font("MS ゴシック",6));
			tablePX.setAlignment(StringAlignment.Center);
			tablePX.setLineAlignment(StringAlignment.Center);
			tablePX.DefaultPen = Pens.Black;

			tablePX[0,0].Text = "番号";
			tablePX[0,1].Text = "Y座標\r\n(m)";
			tablePX[0,2].Text = "lx\r\n(kN/rad.)";
			tablePX[0,3].Text = "lx*y";
			tablePX[0,4].Text = "lx*(y-ys)^2";

			xss = _house._xNullPillars_sen[story];
			// The pillar table reuses c_x and the X sums, reset to zero because the X wall table
			// is already drawn.
			c_x = 0;
			
			sum_l_xy = 0;
			sum_l_x = 0;
			sum_l_x_y_2 = 0;
			
			for(int i=0;i<xss.Count;i++){
				NullPillar objNP = (NullPillar)_house._xNullPillars_sen[story][i];

				//　柱位置（y軸）
				double wall_y = objNP.Position.y;

				//　Kxを取得
				double wall_l = objNP.ModifiedRigidity_sen.x;

				// 剛心計算
				double jsy = _house.SC_sen[story].y;
				// A pillar's coordinate is its single Position point, and ModifiedRigidity_sen.x
				// is its X stiffness.
				sum_l_xy += wall_l * wall_y;
				sum_l_x += wall_l;
				sum_l_x_y_2 += wall_l * (wall_y - jsy) * (wall_y - jsy);

				// 値の書き込み
				tablePX[c_x+1,0].Text = (c_x + 1).ToString();
				tablePX[c_x+1,1].Text = (wall_y / 1000).ToString("0.00"); 
				tablePX[c_x+1,2].Text = wall_l.ToString("0");
				tablePX[c_x+1,3].Text = ((wall_l * wall_y) / 1000).ToString("0");
				tablePX[c_x+1,4].Text = ((wall_l * (wall_y - jsy) * (wall_y - jsy)) / 1000000).ToString("0");
				c_x ++;

			}

			// 総和の出力
			tablePX[l_pillarx + 1,0].Text = "合計";
			tablePX[l_pillarx + 1,2].Text = sum_l_x.ToString("0");
			tablePX[l_pillarx + 1,3].Text = (sum_l_xy / 1000).ToString("0");
			tablePX[l_pillarx + 1,4].Text = (sum_l_x_y_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_pillarx + 1;i++){
				for(int j=0;j<=4;j++){
					tablePX[i,j].TextFont = new Font("Times",6);
				}
			}

			tablePX.Anchor = new PointF(210,70);	// anchor
			tablePX.setRowHeight(0,50);			// title
			for(int i=1;i<tablePX.RowSize;i++){     
				tablePX.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tablePX.ColSize;i++){
				tablePX.setColWidth(i,30);	
			}
			tablePX.draw(ev.Graphics,zoom);
			#endregion

			// Y方向柱
			#region Y方向柱
			Table tablePY = new Table(l_pillary + 2,5);	// +2は「タイトル」「合計」行
			tablePY.setFont(new Font("MS ゴシック",6));
			tablePY.setAlignment(StringAlignment.Center);
			tablePY.setLineAlignment(StringAlignment.Center);
			tablePY.DefaultPen = Pens.Black;

			tablePY[0,0].Text = "番号";
			tablePY[0,1].Text = "X座標\r\n(m)";
			tablePY[0,2].Text = "ly\r\n(kN/rad.)";
			tablePY[0,3].Text = "ly*x";
			tablePY[0,4].Text = "ly*(x-xs)^2";

			xss = _house._yNullPillars_sen[story];
			// Counter and sums are reset again for the Y pillars.
			c_x = 0;
			
			sum_l_xy = 0;
			sum_l_x = 0;
			sum_l_x_y_2 = 0;
			
			for(int i=0;i<xss.Count;i++){
				NullPillar objNP = (NullPillar)_house._yNullPillars_sen[story][i];

				//　柱位置（x軸）
				double wall_y = objNP.Position.x;

				//　Kyを取得
				double wall_l = objNP.ModifiedRigidity_sen.y;

				// 剛心計算
				double jsy = _house.SC_sen[story].x;
				// The names stay from the X pillar code: wall_y holds the pillar's X position,
				// wall_l its ModifiedRigidity_sen.y and jsy the stored rigidity-center X.
				sum_l_xy += wall_l * wall_y;
				sum_l_x += wall_l;
				sum_l_x_y_2 += wall_l * (wall_y - jsy) * (wall_y - jsy);

				// 値の書き込み
				tablePY[c_x+1,0].Text = (c_x + 1).ToString();
				tablePY[c_x+1,1].Text = (wall_y / 1000).ToString("0.00"); 
				tablePY[c_x+1,2].Text = wall_l.ToString("0");
				tablePY[c_x+1,3].Text = ((wall_l * wall_y) / 1000).ToString("0");
				tablePY[c_x+1,4].Text = ((wall_l * (wall_y - jsy) * (wall_y - jsy)) / 1000000).ToString("0");
				c_x ++;

			}

			// 総和の出力
			tablePY[l_pillary + 1,0].Text = "合計";
			tablePY[l_pillary + 1,2].Text = sum_l_x.ToString("0");
			tablePY[l_pillary + 1,3].Text = (sum_l_xy / 1000).ToString("0");
			tablePY[l_pillary + 1,4].Text = (sum_l_x_y_2 / 1000000).ToString("0");

			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<=l_pillary + 1;i++){
				for(int j=0;j<=4;j++){
					tablePY[i,j].TextFont = new Font("Times",6);
				}
			}

			tablePY.Anchor = new PointF(540,70);	// anchor
			tablePY.setRowHeight(0,50);			// title
			for(int i=1;i<tablePY.RowSize;i++){     
				tablePY.setRowHeight(i,12);  	// others
			}
			for(int i=0;i<tablePY.ColSize;i++){
				tablePY.setColWidth(i,30);	
			}
			tablePY.draw(ev.Graphics,zoom);
			#endregion

			//　下部の計算まとめ印刷（tableP）
			#region まとめ

			Table tableP = new Table(4,3);
			tableP.setFont(new Font("MS ゴシック",8));
			tableP.setAlignment(StringAlignment.Center);
			tableP.setLineAlignment(StringAlignment.Center);
			tableP.DefaultPen = Pens.Black;

			tableP[0,0].Text = "剛心";
			tableP[2,0].Text = "重心";
			tableP[0,1].Text = "X座標(xs)";
			tableP[1,1].Text = "Y座標(ys)";
			tableP[2,1].Text = "X座標(xg)";
			tableP[3,1].Text = "Y座標(yg)";
			tableP[0,2].Text = (_house.SC_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableP[1,2].Text = (_house.SC_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableP[2,2].Text = (_house.G_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableP[3,2].Text = (_house.G_sen[story].y / 1000).ToString("0.00") + "(m)";

			// 長さ記入のセルフォントはtimesへ
			for(int i=0;i<tableP.RowSize;i++){
				tableP[i,2].TextFont = new Font("Times",8);
			}

			tableP.unionCells(0,0,1,0);
			tableP.unionCells(2,0,3,0);
			
			// The largest of the four row counts sets the summary's top. Example: counts 4, 6, 2
			// and 3 give st2 = 70+72+100 = 242.
			float st2 = 70 + 12 * Math.Max(Math.Max(l_pillarx,l_pillary),Math.Max(l_wallx,l_wally)) + 100;

			tableP.Anchor = new PointF(50,st2);	// anchor
			for(int i=0;i<tableP.RowSize;i++){     
				tableP.setRowHeight(i,30);
			}
			tableP.setColWidth(0,60);
			tableP.setColWidth(1,120);	
			tableP.setColWidth(2,60);	
			tableP.draw(ev.Graphics,zoom);
			
			//　下部の計算まとめ印刷（tableQ）

			Table tableQ = new Table(6,3);
			tableQ.setFont(new Font("MS ゴシック",8));
			tableQ.setAlignment(StringAlignment.Center);
			tableQ.setLineAlignment(StringAlignment.Center);
			tableQ.DefaultPen = Pens.Black;


			tableQ[0,1].Text = "X方向";
			tableQ[0,2].Text = "Y方向";
			tableQ[1,0].Text = "剛心座標 (ys,xs)";
			tableQ[2,0].Text = "重心座標 (yg,xg)";
			tableQ[3,0].Text = "偏心距離 (ey,ex)";
			tableQ[4,0].Text = "弾力半径 (rex,rey)";
			tableQ[5,0].Text = "偏心率 (Rex,Rey)";
			tableQ[1,1].Text = (_house.SC_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[2,1].Text = (_house.G_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[3,1].Text = (_house.e_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[4,1].Text = (_house.re_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[5,1].Text = _house.Re_sen[story].x.ToString("0.00");
			tableQ[1,2].Text = (_house.SC_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[2,2].Text = (_house.G_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[3,2].Text = (_house.e_sen[story].x / 1000).ToString("0.00") + "(m)";
			tableQ[4,2].Text = (_house.re_sen[story].y / 1000).ToString("0.00") + "(m)";
			tableQ[5,2].Text = _house.Re_sen[story].y.ToString("0.00");
			
			// 長さ記入のセルフォントはtimesへ
			for(int i=1;i<tableQ.RowSize;i++){
				tableQ[i,2].TextFont = new Font("Times",8);
				tableQ[i,1].TextFont = new Font("Times",8);
			}

			// tableQ shares tableP's top line, to its right.
			tableQ.Anchor = new PointF(350,st2);	// anchor
			for(int i=0;i<tableQ.RowSize;i++){     
				tableQ.setRowHeight(i,30);
			}
			tableQ.setColWidth(0,140);
			tableQ.setColWidth(1,80);	
			tableQ.setColWidth(2,80);	
			tableQ.draw(ev.Graphics,zoom);
			#endregion
			// Everything is drawn on the event's Graphics; nothing here sets HasMorePages.
			return;
		}
	}
}
