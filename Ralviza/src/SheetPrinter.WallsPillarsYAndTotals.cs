/*
 * Draws printed report pages for one story of a house model. It produces per-direction summary
 * tables of strength totals, the paged Y-direction listings of individual walls and pillars by
 * region, and a required-strength table covering every floor. Each method takes a
 * PrintPageEventArgs, builds a Table grid, fills its cells with text formatted from _house, sizes
 * and merges the cells, and draws the grid onto ev.Graphics at a fixed anchor. The two listing
 * methods share per-story cursors, _yWallCurrentNumber_gen and _yPillarCurrentNumber_gen. Each
 * call advances its cursor by the rows it drew, so repeated calls for the same story continue the
 * listing across pages, 24 entries at a time. The summary pages only read figures already held in
 * _house and change no state.
 */
using System;
using TextFormater;
using System.Drawing.Printing;
using System.Drawing;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        //合計を印刷_x----

        private void print_gen5x2_3(object sender, PrintPageEventArgs ev, int story)
        {
            //描画倍率
            float zoom = 1f;

            //階の表示
            string hearder = (story + 1).ToString();
            // Builds the X-direction summary for the given zero-based story. It is a 5 by 5 grid
            // with a header row, one row each for region a, the centre and region b, and a total
            // row. The three value columns hold wall strength, other strength and combined
            // strength. The title is drawn at y=90 and the grid is anchored 20 units lower so the
            // two do not overlap.
            int hedderY = 90;

            //グラフィックを取得
            Graphics g = ev.Graphics;

            //表の文字列
            g.DrawString("【" + hearder + "階-X 合計】", new Font("MS ゴシック", 9), Brushes.Black, 50, hedderY);

            // Table is indexed [row, column]. Row 0 holds the column headings, and columns 0 and 1
            // hold the direction and region labels, so the figures fill rows 1 to 4 and columns 2
            // to 4.
            Table xTable = new Table(5, 5);
            xTable.setFont(new Font("MS ゴシック", 8));
            xTable.setAlignment(StringAlignment.Center);
            xTable.setLineAlignment(StringAlignment.Center);
            xTable.DefaultPen = Pens.Black;

            xTable[0, 2].Text = "領域内の壁の耐力の合計Qw\r\n[kN]";
            xTable[0, 3].Text = "領域内のその他の耐力の合計Qe\r\n[kN]";
            xTable[0, 4].Text = "領域内の壁柱の耐力Qu\r\n[kN]";

            xTable[1, 0].Text = "X\r\n方向";
            xTable[1, 1].Text = "領域\r\na";
            xTable[2, 1].Text = "中央部";
            xTable[3, 1].Text = "領域\r\nb";
            xTable[4, 1].Text = "合計";

            // Region rows read per-region arrays indexed by story. The total row reads the x
            // member of the story's Pw, Pe and P values, the same values whose y member the Y
            // summary shows. Every figure is rounded to two decimals.
            xTable[1, 2].Text = _house.northPw[story].ToString("0.00");
            xTable[1, 3].Text = _house.northPe[story].ToString("0.00");
            xTable[1, 4].Text = _house.northP[story].ToString("0.00");
            xTable[2, 2].Text = _house.xCenterPw[story].ToString("0.00");
            xTable[2, 3].Text = _house.xCenterPe[story].ToString("0.00");
            xTable[2, 4].Text = _house.xCenterP[story].ToString("0.00");
            xTable[3, 2].Text = _house.southPw[story].ToString("0.00");
            xTable[3, 3].Text = _house.southPe[story].ToString("0.00");
            xTable[3, 4].Text = _house.southP[story].ToString("0.00");
            xTable[4, 2].Text = _house.Pw[story].x.ToString("0.00");
            xTable[4, 3].Text = _house.Pe[story].x.ToString("0.00");
            xTable[4, 4].Text = _house.P[story].x.ToString("0.00");

            xTable.Anchor = new PointF(50, hedderY + 20);
            // The header row is 50 high to fit the two-line headings, and every other row is 35.
            xTable.setRowHeight(0, 50);
            for (int i = 1; i < xTable.RowSize; i++)
            {
                xTable.setRowHeight(i, 35);
            }
            // Column 0 holds the narrow direction label, column 1 the region name, and each value
            // column is 100 wide, so the grid is 25 + 70 + 3 × 100 = 395 units wide.
            xTable.setColWidth(0, 25);
            xTable.setColWidth(1, 70);
            for (int i = 2; i < xTable.ColSize; i++)
            {
                xTable.setColWidth(i, 100);
            }
            // Only the figure cells switch to 9-point Times. Header and label cells keep the
            // 8-point Gothic font set on the whole grid.
            for (int row = 1; row <= 4; row++)
            {
                for (int col = 2; col <= 4; col++)
                {
                    xTable[row, col].TextFont = new Font("Times", 9);
                }
            }

            // The first merge joins the two empty top-left header cells. The second stretches
            // column 0 over rows 1 to 4, so the direction label written in row 1 spans every data
            // row, the total row included.
            xTable.unionCells(0, 0, 0, 1);
            xTable.unionCells(1, 0, 4, 0);

            xTable.draw(g, zoom, 0, 0);
        }

        //合計を印刷_y----

        private void print_gen5y2(object sender, PrintPageEventArgs ev, int story)
        {
            //描画倍率
            float zoom = 1f;

            //階の表示
            string hearder = (story + 1).ToString();
            // Draws one page of the Y-direction wall listing for a story. It continues from
            // _yWallCurrentNumber_gen[story] and shows at most 24 walls. The walls form one
            // sequence: region イ (west), then the centre, then region ロ (east), and each region is
            // its main list followed by its _yx list. Every table row is mapped to a position in
            // that sequence, and each region present is labelled and filled. The cursor is
            // advanced at the end, so the next call for this story starts where this page stopped.
            bool isFirstPage = false; //この階のYの最初の紙であればtrue

            bool staysWalls; //この紙で壁が終わればtrue
            int westPrinted;

            // Each region's count adds both of its lists, because the row loops below read the
            // main list first and then spill into the _yx list.
            int westWalls = _house._yWestNullWalls[story].Count + _house._yxWestNullWalls[story].Count;
            int eastWalls = _house._yEastNullWalls[story].Count + _house._yxEastNullWalls[story].Count;
            int centerWalls = _house._yCenterNullWalls[story].Count + _house._yxCenterNullWalls[story].Count;

            // The number of walls still to print is the story's total minus the walls already
            // printed. It is cut to 24 below when more remain.
            int gen_remains = _yWallNumber_gen[story] - _yWallCurrentNumber_gen[story];
            int totalWallNumber = 0;

            // Only a cursor of zero marks the first page, which gets the plain title instead of
            // the continued one.
            if (_yWallCurrentNumber_gen[story] == 0)
            {
                isFirstPage = true;
            }
            else
            {
                isFirstPage = false;
            }


            // The last page needs header + entries + total rows; for example, 21 walls left gives
            // 23 rows. With more than 24 left, the page holds 24 entries in 25 rows and has no
            // total row.
            if (gen_remains <= 24)
            {
                staysWalls = true;
                totalWallNumber = gen_remains + 2;
            }
            else
            {
                gen_remains = 24;
                staysWalls = false;
                totalWallNumber = gen_remains + 1;
            }


            // centerPrinted and eastPrinted are the number of centre and east entries
            // already printed on earlier pages. Each is clamped at 0 while its region has not been
            // reached yet. Example: with 30 west walls and 24 already printed, centerPrinted
            // is -6, which clamps to 0.
            westPrinted = _yWallCurrentNumber_gen[story];
            int centerPrinted = westPrinted - westWalls;
            int eastPrinted = centerPrinted - centerWalls;
            if (westPrinted < 0)
            {
                westPrinted = 0;
            }
            if (centerPrinted < 0)
            {
                centerPrinted = 0;
            }
            if (eastPrinted < 0)
            {
                eastPrinted = 0;
            }


            // Begin and last rows are positions in a virtual table that starts at the story's
            // first wall, shifted up by the walls already printed, so they can be zero or
            // negative. Example: with 30 west, 10 centre and 5 east walls and 24 already printed,
            // westBegin is -23, centerBegin 7 and eastBegin 17. After clipping, west covers rows 1
            // to 6, the centre 7 to 16 and the east 17 to 21.
            int westBegin = -_yWallCurrentNumber_gen[story] + 1;
            int centerBegin = westBegin + westWalls;
            int eastBegin = centerBegin + centerWalls;

            int westLast = centerBegin - 1;
            int centerLast = eastBegin - 1;
            int eastLast = eastBegin + eastWalls - 1;

            bool staysWest; //行列に西壁列が含まれていれば1
            // A region is on this page when its last row is at or after row 1 and its first row is
            // no later than gen_remains. Its range is then clipped to rows 1 to gen_remains. West
            // always begins at or before row 1, so only its last row is tested.
            if (westLast < 1)
            {
                staysWest = false;
            }
            else
            {
                staysWest = true;
                // Clipping the last row keeps the fill loop inside this page. On the first page of
                // the example, west's last row of 30 becomes 24.
                if (westLast > gen_remains)
                    westLast = gen_remains;
                if (westBegin < 1)
                    westBegin = 1;
            }

            bool staysCenter;
            if (centerLast < 1)
            {
                staysCenter = false;
            }
            else if (centerBegin > gen_remains)
            {
                // A region whose first row lies past the page's last entry row belongs to a later
                // page.
                staysCenter = false;
            }
            else
            {
                staysCenter = true;
                if (centerLast > gen_remains)
                    centerLast = gen_remains;
                if (centerBegin < 1)
                    centerBegin = 1;
            }

            bool staysEast;
            if (eastLast < 1)
            {
                staysEast = false;
            }
            else if (eastBegin > gen_remains)
            {
                staysEast = false;
            }
            else
            {
                staysEast = true;
                if (eastLast > gen_remains)
                    eastLast = gen_remains;
                if (eastBegin < 1)
                    eastBegin = 1;
            }


            // An empty region has its begin one row past its last row, and for the centre or east
            // that can still pass the tests above. Forcing the flag off stops such a region from
            // putting a label or merged cells onto the first row of the next region.
            if (westWalls == 0)
                staysWest = false;
            if (centerWalls == 0)
                staysCenter = false;
            if (eastWalls == 0)
                staysEast = false;




            //グラフィックを取得
            Graphics g = ev.Graphics;

            //表の文字列

            if (isFirstPage)
            {
                // The title is drawn at y=90 on every page, and the table below is anchored at
                // y=115.
                g.DrawString("【" + hearder + "階-Y】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }
            else
            {
                g.DrawString("【" + hearder + "階-Y つづき】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }



            // Columns 0 and 1 hold the direction and region labels, 2 and 3 the end pillars, 4 the
            // spec, and 5 the spec strength. Columns 6, 8 and 10 hold the factors whose product is
            // shown in column 12, with the signs in 7, 9 and 11. Column 13 holds the region total.
            Table walls_table = new Table(totalWallNumber, 14);
            walls_table.setFont(new Font("MS ゴシック", 8));
            walls_table.setAlignment(StringAlignment.Center);
            walls_table.setLineAlignment(StringAlignment.Center);
            walls_table.DefaultPen = Pens.Black;


            //柱の欄から下を写す
            walls_table[0, 2].Text = "柱1";
            walls_table[0, 3].Text = "柱2";
            walls_table[0, 4].Text = "壁仕様";
            walls_table[0, 5].Text = "仕様による壁基準耐力Fw\r\n[kN/m]";
            walls_table[0, 6].Text = "壁基準耐力の合計ΣFw\r\n[kN/m]";
            walls_table[0, 8].Text = "接合部耐力低減\r\nKj";
            walls_table[0, 10].Text = "壁長L\r\n[m]";
            walls_table[0, 12].Text = "各壁の耐力Qwi\r\n[kN]";
            walls_table[0, 13].Text = "領域内の壁の耐力の合計Qw\r\n[kN]";

            // Only row 1 gets the direction label; the merge near the end stretches it down every
            // row.
            walls_table[1, 0].Text = "Y\r\n方向";

            // Each region label goes on the region's first row on this page. That is row 1 when
            // the region began on an earlier page.
            if (staysWest)
                walls_table[westBegin, 1].Text = "領域\r\nイ";

            if (staysCenter)
                walls_table[centerBegin, 1].Text = "中央部";

            if (staysEast)
                walls_table[eastBegin, 1].Text = "領域\r\nロ";

            // Every entry row gets the multiplication and equals signs so it reads as a product.
            for (int counter = 1; counter <= gen_remains; counter++)
            {
                walls_table[counter, 7].Text = "x";
                walls_table[counter, 9].Text = "x";
                walls_table[counter, 11].Text = "=";
            }

            // The total label is added only on the final page, in the row after the last entry. It
            // is later merged across columns 1 to 12.
            if (staysWalls)
                walls_table[gen_remains + 1, 1].Text = "合計";

            //文字を入れる
            if (staysWest)
            {
                // row - westBegin + westPrinted is the wall's position within the region: the
                // offset on this page plus the region's walls already printed. An index past the
                // main list continues into the _yx list. Example: on the second page above, row 6
                // gives 6 - 1 + 24 = 29, which is item 1 of the _yx list if the main list holds
                // 28.
                for (int row = westBegin; row <= westLast; row++)
                {
                    NullWall westWall;

                    if (row - westBegin + westPrinted < _house._yWestNullWalls[story].Count)
                    {
                        westWall = (NullWall)_house._yWestNullWalls[story][row - westBegin + westPrinted];
                    }
                    else
                    {
                        westWall = (NullWall)_house._yxWestNullWalls[story][row - westBegin + westPrinted - _house._yWestNullWalls[story].Count];
                    }

                    walls_table[row, 4].Text = westWall.SpecString();
                    walls_table[row, 2].Text = westWall.SPillar.sign;
                    walls_table[row, 3].Text = westWall.EPillar.sign;
                    walls_table[row, 5].Text = westWall.SpecCString(); //仕様による壁基準耐力
                    walls_table[row, 6].Text = westWall.C().ToString("0.00"); //壁基準耐力の合計
                    walls_table[row, 8].Text = westWall.f_gen().ToString("0.00");
                    // DY is divided by 1000 to give the metre length the header shows. The
                    // absolute value keeps the printed length positive whatever the sign of DY.
                    walls_table[row, 10].Text = (Math.Abs(westWall.DY) / 1000).ToString("0.00");
                    // Only the y member of the wall strength is shown, since this is the Y
                    // listing.
                    walls_table[row, 12].Text = westWall.Pw().y.ToString("0.00");
                }

                // The region total is written only on the page where the region begins, on its
                // first row. The merge below spreads that cell over the region's rows, so on
                // continued pages the column stays blank.
                if (0 == westPrinted)
                {
                    walls_table[westBegin, 13].Text = _house.westPw[story].ToString("0.00");
                }
            }

            if (staysCenter)
            {
                for (int row = centerBegin; row <= centerLast; row++)
                {
                    NullWall centerWall;

                    // This uses the same mapping as west. centerPrinted stays zero until the
                    // cursor has passed every west wall.
                    if (row - centerBegin + centerPrinted < _house._yCenterNullWalls[story].Count)
                    {
                        centerWall = (NullWall)_house._yCenterNullWalls[story][row - centerBegin + centerPrinted];
                    }
                    else
                    {
                        centerWall = (NullWall)_house._yxCenterNullWalls[story][row - centerBegin + centerPrinted - _house._yCenterNullWalls[story].Count];
                    }

                    walls_table[row, 4].Text = centerWall.SpecString();
                    walls_table[row, 2].Text = centerWall.SPillar.sign;
                    walls_table[row, 3].Text = centerWall.EPillar.sign;
                    walls_table[row, 5].Text = centerWall.SpecCString(); //仕様による壁基準耐力
                    walls_table[row, 6].Text = centerWall.C().ToString("0.00"); //壁基準耐力の合計
                    walls_table[row, 8].Text = centerWall.f_gen().ToString("0.00");
                    walls_table[row, 10].Text = (Math.Abs(centerWall.DY) / 1000).ToString("0.00");
                    walls_table[row, 12].Text = centerWall.Pw().y.ToString("0.00");
                }
                if (0 == centerPrinted)
                {
                    walls_table[centerBegin, 13].Text = _house.yCenterPw[story].ToString("0.00");
                }
            }

            if (staysEast)
            {
                for (int row = eastBegin; row <= eastLast; row++)
                {
                    NullWall eastWall;

                    // The east mapping works the same way, with east walls already printed counted
                    // past the west and centre totals.
                    if (row - eastBegin + eastPrinted < _house._yEastNullWalls[story].Count)
                    {
                        eastWall = (NullWall)_house._yEastNullWalls[story][row - eastBegin + eastPrinted];
                    }
                    else
                    {
                        eastWall = (NullWall)_house._yxEastNullWalls[story][row - eastBegin + eastPrinted - _house._yEastNullWalls[story].Count];
                    }

                    walls_table[row, 4].Text = eastWall.SpecString();
                    walls_table[row, 2].Text = eastWall.SPillar.sign;
                    walls_table[row, 3].Text = eastWall.EPillar.sign;
                    walls_table[row, 5].Text = eastWall.SpecCString(); //仕様による壁基準耐力
                    walls_table[row, 6].Text = eastWall.C().ToString("0.00"); //壁基準耐力の合計
                    walls_table[row, 8].Text = eastWall.f_gen().ToString("0.00");
                    walls_table[row, 10].Text = (Math.Abs(eastWall.DY) / 1000).ToString("0.00");
                    walls_table[row, 12].Text = eastWall.Pw().y.ToString("0.00");
                }
                if (0 == eastPrinted)
                {
                    walls_table[eastBegin, 13].Text = _house.eastPw[story].ToString("0.00");
                }
            }

            // On the last page, column 13 of the total row shows the y member of the story's
            // overall wall total.
            if (staysWalls)
            {
                //合計の列
                walls_table[gen_remains + 1, 13].Text = _house.Pw[story].y.ToString("0.00");
            }


            //文字列の書式設定
            for (int i = 1; i < totalWallNumber; i++)
            {
                // Formatting runs from row 1 to totalWallNumber - 1, which covers the entry rows
                // and, on the last page, the total row. Column 4 gets a small left-aligned face
                // for the long spec text.
                walls_table[i, 2].TextFont = new Font("Times", 9);
                walls_table[i, 3].TextFont = new Font("Times", 9);
                walls_table[i, 4].TextFont = new Font("ＭＳ 明朝", 6);
                walls_table[i, 4].Alignment = StringAlignment.Near;
                walls_table[i, 5].TextFont = new Font("Times", 6);
                walls_table[i, 6].TextFont = new Font("Times", 9);
                walls_table[i, 8].TextFont = new Font("Times", 9);
                walls_table[i, 10].TextFont = new Font("Times", 9);
                walls_table[i, 12].TextFont = new Font("Times", 9);
                walls_table[i, 13].TextFont = new Font("Times", 9);
            }


            //表サイズを整形-----
            walls_table.Anchor = new PointF(50, 115);
            // The taller header row gives room to the headings that wrap in the 48-wide columns.
            walls_table.setRowHeight(0, 75);

            for (int i = 1; i < walls_table.RowSize; i++)
            {
                walls_table.setRowHeight(i, 35);
            }

            walls_table.setColWidth(0, 24);
            walls_table.setColWidth(1, 24);
            walls_table.setColWidth(2, 32);
            walls_table.setColWidth(3, 32);
            walls_table.setColWidth(4, 163);
            // Every column from 5 gets 48, and then the sign columns 7, 9 and 11 are narrowed to
            // 18. This override must come after the loop, or the loop would undo it.
            for (int i = 5; i < walls_table.ColSize; i++)
            {
                walls_table.setColWidth(i, 48);
            }
            walls_table.setColWidth(7, 18);
            walls_table.setColWidth(9, 18);
            walls_table.setColWidth(11, 18);
            //表サイズを整形----

            //罫線を整える----
            walls_table.unionCells(0, 0, 0, 1);
            // Column 0 is merged from row 1 to the last row, so the direction label spans the
            // whole page.
            walls_table.unionCells(1, 0, walls_table.RowSize - 1, 0);
            if (staysWest)
            {
                // The label and total cells of each region present are merged over that region's
                // rows on this page.
                walls_table.unionCells(westBegin, 1, westLast, 1);
                walls_table.unionCells(westBegin, 13, westLast, 13);
            }
            
            if (staysCenter)
            {
                walls_table.unionCells(centerBegin, 1, centerLast, 1);
                walls_table.unionCells(centerBegin, 13, centerLast, 13);
            }

            if (staysEast)
            {
                walls_table.unionCells(eastBegin, 1, gen_remains, 1);
                walls_table.unionCells(eastBegin, 13, gen_remains, 13);
            }

            if (staysWalls)
            {
                // The total label spans columns 1 to 12, so only column 13 carries the figure.
                walls_table.unionCells(gen_remains + 1, 1, gen_remains + 1, 12);
            }
            //罫線を整える-----

            //表示
            walls_table.draw(ev.Graphics, zoom, 0, 0);

            // Advancing the cursor by the entries drawn is what makes the next call for this story
            // continue. On the last page it reaches the story's total.
            _yWallCurrentNumber_gen[story] += gen_remains;
        }

        //柱の印刷

        private void print_gen5y2_2(object sender, PrintPageEventArgs ev, int story)
        {
            //描画倍率
            float zoom = 1f;

            //階の表示
            string hearder = (story + 1).ToString();
            // The same paging scheme as the Y wall listing is applied to pillars, using
            // _yPillarCurrentNumber_gen.
            bool isFirstPage = false; //この階のYの最初の紙であればtrue

            // Draws one page of the Y-direction pillar listing, at most 24 pillars per page. Each
            // pillar row shows its sign, the spec of its VerticalWall, the vertical-wall strength,
            // its width, its size and its strength.
            bool staysPillars; //この紙で柱が終わればtrue
            int westPrinted;

            // Unlike walls, each region reads a single list, so no row spills into a second list.
            int westPillarCount = _house._yWestPillars[story].Count;
            int eastPillarCount = _house._yEastPillars[story].Count;
            int centerPillarCount = _house._yCenterPillars[story].Count;

            int gen_remains = _yPillarNumber_gen[story] - _yPillarCurrentNumber_gen[story];
            int totalPillarNumber = 0;

            if (_yPillarCurrentNumber_gen[story] == 0)
            {
                isFirstPage = true;
            }
            else
            {
                isFirstPage = false;
            }


            // The page-cut rule matches the wall listing. For example, 10 pillars left gives 12
            // rows: header, 10 entries and the total row.
            if (gen_remains <= 24)
            {
                staysPillars = true;
                totalPillarNumber = gen_remains + 2;
            }
            else
            {
                gen_remains = 24;
                staysPillars = false;
                totalPillarNumber = gen_remains + 1;
            }


            westPrinted = _yPillarCurrentNumber_gen[story];
            int centerPrinted = westPrinted - westPillarCount;
            int eastPrinted = centerPrinted - centerPillarCount;
            if (westPrinted < 0)
            {
                westPrinted = 0;
            }
            if (centerPrinted < 0)
            {
                centerPrinted = 0;
            }
            if (eastPrinted < 0)
            {
                eastPrinted = 0;
            }


            // Virtual rows work as in the wall listing. Example: on a first page with 3 west, 4
            // centre and 2 east pillars and 9 left, west covers rows 1 to 3, the centre 4 to 7 and
            // the east 8 to 9, with the total in row 10.
            int westBegin = -_yPillarCurrentNumber_gen[story] + 1;
            int centerBegin = westBegin + westPillarCount;
            int eastBegin = centerBegin + centerPillarCount;

            int westLast = centerBegin - 1;
            int centerLast = eastBegin - 1;
            int eastLast = eastBegin + eastPillarCount - 1;

            bool staysWest; //行列に西壁列が含まれていれば1
            if (westLast < 1)
            {
                staysWest = false;
            }
            else
            {
                staysWest = true;
                if (westLast > gen_remains)
                    westLast = gen_remains;
                if (westBegin < 1)
                    westBegin = 1;
            }

            bool staysCenter;
            if (centerLast < 1)
            {
                staysCenter = false;
            }
            else if (centerBegin > gen_remains)
            {
                staysCenter = false;
            }
            else
            {
                staysCenter = true;
                if (centerLast > gen_remains)
                    centerLast = gen_remains;
                if (centerBegin < 1)
                    centerBegin = 1;
            }

            bool staysEast;
            if (eastLast < 1)
            {
                staysEast = false;
            }
            else if (eastBegin > gen_remains)
            {
                staysEast = false;
            }
            else
            {
                staysEast = true;
                if (eastLast > gen_remains)
                    eastLast = gen_remains;
                if (eastBegin < 1)
                    eastBegin = 1;
            }


            // As with walls, forcing empty regions off stops a zero-length range from drawing a
            // label or merge on another region's row.
            if (westPillarCount == 0)
                staysWest = false;
            if (centerPillarCount == 0)
                staysCenter = false;
            if (eastPillarCount == 0)
                staysEast = false;





            //表の文字列
            
            if (isFirstPage)
            {
                // The title is drawn at y=90; this table is anchored at y=110.
                ev.Graphics.DrawString("【" + hearder + "階-Y 柱】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }
            else
            {
                ev.Graphics.DrawString("【" + hearder + "階-Y 柱　つづき】", new Font("MS ゴシック", 9), Brushes.Black, 50, 90);
            }



            // Columns 0 and 1 hold the direction and region labels, 2 the pillar sign, 3 the
            // vertical-wall spec, 4 to 8 the per-pillar figures, and 9 the region total. There are
            // no sign columns here.
            Table pillarTable = new Table(totalPillarNumber, 10);
            pillarTable.setFont(new Font("MS ゴシック", 8));
            pillarTable.setAlignment(StringAlignment.Center);
            pillarTable.setLineAlignment(StringAlignment.Center);
            pillarTable.DefaultPen = Pens.Black;


            //柱番号の欄から下を写す
            pillarTable[0, 2].Text = "柱番号";
            pillarTable[0, 3].Text = "垂壁仕様";
            pillarTable[0, 4].Text = "仕様による壁基準耐力Fw\r\n[kN/m]";
            pillarTable[0, 5].Text = "壁基準耐力の合計ΣFw\r\n[kN/m]";
            pillarTable[0, 6].Text = "負担幅le\r\n[m]";
            pillarTable[0, 7].Text = "柱の小径\r\n[mm]";
            pillarTable[0, 8].Text = "各柱の耐力Qci\r\n[kN]";
            pillarTable[0, 9].Text = "柱の耐力Qc\r\n[kN]";

            pillarTable[1, 0].Text = "Y\r\n方向";

            if (staysWest)
                pillarTable[westBegin, 1].Text = "領域\r\nイ";

            if (staysCenter)
                pillarTable[centerBegin, 1].Text = "中央部";

            if (staysEast)
                pillarTable[eastBegin, 1].Text = "領域\r\nロ";

            if (staysPillars)
                pillarTable[gen_remains + 1, 1].Text = "合計";

            //文字を入れる
            if (staysWest)
            {
                for (int row = westBegin; row <= westLast; row++)
                {
                    NullPillar westPillar;
                    PillarGlyph pillar;

                    // row - westBegin + westPrinted indexes the west pillar list directly, with
                    // the page offset plus the west pillars already printed.
                    westPillar = (NullPillar)_house._yWestPillars[story][row - westBegin + westPrinted];
                    pillar = westPillar.Pillar;

                    pillarTable[row, 2].Text = pillar.sign;
                    pillarTable[row, 3].Text = westPillar.VerticalWall.SpecString();
                    pillarTable[row, 4].Text = westPillar.VerticalWall.SpecCString(); //仕様による壁基準耐力
                    pillarTable[row, 5].Text = westPillar.Se_gen.y.ToString("0.00"); //壁基準耐力の合計
                    // Le_gen.y is divided by 1000.0 to give the metre width shown in the header.
                    pillarTable[row, 6].Text = ((double)westPillar.Le_gen.y / 1000.0).ToString("0.00");
                    pillarTable[row, 7].Text = pillar.Diameter.ToString("0.00");
                    pillarTable[row, 8].Text = westPillar.Strength_gen.y.ToString("0.00");
                }

                // Column 9 shows the region's Pe figure only on the page where the region starts.
                // The merge below spreads it over the region's rows.
                if (0 == westPrinted)
                {
                    pillarTable[westBegin, 9].Text = _house.westPe[story].ToString("0.00");
                }
            }

            if (staysCenter)
            {
                for (int row = centerBegin; row <= centerLast; row++)
                {
                    NullPillar centerPillar;
                    PillarGlyph pillar;

                    // The centre index counts only centre pillars already printed, which stays
                    // zero until every west pillar has been printed.
                    centerPillar = (NullPillar)_house._yCenterPillars[story][row - centerBegin + centerPrinted];
                    pillar = centerPillar.Pillar;
                    pillarTable[row, 2].Text = pillar.sign;
                    pillarTable[row, 3].Text = centerPillar.VerticalWall.SpecString();
                    pillarTable[row, 4].Text = centerPillar.VerticalWall.SpecCString(); //仕様による壁基準耐力
                    pillarTable[row, 5].Text = centerPillar.Se_gen.y.ToString("0.00"); //壁基準耐力の合計
                    pillarTable[row, 6].Text = ((double)centerPillar.Le_gen.y / 1000.0).ToString("0.00");
                    pillarTable[row, 7].Text = pillar.Diameter.ToString("0.00");
                    pillarTable[row, 8].Text = centerPillar.Strength_gen.y.ToString("0.00");
                }

                if (0 == centerPrinted)
                {
                    pillarTable[centerBegin, 9].Text = _house.yCenterPe[story].ToString("0.00");
                }
            }

            if (staysEast)
            {
                for (int row = eastBegin; row <= eastLast; row++)
                {
                    NullPillar eastPillar;
                    PillarGlyph pillar;

                    eastPillar = (NullPillar)_house._yEastPillars[story][row - eastBegin + eastPrinted];
                    pillar = eastPillar.Pillar;
                    pillarTable[row, 2].Text = pillar.sign;
                    pillarTable[row, 3].Text = eastPillar.VerticalWall.SpecString();
                    pillarTable[row, 4].Text = eastPillar.VerticalWall.SpecCString(); //仕様による壁基準耐力
                    pillarTable[row, 5].Text = eastPillar.Se_gen.y.ToString("0.00"); //壁基準耐力の合計
                    pillarTable[row, 6].Text = ((double)eastPillar.Le_gen.y / 1000.0).ToString("0.00");
                    pillarTable[row, 7].Text = eastPillar.Diameter.ToString("0.00");
                    pillarTable[row, 8].Text = eastPillar.Strength_gen.y.ToString("0.00");
                }

                if (0 == eastPrinted)
                {
                    pillarTable[eastBegin, 9].Text = _house.eastPe[story].ToString("0.00");
                }
            }

            // On the last page, column 9 of the total row shows the y member of the story's Pe.
            if (staysPillars)
            {
                //合計の列
                pillarTable[gen_remains + 1, 9].Text = _house.Pe[story].y.ToString("0.00");
            }


            //文字列の書式設定
            for (int i = 1; i < totalPillarNumber; i++)
            {
                // Formatting covers the entry rows and, on the last page, the total row. Column 3
                // is left-aligned in a small face for the spec text.
                pillarTable[i, 2].TextFont = new Font("ＭＳ 明朝", 9);
                pillarTable[i, 3].Alignment = StringAlignment.Near;
                pillarTable[i, 3].TextFont = new Font("Times", 6);
                pillarTable[i, 4].TextFont = new Font("Times", 6);
                pillarTable[i, 5].TextFont = new Font("Times", 9);
                pillarTable[i, 6].TextFont = new Font("Times", 9);
                pillarTable[i, 7].TextFont = new Font("Times", 9);
                pillarTable[i, 8].TextFont = new Font("Times", 9);
                pillarTable[i, 9].TextFont = new Font("Times", 9);
            }


            //表サイズを整形-----
            pillarTable.Anchor = new PointF(50, 110);
            pillarTable.setRowHeight(0, 75);

            for (int i = 1; i < pillarTable.RowSize; i++)
            {
                pillarTable.setRowHeight(i, 35);
            }

            pillarTable.setColWidth(0, 24);
            pillarTable.setColWidth(1, 24);
            // Column 3 is widened for the spec text and column 2 holds the sign. The loop from
            // column 4 sets the figure columns, for a width of 24 + 24 + 35 + 163 + 6 × 48 = 534.
            pillarTable.setColWidth(3, 163);
            pillarTable.setColWidth(2, 35);
            for (int i = 4; i < pillarTable.ColSize; i++)
            {
                pillarTable.setColWidth(i, 48);
            }

            //表サイズを整形----

            //罫線を整える----
            pillarTable.unionCells(0, 0, 0, 1);
            // Column 0 is merged over every row below the header, so the direction label spans the
            // page.
            pillarTable.unionCells(1, 0, pillarTable.RowSize - 1, 0);


            if (staysWest)
            {
                pillarTable.unionCells(westBegin, 1, westLast, 1);
                pillarTable.unionCells(westBegin, 9, westLast, 9);
            }

            if (staysCenter)
            {
                pillarTable.unionCells(centerBegin, 1, centerLast, 1);
                pillarTable.unionCells(centerBegin, 9, centerLast, 9);
            }

            if (staysEast)
            {
                pillarTable.unionCells(eastBegin, 1, gen_remains, 1);
                pillarTable.unionCells(eastBegin, 9, gen_remains, 9);
            }

            if (staysPillars)
            {
                // The total label spans columns 1 to 8, leaving column 9 for the figure.
                pillarTable.unionCells(gen_remains + 1, 1, gen_remains + 1, 8);
            }
            //罫線を整える-----

            //表示
            pillarTable.draw(ev.Graphics, zoom, 0, 0);

            // Advancing the pillar cursor lets the next call for this story continue where this
            // page stopped.
            _yPillarCurrentNumber_gen[story] += gen_remains;
        }

        private void print_gen5y2_3(object sender, PrintPageEventArgs ev, int story)
        {
            //描画倍率
            float zoom = 1f;

            //階の表示
            string hearder = (story + 1).ToString();
            // This is the Y counterpart of the X summary, with the same grid, sizes and merges. It
            // has rows for region イ (west), the centre and region ロ (east), and the total row
            // reads the y members of Pw, Pe and P.
            int hedderY = 90;

            //グラフィックを取得
            Graphics g = ev.Graphics;

            //表の文字列
            g.DrawString("【" + hearder + "階-Y 合計】", new Font("MS ゴシック", 9), Brushes.Black, 50, hedderY);

            Table yTable = new Table(5, 5);
            yTable.setFont(new Font("MS ゴシック", 8));
            yTable.setAlignment(StringAlignment.Center);
            yTable.setLineAlignment(StringAlignment.Center);
            yTable.DefaultPen = Pens.Black;

            yTable[0, 2].Text = "領域内の壁の耐力の合計Qw\r\n[kN]";
            yTable[0, 3].Text = "領域内のその他の耐力の合計Qe\r\n[kN]";
            yTable[0, 4].Text = "領域内の壁柱の耐力Qu\r\n[kN]";

            yTable[1, 0].Text = "Y\r\n方向";
            yTable[1, 1].Text = "領域\r\nイ";
            yTable[2, 1].Text = "中央部";
            yTable[3, 1].Text = "領域\r\nロ";
            yTable[4, 1].Text = "合計";

            // Per-region figures are indexed by story; the west, centre and east arrays fill rows
            // 1, 2 and 3.
            yTable[1, 2].Text = _house.westPw[story].ToString("0.00");
            yTable[1, 3].Text = _house.westPe[story].ToString("0.00");
            yTable[1, 4].Text = _house.westP[story].ToString("0.00");
            yTable[2, 2].Text = _house.yCenterPw[story].ToString("0.00");
            yTable[2, 3].Text = _house.yCenterPe[story].ToString("0.00");
            yTable[2, 4].Text = _house.yCenterP[story].ToString("0.00");
            yTable[3, 2].Text = _house.eastPw[story].ToString("0.00");
            yTable[3, 3].Text = _house.eastPe[story].ToString("0.00");
            yTable[3, 4].Text = _house.eastP[story].ToString("0.00");
            yTable[4, 2].Text = _house.Pw[story].y.ToString("0.00");
            yTable[4, 3].Text = _house.Pe[story].y.ToString("0.00");
            yTable[4, 4].Text = _house.P[story].y.ToString("0.00");

            yTable.Anchor = new PointF(50, hedderY + 20);
            yTable.setRowHeight(0, 50);
            for (int i = 1; i < yTable.RowSize; i++)
            {
                yTable.setRowHeight(i, 35);
            }
            yTable.setColWidth(0, 25);
            yTable.setColWidth(1, 70);
            for (int i = 2; i < yTable.ColSize; i++)
            {
                yTable.setColWidth(i, 100);
            }
            // Only the figure cells get 9-point Times; headings and labels keep the grid font.
            for (int row = 1; row <= 4; row++)
            {
                for (int col = 2; col <= 4; col++)
                {
                    yTable[row, col].TextFont = new Font("Times", 9);
                }
            }


            yTable.unionCells(0, 0, 0, 1);
            yTable.unionCells(1, 0, 4, 0);

            yTable.draw(g, zoom, 0, 0);


        }





        private void print_gen41(object sender, PrintPageEventArgs ev)
        {
            //描画倍率
            float zoom = 1f;

            // Draws the required-strength table for every floor on a single page. Rows form four
            // blocks of three: X region a, X region b, Y region イ and Y region ロ. Within each
            // block the top row is the third floor and the bottom row the first. Value columns 3
            // to 17 alternate with sign columns, so each row reads area x (floor load + snow load)
            // x the factors in columns 9, 11, 13 and 15 = Qr.
            ev.Graphics.DrawString("4.領域毎の必要耐力の算出（耐力要素の配置等による低減係数算出用)", new Font("MS ゴシック", 12), Brushes.Black, 60, 64);
            // The table has 13 rows, a header plus four blocks of three, and 18 columns.
            Table genTable = new Table(13, 18);
            genTable.setFont(new Font("MS ゴシック", 8));
            genTable.setAlignment(StringAlignment.Center);
            genTable.setLineAlignment(StringAlignment.Center);
            genTable.DefaultPen = Pens.Black;


            //ヘッダー
            genTable[0, 3].Text = "床面積\r\n[m2]";
            genTable[0, 5].Text = "床面積あたり必要耐力\r\n[kN/m2]";
            genTable[0, 7].Text = "積雪用必要耐力\r\n[kN/m2]";
            genTable[0, 9].Text = "地域係数Z";
            genTable[0, 11].Text = "軟弱地盤割増係数";
            genTable[0, 13].Text = "形状\r\n割増係数";
            genTable[0, 15].Text = "混構造\r\n割増係数";
            genTable[0, 17].Text = "必要耐力\r\nQr\r\n[kN]";


            // Direction and region labels go on each block's first row and are merged down their
            // rows further on.
            genTable[1, 0].Text = "X\r\n方\r\n向";
            genTable[1, 1].Text = "領\r\n域\r\na";
            genTable[4, 1].Text = "領\r\n域\r\nb";

            genTable[7, 0].Text = "Y\r\n方\r\n向";
            genTable[7, 1].Text = "領\r\n域\r\nイ";
            genTable[10, 1].Text = "領\r\n域\r\nロ";


            //項目
            int row;
            for (int floor = 0; floor < 3; floor++)
            {
                for (int direction = 1; direction <= 4; direction++)
                {
                    // row = direction * 3 - floor puts floor 0 on the bottom row of each block.
                    // Direction 1 gives rows 3, 2 and 1 for floors 0, 1 and 2, and direction 4
                    // gives rows 12, 11 and 10. Floor labels and signs are written for all three
                    // floors, even when the house has fewer.
                    row = direction * 3 - floor;

                    genTable[row, 2].Text = (floor + 1).ToString() + "\r\n階";
                    genTable[row, 4].Text = "x(";
                    genTable[row, 6].Text = "+";
                    genTable[row, 8].Text = ")x";
                    genTable[row, 10].Text = "x";
                    genTable[row, 12].Text = "x";
                    genTable[row, 14].Text = "x";
                    genTable[row, 16].Text = "=";
                }
            }


            //数値
            int current = 0;
            // For a mixed structure, floor index 0 gets no figures and is hatched later, so
            // filling starts at index 1.
            if (_house.isHybrid)
            {
                current = 1;
            }

            for (int floor = current; floor < _house.Stories; floor++)
            {
                //X方向 北側
                genTable[3 - floor, 3].Text = _house.northArea[floor, floor].ToString("0.00");
                genTable[3 - floor, 5].Text = _house.northFloorLoad_gen[floor].ToString("0.00");
                genTable[3 - floor, 17].Text = _house.northQr_gen[floor].ToString("0.00");

                //X方向 南側
                genTable[6 - floor, 3].Text = _house.southArea[floor, floor].ToString("0.00");
                genTable[6 - floor, 5].Text = _house.southFloorLoad_gen[floor].ToString("0.00");
                genTable[6 - floor, 17].Text = _house.southQr_gen[floor].ToString("0.00");

                //Y方向 西側
                genTable[9 - floor, 3].Text = _house.westArea[floor, floor].ToString("0.00");
                genTable[9 - floor, 5].Text = _house.westFloorLoad_gen[floor].ToString("0.00");
                genTable[9 - floor, 17].Text = _house.westQr_gen[floor].ToString("0.00");

                //Y方向 東側
                genTable[12 - floor, 3].Text = _house.eastArea[floor, floor].ToString("0.00");
                genTable[12 - floor, 5].Text = _house.eastFloorLoad_gen[floor].ToString("0.00");
                genTable[12 - floor, 17].Text = _house.eastQr_gen[floor].ToString("0.00");

                for (int direction = 1; direction <= 4; direction++)
                {
                    // Snow load, Z, the soft-ground factor and hybridFactor are single house-wide
                    // values repeated on every filled row; only shortFactor_gen varies by floor.
                    genTable[3 * direction - floor, 7].Text = _house.snowLoad_gen.ToString("0.00");
                    genTable[3 * direction - floor, 9].Text = _house.FactorZ.ToString("0.00");
                    genTable[3 * direction - floor, 11].Text = _house.softGroundFactor.ToString("0.00");
                    genTable[3 * direction - floor, 13].Text = _house.shortFactor_gen[floor].ToString("0.00");
                    genTable[3 * direction - floor, 15].Text = _house.hybridFactor.ToString("0.00");

                    // Only filled rows switch their figure cells to Times, so rows for missing
                    // floors keep the grid font.
                    genTable[3 * direction - floor, 3].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 5].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 7].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 9].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 11].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 13].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 15].TextFont = new Font("Times", 9);
                    genTable[3 * direction - floor, 17].TextFont = new Font("Times", 9);
                }

            }



            //配置
            genTable.Anchor = new PointF(50, 96);
            for (int i = 0; i < genTable.RowSize; i++)
            {
                // Every row is 50 high, and the header is then raised to 55.
                genTable.setRowHeight(i, 50);
            }

            genTable.setRowHeight(0, 55);
            // Columns 2, 4, up to 16 get 25, and columns 3, 5, up to 17 get 55. The lines below
            // then set columns 0 to 2 to 27, overriding column 2, so they must come after this
            // loop.
            for (int i = 0; i < 8; i++)
            {
                genTable.setColWidth(2 * i + 2, 25);
                genTable.setColWidth(2 * i + 3, 55);
            }

            genTable.setColWidth(0, 27);
            genTable.setColWidth(1, 27);
            genTable.setColWidth(2, 27);

            // These merges join the header's first three cells and stretch each direction label
            // over six rows. Each region label is then merged over its three floor rows.
            genTable.unionCells(0, 0, 0, 2);
            genTable.unionCells(1, 0, 6, 0);
            genTable.unionCells(7, 0, 12, 0);

            genTable.unionCells(1, 1, 3, 1);
            genTable.unionCells(4, 1, 6, 1);
            genTable.unionCells(7, 1, 9, 1);
            genTable.unionCells(10, 1, 12, 1);

            // Floor indexes from Stories up to 2 do not exist in the house, so every cell from
            // column 2 in their rows is hatched. With 2 stories, rows 1, 4, 7 and 10 are hatched.
            for (int floor = _house.Stories; floor < 3; floor++)
            {
                for (int direction = 1; direction <= 4; direction++)
                {
                    for (int col = 2; col < genTable.ColSize; col++)
                    {
                        // Color.Empty as the hatch background leaves the space between the hatch
                        // lines unpainted.
                        genTable[3 * direction - floor, col].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
                            Color.Black,
                            Color.Empty);
                    }
                }
            }

            // For a mixed structure, the first-floor rows 3, 6, 9 and 12, left without figures
            // above, are hatched the same way.
            if (_house.isHybrid)
            {
                for (int col = 2; col < genTable.ColSize; col++)
                {
                    genTable[3, col].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
                        Color.Black,
                        Color.Empty);
                    genTable[6, col].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
                        Color.Black,
                        Color.Empty);
                    genTable[9, col].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
                        Color.Black,
                        Color.Empty);
                    genTable[12, col].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal,
                        Color.Black,
                        Color.Empty);

                }
            }

            genTable.draw(ev.Graphics, zoom, 0f, 0f);
        }



    }
}
