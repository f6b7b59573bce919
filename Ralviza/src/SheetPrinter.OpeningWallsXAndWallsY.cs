/*
 * Prints result tables for one story. print_gen5x_1 and print_gen5y each lay out up to 24 walls
 * per page in three region bands. print_gen5x_2 prints a one-page X summary of the strength of
 * each region. A band's walls come from two house lists read back to back, and its rows are placed
 * by offsetting from a per-story counter of walls already printed: _xWallCurrentNumber_Pe_gen for
 * X, _yWallCurrentNumber_gen for Y. The paged methods read that counter, clip the bands to the
 * rows that fit, fill and merge cells, draw, then add the rows drawn to the counter, so each later
 * call for the story resumes where the last page stopped.
 */
using System;
using System.Collections;		//ArrayList
using System.Drawing;
using Cad;
using System.Drawing.Printing;
using Geometry;
using TextFormater;
using System.Windows.Forms;

namespace Ralviza {
	public partial class SheetPrinter {

		//Xメソッド　（その他の耐力要素２枚組シート）
		private void print_gen5x_1(object sender, PrintPageEventArgs ev,int story)
		{
			//倍率[倍] 一応、自由に設定できるようにしておく
			float magnification=1.0f;

			//階数[階]
			//文字列に変換
			string strStory=(story+1).ToString();

			//始めからならばtrue つづきならfalse
			bool zero=false;
			//合計行が必要ならばtrue 不要ならfalse
			bool total=false;

			//領域a有効ならtrue 無効ならfalse
			bool a;
			//中央部有効ならtrue 無効ならfalse
			bool center;
			//領域b有効ならtrue 無効ならfalse
			bool b;

			//領域aの壁数[枚]
			int a_number=this._house._xNorthNullWalls_Pe[story].Count+this._house._xyNorthNullWalls_Pe[story].Count;
			//領域bの壁数[枚]
			int b_number=this._house._xSouthNullWalls_Pe[story].Count+this._house._xySouthNullWalls_Pe[story].Count;
			//中央部分の壁数[枚]
			int center_number=this._house._xCenterNullWalls_Pe[story].Count+this._house._xyCenterNullWalls_Pe[story].Count;

			//残りの印字する壁数[枚]
			int rest=this._xWallNumber_Pe_gen[story]-this._xWallCurrentNumber_Pe_gen[story];

			//印字を開始する位置[行]
			int position=0;

			// A counter of zero means this is the first page for the story, which picks the title
			// without the continuation mark.
			if(_xWallCurrentNumber_Pe_gen[story]==0){
				zero=true;//はじめから
			}
			else{
				zero=false;//つづきから
			}

			// A page holds at most 24 walls. With 10 walls left, rest stays 10 and the table gets
			// 12 rows: header, 10 walls and the total row. With 30 left, rest becomes 24 and there
			// are 25 rows, with no total, because the total belongs on the final page.
			if(rest<=24){
				total=true;								//合計欄の有効化

				position=rest+2;						//必要行数＝壁数＋余白ヘッダー
			}
			else{
				rest=24;								//残壁数を24枚に

				total=false;							//合計欄の無効化

				position=rest+1;						//必要行数＝壁数＋余白
			}

			// Walls already printed, which is also the index into band a's combined list where
			// this page resumes.
			int _this_s_num=this._xWallCurrentNumber_Pe_gen[story];

			//スタート位置
			int a_start=_this_s_num-a_number;
			// a_start and center_start are the resume indexes into the center and b lists. For
			// example, 24 printed with 30 walls in a gives a_start -6, meaning center has not
			// started yet, so it is clamped to 0 below.
			int center_start=a_start-center_number;
		
			//0以下なら０にする。
			if(_this_s_num<0)_this_s_num=0;
			// Clamping negative starts to 0 means "this band begins on this page at its first
			// wall"; the region-total checks further down rely on this.
			if(a_start<0)a_start=0;
			if(center_start<0)center_start=0;

			//aは何行目から
			int a_row_start=-_xWallCurrentNumber_Pe_gen[story]+1;

			//aは何行目まで
			int a_number_end=a_row_start+a_number;

			//centerは何行目まで
			int cent_end=a_number_end+center_number;

			//aが終わるのは何行目か
			int a_row_end=a_number_end-1;

			//centerが終わるのは何行目
			int cent_row_end=cent_end-1;

			//bが終わるのは何行目
			int b_row_end=cent_end+b_number-1;


			//はみ出しチェック


			//aがはみ出ているか チェック
			if(a_row_end<1)a=false;		//aに１枚もない
			else{						//aに１枚以上ある
				// Rows are placed as if the first wall ever printed sat at row 1 minus the walls
				// already printed. Example: 24 printed and 30 walls in a gives a_row_start -23 and
				// a_row_end 6, so only rows 1 to 6 of band a fall on this page.
				a=true;

				// Row indexes above rest would fall past the last wall row (into the total row or
				// out of the table), so the band is cut at rest.
				if(a_row_end>rest)a_row_end=rest;		//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				// The start is clamped only after a_row_end has been taken from the unclamped
				// value, so the loop below maps row 1 back to wall index _this_s_num.
				if(a_row_start<1)a_row_start=1;			//aの始まりが0以下ならば、１にする。
			}

			//centerがはみ出ているかチェック
			if(cent_row_end<1)center=false;			//centerに１枚もない
			else if(a_number_end>rest)center=false;	//a以下が、行数を超える場合
			else{									//centerに１枚以上ある
				// Center is shown only when its first row, a_number_end, is on this page (at or
				// below rest). Otherwise band a filled the page and center starts on a later one.
				center=true;

				if(cent_row_end>rest)cent_row_end=rest;	//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				// Raising the start to row 1 happens when band a ended on an earlier page, so
				// center continues from the top of this page.
				if(a_number_end<1)a_number_end=1;		//centerの始まりが0以下ならば、１にする。
			}

			//bがはみ出ているかチェック
			if(b_row_end<1)b=false;				//bに１枚もない
			else if(cent_end>rest)b=false;		//center以下が、行数を超える場合
			else{								//bに１枚以上ある
				// Band b follows the same rule: it needs its first row cent_end within rest, and
				// it is clipped to rest at the bottom.
				b=true;

				if(b_row_end>rest)b_row_end=rest;	//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				if(cent_end<1)cent_end=1;			//bの始まりが0以下ならば、１にする。
			}
		
			//a,center,bが一枚もない場合は、とばす。
			if(a_number==0)a=false;
			// The row checks alone can enable an empty band. Example: 0 printed, 5 walls in a and
			// 0 in center gives cent_row_end 5 and a_number_end 6, which passes when rest is 6 or
			// more. Forcing the flag off here stops an empty band from being labelled or merged.
			if(center_number==0)center=false;
			if(b_number==0)b=false;

			//テーブル-------------------------------------------------------------
			if(zero){
				// Title sits at y 90, above the table anchored at y 115.
				ev.Graphics.DrawString(
					"【"+strStory+"階-X その他の耐力要素による耐力 有開口壁】",
					new Font("MS ゴシック",9f),Brushes.Black,50f,90f);
			}
			else{
				ev.Graphics.DrawString(
					"【"+strStory+"階-X その他の耐力要素による耐力 有開口壁 つづき】",
					new Font("MS ゴシック",9f),Brushes.Black,50f,90f);
			}

			// Rows come from position (header plus wall rows, plus one total row on the last
			// page), and there are 14 fixed columns.
			Table table=new Table(position,14);
		
			table.setFont(new Font("MS ゴシック",8f));					//表の文字、デフォルトは"MS 明朝"、今回の書類内では"MS ゴシック"で統一する
			table.setAlignment(StringAlignment.Center);					//表の文字寄せを中央に
			table.setLineAlignment(StringAlignment.Center);				//表の横の文字寄せを中央に
			table.DefaultPen=Pens.Black;								//罫線は黒

			//1(縦番後の次)段目-----------------------------
			table[0,2].Text ="柱1";											//header
			// Columns 2 to 6 describe the wall, 8 holds the corrected strength, 10 the length, 12
			// the per-wall strength and 13 the band total. Columns 7, 9 and 11 are narrow operator
			// columns.
			table[0,3].Text ="柱2";											//header
			table[0,4].Text ="壁仕様";										//header
			table[0,5].Text ="仕様による壁基準耐力Fw\r\n[kN/m]";			//header
			table[0,6].Text ="壁基準耐力の合計ΣFw\r\n[kN/m]";				//header
			table[0,8].Text ="修正耐力\r\n(kN/m)";							//header
			table[0,10].Text ="壁長L\r\n[m]";								//header
			table[0,12].Text ="各有開口壁の耐力Qwoi\r\n[kN]";				//header
			table[0,13].Text ="有開口壁の耐力Qwo\r\n[kN]";					//header

			//２(縦番後の次)段目-----------------------------	
			table[1,0].Text="X\r\n方向";									//常に有効

			// Each band label goes on the band's first row on this page; the cells are merged
			// later down to the band's last row.
			if(a)table[a_row_start,1].Text="領域\r\na";			//a有効時
			if(center)table[a_number_end,1].Text="中央部";		//中央部分有効時
			if(b)table[cent_end,1].Text="領域\r\nb";			//b有効時

			// Every wall row on this page gets the multiply and equals signs, whichever band it
			// belongs to.
			for(int i=1;i<=rest;i++){											//x
				table[i,9].Text="x";											//x
				table[i,11].Text="=";											//=
			}

			// The total row is row rest+1, right after the last wall row.
			if(total){									//残印字枚数が24以下の場合ならば，合計
				table[rest+1,1].Text="合計";
			}
			//----------------------------------------------

			if(a){			//a領域ならば
				// Row i maps to wall index i - a_row_start + _this_s_num. On the first page, row 1
				// is index 0; on a continuation page, row 1 is the first wall not yet printed.
				for(int i=a_row_start;i<=a_row_end;i++){
					NullWall nw;
					// Indexes below the count of the first list read from it; higher indexes read
					// the second list, shifted down by the first list's count, so the two lists
					// act as one band.
					if(i-a_row_start+_this_s_num<this._house._xNorthNullWalls_Pe[story].Count){
						nw=(NullWall)this._house._xNorthNullWalls_Pe[story][i-a_row_start+_this_s_num];
					}
					else{
						nw=
							(NullWall)this._house._xyNorthNullWalls_Pe[story][i-a_row_start+_this_s_num-this._house._xNorthNullWalls_Pe[story].Count];
					}

					table[i,2].Text =nw.SPillar.sign;
					table[i,3].Text =nw.EPillar.sign;
					table[i,4].Text =nw.SpecString();			//壁仕様１
					table[i,5].Text =nw.SpecCString();			//壁仕様２
					table[i,6].Text =nw.C().ToString("0.00");
					table[i,8].Text =nw.strengthCriteria.ToString("0.00");		//視認性のため丸める
					double length;
					// Wall length is the absolute DX, capped at 3000. For example, DX -3600 gives
					// 3000, printed as 3.00.
					if(Math.Abs(nw.DX)>3000.0)
						length=3000.0;
					else
						length=Math.Abs(nw.DX);
					table[i,10].Text=(length/1000.0).ToString("0.00");			//mmをｍに変換
					// Per-wall strength is strengthCriteria times the capped length in metres. For
					// example, 2.5 × 3.00 prints 7.50.
					table[i,12].Text=(nw.strengthCriteria*(length/1000.0)).ToString("0.00");
				}

				
				// The band total is written only on the page where band a begins, into its first
				// row. That cell is merged with the rows below.
				if(_this_s_num==0){		//始めからなら、
					table[a_row_start,13].Text=this._house.northPe[story].ToString("0.00");
				}
			}

			//----------------------------------------------
			if(center){			//中央部領域ならば
				for(int i=a_number_end;i<=cent_row_end;i++){
					NullWall nw;
					// Center's index is the row offset from its first row plus a_start, which
					// counts the center walls printed on earlier pages.
					if(i-a_number_end+a_start<this._house._xCenterNullWalls_Pe[story].Count){
						nw=(NullWall)this._house._xCenterNullWalls_Pe[story][i-a_number_end+a_start];
					}
					else{
						nw=
							(NullWall)this._house._xyCenterNullWalls_Pe[story][i-a_number_end+a_start-this._house._xCenterNullWalls_Pe[story].Count];
					}

					table[i,2].Text =nw.SPillar.sign;
					table[i,3].Text =nw.EPillar.sign;
					table[i,4].Text =nw.SpecString();			//壁仕様１
					table[i,5].Text =nw.SpecCString();			//壁仕様２
					table[i,6].Text =nw.C().ToString("0.00");
					table[i,8].Text =nw.strengthCriteria.ToString("0.00");		//視認性のため丸める
					double length;
					if(Math.Abs(nw.DX)>3000.0)
						length=3000.0;
					else
						length=Math.Abs(nw.DX);
					table[i,10].Text=(length/1000.0).ToString("0.00");			//mmをｍに変換
					table[i,12].Text=(nw.strengthCriteria*(length/1000.0)).ToString("0.00");
				}

				// a_start is 0 only when band a ended on this page or earlier without center
				// having begun, so the center total prints on center's first page.
				if(a_start==0){		//始めからなら、
					table[a_number_end,13].Text=this._house.xCenterPe[story].ToString("0.00");
				}
			}

			//----------------------------------------------
			if(b){			//b領域ならば
				for(int i=cent_end;i<=b_row_end;i++){
					NullWall nw;
					// Band b resumes at center_start, the b walls printed on earlier pages. The x
					// list is read before the xy list, as in the other bands.
					if(i-cent_end+center_start<this._house._xSouthNullWalls_Pe[story].Count){
						nw=(NullWall)this._house._xSouthNullWalls_Pe[story][i-cent_end+center_start];
					}
					else{
						nw=
							(NullWall)this._house._xySouthNullWalls_Pe[story][i-cent_end+center_start-this._house._xSouthNullWalls_Pe[story].Count];
					}

					table[i,2].Text =nw.SPillar.sign;
					table[i,3].Text =nw.EPillar.sign;
					table[i,4].Text =nw.SpecString();				//壁仕様１
					table[i,5].Text =nw.SpecCString();				//壁仕様２
					table[i,6].Text =nw.C().ToString("0.00");
					table[i,8].Text =nw.strengthCriteria.ToString("0.00");			//視認性のため丸める
					double length;
					if(Math.Abs(nw.DX)>3000.0)
						length=3000.0;
					else
						length=Math.Abs(nw.DX);
					table[i,10].Text=(length/1000.0).ToString("0.00");				//mmをｍに変換
					table[i,12].Text=(nw.strengthCriteria*(length/1000.0)).ToString("0.00");	
				}

				// center_start is 0 when no b wall has been printed yet, so the south total goes
				// with b's first page.
				if(center_start==0){		//始めからなら、
					table[cent_end,13].Text=this._house.southPe[story].ToString("0.00");
				}
			}

			// The grand total fills the last column of the total row on the final page only.
			if(total){									//残印字枚数が24以下の場合ならば，その時の合計記述
				table[rest+1,13].Text=this._house.Pe[story].x.ToString("0.00");
			}

			// position minus 1 is the last row index, so this loop covers every wall row and the
			// total row when it exists.
			for(int i=1;i<position;i++){
				table[i,2].TextFont=new Font("Times",9f);		//柱名　は、Times New Romanで
				table[i,3].TextFont=new Font("Times",9f);		//柱名　は、Times New Romanで

				table[i,4].TextFont=new Font("ＭＳ 明朝",6f);	//壁仕様は明朝で
				table[i,4].Alignment=StringAlignment.Near;		//左寄せ
			
				table[i,5].TextFont=new Font("Times",6f);		//壁仕様基準耐力は、Times New Romanで
				table[i,6].TextFont=new Font("Times",9f);		//壁仕様基準耐力の合計　は、Times New Romanで
				table[i,8].TextFont=new Font("Times",9f);	//修正耐力　は、Times New Romanで
				table[i,10].TextFont=new Font("Times",9f);	//壁長　は、Times New Romanで
				table[i,12].TextFont=new Font("Times",9f);	//各有開口壁の耐力　は、Times New Romanで
				table[i,13].TextFont=new Font("Times",9f);	//有開口壁の耐力　は、Times New Romanで
			}

			// The anchor is 25 below the title line.
			table.Anchor=new PointF(50f,115f);						//テーブルの座標を決める

			//V---------------------------
			table.setRowHeight(0,75f);								//ヘッダー
			// The header row is taller to fit its two-line headings; all other rows, total
			// included, use one height.
			for(int i=1;i<table.RowSize;i++)
				table.setRowHeight(i,35f);							//内容行を35に設定
		
			for(int i=0;i<2;i++)
				table.setColWidth(i,24f);							//y，通り芯を24に設定
			table.setColWidth(2,30f);								//柱名を30に設定
			table.setColWidth(3,30f);								//柱名を30に設定
			table.setColWidth(4,163f);								//壁仕様名を163に設定
			// Columns 5 to 13 get a common width first; the three operator columns are narrowed
			// after this loop, so the order of these calls matters.
			for(int i=5;i<table.ColSize;i++)
				table.setColWidth(i,48f);
			table.setColWidth(7,18f);								//×を18に設定
			table.setColWidth(9,18f);								//×を18に設定
			table.setColWidth(11,18f);								//×を18に設定
			//------------------------

			table.unionCells(0,0,0,1);								//タイトル

			// Column 0 is merged over every row below the header so the direction label spans the
			// whole page.
			table.unionCells(1,0,table.RowSize-1,0);				//通り
			if(a){
				// The band label and the band total cell are each merged down the band's rows on
				// this page.
				table.unionCells(a_row_start,1,a_row_end,1);		//a
				table.unionCells(a_row_start,13,a_row_end,13);		//Qwo
			}
			if(center){
				table.unionCells(a_number_end,1,cent_row_end,1);	//center
				table.unionCells(a_number_end,13,cent_row_end,13);	//Qwo
			}
			if(b){
				// Band b is merged down to rest, since it is the last band and ends on the last
				// wall row of the page.
				table.unionCells(cent_end,1,rest,1);				//b
				table.unionCells(cent_end,13,rest,13);				//Qwo
			}

			if(total){
				// The total label spans columns 1 to 12, leaving column 13 for the value.
				table.unionCells(rest+1,1,rest+1,12);				//合計
			}



			// Drawn at scale magnification with no extra offset beyond the anchor.
			table.draw(ev.Graphics,magnification,0f,0f);			//ｄrawメソッドにより印刷

			// Adding rest makes the next call for this story start with the next unprinted wall.
			// On the final page this brings the counter up to the total.
			_xWallCurrentNumber_Pe_gen[story]+=rest;				//rest分（既に印刷終了した壁数）を加算。
		}






