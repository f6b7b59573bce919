/*
 * Draws two fixed-layout report pages onto the page Graphics with the PrintPage handler signature,
 * using values read from _house. print_sen11 draws sections 15 to 19 as checklist or rating tables
 * and rings the matching cells with ellipses. print_sen12 draws section 20: a verdict from the
 * lowest score, the scores per storey, the parts likely to fail, the inspector details and a free
 * comment box. Every Table is built in the same order: fonts, alignment and pen, then cell text
 * and merges, then anchor and sizes, then draw. All positions are absolute page coordinates, so
 * each ellipse offset depends on the anchor, row heights and column widths of the table under it.
 */
namespace Ralviza {
  using System;
  using System.Drawing;
  using System.Drawing.Printing;
  using System.Windows.Forms;
  using TextFormater;

  public partial class SheetPrinter {

    private void print_sen11(object sender, PrintPageEventArgs ev) {
      // Passed unchanged to every Table.draw call on this page, so the hand-computed ellipse
      // coordinates below match the table geometry only at this value.
      float scale = 1.0f;

      ev.Graphics.DrawString("15.地盤", new Font("MS ゴシック", 10), Brushes.Black, 50, 30);
      ev.Graphics.DrawString("地形・地盤について，下表のいずれかに該当するものは，「問題あり」とし，報告する．", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 50);
      ev.Graphics.DrawString("問題の生じやすい地盤の例", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 66);

      Table table = new Table(8, 2);
      table.setFont(new Font("ＭＳ 明朝", 8));
      table.setAlignment(StringAlignment.Near);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      // flag records whether any of the six ground checks is set. The "no problem" row 0 gets the
      // circle only when none is. The loop reads _groundCheck[0..5] into rows 1..6, so the array
      // needs at least six entries.
      bool flag = false;
      for (int i = 1; i < 7; i++) {
        if (_house._groundCheck[i - 1]) {
          table[i, 0].Text = "( ○ )";
          flag = true;
        } else {
          table[i, 0].Text = "(    )";
        }
      }
      if (flag) {
        table[0, 0].Text = "(    )";
      } else {
        table[0, 0].Text = "( ○ )";
      }
      table[7, 0].Text = "その他の所見";

      table[0, 1].Text = "問題なし．";
      table[1, 1].Text = "敷地が傾斜地で，敷地内に盛り土，切り土部分がある．";
      table[2, 1].Text = "建物周囲に，1.5m以上の擁壁がある．";
      table[3, 1].Text = "付近は液状化の可能性があると言われている地域である．";
      table[4, 1].Text = "田畑の造成地で，造成後5年以内である．";
      table[5, 1].Text = "河川・湖沼・池などの埋立地である．";
      table[6, 1].Text = "スウェーデン式サウンディング試験等で，地耐力30kN/m2以下の層が3m以上ある．";
      table[7, 1].Text = _house._groundComment;

      table.Anchor = new PointF(50, 82);
      // Every row is first set to 18 high, and then the free-comment row 7 is raised to 40. If the
      // two steps were swapped, the 40 would be overwritten. The table ends at 82 + 7*18 + 40 =
      // 248, above the section 16 heading at 270.
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 18);
      }
      table.setRowHeight(7, 40);
      table.setColWidth(0, 60);
      table.setColWidth(1, 640);
      table.draw(ev.Graphics, scale, 0, 0);


      ev.Graphics.DrawString("16.基礎", new Font("MS ゴシック", 10), Brushes.Black, 50, 270);
      ev.Graphics.DrawString("基礎の評価は，地盤と基礎の組み合わせに応じて，下表で該当するものに○をつけ，該当する評価を報告する．", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 286);
      
