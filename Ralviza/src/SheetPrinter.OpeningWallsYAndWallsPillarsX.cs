/*
 * Draws report pages that list, for each story, the strength of each wall in the Y and X
 * directions and of each pillar in X, grouped into three regions, plus a fixed one-page Y summary
 * of the region totals. The three paged methods share one scheme. A per-story counter kept by the
 * class records how many entries earlier pages drew. At most 24 entries go on a page, and region
 * row ranges are shifted by that counter and clipped to the page. After the table is painted, the
 * counter grows by the rows drawn. Calling a paged method again for the same story therefore walks
 * its entries page by page, and the page that finishes the list adds a total row. Apart from the Y
 * wall length cap and product, every value is read from _house and only formatted here.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using TextFormater;
using Cad;

namespace Ralviza
{
    /// <summary>
    /// 大分様式2 印刷用クラス
    /// </summary>
    public partial class SheetPrinter
    {
        // ここから 5:誌面の算出
        #region ここから 誌面の算出
        #region ここから 4枚目 print_gen5y_1
        ///<summary>
        ///Y方向の構面について、伏図上の耐力の計算結果を記載（その1）のスマートゴシック記述
        ///</summary>
        private void print_gen5y_1(object sender, PrintPageEventArgs ev, int story)
        {
            //印刷画面の拡大率
            float printPageExpansion = 1.00f;

            // Story indexes are zero-based and the heading shows them one-based, so story 0 prints
            // as 1階.
            string strStory = (story + 1).ToString();
            // floor_flag marks the first page of this story, when the counter is still 0, and
            // picks the heading text. last_flag marks the page that finishes the list and
            // therefore carries the total row.
            bool floor_flag = false, last_flag = false;
            // y方向の差分を求める
            int diffWestNull = (_house._yWestNullWalls_Pe[story].Count + _house._yxWestNullWalls_Pe[story].Count);
            // Each region's entry count is the length of its Y list plus its YX list. Entries are
            // numbered west first, then centre, then east, and inside a region the YX entries
            // follow the Y entries.
            int diffEastNull = (_house._yEastNullWalls_Pe[story].Count + _house._yxEastNullWalls_Pe[story].Count);
            int diffCenterNull = (_house._yCenterNullWalls_Pe[story].Count + _house._yxCenterNullWalls_Pe[story].Count);

            // Offsets into each region's combined list where this page resumes: the global count
            // already drawn minus the entries of the regions before it. Example: 20 west, 5
            // centre, 5 east and 24 already drawn give west 24, centre 4, east -1 before clamping.
            int yWallCurrentNumber_Pe_genWest = _yWallCurrentNumber_Pe_gen[story];
            int yWallCurrentNumber_Pe_genCenter = yWallCurrentNumber_Pe_genWest - diffWestNull;
            int yWallCurrentNumber_Pe_genEast = yWallCurrentNumber_Pe_genCenter - diffCenterNull;
            // A negative offset means the region has not started yet, so it begins at its first
            // entry. Clamping to 0 also makes the region total appear on this page, because that
            // total is written only when the offset is 0.
            if (yWallCurrentNumber_Pe_genWest < 0)
            {
                yWallCurrentNumber_Pe_genWest = 0;
            }
            if (yWallCurrentNumber_Pe_genCenter < 0)
            {
                yWallCurrentNumber_Pe_genCenter = 0;
            }
            if (yWallCurrentNumber_Pe_genEast < 0)
            {
                yWallCurrentNumber_Pe_genEast = 0;
            }

            //残りの表の高さを求める
            int m = _yWallNumber_Pe_gen[story] - _yWallCurrentNumber_Pe_gen[story];//現時点でまだ計算していない部材数
            // rows counts the header row and the data rows, plus the total row on the final page.
            int rows = 0;//print内での表の列数
            if (_yWallCurrentNumber_Pe_gen[story] == 0)
            {
                floor_flag = true;
            }
            else
            {
                floor_flag = false;
            }
            // At most 24 entries fit on one page. With 9 left, m stays 9, rows becomes 11 and this
            // is the last page. With 30 left, m becomes 24, rows becomes 25 and no total row is
            // drawn.
            if (m <= 24)
            {
                last_flag = true;
                rows = m + 2;	//floor + sum + m
            }
            else
            {
                // From here on m means the number of data rows on this page, not the number left
                // overall, and it is the amount the counter is advanced by after drawing.
                m = 24;
                last_flag = false;
                rows = m + 1;	//floor + m
            }

            //領域に関する情報
            int westNullStart = -_yWallCurrentNumber_Pe_gen[story] + 1;
            // Region row ranges in page coordinates, where row 1 is the first entry not yet drawn.
            // Regions already printed on earlier pages get start rows of zero or below. Example:
            // counter 0 with 3 west, 2 centre and 4 east gives west 1–3, centre 4–5, east 6–9.
            int centerNillStart = westNullStart + diffWestNull;
            int eastNullStart = centerNillStart + diffCenterNull;

            // Each end is the row before the next region's start. The east end comes from its own
            // count.
            int westNullEnd = centerNillStart - 1;
            int centerNillEnd = eastNullStart - 1;
            int eastNullEnd = eastNullStart + diffEastNull - 1;

            // Each flag decides whether that region's label, rows, region total and merged cells
            // are drawn on this page.
            bool westNull, centerNill, eastNull;

            //表に配置する領域の【範囲】を調整。diffがない時は、たまたまイコールになることがあるので、真偽値も合わせて判断する。
            //①領域が0になっていても最小値は[row=1]のところ、つまり1以上の値（Y方向のY）になるように補正する。
            //②領域の最大値はmを超えないようにする
            //以下同様に、row=1行を確保しておいて残りでX方向Yを0にならないように表示する作業を繰り返す。

            if (westNullEnd < 1)
            {
                // West always starts at row 1 or above because the counter is never negative, so
                // only its end needs testing. An end below 1 means every west entry went onto
                // earlier pages.
                westNull = false;
            }
            else
            {
                // The visible part of a region is clipped to rows 1..m so no row index falls
                // outside the table.
                westNull = true;
                if (westNullEnd > m)
                {
                    westNullEnd = m;
                }
                if (westNullStart < 1)
                {
                    westNullStart = 1;
                }
            }
            // The centre is drawn only if its range overlaps 1..m. An end below 1 means it
            // finished on an earlier page, and a start above m means it begins on a later one.
            // Example: with 20 west and 5 centre, page one (m 24) gives centre rows 21–24, and
            // page two gives raw rows -3 to 1, clipped to row 1 only.
            if (centerNillEnd < 1)
            {
                centerNill = false;
            }
            else if (centerNillStart > m)
            {
                centerNill = false;
            }
            else
            {
                centerNill = true;
                if (centerNillEnd > m)
                {
                    centerNillEnd = m;
                }
                if (centerNillStart < 1)
                {
                    centerNillStart = 1;
                }
            }
            // East uses the same overlap test as the centre, with its own start and end.
            if (eastNullEnd < 1)
            {
                eastNull = false;
            }
            else if (eastNullStart > m)
            {
                eastNull = false;
            }
            else
            {
                eastNull = true;
                if (eastNullEnd > m)
                {
                    eastNullEnd = m;
                }
                if (eastNullStart < 1)
                {
                    eastNullStart = 1;
                }
            }
            // An empty region has start equal to end + 1, which can still pass the tests above.
            // Example: counter 0, 3 west and 0 centre give a centre start of 4 and an end of 3,
            // flagged true. Forcing the flag off stops an empty label and merge from being drawn.
            if (diffWestNull == 0)
            {
                westNull = false;
            }
            if (diffCenterNull == 0)
            {
                centerNill = false;
            }
            if (diffEastNull == 0)
            {
                eastNull = false;
            }
            //ここまで、表に配置する領域の【範囲】を調整


            //現時点で計算していないYwallを探す。

            //Y方向
            //該当するY方向があれば、valuesに、【適合】したwallの寸法を出力 

            if (floor_flag)
            {
                // The first page of a story gets the plain heading; later pages of the same story
                // get the つづき heading.
                ev.Graphics.DrawString("【" + strStory + "階-Y その他の耐力要素による耐力 有開口壁 】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }
            else
            {
                ev.Graphics.DrawString("【" + strStory + "階-Y その他の耐力要素による耐力 有開口壁 つづき】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }

            // The 14 columns are: 0 direction label, 1 region label, 2–3 pillar signs, 4 spec
            // text, 5 spec strength, 6 C(), 7 left empty, 8 strengthCriteria, 9 and 11 operator
            // glyphs, 10 length, 12 per-wall strength, 13 region total.
            Table Table = new Table(rows, 14);//罫線
            Table.setFont(new System.Drawing.Font("MS ゴシック", 8));
            Table.setAlignment(System.Drawing.StringAlignment.Center);
            Table.setLineAlignment(System.Drawing.StringAlignment.Center);
            Table.DefaultPen = System.Drawing.Pens.Black;

            //1～2列目（[row ,col]の順番)
            Table[0, 2].Text = "柱1";
            Table[0, 3].Text = "柱2";

            //3～4列目
            Table[0, 4].Text = "壁仕様";

            //5列目
            Table[0, 5].Text = "仕様による壁基準耐力Fw\r\n[kN/m]";

            //6～7列目
            Table[0, 6].Text = "壁基準耐力の合計ΣFw\r\n[kN/m]";

            //8～9列目
            Table[0, 8].Text = "修正耐力\r\n(kN/m)";

            //10～11列目
            Table[0, 10].Text = "壁長L\r\n[m]";

            //12列目
            Table[0, 12].Text = "各有開口壁の耐力Qwoi\r\n[kN]";


            //13列目
            Table[0, 13].Text = "有開口壁の耐力Qwo\r\n[kN]";

            // The direction label sits in row 1 and is later merged down column 0 over every row
            // below the header.
            Table[1, 0].Text = "Y\r\n方向";
            // Each region label goes in the first visible row of its region. The merges further
            // down stretch it over that region's rows on this page.
            if (westNull)
            {
                Table[westNullStart, 1].Text = "領域\r\nイ";
            }
            if (centerNill)
            {
                Table[centerNillStart, 1].Text = "中央部";
            }
            if (eastNull)
            {
                Table[eastNullStart, 1].Text = "領域\r\nロ";
            }

            //10列目の[row ,col=10]作図。
            for (int i = 1; i <= m; i++)
            {
                // The fixed glyphs are written on each data row so that each line reads as
                // strength × length = result.
                Table[i, 9].Text = "x";
                Table[i, 11].Text = "=";
            }

            // The total label goes in the row right after the last data row, and only on the final
            // page.
            if (last_flag)
            {
                Table[m + 1, 1].Text = "合計";
            }

            //このprint_genの履歴
            //1.ループの継続判断
            //始めに柱というくくりで両側にがあるか
            //y[y][x]間の壁の取得 valuesに、【適合】したwallの寸法を出力　値のみ持ってくる
            /// <summary>
            /// 大分制度版x準拠の表示
            /// </summary>
            NullWall wNull;
            // Row j maps to entry j - westNullStart + offset. The clipped start and clamped offset
            // together keep this right on every page: the first page has start 1 and offset 0, and
            // later pages have start 1 and offset equal to the entries already drawn.
            if (westNull)
            {
                for (int j = westNullStart; j <= westNullEnd; j++)
                {
                    // 所属リストの判定
                    if (j - westNullStart + yWallCurrentNumber_Pe_genWest < _house._yWestNullWalls_Pe[story].Count)
                    {
                        // An index below the Y list count reads that list. Larger indexes read the
                        // YX list after the Y count is subtracted. Example: with 3 Y and 2 YX
                        // entries, index 4 reads YX entry 1.
                        wNull = (NullWall)_house._yWestNullWalls_Pe[story][j - westNullStart + yWallCurrentNumber_Pe_genWest];
                    }
                    else
                    {
                        wNull = (NullWall)_house._yxWestNullWalls_Pe[story][j - westNullStart + yWallCurrentNumber_Pe_genWest - _house._yWestNullWalls_Pe[story].Count];
                    }
                    // Pillar signs come from the wall's start and end pillars. Columns 4 and 5
                    // come from its spec strings, column 6 from C() and column 8 from
                    // strengthCriteria.
                    Table[j, 2].Text = wNull.SPillar.sign;
                    Table[j, 3].Text = wNull.EPillar.sign;
                    Table[j, 4].Text = wNull.SpecString();
                    Table[j, 5].Text = wNull.SpecCString();
                    Table[j, 6].Text = wNull.C().ToString("0.00");
                    Table[j, 8].Text = wNull.strengthCriteria.ToString("0.00");
                    double WallLength;
                    // Length is |DY| in millimetres, capped at 3000 and printed in metres. The
                    // per-wall value is strengthCriteria times that length. Example: DY -3600 with
                    // strengthCriteria 1.50 prints 3.00 and 4.50.
                    if (Math.Abs(wNull.DY) > 3000)//負担幅だけ基本3mなので、それ以上取らないようにここに記載
                    {
                        WallLength = 3000;
                    }
                    else
                    {
                        WallLength = Math.Abs(wNull.DY);
                    }
                    Table[j, 10].Text = (WallLength / 1000).ToString("0.00");
                    Table[j, 12].Text = (wNull.strengthCriteria * (WallLength / 1000)).ToString("0.00");
                }
                // The region total goes in the region's first row only on the page where the
                // region starts, so a region split across pages shows it once. The column-13 merge
                // spreads it over the region's rows on that page.
                if (yWallCurrentNumber_Pe_genWest == 0)//初回の書き出しのみ
                {
                    Table[westNullStart, 13].Text = _house.westPe[story].ToString("0.00");
                }
            }
            //中央部分に関する記述
            NullWall cNull;
            if (centerNill)
            {
                for (int j = centerNillStart; j <= centerNillEnd; j++)
                {
                    // The centre uses the same mapping with its own offset. Example: 20 west, 5
                    // centre and 24 drawn before give a start clipped to 1 and an offset of 4, so
                    // row 1 shows centre entry index 4, the fifth.
                    if (j - centerNillStart + yWallCurrentNumber_Pe_genCenter < _house._yCenterNullWalls_Pe[story].Count)
                    {
                        cNull = (NullWall)_house._yCenterNullWalls_Pe[story][j - centerNillStart + yWallCurrentNumber_Pe_genCenter];
                    }
                    else
                    {
                        cNull = (NullWall)_house._yxCenterNullWalls_Pe[story][j - centerNillStart + yWallCurrentNumber_Pe_genCenter - _house._yCenterNullWalls_Pe[story].Count];
                    }
                    Table[j, 2].Text = cNull.SPillar.sign;
                    Table[j, 3].Text = cNull.EPillar.sign;
                    Table[j, 4].Text = cNull.SpecString();
                    Table[j, 5].Text = cNull.SpecCString();
                    Table[j, 6].Text = cNull.C().ToString("0.00");
                    Table[j, 8].Text = cNull.strengthCriteria.ToString("0.00");
                    double WallLength;
                    if (Math.Abs(cNull.DY) > 3000)//負担幅だけ基本3mなので、それ以上取らないようにここに記載
                    {
                        WallLength = 3000;
                    }
                    else
                    {
                        WallLength = Math.Abs(cNull.DY);
                    }
                    Table[j, 10].Text = (WallLength / 1000).ToString("0.00");
                    Table[j, 12].Text = (cNull.strengthCriteria * (WallLength / 1000)).ToString("0.00");
                }
                // The centre total is yCenterPe, the same value the summary table prints as the
                // centre's Qe.
                if (yWallCurrentNumber_Pe_genCenter == 0)//初回の書き出しのみ
                {
                    Table[centerNillStart, 13].Text = _house.yCenterPe[story].ToString("0.00");
                }
            }
            //東側部分に関する記述
            NullWall eNull;
            if (eastNull)
            {
                for (int j = eastNullStart; j <= eastNullEnd; j++)
                {
                    // The east mapping again splits the index between the Y list and the YX list
                    // at the Y list's count.
                    if (j - eastNullStart + yWallCurrentNumber_Pe_genEast < _house._yEastNullWalls_Pe[story].Count)
                    {
                        eNull = (NullWall)_house._yEastNullWalls_Pe[story][j - eastNullStart + yWallCurrentNumber_Pe_genEast];
                    }
                    else
                    {
                        eNull = (NullWall)_house._yxEastNullWalls_Pe[story][j - eastNullStart + yWallCurrentNumber_Pe_genEast - _house._yEastNullWalls_Pe[story].Count];
                    }
                    Table[j, 2].Text = eNull.SPillar.sign;
                    Table[j, 3].Text = eNull.EPillar.sign;
                    Table[j, 4].Text = eNull.SpecString();
                    Table[j, 5].Text = eNull.SpecCString();
                    Table[j, 6].Text = eNull.C().ToString("0.00");
                    Table[j, 8].Text = eNull.strengthCriteria.ToString("0.00");
                    double WallLength;
                    if (Math.Abs(eNull.DY) > 3000)//負担幅だけ基本3mなので、それ以上取らないようにここに記載
                    {
                        WallLength = 3000;
                    }
                    else
                    {
                        WallLength = Math.Abs(eNull.DY);
                    }
                    Table[j, 10].Text = (WallLength / 1000).ToString("0.00");
                    Table[j, 12].Text = (eNull.strengthCriteria * (WallLength / 1000)).ToString("0.00");
                }
                // eastPe is written only on the page where east begins, matching the other
                // regions.
                if (yWallCurrentNumber_Pe_genEast == 0)//初回の書き出しのみ
                {
                    Table[eastNullStart, 13].Text = _house.eastPe[story].ToString("0.00");
                }
            }//ここまで階の計算
            // The grand total is read from Pe[story].y and is not summed here from the region
            // totals.
            if (last_flag)
                Table[m + 1, 13].Text = _house.Pe[story].y.ToString("0.00");
            //チェック表示
            //スマートゴシックで見やすくしたもの
            for (int i = 1; i < rows; i++)
            {

                // Fonts are set cell by cell over rows 1..rows-1, which covers the data rows and,
                // on the last page, the total row. The spec column is also left-aligned.
                Table[i, 2].TextFont = new Font("Times", 9);
                Table[i, 3].TextFont = new Font("Times", 9);
                Table[i, 4].TextFont = new Font("ＭＳ 明朝", 6);
                Table[i, 4].Alignment = StringAlignment.Near;
                Table[i, 5].TextFont = new Font("Times", 6);
                Table[i, 6].TextFont = new Font("Times", 9);
                Table[i, 8].TextFont = new Font("Times", 9);
                Table[i, 10].TextFont = new Font("Times", 9);
                Table[i, 12].TextFont = new Font("Times", 9);
                Table[i, 13].TextFont = new Font("Times", 9);
            }

            //罫線の大きさ宣言
            Table.Anchor = new PointF(50, 115);
            // The header row is 75 high and every other row is 35. The table is anchored at y 115,
            // below the heading drawn at y 90.
            Table.setRowHeight(0, 75f);
            for (int i = 1; i < Table.RowSize; i++)
            {
                Table.setRowHeight(i, 35f);
            }
            for (int i = 0; i < 2; i++)
            {
                Table.setColWidth(i, 24f);
            }
            Table.setColWidth(2, 30f);
            Table.setColWidth(3, 30f);
            Table.setColWidth(4, 163f);
            // Columns 5–13 first get width 48, then 7, 9 and 11 are narrowed to 18. The narrowing
            // must come after the loop or the loop would overwrite it.
            for (int i = 5; i < Table.ColSize; i++)
            {
                Table.setColWidth(i, 48f);
            }
            Table.setColWidth(7, 18f);
            Table.setColWidth(9, 18f);
            Table.setColWidth(11, 18f);
            //罫線の統合
            Table.unionCells(0, 0, 0, 1);
            // The top-left header cell spans columns 0–1, and column 0 is merged from row 1 to the
            // last row, total row included.
            Table.unionCells(1, 0, Table.RowSize - 1, 0);
            // The region label column and region total column are merged over the rows of that
            // region visible on this page.
            if (westNull)
            {
                Table.unionCells(westNullStart, 1, westNullEnd, 1);
                Table.unionCells(westNullStart, 13, westNullEnd, 13);
            }
            if (centerNill)
            {
                Table.unionCells(centerNillStart, 1, centerNillEnd, 1);
                Table.unionCells(centerNillStart, 13, centerNillEnd, 13);
            }
            if (eastNull)
            {
                // East merges run to row m, the last data row, rather than to eastEnd.
                Table.unionCells(eastNullStart, 1, m, 1);
                Table.unionCells(eastNullStart, 13, m, 13);
            }
            if (last_flag)
            {
                // The total label spans columns 1–12, so only the total value in column 13 stands
                // apart.
                Table.unionCells(m + 1, 1, m + 1, 12);
            }
            // After drawing, the counter is raised by m, so the next call for this story resumes
            // at the following entry. On the last page m is the whole remainder, so the counter
            // then equals _yWallNumber_Pe_gen[story].
            Table.draw(ev.Graphics, printPageExpansion, 0, 0);

            //現時点で計算していないxwallの表記を更新
            _yWallCurrentNumber_Pe_gen[story] += m;

        }
        #endregion
        #region ここから 4枚目 print_gen5y_2
        ///<summary>
        ///Y方向の構面について、伏図上の耐力の計算結果を記載（その2）のスマートゴシック記述
        ///</summary>
        private void print_gen5y_2(object sender, PrintPageEventArgs ev, int story)
        {
            //印刷画面の拡大率
            float printPageExpansion = 1.00f;

            // This method is not paged. It draws one fixed table of Y region sums read straight
            // from _house and leaves the page counters alone.
            string strStory = (story + 1).ToString();

            /// <summary>
            /// 大分制度版x準拠の表示
            /// </summary>
            float xHeight = 90;

            ev.Graphics.DrawString("【" + strStory + "階-Y\u3000合計】", new Font("MS ゴシック", 9), Brushes.Black, 50, xHeight);

            // Rows are header, west (イ), centre, east (ロ) and total. Columns are direction label,
            // region label, Qw, Qe and their sum.
            Table Table = new Table(5, 5);//罫線

            Table.setFont(new System.Drawing.Font("MS ゴシック", 8));
            Table.setAlignment(System.Drawing.StringAlignment.Center);
            Table.setLineAlignment(System.Drawing.StringAlignment.Center);
            Table.DefaultPen = System.Drawing.Pens.Black;

            Table[0, 2].Text = "領域内の壁の耐力の合計Qw\r\n[kN]";
            Table[0, 3].Text = "領域内のその他の耐力の合計Qe\r\n[kN]";
            Table[0, 4].Text = "領域内の壁柱の耐力Qu\r\n[kN]";
            Table[1, 0].Text = "Y\r\n方向";
            Table[1, 1].Text = "領域\r\nイ";
            Table[2, 1].Text = "中央部";
            Table[3, 1].Text = "領域\r\nロ";
            Table[4, 1].Text = "合計";
            Table[1, 2].Text = _house.westPw[story].ToString("0.00");
            Table[1, 3].Text = _house.westPe[story].ToString("0.00");
            // Each region's last column is computed here as wall strength plus other strength.
            // Example: westPw 12.30 and westPe 2.10 print 14.40.
            Table[1, 4].Text = (_house.westPw[story] + _house.westPe[story]).ToString("0.00");
            Table[2, 2].Text = _house.yCenterPw[story].ToString("0.00");
            Table[2, 3].Text = _house.yCenterPe[story].ToString("0.00");
            Table[2, 4].Text = (_house.yCenterPw[story] + _house.yCenterPe[story]).ToString("0.00");
            Table[3, 2].Text = _house.eastPw[story].ToString("0.00");
            Table[3, 3].Text = _house.eastPe[story].ToString("0.00");
            Table[3, 4].Text = (_house.eastPw[story] + _house.eastPe[story]).ToString("0.00");
            // The total row reads the story values Pw.y, Pe.y and P.y rather than adding the
            // region rows above.
            Table[4, 2].Text = _house.Pw[story].y.ToString("0.00");
            Table[4, 3].Text = _house.Pe[story].y.ToString("0.00");
            Table[4, 4].Text = _house.P[story].y.ToString("0.00");

            // Only the numeric cells, rows 1–4 in columns 2–4, switch to Times.
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 2; j <= 4; j++)
                {
                    Table[i, j].TextFont = new Font("Times", 9);
                }
            }

            //罫線の大きさ宣言
            Table.Anchor = new PointF(50, xHeight + 20);
            // The table is anchored 20 below the heading; the header row is 50 high and body rows
            // are 35.
            Table.setRowHeight(0, 50f);
            for (int i = 1; i < Table.RowSize; i++)
            {
                Table.setRowHeight(i, 35f);
            }
            // A narrow direction column, 70 for region labels and 100 for each numeric column.
            Table.setColWidth(0, 25f);
            Table.setColWidth(1, 70f);
            for (int i = 2; i < Table.ColSize; i++)
            {
                Table.setColWidth(i, 100f);
            }
            //罫線の統合
            Table.unionCells(0, 0, 0, 1);
            // Column 0 is merged over the four body rows, total row included.
            Table.unionCells(1, 0, 4, 0);

            Table.draw(ev.Graphics, printPageExpansion, 0, 0);
        }
        #endregion
        #region　ここから 7枚目 print_gen5x2
        ///<summary>
        ///X方向の構面について、伏図上の耐力の計算結果を記載（その2）のスマートゴシック記述
        ///</summary>
        private void print_gen5x2(object sender, PrintPageEventArgs ev, int story)
        {
            //印刷画面の拡大率
            float printPageExpansion = 1.0f;

            // Pages X walls the same way as the Y wall table. The regions are north (a), centre
            // and south (b), and the counters are _xWallNumber_gen and _xWallCurrentNumber_gen.
            string strStory = (story + 1).ToString();
            bool floor_flag = false, last_flag = false;

            // Each region's count joins its X list with its XY list. Entries are numbered north
            // first, then centre, then south.
            int diffNorthNull = (_house._xNorthNullWalls[story].Count + _house._xyNorthNullWalls[story].Count);
            int diffSouthNull = (_house._xSouthNullWalls[story].Count + _house._xySouthNullWalls[story].Count);
            int diffCenterNull = (_house._xCenterNullWalls[story].Count + _house._xyCenterNullWalls[story].Count);

            //残りの表の高さを求める
            int m = _xWallNumber_gen[story] - _xWallCurrentNumber_gen[story];//現時点でまだ計算していない部材数
            int rows = 0;//print内での表の列数
            if (_xWallCurrentNumber_gen[story] == 0)
            {
                floor_flag = true;
            }
            else
            {
                floor_flag = false;
            }
            // The same 24-entry page limit applies. rows includes the total row only when the rest
            // fits on this page.
            if (m <= 24)
            {
                last_flag = true;
                rows = m + 2;	//floor + sum + m
            }
            else
            {
                m = 24;
                last_flag = false;
                rows = m + 1;	//floor + m
            }
            //1列目の領域番号表記

            //yWallCurrentNumber_genは前のループで計算されたxWallの総和を表し、xWallは今回印刷しようとしている対象のxWallの総和を表すことに注意。
            int xWallCurrentNumber_genNorth = _xWallCurrentNumber_gen[story];
            // Per-region resume offsets: the global count minus the entries of earlier regions,
            // clamped to 0 while the region has not started.
            int xWallCurrentNumber_genCenter = xWallCurrentNumber_genNorth - diffNorthNull;
            int xWallCurrentNumber_genSouth = xWallCurrentNumber_genCenter - diffCenterNull;
            if (xWallCurrentNumber_genNorth < 0)
            {
                xWallCurrentNumber_genNorth = 0;
            }
            if (xWallCurrentNumber_genCenter < 0)
            {
                xWallCurrentNumber_genCenter = 0;
            }
            if (xWallCurrentNumber_genSouth < 0)
            {
                xWallCurrentNumber_genSouth = 0;
            }

            //領域に関する情報
            int nStart = -_xWallCurrentNumber_gen[story] + 1;
            // Row ranges in page coordinates: row 1 is the first entry not yet printed, and the
            // south end comes from its own count. Example: counter 0 with 2 north, 3 centre and 1
            // south gives 1–2, 3–5, 6–6.
            int cStart = nStart + diffNorthNull;
            int sStart = cStart + diffCenterNull;

            int nEnd = cStart - 1;
            int cEnd = sStart - 1;
            int sEnd = sStart + diffSouthNull - 1;

            bool north, center, south;

            //表に配置する領域の【範囲】を調整。diffがない時は、たまたまイコールになることがあるので、真偽値も合わせて判断する。
            //①領域が0になっていても最小値は[row=1]のところ、つまり1以上の値（Y方向のX）になるように補正する。
            //②領域の最大値はmを超えないようにする
            //以下同様に、row=1行を確保しておいて残りでX方向Yを0にならないように表示する作業を繰り返す。

            if (nEnd < 1)
            {
                north = false;
            }
            else
            {
                // North, like west, never starts below row 1's position relative to the page, so
                // only its end is tested.
                north = true;
                if (nEnd > m)
                {
                    nEnd = m;
                }
                if (nStart < 1)
                {
                    nStart = 1;
                }
            }
            // Centre and south are drawn only when their range overlaps rows 1..m, and are then
            // clipped to it.
            if (cEnd < 1)
            {
                center = false;
            }
            else if (cStart > m)
            {
                center = false;
            }
            else
            {
                center = true;
                if (cEnd > m)
                {
                    cEnd = m;
                }
                if (cStart < 1)
                {
                    cStart = 1;
                }
            }
            if (sEnd < 1)
            {
                south = false;
            }
            else if (sStart > m)
            {
                south = false;
            }
            else
            {
                south = true;
                if (sEnd > m)
                {
                    sEnd = m;
                }
                if (sStart < 1)
                {
                    sStart = 1;
                }
            }
            // Empty regions are switched off after the range tests, because a start of end + 1 can
            // pass them.
            if (diffNorthNull == 0)
            {
                north = false;
            }
            if (diffCenterNull == 0)
            {
                center = false;
            }
            if (diffSouthNull == 0)
            {
                south = false;
            }
            //ここまで、表に配置する領域の【範囲】を調整


            //現時点で計算していないXwallを探す。

            //X方向
            //該当するX方向があれば、valuesに、【適合】したwallの寸法を出力 

            if (floor_flag)
            {
                // The section title is drawn once, on the first page of story 0 only.
                if (story == 0)
                {
                    ev.Graphics.DrawString("5.壁・柱の強さの算出", new Font("MS ゴシック", 12), Brushes.Black, 60, 64);//題名
                }
                ev.Graphics.DrawString("【" + strStory + "階-X】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }
            else
            {
                ev.Graphics.DrawString("【" + strStory + "階-X つづき】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }
            // The same 14-column grid as the Y wall table, but columns 7 and 9 both hold × and
            // column 8 shows f_gen().
            Table Table = new Table(rows, 14);//罫線

            Table.setFont(new System.Drawing.Font("MS ゴシック", 8));
            Table.setAlignment(System.Drawing.StringAlignment.Center);
            Table.setLineAlignment(System.Drawing.StringAlignment.Center);
            Table.DefaultPen = System.Drawing.Pens.Black;

            //1～2列目（[row ,col]の順番)
            Table[0, 2].Text = "柱1";
            Table[0, 3].Text = "柱2";

            //3～4列目
            Table[0, 4].Text = "壁仕様";

            //5列目
            Table[0, 5].Text = "仕様による壁基準耐力Fw\r\n[kN/m]";

            //6～7列目
            Table[0, 6].Text = "壁基準耐力の合計ΣFw\r\n[kN/m]";

            //8～9列目
            Table[0, 8].Text = "接合部耐力低減\r\nKj";

            //10～11列目
            Table[0, 10].Text = "壁長L\r\n[m]";

            //12列目
            Table[0, 12].Text = "各壁の耐力Qwi\r\n[kN]";


            //13列目
            Table[0, 13].Text = "その他の耐力要素の耐力Qw\r\n[kN]";

            Table[1, 0].Text = "X\r\n方向";
            if (north)
            {
                Table[nStart, 1].Text = "領域\r\na";
            }
            if (center)
            {
                Table[cStart, 1].Text = "中央部";
            }
            if (south)
            {
                Table[sStart, 1].Text = "領域\r\nb";
            }

            //10列目の[row ,col=10]作図。
            for (int i = 1; i <= m; i++)
            {
                // Each data row then reads ΣFw × Kj × L = Qwi.
                Table[i, 7].Text = "x";
                Table[i, 9].Text = "x";
                Table[i, 11].Text = "=";
            }

            if (last_flag)
            {
                Table[m + 1, 1].Text = "合計";
            }

            //このprint_genの履歴
            //1.ループの継続判断
            //始めに柱というくくりで両側にがあるか
            //x[x][y]間の壁の取得 valuesに、【適合】したwallの寸法を出力　値のみ持ってくる
            /// <summary>
            /// 大分制度版x準拠の表示
            /// </summary>
            NullWall xNull;
            // Row j maps to entry j - nStart + offset, using the clipped start and the clamped
            // offset.
            if (north)
            {
                for (int j = nStart; j <= nEnd; j++)
                {
                    // 所属リストの判定
                    if (j - nStart + xWallCurrentNumber_genNorth < _house._xNorthNullWalls[story].Count)
                    {
                        xNull = (NullWall)_house._xNorthNullWalls[story][j - nStart + xWallCurrentNumber_genNorth];
                    }
                    else
                    {
                        // Entries past the X list read the XY list with the X count subtracted.
                        xNull = (NullWall)_house._xyNorthNullWalls[story][j - nStart + xWallCurrentNumber_genNorth - _house._xNorthNullWalls[story].Count];
                    }
                    Table[j, 2].Text = xNull.SPillar.sign;
                    Table[j, 3].Text = xNull.EPillar.sign;
                    Table[j, 4].Text = xNull.SpecString();
                    Table[j, 5].Text = xNull.SpecCString();
                    Table[j, 6].Text = xNull.C().ToString("0.00");
                    // Column 8 shows f_gen() for each wall, under the Kj header.
                    Table[j, 8].Text = xNull.f_gen().ToString("0.00");
                    // Length is |DX| in metres with no 3000 cap, and Qwi is read from Pw().x
                    // rather than multiplied here. Example: DX -2730 prints 2.73.
                    Table[j, 10].Text = (Math.Abs(xNull.DX) / 1000).ToString("0.00");
                    Table[j, 12].Text = (xNull.Pw().x).ToString("0.00");
                }
                // northPw is written only on the page where north begins; the centre and south
                // totals follow the same rule.
                if (xWallCurrentNumber_genNorth == 0)//初回の書き出しのみ
                {
                    Table[nStart, 13].Text = _house.northPw[story].ToString("0.00");
                }
            }
            //中央部分に関する記述
            NullWall xcNull;
            if (center)
            {
                for (int j = cStart; j <= cEnd; j++)
                {
                    // Centre mapping: with 4 north entries and a counter of 6, the offset is 2 and
                    // the start is clipped to 1, so row 1 shows centre entry index 2.
                    if (j - cStart + xWallCurrentNumber_genCenter < _house._xCenterNullWalls[story].Count)
                    {
                        xcNull = (NullWall)_house._xCenterNullWalls[story][j - cStart + xWallCurrentNumber_genCenter];
                    }
                    else
                    {
                        xcNull = (NullWall)_house._xyCenterNullWalls[story][j - cStart + xWallCurrentNumber_genCenter - _house._xCenterNullWalls[story].Count];
                    }
                    Table[j, 2].Text = xcNull.SPillar.sign;
                    Table[j, 3].Text = xcNull.EPillar.sign;
                    Table[j, 4].Text = xcNull.SpecString();
                    Table[j, 5].Text = xcNull.SpecCString();
                    Table[j, 6].Text = xcNull.C().ToString("0.00");
                    Table[j, 8].Text = xcNull.f_gen().ToString("0.00");
                    Table[j, 10].Text = (Math.Abs(xcNull.DX) / 1000).ToString("0.00");
                    Table[j, 12].Text = (xcNull.Pw().x).ToString("0.00");
                }
                if (xWallCurrentNumber_genCenter == 0)//初回の書き出しのみ
                {
                    Table[cStart, 13].Text = _house.xCenterPw[story].ToString("0.00");
                }
            }
            //南側部分に関する記述
            NullWall xsNull;
            if (south)
            {
                for (int j = sStart; j <= sEnd; j++)
                {
                    if (j - sStart + xWallCurrentNumber_genSouth < _house._xSouthNullWalls[story].Count)
                    {
                        xsNull = (NullWall)_house._xSouthNullWalls[story][j - sStart + xWallCurrentNumber_genSouth];
                    }
                    else
                    {
                        xsNull = (NullWall)_house._xySouthNullWalls[story][j - sStart + xWallCurrentNumber_genSouth - _house._xSouthNullWalls[story].Count];
                    }
                    Table[j, 2].Text = xsNull.SPillar.sign;
                    Table[j, 3].Text = xsNull.EPillar.sign;
                    Table[j, 4].Text = xsNull.SpecString();
                    Table[j, 5].Text = xsNull.SpecCString();
                    Table[j, 6].Text = xsNull.C().ToString("0.00");
                    Table[j, 8].Text = xsNull.f_gen().ToString("0.00");
                    Table[j, 10].Text = (Math.Abs(xsNull.DX) / 1000).ToString("0.00");
                    Table[j, 12].Text = (xsNull.Pw().x).ToString("0.00");
                }
                // southPw is written only on the page where south starts.
                if (xWallCurrentNumber_genSouth == 0)//初回の書き出しのみ
                {
                    Table[sStart, 13].Text = _house.southPw[story].ToString("0.00");
                }
            }

            // The grand total is read from Pw[story].x and is not summed from the region totals.
            if (last_flag)
                Table[m + 1, 13].Text = _house.Pw[story].x.ToString("0.00");
            //チェック表示
            //スマートゴシックで見やすくしたもの
            for (int i = 1; i < rows; i++)
            {

                // Only the value columns change font; the operator columns keep the table's
                // default font.
                Table[i, 2].TextFont = new Font("Times", 9);
                Table[i, 3].TextFont = new Font("Times", 9);
                Table[i, 4].TextFont = new Font("ＭＳ 明朝", 6);
                Table[i, 4].Alignment = StringAlignment.Near;
                Table[i, 5].TextFont = new Font("Times", 6);
                Table[i, 6].TextFont = new Font("Times", 9);
                Table[i, 8].TextFont = new Font("Times", 9);
                Table[i, 10].TextFont = new Font("Times", 9);
                Table[i, 12].TextFont = new Font("Times", 9);
                Table[i, 13].TextFont = new Font("Times", 9);
            }

            //罫線の大きさ宣言
            Table.Anchor = new PointF(50, 115);
            // The layout matches the Y wall table: header 75, rows 35, and columns 7, 9 and 11
            // narrowed after the 48-wide loop.
            Table.setRowHeight(0, 75f);
            for (int i = 1; i < Table.RowSize; i++)
            {
                Table.setRowHeight(i, 35f);
            }
            for (int i = 0; i < 2; i++)
            {
                Table.setColWidth(i, 24f);
            }
            Table.setColWidth(2, 30f);
            Table.setColWidth(3, 30f);
            Table.setColWidth(4, 163f);
            for (int i = 5; i < Table.ColSize; i++)
            {
                Table.setColWidth(i, 48f);
            }
            Table.setColWidth(7, 18f);
            Table.setColWidth(9, 18f);
            Table.setColWidth(11, 18f);
            //罫線の統合
            Table.unionCells(0, 0, 0, 1);
            // Column 0 runs from row 1 to the last row, total row included.
            Table.unionCells(1, 0, Table.RowSize - 1, 0);
            if (north)
            {
                Table.unionCells(nStart, 1, nEnd, 1);
                Table.unionCells(nStart, 13, nEnd, 13);
            }
            if (center)
            {
                Table.unionCells(cStart, 1, cEnd, 1);
                Table.unionCells(cStart, 13, cEnd, 13);
            }
            if (south)
            {
                // South merges end at row m, the last data row.
                Table.unionCells(sStart, 1, m, 1);
                Table.unionCells(sStart, 13, m, 13);
            }
            if (last_flag)
            {
                // The total label spans columns 1–12 beside the grand total.
                Table.unionCells(m + 1, 1, m + 1, 12);
            }
            // After drawing, _xWallCurrentNumber_gen[story] is raised by m, the number of entries
            // shown.
            Table.draw(ev.Graphics, printPageExpansion, 0, 0);

            //現時点で計算していないxwallの表記を更新
            _xWallCurrentNumber_gen[story] += m;
        }
        #endregion
        #region ここから 7枚目 print_gen5x2_2
        ///<summary>
        ///X方向の柱の強さを記載（その1）のスマートゴシック記述
        ///</summary>
        private void print_gen5x2_2(object sender, PrintPageEventArgs ev, int story)
        {
            //印刷画面の拡大率
            float printPageExpansion = 1.0f;

            // Pages X pillars per story using _xPillarNumber_gen and _xPillarCurrentNumber_gen.
            // Each region reads a single pillar list, so a region's count is just that list's
            // length.
            string strStory = (story + 1).ToString();
            bool floor_flag = false, last_flag = false;//5枚目のX方向の柱の場合

            int diffNorthPil = _house._xNorthPillars[story].Count;
            int diffSouthPil = _house._xSouthPillars[story].Count;
            int diffCenterPil = _house._xCenterPillars[story].Count;

            //残りの表の高さを求める
            int m = _xPillarNumber_gen[story] - _xPillarCurrentNumber_gen[story];//現時点でまだ計算していない部材数
            int rows = 0;//print内での表の列数
            if (_xPillarCurrentNumber_gen[story] == 0)
            {
                floor_flag = true;
            }
            else
            {
                floor_flag = false;
            }
            // The same 24-entry page limit applies; the total row is added only when the rest
            // fits.
            if (m <= 24)
            {
                last_flag = true;
                rows = m + 2;	//floor + sum + m
            }
            else
            {
                m = 24;
                last_flag = false;
                rows = m + 1;	//floor + m
            }
            //1列目の領域番号表記

            //yWallCurrentNumber_genは前のループで計算されたxWallの総和を表し、xWallは今回印刷しようとしている対象のxWallの総和を表すことに注意。
            int xPillarCurrentNumber_genNorth = _xPillarCurrentNumber_gen[story];
            // Resume offsets per region: the global pillar count minus earlier regions, clamped to
            // 0 when the region has not started.
            int xPillarCurrentNumber_genCenter = xPillarCurrentNumber_genNorth - diffNorthPil;
            int xPillarCurrentNumber_genSouth = xPillarCurrentNumber_genCenter - diffCenterPil;
            if (xPillarCurrentNumber_genNorth < 0)
            {
                xPillarCurrentNumber_genNorth = 0;
            }
            if (xPillarCurrentNumber_genCenter < 0)
            {
                xPillarCurrentNumber_genCenter = 0;
            }
            if (xPillarCurrentNumber_genSouth < 0)
            {
                xPillarCurrentNumber_genSouth = 0;
            }

            //領域に関する情報
            int nStart = -_xPillarCurrentNumber_gen[story] + 1;
            // Row ranges for north, centre and south pillars, built the same way as the wall
            // ranges.
            int cStart = nStart + diffNorthPil;
            int sStart = cStart + diffCenterPil;

            int nEnd = cStart - 1;
            int cEnd = sStart - 1;
            int sEnd = sStart + diffSouthPil - 1;

            bool north, center, south;

            //表に配置する領域の【範囲】を調整。diffがない時は、たまたまイコールになることがあるので、真偽値も合わせて判断する。
            //①領域が0になっていても最小値は[row=1]のところ、つまり1以上の値（Y方向のX）になるように補正する。
            //②領域の最大値はmを超えないようにする
            //以下同様に、row=1行を確保しておいて残りでX方向Yを0にならないように表示する作業を繰り返す。

            if (nEnd < 1)
            {
                // North never begins below row 1's reach, so only its end decides whether it
                // appears.
                north = false;
            }
            else
            {
                north = true;
                if (nEnd > m)
                {
                    nEnd = m;
                }
                if (nStart < 1)
                {
                    nStart = 1;
                }
            }
            // Centre and south must overlap rows 1..m to be drawn, and are clipped to that range.
            if (cEnd < 1)
            {
                center = false;
            }
            else if (cStart > m)
            {
                center = false;
            }
            else
            {
                center = true;
                if (cEnd > m)
                {
                    cEnd = m;
                }
                if (cStart < 1)
                {
                    cStart = 1;
                }
            }
            if (sEnd < 1)
            {
                south = false;
            }
            else if (sStart > m)
            {
                south = false;
            }
            else
            {
                south = true;
                if (sEnd > m)
                {
                    sEnd = m;
                }
                if (sStart < 1)
                {
                    sStart = 1;
                }
            }
            // Regions with no pillars are turned off even if their empty range passed the tests
            // above.
            if (diffNorthPil == 0)
            {
                north = false;
            }
            if (diffCenterPil == 0)
            {
                center = false;
            }
            if (diffSouthPil == 0)
            {
                south = false;
            }
            //ここまで、表に配置する領域の【範囲】を調整

            float yHeight = 90;
            //題名
            if (floor_flag)
            {
                // The heading is drawn at yHeight and the table 20 below it, so moving yHeight
                // moves both.
                ev.Graphics.DrawString("【" + strStory + "階-X 柱】", new Font("MS ゴシック", 9), Brushes.Black, 50, yHeight);
            }
            else
            {
                ev.Graphics.DrawString("【" + strStory + "階-X 柱\u3000つづき】", new Font("MS ゴシック", 9), Brushes.Black, 50, yHeight);
            }

            // The 10 columns are: direction, region, pillar sign, hanging wall spec text, spec
            // strength, Se_gen.x, Le_gen.x in metres, diameter, per-pillar strength and region
            // total. There are no operator columns.
            Table Table = new Table(rows, 10);//罫線

            Table.setFont(new System.Drawing.Font("MS ゴシック", 8));
            Table.setAlignment(System.Drawing.StringAlignment.Center);
            Table.setLineAlignment(System.Drawing.StringAlignment.Center);
            Table.DefaultPen = System.Drawing.Pens.Black;

            Table[0, 2].Text = "柱番号";
            Table[0, 3].Text = "垂壁仕様";

            Table[0, 4].Text = "仕様による壁基準耐力Fw\r\n[kN/m]";

            Table[0, 5].Text = "壁基準耐力の合計ΣFw\r\n[kN/m]";

            Table[0, 6].Text = "負担幅le\r\n[m]";

            Table[0, 7].Text = "柱の小径\r\n[mm]";

            Table[0, 8].Text = "各柱の耐力Qci\r\n[kN]";


            Table[0, 9].Text = "柱の耐力Qc\r\n[kN]";

            Table[1, 0].Text = "X\r\n方向";
            if (north)
            {
                Table[nStart, 1].Text = "領域\r\na";
            }
            if (center)
            {
                Table[cStart, 1].Text = "中央部";
            }
            if (south)
            {
                Table[sStart, 1].Text = "領域\r\nb";
            }

            // The total label row sits after the last data row on the final page only.
            if (last_flag)
            {
                Table[m + 1, 1].Text = "合計";
            }

            /// <summary>
            /// 大分制度版x準拠の表示
            /// </summary>
            if (north)
            {
                for (int j = nStart; j <= nEnd; j++)
                {
                    // Row j maps to pillar index j - nStart + offset. The spec texts come from the
                    // pillar's HorizontalWall, and the sign and diameter come from its Pillar.
                    NullPillar xNull = (NullPillar)_house._xNorthPillars[story][j - nStart + xPillarCurrentNumber_genNorth];
                    PillarGlyph xPillar = xNull.Pillar;
                    Table[j, 2].Text = xPillar.sign;
                    Table[j, 3].Text = xNull.HorizontalWall.SpecString();
                    Table[j, 4].Text = xNull.HorizontalWall.SpecCString();
                    // Se_gen, Le_gen and Strength_gen expose an x part that is printed here.
                    // Le_gen.x is divided by 1000 to match the [m] header.
                    Table[j, 5].Text = xNull.Se_gen.x.ToString("0.00");
                    Table[j, 6].Text = (xNull.Le_gen.x / 1000).ToString("0.00");
                    Table[j, 7].Text = (xPillar.Diameter).ToString("0.00");
                    Table[j, 8].Text = (xNull.Strength_gen.x).ToString("0.00");
                }
                // The north total comes from northPe and is written only on the page where north
                // begins.
                if (xPillarCurrentNumber_genNorth == 0)//初回の書き出しのみ
                {
                    Table[nStart, 9].Text = _house.northPe[story].ToString("0.00");
                }
            }
            //中央部分に関する記述
            NullPillar xcNull;
            if (center)
            {
                for (int j = cStart; j <= cEnd; j++)
                {
                    // Centre pillars use the same index formula with the centre offset.
                    xcNull = (NullPillar)_house._xCenterPillars[story][j - cStart + xPillarCurrentNumber_genCenter];
                    PillarGlyph xPillar = xcNull.Pillar;
                    Table[j, 2].Text = xPillar.sign;
                    Table[j, 3].Text = xcNull.HorizontalWall.SpecString();
                    Table[j, 4].Text = xcNull.HorizontalWall.SpecCString();
                    Table[j, 5].Text = xcNull.Se_gen.x.ToString("0.00");
                    Table[j, 6].Text = (xcNull.Le_gen.x / 1000).ToString("0.00");
                    Table[j, 7].Text = xPillar.Diameter.ToString("0.00");
                    Table[j, 8].Text = xcNull.Strength_gen.x.ToString("0.00");
                }
                if (xPillarCurrentNumber_genCenter == 0)//初回の書き出しのみ
                {
                    Table[cStart, 9].Text = _house.xCenterPe[story].ToString("0.00");
                }
            }
            //南側部分に関する記述
            NullPillar xsNull;
            if (south)
            {
                for (int j = sStart; j <= sEnd; j++)
                {
                    // South pillars are read with the south offset. Column 7 here is filled from
                    // the NullPillar's own Diameter.
                    xsNull = (NullPillar)_house._xSouthPillars[story][j - sStart + xPillarCurrentNumber_genSouth];
                    PillarGlyph xPillar = xsNull.Pillar;
                    Table[j, 2].Text = xPillar.sign;
                    Table[j, 3].Text = xsNull.HorizontalWall.SpecString();
                    Table[j, 4].Text = xsNull.HorizontalWall.SpecCString();
                    Table[j, 5].Text = xsNull.Se_gen.x.ToString("0.00");
                    Table[j, 6].Text = (xsNull.Le_gen.x / 1000).ToString("0.00");
                    Table[j, 7].Text = xsNull.Diameter.ToString("0.00");
                    Table[j, 8].Text = xsNull.Strength_gen.x.ToString("0.00");
                }
                if (xPillarCurrentNumber_genSouth == 0)//初回の書き出しのみ
                {
                    Table[sStart, 9].Text = _house.southPe[story].ToString("0.00");
                }
            }

            // The grand total is read from Pe[story].x.
            if (last_flag)
                Table[m + 1, 9].Text = _house.Pe[story].x.ToString("0.00");
            //チェック表示
            //スマートゴシックで見やすくしたもの
            for (int i = 1; i < rows; i++)
            {

                // The pillar sign column uses MS Mincho 9, and the spec column is left-aligned at
                // size 6.
                Table[i, 2].TextFont = new Font("ＭＳ 明朝", 9);
                Table[i, 3].Alignment = StringAlignment.Near;
                Table[i, 3].TextFont = new Font("Times", 6);
                Table[i, 4].TextFont = new Font("Times", 6);
                Table[i, 5].TextFont = new Font("Times", 9);
                Table[i, 6].TextFont = new Font("Times", 9);
                Table[i, 7].TextFont = new Font("Times", 9);
                Table[i, 8].TextFont = new Font("Times", 9);
                Table[i, 9].TextFont = new Font("Times", 9);
            }

            //罫線の大きさ宣言
            Table.Anchor = new PointF(50, yHeight + 20);
            // Header row is 75 high and body rows are 35.
            Table.setRowHeight(0, 75f);
            for (int i = 1; i < Table.RowSize; i++)
            {
                Table.setRowHeight(i, 35f);
            }
            for (int i = 0; i < 2; i++)
            {
                Table.setColWidth(i, 24f);
            }
            // The sign column is 35 and the spec column 163; columns 4–9 are 48 each.
            Table.setColWidth(2, 35f);
            Table.setColWidth(3, 163f);
            for (int i = 4; i < Table.ColSize; i++)
            {
                Table.setColWidth(i, 48f);
            }
            //罫線の統合
            Table.unionCells(0, 0, 0, 1);
            // Column 0 is merged down all body rows. Region label and total columns are merged per
            // visible region.
            Table.unionCells(1, 0, Table.RowSize - 1, 0);
            if (north)
            {
                Table.unionCells(nStart, 1, nEnd, 1);
                Table.unionCells(nStart, 9, nEnd, 9);
            }
            if (center)
            {
                Table.unionCells(cStart, 1, cEnd, 1);
                Table.unionCells(cStart, 9, cEnd, 9);
            }
            if (south)
            {
                // South merges run to row m, the last data row.
                Table.unionCells(sStart, 1, m, 1);
                Table.unionCells(sStart, 9, m, 9);
            }
            if (last_flag)
            {
                // The total label spans columns 1–8, leaving the grand total in column 9.
                Table.unionCells(m + 1, 1, m + 1, 8);
            }
            // After drawing, _xPillarCurrentNumber_gen[story] is raised by m, so the next call
            // continues with the following pillar.
            Table.draw(ev.Graphics, printPageExpansion, 0, 0);

            //現時点で計算していないxwallの表記を更新
            _xPillarCurrentNumber_gen[story] += m;
        }
        #endregion
        // ここまで
        #endregion
    }
}