		//Xメソッド　（その他の耐力要素２枚目―合計欄）
		private void print_gen5x_2(object sender, PrintPageEventArgs ev,int story)
		{
			//倍率[倍] 
			float magnification=1.0f;

			//階数[階]
			//文字列に変換
			string strStory=(story+1).ToString();

			// Title height; the table is anchored 20 below it.
			float height=90f;//タイトルの高さ

			ev.Graphics.DrawString(
				"【"+strStory+"階-X 合計】",new Font("MS ゴシック",9f),Brushes.Black,50f,height);
			// A fixed layout: header, bands a, center and b, then the total, across five columns.
			Table table=new Table(5,5);
		
			table.setFont(new Font("MS ゴシック",8f));					//表の文字、今回の書類内では"MS ゴシック"で統一する
			table.setAlignment(StringAlignment.Center);					//表の文字寄せを中央に
			table.setLineAlignment(StringAlignment.Center);				//表の横の文字寄せを中央に
			table.DefaultPen=Pens.Black;								//罫線は黒

			if(true){//設計用：　テーブルの最大枠を描画(左セルたち)
				table[0,2].Text ="領域内の壁の耐力の合計Qw\r\n[kN]";
				table[0,3].Text ="領域内のその他の耐力の合計Qe\r\n[kN]";
				table[0,4].Text ="領域内の壁柱の耐力Qu\r\n[kN]";
				table[1,0].Text="X\r\n方向";
				table[1,1].Text="領域\r\na";
				table[2,1].Text="中央部";
				table[3,1].Text="領域\r\nb";
				table[4,1].Text="合計";

				// Each band row shows the band's wall strength, its other strength, and their sum
				// in the last column.
				table[1,2].Text=this._house.northPw[story].ToString("0.00");
				table[1,3].Text=this._house.northPe[story].ToString("0.00");
				// For example, northPe 3.20 and northPw 10.50 print 13.70.
				table[1,4].Text=(this._house.northPe[story]+this._house.northPw[story]).ToString("0.00");
				table[2,2].Text=this._house.xCenterPw[story].ToString("0.00");
				table[2,3].Text=this._house.xCenterPe[story].ToString("0.00");
				table[2,4].Text=(this._house.xCenterPe[story]+this._house.xCenterPw[story]).ToString("0.00");
				table[3,2].Text=this._house.southPw[story].ToString("0.00");
				table[3,3].Text=this._house.southPe[story].ToString("0.00");
				table[3,4].Text=(this._house.southPe[story]+this._house.southPw[story]).ToString("0.00");
				// The total row reads the house's story totals directly instead of adding up the
				// band rows above.
				table[4,2].Text=this._house.Pw[story].x.ToString("0.00");
				table[4,3].Text=this._house.Pe[story].x.ToString("0.00");
				table[4,4].Text=this._house.P[story].x.ToString("0.00");
				
			}




			// Same title-to-table gap as the paged sheets.
			table.Anchor=new PointF(50f,height+20f);						//テーブルの座標を決める

			//----------------------------------------------
			table.setRowHeight(0,50f);										//ヘッダー
			for(int i=1;i<table.RowSize;i++)
				table.setRowHeight(i,35f);									//内容行
		
			// Narrow direction column, wider label column, then three equal value columns.
			table.setColWidth(0,25f);
			table.setColWidth(1,70f);

			for(int i=2;i<table.ColSize;i++)
				table.setColWidth(i,100f);

			//----------------------------------------------

			for(int j=1;j<=4+0;j++){
				// Only the numeric cells in rows 1 to 4 and columns 2 to 4 switch to Times.
				for(int i=2;i<=4;i++){
					table[j,i].TextFont=new Font("Times",9f);							//詳細　
				}
			}

			//----------------------------------------------
			//union
			table.unionCells(0,0,0,1);								//タイトル(伸ばしてメインを作る)
			// The direction label spans all four data rows.
			table.unionCells(1,0,4,0);								//メイン

			//印刷
			table.draw(ev.Graphics,magnification,0f,0f);							//ｄrawメソッドにより印刷
		}