      // Rows 0 and 1 are headings and rows 2 to 4 are the three ground classes. Columns 1 and 2
      // hold reinforced and unreinforced continuous foundations, and column 3 holds stone or block
      // foundations.
      table = new Table(5, 4);
      table.setFont(new Font("ＭＳ ゴシック", 8));
      table.setAlignment(StringAlignment.Center);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      table[0, 0].Text = "地盤の種類";
      table[2, 0].Text = "良い・普通の地盤";
      table[3, 0].Text = "やや悪い地盤";
      table[4, 0].Text = "非常に悪い地盤";
      table[0, 1].Text = "杭基礎，布基礎，べた基礎";
      table[1, 1].Text = "鉄筋が入っている";
      table[2, 1].Text = "安全である．";
      table[3, 1].Text = "ひび割れが入る恐れがある．";
      table[4, 1].Text = "ひび割れが入る恐れがある．\r\n住宅が傾く可能性がある．";
      table[1, 2].Text = "鉄筋が入っていない";
      table[2, 2].Text = "ひび割れが入る恐れがある．";
      table[3, 2].Text = "亀裂が入る恐れがある．";
      table[4, 2].Text = "大きな亀裂が入る恐れがある．\r\n住宅が傾く可能性が高い．";
      table[0, 3].Text = "玉石，石積み，ブロック基礎など";
      table[2, 3].Text = "玉石などが移動したり，傾く可能性がある．";
      table[3, 3].Text = "玉石などが移動したり，傾く可能性がある．";
      table[4, 3].Text = "玉石などが移動したり，不陸が生じる．\r\n住宅が傾く可能性が高い．";

      // Only the body cells switch to Mincho. The heading cells keep the Gothic table font.
      for (int i = 2; i <= 4; i++) {
        for (int j = 1; j <= 3; j++) {
          table[i, j].TextFont = new Font("ＭＳ 明朝", 8);
        }
      }
      // Row 0 of columns 1 and 2 merges into one foundation heading over the reinforced and
      // unreinforced sub-headings in row 1. Columns 0 and 3 each merge across both heading rows.
      table.unionCells(0, 1, 0, 2);
      table.unionCells(0, 0, 1, 0);
      table.unionCells(0, 3, 1, 3);

      table.Anchor = new PointF(50, 302);
      table.setRowHeight(0, 18);
      table.setRowHeight(1, 18);
      table.setRowHeight(2, 38);
      table.setRowHeight(3, 38);
      table.setRowHeight(4, 58);
      table.setColWidth(0, 60);
      table.setColWidth(1, 150);
      table.setColWidth(2, 150);
      table.setColWidth(3, 150);
      table.draw(ev.Graphics, scale, 0, 0);
      // j0 selects the ground-class row. Values 0 to 2 land on table rows 2 to 4.
      int j0 = _house.GroundCondition_sen;
      int k = -1;
      // Foundation values 0..1 map to the reinforced column, 2..3 and 6 (plain concrete) to the
      // unreinforced one, and the others to the stone/block column.
      if (_house.Foundation <= 1) {
        k = 0;
      } else if (_house.Foundation <= 3 || _house.Foundation == 6) {
        k = 1;
      } else {
        k = 2;
      }
      // Column 1 starts at anchor 50 + column 0 width 60 = 110, and each later column adds 150.
      // Row 2 starts at 302 + 2*18 = 338, and the ellipse sits 2 below that. For example,
      // Foundation 6 and j0 = 1 give k = 1 and an ellipse at (260, 378), 150 by 38, around the
      // unreinforced cell on the middle ground row.
      float pos_x = 110 + 150 * k;
      float pos_y = 340 + 38 * j0;
      float size_y = 38;
      // The last row is 58 high rather than 38, so its ellipse is made 60 high to enclose it.
      if (j0 == 2) {
        size_y = 60;
      }
      ev.Graphics.DrawEllipse(new Pen(Color.Black, 2), pos_x, pos_y, 150, size_y);

      ev.Graphics.DrawString("17.水平構造面の損傷", new Font("MS ゴシック", 10), Brushes.Black, 50, 489);
      ev.Graphics.DrawString("下表のいずれかに該当するものは，「問題あり」とし，警告を加える．", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 508);
      ev.Graphics.DrawString("損傷を生じやすい形状", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 521);

