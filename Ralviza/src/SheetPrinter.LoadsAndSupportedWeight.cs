/*
 * Draws one printed page that lays out the required-strength calculation as fixed-position tables,
 * all filled from the shared `_house` model. The tables are floor areas, unit loads, extra loads,
 * floor and wall weights, roof weights, attached-structure weights, per-level weights and the
 * supported weight per storey. Every table is built with `TextFormater.Table` the same way:
 * default font and centring, header texts, values per storey, cell sizes, anchor, then `draw` onto
 * `ev.Graphics`. Storeys map to columns counted from the right, so the ground floor sits in the
 * last column. Apart from one `SnowDepth` reset, the method only reads values computed elsewhere
 * in `_house`.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        /// <summary>
        /// 検定表参考資料4
        /// </summary>
        private void print_sen4(object sender, PrintPageEventArgs ev)//printDocument
        {
            // Every `draw` call on this page passes this same scale factor, so all anchors, widths
            // and heights below are used at scale 1.
            Single sc = 1;

            /*****************
             * 以下 Draw処理   *
             *****************/
            ev.Graphics.DrawString("5.必要耐力の算定(建築基準法施行令に準じて求める方法)", new Font("MS ゴシック", 10), Brushes.Black, 50, 28);//left, top
            // The two `(2)` captions label different tables: the one at x=365 sits above table2,
            // and the one at y=195 sits above table3 and table4, which start at y=210.
            ev.Graphics.DrawString("(1)床面積", new Font("MS ゴシック", 9), Brushes.Black, 50, 43);//left, top
            ev.Graphics.DrawString("(2)荷重表(単位面積あたり)", new Font("MS ゴシック", 9), Brushes.Black, 365, 43);//left, top
            ev.Graphics.DrawString("(2)荷重表(単位面積あたり)", new Font("MS ゴシック", 9), Brushes.Black, 50, 195);//left, top
            ev.Graphics.DrawString("(3)支持重量の計算", new Font("MS ゴシック", 9), Brushes.Black, 50, 325);//left, top

            //表
            TextFormater.Table table1 = new TextFormater.Table(5, 2);//cols, rows
            // Tables are created as (columns, rows) and the indexer is [column, row], so storeys
            // run across the columns and quantities run down the rows.
            table1.setFont(new Font("MS ゴシック", 8));
            table1.setAlignment(StringAlignment.Center);                            
            table1.setLineAlignment(StringAlignment.Center);
            table1.DefaultPen = Pens.Black;  
            
            // Column 0 holds the row captions, and columns 1 to 3 are labelled top storey first,
            // which is why values are written with a reversed column index.
            table1[0, 0].Text = "階";
            table1[1, 0].Text = "3階床面積";
            table1[2, 0].Text = "2階床面積";
            table1[3, 0].Text = "1階床面積";
            table1[4, 0].Text = "延床面積";       
            table1[0, 1].Text = "面積[m2]";
            
            //数値
            for (int i = 0; i < _house.Stories; i++)
            {
                // Storey index i counts up from the ground floor, so i=0 (1階) lands in column 3
                // and i=2 (3階) in column 1. This mapping only fits if `Stories` is at most 3; a
                // fourth storey would write into the caption column 0.
                table1[3 - i, 1].Text = _house.Area[i].ToString("0.00");
            }
            // Column 4 is filled even when `Stories` is below 3, so unused storey columns stay
            // blank while the total is still shown.
            table1[4, 1].Text = _house.totalArea().ToString("0.00");
            for (int i = 1; i <= 4; i++)
            {
                // Row 1 value cells use a Latin font, replacing the table-wide gothic font set
                // above; the caption column 0 keeps the default.
                table1[i, 1].TextFont = new Font("Times", 8);
            }
            //サイズ調整
            for (int r = 0; r < table1.RowSize; ++r)
            {
                // Each table is sized only after its texts are set; the heights and widths here
                // are fixed and do not adapt to the text length.
                table1.setRowHeight(r, 20);
            }
            table1.setColWidth(0, 100);
            table1.setColWidth(1, 150);
            //位置
            table1.Anchor = new PointF(50, 60);
            // Only columns 0 and 1 get explicit widths; the remaining columns use whatever width
            // the table class gives by default.
            table1.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table2 = new TextFormater.Table(4, 6);//cols, rows
            // Table2 lists unit loads per storey: roof, exterior wall, interior wall, floor and
            // live load. The quantities run down rows 1 to 5, and storeys run across columns 1 to
            // 3.
            table2.setFont(new Font("MS ゴシック", 8));
            table2.setAlignment(StringAlignment.Center);
            table2.setLineAlignment(StringAlignment.Center);
            table2.DefaultPen = Pens.Black;
            
            table2[0, 0].Text = "階";
            table2[1, 0].Text = "3階";
            table2[2, 0].Text = "2階";
            table2[3, 0].Text = "1階";
            table2[0, 1].Text = "屋根荷重\r\n(kN/m2)";
            table2[0, 2].Text = "外壁荷重\r\n(kN/m2)";
            table2[0, 3].Text = "内壁荷重\r\n(kN/m2)";
            table2[0, 4].Text = "床荷重\r\n(kN/m2)";
            table2[0, 5].Text = "積載荷重\r\n(kN/m2)";
            //数値
            for (int i = 0; i < _house.Stories; ++i)
            {
                // These loads are single values for the whole house, so every present storey shows
                // the same five numbers.
                table2[3 - i, 1].Text = _house.roofLoad.ToString("0.00");//屋根荷重
                table2[3 - i, 2].Text = _house.extWallLoad.ToString("0.00");//外壁荷重
                table2[3 - i, 3].Text = _house.intWallLoad.ToString("0.00");//内壁荷重
                table2[3 - i, 4].Text = _house.floorLoad.ToString("0.00");//床荷重
                table2[3 - i, 5].Text = _house.liveLoad.ToString("0.00");//積載荷重

                // Shading is applied only when the judge mode is SensitiveMode and `WeightRank` is
                // 3. In that case each load is compared with the set of reference values chosen by
                // `_oldReferenceloadCB` (0, 1 or 2), and any cell that differs is shaded light
                // grey. Any other `_oldReferenceloadCB` value shades nothing.
                if ((_house.JudgeMode == JudgeModes.SensitiveMode) && (_house.WeightRank == 3))
                {
                    // Worked case: with `_oldReferenceloadCB` = 2, a roof load of 1.30 differs
                    // from 2.4, so only the roof cell is shaded, provided the other four loads
                    // equal 1, 0.95, 0.6 and 0.6.
                    if (_house._oldReferenceloadCB == 2)
                    {
                        if (_house.roofLoad != 2.4)
                        {
                            table2[3 - i, 1].BackBrush = Brushes.LightGray;//屋根荷重
                        }
                        if (_house.extWallLoad != 1)
                        {
                            table2[3 - i, 2].BackBrush = Brushes.LightGray;//外壁荷重
                        }
                        if (_house.intWallLoad != 0.95)
                        {
                            table2[3 - i, 3].BackBrush = Brushes.LightGray;//内壁荷重
                        }
                        if (_house.floorLoad != 0.6)
                        {
                            table2[3 - i, 4].BackBrush = Brushes.LightGray;//床荷重
                        }
                        if (_house.liveLoad != 0.6)
                        {
                            table2[3 - i, 5].BackBrush = Brushes.LightGray;//積載荷重
                        }
                    }
                    else if (_house._oldReferenceloadCB == 1)
                    {
                        // Reference set 1 differs from set 2 only in the roof (1.3) and interior
                        // wall (0.35) values. So the same house can be shaded differently
                        // depending on which set is selected.
                        if (_house.roofLoad != 1.3)
                        {
                            table2[3 - i, 1].BackBrush = Brushes.LightGray;//屋根荷重
                        }
                        if (_house.extWallLoad != 1)
                        {
                            table2[3 - i, 2].BackBrush = Brushes.LightGray;//外壁荷重
                        }
                        if (_house.intWallLoad != 0.35)
                        {
                            table2[3 - i, 3].BackBrush = Brushes.LightGray;//内壁荷重
                        }
                        if (_house.floorLoad != 0.6)
                        {
                            table2[3 - i, 4].BackBrush = Brushes.LightGray;//床荷重
                        }
                        if (_house.liveLoad != 0.6)
                        {
                            table2[3 - i, 5].BackBrush = Brushes.LightGray;//積載荷重
                        }
                    }
                    else if (_house._oldReferenceloadCB == 0)
                    {
                        // Reference set 0 uses 0.95 for the roof and 0.6 for the exterior wall.
                        // The comparisons are exact `!=` on doubles, so a value is left unshaded
                        // only when it equals the literal exactly.
                        if (_house.roofLoad != 0.95)
                        {
                            table2[3 - i, 1].BackBrush = Brushes.LightGray;//屋根荷重
                        }
                        if (_house.extWallLoad != 0.6)
                        {
                            table2[3 - i, 2].BackBrush = Brushes.LightGray;//外壁荷重
                        }
                        if (_house.intWallLoad != 0.35)
                        {
                            table2[3 - i, 3].BackBrush = Brushes.LightGray;//内壁荷重
                        }
                        if (_house.floorLoad != 0.6)
                        {
                            table2[3 - i, 4].BackBrush = Brushes.LightGray;//床荷重
                        }
                        if (_house.liveLoad != 0.6)
                        {
                            table2[3 - i, 5].BackBrush = Brushes.LightGray;//積載荷重
                        }
                    }
                }
            }
            //サイズ調整
            table2.setRowHeight(0, 40);
            // Row 0 is twice as tall because its captions contain `\r\n` and take two lines.
            for (int r = 1; r < table2.RowSize; ++r)
            {
                table2.setRowHeight(r, 20);
            }
            for (int r = 0; r < table2.ColSize; ++r)
            {
                table2.setColWidth(r, 60);
            }
            //位置
            table2.Anchor = new PointF(360, 60);
            // Only the value cells (columns 1 to 3, rows 1 to 5) switch to the Latin font;
            // captions keep the gothic font.
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 5; j++)
                {
                    table2[i, j].TextFont = new Font("Times", 8);
                }
            }
            table2.draw(ev.Graphics, sc, 0, 0);

            //表
            #region 凡例
            if ((_house.JudgeMode == JudgeModes.SensitiveMode) && (_house.WeightRank == 3))
            {
                // The legend is drawn under exactly the same condition that enables shading in
                // table2. It shows one grey sample cell with the explanation text placed just to
                // its right.
                TextFormater.Table mark = new TextFormater.Table(1, 1);//cols, rows
                mark.setFont(new Font("MS ゴシック", 8));
                mark.setAlignment(StringAlignment.Center);
                mark.setLineAlignment(StringAlignment.Center);
                mark.DefaultPen = Pens.Black;
                mark[0, 0].BackBrush = Brushes.LightGray;//色
                mark.setRowHeight(0, 20);
                mark.setColWidth(0, 40);
                //位置
                mark.Anchor = new PointF(370, 165);
                mark.draw(ev.Graphics, sc, 0, 0);
                // The text is placed at x=410, which is the legend cell's anchor of 370 plus its
                // width of 40, so it starts right at the cell's edge.
                ev.Graphics.DrawString("診断者が変更した必要耐力算定用荷重を用いています", new Font("MS ゴシック", 8), Brushes.Black, 410, 170);//left, top

            }
            #endregion
            // Table4 shows the extra unit loads for balcony, attic storage and entrance porch per
            // storey. It is anchored beside table3 at y=210.
            TextFormater.Table table4 = new TextFormater.Table(4, 4);//cols, rows
            table4.setFont(new Font("MS ゴシック", 8));
            table4.setAlignment(StringAlignment.Center);
            table4.setLineAlignment(StringAlignment.Center);
            table4.DefaultPen = Pens.Black;
            table4[0, 0].Text = "階";
            table4[1, 0].Text = "3階";
            table4[2, 0].Text = "2階";
            table4[3, 0].Text = "1階";
            table4[0, 1].Text = "バルコニー荷重\r\n(kN/m2)";
            table4[0, 2].Text = "小屋裏収納荷重\r\n(kN/m2)";
            table4[0, 3].Text = "玄関ポーチ荷重\r\n(kN/m2)";
            for (int i = 0; i < _house.Stories; i++)
            {
                // The balcony load is printed only for i=0 and i=1 (1階 and 2階); the third storey
                // shows "-". The storage load is printed for every present storey.
                if (i < 2)
                {
                    table4[3 - i, 1].Text = _house._balconyLoad.ToString("0.00");
                    table4[3 - i, 2].Text = _house._storageLoad.ToString("0.00");
                }
                else
                {
                    table4[3 - i, 1].Text = "-";
                    table4[3 - i, 2].Text = _house._storageLoad.ToString("0.00");
                }
            }
            // The porch load is written only in column 3, the ground-floor column, whatever the
            // number of storeys.
            table4[3, 3].Text = _house._porchLoad.ToString("0.00");

            //サイズ調整
            table4.setRowHeight(0, 40);
            for (int r = 1; r < table4.RowSize; ++r)
            {
                table4.setRowHeight(r, 20);
            }
            for (int r = 0; r < table4.ColSize; ++r)
            {
                table4.setColWidth(r, 60);
            }
            //位置
            table4.Anchor = new PointF(420, 210);
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 3; j++)
                {
                    table4[i, j].TextFont = new Font("Times", 8);
                }
            }
            table4.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table3 = new TextFormater.Table(4, 5);//cols, rows
            // Table3 repeats the house-wide loads in the form used for weight calculation: floor
            // and live load are merged into one row, and there is no separate live-load row.
            table3.setFont(new Font("MS ゴシック", 8));
            table3.setAlignment(StringAlignment.Center);                            
            table3.setLineAlignment(StringAlignment.Center);
            table3.DefaultPen = Pens.Black;
            table3[0, 0].Text = "階";
            table3[1, 0].Text = "3階";
            table3[2, 0].Text = "2階";
            table3[3, 0].Text = "1階";
            table3[0, 1].Text = "屋根荷重\r\n(kN/m2)";
            table3[0, 2].Text = "外壁荷重\r\n(kN/m2)";
            table3[0, 3].Text = "内壁荷重\r\n(kN/m2)";
            table3[0, 4].Text = "床・積載荷重\r\n(kN/m2)";
            //数値
            for (int i = 0; i < _house.Stories; ++i)
            {
                table3[3 - i, 1].Text = _house.roofLoad.ToString("0.00");//屋根荷重
                table3[3 - i, 2].Text = _house.extWallLoad.ToString("0.00");//外壁荷重
                table3[3 - i, 3].Text = _house.intWallLoad.ToString("0.00");//内壁荷重
                // The combined row is a plain sum, for example floorLoad 0.60 plus liveLoad 0.60
                // gives "1.20".
                table3[3 - i, 4].Text = (_house.floorLoad + _house.liveLoad).ToString("0.00");//床荷重+積載荷重
            }
            //サイズ調整
            table3.setRowHeight(0, 40);
            for (int r = 1; r < table3.RowSize; ++r)
            {
                table3.setRowHeight(r, 20);
            }
            for (int r = 0; r < table3.ColSize; ++r)
            {
                table3.setColWidth(r, 60);
            }
            //位置
            table3.Anchor = new PointF(50, 210);
            // The font loop covers rows 1 to 3 only, so row 4 (the combined floor and live load)
            // keeps the gothic default font.
            for (int i = 1; i <= 3; i++)
            {
                for (int j = 1; j <= 3; j++)
                {
                    table3[i, j].TextFont = new Font("Times", 8);
                }
            }
            table3.draw(ev.Graphics, sc, 0, 0);

            

            //表
            TextFormater.Table table9 = new TextFormater.Table(5, 14);//cols, rows
            // Table9 lists floor, exterior-wall and interior-wall weights per floor level, from
            // 1階床 (column 4) up to 4階床 (column 1). Floor level i goes to column 4-i, so up to
            // `Stories` = 3 levels fit.
            table9.setFont(new Font("MS ゴシック", 7));
            table9.setAlignment(StringAlignment.Center);
            table9.setLineAlignment(StringAlignment.Center);
            table9.DefaultPen = Pens.Black;  
            //見出しテキスト
            table9[0, 0].Text = "階";
            table9[1, 0].Text = "4階床";
            table9[2, 0].Text = "3階床";
            table9[3, 0].Text = "2階床";
            table9[4, 0].Text = "1階床";
            table9[0, 1].Text = "床面積\r\n(m2)";
            table9[0, 2].Text = "床・積載単位荷重\r\n(kN/m2)";
            table9[0, 3].Text = "床重量\r\n(kN)";
            table9[0, 4].Text = "外壁長さ\r\n(m)";
            table9[0, 5].Text = "階高\r\n(m)";
            table9[0, 6].Text = "上階外壁荷重\r\n(kN/m2)";
            table9[0, 7].Text = "下階外壁荷重\r\n(kN/m2)";
            table9[0, 8].Text = "外壁重量\r\n(kN)";
            table9[0, 9].Text = "内壁長さ\r\n(m)";
            table9[0, 10].Text = "階高\r\n(m)";
            table9[0, 11].Text = "上階内壁荷重\r\n(kN/m2)";
            table9[0, 12].Text = "下階内壁荷重\r\n(kN/m2)";
            table9[0, 13].Text = "内壁重量\r\n(kN)";
            //数値
            for (int i = 0; i < _house.Stories + 1; i++) {
                // This loop runs to `Stories` inclusive, so `Area`, `floorLiveWeightPerArea`,
                // `floorWeight`, `_outlines` and the wall arrays must hold at least `Stories`+1
                // entries. Table1 reads `Area` only up to `Stories`-1.
                table9[4 - i, 1].Text = _house.Area[i].ToString("0.00");
                table9[4 - i, 2].Text = _house.floorLiveWeightPerArea[i].ToString("0.00");//床・積載
                table9[4 - i, 3].Text = _house.floorWeight[i].ToString("0.00");//床重量
                //外壁
                if (_house._outlines[i].Count > 0)
                {
                    // Only the first glyph of a level's outline list is used. Its `outlineLength`
                    // is divided by 1000 to print in the metres the caption shows, for example
                    // 32000 gives "32.00". An empty list prints "0.00".
                    table9[4 - i, 4].Text = (((OutLineGlyph)(_house._outlines[i][0])).outlineLength / 1000.0).ToString("0.00");//長さ
                }
                else
                {
                    table9[4 - i, 4].Text = "0.00"; //長さ
                }
                // The topmost level (i equal to `Stories`) gets a fixed "0.00" storey height, so
                // `storyHeight` is read only for indices 0 to `Stories`-1.
                if (i == _house.Stories)
                {
                    table9[4 - i, 5].Text = "0.00";
                }
                else {
                    table9[4 - i, 5].Text = _house.storyHeight[i].ToString("0.00");//高さ
                }
                table9[4 - i, 6].Text = _house.upperWallWeightPerArea[i].ToString("0.00");//上階外壁荷重
                table9[4 - i, 7].Text = _house.belowWallWeightPerArea[i].ToString("0.00");//下階外壁荷重
                table9[4 - i, 8].Text = _house.extWallWeight[i].ToString("0.00");//外壁重量
                //内壁
                if (_house._outlines[i].Count > 0)
                {
                    // The interior wall length is derived rather than stored: half of
                    // `_floorLength[i]` minus the outline length, scaled by 1/1000. For example,
                    // 40000 and 30000 give (40000-30000)/2/1000 = "5.00".
                    table9[4 - i, 9].Text = ((_house._floorLength[i] - ((OutLineGlyph)(_house._outlines[i][0])).outlineLength) / 2.0 / 1000.0).ToString("0.00");//長さ
                }
                else
                {
                    table9[4 - i, 9].Text = "0.00"; //長さ
                }
                if (i == _house.Stories)
                {
                    table9[4 - i, 10].Text = "0.00";//高さ
                }
                else
                {
                    table9[4 - i, 10].Text = _house.storyHeight[i].ToString("0.00");//高さ
                }
                table9[4 - i, 11].Text = _house.upperintWallWeightPerArea[i].ToString("0.00");//上階内壁荷重
                table9[4 - i, 12].Text = _house.belowintWallWeightPerArea[i].ToString("0.00");//下階内壁荷重
                table9[4 - i, 13].Text = _house.intWallWeight[i].ToString("0.00");//内壁重量

            }
            //サイズ調整
            table9.setRowHeight(0, 40);
            for (int r = 1; r < table9.RowSize; ++r)
            {
                table9.setRowHeight(r, 20);
            }
            for (int r = 0; r < table9.ColSize; ++r)
            {
                // Fourteen rows by five columns of 49.4 each keep this wide table within the page
                // width starting at x=50.
                table9.setColWidth(r, (float)49.4);
            }
            //位置
            table9.Anchor = new PointF(50, 340);
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 13; j++)
                {
                    table9[i, j].TextFont = new Font("Times", 8);
                }
            }
            table9.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table8 = new TextFormater.Table(5, 15);//cols, rows
            // Table8 shows the roof weight build-up (roof part, eaves, verges) for each floor
            // level that carries roof. It uses the same column mapping as table9.
            table8.setFont(new Font("MS ゴシック", 7));
            table8.setAlignment(StringAlignment.Center);
            table8.setLineAlignment(StringAlignment.Center);
            table8.DefaultPen = Pens.Black;            
            table8[0, 0].Text = "階";
            table8[1, 0].Text = "4階床";
            table8[2, 0].Text = "3階床";
            table8[3, 0].Text = "2階床";
            table8[4, 0].Text = "1階床";
            table8[0, 1].Text = "屋根部分面積\r\n(m2)";
            table8[0, 2].Text = "屋根単位荷重\r\n(kN/m2)";
            table8[0, 3].Text = "勾配";
            table8[0, 4].Text = "勾配補正値";
            table8[0, 5].Text = "積雪割増荷重\r\n(kN/m2)";
            table8[0, 6].Text = "屋根部分重量\r\n(kN)";
            table8[0, 7].Text = "軒の出\r\n(m)";
            table8[0, 8].Text = "軒面積\r\n(m2)";
            table8[0, 9].Text = "軒重量用勾配補正値";
            table8[0, 10].Text = "軒重量(kN)";
            table8[0, 11].Text = "ケラバの出\r\n(m)";
            table8[0, 12].Text = "ケラバ面積\r\n(m2)";
            table8[0, 13].Text = "ケラバ重量用勾配補正値";
            table8[0, 14].Text = "ケラバ重量\r\n(kN)";
            // This line changes the shared model, not just the printout: outside a snow region,
            // `SnowDepth` on `_house` is set to 0 and stays 0 after printing.
            if(!(_house.IsSnowRegion)) _house.SnowDepth = 0;
            // The loop starts at 1, so the 1階床 column stays blank. Roof data at index i is paired
            // with eave and verge projections at index i-1, meaning the roof above storey i-1 is
            // shown at floor level i.
            for (int i = 1; i < _house.Stories + 1; i++) {
                table8[4 - i, 1].Text = _house.roofAreaPerStory[i].ToString("0.00");//**[屋根部分面積]
                table8[4 - i, 2].Text = _house.roofWeightPerArea[i].ToString("0.00");//**[単位荷重]
                table8[4 - i, 3].Text = _house.aveSlope[i].ToString("0.00");//**[こう配]
                // The correction equals 1/sqrt(1+(s/10)²), where s is `aveSlope[i]`, so s/10 acts
                // as the rise over run. For example, s = 4 gives 1/sqrt(1.16) ≈ "0.93", and a flat
                // roof (s = 0) gives "1.00".
                table8[4 - i, 4].Text = ((1 / Math.Sqrt(1 + _house.aveSlope[i] * _house.aveSlope[i] / 100.0))).ToString("0.00");//**[こう配補正]
                // The surcharge is 0.35 × `SnowDepth` × 3, so a depth of 1 prints "1.05". It
                // prints "0.00" when the reset above applied.
                table8[4 - i, 5].Text = (0.35 * _house.SnowDepth*3).ToString("0.00");//**[積雪割増荷重]
                table8[4 - i, 6].Text = _house.roofWeight[i].ToString("0.00");//**[屋根部分重量]
                // Eave and verge projections are stored in thousandths of a metre and shown in
                // metres, for example 600 gives "0.60".
                table8[4 - i, 7].Text = (_house.outOfEave[i-1] / 1000.0).ToString("0.00");//**[軒先]
                // The eave area is eave length times projection, both scaled by 1/1000. For
                // example, `eaveL` 10000 with `outOfEave` 600 gives 10 × 0.6 = "6.00".
                table8[4 - i, 8].Text = (_house.eaveL[i] / 1000.0 * _house.outOfEave[i - 1] / 1000.0).ToString("0.00");//**[軒先長さ*軒先]
                // The eave and verge correction columns repeat the same slope formula as column 4,
                // so all three cells show the same value for a level.
                table8[4 - i, 9].Text = (1 / Math.Sqrt(1 + _house.aveSlope[i] * _house.aveSlope[i] / 100.0)).ToString("0.00");//**[こう配]
                table8[4 - i, 10].Text = _house.eaveW[i].ToString("0.00");//軒重量
                table8[4 - i, 11].Text = (_house.outOfVerge[i - 1] / 1000.0).ToString("0.00");//**[ケラバの出]
                table8[4 - i, 12].Text = (_house.vergeL[i] / 1000.0 * _house.outOfVerge[i - 1] / 1000.0).ToString("0.00");//**[ケラバ長さ*ケラバの出]
                table8[4 - i, 13].Text = (1 / Math.Sqrt(1 + _house.aveSlope[i] * _house.aveSlope[i] / 100.0)).ToString("0.00");//**[こう配]
                table8[4 - i, 14].Text = _house.vergeW[i].ToString("0.00");//ケラバ重量
            }
            //サイズ調整
            table8.setRowHeight(0, 40);
            for (int r = 1; r < table8.RowSize; ++r)
            {
                table8.setRowHeight(r, 20);
            }
            for (int r = 0; r < table8.ColSize; ++r)
            {
                table8.setColWidth(r, (float)49.4);
            }
            //位置
            table8.Anchor = new PointF(50, 470);
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 14; j++)
                {
                    table8[i, j].TextFont = new Font("Times", 8);
                }
            }
            table8.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table10 = new TextFormater.Table(5, 8);//cols, rows
            // Table10 finishes the roof weight: corner eaves and gable walls, plus the total roof
            // weight per floor level. It uses the same 1-based loop and index pairing as table8.
            table10.setFont(new Font("MS ゴシック", 7));
            table10.setAlignment(StringAlignment.Center);
            table10.setLineAlignment(StringAlignment.Center);
            table10.DefaultPen = Pens.Black;            
            table10[0, 0].Text = "階";
            table10[1, 0].Text = "4階床";
            table10[2, 0].Text = "3階床";
            table10[3, 0].Text = "2階床";
            table10[4, 0].Text = "1階床";
            table10[0, 1].Text = "出隅軒面積\r\n(m2)";
            table10[0, 2].Text = "出隅軒用勾配補正値";
            table10[0, 3].Text = "出隅軒重量\r\n(kN)";
            table10[0, 4].Text = "妻壁面積\r\n(m2)";
            table10[0, 5].Text = "上階外壁荷重\r\n(kN/m2)";
            table10[0, 6].Text = "妻壁重量\r\n(kN)";
            table10[0, 7].Text = "屋根重量合計\r\n(kN)";
           
            for (int i = 1; i < _house.Stories + 1; i++) {
                // `roofShape` 0 squares the eave projection for each corner. Any other shape
                // multiplies the eave projection by the verge projection instead.
                if (_house.roofShape[i - 1] == 0)
                {
                    // The vertex collections are cast to `List<int>`, and an element of another
                    // type would make the cast throw. The corner count is the outside-vertex count
                    // minus the inside-vertex count. For example, a 600 projection with 4 outside
                    // and 0 inside vertices gives 0.36 × 4 = "1.44".
                    table10[4 - i, 1].Text = (_house.outOfEave[i - 1] / 1000.0 * _house.outOfEave[i - 1] / 1000.0 * (((List<int>)_house.outSideVertex[i - 1]).Count - ((List<int>)_house.inSideVertex[i - 1]).Count)).ToString("0.00");//出隅軒面積
                }
                else
                {
                    table10[4 - i, 1].Text = (_house.outOfEave[i - 1] / 1000.0 * _house.outOfVerge[i - 1] / 1000.0 * (((List<int>)_house.outSideVertex[i - 1]).Count - ((List<int>)_house.inSideVertex[i - 1]).Count)).ToString("0.00");//出隅軒面積
                }
                table10[4 - i, 2].Text = (1 / Math.Sqrt(1 + _house.aveSlope[i] * _house.aveSlope[i] / 100.0)).ToString("0.00");//**[こう配]
                table10[4 - i, 3].Text = _house.ceaveW[i].ToString("0.00");//出隅軒重量
                table10[4 - i, 4].Text = _house.roofWallAreaPerStory[i].ToString("0.00");//妻壁面積
                // The upper exterior wall load is read at index i-1 here, while table9 reads the
                // same array at index i for its level.
                table10[4 - i, 5].Text = _house.upperWallWeightPerArea[i-1].ToString("0.00");//上階外壁荷重
                table10[4 - i, 6].Text = _house.roofWallWeight[i].ToString("0.00");//屋根部分妻壁重量
                // The total is computed only for display: roof, eave, corner eave, gable wall and
                // verge weights summed. For example, 20 + 3 + 1 + 2 + 1.5 gives "27.50".
                table10[4 - i, 7].Text = (_house.roofWeight[i] + _house.eaveW[i] + _house.ceaveW[i] + _house.roofWallWeight[i] + _house.vergeW[i]).ToString("0.00");//各層合計の計算
            }
            //サイズ調整
            table10.setRowHeight(0, 40);
            for (int r = 1; r < table10.RowSize; ++r)
            {
                table10.setRowHeight(r, 20);
            }
            for (int r = 0; r < table10.ColSize; ++r)
            {
                table10.setColWidth(r, (float)49.4);
            }
            //位置
            table10.Anchor = new PointF(50, 605);
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    table10[i, j].TextFont = new Font("Times", 8);
                }
            }
            table10.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table5 = new TextFormater.Table(5, 2);//cols, rows
            // Table5 lists the total weight per floor level, including the topmost level, so
            // `layerWeight` must hold `Stories`+1 entries.
            table5.setFont(new Font("MS ゴシック", 8));
            table5.setAlignment(StringAlignment.Center);                                 
            table5.setLineAlignment(StringAlignment.Center);             
            table5.DefaultPen = Pens.Black;  
            table5[0, 0].Text = "階";
            table5[1, 0].Text = "4階床";
            table5[2, 0].Text = "3階床";
            table5[3, 0].Text = "2階床";
            table5[4, 0].Text = "1階床";
            table5[0, 1].Text = "各層重量\r\n(kN)";
           
            //数値
            for(int i = 0; i < _house.Stories+1; i++){
                table5[4 - i, 1].Text = _house.layerWeight[i].ToString("0.00");//**[各層重量]
            }
            //サイズ調整
            table5.setRowHeight(0, 40);
            for (int r = 1; r < table5.RowSize; ++r)
            {
                table5.setRowHeight(r, 20);
            }
            for (int r = 0; r < table5.ColSize; ++r)
            {
                table5.setColWidth(r, 60);
            }
            //位置
            table5.Anchor = new PointF(50, 910);
            for (int i = 1; i <= 4; i++)
            {
                table5[i, 1].TextFont = new Font("Times", 8);                
            }
            // Anchors are absolute, so drawing table5 (y=910) before table7 (y=760) in code does
            // not change the page layout.
            table5.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table7 = new TextFormater.Table(5, 11);//cols, rows
            // Table7 lists attached-structure weights per floor level: balcony, attic storage and
            // porch, plus their sum in the last row.
            table7.setFont(new Font("MS ゴシック", 7));
            table7.setAlignment(StringAlignment.Center);                                 
            table7.setLineAlignment(StringAlignment.Center);             
            table7.DefaultPen = Pens.Black;  
            table7[0, 0].Text = "階";
            table7[1, 0].Text = "4階床";
            table7[2, 0].Text = "3階床";
            table7[3, 0].Text = "2階床";
            table7[4, 0].Text = "1階床";
            table7[0, 1].Text = "バルコニー面積\r\n(m2)";
            table7[0, 2].Text = "小屋裏収納面積\r\n(m2)";
            table7[0, 3].Text = "玄関ポーチ面積\r\n(m2)";
            table7[0, 4].Text = "バルコニー荷重\r\n(kN/m2)";
            table7[0, 5].Text = "小屋裏収納荷重\r\n(kN/m2)";
            table7[0, 6].Text = "玄関ポーチ荷重\r\n(kN/m2)";
            table7[0, 7].Text = "バルコニー重量\r\n(kN)";
            table7[0, 8].Text = "小屋裏収納重量\r\n(kN)";
            table7[0, 9].Text = "玄関ポーチ重量\r\n(kN)";
            table7[0, 10].Text = "付属架構重量\r\n(kN)";
            for (int i = 0; i < _house.Stories + 1; i++) {
                double QbalconyWeight, QstorageWeight, QporchWeight;
                // Within this loop i never exceeds `Stories`, so in practice only the ground level
                // (i=0) shows "-". Its weight is set to 0 so the sum below always has a value.
                if ((i > 0) && (i <= _house.Stories))
                {
                    table7[4 - i, 1].Text = (_house.balconyBaseOnRoofArea[i] + _house.balconyOutOfOutlineArea[i]).ToString("0.00");//バルコニー面積
                    table7[4 - i, 4].Text = _house._balconyLoad.ToString("0.00");//バルコニー荷重
                    QbalconyWeight = (_house.balconyBaseOnRoofArea[i] + _house.balconyOutOfOutlineArea[i]) * _house._balconyLoad;//バルコニー重量
                    table7[4 - i, 7].Text = QbalconyWeight.ToString("0.00");
                }
                else
                {
                    table7[4 - i, 1].Text = "-";//バルコニー面積
                    table7[4 - i, 4].Text = "-";//バルコニー荷重
                    table7[4 - i, 7].Text = "-";//バルコニー重量
                    QbalconyWeight = 0.0;
                }
                // Storage and porch areas are read at index i-1, the same one-level shift used by
                // the roof tables.
                if (i > 0)
                {
                    table7[4 - i, 2].Text = _house.storageAreaInsideOutline[i - 1].ToString("0.00");//小屋裏収納面積
                    table7[4 - i, 5].Text = _house._storageLoad.ToString("0.00");//小屋裏収納荷重
                    QstorageWeight = _house.storageAreaInsideOutline[i - 1] * _house._storageLoad;
                    table7[4 - i, 8].Text = (_house.storageAreaInsideOutline[i - 1] * _house._storageLoad).ToString("0.00");//小屋裏収納重量
                }
                else
                {
                    table7[4 - i, 2].Text = "-";//小屋裏収納面積
                    table7[4 - i, 5].Text = "-";//小屋裏収納荷重
                    table7[4 - i, 8].Text = "-";//小屋裏収納重量
                    QstorageWeight = 0.0;
                }
                if (i > 0)
                {
                    table7[4 - i, 3].Text = _house.porchOutOfOutlineArea1[i - 1].ToString("0.00");//玄関ポーチ面積
                    table7[4 - i, 6].Text = _house._porchLoad.ToString("0.00");//玄関ポーチ荷重
                    table7[4 - i, 9].Text = (_house.porchOutOfOutlineArea1[i - 1] * _house._porchLoad).ToString("0.00");//玄関ポーチ重量
                    // The weight fed into the total comes from `porchWeightA[i-1]`, not from the
                    // area × load product printed in column 9. The two cells therefore agree only
                    // when the model keeps them equal.
                    QporchWeight = _house.porchWeightA[i - 1];
                }
                else
                {
                    table7[4 - i, 3].Text = "-";//玄関ポーチ面積
                    table7[4 - i, 6].Text = "-";//玄関ポーチ荷重
                    table7[4 - i, 9].Text = "-";//玄関ポーチ重量
                    QporchWeight = 0.0;
                }
                if (i > 0)
                {
                    // The total is the sum of the three weights, for example a balcony weight of
                    // 9.00, a storage weight of 2.00 and a porch weight of 1.50 gives "12.50".
                    table7[4 - i, 10].Text = (QbalconyWeight + QstorageWeight + QporchWeight).ToString("0.00");//付属架構重量
                }
                else
                {
                    table7[4 - i, 10].Text = "-";//付属架構重量
                }
            }
            //サイズ調整
            table7.setRowHeight(0, 40);
            for (int r = 1; r < table7.RowSize; ++r)
            {
                table7.setRowHeight(r, 20);
            }
            for (int r = 0; r < table7.ColSize; ++r)
            {
                table7.setColWidth(r, (float)49.4);
            }
            // The last column is made slightly wider than the others (52.4 against 49.4).
            table7.setColWidth(10, (float)52.4);
            //位置
            table7.Anchor = new PointF(50, 760);
            for (int i = 1; i <= 4; i++)
            {
                for (int j = 1; j <= 10; j++)
                {
                    table7[i, j].TextFont = new Font("Times", 8);
                }
            }
            table7.draw(ev.Graphics, sc, 0, 0);

            //表
            TextFormater.Table table6 = new TextFormater.Table(4, 2);//cols, rows
            // Table6 shows the supported weight per storey, the result this section leads to.
            // Storeys use the same 3-i column mapping as table1.
            table6.setFont(new Font("MS ゴシック", 8));
            table6.setAlignment(StringAlignment.Center);                            
            table6.setLineAlignment(StringAlignment.Center);             
            table6.DefaultPen = Pens.Black;  
            table6[0, 0].Text = "階";
            table6[1, 0].Text = "3階";
            table6[2, 0].Text = "2階";
            table6[3, 0].Text = "1階";

            table6[0, 1].Text = "支持重量\r\n(kN)";
            //数値
            for (int i = 0; i < _house.Stories; i++)
            {
                // `Wi_sen` is read for indices 0 to `Stories`-1 only, so it has no entry for the
                // top level the way `layerWeight` does.
                table6[3 - i, 1].Text = _house.Wi_sen[i].ToString("0.00");
            }
            //サイズ調整
            table6.setRowHeight(0, 40);
            for (int r = 1; r < table6.RowSize; ++r)
            {
                table6.setRowHeight(r, 20);
            }
            for (int r = 0; r < table6.ColSize; ++r)
            {
                table6.setColWidth(r, 60);
            }
            //位置
            table6.Anchor = new PointF(190, 910);
            for (int i = 1; i <= 3; i++)
            {
                table6[i, 1].TextFont = new Font("Times", 8);
            }
            // This is the last drawing call; the handler never sets `ev.HasMorePages`, so it
            // leaves the page count to the caller.
            table6.draw(ev.Graphics, sc, 0, 0);
        }
    }
}
