/*
 * Draws report sections 11 to 14 onto the page given by a PrintPageEventArgs: per-story tables of
 * floor spec, magnification and area, a table of eccentricity and the Fe reduction, and tables of
 * strength and the collapse verdict. print_sen9 spreads the story lists over as many pages as
 * needed, with a budget of 20 body rows per page. The fields _printedFloor1 to _printedFloor3
 * carry how far each story has printed from one call to the next, with -1 meaning not started, so
 * the calls must run in page order. Table 12 is drawn only on the page where the last floor rows
 * end. print_sen10 draws fixed-size tables from per-story values in _house, showing every figure
 * rounded down to two decimals. Each table goes through the same steps: create, fill cells, merge,
 * set the anchor and sizes, then draw.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Geometry;
using Ralviza;
using Cad;
using TextFormater;


namespace Ralviza
{
	/// <summary>
	/// 床倍率の算定結果および偏心率・必要耐力をレポートとして印刷する為のパーツ
	/// </summary>
	public partial class SheetPrinter
	{
		/// <summary>
		/// 平均床倍率の算定結果と偏心率による低減係数を印刷する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_sen9(object sender, PrintPageEventArgs ev)
		{
			//縮尺率
			float base_mag = 1f;
		
			//11.平均床倍率の計算
			ev.Graphics.DrawString("11.平均床倍率の計算", new Font("ＭＳ Ｐゴシック",10),Brushes.Black, 50f, 30f);

			//文字列から表までの余白
			float space = 0f;

			//ハイブリッドのとき、一階がブロックなどでできており転圧床が敷いてないので、表から削る
			int addition = 0;//2008/08/20追加
			if(_house.isHybrid)addition = 1;

			//残りに印刷しなければならないFloorGlyphの個数を取得
			int restFloor1, restFloor2, restFloor3;
			// restFloorN is how many glyphs of story N are still unprinted when this page starts;
			// a counter of -1 means the whole list remains. These values are read once, before any
			// counter changes, and are used both to choose the layout and to advance the counters
			// later.
			if (_printedFloor1 != -1) restFloor1 = _house._floors[1].Count - _printedFloor1; else restFloor1 = _house._floors[1].Count;
			if (_printedFloor2 != -1) restFloor2 = _house._floors[2].Count - _printedFloor2; else restFloor2 = _house._floors[2].Count;
			if (_printedFloor3 != -1) restFloor3 = _house._floors[3].Count - _printedFloor3; else restFloor3 = _house._floors[3].Count;

			//一頁に何層分の床倍率算定結果を印刷するか
			bool print1 = false, print2 = false, print3 = false, printFlag1 = false;
			//印刷が２頁以上またがるかどうか
			bool sheet3 = false, sheet6 = false;

			//偏心率の表が同じ頁に収まるかどうか
			bool fit1 = false;

			//FloorGlyphが20個未満のとき(=2階床屋根合わせて20個未満のとき)
			if (_house._floors[1].Count + _house._floors[2].Count + _house._floors[3].Count + 6 < 20)
			{
				printFlag1 = true;
				sheet3 = sheet6 = true;
				print1 = print2 = print3 = true;
				fit1 = true;
			}
			else if(restFloor1 >= 20)//20個以上のとき
			{
				// Twenty or more story-1 rows are left: this page holds exactly 20 of them and
				// nothing else, since printFlag1 false fixes the story-1 table at 20 rows. A rest
				// of exactly 20 also lands here.
				print1 = true; 
				printFlag1 = false;
			}
			else if (restFloor1 > 0) { //1階がおさまらないとき
				// Story 1 finishes on this page; the sub-cases decide how much of stories 2 and 3
				// fills the rest of the 20 rows and whether table 12 fits below.
				printFlag1 = true; 
				if(restFloor1 + restFloor2 > 20)//4ページにまたがるとき
				{
					// Story 2 overflows, so sheet3 false cuts its table to 20 - counter rows; e.g.
					// 12 story-1 rows and 15 story-2 rows print 12 + 8 rows here and leave 7 for
					// the next page.
					print1 = print2 = true;
					sheet3 = false;
				}
				else if(restFloor1 + restFloor2 + restFloor3 <= 14)
				{
					// All remaining rows, at most 14, fit together with table 12.
					print1 = print2 = print3 = true;
					sheet3 = sheet6 = true;
					fit1 = true;
				}
				else if(restFloor1 + restFloor2 + restFloor3 > 20)
				{
					// Story 2 fits whole but story 3 does not; sheet6 false gives the story-3
					// table only the 20 - counter rows that are left.
					print1 = print2 = print3 = true;
					sheet3 = true; sheet6 = false;
					fit1 = false;
				}
				else
				{
					// Stories 1 and 2 fill at most 20 rows; story 3 and table 12 go on the next
					// page, where restFloor1 and restFloor2 are both zero.
					print1 = print2 = true; print3 = false;
					sheet3 = true; sheet6 = false;
					fit1 = false;
				}
			}
			else//最初のページに書ける量よりはおおいとき
			{
				// Story 1 is done, so this page starts with story 2; the cases mirror the ones
				// above with restFloor2 in place of restFloor1.
				printFlag1 = true;
				if(restFloor2 > 20)//4ページにまたがるとき
				{
					print1 = false; print2 = true;
					sheet3 = false;
				}
				else if(restFloor2 > 0)//3ページにまたがるとき
				{
					if(restFloor2 + restFloor3 > 20)//最後で溢れるとき
					{
						print1 = false; print2 = print3 = true;
						sheet3 = true; sheet6 = false;
						fit1 = false;
					}
					else if(restFloor2 + restFloor3 < 14)//3ページで終わるとき
					{
						// The limit here is < 14 while the story-1 case uses <= 14, so a rest of
						// exactly 14 takes the next-page path in this branch.
						print1 = false; print2 = print3 = true;
						sheet3 = sheet6 = true;
						fit1 = true;
					}
					else//最後ぴったりに収まるとき
					{
						// As for the first story above: the third story and table 12 go on the next page.
						print1 = print3 = false; print2 = true;
						sheet3 = true; sheet6 = false;
						fit1 = false;
					}
				}
				else
				{
					// Only story 3 is left. The two branches for 20 rows or fewer set the same
					// flags, so any rest up to 20 prints whole with table 12 below it.
					sheet3 = true;
					if(restFloor3 > 20) 
					{
						// More than 20 left: sheet6 false makes the story-3 table 20 - counter =
						// 20 rows long.
						print1 = print2 = false; print3 = true;
						sheet6 = false;
						fit1 = false;
					}
					else if(restFloor3 < 14) 
					{
						print1 = print2 = false; print3 = true;
						sheet6 = true;
						fit1 = true;
					}
					else 
					{
						print1 = print2 = false; print3 = true;
						sheet6 = true;
						fit1 = true;
					}
				}
			}

			//すでに印刷した列数のカウンタ
			int counter = 0;

			//印刷する表へのキャレット
			Table table;

			//1階の転圧床の印刷
			if(print1)//もし印刷しなければいけなかったら
			{
				// Each story block puts its title at y = 50 + space and its table at 64 + space.
				// After a block, space grows by 50 for the header, 32 per body row and 70 of gap,
				// e.g. 504 for a 12-row block.
				ev.Graphics.DrawString("1層(2階床または1階屋根)", new Font("ＭＳ Ｐゴシック", 9), Brushes.Black, 50, 50); 

				//一枚に収まる表の行数を決定
				int floorLength;
				if(printFlag1 == false)//FloorGlyphが20個以上のとき
				{
					floorLength = 20;
				}
				else floorLength = restFloor1;//残りが20個未満の時

				//Tableの作成・各種設定
				table = new Table(floorLength + 2, 6);
				// The table has one header row, floorLength body rows and one total row, addressed
				// as table[row, column].
				table.setFont(new Font("MS ゴシック", 8f));
				table.setAlignment(StringAlignment.Center);
				table.setLineAlignment(StringAlignment.Center);
				table.DefaultPen = Pens.Black;

				//タイトルの作成
				table[0, 0].Text = "番号";
				table[0, 1].Text = "床(屋根)の仕様";
				table[0, 2].Text = "床倍率";
				table[0, 3].Text = "面積\r\n(m2)"; //長いので改行
				table[0, 4].Text = "床倍率×面積";
				table[0, 5].Text = "平均床倍率";

				double floorArea = 0, floorArea_mag = 0, sumFloorArea = 0, sumFloorArea_mag = 0;
				//用途：
				//floorArea					今からかこうとしている行の床面積
				//floorArea_mag				今からかこうとしている行の　床倍率×床面積
				//sumFloorArea				すでにかいた床の面積を足したもの
				//sumFloorArea_mag			すでにかいた床の床倍率×面積を足したもの

				//各行に列を加えていく。
				if(_printedFloor1 == -1)
				{
					// _printedFloor1 is both the start offset for this page and the progress kept
					// across pages, so -1 becomes 0 before it is used as an index.
					_printedFloor1 = 0;
				}
				for(int i = 0; i < floorLength;i++)
				{
					// floorIndex is the index in the whole list, so row numbers keep counting across
					// pages instead of starting again at 1.
					int floorIndex = i + _printedFloor1;
					// The cast requires every item in the story list to be a FloorGlyph.
					FloorGlyph fGlyph = (FloorGlyph)_house._floors[1][floorIndex];

					floorArea = fGlyph.Area;
					// The weighted value is magnification times area, e.g. 1.20 × 10.00 m2 gives
					// 12.00.
					floorArea_mag = fGlyph.Spec.Mag * floorArea;

					sumFloorArea += floorArea;
					sumFloorArea_mag += floorArea_mag;

					//番号
					table[i+1, 0].Text = (floorIndex + 1).ToString();

					//床(屋根)のせいよう
					table[i + 1, 1].Text = fGlyph.Spec.Name;
			
					//床倍率
					table[i + 1, 2].Text = fGlyph.Spec.Mag.ToString("0.00");

					//面積
					table[i + 1, 3].Text = floorArea.ToString("0.00");

					//床倍率＊面積
					table[i + 1, 4].Text = floorArea_mag.ToString("0.00");

				}

				//面積は設定されているものを改めてもってくる
				sumFloorArea = this._house.Area[0];

				//被った場所を修正
				table[floorLength + 1, 0].Text = "合計";
				// The first three cells of the total row are merged below under 合計. The weighted
				// total covers only the rows on this page, so a story split over pages shows a
				// partial sum on each. The average in column 5 and the printed floor area come
				// from values already held by _house, not from these rows.
				table[floorLength + 1, 4].Text = sumFloorArea_mag.ToString("0.00");
				// Only row 1 of column 5 gets text; the cells beneath it are merged with it
				// further down.
				table[1, 5].Text = this._house.floorMag_sen[0].ToString("0.00");

				//SPCには各階の床面積が記述されていないので、他から取得してかく。
			
				//文字列の作成
				string st2 = "1階床面積 = " + sumFloorArea.ToString("0.00") + " (m2)";

				//面積の追加
				ev.Graphics.DrawString(st2,new Font("ＭＳ Ｐゴシック",9),Brushes.Black,550, 64 + space + table.RowSize * 32 + 22); 
			
				// The area line drawn above sits just under the table: with 5 body rows the table
				// spans 64 to 64 + 50 + 6 × 32 = 306 (plus space) and the text starts at 64 + 7 ×
				// 32 + 22 = 310. Of the two font assignments here, the second one, Times, is the
				// one left on the cell.
				for(int i = 1;i <= floorLength + 1; i++)//合計行まで
				{
					for(int j = 0; j <= 5; j++)
					{
						table[i, j].TextFont = new Font("ＭＳ Ｐ明朝", 8f);
						table[i, j].TextFont = new Font("Times", 8f);
					}
				}

				//マージ
				table.unionCells(floorLength + 1, 0, floorLength + 1, 2);//床仕様　数字3つをひとまとめ
				// The average cell runs from the first body row down to the total row.
				table.unionCells(1,5,floorLength + 1,5);

				//スタート地点を定める
				table.Anchor = new PointF(50, 64 + space);
			
				//衣装(大きさをまとめて決める)
				table.setRowHeight(0, 50);
				// A 50-high header and 32 for every other row match the figures used for the area
				// text and for space.
				for(int i = 1;i < table.RowSize;++i)
				{
					table.setRowHeight(i, 32);
				}
			
				for(int i = 0;i < table.ColSize;++i)
				{
					table.setColWidth(i, 60f);
				}
				// Column 1 holds the spec name; at 320 the table is 5 × 60 + 320 = 620 wide,
				// reaching x = 670, so the area text at x = 550 falls under its right end.
				table.setColWidth(1, 320f);

				//描写
				table.draw(ev.Graphics, base_mag, 0f, 0f);

				// The counter moves on by the rows just drawn: the whole rest when story 1 ended
				// here, otherwise the fixed 20.
				if(printFlag1)//残りを全て印刷したとき
				{
					_printedFloor1 += restFloor1;
				}else{
					_printedFloor1 += 20;
				}

				//次の表の位置を調節
				space += 50f + 32f * floorLength + 70f;
				//印刷したのでカウンタ更新
				counter += floorLength;

			}//print1でif文

			//2階

			int floorLength2;
			// Story 2 uses the same layout as story 1; counter still holds the story-1 rows on
			// this page, which sets the story-2 length when it cannot finish here.
			Table table2;
			double floorArea2, floorArea_mag2, sumFloorArea2, sumFloorArea_mag2;
			int i2;
			int floorIndex2;

			//2階が印刷されるとき
			if(print2)
			{
				//文字列のかいぞめ
				ev.Graphics.DrawString("2層(3階床または2階屋根)", new Font("ＭＳ Ｐゴシック", 9), Brushes.Black, 50f, 50f + space); 

				if (_printedFloor2 == -1)
				{
					_printedFloor2 = 0;
				}

				//表の大きさを揃える
				if(sheet3 == false)
				{
					// Fill the page up to the 20-row budget, e.g. 20 - 12 = 8.
					floorLength2 = 20 - counter;
				}
				else
				{
					floorLength2 = restFloor2; 
				}

				//Tableの作成・各種設定
				table2 = new Table(floorLength2 + 2, 6);
				table2.setFont(new Font("MS ゴシック", 8f));
				table2.setAlignment(StringAlignment.Center);
				table2.setLineAlignment(StringAlignment.Center);
				table2.DefaultPen = Pens.Black;

				//タイトルの作成
				table2[0, 0].Text = "番号";
				table2[0, 1].Text = "床(屋根)の仕様";
				table2[0, 2].Text = "床倍率";
				table2[0, 3].Text = "面積\r\n(m2)"; //長いので改行
				table2[0, 4].Text = "床倍率×面積";
				table2[0, 5].Text = "平均床倍率";

				//表に内容を挿入するためのデータ
				floorArea2 = 0f;
				floorArea_mag2 = 0f;
				sumFloorArea2 = 0f;
				sumFloorArea_mag2 = 0f;

				//各行に列を加えていく。

				for(i2 = 0;i2 < floorLength2;i2++)
				{
					floorIndex2 = _printedFloor2 + i2;
					FloorGlyph fGlyph = (FloorGlyph)_house._floors[2][floorIndex2];

					floorArea2 = fGlyph.Area;
					floorArea_mag2 = fGlyph.Spec.Mag * floorArea2;

					sumFloorArea2 += floorArea2;
					sumFloorArea_mag2 += floorArea_mag2;

					//番号
					table2[i2 + 1, 0].Text = (floorIndex2 + 1).ToString();

					//床(屋根)のせいよう
					table2[i2 + 1, 1].Text = fGlyph.Spec.Name;
			
					//床倍率
					table2[i2 + 1, 2].Text = fGlyph.Spec.Mag.ToString("0.00");

					//面積
					table2[i2 + 1, 3].Text = floorArea2.ToString("0.00");

					//床倍率＊面積
					table2[i2 + 1, 4].Text = floorArea_mag2.ToString("0.00");
				}

				//面積は設定されているものを改めてもってくる
				sumFloorArea2 = this._house.Area[1];

				//被った場所を修正
				table2[floorLength2 + 1, 0].Text = "合計";
				table2[floorLength2 + 1, 4].Text = sumFloorArea_mag2.ToString("0.00");
				table2[1, 5].Text = this._house.floorMag_sen[1].ToString("0.00");

				//文字列の作成
				string st4 = "2階床面積 = " + sumFloorArea2.ToString("0.00") + " (m2)";

				//面積の追加
				ev.Graphics.DrawString(st4,new Font("ＭＳ Ｐゴシック",9),Brushes.Black,550, 64 + space + table2.RowSize * 32 + 22); 
			
				for(int i = 1;i <= floorLength2 + 1; i++)//合計行まで
				{
					for(int j = 0; j <= 5; j++)
					{
						table2[i, j].TextFont = new Font("ＭＳ Ｐ明朝", 8f);
						table2[i, j].TextFont = new Font("Times", 8f);
					}
				}

				//マージ
				table2.unionCells(floorLength2 + 1, 0, floorLength2 + 1, 2);//床仕様　数字3つをひとまとめ
				table2.unionCells(1,5,floorLength2 + 1,5);

				//スタート地点を定める
				table2.Anchor = new PointF(50, 64 + space);
			
				//衣装(大きさをまとめて決める)
				table2.setRowHeight(0, 50);
				for(int i = 1;i < table2.RowSize;++i)
				{
					table2.setRowHeight(i, 32);
				}
			
				for(int i = 0;i < table2.ColSize;++i)
				{
					table2.setColWidth(i, 60f);
				}
				table2.setColWidth(1, 320f);

				//描写
				table2.draw(ev.Graphics, base_mag, 0f, 0f);

				// When story 2 did not finish, 20 - restFloor1 equals floorLength2 in both cases
				// that reach this line: counter is restFloor1 when story 1 printed, and both are
				// zero when it did not.
				if(sheet3) _printedFloor2 += restFloor2;
				else _printedFloor2 += 20 - restFloor1;

				//次の表の位置を調節
				space += 50f + 32f * floorLength2 + 70f;
				//印刷したのでカウンタ更新
				counter += floorLength2;
			}//print2でif文

			//3階

			int floorLength3;
			Table table3;
			double floorArea3, floorArea_mag3, sumFloorArea3, sumFloorArea_mag3;
			int i3;
			int floorIndex3;

			//3階が印刷されるとき
			if(print3)
			{
				//文字列のかいぞめ
				ev.Graphics.DrawString("3層(3階屋根)", new Font("ＭＳ Ｐゴシック", 9), Brushes.Black, 50, 50 + space); 

				//表の大きさを揃える
				if(sheet6 == false)
				{
					// counter now holds the story-1 and story-2 rows on this page, so story 3
					// takes what is left of 20.
					floorLength3 = 20 - counter;
				}
				else { floorLength3 = restFloor3; }

				//Tableの作成・各種設定
				table3 = new Table(floorLength3 + 2, 6);
				table3.setFont(new Font("MS ゴシック", 8f));
				table3.setAlignment(StringAlignment.Center);
				table3.setLineAlignment(StringAlignment.Center);
				table3.DefaultPen = Pens.Black;

				//タイトルの作成
				table3[0, 0].Text = "番号";
				table3[0, 1].Text = "床(屋根)の仕様";
				table3[0, 2].Text = "床倍率";
				table3[0, 3].Text = "面積\r\n(m2)"; //長いので改行
				table3[0, 4].Text = "床倍率×面積";
				table3[0, 5].Text = "平均床倍率";

				//各行に列を加えていく。

				if (_printedFloor3 == -1)
				{
					_printedFloor3 = 0;
				}

				//表に内容を挿入するためのデータ
				floorArea3 = 0f;
				floorArea_mag3 = 0f;
				sumFloorArea3 = 0f;
				sumFloorArea_mag3 = 0f;

				for(i3 = 0;i3 < floorLength3;i3++)
				{
					floorIndex3 = _printedFloor3 + i3;
					FloorGlyph fGlyph = (FloorGlyph)_house._floors[3][floorIndex3];

					floorArea3 = fGlyph.Area;
					floorArea_mag3 = fGlyph.Spec.Mag * floorArea3;

					sumFloorArea3 += floorArea3;
					sumFloorArea_mag3 += floorArea_mag3;

					//番号
					table3[i3 + 1, 0].Text = (floorIndex3 + 1).ToString();

					//床(屋根)のせいよう
					table3[i3 + 1, 1].Text = fGlyph.Spec.Name;
			
					//床倍率
					table3[i3 + 1, 2].Text = fGlyph.Spec.Mag.ToString("0.00");

					//面積
					table3[i3 + 1, 3].Text = floorArea3.ToString("0.00");

					//床倍率＊面積
					table3[i3 + 1, 4].Text = floorArea_mag3.ToString("0.00");
				}

				//面積は設定されているものを改めてもってくる
				sumFloorArea3 = this._house.Area[2];

				//被った場所を修正
				table3[floorLength3 + 1, 0].Text = "合計";
				table3[floorLength3 + 1, 4].Text = sumFloorArea_mag3.ToString("0.00");
				table3[1, 5].Text = this._house.floorMag_sen[2].ToString("0.00");

				//文字列の作成
				string st6 = "3階床面積 = " + sumFloorArea3.ToString("0.00") + " (m2)";

				//面積の追加
				ev.Graphics.DrawString(st6,new Font("ＭＳ Ｐゴシック",9),Brushes.Black,550, 64 + space + table3.RowSize * 32 + 22); 
			
				for(int i = 1;i <= floorLength3 + 1; i++)//合計行まで
				{
					for(int j = 0; j <= 5; j++)
					{
						table3[i, j].TextFont = new Font("ＭＳ Ｐ明朝", 8f);
						table3[i, j].TextFont = new Font("Times", 8f);
					}
				}

				//マージ
				table3.unionCells(floorLength3 + 1, 0, floorLength3 + 1, 2);//床仕様　数字3つをひとまとめ
				table3.unionCells(1,5,floorLength3 + 1,5);

				//スタート地点を定める
				table3.Anchor = new PointF(50, 64 + space);
			
				//衣装(大きさをまとめて決める)
				table3.setRowHeight(0, 50);
				for(int i = 1;i < table3.RowSize;++i)
				{
					table3.setRowHeight(i, 32);
				}
			
				for(int i = 0;i < table3.ColSize;++i)
				{
					table3.setColWidth(i, 60f);
				}
				table3.setColWidth(1, 320f);

				//描写
				table3.draw(ev.Graphics, base_mag, 0f, 0f);

				// Either way the counter grows by floorLength3, which equals restFloor3 when
				// sheet6 is set.
				if(sheet6)_printedFloor3 += restFloor3;
				else _printedFloor3 += floorLength3;
        
				//次の表の位置を調節
				space += 50f + 32f * floorLength3 + 70f;
			}//print3でif文

			// Table 12 is drawn only when fit1 is set, on the page where the last floor rows end.
			Table table4;

			//同じ表に収まるとき
			if(fit1)
			{
				//文字列を書き込む
				ev.Graphics.DrawString("12.偏心率と床仕様による低減係数", new Font("MS ゴシック", 10), Brushes.Black, 50, 40 + space); 

				//表を作る
				table4 = new Table(7, 5);
				table4.setFont(new Font("MS ゴシック", 8f));
				table4.setAlignment(StringAlignment.Center);
				table4.setLineAlignment(StringAlignment.Center);
				table4.DefaultPen = Pens.Black;

				//タイトル行を作る
				table4[0,0].Text = "階";
				table4[0,1].Text = "方向";
				table4[0,2].Text = "偏心率";
				table4[0,3].Text = "平均床倍率";
				table4[0,4].Text = "偏心率床仕様低\n減Fe";

				//階と方向を書き込んでいく
				for(int i = 0; i < 3; ++i)
				{
					// Rows 1–3 are X and rows 4–6 are Y, each listing stories from 3 down to 1, so
					// story index i goes to row 3 - i or 6 - i; the layout holds at most three
					// stories.
					table4[3-i,0].Text = (i+1).ToString()+"階";
					table4[6-i,0].Text = (i+1).ToString()+"階";
				}
				table4[1,1].Text = "X方向";
				table4[4,1].Text = "Y方向";

				//データを書き込んでいく
				for(int i = addition;i < this._house.Stories;++i)
				{
                    //X方向
					//偏心率,床倍率,床仕様,
					table4[3-i,2].Text = this._house.Re_sen[i].x.ToString("0.00");
					// floorMag_sen has one value per story, so both directions show the same
					// average; only Re_sen and Fe_sen have separate x and y parts.
					table4[3-i,3].Text = this._house.floorMag_sen[i].ToString("0.00");
					table4[3-i,4].Text = this._house.Fe_sen[i].x.ToString("0.00");
                    //Y方向
					//偏心率,床倍率,床仕様,
					table4[6-i,2].Text = this._house.Re_sen[i].y.ToString("0.00");
					table4[6-i,3].Text = this._house.floorMag_sen[i].ToString("0.00");
					table4[6-i,4].Text = this._house.Fe_sen[i].y.ToString("0.00");
				}

                //小数点以下の数は時のフォントを変更
				for(int i = 1;i <=6;++i)
				{
					for(int j = 2; j <= 4;++j)
					{
						table4[i,j].TextFont = new Font("Times",8f);
					}
				}

				//階と方向を連合
				table4.unionCells(1,1,3,1);//x方向1,2,3層目
				table4.unionCells(4,1,6,1);//y方向

				// Table 12 starts at 60 + space, below the floor tables already drawn on this
				// page.
				table4.Anchor = new PointF(50, 60f + space);

				//衣装ふたたび			
				table4.setRowHeight(0,40);
				for(int i = 1; i < table4.RowSize; ++i)
				{
					table4.setRowHeight(i, 20);
				}
			
				for(int i = 0; i < table4.ColSize; ++i)
				{
					table4.setColWidth(i, 60);
				}

				//Hybridなら1階の行にハッチング
				if(this._house.isHybrid)
				{
					for(int i = 1; i < 3; ++i)
					{
						// For a hybrid house story index 0 was skipped above, so rows 3 and 6 hold
						// no values; the hatch covers columns 1 and 2 of those rows.
						table4[3, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
						table4[6, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
					}
				}


				//描写
				table4.draw(ev.Graphics, base_mag, 0f, 0f);			

			}
		}

		/// <summary>
		/// 保有する耐力の算定と判定を印刷する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="ev"></param>
		private void print_sen10(object sender, PrintPageEventArgs ev)
		{
			//縮尺率
			float base_mag = 1f;
		
			//保有する耐力の算定
			ev.Graphics.DrawString("13.保有する耐力の算定", new Font("MS ゴシック",10),Brushes.Black, 50f, 30f);

			//表を作る
			Table table5 = new Table(7, 6);
			// Table 13 has a fixed 7 × 6 shape: a header, then X rows 1–3 and Y rows 4–6 with
			// stories from 3 down to 1, as in table 12. No paging is involved.
			table5.setFont(new Font("MS ゴシック", 8f));
			table5.setAlignment(StringAlignment.Center);
			table5.setLineAlignment(StringAlignment.Center);
			table5.DefaultPen = Pens.Black;

			//タイトル行を作る
			table5[0,0].Text = "方向";
			table5[0,1].Text = "階";
			table5[0,2].Text = "保有する耐力(修正前)\r\n(kN)";
			table5[0,3].Text = "剛性率低減Fs";
			table5[0,4].Text = "偏心率床仕様低\n減Fe";
			table5[0,5].Text = "保有する耐力edQu\r\n(kN)";

			//階と方向を書き込んでいく
			for(int i = 0; i < 3; ++i)
			{
				table5[3-i,1].Text = (i+1).ToString()+"階";
				table5[6-i,1].Text = (i+1).ToString()+"階";
			}
			table5[1,0].Text = "X方向";
			table5[4,0].Text = "Y方向";

			//データを書き込む
			int addition = 0;//2008/08/20追加
			// As in print_sen9, a hybrid house leaves story index 0 out of both tables on this
			// page.
			if(_house.isHybrid)addition = 1;

			double roundQd;//切り下げ結果
			for(int i = addition; i < this._house.Stories;++i)
			{
                //X方向
				//保有する耐力(修正前),剛性率低減,偏心率床仕様低減,
				table5[3-i,2].Text = this._house.Qwc_sen[i].x.ToString("0.00");
				table5[3-i,3].Text = this._house.Fs_sen[i].x.ToString("0.00");
				table5[3-i,4].Text = this._house.Fe_sen[i].x.ToString("0.00");
				
				//保有する耐力
				roundQd = System.Math.Round(this._house.Qd_sen[i].x, 2);

                //切り下げを反映
				if (roundQd > this._house.Qd_sen[i].x) roundQd -= 0.01;
				// Qd is shown rounded down to two places: if Math.Round went up, 0.01 is taken
				// off, e.g. 3.456 → 3.46 → 3.45, while 3.454 stays 3.45. The same step is applied
				// to every Qd, Qr and ratio shown below.
				table5[3-i,5].Text = roundQd.ToString("0.00");


                //yほうこう
				//保有する耐力(修正前),剛性率低減,偏心率床仕様低減,
				table5[6-i,2].Text = this._house.Qwc_sen[i].y.ToString("0.00");
				table5[6-i,3].Text = this._house.Fs_sen[i].y.ToString("0.00");
				table5[6-i,4].Text = this._house.Fe_sen[i].y.ToString("0.00");
				
				//保有する耐力
				roundQd = System.Math.Round(this._house.Qd_sen[i].y, 2);

                //切り下げを反映
				if (roundQd > this._house.Qd_sen[i].y) roundQd -= 0.01;
				table5[6-i,5].Text = roundQd.ToString("0.00");
			}

			//小数点以下の数は時のフォントを変更
			for(int i = 1;i <=6;++i)
			{
				for(int j = 2; j <= 5;++j)
				{
					table5[i,j].TextFont = new Font("Times",8f);
				}
			}

			//階と方向を連合
			table5.unionCells(1,0,3,0);//x方向(上) 1,2,3層目
			table5.unionCells(4,0,6,0);//y方向(下) 1,2,3層目

				// The fixed positions follow the fixed row sizes: table 13 starts at 46 and is 55
				// + 6 × 20 = 175 high, ending at 221, so heading 14 at 234 and table 14 at 262 sit
				// below it.
				table5.Anchor = new PointF(50, 46);

			//衣装ふたたび			
			table5.setRowHeight(0, 55f);
			for(int i = 1; i < table5.RowSize; ++i)
			{
				table5.setRowHeight(i, 20);
			}
			
			for(int i = 0; i < table5.ColSize; ++i)
			{
				table5.setColWidth(i, 60);
			}

			//Hybridなら1階の行にハッチング
			if(this._house.isHybrid)
			{
				for(int i = 1; i < table5.ColSize; ++i)
				{
					// Here the hatch covers every column but the first in the story-1 rows.
					table5[3, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
					table5[6, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}

			//描写
			table5.draw(ev.Graphics, base_mag, 0f, 0f);			

			//判定
			ev.Graphics.DrawString("14.判定", new Font("MS ゴシック",10),Brushes.Black, 50f, 234f);

			//別表を作る(見やすさのため、間に一行スペースを確保)
			Table table6 = new Table(7, 6);
			// Table 14 has the same shape as table 13; both its ratio and its verdict come from
			// the unrounded Qd / Qr.
			table6.setFont(new Font("MS ゴシック", 8f));
			table6.setAlignment(StringAlignment.Center);
			table6.setLineAlignment(StringAlignment.Center);
			table6.DefaultPen = Pens.Black;

			//タイトル行
			table6[0,0].Text = "方向";
			table6[0,1].Text = "階";
			table6[0,2].Text = "必要耐力Qr\r\n(kN)";
			table6[0,3].Text = "保有する耐力edQu\r\n(kN)";
			table6[0,4].Text = "充足率edQu/Qr";
			table6[0,5].Text = "判定";

			//階,方向のかきこみ
			for(int i = 0; i < 3; ++i)
			{
				table6[3-i,1].Text = (i+1).ToString()+"階";
				table6[6-i,1].Text = (i+1).ToString()+"階";
			}
			table6[1,0].Text = "X方向";
			table6[4,0].Text = "Y方向";

			double fullFil = 0;//充足率
			string kt = "";//判定
			double roundFil;

			//データを書き込む
			for(int i = addition; i < this._house.Stories;++i)
			{
                //X方向
				//必要耐力Qr
				roundQd = System.Math.Round(this._house.Qr_sen[i], 2);
				//切り下げを反映
				if (roundQd > this._house.Qr_sen[i]) roundQd -= 0.01;
				table6[3-i,2].Text = roundQd.ToString("0.00");
				
				//保有する耐力
				roundQd = System.Math.Round(this._house.Qd_sen[i].x, 2);
				//切り下げを反映
				if (roundQd > this._house.Qd_sen[i].x) roundQd -= 0.01;
				table6[3-i,3].Text = roundQd.ToString("0.00");

				//保有する耐力/必要耐力
				fullFil = this._house.Qd_sen[i].x / this._house.Qr_sen[i];
				// The ratio is shown rounded down, but the verdict tests the unrounded value; e.g.
				// Qd 14.99 and Qr 10 give 1.499, shown as 1.49 and judged 一応倒壊しない since it is
				// below 1.5. Rounding down never lifts a value across a threshold, so the shown
				// ratio and the verdict agree.
				roundFil = System.Math.Round(fullFil, 2);
				if(roundFil > fullFil)roundFil -= 0.01;
				table6[3-i,4].Text = roundFil.ToString("0.00");

				//判定にかく文字
				if(fullFil >= 1.5)kt = "倒壊しない";
				else if(fullFil  >= 1)kt = "一応倒壊しない";
				else if(fullFil >= 0.7)kt = "倒壊する可能性がある";
				else kt = "倒壊する可能性が高い";
				// Thresholds: 1.5 or more gives 倒壊しない, 1.0 up to 1.5 gives 一応倒壊しない, 0.7 up to 1.0
				// gives 倒壊する可能性がある, and anything lower gives 倒壊する可能性が高い.
				table6[3-i,5].Text = kt;

                //yほうこう
				//必要耐力Qr
				roundQd = System.Math.Round(this._house.Qr_sen[i], 2);
				//切り下げを反映
				if (roundQd > this._house.Qr_sen[i]) roundQd -= 0.01;
				// Qr_sen has one value per story, so the X and Y rows show the same required
				// strength and differ only in Qd.
				table6[6-i,2].Text = roundQd.ToString("0.00");
				
				//保有する耐力
				roundQd = System.Math.Round(this._house.Qd_sen[i].y, 2);
				//切り下げを反映
				if (roundQd > this._house.Qd_sen[i].y) roundQd -= 0.01;
				table6[6-i,3].Text = roundQd.ToString("0.00");

				//保有する耐力/必要耐力
				fullFil = this._house.Qd_sen[i].y / this._house.Qr_sen[i];
				roundFil = System.Math.Round(fullFil, 2);
				if(roundFil > fullFil)roundFil -= 0.01;
				table6[6-i,4].Text = roundFil.ToString("0.00");

				//判定にかく文字
				if(fullFil >= 1.5)kt = "倒壊しない";
				else if(fullFil  >= 1)kt = "一応倒壊しない";
				else if(fullFil >= 0.7)kt = "倒壊する可能性がある";
				else kt = "倒壊する可能性が高い";
				table6[6-i,5].Text = kt;
			}

			//小数点以下の数は時のフォントを変更
			for(int i = 1;i <=6;++i)
			{
				for(int j = 2; j <= 5;++j)
				{
					table6[i,j].TextFont = new Font("Times",8f);
				}
			}

			//階と方向を連合
			table6.unionCells(1,0,3,0);//x方向(上) 1,2,3層目
			table6.unionCells(4,0,6,0);//y方向(下) 1,2,3層目
			table6.Anchor = new PointF(50, 262);

			//衣装ふたたび
			table6.setRowHeight(0, 50f);
			for(int i = 1; i < table6.RowSize; ++i)
			{
				table6.setRowHeight(i, 20);
			}
			
			for(int i = 0; i < table6.ColSize; ++i)
			{
				table6.setColWidth(i, 60);
			}
			// Column 5, which holds the verdict text, is widened to 200.
			table6.setColWidth(5, 200);

			//Hybridなら1階の行にハッチング
			if(this._house.isHybrid)
			{
				for(int i = 1; i < table6.ColSize; ++i)
				{
					table6[3, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
					table6[6, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
				}
			}

			//描写
			table6.draw(ev.Graphics, base_mag, 0f, 0f);			
		}
	}
}