      table = new Table(7, 2);
      table.setFont(new Font("ＭＳ 明朝", 8));
      table.setAlignment(StringAlignment.Near);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      // This uses the same none-checked rule as section 15, with five flags from _slabCheck[0..4]
      // in rows 1 to 5. Row 6 is the free comment, 38 high, so the table spans 540 to 686, just
      // above the heading at 693.
      flag = false;
      for (int i = 1; i < 6; i++) {
        if (_house._slabCheck[i - 1]) {
          table[i, 0].Text = "( ○ )";
          flag = true;
        } else {
          table[i, 0].Text = "( \u3000 )";
        }
      }
      if (flag) {
        table[0, 0].Text = "( \u3000 )";
      } else {
        table[0, 0].Text = "( ○ )";
      }
      table[6, 0].Text = "その他の所見";

      table[0, 1].Text = "問題なし．";
      table[1, 1].Text = "平面形に凹凸が多い．";
      table[2, 1].Text = "2階又は3階が荒板などの床で，住宅幅の1/2以上の大きさの吹き抜けがある．";
      table[3, 1].Text = "短辺が4mを超える大きな吹き抜けがある．";
      table[4, 1].Text = "2階の直下に壁がない外周壁が2面以上ある．(ただし，枠組壁工法の場合を除く)";
      table[5, 1].Text = "部分2階建てで，2階の直下部分に壁が少ない．";
      table[6, 1].Text = _house._slabComment2;