		//Yメソッド　（壁シート）
		private void print_gen5y(object sender, PrintPageEventArgs ev,int story)
		{
			//倍率[倍] 一応、自由に設定できるようにしておく
			float magnification=1.0f;

			//階数[階]
			//文字列に変換
			string strStory=(story+1).ToString();


			//始めからならばtrue つづきならfalse
			bool zero=false;
			//合計行が必要ならばtrue 不要ならfalse
			bool total=false;

			//領域イ有効ならtrue 無効ならfalse
			bool i;
			//中央部有効ならtrue 無効ならfalse
			bool center;
			//領域ロ有効ならtrue 無効ならfalse
			bool r;

			//領域イの壁数[枚]
			int i_number=this._house._yWestNullWalls[story].Count+this._house._yxWestNullWalls[story].Count;
			//領域ロの壁数[枚]
			int r_number=this._house._yEastNullWalls[story].Count+this._house._yxEastNullWalls[story].Count;
			//中央部分の壁数[枚]
			int center_number=this._house._yCenterNullWalls[story].Count+this._house._yxCenterNullWalls[story].Count;
		

			// Same pagination as the X sheet, driven by the Y counter, except that the resume
			// indexes here are computed before rest.
			int _this_s_num=this._yWallCurrentNumber_gen[story];

			//スタート位置
			int i_start=_this_s_num-i_number;
			int center_start=i_start-center_number;

			//0以下なら０にする。
			if(_this_s_num<0)_this_s_num=0;
			if(i_start<0)i_start=0;
			if(center_start<0)center_start=0;

			// Walls still to print for this story, clipped to 24 below.
			int rest=this._yWallNumber_gen[story]-this._yWallCurrentNumber_gen[story];	//残りの印字する壁数[枚]
			int position=0;													//印字を開始する位置[行]

			if(_yWallCurrentNumber_gen[story]==0){
				zero=true;//はじめから
			}
			else{
				zero=false;//つづきから
			}

			// At most 24 walls per page. The total row and its extra table row are added only when
			// the remaining walls fit.
			if(rest<=24){
				total=true;								//合計欄の有効化

				position=rest+2;						//必要行数＝壁数＋余白ヘッダー
			}
			else{
				rest=24;								//残壁数を24枚に

				total=false;							//合計欄の無効化

				position=rest+1;						//必要行数＝壁数＋余白
			}



			//iは何行目から
			int i_row_start=-_yWallCurrentNumber_gen[story]+1;

			//iは何行目まで
			int i_number_end=i_row_start+i_number;

			//centerは何行目まで
			int cent_end=i_number_end+center_number;
			



			//iが終わるのは何行目か
			int i_row_end=i_number_end-1;

			//centerが終わるのは何行目
			int cent_row_end=cent_end-1;

			//rが終わるのは何行目
			int b_row_end=cent_end+r_number-1;


			//はみ出しチェック


			//iがはみ出ているか チェック
			if(i_row_end<1)i=false;	//iに１枚もない
			else{						//iに１枚以上ある
				// Band イ rows use the same offset scheme: row 1 minus walls already printed,
				// clipped to rows 1 to rest.
				i=true;

				if(i_row_end>rest)i_row_end=rest;		//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				if(i_row_start<1)i_row_start=1;		//iの始まりが0以下ならば、１にする。
			}

			//centerがはみ出ているかチェック
			if(cent_row_end<1)center=false;			//centerに１枚もない
			else if(i_number_end>rest)center=false;	//i以下が、行数を超える場合
			else{										//centerに１枚以上ある
				// Center is shown only when its first row is within rest; the start is clamped to
				// 1 when band イ finished on an earlier page.
				center=true;

				if(cent_row_end>rest)cent_row_end=rest;	//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				if(i_number_end<1)i_number_end=1;		//centerの始まりが0以下ならば、１にする。
			}

			//rがはみ出ているかチェック
			if(b_row_end<1)r=false;			//rに１枚もない
			else if(cent_end>rest)r=false;	//center以下が、行数を超える場合
			else{							//rに１枚以上ある
				// Band ロ needs its first row within rest and is cut at rest.
				r=true;

				if(b_row_end>rest)b_row_end=rest;	//最終行が、最大残枚数（とー－－余白）を超えれば、切り替える
				if(cent_end<1)cent_end=1;			//rの始まりが0以下ならば、１にする。
			}
		
			//i,center,rが一枚もない場合は、とばす。
			if(i_number==0)i=false;
			// The band counts override the row checks so that an empty band gets no label and no
			// merge.
			if(center_number==0)center=false;
			if(r_number==0)r=false;

			//テーブル-------------------------------------------------------------
			if(zero){
				// The title shows the story and Y, plus the continuation mark when the counter is
				// non-zero.
				ev.Graphics.DrawString(
					"【"+strStory+"階-Y】",new Font("MS ゴシック",9f),Brushes.Black,50f,90f);
			}
			else{
				ev.Graphics.DrawString(
					"【"+strStory+"階-Y つづき】",new Font("MS ゴシック",9f),Brushes.Black,50f,90f);
			}

			// 14 columns as in the X sheet, but here column 8 holds Kj and column 12 holds the
			// per-wall strength.
			Table table=new Table(position,14);
		
			table.setFont(new Font("MS ゴシック",8f));					//表の文字、デフォルトは"MS 明朝"、今回の書類内では"MS ゴシック"で統一する
			table.setAlignment(StringAlignment.Center);					//表の文字寄せを中央に
			table.setLineAlignment(StringAlignment.Center);				//表の横の文字寄せを中央に
			table.DefaultPen=Pens.Black;								//罫線は黒

			//1(縦番後の次)段目-----------------------------
			table[0,2].Text ="柱1";											//header
			table[0,3].Text ="柱2";											//header
			table[0,4].Text ="壁仕様";										//header
			table[0,5].Text ="仕様による壁基準耐力Fw\r\n[kN/m]";			//header
			table[0,6].Text ="壁基準耐力の合計ΣFw\r\n[kN/m]";				//header
			// Unlike the X sheet, this one shows a joint reduction value instead of a corrected
			// strength.
			table[0,8].Text ="接合部耐力低減\r\nKj";						//header
			table[0,10].Text ="壁長L\r\n[m]";								//header
			table[0,12].Text ="各壁の耐力Qwi\r\n[kN]";						//header
			table[0,13].Text ="領域内の壁の耐力の合計Qw\r\n[kN]";			//header

			//２(縦番後の次)段目-----------------------------	
			table[1,0].Text="Y\r\n方向";

			// Each band label sits on the band's first visible row.
			if(i)table[i_row_start,1].Text="領域\r\nイ";
			if(center)table[i_number_end,1].Text="中央部";
			if(r)table[cent_end,1].Text="領域\r\nロ";

			// Here both columns 7 and 9 carry multiply signs, and column 11 carries the equals
			// sign.
			for(int j=1;j<=rest;j++){
				table[j,7].Text="x";
				table[j,9].Text="x";
				table[j,11].Text="=";
			}

			if(total){									//残印字枚数が24以下の場合ならば，合計
				table[rest+1,1].Text="合計";
			}
			//----------------------------------------------

			if(i){			//i領域ならば
				// Row j maps to index j - i_row_start + _this_s_num in the west lists read back to
				// back.
				for(int j=i_row_start;j<=i_row_end;j++){

					NullWall nw;
					// Indexes past the first west list fall into the second list after subtracting
					// the first list's count.
					if(j-i_row_start+_this_s_num<this._house._yWestNullWalls[story].Count){
						nw=(NullWall)this._house._yWestNullWalls[story][j-i_row_start+_this_s_num];
					}
					else{
						nw=
							(NullWall)this._house._yxWestNullWalls[story][j-i_row_start+_this_s_num-this._house._yWestNullWalls[story].Count];
					}

					table[j,2].Text =nw.SPillar.sign;
					table[j,3].Text =nw.EPillar.sign;
					table[j,4].Text =nw.SpecString();			//壁仕様１
					table[j,5].Text =nw.SpecCString();			//壁仕様２
					table[j,6].Text =nw.C().ToString("0.00");
					// Column 8 shows f_gen() from the wall, rounded to two decimals.
					table[j,8].Text =nw.f_gen().ToString("0.00");				//視認性のため丸める
					// Length comes from the absolute DY with no cap, converted from mm to m. For
					// example, DY -1820 prints 1.82.
					table[j,10].Text=(Math.Abs(nw.DY)/1000.0).ToString("0.00");	//mmをｍに変換
					// Column 12 takes the y component of the wall's Pw() rather than computing a
					// product in this method.
					table[j,12].Text=(nw.Pw().y).ToString("0.00");
				}


				// The west band total goes in the band's first row, on the page where the band
				// begins.
				if(_this_s_num==0){		//始めからなら、[残り枚数]
					table[i_row_start,13].Text=this._house.westPw[story].ToString("0.00");
				}
			}

			//----------------------------------------------
			if(center){			//中央部領域ならば
				for(int j=i_number_end;j<=cent_row_end;j++){

					NullWall nw;
					// Center walls resume at i_start, the center walls printed on earlier pages.
					if(j-i_number_end+i_start<this._house._yCenterNullWalls[story].Count){
						nw=(NullWall)this._house._yCenterNullWalls[story][j-i_number_end+i_start];
					}
					else{
						nw=
							(NullWall)this._house._yxCenterNullWalls[story][j-i_number_end+i_start-this._house._yCenterNullWalls[story].Count];
					}

					table[j,2].Text =nw.SPillar.sign;
					table[j,3].Text =nw.EPillar.sign;
					table[j,4].Text =nw.SpecString();			//壁仕様１
					table[j,5].Text =nw.SpecCString();			//壁仕様２
					table[j,6].Text =nw.C().ToString("0.00");
					table[j,8].Text =nw.f_gen().ToString("0.00");			//視認性のため丸める
					table[j,10].Text=(Math.Abs(nw.DY)/1000.0).ToString("0.00");			//mmをｍに変換
					table[j,12].Text=(nw.Pw().y).ToString("0.00");
				}



				// i_start is 0 once the whole イ band is printed by the end of this page, so this
				// is center's first page.
				if(i_start==0){		//始めからなら、[残り枚数]
					table[i_number_end,13].Text=this._house.yCenterPw[story].ToString("0.00");
				}
			}

			//----------------------------------------------
			if(r){			//ロ領域ならば
				for(int j=cent_end;j<=b_row_end;j++){


					NullWall nw;
					// East walls resume at center_start, read from the y list and then the yx
					// list.
					if(j-cent_end+center_start<this._house._yEastNullWalls[story].Count){
						nw=(NullWall)this._house._yEastNullWalls[story][j-cent_end+center_start];
					}
					else{
						nw=
							(NullWall)this._house._yxEastNullWalls[story][j-cent_end+center_start-this._house._yEastNullWalls[story].Count];
					}


					table[j,2].Text =nw.SPillar.sign;
					table[j,3].Text =nw.EPillar.sign;
					table[j,4].Text =nw.SpecString();				//壁仕様１
					table[j,5].Text =nw.SpecCString();				//壁仕様２
					table[j,6].Text =nw.C().ToString("0.00");
					table[j,8].Text =nw.f_gen().ToString("0.00");			//視認性のため丸める
					table[j,10].Text=(Math.Abs(nw.DY)/1000.0).ToString("0.00");				//mmをｍに変換
					table[j,12].Text=(nw.Pw().y).ToString("0.00");
				}
			
			
				// The east total is printed only where band ロ begins.
				if(center_start==0){		//始めからなら、[残り枚数]
					table[cent_end,13].Text=this._house.eastPw[story].ToString("0.00");
				}
			}


			// The final page carries the story's Y wall-strength total in column 13.
			if(total){									//残印字枚数が24以下の場合ならば，その時の合計記述
				table[rest+1,13].Text=this._house.Pw[story].y.ToString("0.00");
			}


			// The loop runs up to position minus 1, covering wall rows and the total row alike.
			for(int j=1;j<position;j++){

				table[j,2].TextFont=new Font("Times",9f);		//柱名　は、Times New Romanで
				table[j,3].TextFont=new Font("Times",9f);		//柱名　は、Times New Romanで

				table[j,4].TextFont=new Font("ＭＳ 明朝",6f);	//壁仕様は明朝で
				table[j,4].Alignment=StringAlignment.Near;		//左寄せ
			
				table[j,5].TextFont=new Font("Times",6f);		//壁仕様基準耐力は、Times New Romanで
				table[j,6].TextFont=new Font("Times",9f);		//合計　は、Times New Romanで
				table[j,8].TextFont=new Font("Times",9f);	//接合部耐力低減　は、Times New Romanで
				table[j,10].TextFont=new Font("Times",9f);	//壁長　は、Times New Romanで
				table[j,12].TextFont=new Font("Times",9f);	//各壁の耐力　は、Times New Romanで
				table[j,13].TextFont=new Font("Times",9f);	//領域内の壁の耐力　は、Times New Romanで


			}



			// The table sits below the title line at 90.
			table.Anchor=new PointF(50f,115f);						//テーブルの座標を決める

			//V---------------------------
			table.setRowHeight(0,75f);								//ヘッダー
			for(int j=1;j<table.RowSize;j++)
				table.setRowHeight(j,35f);							//内容行を35に設定
		
			for(int j=0;j<2;j++)
				table.setColWidth(j,24f);							//y，通り芯を24に設定
			table.setColWidth(2,30f);								//柱名を30に設定
			table.setColWidth(3,30f);								//柱名を30に設定
			table.setColWidth(4,163f);								//壁仕様名を163に設定
			for(int j=5;j<table.ColSize;j++)
				table.setColWidth(j,48f);
			// These overrides must follow the common-width loop above, or the operator columns
			// would stay at 48.
			table.setColWidth(7,18f);								//×を18に設定
			table.setColWidth(9,18f);								//×を18に設定
			table.setColWidth(11,18f);								//×を18に設定
			//------------------------

			table.unionCells(0,0,0,1);								//タイトル

			// Column 0 spans all rows below the header for the direction label.
			table.unionCells(1,0,table.RowSize-1,0);				//通り
			if(i){
				table.unionCells(i_row_start,1,i_row_end,1);		//イ
				table.unionCells(i_row_start,13,i_row_end,13);		//Qw
			}
			if(center){
				table.unionCells(i_number_end,1,cent_row_end,1);	//center
				table.unionCells(i_number_end,13,cent_row_end,13);	//Qw
			}
			if(r){
				// The last band is merged down to rest, the last wall row on this page.
				table.unionCells(cent_end,1,rest,1);				//ロ
				table.unionCells(cent_end,13,rest,13);				//Qw
			}

			if(total){
				table.unionCells(rest+1,1,rest+1,12);				//合計
			}



			// The table is drawn at scale magnification.
			table.draw(ev.Graphics,magnification,0f,0f);			//ｄrawメソッドにより印刷


			// The counter advances by the walls drawn, so the next call for this story continues
			// from there.
			_yWallCurrentNumber_gen[story]+=rest;					//rest分（既に印刷終了した壁数）を加算。
		}


	}

}
