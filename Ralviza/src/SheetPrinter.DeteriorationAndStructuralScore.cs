/*
 * Two print-page handlers draw report tables at fixed positions onto the page Graphics using the
 * Table helper, and read every figure from the shared _house object. print_gen65 builds a 23-row
 * deterioration grid. Its existence and deterioration cells are shaded and scored from the
 * D_exist, D_deter and D_deter_after arrays, and a one-row table below it shows the reduction
 * factor D. print_gen7 builds a per-storey table of strengths, factors and scores from P, E, Pd
 * and Qr_gen, and hatches the rows of storeys that are not evaluated. Each handler sets cell text
 * and brushes, sizes rows and columns, merges cells and then calls draw at zoom 1. print_gen65
 * also writes to _house, creating D_deter when it is null.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Geometry;
using TextFormater;


namespace Ralviza
{
    public partial class SheetPrinter
    {
        //7.材料別・部材別　劣化度による低減係数用の表だけを作成するメソッド。
        private void print_gen65(object sender, PrintPageEventArgs ev)
        {
            float zoom = 1.0f;
            ev.Graphics.DrawString("7.劣化度による低減係数", new Font("MS ゴシック", 12), Brushes.Black, 50, 80);
            // The grid has 23 rows and 7 columns. Rows 0–1 are a two-level header, rows 2–21 hold
            // the inspected items and row 22 holds the totals. Columns 4 and 5 are the two age
            // columns for existence scores, and column 6 is the deterioration score.
            Table d6 = new Table(23, 7);
            // exist is the column that receives every existence score and the existence total. It
            // is column 4 for buildings under ten years and column 5 when Over10Years is set; the
            // other age column stays blank.
            int exist = 4;
            if (_house.Over10Years) { exist = 5; }
            d6.setFont(new Font("MS ゴシック", 8));
            d6.setAlignment(StringAlignment.Center);
            d6.setLineAlignment(StringAlignment.Center);
            d6.DefaultPen = Pens.Black;
            d6[0, 0].Text = "部位";
            d6[0, 2].Text = "材料・部材等";
            d6[0, 3].Text = "劣化事象";
            d6[0, 4].Text = "存在点数";
            d6[1, 4].Text = "築10年未満";
            d6[1, 5].Text = "築10年以上";
            d6[0, 6].Text = "劣化点数";
            d6[2, 0].Text = "屋根葺き材";
            d6[2, 2].Text = "金属板";
            d6[3, 2].Text = "瓦・スレート";
            d6[2, 3].Text = "変退色、さび、さび穴、ずれ、めくれがある";
            d6[3, 3].Text = "割れ、欠け、ずれ、欠落がある";
            d6[4, 0].Text = "樋";
            d6[4, 2].Text = "軒・呼び樋";
            d6[5, 2].Text = "縦樋";
            d6[4, 3].Text = "変退色、さび、割れ、ずれ、欠落がある";
            d6[5, 3].Text = "変退色、さび、割れ、ずれ、欠落がある";
            d6[5, 6].Text = "2";
            d6[6, 0].Text = "外壁仕上げ";
            d6[6, 2].Text = "木製板・合板";
            d6[7, 2].Text = "窯業系サイディング";
            d6[8, 2].Text = "金属サイディング";
            d6[9, 2].Text = "モルタル";
            d6[6, 3].Text = "水浸み痕、こけ、割れ、抜け節、ずれ、腐朽がある";
            d6[7, 3].Text = "こけ、割れ、ずれ、欠落、シール切れがある";
            d6[8, 3].Text = "変退色、さび、さび穴、ずれ、めくれ、目地空き、シール切れがある";
            d6[9, 3].Text = "こけ、0.3mm以上の亀裂、剥離がある";
            d6[10, 0].Text = "露出した躯体";
            d6[10, 3].Text = "水浸み痕、こけ、腐朽、蟻道、蟻害がある";
            d6[11, 0].Text = "バルコニー";
            d6[11, 1].Text = "手すり壁";
            d6[11, 2].Text = "木製板、合板";
            d6[12, 2].Text = "窯業系サイディング";
            d6[13, 2].Text = "金属サイディング";
            d6[14, 2].Text = "外壁との接合部";
            d6[15, 1].Text = "床排水";
            d6[11, 3].Text = "水浸み痕、こけ、割れ、抜け節、ずれ、腐朽がある";
            d6[12, 3].Text = "こけ、割れ、ずれ、欠落、シール切れがある";
            d6[13, 3].Text = "変退色、さび、さび穴、ずれ、めくれ、目地空き、シール切れがある";
            d6[14, 3].Text = "外壁面との接合部に亀裂、隙間、緩み、シール切れ・剥離がある";
            d6[15, 3].Text = "壁面を伝って流れている、または排水の仕組みがない";
            d6[16, 0].Text = "内壁";
            d6[16, 1].Text = "一般室";
            d6[16, 2].Text = "内壁、窓下";
            d6[17, 1].Text = "浴室";
            d6[17, 2].Text = "タイル壁";
            d6[18, 2].Text = "タイル以外";
            d6[16, 3].Text = "水浸み痕、はがれ、亀裂、カビがある";
            d6[17, 3].Text = "目地の亀裂、タイルの割れがある";
            d6[18, 3].Text = "水浸み痕、変色、亀裂、カビ、腐朽、蟻害がある";
            d6[19, 0].Text = "床";
            d6[19, 1].Text = "床面";
            d6[19, 2].Text = "一般室";
            d6[20, 2].Text = "廊下";
            d6[21, 1].Text = "床下";
            d6[19, 3].Text = "傾斜、過度の振動、床鳴りがある";
            d6[20, 3].Text = "傾斜、過度の振動、床鳴りがある";
            d6[21, 3].Text = "基礎の亀裂や床下部材に腐朽、蟻道、蟻害がある";
            d6[22, 0].Text = "合計";
            // Both totals come precomputed from _house and are formatted to two decimals. The
            // existence total lands in the same age column as the per-item scores.
            d6[22, exist].Text = _house.D_existPoint.ToString("0.00");
            d6[22, 6].Text = _house.D_deterioPoint.ToString("0.00");
            //行の高さを指定
            d6.setRowHeight(0, 35.0f);
            d6.setRowHeight(1, 35.0f);
            // Every row from 2 through the total row 22 is 20 high, so row r starts at y = 120 +
            // 35 + 35 + 20 × (r − 2). The strike-through coordinates further down depend on this.
            for (int i = 2; i < d6.RowSize; i++) { d6.setRowHeight(i, 20.00f); }
            //列の幅を指定
            d6.setColWidth(0, 20);
            d6.setColWidth(1, 70);
            d6.setColWidth(2, 100);
            // The widths add to 20 + 70 + 100 + 309 + 50 + 50 + 50 = 649, the same total as the dK
            // table below, so both tables share their left and right edges.
            d6.setColWidth(3, 309);
            d6.setColWidth(4, 50);
            d6.setColWidth(5, 50);
            d6.setColWidth(6, 50);

            // The anchor places the table 40 units below the title drawn at y 80.
            d6.Anchor = new PointF(50, 120);

            // Only the item rows 2–21 of the description column are left-aligned in the smaller
            // font; the header and total rows keep the centred default.
            for (int i = 2; i <= 21; i++)
            {
                d6[i, 3].Alignment = StringAlignment.Near;
                d6[i, 3].TextFont = new Font("ＭＳ Ｐ明朝", 7);
            }
            //存在点数及び劣化点数
            if (_house.D_deter == null) { _house.D_deter = new int[13]; }

            //屋根葺き材
            if (_house.D_exist[0])
            {
                // An item present in D_exist gets a grey cell in the chosen age column and its
                // fixed existence score. The thirteen indices 0–12 map to rows 2, 4, 5, 6, 10, 11,
                // 14, 15, 16, 17, 19, 20 and 21. Scores go into the top cell of a merged range, so
                // row 2 covers both roofing rows and row 6 covers all four wall rows.
                d6[2, exist].BackBrush = Brushes.Gray;
                d6[2, exist].Text = "2";
            }

            //樋
            if (_house.D_exist[1])
            {
                d6[4, exist].BackBrush = Brushes.Gray;
                d6[4, exist].Text = "2";
            }

            if (_house.D_exist[2])
            {
                d6[5, exist].BackBrush = Brushes.Gray;
                d6[5, exist].Text = "2";
            }

            //外壁仕上げ
            if (_house.D_exist[3])
            {
                d6[6, exist].BackBrush = Brushes.Gray;
                d6[6, exist].Text = "4";
            }

            //露出した躯体
            if (_house.D_exist[4])
            {
                d6[10, exist].BackBrush = Brushes.Gray;
                d6[10, exist].Text = "2";
            }

            //バルコニー
            if (_house.D_exist[5])
            {
                d6[11, exist].BackBrush = Brushes.Gray;
                d6[11, exist].Text = "1";
            }
            else
            {
                // When the balcony handrail is absent, the column-4 text is cleared. If the
                // under-ten-years column is in use, a diagonal is also drawn through that cell
                // directly on the page. Column 4 spans x 549–599 (50 + 20 + 70 + 100 + 309) and
                // merged rows 11–13 span y 370–430, which gives the endpoints (550,370)–(600,430).
                // Changing the anchor, widths or heights means recomputing these numbers.
                d6[11, 4].Text = "";
                if (exist == 4)
                {
                    // The pen is created and disposed locally for each strike-through.
                    Pen blackPen1 = new Pen(Color.Black);
                    ev.Graphics.DrawLine(blackPen1, 550, 370, 600, 430);
                    blackPen1.Dispose();
                }
            }

            if (_house.D_exist[6])
            {
                d6[14, exist].BackBrush = Brushes.Gray;
                d6[14, exist].Text = "1";
            }
            else
            {
                // The same strike-through is used for the balcony–wall joint row 14, which spans y
                // 430–450.
                d6[14, 4].Text = "";
                if (exist == 4)
                {
                    Pen blackPen1 = new Pen(Color.Black);
                    ev.Graphics.DrawLine(blackPen1, 550, 430, 600, 450);
                    blackPen1.Dispose();
                }
            }
            if (_house.D_exist[7])
            {
                d6[15, exist].BackBrush = Brushes.Gray;
                d6[15, exist].Text = "1";
            }
            else
            {
                // Row 15 (floor drainage) spans y 450–470.
                d6[15, 4].Text = "";
                if (exist == 4)
                {
                    Pen blackPen1 = new Pen(Color.Black);
                    ev.Graphics.DrawLine(blackPen1, 550, 450, 600, 470);
                    blackPen1.Dispose();
                }
            }

            //内壁

            if (_house.D_exist[8])
            {
                d6[16, exist].BackBrush = Brushes.Gray;
                d6[16, exist].Text = "2";
            }

            //浴室
            if (_house.D_exist[9])
            {
                d6[17, exist].BackBrush = Brushes.Gray;
                d6[17, exist].Text = "2";
            }

            if (_house.D_exist[10])
            {
                d6[19, exist].BackBrush = Brushes.Gray;
                d6[19, exist].Text = "2";
            }

            //床
            if (_house.D_exist[11])
            {
                d6[20, exist].BackBrush = Brushes.Gray;
                d6[20, exist].Text = "1";
            }
            else
            {
                // Row 20 (corridor floor) starts at 120 + 70 + 20 × 18 = 550, which gives the line
                // from 550 to 570.
                d6[20, 4].Text = "";
                if (exist == 4)
                {
                    Pen blackPen1 = new Pen(Color.Black);
                    ev.Graphics.DrawLine(blackPen1, 550, 550, 600, 570);
                    blackPen1.Dispose();
                }
            }
            if (_house.D_exist[12])
            {
                d6[21, exist].BackBrush = Brushes.Gray;
                d6[21, exist].Text = "2";
            }

            // Both branches write every deterioration cell for the thirteen items, so any earlier
            // text in column 6 is replaced. With reinforcemance set, an item scores only if it
            // exists, its D_deter entry is 2 and its D_deter_after entry is 1. The score shown
            // equals the item's existence score.
            if (_house.reinforcemance)
            {
                if (_house.D_exist[0] && _house.D_deter[0] == 2 && _house.D_deter_after[0] == 1)
                {
                    d6[2, 6].BackBrush = Brushes.Gray;
                    d6[2, 6].Text = "2";
                }
                else
                {
                    d6[2, 6].Text = "";
                }

                if (_house.D_exist[1] && _house.D_deter[1] == 2 && _house.D_deter_after[1] == 1)
                {
                    d6[4, 6].BackBrush = Brushes.Gray;
                    d6[4, 6].Text = "2";
                }
                else
                {
                    d6[4, 6].Text = "";
                }

                if (_house.D_exist[2] && _house.D_deter[2] == 2 && _house.D_deter_after[2] == 1)
                {
                    d6[5, 6].BackBrush = Brushes.Gray;
                    d6[5, 6].Text = "2";
                }
                else
                {
                    d6[5, 6].Text = "";
                }
                if (_house.D_exist[3] && _house.D_deter[3] == 2 && _house.D_deter_after[3] == 1)
                {
                    d6[6, 6].BackBrush = Brushes.Gray;
                    d6[6, 6].Text = "4";
                }
                else
                {
                    d6[6, 6].Text = "";
                }

                if (_house.D_exist[4] && _house.D_deter[4] == 2 && _house.D_deter_after[4] == 1)
                {
                    d6[10, 6].BackBrush = Brushes.Gray;
                    d6[10, 6].Text = "2";
                }
                else
                {
                    d6[10, 6].Text = "";
                }
                if (_house.D_exist[5] && _house.D_deter[5] == 2 && _house.D_deter_after[5] == 1)
                {
                    d6[11, 6].BackBrush = Brushes.Gray;
                    d6[11, 6].Text = "1";
                }
                else
                {
                    d6[11, 6].Text = "";
                }
                if (_house.D_exist[6] && _house.D_deter[6] == 2 && _house.D_deter_after[6] == 1)
                {
                    d6[14, 6].BackBrush = Brushes.Gray;
                    d6[14, 6].Text = "1";
                }
                else
                {
                    d6[14, 6].Text = "";
                }
                if (_house.D_exist[7] && _house.D_deter[7] == 2 && _house.D_deter_after[7] == 1)
                {
                    d6[15, 6].BackBrush = Brushes.Gray;
                    d6[15, 6].Text = "1";
                }
                else
                {
                    d6[15, 6].Text = "";
                }

                if (_house.D_exist[8] && _house.D_deter[8] == 2 && _house.D_deter_after[8] == 1)
                {
                    d6[16, 6].BackBrush = Brushes.Gray;
                    d6[16, 6].Text = "2";
                }
                else
                {
                    d6[16, 6].Text = "";
                }
                if (_house.D_exist[9] && _house.D_deter[9] == 2 && _house.D_deter_after[9] == 1)
                {
                    d6[17, 6].BackBrush = Brushes.Gray;
                    d6[17, 6].Text = "2";
                }
                else
                {
                    d6[17, 6].Text = "";
                }
                if (_house.D_exist[10] && _house.D_deter[10] == 2 && _house.D_deter_after[10] == 1)
                {
                    d6[19, 6].BackBrush = Brushes.Gray;
                    d6[19, 6].Text = "2";
                }
                else
                {
                    d6[19, 6].Text = "";
                }
                if (_house.D_exist[11] && _house.D_deter[11] == 2 && _house.D_deter_after[11] == 1)
                {
                    d6[20, 6].BackBrush = Brushes.Gray;
                    d6[20, 6].Text = "1";
                }
                else
                {
                    d6[20, 6].Text = "";
                }
                if (_house.D_exist[12] && _house.D_deter[12] == 2 && _house.D_deter_after[12] == 1)
                {
                    d6[21, 6].BackBrush = Brushes.Gray;
                    d6[21, 6].Text = "2";
                }
                else
                {
                    d6[21, 6].Text = "";
                }

            }
            else
            {
                // Without reinforcemance, an item scores when it exists and its D_deter entry is
                // 2; D_deter_after is not read in this branch.
                if (_house.D_exist[0] && _house.D_deter[0] == 2)
                {
                    d6[2, 6].BackBrush = Brushes.Gray;
                    d6[2, 6].Text = "2";
                }
                else
                {
                    d6[2, 6].Text = "";
                }

                if (_house.D_exist[1] && _house.D_deter[1] == 2)
                {
                    d6[4, 6].BackBrush = Brushes.Gray;
                    d6[4, 6].Text = "2";
                }
                else
                {
                    d6[4, 6].Text = "";
                }

                if (_house.D_exist[2] && _house.D_deter[2] == 2)
                {
                    d6[5, 6].BackBrush = Brushes.Gray;
                    d6[5, 6].Text = "2";
                }
                else
                {
                    d6[5, 6].Text = "";
                }
                if (_house.D_exist[3] && _house.D_deter[3] == 2)
                {
                    d6[6, 6].BackBrush = Brushes.Gray;
                    d6[6, 6].Text = "4";
                }
                else
                {
                    d6[6, 6].Text = "";
                }

                if (_house.D_exist[4] && _house.D_deter[4] == 2)
                {
                    d6[10, 6].BackBrush = Brushes.Gray;
                    d6[10, 6].Text = "2";
                }
                else
                {
                    d6[10, 6].Text = "";
                }
                if (_house.D_exist[5] && _house.D_deter[5] == 2)
                {
                    d6[11, 6].BackBrush = Brushes.Gray;
                    d6[11, 6].Text = "1";
                }
                else
                {
                    d6[11, 6].Text = "";
                }
                if (_house.D_exist[6] && _house.D_deter[6] == 2)
                {
                    d6[14, 6].BackBrush = Brushes.Gray;
                    d6[14, 6].Text = "1";
                }
                else
                {
                    d6[14, 6].Text = "";
                }
                if (_house.D_exist[7] && _house.D_deter[7] == 2)
                {
                    d6[15, 6].BackBrush = Brushes.Gray;
                    d6[15, 6].Text = "1";
                }
                else
                {
                    d6[15, 6].Text = "";
                }

                if (_house.D_exist[8] && _house.D_deter[8] == 2)
                {
                    d6[16, 6].BackBrush = Brushes.Gray;
                    d6[16, 6].Text = "2";
                }
                else
                {
                    d6[16, 6].Text = "";
                }
                if (_house.D_exist[9] && _house.D_deter[9] == 2)
                {
                    d6[17, 6].BackBrush = Brushes.Gray;
                    d6[17, 6].Text = "2";
                }
                else
                {
                    d6[17, 6].Text = "";
                }
                if (_house.D_exist[10] && _house.D_deter[10] == 2)
                {
                    d6[19, 6].BackBrush = Brushes.Gray;
                    d6[19, 6].Text = "2";
                }
                else
                {
                    d6[19, 6].Text = "";
                }
                if (_house.D_exist[11] && _house.D_deter[11] == 2)
                {
                    d6[20, 6].BackBrush = Brushes.Gray;
                    d6[20, 6].Text = "1";
                }
                else
                {
                    d6[20, 6].Text = "";
                }
                if (_house.D_exist[12] && _house.D_deter[12] == 2)
                {
                    d6[21, 6].BackBrush = Brushes.Gray;
                    d6[21, 6].Text = "2";
                }
                else
                {
                    d6[21, 6].Text = "";
                }

            }

            //枠線を結合
            d6.unionCells(0, 0, 1, 1);
            d6.unionCells(0, 2, 1, 2);
            d6.unionCells(0, 3, 1, 3);
            // The existence header spans both age columns in row 0, while row 1 keeps them
            // separate.
            d6.unionCells(0, 4, 0, 5);
            d6.unionCells(0, 6, 1, 6);
            d6.unionCells(2, 0, 3, 1);
            d6.unionCells(2, 4, 3, 4);
            d6.unionCells(2, 5, 3, 5);
            d6.unionCells(2, 6, 3, 6);
            d6.unionCells(4, 0, 5, 1);
            d6.unionCells(6, 0, 9, 1);
            d6.unionCells(6, 4, 9, 4);
            d6.unionCells(6, 5, 9, 5);
            d6.unionCells(6, 6, 9, 6);
            // The exposed structure row 10 has no sub-part or material, so columns 0–2 are merged
            // into one label cell.
            d6.unionCells(10, 0, 10, 2);
            d6.unionCells(11, 0, 15, 0);
            d6.unionCells(11, 1, 14, 1);
            d6.unionCells(15, 1, 15, 2);
            d6.unionCells(11, 4, 13, 4);
            d6.unionCells(11, 5, 13, 5);
            d6.unionCells(11, 6, 13, 6);
            d6.unionCells(16, 0, 18, 0);
            d6.unionCells(17, 1, 18, 1);
            d6.unionCells(17, 4, 18, 4);
            d6.unionCells(17, 5, 18, 5);
            d6.unionCells(17, 6, 18, 6);
            d6.unionCells(19, 0, 21, 0);
            d6.unionCells(19, 1, 20, 1);
            d6.unionCells(21, 1, 21, 2);
            // Row 22 joins columns 0–3 so the total label sits to the left of the score totals.
            d6.unionCells(22, 0, 22, 3);

            d6.draw(ev.Graphics, zoom, 0, 0);

            //劣化度による低減係数dKの計算表の作成
            Table dk = new Table(1, 3);
            // This one-row, three-column table shows the factor name, its formula as text and the
            // precomputed value _house.D to two decimals.
            dk.setFont(new Font("MS ゴシック", 9));
            dk.setAlignment(StringAlignment.Center);
            dk.setLineAlignment(StringAlignment.Center);
            dk.DefaultPen = Pens.Black;
            dk[0, 0].Text = "劣化度による低減係数dK";
            dk[0, 1].Text = "1 - (劣化点数／存在点数)";
            dk[0, 2].Text = _house.D.ToString("0.00");
            dk[0, 2].TextFont = new Font("Times", 9);
            dk.setRowHeight(0, 30);
            dk.setColWidth(0, 190);
            dk.setColWidth(1, 309);
            // 190 + 309 + 150 = 649 matches the grid above, and column 1 has the same 309 width as
            // the description column.
            dk.setColWidth(2, 150);
            // The grid ends at y 120 + 70 + 21 × 20 = 610, so this row begins 40 units below it.
            dk.Anchor = new PointF(50, 650);
            dk.draw(ev.Graphics, zoom, 0, 0);
        }

        //8.上部構造評点の表を作成するメソッド。
        private void print_gen7(object sender, PrintPageEventArgs ev)
        {
            float zoom = 1.0f;
            ev.Graphics.DrawString("8.上部構造評点", new Font("MS ゴシック", 12), Brushes.Black, 60, 64);
            // The table has seven rows and eight columns. Row 0 is the header, and rows 1–6 hold
            // an X row and a Y row for each of three storeys.
            Table d7 = new Table(7, 8);
            d7.setFont(new Font("MS ゴシック", 9));
            d7.setAlignment(StringAlignment.Center);
            d7.setLineAlignment(StringAlignment.Center);
            d7.DefaultPen = Pens.Black;
            d7[0, 2].Text = "壁・柱の耐力Qu\r\n[kN]";
            d7[0, 3].Text = "配置等による低減係数eKfl";
            d7[0, 4].Text = "劣化度dK";
            d7[0, 5].Text = "建物保有耐力edQu\r\n[kN]";
            d7[0, 6].Text = "必要耐力Qr\r\n[kN]";
            d7[0, 7].Text = "上部構造評点edQu/Qr";
            //x方向、y方向を記入
            int hybrid = 0;
            // For a hybrid building the data loop starts at storey index 1, which leaves the
            // first-floor figures blank; those rows are hatched further down.
            if (_house.isHybrid) { hybrid = 1; }
            for (int i = 0; i < 3; i++)
            {
                // Storey i (0-based) uses row 5 − 2i for X and the next row for Y. The first floor
                // therefore sits at rows 5–6 and the third at rows 1–2, with upper storeys placed
                // higher on the page.
                d7[5 - 2 * i, 0].Text = (i + 1).ToString() + "階";
                d7.unionCells(5 - 2 * i, 0, 5 - 2 * i + 1, 0);
                d7[5 - 2 * i, 1].Text = "X方向";
                d7[5 - 2 * i + 1, 1].Text = "Y方向";
            }
            // Data rows exist for at most three storeys, and each iteration reads index i of P, E,
            // Pd and Qr_gen. Column 4 is left free for the single dK value.
            for (int i = hybrid; i < _house.Stories; i++)
            {
                d7[5 - 2 * i, 2].Text = _house.P[i].x.ToString("0.00");
                d7[5 - 2 * i + 1, 2].Text = _house.P[i].y.ToString("0.00");
                d7[5 - 2 * i, 3].Text = _house.E[i].x.ToString("0.00");
                d7[5 - 2 * i + 1, 3].Text = _house.E[i].y.ToString("0.00");

                double edQu;
                // The value is rounded to two decimals and stepped back by 0.01 when rounding went
                // up, so the printed figure is rounded down. For example, 12.346 rounds to 12.35,
                // which exceeds it, giving 12.34, while 12.344 rounds to 12.34 and is kept.
                edQu = Math.Round(_house.Pd[i].x, 2);
                if (edQu > _house.Pd[i].x) {
                    edQu -= 0.01;
                }
                d7[5 - 2 * i, 5].Text = edQu.ToString("0.00");
                edQu = Math.Round(_house.Pd[i].y, 2);
                if (edQu > _house.Pd[i].y)
                {
                    edQu -= 0.01;
                }
                d7[5 - 2 * i + 1, 5].Text = edQu.ToString("0.00");
                double Qr;
                Qr = Math.Round(_house.Qr_gen[i], 2);
                if (Qr > _house.Qr_gen[i]) { Qr -= 0.01; }
                d7[5 - 2 * i, 6].Text = Qr.ToString("0.00");
                // One required strength serves both directions of a storey, so its cell spans the
                // X and Y rows.
                d7.unionCells(5 - 2 * i, 6, 5 - 2 * i + 1, 6);
                double ed;
                // The score is strength divided by required strength, rounded down the same way.
                // For example, 17 / 9 = 1.888… rounds to 1.89, which is larger, so 1.88 is shown.
                ed = Math.Round(_house.Pd[i].x / _house.Qr_gen[i], 2);
                if (ed > _house.Pd[i].x / _house.Qr_gen[i])
                {
                    ed -= 0.01;
                }
                d7[5 - 2 * i, 7].Text = ed.ToString("0.00");
                double ed1;
                ed1 = Math.Round(_house.Pd[i].y / _house.Qr_gen[i], 2);
                if (ed1 > _house.Pd[i].y / _house.Qr_gen[i])
                {
                    ed1 -= 0.01;
                }
                d7[5 - 2 * i + 1, 7].Text = ed1.ToString("0.00");
            }

            // dK is a single value for the whole building. It is written to row 1, and column 4 is
            // merged over rows 1–6 at the end.
            d7[1, 4].Text = _house.D.ToString("0.00");
            //詳細データを小さいフォントで。
            for (int i = 1; i < d7.RowSize; i++)
            {
                // Every data cell from column 2 rightwards, filled or not, gets the Times font.
                for (int j = 2; j < d7.ColSize; j++)
                {
                    d7[i, j].TextFont = new Font("Times", 9);
                }
            }

            //使わない階のマスに斜線を引く。
            for (int j = 6 - _house.Stories * 2; j >= 1; j--)
            {
                for (int k = 0; k <= 7; k++)
                {
                    d7[j, k].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                }
            }
            if (_house.isHybrid)
            {
                for (int i = 0; i <= 7; i++)
                {
                    // For hybrid buildings the first-floor rows 5–6 are hatched as well, matching
                    // the data loop that skipped storey 0.
                    d7[5, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                    d7[6, i].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                }
            }
            // Row 1 column 4 holds the dK value and is the top of the merged column. The
            // unused-storey hatch may have covered it, so its brush is reset to keep the value
            // readable.
            d7[1, 4].BackBrush = null;
            //枠をひく
            d7.setRowHeight(0, 50);
            for (int i = 1; i < d7.RowSize; i++)
            {
                d7.setRowHeight(i, 30);
            }
            //罫線のサイズを決める
            d7.setColWidth(0, 50);
            // The widths add to 50 + 59 + 6 × 90 = 649, the same table width as on the
            // deterioration page.
            d7.setColWidth(1, 59);
            for (int i = 2; i < d7.ColSize; i++)
            {
                d7.setColWidth(i, 90);
            }
            // Row heights total 50 + 6 × 30 = 230, so the table spans y 95–325 below the title at
            // y 64.
            d7.Anchor = new PointF(50, 95);
            // The header's first two columns merge into a blank corner above the storey and
            // direction labels.
            d7.unionCells(0, 0, 0, 1);
            d7.unionCells(1, 4, 6, 4);

            d7.draw(ev.Graphics, zoom, 0, 0);
        }

    }
}
