/*
 * Prints two report pages for the house held in _house. Each is a PrintPage handler that only
 * reads values already computed on that object and lays them out with the Table helper from
 * TextFormater. print_gen6 draws section 6, the per-story reduction factor eKfl, in one of two
 * table layouts chosen by Qr_genOption. It then draws section 7, a checklist of deterioration
 * items with existence and deterioration points and the resulting factor D. print_gen61 draws wall
 * strength Qw, other strength Qe and their sum per direction and story. Every table is filled,
 * spanned, sized and anchored before its draw call, and several fixed page positions depend on the
 * sizes of other tables.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using TextFormater;

using Geometry;



namespace Ralviza
{
    public partial class SheetPrinter
    {
    #region 表示系

        #region 品質劣化対策（劣化対策等級）についての検討

        #region 配置等による補正値の計算
        /// <summary>
        /// Draws sections 6 and 7 on one page. In either layout the top table starts at y=120 and
        /// ends at 120+50+240=410: twelve rows of 20 or six rows of 40 below a 50-high header.
        /// Stories are stacked bottom-up, so story index 0 (1階) is the lowest block and index 2
        /// (3階) sits right under the header.
        /// </summary>
        private void print_gen6(object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            ev.Graphics.DrawString("6.耐力要素の配置等による低減係数", new Font("MS ゴシック", 12), Brushes.Black, 60, 64);
            // The title at y=460 has to stay below the first table's bottom edge at 410. Changing
            // row heights or counts above means moving this title and everything beneath it.
            ev.Graphics.DrawString("7.劣化度による低減係数", new Font("MS ゴシック", 12), Brushes.Black, 60, 460);

            // Passed unchanged to every draw call on this page; 1.0 draws at the widths and
            // heights set below.
            float fScale = (float)1.0;

            //テーブルの表示
            if (_house.Qr_genOption == House.TypeOfQr_gen.Simple)
            {
                //床の仕様を記載
                ev.Graphics.DrawString("【床の仕様】", new Font("MS ゴシック", 9), Brushes.Black, 50, 95);
                // Simple option layout. The 13 rows are one header plus four rows for each of
                // three stories (areas a and b for X, イ and ロ for Y). The 7 columns are story,
                // direction, area, Qr, strength, ratio and eKfl.
                ev.Graphics.DrawString(_house.SlabGradeString, new Font("MS ゴシック", 9), Brushes.Black, 145, 95);

                Table table = new Table(13, 7);
                table.setFont(new Font("MS ゴシック", 9));
                table.setAlignment(StringAlignment.Center);
                table.setLineAlignment(StringAlignment.Center);
                table.DefaultPen = Pens.Black;

                //見出し
                table[0, 3].Text = "領域の必要耐力Qr\r\n[kN]";
                // JudgeMethod 0 labels the strength column as wall strength Qw. Any other value
                // labels it as wall-and-column strength Qu.
                if (_house.JudgeMethod == 0)
                {
                    table[0, 4].Text = "領域毎の壁の耐力\r\n[kN]";
                    table[0, 5].Text = "充足率\r\n" + "Qw/Qr";
                }
                else
                {
                    table[0, 4].Text = "領域毎の壁柱の耐力\r\n[kN]";
                    table[0, 5].Text = "充足率\r\n" + "Qu/Qr";
                }

                table[0, 6].Text = "配置等による低減係数eKfl";
                int ibase = 0;
                // When isHybrid is set, story index 0 is skipped by the value loop and its block
                // is hatched below, so only the upper stories carry figures.
                if (_house.isHybrid) ibase = 1;

                for (int i = 0; i < 3; ++i)
                {
                    // Labels are written for all three stories whatever _house.Stories is. Story i
                    // occupies rows 9-4i to 12-4i, so i=0 gives rows 9–12, i=1 gives rows 5–8 and
                    // i=2 gives rows 1–4.
                    table[9 - 4 * i, 0].Text = (i + 1).ToString() + "階";
                    table.unionCells(9 - 4 * i, 0, 9 - 4 * i + 3, 0);
                    table[9 - 4 * i, 1].Text = "X方向";
                    table[9 - 4 * i + 2, 1].Text = "Y方向";
                    table.unionCells(9 - 4 * i, 1, 9 - 4 * i + 1, 1);
                    table.unionCells(9 - 4 * i + 2, 1, 9 - 4 * i + 3, 1);
                    table[9 - 4 * i, 2].Text = "領域a";
                    table[9 - 4 * i + 1, 2].Text = "領域b";
                    table[9 - 4 * i + 2, 2].Text = "領域イ";
                    table[9 - 4 * i + 3, 2].Text = "領域ロ";

                    // eKfl has one value per direction, so its two area rows are spanned into one
                    // cell for X and one for Y.
                    table.unionCells(9 - 4 * i, 6, 9 - 4 * i + 1, 6);
                    table.unionCells(9 - 4 * i + 2, 6, 9 - 4 * i + 3, 6);
                }

                // Values run from ibase up to Stories-1. The north, south, west and east arrays
                // fill areas a, b, イ and ロ in that order, so each needs at least Stories entries.
                for (int i = ibase; i < _house.Stories; ++i)
                {
                    table[9 - 4 * i, 3].Text = _house.northQr_gen[i].ToString("0.00");
                    table[9 - 4 * i + 1, 3].Text = _house.southQr_gen[i].ToString("0.00");
                    table[9 - 4 * i + 2, 3].Text = _house.westQr_gen[i].ToString("0.00");
                    table[9 - 4 * i + 3, 3].Text = _house.eastQr_gen[i].ToString("0.00");

                    // Only JudgeMethod 1 adds Pe to Pw; every other value prints Pw alone. The
                    // header above, by contrast, switches on 0 versus any non-zero value.
                    if (_house.JudgeMethod == 1)
                    {
                        table[9 - 4 * i, 4].Text = (_house.northPw[i] + _house.northPe[i]).ToString("0.00");
                        table[9 - 4 * i + 1, 4].Text = (_house.southPw[i] + _house.southPe[i]).ToString("0.00");
                        table[9 - 4 * i + 2, 4].Text = (_house.westPw[i] + _house.westPe[i]).ToString("0.00");
                        table[9 - 4 * i + 3, 4].Text = (_house.eastPw[i] + _house.eastPe[i]).ToString("0.00");
                    }
                    else
                    {
                        table[9 - 4 * i, 4].Text = _house.northPw[i].ToString("0.00");
                        table[9 - 4 * i + 1, 4].Text = _house.southPw[i].ToString("0.00");
                        table[9 - 4 * i + 2, 4].Text = _house.westPw[i].ToString("0.00");
                        table[9 - 4 * i + 3, 4].Text = _house.eastPw[i].ToString("0.00");
                    }
                    // The ratio is printed from the PQratio arrays as stored, not recomputed from
                    // the Qr and strength columns beside it.
                    table[9 - 4 * i, 5].Text = _house.northPQratio[i].ToString("0.00");
                    table[9 - 4 * i + 1, 5].Text = _house.southPQratio[i].ToString("0.00");
                    table[9 - 4 * i + 2, 5].Text = _house.westPQratio[i].ToString("0.00");
                    table[9 - 4 * i + 3, 5].Text = _house.eastPQratio[i].ToString("0.00");

                    // E[i].x goes into the spanned X cell and E[i].y into the spanned Y cell; only
                    // the top row of each pair gets text.
                    table[9 - 4 * i, 6].Text = _house.E[i].x.ToString("0.00");
                    table[9 - 4 * i + 2, 6].Text = _house.E[i].y.ToString("0.00");
                    table.unionCells(9 - 4 * i, 6, 9 - 4 * i + 1, 6);
                    table.unionCells(9 - 4 * i + 2, 6, 9 - 4 * i + 3, 6);
                }

                // Hatches every story above the house's height. With Stories = 2, i = 2 covers
                // rows 1–4 across all 7 columns; with Stories = 3 the loop does nothing.
                for (int i = _house.Stories; i < 3; i++)
                {
                    for (int j = 0; j < table.ColSize; j++)
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            table[9 - 4 * i + k, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                        }
                    }
                }

                // Rows 9–12 are story index 0, the block the value loop skipped through ibase.
                if (_house.isHybrid)
                {
                    for (int j = 0; j < table.ColSize; j++)
                    {
                        for (int k = 0; k < 4; k++)
                        {
                            table[9 + k, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                        }
                    }
                }

                // Numeric cells (rows 1–12, columns 3–6) switch to Times. Labels keep the Gothic
                // font given by setFont.
                for (int i = 1; i <= 12; i++)
                {
                    for (int j = 3; j <= 6; j++)
                    {
                        table[i, j].TextFont = new Font("Times", (float)9.0);
                    }
                }

                table.setRowHeight(0, (float)50.0);
                for (int i = 1; i < table.RowSize; ++i)
                {
                    table.setRowHeight(i, (float)20.0);
                }

                // Widths sum to 50+50+69+4×120 = 649, the same total as the checklist and formula
                // tables below. All three are anchored at x=50, so their outer edges line up at 50
                // and 699.
                table.setColWidth(0, 50);
                table.setColWidth(1, 50);
                table.setColWidth(2, 69);
                for (int j = 3; j < table.ColSize; j++)
                {
                    table.setColWidth(j, 120);
                }

                table.Anchor = new PointF(50, 120);
                // Spans the top-left header over the three label columns 0–2.
                table.unionCells(0, 0, 0, 2);

                table.draw(ev.Graphics, fScale, 0, 0);
            }
            else
            {
                // Detailed layout. The 7 rows are a header plus an X row and a Y row per story.
                // The columns are story, direction, eccentricity Re_gen, average floor multiplier
                // floorMag_gen and eKfl.
                Table table = new Table(7, 5);

                table.setFont(new Font("MS ゴシック", 9));
                table.setAlignment(StringAlignment.Center);
                table.setLineAlignment(StringAlignment.Center);
                table.DefaultPen = Pens.Black;

                table[0, 2].Text = "偏心率";
                table[0, 3].Text = "平均床倍率";
                table[0, 4].Text = "耐力要素の配置等による低減係数eKfl";

                int ibase = 0;
                if (_house.isHybrid) ibase = 1;

                table.unionCells(0, 0, 0, 1);
                // Story i uses row 5-2i for X and row 6-2i for Y, so i=0 gives rows 5–6, i=1 rows
                // 3–4 and i=2 rows 1–2.
                for (int i = 0; i < 3; ++i)
                {
                    table[5 - 2 * i, 0].Text = (i + 1).ToString() + "階";
                    table.unionCells(5 - 2 * i, 0, 5 - 2 * i + 1, 0);
                    table[5 - 2 * i, 1].Text = "X方向";
                    table[5 - 2 * i + 1, 1].Text = "Y方向";
                }

                for (int i = ibase; i < _house.Stories; ++i)
                {
                    table[5 - 2 * i, 2].Text = _house.Re_gen[i].x.ToString("0.00");
                    table[5 - 2 * i + 1, 2].Text = _house.Re_gen[i].y.ToString("0.00");
                    // floorMag_gen holds one value per story, so it is written once and spanned
                    // over the X and Y rows.
                    table[5 - 2 * i, 3].Text = _house.floorMag_gen[i].ToString("0.00");
                    table.unionCells(5 - 2 * i, 3, 5 - 2 * i + 1, 3);
                    table[5 - 2 * i, 4].Text = _house.E[i].x.ToString("0.00");
                    table[5 - 2 * i + 1, 4].Text = _house.E[i].y.ToString("0.00");
                }

                // Same hatching rule as the simple layout, but over two rows per missing story.
                for (int i = _house.Stories; i < 3; i++)
                {
                    for (int j = 0; j < table.ColSize; j++)
                    {
                        for (int k = 0; k < 2; k++)
                        {
                            table[5 - 2 * i + k, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                        }
                    }
                }

                // Rows 5–6 are story index 0, skipped through ibase for a hybrid house.
                if (_house.isHybrid)
                {
                    for (int j = 0; j < table.ColSize; j++)
                    {
                        for (int k = 0; k < 2; k++)
                        {
                            table[5 + k, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                        }
                    }
                }

                for (int i = 1; i <= 6; i++)
                {
                    for (int j = 2; j <= 4; j++)
                    {
                        table[i, j].TextFont = new Font("Times", (float)9.0);
                    }
                }

                // 50 + 6×40 = 410, the same bottom edge as the simple layout, so section 7 fits
                // below either one.
                table.setRowHeight(0, (float)50.0);
                for (int i = 1; i < table.RowSize; ++i)
                {
                    table.setRowHeight(i, (float)40.0);
                }

                table.setColWidth(0, 50);
                table.setColWidth(1, 50);
                for (int j = 2; j < table.ColSize; j++)
                {
                    table.setColWidth(j, 120);
                }

                table.Anchor = new PointF(50, 120);

                table.draw(ev.Graphics, fScale, 0, 0);
            }


            //表示の確認
            Table otable = new Table(23, 7);

            //築年数に応じて存在点数を記入する列
            int existColumn = 4;
            // Existence points go in column 4 for a house under ten years old and in column 5
            // otherwise. The diagonal lines drawn further down only apply when column 4 is the
            // active one.
            if (_house.Over10Years)
            {
                existColumn = 5;
            }

            // 23 rows: two header rows, checklist items in rows 2–21 and the total in row 22.
            // Columns 0–1 are part and sub-part, 2 is material, 3 is the condition text, 4–5 are
            // existence points by age, and 6 is deterioration points.
            otable.setFont(new Font("MS ゴシック", 8));
            otable.setAlignment(StringAlignment.Center);
            otable.setLineAlignment(StringAlignment.Center);
            otable.DefaultPen = Pens.Black;

            otable[0, 0].Text = "部位";
            otable[0, 2].Text = "材料・部材等";
            otable[0, 3].Text = "劣化事象";
            otable[0, 4].Text = "存在点数";
            otable[1, 4].Text = "築10年未満";
            otable[1, 5].Text = "築10年以上";
            otable[0, 6].Text = "劣化点数";
            otable[2, 0].Text = "屋根葺き材";

            otable[2, 2].Text = "金属板";
            otable[2, 3].Text = "変退色、さび、さび穴、ずれ、めくれがある";

            otable[3, 2].Text = "瓦・スレート";
            otable[3, 3].Text = "割れ、欠け、ずれ、欠落がある";

            otable[4, 0].Text = "樋";
            otable[4, 2].Text = "軒・呼び樋";
            otable[4, 3].Text = "変退色、さび、割れ、ずれ、欠落がある";

            otable[5, 2].Text = "縦樋";
            otable[5, 3].Text = "変退色、さび、割れ、ずれ、欠落がある";

            otable[6, 0].Text = "外壁仕上げ";
            otable[6, 2].Text = "木製板・合板";
            otable[6, 3].Text = "水浸み痕、こけ、割れ、抜け節、ずれ、腐朽がある";

            otable[7, 2].Text = "窯業系サイディング";
            otable[7, 3].Text = "こけ、割れ、ずれ、欠落、シール切れがある";

            otable[8, 2].Text = "金属サイディング";
            otable[8, 3].Text = "変退色、さび、さび穴、ずれ、めくれ、目地空き、シール切れがある";

            otable[9, 2].Text = "モルタル";
            otable[9, 3].Text = "こけ、0.3mm以上の亀裂、剥離がある";

            // The exposed frame row has no sub-part or material; its columns 0–2 are spanned into
            // one cell further down.
            otable[10, 0].Text = "露出した躯体";
            otable[10, 3].Text = "水浸み痕、こけ、腐朽、蟻道、蟻害がある";
            
            otable[11, 0].Text = "バルコニー"; 
            otable[11, 1].Text = "手すり壁"; 
            otable[11, 2].Text = "木製板、合板"; 
            otable[11, 3].Text = "水浸み痕、こけ、割れ、抜け節、ずれ、腐朽がある";
            
            otable[12, 2].Text = "窯業系サイディング"; 
            otable[12, 3].Text = "こけ、割れ、ずれ、欠落、シール切れがある";
            
            otable[13, 2].Text = "金属サイディング"; 
            otable[13, 3].Text = "変退色、さび、さび穴、ずれ、めくれ、目地空き、シール切れがある";
            
            otable[14, 2].Text = "外壁との接合部";
            otable[14, 3].Text = "外壁面との接合部に亀裂、隙間、緩み、シール切れ・剥離がある";

            otable[15, 1].Text = "床排水";
            otable[15, 3].Text = "壁面を伝って流れている、または排水の仕組みがない";
            
            otable[16, 0].Text = "内壁";
            otable[16, 1].Text = "一般室";
            otable[16, 2].Text = "内壁、窓下";
            otable[16, 3].Text = "水浸み痕、はがれ、亀裂、カビがある";
            
            otable[17, 1].Text = "浴室" ;
            otable[17, 2].Text = "タイル壁";
            otable[17, 3].Text = "目地の亀裂、タイルの割れがある";

            otable[18, 2].Text = "タイル以外";
            otable[18, 3].Text = "水浸み痕、変色、亀裂、カビ、腐朽、蟻害がある";

            otable[19, 0].Text = "床";
            otable[19, 1].Text = "床面";
            otable[19, 2].Text = "一般室";
            otable[19, 3].Text = "傾斜、過度の振動、床鳴りがある";
            
            otable[20, 2].Text = "廊下";
            otable[20, 3].Text = "傾斜、過度の振動、床鳴りがある";

            otable[21, 1].Text = "床下";
            otable[21, 3].Text = "基礎の亀裂や床下部材に腐朽、蟻道、蟻害がある";

            otable[22, 0].Text = "合計";

            // Totals are printed from D_existPoint and D_deterioPoint as stored, not summed from
            // the cells of this table.
            otable[22, existColumn].Text = _house.D_existPoint.ToString("0.00");
            otable[22, 6].Text = _house.D_deterioPoint.ToString("0.00");

            // Two 35-high header rows put row 2 at y = 490+70 = 560. Each later row is 20 high, so
            // row r starts at 560+20(r−2) and the table ends at 980.
            otable.setRowHeight(0, 35);
            otable.setRowHeight(1, 35);
            for (int i = 2; i < otable.RowSize; ++i)
            {
                otable.setRowHeight(i, 20);
            }

            // 20+70+100+309+3×50 = 649, matching the other tables' total width.
            otable.setColWidth(0, 20);
            otable.setColWidth(1, 70);
            otable.setColWidth(2, 100);
            otable.setColWidth(3, 309);
            otable.setColWidth(4, 50);
            otable.setColWidth(5, 50);
            otable.setColWidth(6, 50);

            otable.Anchor = new PointF(50, 490);

            // Condition texts are left-aligned in a smaller font so the long descriptions fit the
            // 309-wide column.
            for (int i = 2; i <= 21; i++) 
            {
                otable[i, 3].Alignment = StringAlignment.Near;
                otable[i, 3].TextFont = new System.Drawing.Font("ＭＳ Ｐ明朝", 7);
            }

            //存在と劣化はどこに配置して、点数に対する選択行はどれか
            if (_house.D_exist[0])
            {
                // The D_exist index maps to rows 0→2, 1→4, 2→5, 3→6, 4→10, 5→11, 6→14, 7→15, 8→16,
                // 9→17, 10→19, 11→20, 12→21. A present item gets gray shading and its fixed point
                // value in existColumn. Row 2 is the top of a span over rows 2–3, so both roofing
                // materials share this score cell.
                otable[2, existColumn].BackBrush = Brushes.Gray;
                otable[2, existColumn].Text = "2";
            }
            if (_house.D_exist[1])
            {
                otable[4, existColumn].BackBrush = Brushes.Gray;
                otable[4, existColumn].Text = "2";
            }
            if (_house.D_exist[2])
            {
                otable[5, existColumn].BackBrush = Brushes.Gray;
                otable[5, existColumn].Text = "2";
            }
            if (_house.D_exist[3])
            {
                otable[6, existColumn].BackBrush = Brushes.Gray;
                // Rows 6–9 are spanned in the score columns, so a single value of 4 covers all
                // four exterior finish materials.
                otable[6, existColumn].Text = "4";
            }
            if (_house.D_exist[4])
            {
                otable[10, existColumn].BackBrush = Brushes.Gray;
                otable[10, existColumn].Text = "2";
            }
            if (_house.D_exist[5])
            {
                otable[11, existColumn].BackBrush = Brushes.Gray;
                // The balcony parapet score cell spans rows 11–13.
                otable[11, existColumn].Text = "1";
            }
            else
            {
                // For an absent balcony wall, column 4 is blanked, and a diagonal is drawn when
                // column 4 is active. The coordinates are fixed: column 4 spans x 549–599
                // (50+20+70+100+309) and rows 11–13 span y 740–800. The line is drawn straight
                // onto ev.Graphics, so any change to this table's anchor, widths or heights must
                // be copied into these numbers by hand.
                otable[11, 4].Text = "";
                if (existColumn == 4)
                {
                    Pen pen_delete = new Pen(Color.Black);
                    // 線を引く
                    ev.Graphics.DrawLine(pen_delete, 550, 740, 600, 800);
                    pen_delete.Dispose();
                }
            }            
            if (_house.D_exist[6])
            {
                otable[14, existColumn].BackBrush = Brushes.Gray;
                otable[14, existColumn].Text = "1";
            }
            else
            {
                // Row 14 spans y 800–820 by the same arithmetic, so the line crosses that single
                // cell.
                otable[14, 4].Text = "";
                if (existColumn == 4)
                {
                    Pen pen_delete = new Pen(Color.Black);
                    // 線を引く
                    ev.Graphics.DrawLine(pen_delete, 550, 800, 600, 820);
                    pen_delete.Dispose();
                }
            }
            if (_house.D_exist[7])
            {
                otable[15, existColumn].BackBrush = Brushes.Gray;
                otable[15, existColumn].Text = "1";
            }
            else
            {
                // Row 15 spans y 820–840.
                otable[15, 4].Text = "";
                if (existColumn == 4)
                {
                    Pen pen_delete = new Pen(Color.Black);
                    // 線を引く
                    ev.Graphics.DrawLine(pen_delete, 550, 820, 600, 840);
                    pen_delete.Dispose();
                }
            }
            if (_house.D_exist[8])
            {
                otable[16, existColumn].BackBrush = Brushes.Gray;
                otable[16, existColumn].Text = "2";
            }
            if (_house.D_exist[9])
            {
                otable[17, existColumn].BackBrush = Brushes.Gray;
                otable[17, existColumn].Text = "2";
            }
            if (_house.D_exist[10])
            {
                otable[19, existColumn].BackBrush = Brushes.Gray;
                otable[19, existColumn].Text = "2";
            }
            if (_house.D_exist[11])
            {
                otable[20, existColumn].BackBrush = Brushes.Gray;
                otable[20, existColumn].Text = "1";
            }
            else
            {
                // Row 20 starts at 560+18×20 = 920, so the line covers y 920–940.
                otable[20, 4].Text = "";
                if (existColumn == 4)
                {
                    Pen pen_delete = new Pen(Color.Black);
                    // 線を引く
                    ev.Graphics.DrawLine(pen_delete, 550, 920, 600, 940);
                    pen_delete.Dispose();
                }
            }
            if (_house.D_exist[12])
            {
                otable[21, existColumn].BackBrush = Brushes.Gray;
                otable[21, existColumn].Text = "2";
            }


            //劣化の場所
            //点数の計算後の場合、反映したものに設定
            if (_house.reinforcemance)
            {
                // When reinforcemance is set, a deteriorated item (D_deter == 2) is shaded only if
                // D_deter_after is also 1. The other branch needs just existence and D_deter == 2.
                // In both branches the point value copies the existence value of the same row.
                if (_house.D_exist[0] && (_house.D_deter[0] == 2) && (_house.D_deter_after[0] == 1))
                {
                    otable[2, 6].BackBrush = Brushes.Gray;
                    otable[2, 6].Text = "2";
                }
                else
                {
                    // The else branches only clear the text; they leave BackBrush unchanged.
                    otable[2, 6].Text = "";
                }
                if (_house.D_exist[1] && (_house.D_deter[1] == 2) && (_house.D_deter_after[1] == 1))
                {
                    otable[4, 6].BackBrush = Brushes.Gray;
                    otable[4, 6].Text = "2";
                }
                else
                {
                    otable[4, 6].Text = "";
                }
                if (_house.D_exist[2] && (_house.D_deter[2] == 2) && (_house.D_deter_after[2] == 1))
                {
                    otable[5, 6].BackBrush = Brushes.Gray;
                    otable[5, 6].Text = "2";
                }
                else
                {
                    otable[5, 6].Text = "";
                }
                if (_house.D_exist[3] && (_house.D_deter[3] == 2) && (_house.D_deter_after[3] == 1))
                {
                    otable[6, 6].BackBrush = Brushes.Gray;
                    otable[6, 6].Text = "4";
                }
                else
                {
                    otable[6, 6].Text = "";
                }
                if (_house.D_exist[4] && (_house.D_deter[4] == 2) && (_house.D_deter_after[4] == 1))
                {
                    otable[10, 6].BackBrush = Brushes.Gray;
                    otable[10, 6].Text = "2";
                }
                else
                {
                    otable[10, 6].Text = "";
                }
                if (_house.D_exist[5] && (_house.D_deter[5] == 2) && (_house.D_deter_after[5] == 1))
                {
                    otable[11, 6].BackBrush = Brushes.Gray;
                    otable[11, 6].Text = "1";
                }
                else
                {
                    otable[11, 6].Text = "";
                }
                if (_house.D_exist[6] && (_house.D_deter[6] == 2) && (_house.D_deter_after[6] == 1))
                {
                    otable[14, 6].BackBrush = Brushes.Gray;
                    otable[14, 6].Text = "1";
                }
                else
                {
                    otable[14, 6].Text = "";
                }
                if (_house.D_exist[7] && (_house.D_deter[7] == 2) && (_house.D_deter_after[7] == 1))
                {
                    otable[15, 6].BackBrush = Brushes.Gray;
                    otable[15, 6].Text = "1";
                }
                else
                {
                    otable[15, 6].Text = "";
                }
                if (_house.D_exist[8] && (_house.D_deter[8] == 2) && (_house.D_deter_after[8] == 1))
                {
                    otable[16, 6].BackBrush = Brushes.Gray;
                    otable[16, 6].Text = "2";
                }
                else
                {
                    otable[16, 6].Text = "";
                }

                if (_house.D_exist[9] && (_house.D_deter[9] == 2) && (_house.D_deter_after[9] == 1))
                {
                    otable[17, 6].BackBrush = Brushes.Gray;
                    otable[17, 6].Text = "2";
                }
                else
                {
                    otable[17, 6].Text = "";
                }

                if (_house.D_exist[10] && (_house.D_deter[10] == 2) && (_house.D_deter_after[10] == 1))
                {
                    otable[19, 6].BackBrush = Brushes.Gray;
                    otable[19, 6].Text = "2";
                }
                else
                {
                    otable[19, 6].Text = "";
                }
                if (_house.D_exist[11] && (_house.D_deter[11] == 2) && (_house.D_deter_after[11] == 1))
                {
                    otable[20, 6].BackBrush = Brushes.Gray;
                    otable[20, 6].Text = "1";
                }
                else
                {
                    otable[20, 6].Text = "";
                }

                if (_house.D_exist[12] && (_house.D_deter[12] == 2) && (_house.D_deter_after[12] == 1))
                {
                    otable[21, 6].BackBrush = Brushes.Gray;
                    otable[21, 6].Text = "2";
                }
                else
                {
                    otable[21, 6].Text = "";
                }
            }
            else//劣化の点数を反映していなかったら点数の入力だけなので記入
            {
                // Without reinforcemance, any existing item with D_deter == 2 is marked,
                // regardless of D_deter_after.
                if (_house.D_exist[0] && (_house.D_deter[0] == 2))
                {
                    otable[2, 6].BackBrush = Brushes.Gray;
                    otable[2, 6].Text = "2";
                }
                else
                {
                    otable[2, 6].Text = "";
                }
                if (_house.D_exist[1] && (_house.D_deter[1] == 2))
                {
                    otable[4, 6].BackBrush = Brushes.Gray;
                    otable[4, 6].Text = "2";
                }
                else
                {
                    otable[4, 6].Text = "";
                }
                if (_house.D_exist[2] && (_house.D_deter[2] == 2))
                {
                    otable[5, 6].BackBrush = Brushes.Gray;
                    otable[5, 6].Text = "2";
                }
                else
                {
                    otable[5, 6].Text = "";
                }
                if (_house.D_exist[3] && (_house.D_deter[3] == 2))
                {
                    otable[6, 6].BackBrush = Brushes.Gray;
                    otable[6, 6].Text = "4";
                }
                else
                {
                    otable[6, 6].Text = "";
                }
                if (_house.D_exist[4] && (_house.D_deter[4] == 2))
                {
                    otable[10, 6].BackBrush = Brushes.Gray;
                    otable[10, 6].Text = "2";
                }
                else
                {
                    otable[10, 6].Text = "";
                }
                if (_house.D_exist[5] && (_house.D_deter[5] == 2))
                {
                    otable[11, 6].BackBrush = Brushes.Gray;
                    otable[11, 6].Text = "1";
                }
                else
                {
                    otable[11, 6].Text = "";
                }
                if (_house.D_exist[6] && (_house.D_deter[6] == 2))
                {
                    otable[14, 6].BackBrush = Brushes.Gray;
                    otable[14, 6].Text = "1";
                }
                else
                {
                    otable[14, 6].Text = "";
                }
                if (_house.D_exist[7] && (_house.D_deter[7] == 2))
                {
                    otable[15, 6].BackBrush = Brushes.Gray;
                    otable[15, 6].Text = "1";
                }
                else
                {
                    otable[15, 6].Text = "";
                }
                if (_house.D_exist[8] && (_house.D_deter[8] == 2))
                {
                    otable[16, 6].BackBrush = Brushes.Gray;
                    otable[16, 6].Text = "2";
                }
                else
                {
                    otable[16, 6].Text = "";
                }
                if (_house.D_exist[9] && (_house.D_deter[9] == 2))
                {
                    otable[17, 6].BackBrush = Brushes.Gray;
                    otable[17, 6].Text = "2";
                }
                else
                {
                    otable[17, 6].Text = "";
                }
                if (_house.D_exist[10] && (_house.D_deter[10] == 2))
                {
                    otable[19, 6].BackBrush = Brushes.Gray;
                    otable[19, 6].Text = "2";
                }
                else
                {
                    otable[19, 6].Text = "";
                }
                if (_house.D_exist[11] && (_house.D_deter[11] == 2))
                {
                    otable[20, 6].BackBrush = Brushes.Gray;
                    otable[20, 6].Text = "1";
                }
                else
                {
                    otable[20, 6].Text = "";
                }
                if (_house.D_exist[12] && (_house.D_deter[12] == 2))
                {
                    otable[21, 6].BackBrush = Brushes.Gray;
                    otable[21, 6].Text = "2";
                }
                else
                {
                    otable[21, 6].Text = "";
                }
            }

            // Header cells span both header rows, except the existence heading, which spans
            // columns 4–5 above the two age sub-headers in row 1.
            otable.unionCells(0, 0, 1, 1);
            otable.unionCells(0, 2, 1, 2);
            otable.unionCells(0, 3, 1, 3);
            otable.unionCells(0, 4, 0, 5);
            otable.unionCells(0, 6, 1, 6);
            // The roofing label spans rows 2–3 and columns 0–1, and each score column is spanned
            // over rows 2–3 to match the single value written in row 2.
            otable.unionCells(2, 0, 3, 1);
            otable.unionCells(2, 4, 3, 4);
            otable.unionCells(2, 5, 3, 5);
            otable.unionCells(2, 6, 3, 6);

            otable.unionCells(4, 0, 5, 1);
            otable.unionCells(6, 0, 9, 1);
            otable.unionCells(6, 4, 9, 4);
            otable.unionCells(6, 5, 9, 5);
            otable.unionCells(6, 6, 9, 6);
            //外壁仕上げ

            otable.unionCells(10, 0, 10, 2);

            // The balcony label spans rows 11–15 and the parapet sub-part rows 11–14. Floor
            // drainage spans columns 1–2. Scores span rows 11–13, while rows 14 and 15 keep their
            // own score cells.
            otable.unionCells(11, 0, 15, 0);
            otable.unionCells(11, 1, 14, 1);
            otable.unionCells(15, 1, 15, 2);
            otable.unionCells(11, 4, 13, 4);
            otable.unionCells(11, 5, 13, 5);
            otable.unionCells(11, 6, 13, 6);

            // Inner walls span rows 16–18. The bathroom scores in rows 17–18 are spanned to match
            // the single value in row 17.
            otable.unionCells(16, 0, 18, 0);
            otable.unionCells(17, 1, 18, 1);
            otable.unionCells(17, 4, 18, 4);
            otable.unionCells(17, 5, 18, 5);
            otable.unionCells(17, 6, 18, 6);
            
            otable.unionCells(19, 0, 21, 0);
            otable.unionCells(19, 1, 20, 1);
            otable.unionCells(21, 1, 21, 2);

            // The total label spans columns 0–3, leaving the existence and deterioration total
            // cells free.
            otable.unionCells(22, 0, 22, 3);

            // Drawn only after every text, brush and span above is set.
            otable.draw(ev.Graphics, fScale, 0, 0);


            //劣化度による低減係数の公式を記載
            Table reductionFactorTable = new Table(1, 3);
            // A single-row table. Its widths 190, 309 and 150 line up with the checklist: 190 =
            // 20+70+100, 309 is the condition column, and 150 covers the three point columns.
            reductionFactorTable.setFont(new Font("MS ゴシック", 9));
            reductionFactorTable.setAlignment(StringAlignment.Center);
            reductionFactorTable.setLineAlignment(StringAlignment.Center);
            reductionFactorTable.DefaultPen = Pens.Black;
            reductionFactorTable[0, 0].Text = "劣化度による低減係数dK";
            // The formula is text only. The value beside it is _house.D as stored; for example,
            // existence 10 and deterioration 2 would read 1 − 2/10 = 0.80.
            reductionFactorTable[0, 1].Text = "1 - (劣化点数／存在点数)";
            reductionFactorTable[0, 2].Text = _house.D.ToString("0.00");
            reductionFactorTable[0, 2].TextFont = new Font("Times", (float)9.0);

            reductionFactorTable.setRowHeight(0, 30);
            reductionFactorTable.setColWidth(0, 190);
            reductionFactorTable.setColWidth(1, 309);
            reductionFactorTable.setColWidth(2, 150);

            // y=990 leaves a gap of 10 below the checklist's bottom edge at 980.
            reductionFactorTable.Anchor = new System.Drawing.PointF(50, 990);

            reductionFactorTable.draw(ev.Graphics, fScale, 0, 0);

        }

        #endregion

        #endregion

        #region 壁量における耐力

        #region 耐力要素の有長の集計
        /// <summary>
        /// Draws section 6-1, strength per direction and story. Story i goes in row 4−i for X and
        /// row 7−i for Y. The 1階–3階 labels are fixed, but only rows below Stories get values;
        /// higher rows stay blank, with no hatching and no ibase skip for hybrid houses.
        /// </summary>
        private void print_gen61(object sender, PrintPageEventArgs ev)
        {
            //拡大率
            float fScale = (float)1.0;
            ev.Graphics.DrawString("6-1.耐力", new Font("MS ゴシック", 12), Brushes.Black, 60, 64);

            Table table = new Table(8, 5);
            table.setFont(new Font("MS ゴシック", 9));
            table.setAlignment(StringAlignment.Center);
            table.setLineAlignment(StringAlignment.Center);
            table.DefaultPen = Pens.Black;

            // Row 0 holds the top headings and row 1 the strength sub-headings. Direction and
            // story labels span both rows.
            table[0, 0].Text = "方向";
            table[2, 0].Text = "X方向";
            table[5, 0].Text = "Y方向";
            table[0, 1].Text = "階";
            table[2, 1].Text = "3階";
            table[3, 1].Text = "2階";
            table[4, 1].Text = "1階";
            table[5, 1].Text = "3階";
            table[6, 1].Text = "2階";
            table[7, 1].Text = "1階";
            table[0, 2].Text = "耐力";
            table[1, 2].Text = "壁の耐力Qw\r\n[kN]";
            table[1, 3].Text = "その他の耐力Qe\r\n[kN]";
            table[1, 4].Text = "合計\r\n(kN)";

            // i=0 fills rows 4 and 7. With Stories = 2, rows 3–4 and 6–7 get values and rows 2 and
            // 5 stay empty. The totals are Pw + Pe computed here, not read from a stored sum.
            for (int i = 0; i < _house.Stories; ++i)
            {
                table[4 - i, 2].Text = _house.Pw[i].x.ToString("0.00");
                table[4 - i, 3].Text = _house.Pe[i].x.ToString("0.00");
                table[4 - i, 4].Text = (_house.Pw[i].x + _house.Pe[i].x).ToString("0.00");
                table[7 - i, 2].Text = _house.Pw[i].y.ToString("0.00");
                table[7 - i, 3].Text = _house.Pe[i].y.ToString("0.00");
                table[7 - i, 4].Text = (_house.Pw[i].y + _house.Pe[i].y).ToString("0.00");
            }

            // Numeric cells, rows 2–7 and columns 2–4, switch to Times.
            for (int i = 2; i <= 7; i++)
            {
                for (int j = 2; j <= 4; j++)
                {
                    table[i, j].TextFont = new Font("Times", (float)9.0);
                }
            }

            table.unionCells(0, 0, 1, 0);
            table.unionCells(0, 1, 1, 1);
            // The strength heading spans columns 2–4. X and Y labels span their three story rows
            // each.
            table.unionCells(0, 2, 0, 4);
            table.unionCells(2, 0, 4, 0);
            table.unionCells(5, 0, 7, 0);

            // All rows are set to 30 first, then row 1 is raised to 50, giving 6×30+50 = 230. The
            // table runs from y=120 to 350.
            for (int i = 0; i < table.RowSize; ++i)
            {
                table.setRowHeight(i, (float)30.0);
            }
            table.setRowHeight(1, (float)50.0);

            // All columns are set to 100 first, then columns 0 and 1 are narrowed to 50, so the
            // loop has to run before the two overrides. The total width is 50+50+3×100 = 400.
            for (int i = 0; i < table.ColSize; ++i)
            {
                table.setColWidth(i, 100);
            }
            table.setColWidth(0, 50);
            table.setColWidth(1, 50);

            table.Anchor = new System.Drawing.PointF(50, 120);

            table.draw(ev.Graphics, fScale, 0, 0);
        }
        #endregion

        #endregion

    #endregion
    }
}
