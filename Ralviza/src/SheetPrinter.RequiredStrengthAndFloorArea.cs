/*
 * Prints one page of the required-strength section. The heading names the method chosen in
 * _house.Qr_genOption. Beneath it, a per-storey table shows the Qr expression: floor area ×
 * (per-area load + snow load) × Z × soft-ground factor × shape factor × hybrid factor = Qr. A
 * second table breaks each storey's floor area into its parts. Only when the sensitive method is
 * selected are four more tables added, for Rf1, Rf2, the K coefficients and the per-area loads.
 * Values are read from the shared _house field, except K2, which this code computes, stores back
 * into _house and then prints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using TextFormater;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        /// <summary>
        /// PrintPage handler that draws everything at fixed page positions onto ev.Graphics. It
        /// never sets ev.HasMorePages, so printing ends after this one page.
        /// </summary>
        private void print_gen4(Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
        {
            // Passed unchanged to every Table.draw call, so each table is drawn at the widths and
            // heights set for it.
            float scale = 1;

            //3.必要耐力の算出
            String text = "3.必要耐力の算出";
            // Only the Sensitive option gets the first suffix; every other value of Qr_genOption
            // gets the simplified-method suffix.
            if (_house.Qr_genOption == House.TypeOfQr_gen.Sensitive)
            {
                text += "(精算法による算出)";
            }
            else
            {
                text += "(簡易法による算出)";
            }
            ev.Graphics.DrawString(text, new Font("MS ゴシック", 12f), Brushes.Black, 60f, 64f);

            // Indexed [row, col]. Row 0 holds the headers, and rows 1 to 3 hold storeys 3, 2 and 1
            // from top to bottom. Odd columns hold values and even columns hold the operators, so
            // each row reads as one left-to-right expression ending in Qr in column 15.
            Table table3 = new Table(4, 16);
            table3.setFont(new Font("MS ゴシック", 8f));
            table3.setAlignment(StringAlignment.Center);
            table3.setLineAlignment(StringAlignment.Center);
            table3.DefaultPen = Pens.Black;

            table3[0, 1].Text = "床面積\r\n[m2]";
            table3[0, 3].Text = "床面積あたり必要耐力\r\n[kN/m2]";
            table3[0, 5].Text = "積雪用必要耐力\r\n[kN/m2]";
            table3[0, 7].Text = "地域係数\r\nZ";
            table3[0, 9].Text = "軟弱地盤\r\n割増係数";
            table3[0, 11].Text = "形状\r\n割増係数";
            table3[0, 13].Text = "混構造\r\n割増係数";
            table3[0, 15].Text = "必要耐力\r\nQr\r\n[kN]";
            // Storey i+1 goes to row 3-i. Labels and operators are written into all three rows,
            // even for storeys the house lacks; those rows are hatched over later.
            for(int i = 0;i<3;i++)
            {
                table3[3-i, 0].Text = (i+1).ToString()+"\r\n階";
                table3[3-i, 2].Text = "x(";
                table3[3-i, 4].Text = "+";
                table3[3-i, 6].Text = ")x";
                table3[3-i, 8].Text = "x";
                table3[3-i, 10].Text = "x";
                table3[3-i, 12].Text = "x";
                table3[3-i, 14].Text = "=";
            }
            // With a hybrid house the value loop starts at storey 2. Row 3 (storey 1) then keeps
            // only its labels and operators, and it is hatched below.
            int hybrid = 0;
            if(_house.isHybrid) hybrid = 1;
            // Stories must be at most 3, or row 3-i would go below zero. The area lookups reach
            // index i+2 when i is 0, so balconyOutOfOutlineArea, porchOutOfOutlineArea1 and
            // storageAreaGen need at least three entries whatever Stories is.
            for (int i = hybrid; i < _house.Stories; i++)
            {
                double Area_ = 0;
                if (i == 0)
                {
                    // Storey 1 carries the balconies of storeys 2 and 3 at 0.4, plus the porch and
                    // storage areas of all three storeys at full weight;
                    // balconyOutOfOutlineArea[0] is never read. Example: Area 60, balconies [-, 5,
                    // 0], porches [2, 0, 0] and storage [3, 0, 0] give 60 + 2 + 0 + 2 + 3 = 67.00.
                    Area_ = _house.Area[i] + _house.balconyOutOfOutlineArea[i + 1] * 0.4 + _house.balconyOutOfOutlineArea[i + 2] * 0.4 + _house.porchOutOfOutlineArea1[i] + _house.porchOutOfOutlineArea1[i+1] + _house.porchOutOfOutlineArea1[i + 2] + _house.storageAreaGen[i] + _house.storageAreaGen[i + 1] + _house.storageAreaGen[i + 2];
                }
                else if (i == 1)
                {
                    // Storey 2 takes in only what sits on itself and on the storey
                    // directly above.
                    Area_ = _house.Area[i] + _house.balconyOutOfOutlineArea[i + 1] * 0.4 + _house.porchOutOfOutlineArea1[i] + _house.porchOutOfOutlineArea1[i + 1] + _house.storageAreaGen[i] + _house.storageAreaGen[i + 1];
                }
                else
                {
                    // The top storey adds no balcony term; only its own storage and porch areas
                    // are added to its area.
                    Area_ = _house.Area[i] + _house.storageAreaGen[i] + _house.porchOutOfOutlineArea1[i];
                }

                // The same sums are computed again for the total column of the floor-area
                // breakdown. Both places have to change together, or the two tables will show
                // different areas.
                table3[3 - i, 1].Text = Area_.ToString("0.00");
                table3[3-i, 3].Text = _house.floorLoad_gen[i].ToString("0.00");
                // Snow load, Z, the soft-ground factor and the hybrid factor are single values
                // repeated on every row. Floor load and shape factor are read per storey.
                table3[3-i, 5].Text = _house.snowLoad_gen.ToString("0.00");
                table3[3-i, 7].Text = _house.FactorZ.ToString("0.00");
                table3[3-i, 9].Text = _house.softGroundFactor.ToString("0.00");
                table3[3-i, 11].Text = _house.shortFactor_gen[i].ToString("0.00");
                table3[3-i, 13].Text = _house.hybridFactor.ToString("0.00");
                // Rounds to two places, then steps back 0.01 if rounding went up, so the printed
                // Qr never exceeds the stored value. Example: 12.347 rounds to 12.35, which is
                // larger, so 12.34 is printed; 12.342 rounds to 12.34 and stays.
                double qr_gen = System.Math.Round(_house.Qr_gen[i],2);
                if (qr_gen > _house.Qr_gen[i]) qr_gen -= 0.01;
                table3[3-i, 15].Text = qr_gen.ToString("0.00");

                // Only the value cells switch to 9pt Times. Headers and operator cells keep the
                // table's 8pt default font.
                table3[3-i, 1].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 3].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 5].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 7].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 9].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 11].TextFont = new System.Drawing.Font("Times", 9);
                table3[3-i, 13].TextFont = new System.Drawing.Font("Times",9);
                table3[3-i, 15].TextFont = new System.Drawing.Font("Times", 9);
            }

            // Every column of each row for a storey the house lacks is hatched. The Color.Empty
            // background has zero alpha, so only the black diagonal lines cover the cell.
            for (int i = _house.Stories; i < 3; i++)
            {
                for (int j = 0; j < table3.ColSize; j++)
                {
                    table3[3-i, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                }
            }

            // Row 3 is storey 1. It is hatched because the value loop skipped it for a hybrid
            // house.
            if (_house.isHybrid)
            {
                for (int j = 0; j < table3.ColSize; j++)
                {
                    table3[3, j].BackBrush = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
                }
            }

            table3.Anchor = new PointF(50f, 96f);

            table3.setRowHeight(0, 60f);
            table3.setRowHeight(1, 50f);
            table3.setRowHeight(2, 50f);
            table3.setRowHeight(3, 50f);
            // The loop covers columns 0 to 15 in pairs, 28 wide for operator columns and 60 for
            // value columns, giving 8 × 88 = 704 in total.
            for(int i = 0;i<=7;i++)
            {
                table3.setColWidth(2*i, 28f);
                table3.setColWidth(2*i+1, 60f);
            }

            table3.draw(ev.Graphics, scale, 0f, 0f);

            //〔床面積の詳細〕
            ev.Graphics.DrawString("床面積の詳細", new Font("MS ゴシック", 12f), Brushes.Black, 60f, 346f);
            // Rows follow the same layout as the table above: headers in row 0, then storeys 3, 2
            // and 1. The columns hold outline area, balcony, storage, porch and total floor area.
            Table table1 = new Table(4,6);
            //table[row, col]
            table1.setFont(new Font("MS ゴシック", 9f));
            table1.setAlignment(StringAlignment.Center);
            table1.setLineAlignment(StringAlignment.Center);
            table1.DefaultPen = Pens.Black;

            table1[0, 1].Text = "外壁線で囲まれた範囲の面積[m2]";
            table1[0, 2].Text = "バルコニー面積×0.4[m2]";
            table1[0, 3].Text = "小屋裏収納面積×高さh/2.1[m2]";
            table1[0, 4].Text = "玄関ポーチ面積×1.0[m2]";
            table1[0, 5].Text = "床面積[m2]";
            table1[1, 0].Text = "3階";
            table1[2, 0].Text = "2階";
            table1[3, 0].Text = "1階";

            // Unlike the Qr loop, this one starts at storey 1 even for a hybrid house, so storey
            // 1's breakdown is still printed. RowSize-i-1 equals 3-i here.
            for (int i = 0; i < _house.Stories; i++)
            {
                table1[table1.RowSize-i-1, 1].Text = _house.Area[i].ToString("0.00");
                double tmpArea;
                tmpArea = 0;
                // The balcony column holds the balconies only. The porch column below applies 0.4
                // to this storey's porch, as House's load area does. The total column, by
                // contrast, counts porch area at full weight, so the columns do not sum to the total.
                if (i == 0) tmpArea = _house.balconyOutOfOutlineArea[i+1] * 0.4 + _house.balconyOutOfOutlineArea[i+2] * 0.4;
                else if(i == 1) tmpArea = _house.balconyOutOfOutlineArea[i + 1] * 0.4;
                table1[table1.RowSize - i-1, 2].Text = tmpArea.ToString("0.00");
                tmpArea = 0;
                // Storage accumulates downward: storey 1 sums all three storeys, storey 2 sums
                // itself and storey 3, and storey 3 shows only its own.
                if (i == 0) tmpArea = _house.storageAreaGen[i] + _house.storageAreaGen[i+1] + _house.storageAreaGen[i+2];
                else if (i == 1) tmpArea = _house.storageAreaGen[i] + _house.storageAreaGen[i + 1];
                else tmpArea = _house.storageAreaGen[i];
                table1[table1.RowSize - i-1, 3].Text = tmpArea.ToString("0.00");
                tmpArea = 0;
                // Porches of the storeys above are added at full weight on top of the storey's own
                // weighted porch. Example for storey 1 with porches [2, 1, 0]: 0.8 + 1 + 0 = 1.80.
                if (i == 0) tmpArea = _house.porchOutOfOutlineArea1[i] * 0.4 + _house.porchOutOfOutlineArea1[i + 1] + _house.porchOutOfOutlineArea1[i + 2];
                else if (i == 1) tmpArea = _house.porchOutOfOutlineArea1[i] * 0.4 + _house.porchOutOfOutlineArea1[i + 1];
                else tmpArea = _house.porchOutOfOutlineArea1[i] * 0.4;
                table1[table1.RowSize - i-1, 4].Text = tmpArea.ToString("0.00");
                tmpArea = 0;
                // These are the same expressions used for the Qr table's area column, branch by
                // branch.
                if (i == 0) tmpArea = _house.Area[i] + _house.balconyOutOfOutlineArea[i + 1] * 0.4 + _house.balconyOutOfOutlineArea[i + 2] * 0.4 + _house.porchOutOfOutlineArea1[i] + _house.porchOutOfOutlineArea1[i + 1] + _house.porchOutOfOutlineArea1[i + 2] + _house.storageAreaGen[i] + _house.storageAreaGen[i + 1] + _house.storageAreaGen[i + 2];
                else if (i == 1) tmpArea = _house.Area[i] + _house.balconyOutOfOutlineArea[i + 1] * 0.4 + _house.porchOutOfOutlineArea1[i] + _house.porchOutOfOutlineArea1[i + 1] + _house.storageAreaGen[i] + _house.storageAreaGen[i + 1];
                else tmpArea = _house.Area[i] + _house.porchOutOfOutlineArea1[i] + _house.storageAreaGen[i];

                table1[table1.RowSize - i-1, 5].Text = (tmpArea).ToString("0.00");
            }

            table1.Anchor = new PointF(50f, 378f);

            table1.setRowHeight(0, 60f);
            table1.setRowHeight(1, 50f);
            table1.setRowHeight(2, 50f);
            table1.setRowHeight(3, 50f);
            table1.setColWidth(0, 30f);
            table1.setColWidth(1, 135f);
            table1.setColWidth(2, 135f);
            table1.setColWidth(3, 135f);
            table1.setColWidth(4, 135f);
            table1.setColWidth(5, 135f);

            table1.draw(ev.Graphics, scale, 0f, 0f);

            //〔床面積あたりの必要耐力〕
            if (_house.Qr_genOption == House.TypeOfQr_gen.Sensitive)//精算法の時のみ
            {
                // The remaining four tables are built here but drawn together at the end of this
                // branch: Rf1 and Rf2 down the left side, the K values below them, and the
                // per-area loads to the right.
                ev.Graphics.DrawString("4.床面積あたりの必要耐力", new Font("MS ゴシック", 12f), Brushes.Black, 55f, 608f);
                ev.Graphics.DrawString("Rf1", new Font("MS ゴシック", 9f), Brushes.Black, 55f, 638f);
                Table table5 = new Table(2, 5);
                //table[row, col]
                table5.setFont(new Font("MS ゴシック", 9f));
                table5.setAlignment(StringAlignment.Center);
                table5.setLineAlignment(StringAlignment.Center);
                table5.DefaultPen = Pens.Black;

                // A single storey has no storey 2, so every value cell gets a dash. Otherwise the
                // plain outline areas Area[1] and Area[0] are shown, beside the Rf1 value as
                // stored on _house.
                if (_house.Stories == 1)
                {
                    table5[0, 0].Text = "Rf1算定用床面積\r\n2階(m2)";
                    table5[0, 2].Text = "Rf1算定用床面積\r\n1階(m2)";
                    table5[0, 4].Text = "Rf1";

                    table5[1, 0].Text = "-";
                    table5[1, 1].Text = "÷";
                    table5[1, 2].Text = "-";
                    table5[1, 3].Text = "=";
                    table5[1, 4].Text = "-";
                }
                else
                {
                    table5[0, 0].Text = "Rf1算定用床面積\r\n2階(m2)";
                    table5[0, 2].Text = "Rf1算定用床面積\r\n1階(m2)";
                    table5[0, 4].Text = "Rf1";

                    table5[1, 0].Text = _house.Area[1].ToString("0.00");
                    table5[1, 1].Text = "÷";
                    table5[1, 2].Text = _house.Area[0].ToString("0.00");
                    table5[1, 3].Text = "=";
                    table5[1, 4].Text = _house.Rf1.ToString("0.00");
                }

                table5.Anchor = new PointF(50f, 658f);
                table5.setRowHeight(0, 50f);
                table5.setRowHeight(1, 50f);
                table5.setColWidth(0, 120f);
                table5.setColWidth(1, 20f);
                table5.setColWidth(2, 120f);
                table5.setColWidth(3, 20f);
                table5.setColWidth(4, 120f);

                ev.Graphics.DrawString("Rf2", new Font("MS ゴシック", 9f), Brushes.Black, 55f, 778f);
                Table table6 = new Table(2, 5);
                //table[row, col]
                table6.setFont(new Font("MS ゴシック", 9f));
                table6.setAlignment(StringAlignment.Center);
                table6.setLineAlignment(StringAlignment.Center);
                table6.DefaultPen = Pens.Black;

                // Rf2 compares storey 3 with storey 2, so it is only filled for a three-storey
                // house; any other count gets dashes.
                if (_house.Stories == 3)
                {
                    table6[0, 0].Text = "Rf2算定用床面積\r\n3階";
                    table6[0, 2].Text = "Rf2算定用床面積\r\n2階";
                    table6[0, 4].Text = "Rf2";

                    table6[1, 0].Text = _house.Area[2].ToString("0.00");
                    table6[1, 1].Text = "÷";
                    table6[1, 2].Text = _house.Area[1].ToString("0.00");
                    table6[1, 3].Text = "=";
                    table6[1, 4].Text = _house.Rf2.ToString("0.00");
                }
                else
                {
                    table6[0, 0].Text = "Rf2算定用床面積\r\n3階";
                    table6[0, 2].Text = "Rf2算定用床面積\r\n2階";
                    table6[0, 4].Text = "Rf2";

                    table6[1, 0].Text = "-";
                    table6[1, 1].Text = "÷";
                    table6[1, 2].Text = "-";
                    table6[1, 3].Text = "=";
                    table6[1, 4].Text = "-";
                }

                table6.Anchor = new PointF(50f, 798f);
                table6.setRowHeight(0, 50f);
                table6.setRowHeight(1, 50f);
                table6.setColWidth(0, 120f);
                table6.setColWidth(1, 20f);
                table6.setColWidth(2, 120f);
                table6.setColWidth(3, 20f);
                table6.setColWidth(4, 120f);

                ev.Graphics.DrawString("QKfli", new Font("MS ゴシック", 9f), Brushes.Black, 55f, 918f);
                Table table7 = new Table(2, 6);
                //table[row, col]
                table7.setFont(new Font("MS ゴシック", 9f));
                table7.setAlignment(StringAlignment.Center);
                table7.setLineAlignment(StringAlignment.Center);
                table7.DefaultPen = Pens.Black;

                #region 1行目
                table7[0, 0].Text = "QKfl1";
                table7[0, 1].Text = "QKfl2";
                table7[0, 2].Text = "QKfl3";
                table7[0, 3].Text = "QKfl4";
                table7[0, 4].Text = "QKfl5";
                table7[0, 5].Text = "QKfl6";
                #endregion

                #region 2行目
                // T is the ratio of storey-2 area to storey-1 area. It falls back to 1 when either
                // area is zero, which keeps the K2 formulas from dividing by zero. Example: areas
                // 60 and 30 give T = 0.5.
                double T;
                if (_house.Area[0] == 0 || _house.Area[1] == 0) T = 1;
                else T = _house.Area[1] / _house.Area[0];

                // Ranks above 2 shift down by one, so 3 becomes 2 and 4 becomes 3. Ranks 0 to 2
                // pass through unchanged.
                int calcK2 = 0;
                if (_house.WeightRank > 2) calcK2 = _house.WeightRank - 1;
                else calcK2 = _house.WeightRank;
                // Overwrites _house.K2 while printing, so any later reader of K2 sees this value.
                // With T = 0.5, rank 0 or 1 gives 1.3 + 0.14 = 1.44, and rank 3 gives 1.06 + 0.30
                // = 1.36. A mapped rank other than 0, 1 or 2 leaves K2 as it was.
                if (calcK2 == 0 || calcK2 == 1) _house.K2 = 1.3 + 0.07 / T;
                else if (calcK2 == 2) _house.K2 = 1.06 + 0.15 / T;

                // Two storeys show only K1 and K2, and three storeys show all six; the remaining
                // cells get dashes.
                if (_house.Stories == 1)
                {
                    table7[1, 0].Text = "-";
                    table7[1, 1].Text = "-";
                    table7[1, 2].Text = "-";
                    table7[1, 3].Text = "-";
                    table7[1, 4].Text = "-";
                    table7[1, 5].Text = "-";
                }
                else if (_house.Stories == 2)
                {
                    table7[1, 0].Text = _house.K1.ToString("0.00");
                    table7[1, 1].Text = _house.K2.ToString("0.00");
                    table7[1, 2].Text = "-";
                    table7[1, 3].Text = "-";
                    table7[1, 4].Text = "-";
                    table7[1, 5].Text = "-";
                }
                else
                {
                    table7[1, 0].Text = _house.K1.ToString("0.00");
                    table7[1, 1].Text = _house.K2.ToString("0.00");
                    table7[1, 2].Text = _house.K3.ToString("0.00");
                    table7[1, 3].Text = _house.K4.ToString("0.00");
                    table7[1, 4].Text = _house.K5.ToString("0.00");
                    table7[1, 5].Text = _house.K6.ToString("0.00");
                }
                #endregion

                table7.Anchor = new PointF(50f, 938f);
                // All six coefficient columns share one 50-unit width.
                for (int i = 0; i < table7.ColSize; i++) table7.setColWidth(i, 50f);
                table7.setRowHeight(0, 50f);
                table7.setRowHeight(1, 50f);

                ev.Graphics.DrawString("床面積あたりの必要耐力", new Font("MS ゴシック", 9f), Brushes.Black, 555f, 638f);
                Table table8 = new Table(4, 2);
                //table[row, col]
                table8.setFont(new Font("MS ゴシック", 9f));
                table8.setAlignment(StringAlignment.Center);
                table8.setLineAlignment(StringAlignment.Center);
                table8.DefaultPen = Pens.Black;

                table8[0, 1].Text = "床面積あたりの必要耐力";
                table8[1, 0].Text = "3階";
                table8[2, 0].Text = "2階";
                table8[3, 0].Text = "1階";

                // Lists the same per-storey loads as the per-area column of the Qr table. Rows
                // above the house's top storey get a dash.
                if (_house.Stories == 1)
                {
                    table8[1, 1].Text = "-";
                    table8[2, 1].Text = "-";
                    table8[3, 1].Text = _house.floorLoad_gen[0].ToString("0.00");
                }
                else if (_house.Stories == 2)
                {
                    table8[1, 1].Text = "-";
                    table8[2, 1].Text = _house.floorLoad_gen[1].ToString("0.00");
                    table8[3, 1].Text = _house.floorLoad_gen[0].ToString("0.00");
                }
                else
                {
                    table8[1, 1].Text = _house.floorLoad_gen[2].ToString("0.00");
                    table8[2, 1].Text = _house.floorLoad_gen[1].ToString("0.00");
                    table8[3, 1].Text = _house.floorLoad_gen[0].ToString("0.00");
                }

                table8.Anchor = new PointF(550f, 658f);
                for (int i = 0; i < table8.RowSize; i++) table8.setRowHeight(i, 50f);
                table8.setColWidth(0, 20f);
                table8.setColWidth(1, 120f);

                // Anchors were set earlier, so the draw order here does not affect placement.
                table5.draw(ev.Graphics, scale, 0f, 0f);
                table6.draw(ev.Graphics, scale, 0f, 0f);
                table7.draw(ev.Graphics, scale, 0f, 0f);
                table8.draw(ev.Graphics, scale, 0f, 0f);
            }
        }

    }
}
