/*
 * Draws three report pages for `_house` with System.Drawing: a cover for the general method
 * (print_gen1), a building overview for the detailed method (print_sen1), and a page of structural
 * specs, ground conditions and coefficients (print_sen2). Each handler builds TextFormater `Table`
 * objects, fills their cells from `_house`, then sets pens, merged cells, column widths, row
 * heights and an anchor before calling `draw`. Free text is drawn at fixed page coordinates next
 * to those tables. The handlers share no state with each other: they read `_house` and the static
 * `MainForm` values and keep everything else in locals. In print_sen2 the later tables are placed
 * by arithmetic on the row count of the earlier one.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using TextFormater;

namespace Ralviza
{
    public partial class SheetPrinter
    {
        /// <summary>
        ///  表紙
        /// </summary>
        private void print_gen1(object sender, PrintPageEventArgs ev)
        {
            Rectangle rect = ev.PageSettings.Bounds;
            Rectangle mg = ev.MarginBounds;
            int i;
            float scale = 1;
            // The banner is a one-column table of four stacked rows: timestamp, an empty spacer, a
            // reference caption and the large title.
            Table parent = new Table(4, 1);
            DateTime dt = DateTime.Now;
            // Date and time parts are joined without zero padding, so 9:05:03 prints as "9:5:3".
            // Far alignment pushes the text to the right edge, and the trailing spaces and tab
            // keep it off the border.
            parent[0, 0].Text = "診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t";
            parent[0, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
            parent[0, 0].Alignment = StringAlignment.Far;
            parent[0, 0].LineAlignment = StringAlignment.Center;
            // Row 1 is left empty on purpose. It adds 60 units of orange band between the
            // timestamp and the caption.
            parent[1, 0].Text = "";
            parent[1, 0].TextFont = new System.Drawing.Font("MS ゴシック", 12);
            parent[1, 0].Alignment = StringAlignment.Center;
            parent[1, 0].LineAlignment = StringAlignment.Center;
            parent[2, 0].Text = "2012年改訂版『木造住宅の耐震診断と補強方法』";
            parent[2, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
            parent[2, 0].Alignment = StringAlignment.Center;

            // Any `JudgeMethod` other than 0 is labelled as method 2.
            string method;
            if (_house.JudgeMethod == 0)
                method = "方法1";
            else
                method = "方法2";

            string reinfo;
            if (_house.reinforcemance)
                reinfo = "補強後の耐震診断";
            else
                reinfo = "補強前の耐震診断";

            parent[3, 0].Text = "「一般診断法" + method + "」による診断表\r\n"
                    + reinfo;
            parent[3, 0].TextFont = new System.Drawing.Font("MS ゴシック", 24);
            parent[3, 0].Alignment = StringAlignment.Center;
            // Pen indices run from 0 to 4 for four rows, so there is one pen per horizontal
            // boundary. The outer edges are black, and the inner ones are orange so they disappear
            // into the orange fill.
            parent.setRowPen(Pens.Black, 0);
            parent.setRowPen(Pens.Orange, 1);
            parent.setRowPen(Pens.Orange, 2);
            parent.setRowPen(Pens.Orange, 3);
            parent.setRowPen(Pens.Black, 4);
            parent.setColPen(Pens.Black, 0);
            parent.setColPen(Pens.Black, 1);
            // With the anchor at y=50 and heights 30+60+80+200, the banner spans y=50 to 420. The
            // 649 width sets the right edge at x=699, which every other table here also uses.
            parent.Anchor = new PointF(50, 50);
            parent.setRowHeight(0, 30);
            parent.setRowHeight(1, 60);
            parent.setRowHeight(2, 80);
            parent.setRowHeight(3, 200);
            parent.setColWidth(0, 649);
            parent[0, 0].BackBrush = Brushes.Orange;
            parent[1, 0].BackBrush = Brushes.Orange;
            parent[2, 0].BackBrush = Brushes.Orange;
            parent[3, 0].BackBrush = Brushes.Orange;
            // The summary table starts at y=442, just below the banner's bottom edge at 420. Its
            // twelve 30-unit rows reach y=802, and its columns (150+25+474) add up to the same 649
            // width.
            Table child = new Table(12, 3);
            child[0, 0].Text = "1.建築概要";
            child[1, 0].Text = "①建物名称";
            child[2, 0].Text = "②所在地";
            child[3, 0].Text = "③竣工年";
            child[4, 0].Text = "④建物仕様";
            child[5, 0].Text = "⑤地域係数Z";
            child[6, 0].Text = "⑥軟弱地盤割増";
            child[7, 0].Text = "⑦形状割増係数";
            child[8, 0].Text = "⑧積雪深さ";
            child[9, 0].Text = "⑨基礎形式";
            child[10, 0].Text = "⑩床仕様";
            child[11, 0].Text = "⑪主要な柱の径";
            child.Anchor = new PointF(50, 442);
            child.setColWidth(0, 150);
            child.setColWidth(1, 25);
            child.setColWidth(2, 474);
            // The loop runs to RowSize inclusive and skips 0, so every row boundary except the top
            // one gets a black line.
            for (i = 1; i < child.RowSize + 1; i++)
            {
                child.setRowPen(Pens.Black, i);
            }
            for (i = 0; i < child.RowSize; i++)
            {
                child.setRowHeight(i, 30);
                child[i, 0].TextFont = new System.Drawing.Font("MS", 9);
                child[i, 0].LineAlignment = StringAlignment.Center;

            }
            // Starting at row 1 leaves row 0, the section heading, without a colon separator.
            for (i = 1; i < child.RowSize; i++)
            {
                child[i, 1].Text = ":";
                child[i, 1].TextFont = new System.Drawing.Font("MS 明朝", 9);
                child[i, 1].LineAlignment = StringAlignment.Center;
            }
            for (i = 0; i < child.RowSize; i++)
            {
                child[i, 2].LineAlignment = StringAlignment.Center;
                child[i, 1].TextFont = new System.Drawing.Font("ＭＳ 明朝", 9);
            }
            // This runs after the loops so that the heading row keeps its larger font.
            child[0, 0].TextFont = new System.Drawing.Font("MS明朝", 12);

            
            // Values go in column 2. Rows 1 to 11 follow the numbered labels in column 0.
            child[1, 2].Text = _house.Name;
            child[2, 2].Text = _house.Location;
            child[3, 2].Text = _house.CompletionYearString;
            child[4, 2].Text = _house.WeightRankString;
            child[5, 2].Text = _house.FactorZ.ToString("0.00");
            child[6, 2].Text = _house.softGroundFactor.ToString();
            // Only the first entry of `shortFactor_gen` is shown.
            child[7, 2].Text = _house.shortFactor_gen[0].ToString();
            child[8, 2].Text = _house.SnowDepthString;
            child[9, 2].Text = _house.FoundationString;
            child[10, 2].Text = _house.SlabGradeString;
            child[11, 2].Text = _house.PillarDiameterString.ToString();
            

            // The banner is drawn first because the three footer lines below are painted on top of
            // its bottom orange row.
            parent.draw(ev.Graphics, scale, 0, 0);
            child.draw(ev.Graphics, scale, 0, 0);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            // The footer lines sit at y=350, 370 and 390, each 20 units high. That places them
            // inside banner row 3 (y=220 to 420), under the title, and centred across the full 649
            // width.
            ev.Graphics.DrawString("この診断表は，「ＸＹＺ耐震診断プログラム2012」によって出力されています．", new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 350, 649, 20), strFormat);
            ev.Graphics.DrawString("バージョン：" + MainForm.VERSION, new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 370, 649, 20), strFormat);
            ev.Graphics.DrawString("シリアル：" + MainForm.SERIALNUMBER, new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 390, 649, 20), strFormat);
        }


        /// <summary>
        /// 精密診断楝概要
        /// </summary>
        private void print_sen1(object sender, PrintPageEventArgs ev)
        {
            Rectangle rect = ev.PageSettings.Bounds;
            Rectangle mg = ev.MarginBounds;
            float scale = 1;
            // The section heading at y=455 sits just above the overview table, which is anchored
            // at y=480.
            ev.Graphics.DrawString("1.建物概要", new Font("ＭＳ ゴシック", 10), Brushes.Black, 50, 455);
            // This banner has five rows rather than four. The extra 65-unit bottom row holds the
            // footer lines.
            Table parent = new Table(5, 1);
            DateTime dt = DateTime.Now;
            parent[0, 0].Text = "診断表出力日：" + dt.Year + "年" + dt.Month + "月" + dt.Day + "日    " + dt.Hour + ":" + dt.Minute + ":" + dt.Second + "    \t";
            parent[0, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
            parent[0, 0].Alignment = StringAlignment.Far;
            parent[0, 0].LineAlignment = StringAlignment.Center;
            parent[1, 0].Text = "";
            parent[1, 0].TextFont = new System.Drawing.Font("MS ゴシック", 12);
            parent[1, 0].Alignment = StringAlignment.Center;
            parent[1, 0].LineAlignment = StringAlignment.Center;
            parent[2, 0].Text = "2012年改訂版『木造住宅の耐震診断と補強方法』";
            parent[2, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
            parent[2, 0].Alignment = StringAlignment.Center;

            string method;
            if (_house.JudgeMethod == 0)
                method = "方法1";
            else
                method = "方法2";

            string reinfo;
            if (_house.reinforcemance)
                reinfo = "補強後の耐震診断";
            else
                reinfo = "補強前の耐震診断";

            // The same method/reinforcement switch as the cover is used, with the detailed-method
            // wording.
            parent[3, 0].Text = "「精密診断法１" + method + "」による診断表\r\n"
                +reinfo;
            parent[3, 0].TextFont = new System.Drawing.Font("MS ゴシック", 24);
            parent[3, 0].Alignment = StringAlignment.Center;
            // Six pens cover the five rows: black outer edges, orange inner lines.
            parent.setRowPen(Pens.Black, 0);
            parent.setRowPen(Pens.Orange, 1);
            parent.setRowPen(Pens.Orange, 2);
            parent.setRowPen(Pens.Orange, 3);
            parent.setRowPen(Pens.Orange, 4);
            parent.setRowPen(Pens.Black, 5);
            parent.setColPen(Pens.Black, 0);
            parent.setColPen(Pens.Black, 1);
            // Heights 30+65+80+115+65 make the banner span y=50 to 405. Row 4 covers y=340 to 405.
            parent.Anchor = new PointF(50, 50);
            parent.setRowHeight(0, 30);
            parent.setRowHeight(1, 65);
            parent.setRowHeight(2, 80);
            parent.setRowHeight(3, 115);
            parent.setRowHeight(4, 65);
            parent.setColWidth(0, 649);
            parent[0, 0].BackBrush = Brushes.Orange;
            parent[1, 0].BackBrush = Brushes.Orange;
            parent[2, 0].BackBrush = Brushes.Orange;
            parent[3, 0].BackBrush = Brushes.Orange;
            parent[4, 0].BackBrush = Brushes.Orange;

            // The banner is drawn before the overview table is built. The footer strings are still
            // drawn last so that they land on top of it.
            parent.draw(ev.Graphics, scale, 0, 0);
            // There are 17 rows and 3 columns. Rows 6 and 8 get no label of their own: each shares
            // a merged label with the row above and holds a second line of values.
            Table child = new Table(17, 3);
            child.setFont(new System.Drawing.Font("MS ゴシック", 9));
            child.setAlignment(StringAlignment.Near);
            child.setLineAlignment(StringAlignment.Center);
            child.DefaultPen = Pens.Black;
            child[0, 0].Text = "(1)建物名称";
            child[1, 0].Text = "(2)所在地";
            child[2, 0].Text = "(3)建物用途";
            child[3, 0].Text = "(4)建物階数";
            child[4, 0].Text = "(5)建物構造";
            child[5, 0].Text = "(6)混構造の有無";
            child[7, 0].Text = "(7)建築年";
            child[9, 0].Text = "(8)増改築年";
            child[10, 0].Text = "(9)面積";
            // Floor sub-rows run from the top floor down, so row 10 is the third floor. The area
            // values further down index `Area[2]`, `Area[1]`, `Area[0]` to match.
            child[10, 1].Text = "3階";
            child[11, 1].Text = "2階";
            child[12, 1].Text = "1階";
            child[13, 1].Text = "延床面積";


            child[14, 0].Text = "(10)階高";
            child[14, 1].Text = "3階";
            child[15, 1].Text = "2階";
            child[16, 1].Text = "1階";

            child[0, 1].Text = _house.Name;
            child[1, 1].Text = _house.Location;
            child[2, 1].Text = _house.UseString;
            child[3, 1].Text = _house.StoriesString;
            child[4, 1].Text = _house.StructureString;
            // Row 6 is filled only for hybrid structures. Otherwise it stays blank under the
            // merged "(6)" label.
            if (_house.isHybrid)
            {
                child[5, 1].Text = "あり";
                child[6, 1].Text = "混構造の場合の1階構造： " + _house.HybridStructureString;
            }
            else
            {
                child[5, 1].Text = "なし";
            }
            child[7, 1].Text = _house.CompletionYearString;
            // Row 8 holds the elapsed years under the merged "(7)" label.
            child[8, 1].Text = "経年：" + _house.PastYear.ToString() + "年";
            // A negative `ReformYear` means there was no renovation. Otherwise it is printed as
            // years ago, for example 5 becomes "5年前".
            if (_house.ReformYear < 0)
            {
                child[9, 1].Text = "なし";
            }
            else
            {
                child[9, 1].Text = _house.ReformYear.ToString() + "年前";
            }
            // Index 0 is the first floor, so the third floor (`Area[2]`) goes in the top row. The
            // total in row 13 comes from `totalArea()`, not from summing these three cells.
            child[10, 2].Text = _house.Area[2].ToString("0.00") + "m2";
            child[11, 2].Text = _house.Area[1].ToString("0.00") + "m2";
            child[12, 2].Text = _house.Area[0].ToString("0.00") + "m2";
            child[13, 2].Text = _house.totalArea().ToString("0.00") + "m2";
            child[14, 2].Text = _house.storyHeight[2].ToString("0.00") + "m";
            child[15, 2].Text = _house.storyHeight[1].ToString("0.00") + "m";
            child[16, 2].Text = _house.storyHeight[0].ToString("0.00") + "m";

            // This overrides the font that `setFont` gave columns 1 and 2.
            for (int i = 0; i < child.RowSize; i++)
            {
                child[i, 1].TextFont = new System.Drawing.Font("ＭＳ Ｐ明朝", 10);
                child[i, 2].TextFont = new System.Drawing.Font("ＭＳ Ｐ明朝", 10);
            }

            // For rows 0 to 9 the value spans columns 1 and 2, since only the area and height rows
            // use column 1 for floor sub-labels.
            for (int i = 0; i <= 9; i++)
            {
                child.unionCells(i, 1, i, 2);
            }
            // These merges let each label cover its extra rows: (6) over 5–6, (7) over 7–8, area
            // over 10–13 and height over 14–16.
            child.unionCells(5, 0, 6, 0);
            child.unionCells(7, 0, 8, 0);
            child.unionCells(10, 0, 13, 0);
            child.unionCells(14, 0, 16, 0);
            child.Anchor = new PointF(50, 480);
            // Widths are written as quarters, so integer division gives 132, 100 and 408, a total
            // of 640.
            child.setColWidth(0, 528 / 4);
            child.setColWidth(1, 400 / 4);
            child.setColWidth(2, 1632 / 4);
            // All 17 rows are 30 units high, so the table spans y=480 to 990.
            for (int i = 0; i < child.RowSize; i++)
            {
                child.setRowHeight(i, 30);
                child[i, 0].Alignment = StringAlignment.Center;
            }
            child.draw(ev.Graphics, scale, 0, 0);


                StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;
            // The footer lines at y=345, 365 and 385 fill banner row 4 (y=340 to 405).
            ev.Graphics.DrawString("この診断表は，「ＸＹＺ耐震診断プログラム2012」によって出力されています．", new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 345, 649, 20), strFormat);
            ev.Graphics.DrawString("バージョン："+MainForm.VERSION, new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 365, 649, 20), strFormat);
            ev.Graphics.DrawString("シリアル："+MainForm.SERIALNUMBER, new Font("ＭＳ 明朝", 9, FontStyle.Regular),
                Brushes.Black, new Rectangle(50, 385, 649, 20), strFormat);
        }

        /// <summary>
        /// 精密診断 各部の構造・地盤・各種の係数
        /// </summary>
        private void print_sen2(object sender, PrintPageEventArgs ev)
        {
            Rectangle rect = ev.PageSettings.Bounds;
            Rectangle mg = ev.MarginBounds;
            float scale = 1;
            // The section heading sits at y=27, above the specification table anchored at y=54.
            ev.Graphics.DrawString("2.各部の構造(外壁・軸組(筋違等)を除く)", new Font("ＭＳ ゴシック", 10), Brushes.Black, 50, 27);

            // These flags record that a list was empty, so the section can still get one
            // placeholder row without reading the list.
            bool isEmptyFloorSpec = false;
            bool isEmptyBraceJoint = false;
            int nFloor = _house.FloorList.Count;
            int nBraceJoint = _house.BraceJointList.Count;

            int foundationCount, pillarJointCount;
            // Pillar glyphs are gathered from every story so that the distinct foundation and
            // joint types can be counted across the whole house.
            ArrayList pillarList = new ArrayList();
            for (int story = 0; story < _house.Stories; story++)
            {
                pillarList.AddRange(_house.Entity(story, House.GlyphType.PILLAR));
            }
            
            ArrayList foundationTypes = new ArrayList();
            ArrayList jointTypes = new ArrayList();
            // Types are de-duplicated with `Contains` and kept in first-seen order. For example,
            // foundation strings A, B, A, C give the list A, B, C and a count of 3.
            if (pillarList.Count > 0)
            {
                foundationTypes.Add(((PillarGlyph)pillarList[0]).FoundationString);
                jointTypes.Add(((PillarGlyph)pillarList[0]).JointGradeString_sen1);
            }
            for (int i = 1; i < pillarList.Count; i++)
            {
                if (!foundationTypes.Contains(((PillarGlyph)pillarList[i]).FoundationString))
                    foundationTypes.Add(((PillarGlyph)pillarList[i]).FoundationString);
            }
            for (int i = 1; i < pillarList.Count; i++)
            {
                if (!jointTypes.Contains(((PillarGlyph)pillarList[i]).JointGradeString_sen1))
                    jointTypes.Add(((PillarGlyph)pillarList[i]).JointGradeString_sen1);
            }
            foundationCount = foundationTypes.Count;
            pillarJointCount = jointTypes.Count;


            // An empty brace-joint or floor list still reserves one row. The row gets its "仕様1"
            // and unit captions but no name or value.
            if (nBraceJoint == 0)
            {
                nBraceJoint = 1;
                isEmptyBraceJoint = true;
            }
            if (nFloor == 0)
            {
                nFloor = 1;
                isEmptyFloorSpec = true;
            }

            // The rows are stacked in fixed order. Rows 0–12 hold roof material, shape, slope and
            // eaves, and foundation types start at row 13. Brace joints start at braceJointRow,
            // pillar joints at pillarJointRow and floor specs at floorSpecRow, and tableRowCount is
            // the row after the last floor spec. For example, 2 foundation types, 1 brace joint, 2
            // joint types and 1 floor spec give braceJointRow=15, pillarJointRow=16, floorSpecRow=18
            // and tableRowCount=19, the table's row count.
            Table child = new Table(13 + nBraceJoint + nFloor + foundationCount + pillarJointCount, 7);
            child.setFont(new System.Drawing.Font("MS ゴシック", 9));
            child.setAlignment(StringAlignment.Center);
            child.setLineAlignment(StringAlignment.Center);
            child.DefaultPen = Pens.Black;
            // Row 0 puts the roof material label across columns 0–3 and its value across 4–6,
            // following the merges further down.
            child[0, 0].Text = "(1)屋根材料";
            child[0, 4].Text = _house.WeightRankString;
            child[1, 0].Text = "(2)屋根形状";
            child[1, 3].Text = "3階";
            child[2, 3].Text = "2階";
            child[3, 3].Text = "1階";

            // Rows 1–3 are the 3rd, 2nd and 1st floors, top down. Floors the house does not have
            // show "-". A shape code outside 0–3, or a story count outside 1–3, leaves the cell
            // blank.
            if (_house.Stories == 1)
            {
                child[1, 4].Text = "-";
                child[2, 4].Text = "-";
                switch (_house.roofShape[0])
                {
                    case 0: child[3, 4].Text = "寄棟"; break;
                    case 1: child[3, 4].Text = "切妻屋根(棟X方向)"; break;
                    case 2: child[3, 4].Text = "切妻屋根(棟Y方向）"; break;
                    case 3: child[3, 4].Text = "切妻屋根(自動棟方向）"; break;
                }
            }
            else if (_house.Stories == 2)
            {
                child[1, 4].Text = "-";
                for (int i = 2; i < 4; i++)
                {
                    // The row is mapped to the array index by 3 - i. For two stories, row 2 reads
                    // `roofShape[1]` (2nd floor) and row 3 reads `roofShape[0]` (1st floor).
                    switch (_house.roofShape[3 - i])
                    {
                        case 0: child[i, 4].Text = "寄棟"; break;
                        case 1: child[i, 4].Text = "切妻屋根(棟X方向)"; break;
                        case 2: child[i, 4].Text = "切妻屋根(棟Y方向）"; break;
                        case 3: child[i, 4].Text = "切妻屋根(自動棟方向）"; break;
                    }
                }
            }
            else if (_house.Stories == 3)
            {
                for (int i = 1; i < 4; i++)
                {
                    switch (_house.roofShape[3 - i])
                    {
                        case 0: child[i, 4].Text = "寄棟"; break;
                        case 1: child[i, 4].Text = "切妻屋根(棟X方向)"; break;
                        case 2: child[i, 4].Text = "切妻屋根(棟Y方向）"; break;
                        case 3: child[i, 4].Text = "切妻屋根(自動棟方向）"; break;
                    }
                }
            }

            child[4, 0].Text = "(3)屋根勾配";
            child[4, 3].Text = "3階";
            child[5, 3].Text = "2階";
            child[6, 3].Text = "1階";
            // The slope rows 4–6 use the same top-down order and append "寸" to a two-decimal
            // value.
            if (_house.Stories == 1)
            {
                child[4, 4].Text = "-";
                child[5, 4].Text = "-";
                child[6, 4].Text = _house.roofSlope[0].ToString("0.00") + "寸";
            }
            else if (_house.Stories == 2)
            {
                child[4, 4].Text = "-";
                child[5, 4].Text = _house.roofSlope[1].ToString("0.00") + "寸";
                child[6, 4].Text = _house.roofSlope[0].ToString("0.00") + "寸";
            }
            else if (_house.Stories == 3)
            {
                child[4, 4].Text = _house.roofSlope[2].ToString("0.00") + "寸";
                child[5, 4].Text = _house.roofSlope[1].ToString("0.00") + "寸";
                child[6, 4].Text = _house.roofSlope[0].ToString("0.00") + "寸";
            }
            child[7, 0].Text = "(4)軒の出 ケラバの出";
            child[7, 1].Text = "3階";
            child[9, 1].Text = "2階";
            child[11, 1].Text = "1階";
            child[13, 0].Text = "(5)基礎の形式";
            // Rows 7–12 come in pairs, one per floor: eave overhang on the even row and verge
            // overhang on the odd row. The pairs run 7–8 for the 3rd floor, 9–10 for the 2nd and
            // 11–12 for the 1st.
            for (int i = 7; i < 13; i += 2)
            {
                child[i, 2].Text = "軒の出";
                child[i + 1, 2].Text = "ケラバの出";
            }

            // For one story, rows 7–10 get "-" and only the 1st-floor pair at 11–12 is filled.
            if (_house.Stories == 1)
            {
                for (int i = 7; i < 7 + 4; i++) child[i, 4].Text = "-";
                child[7 + 4, 4].Text = _house.outOfEave[0].ToString("0.00") + "mm";
                // Shape code 0 shows "-" for the verge instead of a value.
                if (_house.roofShape[0] == 0) child[8 + 4, 4].Text = "-";
                else child[8 + 4, 4].Text = _house.outOfVerge[0].ToString("0.00") + "mm";
            }
            else if (_house.Stories == 2)
            {
                for (int i = 7; i < 7 + 2; i++) child[i, 4].Text = "-";
                child[7 + 2, 4].Text = _house.outOfEave[1].ToString("0.00") + "mm";
                if (_house.roofShape[1] == 0) child[8 + 2, 4].Text = "-";
                else child[8 + 2, 4].Text = _house.outOfVerge[1].ToString("0.00") + "mm";
                child[7 + 4, 4].Text = _house.outOfEave[0].ToString("0.00") + "mm";
                if (_house.roofShape[0] == 0) child[8 + 4, 4].Text = "-";
                else child[8 + 4, 4].Text = _house.outOfVerge[0].ToString("0.00") + "mm";
            }
            else if (_house.Stories == 3)
            {
                child[7, 4].Text = _house.outOfEave[2].ToString("0.00") + "mm";
                if (_house.roofShape[2] == 0) child[8, 4].Text = "-";
                else child[8, 4].Text = _house.outOfVerge[2].ToString("0.00") + "mm";
                child[7 + 2, 4].Text = _house.outOfEave[1].ToString("0.00") + "mm";
                if (_house.roofShape[1] == 0) child[8 + 2, 4].Text = "-";
                else child[8 + 2, 4].Text = _house.outOfVerge[1].ToString("0.00") + "mm";
                child[7 + 4, 4].Text = _house.outOfEave[0].ToString("0.00") + "mm";
                if (_house.roofShape[0] == 0) child[8 + 4, 4].Text = "-";
                else child[8 + 4, 4].Text = _house.outOfVerge[0].ToString("0.00") + "mm";
            }

            // Foundation rows start at 13, one per distinct type.
            for (int i = 0; i < foundationCount; i++)
            {
                child[13 + i, 4].Text = foundationTypes[i].ToString();
            }
            // Each section starts where the previous one ended, so these row offsets depend on the
            // counts computed above.
            int braceJointRow  = 13 + foundationCount;

            child[braceJointRow, 0].Text = "(6)筋かい接合部の仕様";
            ArrayList bJointList = _house.BraceJointList;
            for (int i = 0; i < nBraceJoint; i++)
            {
                child[braceJointRow + i, 3].Text = "仕様" + (i + 1).ToString();
                child[braceJointRow + i, 5].Text = "許容値";
                // The index into `BraceJointList` is read only when the list is non-empty. That
                // keeps the placeholder row from indexing into an empty list.
                if (!isEmptyBraceJoint)
                {
                    BraceJoint bj = (BraceJoint)bJointList[i];
                    child[braceJointRow + i, 4].Text = bj.Name;
                    child[braceJointRow + i, 6].Text = bj.N.ToString("0.0") + "倍";
                }
            }
            // The pillar-joint rows have no placeholder. A count of zero gives this section no
            // rows, and `floorSpecRow` then equals `pillarJointRow`.
            int pillarJointRow = braceJointRow + nBraceJoint;
            
            child[pillarJointRow, 0].Text = "(7)柱接合部仕様「接合部I~IV」";
            for (int i = 0; i < pillarJointCount; i++)
            {
                child[pillarJointRow + i, 3].Text = "仕様" + (i + 1).ToString();
                child[pillarJointRow + i, 4].Text = jointTypes[i].ToString();
            }
            // `floorSpecRow` is fixed here before the floor rows are written. The section gets
            // `nFloor` rows, which is at least 1.
            int floorSpecRow = pillarJointRow + pillarJointCount;
            ArrayList floorList = _house.FloorList;
            child[floorSpecRow, 0].Text = "(8)床下地の仕様";
            for (int i = 0; i < nFloor; i++)
            {
                child[floorSpecRow + i, 3].Text = "仕様" + (i + 1).ToString();
                child[floorSpecRow + i, 5].Text = "床倍率";
                if (!isEmptyFloorSpec)
                {
                    FloorSpec fSpec = (FloorSpec)floorList[i];
                    child[floorSpecRow + i, 4].Text = fSpec.Name;
                    child[floorSpecRow + i, 6].Text = fSpec.Mag.ToString("0.00");
                }
            }
            int tableRowCount = floorSpecRow + nFloor;

            // Merges are applied after all the text is in place. Each one joins the inclusive
            // rectangle from (row1, col1) to (row2, col2).
            child.unionCells(0, 0, 0, 3);
            child.unionCells(0, 4, 0, 6);

            // The roof shape and slope labels each cover rows and columns 0–2 across their three
            // floor rows. That leaves column 3 for the floor name.
            child.unionCells(1, 0, 3, 2);
            child.unionCells(4, 0, 6, 2);
            child.unionCells(7, 0, 12, 0);
         
            child.unionCells(7, 1, 8, 1);
            child.unionCells(9, 1, 10, 1);
            child.unionCells(11, 1, 12, 1);
            for (int i = 1; i < 7; i++)
            {
                child.unionCells(i, 4, i, 6);
            }
            for (int i = 7; i < 13; i++)
            {
                child.unionCells(i, 2, i, 3);
                child.unionCells(i, 4, i, 6);
            }
            // The foundation label covers columns 0–1 across all foundation rows, and each row's
            // type is merged across columns 4–6.
            child.unionCells(13, 0, braceJointRow - 1, 1);
            for (int i = 13; i < braceJointRow; i++)
            {
                child.unionCells(i, 0, i, 3);
                child.unionCells(i, 4, i, 6);
            }
            for (int i = braceJointRow; i < pillarJointRow; i++)
            {
                child.unionCells(i, 0, i, 2);
            }
            for (int i = pillarJointRow; i < floorSpecRow; i++)
            {
                child.unionCells(i, 0, i, 2);
                child.unionCells(i, 4, i, 6);
            }
            for (int i = floorSpecRow; i < tableRowCount; i++)
            {
                child.unionCells(i, 0, i, 2);
            }
            // The pillar-joint and floor labels are merged over their whole blocks of rows after
            // the per-row merges.
            child.unionCells(pillarJointRow, 0, floorSpecRow - 1, 2);
            child.unionCells(floorSpecRow, 0, tableRowCount - 1, 2);
            child.Anchor = new PointF(50, 54);
            // Widths are written as halves, so integer division gives 100, 52, 50, 50, 150, 50 and
            // 150, a total of 602.
            child.setColWidth(0, 200 / 2);
            child.setColWidth(1, 104 / 2);
            child.setColWidth(2, 100 / 2);
            child.setColWidth(3, 100 / 2);
            child.setColWidth(4, 300 / 2);
            child.setColWidth(5, 100 / 2);
            child.setColWidth(6, 300 / 2);
            // Every row is 30 units high. The positions of the next two tables, `80 + 30 *
            // tableRowCount` and after, depend on this.
            for (int i = 0; i < child.RowSize; i++)
            {
                child.setRowHeight(i, 30);
                child[i, 0].TextFont = new System.Drawing.Font("MS", 9);
                child[i, 0].Alignment = StringAlignment.Near;
            }
            child.draw(ev.Graphics, scale, 0, 0);
            // The ground and structural-plan table has seven rows of 26 units and two columns of
            // 250 and 390.
            Table grandchild = new Table(7, 2);
            grandchild.setFont(new System.Drawing.Font("MS ゴシック", 9));
            grandchild.setAlignment(StringAlignment.Center);
            grandchild.setLineAlignment(StringAlignment.Center);
            grandchild.DefaultPen = Pens.Black;
            grandchild[0, 0].Text = "(1)地盤の状況";
            grandchild[1, 0].Text = "(2)地形";
            grandchild[2, 0].Text = "(3)基礎の破損・亀裂など";
            grandchild[3, 0].Text = "(4)水平構面の状態";
            grandchild[4, 0].Text = "(5)独立柱の有無";
            grandchild[5, 0].Text = "(6)横架材接合部の仕様";
            grandchild[6, 0].Text = "(7)屋根葺き材の仕様";

            // Ground condition codes 0, 1 and 2 map to good, somewhat poor and very poor. Any
            // other value leaves the cell blank.
            if (_house.GroundCondition_sen == 0){
                grandchild[0, 1].Text = "よい・普通";
            }else if(_house.GroundCondition_sen == 1){
                grandchild[0, 1].Text = "やや悪い";
            }else if (_house.GroundCondition_sen == 2){
                grandchild[0, 1].Text = "非常に悪い";
            }
            // The countermeasure text is printed only when `LandForm` is non-zero, as a suffix to
            // the slope/cliff wording.
            string sollutionType = "";
            if (_house.landSolution_gen == 0)
            {
                sollutionType = "コンクリート擁壁";
            }
            else if (_house.landSolution_gen == 1)
            {
                sollutionType = "石積";
            }
            else
            {
                sollutionType = "特別な対策を行っていない";
            }
            if (_house.LandForm == 0)
            {
                grandchild[1, 1].Text = "平坦・普通";
            }
            else
            {
                grandchild[1, 1].Text = "がけ地・急斜面「対策」" + sollutionType;
            }
            grandchild[2, 1].Text = _house._foundtionTB;
            grandchild[3, 1].Text = _house._slabComment1;
            // Only `structure == 1` counts as having independent pillars.
            if (_house.structure == 1)
                grandchild[4, 1].Text = "あり";
            else
                grandchild[4, 1].Text = "なし";
            grandchild[5, 1].Text = _house._beamComment1;
            grandchild[6, 1].Text = _house._roofMaterial;
            
            // Later sections are placed below the variable-height table, assuming 30-unit rows
            // starting at y=54. With tableRowCount=19 this heading lands at 635 and the table at
            // 655.
            ev.Graphics.DrawString("3.地盤・構造計画", new Font("ＭＳ ゴシック", 10), Brushes.Black, 50, 80 + 30 * tableRowCount - 15);
            grandchild.Anchor = new PointF(50, 100 + 30 * tableRowCount - 15);
            // The table spans 640 units, matching the width of the sections above and below it.
            grandchild.setColWidth(0, 250);
            grandchild.setColWidth(1, 390);
            for (int i = 0; i < grandchild.RowSize; i++)
            {
                grandchild.setRowHeight(i, 26);
                grandchild[i, 0].Alignment = StringAlignment.Near;
            }

            grandchild.draw(ev.Graphics, scale, 0, 0);

            // The coefficient table has three rows and four columns. Only row 2 uses columns 2–3,
            // for the snow-depth caption and value.
            Table grandchild2 = new Table(3, 4);
            grandchild2.setFont(new System.Drawing.Font("MS ゴシック", 9));
            grandchild2.setAlignment(StringAlignment.Center);
            grandchild2.setLineAlignment(StringAlignment.Center);
            grandchild2.DefaultPen = Pens.Black;
            grandchild2[0, 0].Text = "(1)地域係数Z";
            grandchild2[1, 0].Text = "(2)地盤種別(法令)";
            grandchild2[2, 0].Text = "(3)積雪区分";
            grandchild2[2, 2].Text = "多雪区域の場合の積雪深";
            // The Z factor is formatted to two decimals, and the soil class is suffixed with "種".
            grandchild2[0, 1].Text = _house.FactorZ.ToString("0.00");
            grandchild2[1, 1].Text = _house.classOfSoil.ToString()+"種";
            if (_house.IsSnowRegion)
            {
                grandchild2[2, 1].Text = "多雪地域";
                grandchild2[2, 3].Text = _house.SnowDepth.ToString("0.00") + "m";
            }
            else
            {
                grandchild2[2, 1].Text = "一般地域";
                grandchild2[2, 3].Text = "-";
            }
            
           
            // In rows 0 and 1, columns 2–3 are merged into one empty cell, so only the snow row
            // shows separate caption and value cells.
            grandchild2.unionCells(0, 2, 0, 3);
            grandchild2.unionCells(1, 2, 1, 3);
            // The seven 26-unit rows above take up 182 units, so this heading follows them. With
            // tableRowCount=19 it sits at 850.
            ev.Graphics.DrawString("4.各種の係数", new Font("ＭＳ ゴシック", 10), Brushes.Black, 50, 280 + 30 * tableRowCount);
            grandchild2.Anchor = new PointF(50, 300 + 30 * tableRowCount);
            // Widths are written as fifths: 198, 80, 200 and 162, a total of 640.
            grandchild2.setColWidth(0, 990 / 5);
            grandchild2.setColWidth(1, 400 / 5);
            grandchild2.setColWidth(2, 1000 / 5);
            grandchild2.setColWidth(3, 810 / 5);
            for (int i = 0; i < grandchild2.RowSize; i++)
            {
                grandchild2.setRowHeight(i, 30);
                grandchild2[i, 0].TextFont = new System.Drawing.Font("MS", 9);
                grandchild2[i, 0].Alignment = StringAlignment.Near;
            }
            grandchild2.draw(ev.Graphics, scale, 0, 0);
        }
    }
}
