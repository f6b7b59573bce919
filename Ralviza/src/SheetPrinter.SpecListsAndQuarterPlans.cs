/*
 * Draws printed report pages onto the Graphics of a PrintPageEventArgs: two specification-list
 * pages and two per-story pages. Every block builds a TextFormater Table, fills its cells, sets
 * the anchor, column widths and row heights, then calls draw. The spec-list handlers read static
 * lists and counts from the spec classes and use _house.JudgeMode to decide whether entries whose
 * Sign is "?" are printed. The story pages read areas, module size and story count from _house and
 * hand the layout drawing to _house.drawBearingElement. Positions are fixed page coordinates,
 * except where a table's height depends on a list length and later blocks are moved down to clear
 * it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using TextFormater;

namespace Ralviza
{ 
	public partial class SheetPrinter
	{
		/// <summary>
		/// Spec-list page laid out in two columns: outer walls on the left and inner walls on the
		/// right, then mud walls on the left and openings on the right, then pillar joints and
		/// brace joints side by side below whichever of the two columns above ends lower.
		/// </summary>
		private void print_gen3(object sender, PrintPageEventArgs ev)
		{
			// Passed as the second argument of every draw call on this page; it is set once and
			// never changed.
			float marker = 1f;

			// Headings go straight onto the Graphics at fixed coordinates; each table sits below
			// its heading with its own Anchor.
			ev.Graphics.DrawString("【仕様リスト】",new Font("MS ゴシック",9), Brushes.Black, 50,135);
			ev.Graphics.DrawString("凡例",new Font("MS ゴシック",9), Brushes.Black, 50,70);
			ev.Graphics.DrawString("「木造住宅の耐震診断と補強方法」の仕様",new Font("MS ゴシック",9), Brushes.Black, 310,73);//追加
			ev.Graphics.DrawString("ユーザー仕様（診断者は仕様を設定した根拠を表す必要がある",new Font("MS ゴシック",9), Brushes.Black, 310,98);//追加


			// The two one-row legend boxes are drawn side by side with the captions at x 310. The
			// plain box goes with the first caption and the gray box with the second, the same
			// LightGray shading that later marks every non-default spec row.
			Table Table凡例 = new Table(1, 2);//行数と列数//追加
			Table凡例.setFont(new Font("ＭＳ Ｐ明朝", 6));
			Table凡例.setFont(new Font("Times", 6));
			Table凡例.setAlignment(StringAlignment.Center);
			Table凡例.setLineAlignment(StringAlignment.Center);          
			Table凡例.DefaultPen = Pens.Black;	
			Table凡例.Anchor = new PointF(90, 70);	
			Table凡例.setColWidth(0, 35.5F);
			Table凡例.setColWidth(1, 177.5F);

			Table凡例.setRowHeight(0, 20);
         
			// Each table has only its layout set before draw, so it must be fully filled and sized
			// before this call; nothing is drawn by the assignments themselves.
			Table凡例.draw(ev.Graphics, marker, 0, 0);
			//***************

//追加　凡例
			Table _Table凡例 = new Table(1, 2);//行数と列数//追加
			_Table凡例.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_Table凡例.setFont(new Font("Times", 6));
			_Table凡例.setAlignment(StringAlignment.Center);
			_Table凡例.setLineAlignment(StringAlignment.Center);          
			_Table凡例.DefaultPen = Pens.Black;	

			// Both cells of the lower legend box are shaded so it matches a highlighted user-spec
			// row.
			_Table凡例.getCell(0,0).BackBrush = Brushes.LightGray;
			_Table凡例.getCell(0,1).BackBrush =  Brushes.LightGray;


			_Table凡例.Anchor = new PointF(90, 95);	
			_Table凡例.setColWidth(0, 35.5F);
			_Table凡例.setColWidth(1, 177.5F);

			_Table凡例.setRowHeight(0, 20);
         
			_Table凡例.draw(ev.Graphics, marker, 0, 0);
			//***************
			


//***************

			marker = 1f;
			
			ev.Graphics.DrawString("■外壁仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 50,150);
			
    //************************************************追加ここから

			int _ListNumber = WallOutSpec.ListNumber;
			Table _TableWallOut;
			// Outside GeneralMode the table gets one row fewer than the list, so the row count
			// assumes exactly one entry has Sign "?" and is left out below.
			if(_house.JudgeMode == JudgeModes.GeneralMode)
				_TableWallOut = new Table(_ListNumber + 1, 2);
			else
				_TableWallOut = new Table(_ListNumber, 2);

			_TableWallOut.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TableWallOut.setFont(new Font("Times", 6));
			_TableWallOut.setAlignment(StringAlignment.Center);          
			_TableWallOut.setLineAlignment(StringAlignment.Center);          
         _TableWallOut.DefaultPen = Pens.Black;
				
			// Row 0 is the header (sign and name), so list entry i goes to table row i + 1.
			_TableWallOut[0, 0].Text = "記号";
			_TableWallOut[0, 1].Text = "名称";

			if(_house.JudgeMode == JudgeModes.GeneralMode)
			{
				for(int i = 0; i < _ListNumber; i++)
				{
					WallOutSpec _spec = (WallOutSpec)(WallOutSpec._specList[i]);
					// Only the Sign column gets a Times font per cell; the Name column keeps the
					// table-wide font.
					_TableWallOut[i + 1, 0].TextFont = new Font("Times", 6);
					_TableWallOut[i + 1, 0].Text = _spec.Sign;
					_TableWallOut[i + 1, 1].Text = _spec.Name;

//追加：
					if(!_spec.IsDefault)
					{
						_TableWallOut[i + 1, 0].BackBrush = Brushes.LightGray;
						_TableWallOut[i + 1, 1].BackBrush =  Brushes.LightGray;
					}
				}
			}
			else
			{
				// j counts the rows actually written, apart from i, so skipped entries leave no
				// gap. For example, with four entries and the "?" at index 1, the entries at
				// indices 0, 2 and 3 land in rows 1, 2 and 3.
				int j = 0;
				for(int i = 0; i < _ListNumber; i++)
				{
					WallOutSpec _spec = (WallOutSpec)(WallOutSpec._specList[i]);
					// Entries with Sign "?" are not printed outside GeneralMode; every other entry
					// keeps its list order.
					if(_spec.Sign != "?")
					{
						_TableWallOut[j + 1, 0].TextFont = new Font("Times", 6);
						_TableWallOut[j + 1, 0].Text = _spec.Sign;
						_TableWallOut[j + 1, 1].Text = _spec.Name;
//追加：
						if(!_spec.IsDefault)
						{
							_TableWallOut[j + 1, 0].BackBrush = Brushes.LightGray;
							_TableWallOut[j + 1, 1].BackBrush =  Brushes.LightGray;
						}
						j++;
					}
				}
			}

			// The two widths add up to 313, so this table spans x 50 to 363, just left of the
			// inner-wall column at 366 to 368.
			_TableWallOut.Anchor = new PointF( 50, 165);	//外壁の表始まり					
			_TableWallOut.setColWidth(0, 35.5F);
			_TableWallOut.setColWidth(1, 277.5F);
			// The header row is 20 high and every data row 12. The loop runs to RowSize, so it
			// covers the shorter table outside GeneralMode too.
			_TableWallOut.setRowHeight(0, 20);
			for(int i = 1; i < _TableWallOut.RowSize; i++)
				_TableWallOut.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TableWallOut.draw(ev.Graphics, marker, 0, 0);
		
    //************************************************
			ev.Graphics.DrawString("■内壁仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 366,150);

			//************************************************追加ここから
			_ListNumber = WallInSpec.ListNumber;
			Table _TableWallIn;
			if(_house.JudgeMode == JudgeModes.GeneralMode)
				_TableWallIn = new Table(_ListNumber + 1, 2);
			else
				_TableWallIn = new Table(_ListNumber, 2);
			_TableWallIn.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TableWallIn.setFont(new Font("Times", 6));
			_TableWallIn.setAlignment(StringAlignment.Center);          
			_TableWallIn.setLineAlignment(StringAlignment.Center);          
			_TableWallIn.DefaultPen = Pens.Black;
				
			_TableWallIn[0, 0].Text = "記号";
			_TableWallIn[0, 1].Text = "名称";

			if(_house.JudgeMode == JudgeModes.GeneralMode)
			{
				for(int i = 0; i < _ListNumber; i++)
				{
					WallInSpec _spec = (WallInSpec)(WallInSpec._specList[i]);
					_TableWallIn[i + 1, 0].Text = _spec.Sign;
					_TableWallIn[i + 1, 1].Text = _spec.Name;
		//追加：
					if(!_spec.IsDefault)
					{
						_TableWallIn[i + 1, 0].BackBrush = Brushes.LightGray;
						_TableWallIn[i + 1, 1].BackBrush =  Brushes.LightGray;
					}
				}
			}
			else
			{
				int j = 0;
				for(int i = 0; i < _ListNumber; i++)
				{
					WallInSpec _spec = (WallInSpec)(WallInSpec._specList[i]);
					if(_spec.Sign != "?")
					{
						_TableWallIn[j + 1, 0].Text = _spec.Sign;
						_TableWallIn[j + 1, 1].Text = _spec.Name;
		//追加：
						if(!_spec.IsDefault)
						{
							_TableWallIn[j + 1, 0].BackBrush = Brushes.LightGray;
							_TableWallIn[j + 1, 1].BackBrush =  Brushes.LightGray;
						}
						j++;
					}
				}
			}

			_TableWallIn.Anchor = new PointF(368, 165);	//内壁の表始まり					
			_TableWallIn.setColWidth(0, 35.5F);
			_TableWallIn.setColWidth(1, 307.5F);
			_TableWallIn.setRowHeight(0, 20);
			for(int i = 1; i < _TableWallIn.RowSize; i++)
				_TableWallIn.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TableWallIn.draw(ev.Graphics, marker, 0, 0);
               
			//y座標の設定（外壁仕様リストの大きさによって変化させる）
		   int y = (12 * (WallOutSpec.ListNumber + 1)) + 190;
         //************************************************
         //追加　土塗壁仕様
			ev.Graphics.DrawString("■土塗り壁仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 50,y);
			_ListNumber = MudWallSpec.ListNumber;
			// The mud-wall table always has one row per entry plus the header; no entries are
			// filtered by JudgeMode here.
			Table _TableMudWallIn = new Table(_ListNumber + 1, 2);
			_TableMudWallIn.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TableMudWallIn.setFont(new Font("Times", 6));
			_TableMudWallIn.setAlignment(StringAlignment.Center);          
			_TableMudWallIn.setLineAlignment(StringAlignment.Center);          
			_TableMudWallIn.DefaultPen = Pens.Black;
				
			_TableMudWallIn[0, 0].Text = "記号";
			_TableMudWallIn[0, 1].Text = "名称";

			for(int i = 0; i < _ListNumber; i++)
			{
				MudWallSpec _spec = (MudWallSpec)(MudWallSpec._specList[i]);
				_TableMudWallIn[i + 1, 0].Text = _spec.Sign;
				_TableMudWallIn[i + 1, 1].Text = _spec.Name;

				if(!_spec.IsDefault)
				{
					_TableMudWallIn[i + 1, 0].BackBrush = Brushes.LightGray;
					_TableMudWallIn[i + 1, 1].BackBrush =  Brushes.LightGray;

				}
			}
			// The table starts 20 below its heading, which is the same spacing as the wall tables
			// (150 and 165 plus the header).
			_TableMudWallIn.Anchor = new PointF(50, y + 20);	//土塗壁の表始まり					
			_TableMudWallIn.setColWidth(0, 35.5F);
			_TableMudWallIn.setColWidth(1, 277.5F);
			_TableMudWallIn.setRowHeight(0, 20);
			for(int i = 1; i < _TableMudWallIn.RowSize; i++)
				_TableMudWallIn.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TableMudWallIn.draw(ev.Graphics, marker, 0, 0);
		    
			//y座標の設定（土塗壁仕様リストの大きさによって変化させる：位置決めをしてから、+40[PageUnit]分下方移動させる
		    y += (12 * (MudWallSpec.ListNumber + 1)) + 40;

//開口部
			int _hy = 12 * (WallInSpec.ListNumber + 1) + 190;
			ev.Graphics.DrawString("■開口部",new Font("MS ゴシック",9), Brushes.Black, 368,_hy);
			// Fixed table: a header plus three opening kinds, coded 0, 1 and 2 in the sign column.
			Table _Tableオープニング = new Table(4, 2);
			_Tableオープニング.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_Tableオープニング.setFont(new Font("Times", 6));
			_Tableオープニング.setAlignment(StringAlignment.Center);          
			_Tableオープニング.setLineAlignment(StringAlignment.Center);          
			_Tableオープニング.DefaultPen = Pens.Black;
				
			_Tableオープニング[0, 0].Text = "記号";
			_Tableオープニング[0, 1].Text = "開口部の種類";

			// Codes are the loop index itself, so row 1 is 0, row 2 is 1 and row 3 is 2, matching
			// the names set just below.
			for(int i = 0; i < 3; i++)
				_Tableオープニング[i + 1, 0].Text = i.ToString();
			_Tableオープニング[1, 1].Text = "全面開口";
			_Tableオープニング[2, 1].Text = "掃出型開口";
			_Tableオープニング[3, 1].Text = "窓型開口";
			

			_Tableオープニング.Anchor = new PointF(368, _hy + 20);	//開口部の表始まり					
			_Tableオープニング.setColWidth(0, 35.5F);
			_Tableオープニング.setColWidth(1, 83.5F);
			_Tableオープニング.setRowHeight(0, 20);
			for(int i = 1; i < _Tableオープニング.RowSize; i++)
				_Tableオープニング.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_Tableオープニング.draw(ev.Graphics, marker, 0, 0);
		    //yは、外壁、内壁、土塗壁、開口部の最大値となる
	        _hy += 76;
			// Both joint lists below start from this one y, so they clear whichever column above
			// reaches further down. With y = 362 and _hy = 298, y stays 362.
			y = Math.Max(_hy,y);

         //************************************************
         //ここまで追加
         //追加　柱接合部仕様
			ev.Graphics.DrawString("■柱接合部仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 50,y + 40);
			_ListNumber = PillarJoint.ListNumber;
			// Like the mud-wall table, this table keeps every entry in list order, with the header
			// as row 0.
			Table _TablePillarJoint = new Table(_ListNumber + 1, 2);
			_TablePillarJoint.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TablePillarJoint.setFont(new Font("Times", 6));
			_TablePillarJoint.setAlignment(StringAlignment.Center);          
			_TablePillarJoint.setLineAlignment(StringAlignment.Center);          
			_TablePillarJoint.DefaultPen = Pens.Black;
				
			_TablePillarJoint[0, 0].Text = "記号";
			_TablePillarJoint[0, 1].Text = "名称";

			for(int i = 0; i < _ListNumber; i++)
			{
				PillarJoint _spec = (PillarJoint)(PillarJoint._specList[i]);
				_TablePillarJoint[i + 1, 0].Text = _spec.Sign;
				_TablePillarJoint[i + 1, 1].Text = _spec.Name;

				if(!_spec.IsDefault)
				{
					_TablePillarJoint[i + 1, 0].BackBrush = Brushes.LightGray;
					_TablePillarJoint[i + 1, 1].BackBrush =  Brushes.LightGray;

				}
			}
			

			_TablePillarJoint.Anchor = new PointF(50, y + 60);
			_TablePillarJoint.setColWidth(0, 35.5F);
			_TablePillarJoint.setColWidth(1, 277.5F);
			_TablePillarJoint.setRowHeight(0, 20);
			for(int i = 1; i < _TablePillarJoint.RowSize; i++)
				_TablePillarJoint.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TablePillarJoint.draw(ev.Graphics, marker, 0, 0);
		    
            //************************************************
         //追加　筋かい接合部仕様
			ev.Graphics.DrawString("■筋かい接合部仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 366,y + 40);
			_ListNumber = BraceJoint.ListNumber;
			Table _TableBraceJoint = new Table(_ListNumber + 1, 2);
			_TableBraceJoint.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TableBraceJoint.setFont(new Font("Times", 6));
			_TableBraceJoint.setAlignment(StringAlignment.Center);          
			_TableBraceJoint.setLineAlignment(StringAlignment.Center);          
			_TableBraceJoint.DefaultPen = Pens.Black;
				
			_TableBraceJoint[0, 0].Text = "記号";
			_TableBraceJoint[0, 1].Text = "名称";

			for(int i = 0; i < _ListNumber; i++)
			{
				BraceJoint _spec = (BraceJoint)(BraceJoint._specList[i]);
				_TableBraceJoint[i + 1, 0].Text = _spec.Sign;
				_TableBraceJoint[i + 1, 1].Text = _spec.Name;

				if(!_spec.IsDefault)
				{
					_TableBraceJoint[i + 1, 0].BackBrush = Brushes.LightGray;
					_TableBraceJoint[i + 1, 1].BackBrush =  Brushes.LightGray;

				}
			}
			

			_TableBraceJoint.Anchor = new PointF(368, y + 60);	//筋かい接合部の表始まり					
			_TableBraceJoint.setColWidth(0, 35.5F);
			_TableBraceJoint.setColWidth(1, 277.5F);
			_TableBraceJoint.setRowHeight(0, 20);
			for(int i = 1; i < _TableBraceJoint.RowSize; i++)
				_TableBraceJoint.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TableBraceJoint.draw(ev.Graphics, marker, 0, 0);
		}

		/// <summary>
		/// Second spec-list page, holding only the brace specs in one wide table under the same
		/// legend boxes as print_gen3.
		/// </summary>
		private void print_gen31(object sender, PrintPageEventArgs ev)
		{
			float marker = 1f;

			ev.Graphics.DrawString("【仕様リスト】",new Font("MS ゴシック",9), Brushes.Black, 50,135);
			ev.Graphics.DrawString("凡例",new Font("MS ゴシック",9), Brushes.Black, 50,70);
			ev.Graphics.DrawString("「木造住宅の耐震診断と補強方法」の仕様",new Font("MS ゴシック",9), Brushes.Black, 310,73);//追加
			ev.Graphics.DrawString("ユーザー仕様（診断者は仕様を設定した根拠を表す必要がある",new Font("MS ゴシック",9), Brushes.Black, 310,98);//追加


			Table Table凡例 = new Table(1, 2);//行数と列数//追加
			Table凡例.setFont(new Font("ＭＳ Ｐ明朝", 6));
			Table凡例.setFont(new Font("Times", 6));
			Table凡例.setAlignment(StringAlignment.Center);
			Table凡例.setLineAlignment(StringAlignment.Center);          
			Table凡例.DefaultPen = Pens.Black;	
			Table凡例.Anchor = new PointF(90, 70);	
			Table凡例.setColWidth(0, 35.5F);
			Table凡例.setColWidth(1, 177.5F);

			Table凡例.setRowHeight(0, 20);
         
			Table凡例.draw(ev.Graphics, marker, 0, 0);
			//***************

//追加　凡例
			Table _Table凡例 = new Table(1, 2);//行数と列数//追加
			_Table凡例.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_Table凡例.setFont(new Font("Times", 6));
			_Table凡例.setAlignment(StringAlignment.Center);
			_Table凡例.setLineAlignment(StringAlignment.Center);          
			_Table凡例.DefaultPen = Pens.Black;	

			_Table凡例.getCell(0,0).BackBrush = Brushes.LightGray;
			_Table凡例.getCell(0,1).BackBrush =  Brushes.LightGray;


			_Table凡例.Anchor = new PointF(90, 95);	
			_Table凡例.setColWidth(0, 35.5F);
			_Table凡例.setColWidth(1, 177.5F);

			_Table凡例.setRowHeight(0, 20);
         
			_Table凡例.draw(ev.Graphics, marker, 0, 0);
			//***************

//***************
			
			ev.Graphics.DrawString("■筋かい仕様リスト",new Font("MS ゴシック",9), Brushes.Black, 50,150);
			
    //************************************************追加ここから

			int _ListNumber = BraceSpec.ListNumber;
			// The row count depends on JudgeMode because the else branch below leaves out "?"
			// entries and needs one row fewer.
			Table _TableBrace;
			// Here the row count drops for SensitiveMode, but the filling below checks GeneralMode.
			// The two conditions agree only when those are the only two modes.
			if(_house.JudgeMode == JudgeModes.SensitiveMode)
				_TableBrace = new Table(_ListNumber  , 2);
			else
				_TableBrace = new Table(_ListNumber+1, 2);

			_TableBrace.setFont(new Font("ＭＳ Ｐ明朝", 6));
			_TableBrace.setFont(new Font("Times", 6));
			_TableBrace.setAlignment(StringAlignment.Center);          
			_TableBrace.setLineAlignment(StringAlignment.Center);          
         _TableBrace.DefaultPen = Pens.Black;
				
			_TableBrace[0, 0].Text = "記号";
			_TableBrace[0, 1].Text = "名称";

			if(_house.JudgeMode == JudgeModes.GeneralMode)
			{
				for(int i = 0; i < _ListNumber; i++)
				{
					BraceSpec _spec = (BraceSpec)(BraceSpec._specList[i]);
					_TableBrace[i + 1, 0].Text = _spec.Sign;
					_TableBrace[i + 1, 1].Text = _spec.Name;

//追加：
					if(!_spec.IsDefault)
					{
						_TableBrace[i + 1, 0].BackBrush = Brushes.LightGray;
						_TableBrace[i + 1, 1].BackBrush =  Brushes.LightGray;
					}
				}
			}
			else
			{
				// Same compaction as the wall lists: j advances only for written rows, so the rows
				// stay contiguous after row 0.
				int j = 0;
				for(int i = 0; i < _ListNumber; i++)
				{
					BraceSpec _spec = (BraceSpec)(BraceSpec._specList[i]);
					if(_spec.Sign != "?")
					{
						_TableBrace[j + 1, 0].Text = _spec.Sign;
						_TableBrace[j + 1, 1].Text = _spec.Name;

//追加：
						if(!_spec.IsDefault)
						{
							_TableBrace[j + 1, 0].BackBrush = Brushes.LightGray;
							_TableBrace[j + 1, 1].BackBrush =  Brushes.LightGray;
						}
						j++;
					}
				}
			}

			_TableBrace.Anchor = new PointF( 50, 165);	//筋かいの表始まり					
			_TableBrace.setColWidth(0, 35.5F);
			// 35.5 + 625 gives a width of 660.5 from x 50, so this table takes the whole width
			// used by the two columns of print_gen3.
			_TableBrace.setColWidth(1, 625F);
			_TableBrace.setRowHeight(0, 20);
			for(int i = 1; i < _TableBrace.RowSize; i++)
				_TableBrace.setRowHeight(i, 12f);//何故か大きさがおかしいので          
			_TableBrace.draw(ev.Graphics, marker, 0, 0);
		}

		/// <summary>
		/// Wall-layout page for one story; story is zero-based and is shown one-based in every
		/// caption. The first story's page also carries the section title and the floor-area boxes
		/// for all stories.
		/// </summary>
		private void print_Plan_gen(object sender, PrintPageEventArgs ev, int story)
		{
			float marker = 1f;

			// A story of 0 prints as "1", 1 as "2", and so on.
			string ss = (story + 1).ToString();

			if(story == 0)
			{
				ev.Graphics.DrawString("2.壁配置図と1/4分割",new Font("MS ゴシック",12), Brushes.Black, 60,64);
				ev.Graphics.DrawString("【各階の床面積】",new Font("MS ゴシック",9), Brushes.Black, 50,90);
			}

			ev.Graphics.DrawString("【" + ss + "階壁配置図】", new Font("MS ゴシック",9), Brushes.Black, 50,140);
			ev.Graphics.DrawString("【" + ss + "階の各領域の面積】",new Font("MS ゴシック",9), Brushes.Black, 50,740);
				
			ev.Graphics.DrawString("【グリッド（モジュール）】",new Font("MS ゴシック",9), Brushes.Black, 50,840);

         
			if(story == 0)
			{
				// One two-cell box per story, placed in a row 220 apart. With three stories they
				// sit at x 50, 270 and 490, all at y 109.
				for(int i = 0; i < _house.Stories; i++ )
				{
					Table temp = new Table(1,2);
					temp[0, 0].Text = (i + 1).ToString() + "階";
					temp[0, 0].TextFont = new Font("MS ゴシック",9);
					temp[0, 0].LineAlignment = StringAlignment.Center;
					// Area is indexed by the loop's story index and printed with two decimals, for
					// example 52.174 prints as "52.17[m2]".
					temp[0, 1].Text = _house.Area[i].ToString("0.00") + "[m2]";
					temp[0, 1].TextFont = new Font("Times",9);
					temp[0, 1].LineAlignment = StringAlignment.Center;
					temp.setRowHeight(0,20);
					temp.setColWidth(0,50);
					temp.setColWidth(1,100);
					// Pens are set per grid line: a one-row table has two horizontal lines (0 and
					// 1) and a two-column table has three vertical lines (0 to 2). The two-row t1
					// and t2 below get three row pens for the same reason.
					temp.setRowPen(new Pen(Brushes.Black, 1),0);
					temp.setRowPen(new Pen(Brushes.Black, 1),1);
					temp.setColPen(new Pen(Brushes.Black, 1),0);
					temp.setColPen(new Pen(Brushes.Black, 1),1);
					temp.setColPen(new Pen(Brushes.Black, 1),2);

					temp.Anchor = new PointF(50 + 220 * i,109);
					temp.draw(ev.Graphics, marker, 0, 0);
				}
			}

			// The layout drawing for this story goes between the plan heading at y 140 and the
			// area heading at y 740; the final argument is true here and on the bearing page.
			_house.drawBearingElement(ev.Graphics,50,690,722,210,story, true);

			
			// Areas a and b come from northArea and southArea. Both indices are the story, so only
			// the diagonal entry for this story is read.
			Table t1 = new Table(2,2);
			t1[0, 0].Text = "領域a(" + ss + "階)";
			t1[0, 0].TextFont = new Font("MS ゴシック",9);
			t1[0, 0].LineAlignment = StringAlignment.Center;
			// The "\t" separates the value from its unit inside the cell text.
			t1[0, 1].Text = _house.northArea[story,story].ToString("0.00") + "\t[m2]";
			t1[0, 1].TextFont = new Font("Times",9);
			t1[0, 1].LineAlignment = StringAlignment.Center;
			t1[1, 0].Text = "領域b(" + ss + "階)";
			t1[1, 0].TextFont = new Font("MS ゴシック",9);
			t1[1, 0].LineAlignment = StringAlignment.Center;
			t1[1, 1].Text = _house.southArea[story,story].ToString("0.00")+ "\t[m2]";
			t1[1, 1].TextFont = new Font("Times",9);
			t1[1, 1].LineAlignment = StringAlignment.Center;
			t1.setColPen(new Pen(Brushes.Black, 1),0);
			t1.setColPen(new Pen(Brushes.Black, 1),1);
			t1.setColPen(new Pen(Brushes.Black, 1),2);
			t1.setRowPen(new Pen(Brushes.Black, 1),0);
			t1.setRowPen(new Pen(Brushes.Black, 1),1);
			t1.setRowPen(new Pen(Brushes.Black, 1),2);
			t1.setRowHeight(0,20);
			t1.setRowHeight(1,20);
			t1.setColWidth(0,132);
			t1.setColWidth(1,162);

			t1.Anchor = new PointF(56,763);

			// Areas イ and ロ come from westArea and eastArea in the same diagonal way, in a second
			// box at x 405 beside t1.
			Table t2 = new Table(2,2);
			t2[0, 0].Text = "領域イ(" + ss + "階)";
			t2[0, 0].TextFont = new Font("MS ゴシック",9);
			t2[0, 0].LineAlignment = StringAlignment.Center;
			t2[0, 1].Text = _house.westArea[story,story].ToString("0.00")  + "\t[m2]";
			t2[0, 1].TextFont = new Font("Times",9);
			t2[0, 1].LineAlignment = StringAlignment.Center;
			t2[1, 0].Text = "領域ロ(" + ss + "階)";
			t2[1, 0].TextFont = new Font("MS ゴシック",9);
			t2[1, 0].LineAlignment = StringAlignment.Center;
			t2[1, 1].Text = _house.eastArea[story,story].ToString("0.00") + "\t[m2]";
			t2[1, 1].TextFont = new Font("Times",9);
			t2[1, 1].LineAlignment = StringAlignment.Center;
			t2.setColPen(new Pen(Brushes.Black, 1),0);
			t2.setColPen(new Pen(Brushes.Black, 1),1);
			t2.setColPen(new Pen(Brushes.Black, 1),2);
			t2.setRowPen(new Pen(Brushes.Black, 1),0);
			t2.setRowPen(new Pen(Brushes.Black, 1),1);
			t2.setRowPen(new Pen(Brushes.Black, 1),2);
			t2.setRowHeight(0, 20);
			t2.setRowHeight(1, 20);
			t2.setColWidth(0, 132);
			t2.setColWidth(1, 162);

			t2.Anchor = new PointF(405,763);

			// A single cell showing the grid module in millimetres, under the grid heading at y
			// 840.
			Table t3 = new Table(1,1);
			t3[0, 0].Text = _house.Module.ToString() + "[mm]";
			t3[0, 0].TextFont = new Font("MS ゴシック",9);
			t3[0, 0].LineAlignment = StringAlignment.Center;
			t3.setColPen(new Pen(Brushes.Black, 1),0);
			t3.setColPen(new Pen(Brushes.Black, 1),1);
			t3.setRowPen(new Pen(Brushes.Black, 1),0);
			t3.setRowPen(new Pen(Brushes.Black, 1),1);
			t3.setRowHeight(0, 20);
			t3.setColWidth(0, 132);

			t3.Anchor = new PointF(56,863);
			// The three boxes are drawn only after all of them are set up; they pass the literal 1
			// where the other draws pass marker, which is also 1.
			t1.draw(ev.Graphics, 1, 0, 0);
			t2.draw(ev.Graphics, 1, 0, 0);
			t3.draw(ev.Graphics, 1, 0, 0);

		}

		/// <summary>
		/// Bearing-element page for one story: only the one-based story heading and the same
		/// drawBearingElement call, with the same area and flag as the plan page.
		/// </summary>
		private void print_Bearing_gen(object sender, PrintPageEventArgs ev, int story)
		{
			string ss = (story + 1).ToString();
			ev.Graphics.DrawString("【" + ss + "階耐力要素配置図】", new Font("MS ゴシック",9), Brushes.Black, 50,140);
			_house.drawBearingElement(ev.Graphics,50,690,722,210,story, true);
		}  
	}
}
