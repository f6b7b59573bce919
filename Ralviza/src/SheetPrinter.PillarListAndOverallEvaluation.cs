/*
 * Prints two kinds of page for SheetPrinter: a per-story pillar list that may run over several
 * pages, and an overall evaluation sheet. print_pillarTable2_sen reads and then advances
 * _pillarCurrentNumber_sen[story], so calling it again for the same story picks up at the next
 * unprinted pillar, with at most 86 pillars per page. print_gen8 marks the selected ground, site
 * and foundation conditions of _house with ○ and prints the minimum score with its judgement and
 * the diagnostician details. Both methods follow the same order for each TextFormater Table: fill
 * the cells, size the columns and rows, merge cells, then draw at a fixed anchor.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using Geometry;
using TextFormater;

namespace Ralviza
{
	//////////////////////////////////////////////////
	//		SheetPrinter class

	public partial class SheetPrinter
	{
		///////////////////////////////////////////////
		//	柱リスト　（千葉の様式）
		//		print_pillarTable2_sen
		

		///////////////////////////////////////////////
		//	PrintPillarTablePage_sen 
		private void print_pillarTable2_sen(object sender, PrintPageEventArgs ev, int story, bool nvalue)
		{
			float ratio = 1.0f;
			
			// story is zero-based, so story 0 is printed as "1階".
			string storyString = (story + 1).ToString() + "階";
			int startX = 50;
			
			//	壁倍率か相当壁倍率か
			bool effective = false;
			// RankIMethod UseNMethod selects the effective wall magnification for the header and
			// for every wall cell. Any other value shows the plain wall magnification.
			if(_house.RankIMethod == RankIMethodConstants.UseNMethod) effective = true;
			
			//	初めての時
			bool first = false;
			// The "continued" title is chosen only when earlier calls have already printed pillars
			// for this story.
			if( _pillarCurrentNumber_sen[story] == 0) first = true;
			
			//	行数
			int rowCount = _pillarNumber_sen[story] - _pillarCurrentNumber_sen[story];
			// The row count is capped at 86 so the table fits on one page. Whatever is left prints
			// on the following calls. When every pillar has already been printed, rowCount is 0 and
			// only the header rows are drawn.
			if(rowCount > 86) rowCount = 86;		//	一ページに書ける柱は最大86本
			
			//	柱リスト2（ホールの数で柱はいっぱいに）
			string title;
			if(first)	title = "【" + storyString + "柱リスト】";
			else		title = "【" + storyString + "柱リスト（つづき）】";
			ev.Graphics.DrawString(title, new Font("MS ゴシック", 7), Brushes.Black, startX, 35);
			
			
			ArrayList pillar = _house._pillars[story];
	 
	 		// Columns 14–19 hold the N-value block, so the table has 20 columns with it and 14
	 		// without.
	 		int n = 20;
	 		if(!nvalue) n = 14;		//	N値表なし
			// The two extra rows are the two header rows, so pillar i is written to row i + 2.
			Table table = new Table(rowCount + 2, n);
			table.setFont(new Font("ＭＳ Ｐ明朝", 6));
			table.setFont(new Font("Times", 6));
			table.setAlignment(StringAlignment.Center);
			table.setLineAlignment(StringAlignment.Center);
			table.DefaultPen = Pens.Black;
			
			//	00行
			table[0, 0].Text = "記号";
			table[0, 1].Text = "X座標[m]";
			table[0, 2].Text = "Y座標[m]";
			table[0, 3].Text = "小径[mm]";
			table[0, 4].Text = "基礎";
			table[0, 5].Text = "接合部仕様";
				// Row 1 holds the sub-headings under the joint group. Row 0 of columns 5–7 is
				// merged into one group cell further down.
				table[1, 5].Text = "柱頭";
				table[1, 6].Text = "柱脚";
				table[1, 7].Text = "ランク";
			table[0, 8].Text = "最上階";
			table[0, 9].Text = "出隅";
			if(effective)	table[0, 10].Text = "耐力壁の基準耐力  (相当壁倍率)";
			else 			table[0, 10].Text = "耐力壁の基準耐力  (壁倍率)";
				table[1, 10].Text = "-X側";
				table[1, 11].Text = "+X側";
				table[1, 12].Text = "-Y側";
				table[1, 13].Text = "+Y側";
			if(nvalue){
				table[0, 14].Text = "N値計算";
				table[1, 14].Text = "A1";
				table[1, 15].Text = "B1";
				table[1, 16].Text = "A2";
				table[1, 17].Text = "B2";
				table[1, 18].Text = "L";
				table[1, 19].Text = "N";
			}
			
			
			//	アイテム
			for(int i = 0; i < rowCount; ++i)
			{
				// j continues from the pillars already printed. For example, with 86 printed
				// before this call, i = 0 reads pillar 86.
				int j = _pillarCurrentNumber_sen[story] + i;
				PillarGlyph pillar_glyph = (PillarGlyph)pillar[j];
				
				table[i + 2, 0].Text = pillar_glyph.sign;
				//柱の位置
				table[i + 2, 1].Text	= (pillar_glyph.Position.x / 1000.0 ).ToString("0.00");
				table[i + 2, 2].Text	= (pillar_glyph.Position.y / 1000.0 ).ToString("0.00");
				//	小径
				table[i + 2, 3].Text = pillar_glyph.Diameter.ToString("0");
				//	基礎
				string foundation;
				// Foundation codes map to three classes: 1–4 give Ⅱ, 5–7 give Ⅲ, and 0 or any
				// other value gives Ⅰ.
				switch(pillar_glyph.Foundation){
				case 0:
					foundation = "Ⅰ";
					break;
				case 1:
				case 2:
				case 3:
				case 4:
					foundation = "Ⅱ";
					break;
				case 5:
				case 6:
				case 7:
					foundation = "Ⅲ";
					break;
				default:
					foundation = "Ⅰ";
					break;
				}
				
				
				table[i + 2, 4].Text = foundation;
				table[i + 2, 5].Text = pillar_glyph.CapitalJoint.Sign;
				table[i + 2, 6].Text = pillar_glyph.BaseJoint.Sign;
				table[i + 2, 7].Text = pillar_glyph.JointGradeString_sen;
				//	最上階
				if(pillar_glyph.OnTopFloor)	table[i + 2, 8].Text = "○";
				//	出隅
				if(pillar_glyph.IsCorner)	table[i + 2, 9].Text = "○";
				//	左壁倍率
				NullWall leftWall = pillar_glyph.LeftWall;
				NullWall rightWall = pillar_glyph.RightWall;
				NullWall aboveWall = pillar_glyph.AboveWall;
				NullWall belowWall = pillar_glyph.BelowWall;
				
				// Each wall cell shows Pw0 followed by the magnification in parentheses. A null
				// wall leaves its cell empty. Left, right, below and above go to columns 10–13,
				// the -X, +X, -Y and +Y headings.
				if(leftWall != null)
				{
					string text_content = leftWall.Pw0().ToString("0.00");
					if(effective)
						text_content += "  (" + leftWall.EffectiveMag_sen().ToString("0.00") + ")";
					else		
						text_content += "  (" + leftWall.Mag().ToString("0.00") + ")";
					table[i + 2, 10].Text = text_content;
				}
				//	右壁倍率
				if(rightWall != null)
				{
					string text_content = rightWall.Pw0().ToString("0.00");
					if(effective)
						text_content += "  (" + rightWall.EffectiveMag_sen().ToString("0.00") + ")";
					else
						text_content += "  (" + rightWall.Mag().ToString("0.00") + ")";
					table[i + 2, 11].Text = text_content;
				}
				//	下壁倍率
				if(belowWall != null)
				{
					string text_content = belowWall.Pw0().ToString("0.00");
					if(effective)
						text_content += "  (" + belowWall.EffectiveMag_sen().ToString("0.00") + ")";
					else
						text_content += "  (" + belowWall.Mag().ToString("0.00") + ")";
					table[i + 2, 12].Text = text_content;
				}
				//	上壁倍率
				if(aboveWall != null)
				{
					string text_content = aboveWall.Pw0().ToString("0.00");
					if(effective)
						text_content += "  (" + aboveWall.EffectiveMag_sen().ToString("0.00") + ")";
					else
						text_content += "  (" + aboveWall.Mag().ToString("0.00") + ")";
					table[i + 2, 13].Text = text_content;
				}
				// Only written when the N-value columns exist, because without them the table has
				// only 14 columns.
				if(nvalue){
					table[i + 2, 14].Text = (pillar_glyph.A1_sen()).ToString("0.00");
					table[i + 2, 15].Text = (pillar_glyph.B1() ).ToString("0.00");
					table[i + 2, 16].Text = (pillar_glyph.A2_sen() ).ToString("0.00");
					table[i + 2, 17].Text = (pillar_glyph.B2()).ToString("0.00");
					table[i + 2, 18].Text = (pillar_glyph.L()).ToString("0.00");
					table[i + 2, 19].Text = pillar_glyph.N_sen().ToString("0.00");
				}
			}
			table.Anchor = new PointF(startX, 50);
			
			
			//	歩の調整
			for(int i = 0; i < table.ColSize; ++i){
				// Every column first gets 26, then the four wall columns are widened to 55 so the
				// combined "Pw0 (mag)" text fits.
				table.setColWidth(i, 26);
			}
			//	壁倍率スペース
			table.setColWidth(10, 55);
			table.setColWidth(11, 55);
			table.setColWidth(12, 55);
			table.setColWidth(13, 55);
			
			//	行の調整
			for(int i = 0; i < table.RowSize; ++i){
				// At 12 per row, a full page of 86 pillars plus 2 headers takes 88 × 12 = 1056,
				// starting from the anchor y of 50.
				table.setRowHeight(i, 12);
			}
			//	セルの結合
			table.unionCells(0, 0, 1, 0);
			table.unionCells(0, 1, 1, 1);
			table.unionCells(0, 2, 1, 2);
			table.unionCells(0, 3, 1, 3);
			table.unionCells(0, 4, 1, 4);
			table.unionCells(0, 8, 1, 8);
			table.unionCells(0, 9, 1, 9);
			
			// The group headings are merged across their sub-columns in row 0.
			table.unionCells(0, 5, 0, 7);
			table.unionCells(0, 10, 0, 13);
			if(nvalue){
				table.unionCells(0, 14, 0, 19);
			}
			
			//	表の描画
			table.draw(ev.Graphics, ratio, 0, 0);
			
			// Advancing the shared counter is what makes the next call for this story continue the
			// list. Once every pillar is printed, it equals _pillarNumber_sen[story].
			_pillarCurrentNumber_sen[story] += rowCount;
		}
		
		//	総合評価'
		//	print_gen8
		//		print_gen(object sender, PrintPageEventArgs ev)
		private void print_gen8(object sender, PrintPageEventArgs ev)
		{
			//	一応、６枚目は同じ倍率で
			float ratio = 1.0f;
			
			
			////////////////////////////////////////////////////////
			//		文字
			
			ev.Graphics.DrawString("総合評価"	, new Font("MS ゴシック", 12), 	Brushes.Black, 	60, 	114);
			// Each section label sits just above its table. For example, the ground label is at y
			// 138 and its table is anchored at 155.
			ev.Graphics.DrawString("【地盤】"	, new Font("MS ゴシック", 9), 	Brushes.Black, 	50, 	138);
			ev.Graphics.DrawString("【地形】"	, new Font("MS ゴシック", 9), 	Brushes.Black, 	50, 	284);
			ev.Graphics.DrawString("【基礎】"	, new Font("MS ゴシック", 9), 	Brushes.Black, 	50, 	413);
			ev.Graphics.DrawString("【上部構造】"	, new Font("MS ゴシック", 9), 	Brushes.Black, 	50, 	645);
			ev.Graphics.DrawString("【その他の注意事項】"	, new Font("MS ゴシック", 9), 	Brushes.Black, 	50, 	780);
		
			////////////////////////////////////////////////////////
			//		ずっと上の　耐震診断依頼主	
			Table table0 = new Table(1, 2);
			table0.setFont(new Font("MS ゴシック", 12));
			table0.setLineAlignment(StringAlignment.Center);
			table0.DefaultPen = Pens.Black;
			
			// The client name is appended to the label, and "様" goes in its own narrow cell.
			table0[0, 0].Text = "耐震診断依頼者　" + _house._client;
			table0[0, 1].Text = "様";
			
			table0.setRowHeight(0, 30);
			table0.setColWidth(0, 360);
			table0.setColWidth(1, 45);
			
			table0.Anchor = new PointF(175, 60);
			
			table0.draw(ev.Graphics, ratio, 0, 0);
			
			
			////////////////////////////////////////////////////////
			//		地盤	表
			Table table_ground = new Table(6, 4);
			table_ground.setFont(new Font("MS ゴシック", 9));
			table_ground.setLineAlignment(StringAlignment.Center);
			table_ground.DefaultPen = Pens.Black;
			
			table_ground[0, 0].Text = "地盤";
			table_ground[0, 1].Text = "対策";
			table_ground[0, 2].Text = "記入欄(○印)";
			table_ground[0, 3].Text = "注意事項";
			
			table_ground[1, 0].Text = "よい";
			table_ground[2, 0].Text = "普通";
			table_ground[3, 0].Text = "悪い\r\n(埋立地、盛土、軟弱地盤";
			
			table_ground[3, 1].Text = "表層の地盤改良を行っている";
			table_ground[4, 1].Text = "杭基礎である";
			table_ground[5, 1].Text = "特別な対策を行っていない";
			
			// Row 0 is the header, so the sum of the two indices is offset by 1. A sum of 0 marks
			// "よい" in row 1, and a sum of 4 marks the last countermeasure row, row 5.
			int lsn = _house.GroundCondition_gen + _house.groundSolution_gen + 1;
			table_ground[lsn, 2].Text = "○";
			
			// The comment goes in row 1 only. Rows 1–5 of column 3 are merged below, so it fills
			// one tall block.
			table_ground[1, 3].Text = _house._groundComment_gen;
			table_ground[1, 3].Alignment = StringAlignment.Center;
			
			for(int i = 1; i <= 5; ++i){
				table_ground[i, 2].TextFont = new Font("ＭＳ 明朝", 9);
				table_ground[i, 3].TextFont = new Font("ＭＳ 明朝", 9);
				table_ground[i, 2].Alignment = StringAlignment.Center;
			}
			
			//	行のサイズ
			for(int i = 0; i < table_ground.RowSize; ++i)
				table_ground.setRowHeight(i, 20);
			
			// The widths add up to 649, the same total width used by the later tables on this
			// page, so their edges line up.
			table_ground.setColWidth(0, 150);
			table_ground.setColWidth(1, 190);
			table_ground.setColWidth(2, 90);
			table_ground.setColWidth(3, 219);
			table_ground.Anchor = new PointF(50, 155);
			
			// The "悪い" label spans rows 3–5 so it covers its three countermeasure rows.
			table_ground.unionCells(3, 0, 5, 0);
			table_ground.unionCells(1,3, 5, 3);
			
			table_ground.draw(ev.Graphics, ratio, 0, 0);
			
			
			////////////////////////////////////////////////////////
			//		地形		表
			Table table_site = new Table(5, 4);
			table_site.setFont(new Font("MS ゴシック", 9));
			table_site.setLineAlignment(StringAlignment.Center);
			table_site.DefaultPen = Pens.Black;
			
			table_site[0, 0].Text = "地形";
			table_site[0, 1].Text = "対策";
			table_site[0, 2].Text = "記入欄(○印)";
			table_site[0, 3].Text = "注意事項";
			
			table_site[1, 0].Text = "平坦・普通";
			
			table_site[2, 0].Text = "がけ地・急斜面";
			table_site[2, 1].Text = "コンクリート擁壁";
			table_site[3, 1].Text = "石積み";
			table_site[4, 1].Text = "特別な対策を行っていない";
			
			// Same scheme as the ground table: LandForm plus landSolution_gen, offset by 1 past
			// the header, picks one of rows 1–4.
			lsn = _house.LandForm + _house.landSolution_gen + 1;
			table_site[lsn, 2].Text = "○";
			
			table_site[1, 3].Text = _house._siteComment_gen;
			table_site[1, 3].Alignment = StringAlignment.Center;
			
			for(int i = 1; i <= 4; ++i){
				table_site[i, 2].TextFont = new Font("ＭＳ 明朝", 9);
				table_site[i, 3].TextFont = new Font("ＭＳ 明朝", 9);
				table_site[i, 2].Alignment = StringAlignment.Center;
			}
			
			//	行のサイズ
			for(int i = 0; i < table_site.RowSize; ++i)
				table_site.setRowHeight(i, 20);
			
			table_site.setColWidth(0, 150);
			table_site.setColWidth(1, 190);
			table_site.setColWidth(2, 90);
			table_site.setColWidth(3, 219);
			table_site.Anchor = new PointF(50, 300);
			
			// "がけ地・急斜面" spans its three countermeasure rows, 2–4.
			table_site.unionCells(2, 0, 4, 0);
			table_site.unionCells(1, 3, 4, 3);
			
			table_site.draw(ev.Graphics, ratio, 0, 0);
			
			////////////////////////////////////////////////////////
			//		基礎		表
			Table table_foundation = new Table(9, 4);
			table_foundation.setFont(new Font("MS ゴシック", 9));
			table_foundation.setLineAlignment(StringAlignment.Center);
			table_foundation.DefaultPen = Pens.Black;
			
			table_foundation[0, 0].Text = "基礎";
			table_foundation[0, 1].Text = "状態";
			table_foundation[0, 2].Text = "記入欄(○印)";
			table_foundation[0, 3].Text = "注意事項";
			
			table_foundation[1, 0].Text = "鉄筋コンクリート基礎";
			
			table_foundation[3, 0].Text = "無筋コンクリート基礎";
			
			
			table_foundation[6, 0].Text = "玉石基礎";
			
			table_foundation[8, 0].Text = "その他(ブロック基礎等)";
			
			table_foundation[1, 1].Text = "健全";
			table_foundation[2, 1].Text = "ひび割れが生じている";
			
			table_foundation[3, 1].Text = "健全";
			table_foundation[4, 1].Text = "軽微なひび割れが生じている";
			table_foundation[5, 1].Text = "ひび割れが生じている";
			
			table_foundation[6, 1].Text = "足固めあり";
			table_foundation[7, 1].Text = "足固めなし";
			
			
			
			
			// Foundation codes do not map to rows in order. Codes 0–3 mark rows 1–4. Codes 4 and 5
			// give lsn 5 and 6 and are shifted to rows 6 and 7, the 玉石 rows. Code 6 gives lsn 7
			// and marks row 5, the cracked unreinforced row. Anything from 7 up marks row 8.
			lsn = _house.Foundation + 1;
			if(lsn < 5)		table_foundation[lsn, 2].Text = "○";
			else if(lsn < 7)table_foundation[lsn + 1, 2].Text = "○";
			else if(lsn == 7)table_foundation[5, 2].Text = "○";
			else			table_foundation[8, 2].Text = "○";
			
			table_foundation[1, 3].Text = _house._baseCommnet_gen;
			table_foundation[1, 3].Alignment = StringAlignment.Center;
			
			for(int i = 1; i <= 8; ++i){
				table_foundation[i, 2].TextFont = new Font("ＭＳ 明朝", 9);
				table_foundation[i, 3].TextFont = new Font("ＭＳ 明朝", 9);
				table_foundation[i, 2].Alignment = StringAlignment.Center;
			}
			
			//	行のサイズ
			for(int i = 0; i < table_foundation.RowSize; ++i)
				table_foundation.setRowHeight(i, 20);
			// Set after the loop so the "other" foundation row is 40 tall instead of 20.
			table_foundation.setRowHeight(8, 40);
			
			table_foundation.setColWidth(0, 150);
			table_foundation.setColWidth(1, 190);
			table_foundation.setColWidth(2, 90);
			table_foundation.setColWidth(3, 219);
			table_foundation.Anchor = new PointF(50, 430);
			
			// Each foundation type label is merged across its own condition rows, and the comment
			// column spans every data row.
			table_foundation.unionCells(1, 0, 2, 0);
			table_foundation.unionCells(3, 0, 5, 0);
			table_foundation.unionCells(6, 0, 7, 0);
			table_foundation.unionCells(1, 3, 8, 3);
			
			table_foundation.draw(ev.Graphics, ratio, 0, 0);
			
			
			////////////////////////////////////////////////////////
			//		最小評点		表
			Table table2 = new Table(2, 2);
			table2.setFont(new Font("MS ゴシック", 9));
			table2.setLineAlignment(StringAlignment.Center);
			table2.setAlignment(StringAlignment.Center);
			table2.DefaultPen = Pens.Black;
			
			table2[0, 0].Text = "上部構造評点のうち最小の値";
			
			// The judgement legend is split across two lines of code. \t separates each threshold
			// from its wording.
			string text = "判定\r\n1.5以上：\t倒壊しない\r\n1.0～1.5未満：\t一応倒壊しない";
			text += "\r\n0.7～1.0未満：\t倒壊する可能性がある\r\n0.7未満：\t倒壊する可能性が高い";
			table2[0, 1].Text = text;
			
			// The score is never shown above its true value. For example, 0.876 rounds to 0.88,
			// which is larger, so 0.87 is printed; 0.874 rounds to 0.87 and is kept.
			double dd = Math.Round(_house.TotalJudgeValue_gen, 2);
			if(dd > _house.TotalJudgeValue_gen) dd -= 0.01;
			table2[1, 0].Text = dd.ToString("0.00");
			table2[1, 1].Text = _house.TotalJudgeString_gen;
			
			table2[1, 0].TextFont = new Font("ＭＳ Ｐ明朝", 9);
			table2[1, 1].TextFont = new Font("ＭＳ Ｐ明朝", 9);
			
			table2.setRowHeight(0, 75);
			table2.setRowHeight(1, 35);
			
			table2.setColWidth(0, 250);
			table2.setColWidth(1, 399);
			
			table2.Anchor = new PointF(50, 660);
			
			table2.draw(ev.Graphics, ratio, 0, 0);
			
			
			////////////////////////////////////////////////////////
			//		診断者	表	
			Table table_man = new Table(3, 5);
			// The table is laid out in five columns: a label and value on the left, then the
			// training-course heading, its sub-labels and their values on the right.
			table_man.setFont(new Font("ＭＳ ゴシック", 9));
			table_man.setLineAlignment(StringAlignment.Center);
			table_man.DefaultPen = Pens.Black;
			
			table_man[0, 0].Text = "診断者";
			table_man[0, 1].Text = _house._man;
			table_man[1, 0].Text = "所属";
			table_man[1, 1].Text = _house._company;
			table_man[2, 0].Text = "連絡先";
			table_man[2, 1].Text = _house._address;
			
			table_man[0, 2].Text = "講習会";
			table_man[0, 3].Text = "主催者";
			table_man[1, 3].Text = "講習終了番号";
			
			table_man[0, 4].Text = _house._syusaisya;
			table_man[1, 4].Text = _house._kouNumber;
			// Row 2 of column 4 holds the phone number, next to the contact text merged across
			// columns 1–3.
			table_man[2, 4].Text = "TEL： " + _house._tel;
			
			
			//	行のサイズ
			table_man.setRowHeight(0, 40);
			table_man.setRowHeight(1, 40);
			table_man.setRowHeight(2, 40);
			
			//	列のサイズ
			table_man.setColWidth(0, 80);
			table_man.setColWidth(1, 180);
			table_man.setColWidth(2, 60);
			table_man.setColWidth(3, 90);
			table_man.setColWidth(4, 239);
			
			//	アンカー
			table_man.Anchor = new PointF(50, 920);
			
			table_man[0, 4].TextFont = new Font("ＭＳ 明朝", 8);
			
			//	セルの結合
			table_man.unionCells(0, 2, 1, 2);
			// The contact value in row 2 is widened across columns 1–3, and the two pens below
			// clear the border between cells 1 and 2 of that row.
			table_man.unionCells(2, 1, 2, 3);
			
			table_man[2, 1].RightPen = null;
			table_man[2, 2].LeftPen = null;
			
			//	表の描画
			table_man.draw(ev.Graphics, ratio, 0, 0);
			
			
			
			
			////////////////////////////////////////////////////////
			//		その他の注意事項	表
			Table table = new Table(1, 1);
			table.setFont(new Font("MS ゴシック", 9));
			table.setLineAlignment(StringAlignment.Center);
			table.DefaultPen = Pens.Black;
			
			// Anchored at 796, just under its label at 780. At a height of 100 it ends at 896,
			// above the diagnostician table at 920.
			table[0, 0].Text = _house._ohterComment_gen;
			
			//	アンカー
			table.Anchor = new PointF(50, 796);
			
			//	行のサイズ
			table.setRowHeight(0, 100);
			//	列のサイズ
			table.setColWidth(0, 649);
			
			//	表の描画
			table.draw(ev.Graphics, ratio, 0, 0);
		}
	}
}