      table.Anchor = new PointF(50, 540);
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 18);
      }
      table.setRowHeight(6, 38);
      table.setColWidth(0, 60);
      table.setColWidth(1, 640);
      table.draw(ev.Graphics, scale, 0, 0);

      ev.Graphics.DrawString("18.横架材接合部の外れ", new Font("MS ゴシック", 10), Brushes.Black, 50, 693);
      ev.Graphics.DrawString("下表に該当するものがある場合には，「問題あり」とし，報告する．", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 716);
      ev.Graphics.DrawString("横架材接合部の外れを生じやすい例", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 729);

      table = new Table(5, 2);
      table.setFont(new Font("ＭＳ 明朝", 8));
      table.setAlignment(StringAlignment.Near);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      // Three flags from _beamCheck[0..2] fill rows 1 to 3. With the 38-high comment row 4, the
      // table spans 748 to 858, ending before the section 19 heading at 860.
      flag = false;
      for (int i = 1; i < 4; i++) {
        if (_house._beamCheck[i - 1]) {
          table[i, 0].Text = "( ○ )";
          flag = true;
        } else {
          table[i, 0].Text = "( \u3000 )";
        }
      }
      if (flag) {
        table[0, 0].Text = "( \u3000 )";
      } else {
        table[0, 0].Text = "( ○ )";
      }
      table[4, 0].Text = "その他の所見";

      table[0, 1].Text = "問題なし．";
      table[1, 1].Text = "・12畳以上の大きな部屋がある．";
      table[2, 1].Text = "・母屋部分より，下屋部分に壁が多い．";
      table[3, 1].Text = "・羽子板ボルトなどの横架材接合部に補強金物がない．";
      table[4, 1].Text = _house._beamComment2;

      table.Anchor = new PointF(50, 748);
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 18);
      }
      table.setRowHeight(4, 38);
      table.setColWidth(0, 60);
      table.setColWidth(1, 640);
      table.draw(ev.Graphics, scale, 0, 0);

      ev.Graphics.DrawString("19.屋根葺き材の落下の可能性", new Font("MS ゴシック", 10), Brushes.Black, 50, 860);
      ev.Graphics.DrawString("下表で該当するものに○をつけ，「安全です」以外に該当するものは「問題あり」とし，該当する評価を報告する．", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 879);
      ev.Graphics.DrawString("屋根葺き材の損傷の可能性", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 892);
      
      table = new Table(7, 4);
      table.setFont(new Font("ＭＳ ゴシック", 8));
      table.setAlignment(StringAlignment.Center);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      table[0, 0].Text = "屋根葺き材の仕様";
      table[1, 0].Text = "瓦等";
      table[6, 0].Text = "金属板葺き";
      table[1, 1].Text = "棟瓦";
      table[3, 1].Text = "平瓦";
      table[1, 2].Text = "補強棟";
      table[2, 2].Text = "それ以外";
      table[3, 2].Text = "全てを留めつけ";
      table[4, 2].Text = "3～4段毎の留めつけ";
      table[5, 2].Text = "留めつけなし";
      table[0, 3].Text = "損傷の可能性";
      table[1, 3].Text = "脱落の可能性は小さい";
      table[2, 3].Text = "脱落の可能性が大きい";
      table[3, 3].Text = "安全です";
      table[4, 3].Text = "一応安全です";
      table[5, 3].Text = "脱落の可能性がある";
      table[6, 3].Text = "安全です";

      // Row 0 spans columns 0 to 2 as the specification heading. Column 0 merges rows 1 to 5 for
      // the tile group. Row 6 spans columns 0 to 2 for metal sheet. Column 1 merges rows 1 and 2
      // for ridge tiles and rows 3 to 5 for flat tiles.
      table.unionCells(0, 0, 0, 2);
      table.unionCells(1, 0, 5, 0);
      table.unionCells(6, 0, 6, 2);
      table.unionCells(1, 1, 2, 1);
      table.unionCells(3, 1, 5, 1);

      // Rows 1 to 6 switch to Mincho in every column, so only heading row 0 stays Gothic.
      for (int i = 1; i <= 6; i++) {
        for (int j = 0; j <= 3; j++) {
          table[i, j].TextFont = new Font("ＭＳ 明朝", 8);
        }
      }
      table.Anchor = new PointF(50, 911);
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 18);
      }
      table.setColWidth(0, 60);
      table.setColWidth(1, 60);
      table.setColWidth(2, 150);
      table.setColWidth(3, 150);
      table.draw(ev.Graphics, scale, 0, 0);

      // x = 320 is the start of the rating column: 50 + 60 + 60 + 150. Row 1 starts at 911 + 18 =
      // 929, and each row adds 18.
      pos_x = 320;
      size_y = 18;
      // The roof material is compared with the tile literal. Any other value, including null,
      // takes the metal-sheet branch.
      if (_house._roofMaterial == "瓦") {
        j0 = _house._munekawara;
        pos_y = 929 + 18 * j0;
        ev.Graphics.DrawEllipse(new Pen(Color.Black, 2), pos_x, pos_y, 150, size_y);

        // _munekawara rings row 1 or 2, and _hirakawara + 2 rings rows 3 to 5. For example,
        // _munekawara = 1 and _hirakawara = 0 ring y = 947 and y = 965, which are rows 2 and 3.
        j0 = _house._hirakawara + 2;
        pos_y = 929 + 18 * j0;
        ev.Graphics.DrawEllipse(new Pen(Color.Black, 2), pos_x, pos_y, 150, size_y);
      } else {
        // j0 = 5 gives y = 929 + 90 = 1019, which is row 6, the metal-sheet rating.
        j0 = 5;
        pos_y = 929 + 18 * j0;
        ev.Graphics.DrawEllipse(new Pen(Color.Black, 2), pos_x, pos_y, 150, size_y);
      }
    }


    private void print_sen12(object sender, PrintPageEventArgs ev) {
      float scale = 1.0f;

      ev.Graphics.DrawString("20.診断表", new Font("MS ゴシック", 10), Brushes.Black, 50, 27);
      ev.Graphics.DrawString("この住宅は，建築基準法の想定する大地震で，", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 50);

      double limit = 0;
      // The minimum covers both directions of every storey judged. The first storey of a hybrid
      // house is left out, as in the weak-spot list and the score table below, so the seed is the
      // first storey judged.
      double min = _house.judge_sen[_house.isHybrid ? 1 : 0].x;
      for (int i = _house.isHybrid ? 1 : 0; i < _house.Stories; i++) {
        if (min > _house.judge_sen[i].x) {
          min = _house.judge_sen[i].x;
        }
        if (min > _house.judge_sen[i].y) {
          min = _house.judge_sen[i].y;
        }
      }
      string str = "";
      // limit is the upper bound of the band that min falls in. Every storey and direction scoring
      // below it is listed below. For example, min 0.85 gives limit 1.0, and a second-storey X
      // score of 0.92 is then listed. In the top band, limit 1000 lists every direction scoring
      // under 1000.
      if (min >= 1.5) {
        limit = 1000;
        str = "倒壊しない";
      } else if (min >= 1.0) {
        limit = 1.5;
        str = "一応倒壊しない";
      } else if (min >= 0.7) {
        limit = 1.0;
        str = "倒壊する可能性がある";
      } else {
        limit = 0.7;
        str = "倒壊する可能性が高い";
      }
      ev.Graphics.DrawString(str, new Font("ＭＳ 明朝", 9), Brushes.Black, 90, 65);

      str = "";
      int start = 0;
      if (_house.isHybrid) {
        start = 1;
      }
      // Each matching storey and direction adds a parenthesised entry followed by a space. If none
      // is below limit, the sentence is drawn with an empty gap.
      for (int i = start; i < _house.Stories; i++) {
        if (limit > _house.judge_sen[i].x) {
          str += "(" + (i + 1).ToString() + "階X方向) ";
        }
        if (limit > _house.judge_sen[i].y) {
          str += "(" + (i + 1).ToString() + "階Y方向) ";
        }
      }
      ev.Graphics.DrawString("その階と方向は，" + str + "と考えられる．", new Font("ＭＳ 明朝", 9), Brushes.Black, 90, 82);
      
      ev.Graphics.DrawString("評点", new Font("ＭＳ 明朝", 9), Brushes.Black, 50, 114);
      Table table = new Table(4, 3);
      table.setFont(new Font("ＭＳ ゴシック", 8));
      table.setAlignment(StringAlignment.Center);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      table[0, 1].Text = "X方向";
      table[0, 2].Text = "Y方向";
      table[1, 0].Text = "3階";
      table[2, 0].Text = "2階";
      table[3, 0].Text = "1階";
      // Storey index i goes to table row 3 - i, so the first storey is the bottom row and the
      // third is the top. Rows for storeys beyond Stories stay blank.
      for (int i = start; i < _house.Stories; i++) {
        // The score is shown truncated rather than rounded. When rounding to two places moves the
        // value up, 0.01 is taken back off. For example, 0.996 rounds to 1.00, which exceeds
        // 0.996, so 0.99 is shown.
        double d = Math.Round(_house.judge_sen[i].x, 2);
        if (d > _house.judge_sen[i].x) {
          d -= 0.01;
        }
        table[3 - i, 1].Text = d.ToString("0.00");
        d = Math.Round(_house.judge_sen[i].y, 2);
        if (d > _house.judge_sen[i].y) {
          d -= 0.01;
        }
        table[3 - i, 2].Text = d.ToString("0.00");
      }
      for (int i = 1; i <= 3; i++) {
        for (int j = 1; j <= 2; j++) {
          table[i, j].TextFont = new Font("Times", 8);
        }
      }

      table.Anchor = new PointF(50, 128);
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 20);
      }
      table.setColWidth(0, 60);
      table.setColWidth(1, 60);
      table.setColWidth(2, 60);
      // For a hybrid house, the first-storey row 3 gets no scores from the loop above and is
      // hatched across all three columns instead.
      if (_house.isHybrid) {
        for (int i = 0; i < table.ColSize; i++) {
          table[3, i].BackBrush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.Empty);
        }
      }
      table.draw(ev.Graphics, scale, 0, 0);

      ev.Graphics.DrawString("その他に，以下の部位が大きく壊れる可能性があります．", new Font("MS ゴシック", 9), Brushes.Black, 50, 230);
      table = new Table(7, 3);
      table.setFont(new Font("ＭＳ 明朝", 8));
      table.setAlignment(StringAlignment.Center);
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      // b[k] drives row k + 1 of the weak-parts table, because the loop runs over RowSize 7. The
      // foundation flag comes from any _foundationComment value other than the empty string rather
      // than from a check method. Otherwise it keeps its default false.
      bool[] b = new bool[6];
      b[0] = _house.IsDangerGround();
      if (_house._foundationComment != "") {
        b[1] = true;
      }
      b[2] = _house.IsDangerSlab();
      b[3] = _house.IsDangerPillar();
      b[4] = _house.IsDangerBeam();
      b[5] = _house.IsDangerRoof();
      for (int i = 1; i < table.RowSize; i++) {
        if (b[i - 1]) {
          table[i, 0].Text = "( ○ )";
        } else {
          table[i, 0].Text = "( \u3000 )";
        }
      }
      table[0, 1].Text = "部位";
      table[1, 1].Text = "①地盤の崩壊等";
      table[2, 1].Text = "②基礎の破損・亀裂等";
      table[3, 1].Text = "③水平構面（床や屋根）の損傷";
      table[4, 1].Text = "④柱の折損";
      table[5, 1].Text = "⑤横架材接合部の外れ";
      table[6, 1].Text = "⑥屋根葺き材の落下";
      table[0, 2].Text = "箇所など";
      table[1, 2].Text = _house._groundComment3;
      table[2, 2].Text = _house._foundationComment3;
      table[3, 2].Text = _house._slabComment3;
      table[4, 2].Text = _house._pillarComment3;
      table[5, 2].Text = _house._beamComment3;
      table[6, 2].Text = _house._roofComment3;
      // The inner loop covers only column 1, so just the part names change to Gothic. The comment
      // column keeps the Mincho table font.
      for (int i = 1; i <= 6; i++) {
        for (int j = 1; j <= 1; j++) {
          table[i, j].TextFont = new System.Drawing.Font("ＭＳ ゴシック", 8);
        }
      }
      // Row 0 is 20 high and the six part rows are 40 high, so the table ends at 245 + 20 + 240 =
      // 505, before the notes heading at 535.
      table.Anchor = new PointF(50, 245);
      for (int i = 0; i < table.RowSize; i++) {
        table.setRowHeight(i, 40);
      }
      table.setRowHeight(0, 20);
      table.setColWidth(0, 60);
      table.setColWidth(1, 150);
      table.setColWidth(2, 360);
      table.draw(ev.Graphics, scale, 0, 0);


      table = new Table(3, 5);
      table.setFont(new Font("ＭＳ ゴシック", 9));
      table.setLineAlignment(StringAlignment.Center);
      table.DefaultPen = Pens.Black;

      table[0, 0].Text = "診断者";
      table[0, 1].Text = _house._man;
      table[1, 0].Text = "所属";
      table[1, 1].Text = _house._company;
      table[2, 0].Text = "連絡先";
      table[2, 1].Text = _house._address;
      table[0, 2].Text = "講習会";
      table[0, 3].Text = "主催者";
      table[0, 4].Text = _house._syusaisya;
      table[1, 3].Text = "講習終了番号";
      table[1, 4].Text = _house._kouNumber;
      table[2, 4].Text = "TEL: " + _house._tel;

      table.setRowHeight(0, 40);
      table.setRowHeight(1, 40);
      table.setRowHeight(2, 40);

      // The widths sum to 80 + 180 + 60 + 90 + 239 = 649, which matches the 649-wide comment box
      // below, so both blocks share left and right edges.
      table.setColWidth(0, 80);
      table.setColWidth(1, 180);
      table.setColWidth(2, 60);
      table.setColWidth(3, 90);
      table.setColWidth(4, 239);

      table.Anchor = new PointF(50, 900);
      table[0, 4].TextFont = new Font("ＭＳ 明朝", 8);
      // The course label in column 2 spans rows 0 and 1. In row 2, the contact text spans columns
      // 1 to 3, and the pens on both sides of the boundary between columns 1 and 2 are cleared.
      table.unionCells(0, 2, 1, 2);
      table.unionCells(2, 1, 2, 3);
      table[2, 1].RightPen = null;
      table[2, 2].LeftPen = null;
      table.draw(ev.Graphics, scale, 0, 0);

      // The notes block is drawn after the inspector block but sits above it on the page. The box
      // runs from 550 to 550 + 320 = 870, and the inspector block starts at 900.
      ev.Graphics.DrawString("その他の注意事項．", new Font("MS ゴシック", 9), Brushes.Black, 50, 535);
      table = new Table(1, 1);
      table.setFont(new System.Drawing.Font("MS ゴシック", 12));
      table.DefaultPen = Pens.Black;
      table[0, 0].Text = _house._otherComment_sen;
      table.Anchor = new PointF(50, 550);
      table.setRowHeight(0, 320);
      table.setColWidth(0, 649);
      table.draw(ev.Graphics, scale, 0, 0);
    }
  }
}
