/*
 * Draws printed pages for the seismic required-strength section and for the wall and pillar
 * strength and stiffness lists. Each method paints one page onto the PrintPageEventArgs graphics
 * using TextFormater.Table grids whose cells are filled from _house values. print_sen41 lays out
 * three fixed-size tables: vibration characteristics, Ai distribution and required strength per
 * story. The wall and pillar methods paginate. Each call prints at most 30 items of one story and
 * advances a per-story current-index counter held on the class, so the next call for that story
 * continues where the last page stopped. Only the page that reaches the end of a list gets a total
 * row, and a counter must be zero before a story's first page, because that is how the first-page
 * heading is chosen.
 */
using System;
using System.Drawing;
using Geometry;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Collections;
using TextFormater;
using Cad;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        /// <summary>
        /// Prints one fixed page: headings (4) to (6) and three tables, all positioned by absolute
        /// page coordinates, with no paging state involved.
        /// </summary>
        void print_sen41(object sender, PrintPageEventArgs ev)
        {
            float factor = 1.0f;
            ev.Graphics.DrawString("5.必要耐力の算定(建築基準法施行令に準じて求める方法)", new Font("MS ゴシック", 10f), System.Drawing.Brushes.Black, 50f, 28f);
            ev.Graphics.DrawString("(4)振動特性係数", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 48f);
            ev.Graphics.DrawString("(5)Ai分布の算定", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 420f, 48f);
            ev.Graphics.DrawString("(6)必要耐力の算定", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 190f);

            // For a hybrid house the required-strength table starts at story index 1, so the 1階
            // row stays empty and is hatched later. The first two tables still list every story.
            int storyStart = 0;
            if (_house.isHybrid) storyStart = 1;

            // Four rows by six columns: a header row, then 3階, 2階 and 1階 in rows 1 to 3, filled
            // bottom-up from the story index.
            TextFormater.Table t1 = new TextFormater.Table(4, 6);
            t1.setFont(new Font("MS ゴシック", 8f));
            t1.setAlignment(StringAlignment.Center);
            t1.setLineAlignment(StringAlignment.Center);
            t1.DefaultPen = System.Drawing.Pens.Black;
            t1[0, 0].Text = "階";
            t1[1, 0].Text = "3階";
            t1[2, 0].Text = "2階";
            t1[3, 0].Text = "1階";
            t1[0, 1].Text = "階高\r\n(m)";
            t1[0, 2].Text = "建物高さ\r\n(m)";
            t1[0, 3].Text = "一次周期\r\n(s)";
            t1[0, 4].Text = "地盤種別";
            t1[0, 5].Text = "振動特性係数Rt";

            // Story index i goes to row 3 - i, so index 0 (1階) lands in the bottom row 3 and index
            // 2 (3階) in row 1.
            for (int i = 0; i < _house.Stories; i++)
            {
                t1[3 - i, 1].Text = _house.storyHeight[i].ToString("0.00");
            }
            // Building height is the mean of maxHeight and eavesHeight, so 9.0 and 7.0 give 8.00.
            // These values are written only into row 1 because rows 1 to 3 of these columns are
            // merged below.
            t1[1, 2].Text = ((_house.maxHeight + _house.eavesHeight) / 2.0).ToString("0.00");
            t1[1, 3].Text = _house.firstPeriod.ToString("0.00");
            t1[1, 4].Text = _house.classOfSoil.ToString() + "種";
            t1[1, 5].Text = _house.Rt.ToString("0.00");

            // Columns 2 to 5 hold single building-wide values, so each is merged from row 1 to row
            // 3 into one tall cell. Only the story-height column keeps a separate cell per floor.
            t1.unionCells(1, 2, 3, 2);
            t1.unionCells(1, 3, 3, 3);
            t1.unionCells(1, 4, 3, 4);
            t1.unionCells(1, 5, 3, 5);

            // The header row is 40 high for its two-line labels. The floor rows are 20 high.
            t1.setRowHeight(0, 40);
            for (int i = 1; i < t1.RowSize; i++)
                t1.setRowHeight(i, 20);
            for (int i = 0; i < t1.ColSize; i++)
                t1.setColWidth(i, 60);
            t1.Anchor = new PointF(50.0f, 65.0f);

            // Data cells are switched to Times after the table-wide Japanese font was set. Header
            // row 0 and the floor labels in column 0 keep the Japanese font.
            for (int r = 1; r <= 3; r++)
            {
                for (int c = 1; c <= 5; c++)
                {
                    t1[r, c].TextFont = new Font("Times", 8);
                }
            }

            t1.draw(ev.Graphics, factor, 0, 0);

            // Five rows by four columns. Row 0 carries the group title, row 1 the column names,
            // and rows 2 to 4 hold 3階, 2階 and 1階.
            TextFormater.Table t2 = new TextFormater.Table(5, 4);
            t2.setFont(new Font("MS ゴシック", 8f));
            t2.setAlignment(StringAlignment.Center);
            t2.setLineAlignment(StringAlignment.Center);
            t2.DefaultPen = System.Drawing.Pens.Black;
            t2[0, 0].Text = "階";
            t2[2, 0].Text = "3階";
            t2[3, 0].Text = "2階";
            t2[4, 0].Text = "1階";
            t2[0, 1].Text = "Ai分布の算定";
            t2[1, 1].Text = "支持重量\r\n(kN)";
            t2[1, 2].Text = "αi";
            t2[1, 3].Text = "Ai";
            // Index i maps to row 4 - i, so 1階 sits in the bottom row 4, under the two header
            // rows.
            for (int i = 0; i < _house.Stories; i++)
            {
                t2[4 - i, 1].Text = _house.Wi_sen[i].ToString("0.00");
                t2[4 - i, 2].Text = _house.alpha_sen[i].ToString("0.00");
                t2[4 - i, 3].Text = _house.Ai_sen[i].ToString("0.00");
            }
            // "階" spans both header rows, and "Ai分布の算定" spans columns 1 to 3 of row 0 above the
            // three sub-headers.
            t2.unionCells(0, 0, 1, 0);
            t2.unionCells(0, 1, 0, 3);

            // Every row is set to 20 first, then row 1 is raised to 40. Swapping the order would
            // overwrite the 40 with 20.
            for (int i = 0; i < t2.RowSize; i++)
                t2.setRowHeight(i, 20);
            t2.setRowHeight(1, 40);
            for (int i = 0; i < t2.ColSize; i++)
                t2.setColWidth(i, 80);
            t2.Anchor = new PointF(420.0f, 65.0f);
            for (int r = 2; r <= 4; r++)
            {
                for (int c = 1; c <= 3; c++)
                {
                    t2[r, c].TextFont = new Font("Times", 8);
                }
            }

            t2.draw(ev.Graphics, factor, 0, 0);

            // Five rows by ten columns. Rows 1 to 4 are labelled 4階 to 1階, so row 4 - i matches
            // story index i the same way as in the other tables.
            TextFormater.Table t3 = new TextFormater.Table(5, 10);
            t3.setFont(new Font("MS ゴシック", 8f));
            t3.setAlignment(StringAlignment.Center);
            t3.setLineAlignment(StringAlignment.Center);
            t3.DefaultPen = System.Drawing.Pens.Black;
            t3[0, 0].Text = "階";
            t3[1, 0].Text = "4階";
            t3[2, 0].Text = "3階";
            t3[3, 0].Text = "2階";
            t3[4, 0].Text = "1階";
            t3[0, 1].Text = "地域係数Z";
            t3[0, 2].Text = "振動特性係数Rt";
            t3[0, 3].Text = "Ai";
            t3[0, 4].Text = "支持重量Wi\r\n(kN)";
            t3[0, 5].Text = "層せん断力係数Ci";
            t3[0, 6].Text = "軟弱地盤割増";
            t3[0, 7].Text = "地震力Pi\r\n(kN)";
            t3[0, 8].Text = "混構造\r\n割増";
            t3[0, 9].Text = "必要耐力Qr\r\n(kN)";
            // Starting at storyStart leaves the 1階 row blank for hybrid houses. Factors common to
            // the whole building (Z, Rt, soft ground, hybrid) are repeated on every printed row.
            for (int i = storyStart; i < _house.Stories; i++)
            {
                t3[4 - i, 1].Text = _house.FactorZ.ToString("0.00");
                t3[4 - i, 2].Text = _house.Rt.ToString("0.00");
                t3[4 - i, 3].Text = _house.Ai_sen[i].ToString("0.00");
                t3[4 - i, 4].Text = _house.Wi_sen[i].ToString("0.00");
                t3[4 - i, 5].Text = _house.Ci_sen[i].ToString("0.00");
                t3[4 - i, 6].Text = _house.softGroundFactor.ToString("0.00");
                t3[4 - i, 7].Text = _house.Pi_sen[i].ToString("0.00");
                t3[4 - i, 8].Text = _house.hybridFactor.ToString("0.00");
                // Cuts the required strength down to two decimals instead of rounding it.
                // Math.Round gives two places, and if that went up, 0.01 is taken off. For
                // example, 12.346 rounds to 12.35, which exceeds 12.346, so 12.34 is printed.
                // 12.344 rounds to 12.34 and is kept.
                double round = System.Math.Round(_house.Qr_sen[i], 2);
                if (round > _house.Qr_sen[i])
                {
                    round = round - 0.01;
                }
                
                t3[4 - i, 9].Text = round.ToString("0.00");
            }
            // All rows are set to 20, then header row 0 is raised to 70 for the long column
            // labels.
            for (int i = 0; i < t3.RowSize; i++)
                t3.setRowHeight(i, 20);
            t3.setRowHeight(0, 70);
            for (int i = 0; i < t3.ColSize; i++)
                t3.setColWidth(i, 65);
            t3.Anchor = new PointF(50.0f, 210.0f);

            // Times is applied to rows 1 to 4, columns 1 to 8. Column 9 (Qr) keeps the table-wide
            // font.
            for (int r = 1; r <= 4; r++)
            {
                for (int c = 1; c <= 8; c++)
                {
                    t3[r, c].TextFont = new Font("Times", 8);
                }
            }

            // For hybrid houses every cell of the 1階 row gets a backward-diagonal hatch, marking
            // the row that storyStart left unfilled.
            if (_house.isHybrid)
            {
                for (int i = 0; i < t3.ColSize; i++)
                    t3[4, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
            }

            t3.draw(ev.Graphics, factor, 0, 0);

        }

        /// <summary>
        /// Prints one page of the X-direction wall list for a 0-based story, shown as story + 1.
        /// Call it again for the same story until the counter reaches the wall count, to get the
        /// continuation pages.
        /// </summary>
        void print_sen5x(object sender, PrintPageEventArgs ev,int story)
        {
            float factor = 1.0f;

            string no = (story + 1).ToString();
            ArrayList wallList;
            //タイプをよんで，どちらを呼ぶか

            if (_house.JudgeMethod == 0)
            {
                wallList = _house._xSolidWalls[story];
            }
            else
            {
                wallList = _house._xSolidWalls[story];
            }
            {
                // RestNumber is the count of walls not yet printed for this story.
                // _xWallNumber_sen holds the total and _xWallCurrentNumber_sen the index of the
                // next wall, both per story.
                int RestNumber = _xWallNumber_sen[story] - _xWallCurrentNumber_sen[story];

                int rows = 0;
                bool isFirst = false;
                bool isEnd = false;
                // A zero counter means nothing of this story has been printed yet, which selects
                // the first-page heading.
                if (_xWallCurrentNumber_sen[story] == 0)
                    isFirst = true;
                else
                    isFirst = false;

                // With 30 or fewer walls left, this is the last page: header, remaining rows and a
                // total row. Otherwise this page takes 30 walls and has no total row. For example,
                // with 45 walls the first call builds 31 rows and leaves the counter at 30. The
                // second call sees 15, builds 17 rows and puts the total in row 16.
                if (RestNumber <= 30)
                {
                    isEnd = true;
                    rows = RestNumber + 2;
                }
                else
                {
                    RestNumber = 30;
                    isEnd = false;
                    rows = RestNumber + 1;
                }
                // The section title appears only on the first page of story index 0. Every page
                // gets the story heading, and continuation pages add "つづき".
                if (isFirst)
                {
                    if (story == 0)
                    {
                        ev.Graphics.DrawString("6-1.壁配置と壁による耐力・剛性", new Font("MS ゴシック", 10f), System.Drawing.Brushes.Black, 60f, 30f);
                    }
                    ev.Graphics.DrawString("【" + no + "階-X】", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);

                }
                else
                {
                    ev.Graphics.DrawString("【" + no + "階-X つづき】", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);
                }
                // The table's row count is the same value as rows, so loops bounded by rows - 1
                // reach the last row, which is the total row on a final page.
                TextFormater.Table t1;
                if (isEnd)
                {
                    t1 = new TextFormater.Table(RestNumber + 2, 18);
                }
                else
                {
                    t1 = new TextFormater.Table(RestNumber + 1, 18);
                }
                t1.setFont(new Font("MS ゴシック", 6f));
                t1.setAlignment(StringAlignment.Center);
                t1.setLineAlignment(StringAlignment.Center);
                t1.DefaultPen = System.Drawing.Pens.Black;
                t1[0, 0].Text = "Y座標\r\n(P)";
                t1[0, 1].Text = "壁長さ\r\n(P)";
                t1[0, 2].Text = "柱1";
                t1[0, 3].Text = "柱2";
                t1[0, 4].Text = "壁の構成";
                t1[0, 5].Text = "壁要素耐力\r\n(kN/m)";
                t1[0, 6].Text = "壁要素剛性\r\n(kN/rad./m)";
                t1[0, 7].Text = "壁基準耐力\r\n(kN/m)";
                t1[0, 8].Text = "壁基準剛性\r\n(kN/rad./m)";
                t1[0, 9].Text = "Y座標\r\n(m)";
                t1[0, 10].Text = "壁長\r\n(m)";
                t1[0, 11].Text = "開口係数";
                t1[0, 12].Text = "有効長さ\r\n(m)";
                t1[0, 13].Text = "修正耐力\r\n(kN/m)";
                t1[0, 14].Text = "接合部係数";
                t1[0, 15].Text = "劣化係数";
                t1[0, 16].Text = "耐力\r\n(kN)";
                t1[0, 17].Text = "剛性\r\n(kN/rad.)";
                // The total label goes in the last row, which is merged across columns 0 to 15
                // below. The two totals therefore sit in columns 16 and 17.
                if (isEnd)
                {
                    t1[RestNumber + 1, 0].Text = "合計";
                }

                for (int i = 0; i < RestNumber; i++)
                {

                    // Indexes by the running counter rather than i, so the wall taken continues
                    // from the previous page. The counter is incremented at the end of each
                    // iteration. Each list element must be a NullWall, or the cast throws.
                    NullWall w = (NullWall)wallList[_xWallCurrentNumber_sen[story]];

                    // Dividing the start coordinate by Module gives grid units (P). Dividing by
                    // 1000 in column 9 gives metres, so coordinates are held in millimetres.
                    t1[i + 1, 0].Text = (w.position1().y / _house.Module).ToString("0.00");
                    t1[i + 1, 1].Text = (w.norm() / _house.Module).ToString("0.00");
                    t1[i + 1, 2].Text = w.SPillar.sign;
                    t1[i + 1, 3].Text = w.EPillar.sign;
                    t1[i + 1, 4].Text = w.SpecString();
                    t1[i + 1, 5].Text = w.SpecCString();
                    t1[i + 1, 6].Text = w.SpecSString();
                    t1[i + 1, 7].Text = w.Pw0().ToString("0.00");
                    t1[i + 1, 8].Text = w.Sw0().ToString("0");
                    t1[i + 1, 9].Text = (w.position1().y / 1000).ToString("0.00");
                    t1[i + 1, 10].Text = (w.norm() / 1000).ToString("0.00");
                    t1[i + 1, 11].Text = w.Ko().ToString("0.00");
                    // The effective length uses the absolute DX, so it prints as positive
                    // whichever way the wall runs.
                    t1[i + 1, 12].Text = Math.Abs(w.DX / 1000).ToString("0.00");
                    // Corrected strength is the opening factor times the base strength. Ko 0.80
                    // and Pw0 5.00 give 4.00.
                    t1[i + 1, 13].Text = (w.Ko() * w.Pw0()).ToString("0.00");
                    t1[i + 1, 14].Text = w.Cf_sen().ToString("0.00");
                    t1[i + 1, 15].Text = w.Cdw().ToString("0.00");
                    // The X page prints the x components of the Qww and Sww vectors. The Y page
                    // uses y.
                    t1[i + 1, 16].Text = w.Qww().x.ToString("0.00");
                    t1[i + 1, 17].Text = w.Sww().x.ToString("0.0");

                    _xWallCurrentNumber_sen[story]++;
                }
                if (isEnd)
                {
                    // The totals are read from _house.Qw_sen and Sw_sen rather than summed from
                    // the printed rows, so they cover the whole story across all pages.
                    t1[RestNumber + 1, 16].Text = _house.Qw_sen[story].x.ToString("0.00");
                    t1[RestNumber + 1, 17].Text = _house.Sw_sen[story].x.ToString("0.00");
                }

                // Rows 1 to rows - 1 cover the data rows and, on a final page, the total row.
                // Column 4 holds the wall composition text in a Mincho face, aligned left.
                for (int r = 1; r <= rows - 1; r++)
                {
                    for (int c = 0; c <= 17; c++)
                    {
                        t1[r, c].TextFont = new Font("Times", 6);
                    }
                    t1[r, 4].TextFont = new Font("ＭＳ Ｐ明朝", 6);
                    t1[r, 4].Alignment = StringAlignment.Near;
                }
                for (int c = 0; c < t1.ColSize; c++)
                {
                    t1.setColWidth(c, 30);
                }
                // Column 4 is widened after the uniform width of 30 is set. Reversing these two
                // steps would shrink it back.
                t1.setColWidth(4, 199.1f);
                if (isEnd)
                {
                    // Columns 0 to 15 of the total row become one cell holding "合計".
                    t1.unionCells(RestNumber + 1, 0, RestNumber + 1, 15);
                }
                t1.Anchor = new PointF(50.0f, 80.0f);
                // The header is 50 high, and every later row, including the total row, is 30 high.
                t1.setRowHeight(0, 50);
                for (int i = 1; i < t1.RowSize; i++)
                    t1.setRowHeight(i, 30);

                // A dashed pen is given to columns 5 and 6, the element strength and element
                // stiffness columns.
                Pen pen = new Pen(System.Drawing.Brushes.Black,1f);
                pen.DashStyle= System.Drawing.Drawing2D.DashStyle.Dash;
                t1.setColPen(pen, 5);
                t1.setColPen(pen, 6);
                t1.draw(ev.Graphics, factor, 0, 0);
            }
        }

        /// <summary>
        /// The Y-direction counterpart of print_sen5x. The paging rules and layout are the same,
        /// with the Y counters, the X coordinate, DY and the y vector components. No section title
        /// is printed here.
        /// </summary>
        void print_sen5y(object sender, PrintPageEventArgs ev, int story)
        {
            float factor = 1.0f;

            string no = (story + 1).ToString();
            ArrayList wallList = _house._ySolidWalls[story];
            {
                // Remaining Y walls for this story, from the _yWallNumber_sen total and the
                // _yWallCurrentNumber_sen cursor.
                int RestNumber = _yWallNumber_sen[story] - _yWallCurrentNumber_sen[story];

                int rows = 0;
                bool isFirst = false;
                bool isEnd = false;
                if (_yWallCurrentNumber_sen[story] == 0)
                    isFirst = true;
                else
                    isFirst = false;

                // The same 30-row page split as the X list: the last page gets a total row, while
                // earlier pages hold exactly 30 walls.
                if (RestNumber <= 30)
                {
                    isEnd = true;
                    rows = RestNumber + 2;
                }
                else
                {
                    RestNumber = 30;
                    isEnd = false;
                    rows = RestNumber + 1;
                }
                if (isFirst)
                {
                    ev.Graphics.DrawString("【" + no + "階-Y】", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);
                }
                else
                {
                    ev.Graphics.DrawString("【" + no + "階-Y つづき】", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);
                }
                TextFormater.Table t1;
                if (isEnd)
                {
                    t1 = new TextFormater.Table(RestNumber + 2, 18);
                }
                else
                {
                    t1 = new TextFormater.Table(RestNumber + 1, 18);
                }
                t1.setFont(new Font("MS ゴシック", 6f));
                t1.setAlignment(StringAlignment.Center);
                t1.setLineAlignment(StringAlignment.Center);
                t1.DefaultPen = System.Drawing.Pens.Black;

                t1[0, 0].Text = "X座標\r\n(P)";
                t1[0, 1].Text = "壁長さ\r\n(P)";
                t1[0, 2].Text = "柱1";
                t1[0, 3].Text = "柱2";
                t1[0, 4].Text = "壁の構成";
                t1[0, 5].Text = "壁要素耐力\r\n(kN/m)";
                t1[0, 6].Text = "壁要素剛性\r\n(kN/rad./m)";
                t1[0, 7].Text = "壁基準耐力\r\n(kN/m)";
                t1[0, 8].Text = "壁基準剛性\r\n(kN/rad./m)";
                t1[0, 9].Text = "X座標\r\n(m)";
                t1[0, 10].Text = "壁長\r\n(m)";
                t1[0, 11].Text = "開口係数";
                t1[0, 12].Text = "有効長さ\r\n(m)";
                t1[0, 13].Text = "修正耐力\r\n(kN/m)";
                t1[0, 14].Text = "接合部係数";
                t1[0, 15].Text = "劣化係数";
                t1[0, 16].Text = "耐力\r\n(kN)";
                t1[0, 17].Text = "剛性\r\n(kN/rad.)";
                if (isEnd)
                {
                    t1[RestNumber + 1, 0].Text = "合計";
                }
                for (int i = 0; i < RestNumber; i++)
                {

                    // Continues from the stored cursor, which advances once per printed wall at
                    // the end of the loop body.
                    NullWall w = (NullWall)wallList[_yWallCurrentNumber_sen[story]];

                    // Y walls are located by their x coordinate, shown in grid units (P) and, in
                    // column 9, in metres.
                    t1[i + 1, 0].Text = (w.position1().x / _house.Module).ToString("0.00");
                    t1[i + 1, 1].Text = (w.norm() / _house.Module).ToString("0.00");
                    t1[i + 1, 2].Text = w.SPillar.sign;
                    t1[i + 1, 3].Text = w.EPillar.sign;
                    t1[i + 1, 4].Text = w.SpecString();
                    t1[i + 1, 5].Text = w.SpecCString();
                    t1[i + 1, 6].Text = w.SpecSString();
                    t1[i + 1, 7].Text = w.Pw0().ToString("0.00");
                    t1[i + 1, 8].Text = w.Sw0().ToString("0");
                    t1[i + 1, 9].Text = (w.position1().x / 1000).ToString("0.00");
                    t1[i + 1, 10].Text = (w.norm() / 1000).ToString("0.00");
                    t1[i + 1, 11].Text = w.Ko().ToString("0.00");
                    // The effective length is the absolute DY, converted to metres.
                    t1[i + 1, 12].Text = Math.Abs(w.DY / 1000).ToString("0.00");
                    t1[i + 1, 13].Text = (w.Ko() * w.Pw0()).ToString("0.00");
                    t1[i + 1, 14].Text = w.Cf_sen().ToString("0.00");
                    t1[i + 1, 15].Text = w.Cdw().ToString("0.00");
                    // The y components of the wall strength and stiffness vectors are used here.
                    t1[i + 1, 16].Text = w.Qww().y.ToString("0.00");
                    t1[i + 1, 17].Text = w.Sww().y.ToString("0.0");

                    _yWallCurrentNumber_sen[story]++;
                }
                if (isEnd)
                {
                    // The totals come from the y components of the story's Qw_sen and Sw_sen.
                    t1[RestNumber + 1, 16].Text = _house.Qw_sen[story].y.ToString("0.00");
                    t1[RestNumber + 1, 17].Text = _house.Sw_sen[story].y.ToString("0.00");
                }


                for (int r = 1; r <= rows - 1; r++)
                {
                    for (int c = 0; c <= 17; c++)
                    {
                        t1[r, c].TextFont = new Font("Times", 6);
                    }
                    t1[r, 4].TextFont = new Font("ＭＳ Ｐ明朝", 6);
                    t1[r, 4].Alignment = StringAlignment.Near;
                }
                for (int c = 0; c < t1.ColSize; c++)
                {
                    t1.setColWidth(c, 30);
                }
                t1.setColWidth(4, 199.1f);
                if (isEnd)
                {
                    t1.unionCells(RestNumber + 1, 0, RestNumber + 1, 15);
                }
                t1.Anchor = new PointF(50.0f, 80.0f);
                t1.setRowHeight(0, 50);
                for (int i = 1; i < t1.RowSize; i++)
                    t1.setRowHeight(i, 30);

                // Columns 5 and 6 are dashed, as on the X page.
                Pen pen = new Pen(System.Drawing.Brushes.Black, 1f);
    
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                t1.setColPen(pen, 5);
                t1.setColPen(pen, 6);
                t1.draw(ev.Graphics, factor, 0, 0);
            }
        }
        /// <summary>
        /// Prints one page of X-direction pillars for a story from _house._xNullPillars_sen. It
        /// pages by _xPillarCurrentNumber_sen, with the remaining count taken from the list's
        /// Count.
        /// </summary>
        void print_sen5x2(object sender, PrintPageEventArgs ev, int story)
        {
            float factor = 1.0f;

            string no = (story + 1).ToString();

            int RestNumber = _house._xNullPillars_sen[story].Count - _xPillarCurrentNumber_sen[story];
            
            int rows = 0;
            bool isFirst = false;
            bool isEnd = false;
            if (_xPillarCurrentNumber_sen[story] == 0)
                isFirst = true;
            else
                isFirst = false;

            // There are two header rows, so a final page needs RestNumber + 3 rows and a full page
            // 32. For example, 10 remaining pillars give 13 rows, with the total in row 12.
            if (RestNumber <= 30)
            {
                isEnd = true;
                rows = RestNumber + 3;
            }
            else
            {
                RestNumber = 30;
                isEnd = false;
                rows = RestNumber + 2;
            }

            // The section title is printed only on the first page of story index 0.
            if (story == 0)
            {
                if (isFirst)
                {
                    ev.Graphics.DrawString("6-2.柱配置と柱による耐力・剛性", new Font("MS ゴシック", 10f), System.Drawing.Brushes.Black, 60f, 30f);
                }
            }

            if (isFirst)
            {
                ev.Graphics.DrawString("【" + no + "階-X】", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);
            }
            else
            {
                ev.Graphics.DrawString("【" + no + "階-X】続き", new Font("MS ゴシック", 9f), System.Drawing.Brushes.Black, 50f, 63f);
            }

            // Unlike the wall pages, the table is sized straight from rows.
            TextFormater.Table t1 = new TextFormater.Table(rows, 18);
            t1.setFont(new Font("MS ゴシック", 6f));
            t1.setAlignment(StringAlignment.Center);
            t1.setLineAlignment(StringAlignment.Center);
            t1.DefaultPen = System.Drawing.Pens.Black;

            t1[0, 0].Text = "Y座標\r\n(P)";
            t1[0, 1].Text = "柱番号";
            t1[0, 2].Text = "柱の小径\r\n(mm)";
            t1[0, 3].Text = "左側";
            t1[1, 3].Text = "垂壁の構成";
            t1[1, 4].Text = "垂壁要素耐力\r\n(kN/m)";
            t1[1, 5].Text = "垂壁基準耐力\r\n(kN/m)";
            t1[0, 6].Text = "右側";
            t1[1, 6].Text = "垂壁の構成";
            t1[1, 7].Text = "垂壁要素耐力\r\n(kN/m)";
            t1[1, 8].Text = "垂壁基準耐力\r\n(kN/m)";
            t1[0, 9].Text = "垂壁基準耐力\r\n(kN/m)";
            t1[0, 10].Text = "負担幅\r\n(m)";
            t1[0, 11].Text = "Y座標\r\n(m)";
            t1[0, 12].Text = "垂壁付独立柱基準耐力\r\n(kN/m)";
            t1[0, 13].Text = "垂壁付独立柱基準剛性\r\n(kN/rad./m)";
            t1[0, 14].Text = "曲げ破壊性";
            t1[0, 15].Text = "柱劣化低減";
            t1[0, 16].Text = "垂壁付独立柱耐力\r\n(kN)";
            t1[0, 17].Text = "垂壁付独立柱剛性\r\n(kN/rad.)";
            if (isEnd)
            {
                // The total row index is RestNumber + 2, the last row of a final page.
                t1[RestNumber + 2, 0].Text = "合計";
            }
            // r counts the rows placed on this page and stays equal to i. Data starts at row 2,
            // below the two header rows.
            int r = 0;
            ArrayList pillarList = _house._xNullPillars_sen[story];
            for (int i = 0; i < RestNumber; i++)
            {
                // Each NullPillar supplies the pillar glyph, optional left and right hanging
                // walls, and the computed strength and stiffness values.
                NullPillar n = (NullPillar)pillarList[_xPillarCurrentNumber_sen[story]];
                PillarGlyph p = n.Pillar;
                t1[r + 2, 0].Text = (p.Position.y / _house.Module).ToString("0.00");
                t1[r + 2, 1].Text = p.sign;
                t1[r + 2, 2].Text = p.Diameter.ToString("0.00");
                
                // A side's cells are filled only when that hanging wall exists, so a missing side
                // prints blank.
                if (n.LeftWall != null)
                {
                    t1[i + 2, 3].Text = n.LeftWall.SpecString();
                    t1[i + 2, 4].Text = n.LeftWall.SpecCString();
                    t1[i + 2, 5].Text = n.LeftWall.Pw0().ToString("0.00");
                }
                if (n.RightWall != null)
                {
                    t1[i + 2, 6].Text = n.RightWall.SpecString();
                    t1[i + 2, 7].Text = n.RightWall.SpecCString();
                    t1[i + 2, 8].Text = n.RightWall.Pw0().ToString("0.00");
                }
                // The X page uses x components. Le_sen is converted from millimetres to metres,
                // and the coordinate is shown in both P and m.
                t1[i + 2, 9].Text = n.Se_sen.x.ToString("0.00");
                t1[i + 2, 10].Text = (n.Le_sen.x / 1000).ToString("0.00");
                t1[i + 2, 11].Text = (p.Position.y / 1000).ToString("0.00");
                t1[i + 2, 12].Text = n.Strength_sen.x.ToString("0.00");
                t1[i + 2, 13].Text = n.Rigidity_sen.x.ToString("0.0");
                // A "○" marks break_sen. The cell is left empty otherwise.
                if (n.break_sen)
                {
                    t1[i + 2, 14].Text = "○";
                }
                t1[i + 2, 15].Text = n.Cdc.ToString("0.00");
                t1[i + 2, 16].Text = n.ModifiedStrength_sen.x.ToString("0.00");
                t1[i + 2, 17].Text = n.ModifiedRigidity_sen.x.ToString("0.0");

                r++;
                _xPillarCurrentNumber_sen[story]++;
            }
            // The totals come from _house.Qc_sen and Sc_sen for the whole story.
            if (isEnd)
            {
                t1[RestNumber + 2, 16].Text = _house.Qc_sen[story].x.ToString("0.00");
                t1[RestNumber + 2, 17].Text = _house.Sc_sen[story].x.ToString("0.00");
            }

            
            // Data and total rows use Times. Columns 3 and 6 hold composition text in a 5-point
            // Mincho face, aligned left.
            for (int i = 2; i <= rows - 1; i++)
            {
                for (int j = 0; j <= 17; j++)
                {
                    t1[i, j].TextFont = new Font("Times", 6);
                }
                t1[i, 3].TextFont = new Font("ＭＳ Ｐ明朝", 5);
                t1[i, 3].Alignment = StringAlignment.Near;
                t1[i, 6].TextFont = new Font("ＭＳ Ｐ明朝", 5);
                t1[i, 6].Alignment = StringAlignment.Near;

            }
            // Columns 0 to 2 and 9 to 17 span both header rows. Columns 3 to 5 and 6 to 8 are
            // grouped under "左側" and "右側" in row 0, with their sub-headers in row 1.
            for (int i = 0; i <= 2; i++)
            {
                t1.unionCells(0, i, 1, i);
            }
            for (int i = 9; i <= 17; i++)
            {
                t1.unionCells(0, i, 1, i);
            }
            t1.unionCells(0, 3, 0, 5);
            t1.unionCells(0, 6, 0, 8);
            // The total row is merged only across columns 0 to 13, so columns 14 and 15 stay as
            // separate empty cells beside the totals in 16 and 17.
            if (isEnd)
            {
                t1.unionCells(RestNumber + 2, 0, RestNumber + 2, 13);
            }

            t1.Anchor = new System.Drawing.PointF(50f, 80f);
            // Row 0 is a 15-high group header, row 1 is 65 high for the sub-headers, and the
            // remaining rows are 30.
            t1.setRowHeight(0, 15f);
            t1.setRowHeight(1, 65f);
            for (int i = 2; i < t1.RowSize; i++)
                t1.setRowHeight(i, 30f);
            for (int i = 0; i < t1.ColSize; i++)
                t1.setColWidth(i, 30f);
            // The left and right composition columns are widened to 110, and the break column is
            // narrowed to 20, after the uniform width of 30.
            t1.setColWidth(3, 110);
            t1.setColWidth(6, 110);
            t1.setColWidth(14, 20);

            // A dashed pen is given to columns 3 and 6, the composition column of each side group.
            Pen pen = new Pen(System.Drawing.Brushes.Black, 1f);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            t1.setColPen(pen, 3);
            t1.setColPen(pen, 6);
            t1.draw(ev.Graphics, factor, 0, 0);
        }
    }
}
