/*
 * Draws printed report pages: for each story, tables of wall and pillar lateral strengths weighted
 * by their distance from the rigidity center; a summary of eccentricity ratios and reduction
 * factors per story and direction; and an X-direction wall strength table split into region a, the
 * center part and region b. Each table is a TextFormater Table. Its cells are filled by row and
 * column, then fonts, sizes and merged cells are set, and it is drawn at a fixed anchor on the
 * page Graphics. All values are read from _house and only formatted here. Only print_gen5x keeps
 * state between calls: it moves _xWallCurrentNumber_gen[story] forward by the rows it printed, so
 * a story with many walls needs one call per page until the last page prints the total row.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using TextFormater;

namespace Ralviza
{
	public partial class SheetPrinter
	{
		///<summary>
		///6-3.偏心率の計算
		///</summary>
		private void print_gen63_2(object sender,PrintPageEventArgs ev,int story){
			float zoom=1;
			string story_str=(story+1).ToString();
			// The section heading is drawn only on the story 0 page, so it appears once, above the
			// first story's tables.
			if(story==0) ev.Graphics.DrawString("6-3.偏心率の計算",new Font("MS ゴシック",10),Brushes.Black,50,30);
			// The four heading x positions (50, 210, 380, 540) match the table anchors below, so
			// each heading sits above its own table.
			ev.Graphics.DrawString("【"+story_str+"階-X方向壁】",new Font("MS ゴシック",9),Brushes.Black,50,50);
			ev.Graphics.DrawString("【"+story_str+"階-X方向柱】",new Font("MS ゴシック",9),Brushes.Black,210,50);
			ev.Graphics.DrawString("【"+story_str+"階-Y方向壁】",new Font("MS ゴシック",9),Brushes.Black,380,50);
			ev.Graphics.DrawString("【"+story_str+"階-Y方向柱】",new Font("MS ゴシック",9),Brushes.Black,540,50);
			
			// Each of the four tables gets one header row, one row per element and one total row,
			// which is why every Table below is built with Count+2 rows.
			int xWallCount=_house._xSolidWalls_Pr[story].Count;
			int yWallCount=_house._ySolidWalls_Pr[story].Count;
			int xPillarCount=_house._xNullPillars_gen[story].Count;
			int yPillarCount=_house._yNullPillars_gen[story].Count;
			
			//***************X方向壁(table1)******************
			Table table1=new Table(xWallCount+2,5);
			table1.setFont(new Font("MS ゴシック",6));
			table1.setAlignment(StringAlignment.Center);
			table1.setLineAlignment(StringAlignment.Center);
			table1.DefaultPen=Pens.Black;

			table1[0,0].Text="番号";table1[0,1].Text="Y座標\r\n(m)";
			table1[0,2].Text="lx\r\n(kN)";table1[0,3].Text="lx*y";table1[0,4].Text="lx*(y-ys)^2";
			
			ArrayList wallList=_house._xSolidWalls_Pr[story];
			int count=0;
			double sumLxY=0;double sumLx=0;double sumLxDy2=0;
			for(int i=0;i<wallList.Count;i++){
				NullWall wall=(NullWall)wallList[i];
				// A wall's position is the midpoint of its end points. Coordinates are divided by
				// 1000 for the "(m)" column, so they are held in millimetres.
				double y=(wall.startPoint.Y+wall.endPoint.Y)/2;
				// X-direction walls use the x component of Pw(); the Y-direction loop below uses
				// the y component.
				double lx=wall.Pw().x;
				double ys=_house.SC_gen[story].y;
				sumLxY+=lx*y;
				sumLx+=lx;
				// This accumulates lx*(y-ys)^2 about the rigidity center. Example: lx=5, y=3000
				// and ys=2000 give 5*1000*1000=5,000,000, printed after dividing by 1000*1000 as
				// 5.00, while lx*y prints as 5*3000/1000=15.00.
				sumLxDy2+=lx*(y-ys)*(y-ys);
				// Data rows start at 1 because row 0 holds the headers.
				table1[count+1,0].Text=(count+1).ToString();
				table1[count+1,1].Text=(y/1000).ToString("0.00");
				table1[count+1,2].Text=lx.ToString("0.00");
				table1[count+1,3].Text=((lx*y)/1000).ToString("0.00");
				table1[count+1,4].Text=((lx*(y-ys)*(y-ys))/(1000*1000)).ToString("0.00");
				count++;
			}
			
			// The total row is xWallCount+1, which is right after the last data row because count ends
			// equal to xWallCount.
			table1[xWallCount+1,0].Text="合計";
			// Column 1 of the total row stays empty; only the three summed columns are filled.
			table1[xWallCount+1,2].Text=sumLx.ToString("0.00");
			table1[xWallCount+1,3].Text=(sumLxY/1000).ToString("0.00");
			table1[xWallCount+1,4].Text=(sumLxDy2/(1000*1000)).ToString("0.00");
			
			// Data and total rows switch to Times at size 7, while the header row keeps the
			// 6-point gothic font set by setFont.
			for(int i=1;i<=xWallCount+1;i++)
				for(int j=0;j<=4;j++)
					table1[i,j].TextFont=new Font("Times",7);
			
			table1.Anchor=new PointF(50,70);
			// The 50-point header row fits the two-line headers. Five 30-point columns make each
			// table 150 wide, which fits inside the 160 to 170 point spacing between anchors.
			table1.setRowHeight(0,50);
			for(int i=1;i<table1.RowSize;i++) table1.setRowHeight(i,12);
			for(int i=0;i<table1.ColSize;i++) table1.setColWidth(i,30);
			
			table1.draw(ev.Graphics,zoom,0,0);

			//***************Y方向壁(table1)******************
			Table table1_2=new Table(yWallCount+2,5);
			table1_2.setFont(new Font("MS ゴシック",6));
			table1_2.setAlignment(StringAlignment.Center);
			table1_2.setLineAlignment(StringAlignment.Center);
			table1_2.DefaultPen=Pens.Black;

			table1_2[0,0].Text="番号";table1_2[0,1].Text="X座標\r\n(m)";
			table1_2[0,2].Text="ly\r\n(kN)";table1_2[0,3].Text="ly*x";table1_2[0,4].Text="ly*(x-xs)^2";
			
			// wallList and count are reused from the X-wall table, so count must be reset here or
			// the rows would start after the last X wall.
			wallList=_house._ySolidWalls_Pr[story];
			count=0;
			double sumLyX=0;double sumLy=0;double sumLyDx2=0;
			for(int i=0;i<wallList.Count;i++){
				NullWall wall=(NullWall)wallList[i];
				double x=(wall.startPoint.X+wall.endPoint.X)/2;
				double ly=wall.Pw().y;
				double xs=_house.SC_gen[story].x;
				sumLyX+=ly*x;
				sumLy+=ly;
				sumLyDx2+=ly*(x-xs)*(x-xs);
				table1_2[count+1,0].Text=(count+1).ToString();
				table1_2[count+1,1].Text=(x/1000).ToString("0.00");
				table1_2[count+1,2].Text=ly.ToString("0.00");
				table1_2[count+1,3].Text=((ly*x)/1000).ToString("0.00");
				table1_2[count+1,4].Text=((ly*(x-xs)*(x-xs))/(1000*1000)).ToString("0.00");
				count++;
			}
			
			table1_2[yWallCount+1,0].Text="合計";
			table1_2[yWallCount+1,2].Text=sumLy.ToString("0.00");
			table1_2[yWallCount+1,3].Text=(sumLyX/1000).ToString("0.00");
			table1_2[yWallCount+1,4].Text=(sumLyDx2/(1000*1000)).ToString("0.00");
			
			for(int i=1;i<=yWallCount+1;i++)
				for(int j=0;j<=4;j++)
					table1_2[i,j].TextFont=new Font("Times",6);
			
			table1_2.Anchor=new PointF(380,70);
			table1_2.setRowHeight(0,50);
			for(int i=1;i<table1_2.RowSize;i++) table1_2.setRowHeight(i,12);
			for(int i=0;i<table1_2.ColSize;i++) table1_2.setColWidth(i,30);
			
			table1_2.draw(ev.Graphics,zoom,0,0);
			//***************X方向間柱(table1)******************
			Table table2=new Table(xPillarCount+2,5);
			table2.setFont(new Font("MS ゴシック",6));
			table2.setAlignment(StringAlignment.Center);
			table2.setLineAlignment(StringAlignment.Center);
			table2.DefaultPen=Pens.Black;

			table2[0,0].Text="番号";table2[0,1].Text="Y座標\r\n(m)";
			table2[0,2].Text="lx\r\n(kN)";table2[0,3].Text="lx*y";table2[0,4].Text="lx*(y-ys)^2";
			
			ArrayList pillarList=_house._xNullPillars_gen[story];
			count=0;
			// The sums still hold the X-wall totals, so they are reset here; without that the
			// pillar totals would include the walls.
			sumLxY=0;sumLx=0;sumLxDy2=0;
			for(int i=0;i<pillarList.Count;i++){
				NullPillar pillar=(NullPillar)pillarList[i];
				double y=pillar.Position.y;
				double lx=pillar.Strength_gen.x;
				double ys=_house.SC_gen[story].y;
				sumLxY+=lx*y;
				sumLx+=lx;
				sumLxDy2+=lx*(y-ys)*(y-ys);
				table2[count+1,0].Text=(count+1).ToString();
				table2[count+1,1].Text=(y/1000).ToString("0.00");
				table2[count+1,2].Text=lx.ToString("0.00");
				table2[count+1,3].Text=((lx*y)/1000).ToString("0.00");
				table2[count+1,4].Text=((lx*(y-ys)*(y-ys))/(1000*1000)).ToString("0.00");
				count++;
			}
			
			table2[xPillarCount+1,0].Text="合計";
			table2[xPillarCount+1,2].Text=sumLx.ToString("0.00");
			table2[xPillarCount+1,3].Text=(sumLxY/1000).ToString("0.00");
			table2[xPillarCount+1,4].Text=(sumLxDy2/(1000*1000)).ToString("0.00");
			
			for(int i=1;i<=xPillarCount+1;i++)
				for(int j=0;j<=4;j++)
					table2[i,j].TextFont=new Font("Times",6);
			
			table2.Anchor=new PointF(210,70);
			table2.setRowHeight(0,50);
			for(int i=1;i<table2.RowSize;i++) table2.setRowHeight(i,12);
			for(int i=0;i<table2.ColSize;i++) table2.setColWidth(i,30);
			
			table2.draw(ev.Graphics,zoom,0,0);

			//***************Y方向間柱(table1)******************
			Table table2_2=new Table(yPillarCount+2,5);
			table2_2.setFont(new Font("MS ゴシック",6));
			table2_2.setAlignment(StringAlignment.Center);
			table2_2.setLineAlignment(StringAlignment.Center);
			table2_2.DefaultPen=Pens.Black;

			table2_2[0,0].Text="番号";table2_2[0,1].Text="X座標\r\n(m)";
			table2_2[0,2].Text="ly\r\n(kN)";table2_2[0,3].Text="ly*x";table2_2[0,4].Text="ly*(x-xs)^2";
			
			pillarList=_house._yNullPillars_gen[story];
			count=0;
			// Reset for the same reason as the X-pillar sums.
			sumLyX=0;sumLy=0;sumLyDx2=0;
			for(int i=0;i<pillarList.Count;i++){
				NullPillar pillar=(NullPillar)pillarList[i];
				double x=pillar.Position.x;
				double ly=pillar.Strength_gen.y;
				double xs=_house.SC_gen[story].x;
				sumLyX+=ly*x;
				sumLy+=ly;
				sumLyDx2+=ly*(x-xs)*(x-xs);
				table2_2[count+1,0].Text=(count+1).ToString();
				table2_2[count+1,1].Text=(x/1000).ToString("0.00");
				table2_2[count+1,2].Text=ly.ToString("0.00");
				table2_2[count+1,3].Text=((ly*x)/1000).ToString("0.00");
				table2_2[count+1,4].Text=((ly*(x-xs)*(x-xs))/(1000*1000)).ToString("0.00");
				count++;
			}
			
			table2_2[yPillarCount+1,0].Text="合計";
			table2_2[yPillarCount+1,2].Text=sumLy.ToString("0.00");
			table2_2[yPillarCount+1,3].Text=(sumLyX/1000).ToString("0.00");
			table2_2[yPillarCount+1,4].Text=(sumLyDx2/(1000*1000)).ToString("0.00");
			
			for(int i=1;i<=yPillarCount+1;i++)
				for(int j=0;j<=4;j++)
					table2_2[i,j].TextFont=new Font("Times",6);
			
			table2_2.Anchor=new PointF(540,70);
			table2_2.setRowHeight(0,50);
			for(int i=1;i<table2_2.RowSize;i++) table2_2.setRowHeight(i,12);
			for(int i=0;i<table2_2.ColSize;i++) table2_2.setColWidth(i,30);
			
			table2_2.draw(ev.Graphics,zoom,0,0);
			//***************重心、剛心座標(table3)*******************
			Table table3=new Table(4,3);
			table3.setFont(new Font("MS ゴシック",8));
			table3.setAlignment(StringAlignment.Center);
			table3.setLineAlignment(StringAlignment.Center);
			table3.DefaultPen=Pens.Black;
			
			table3[0,0].Text="剛心";table3[2,0].Text="重心";
			table3[0,1].Text="X座標(xs)";table3[1,1].Text="Y座標(ys)";
			table3[2,1].Text="X座標(xg)";table3[3,1].Text="Y座標(yg)";
			
			table3[0,2].Text=(_house.SC_gen[story].x/1000).ToString("0.00")+"(m)";
			table3[1,2].Text=(_house.SC_gen[story].y/1000).ToString("0.00")+"(m)";
			table3[2,2].Text=(_house.G_gen[story].x/1000).ToString("0.00")+"(m)";
			table3[3,2].Text=(_house.G_gen[story].y/1000).ToString("0.00")+"(m)";

			for(int i=0;i<table3.RowSize;i++)
				table3[i,2].TextFont=new Font("Times",8);

			table3.unionCells(0,0,1,0);
			table3.unionCells(2,0,3,0);
			
			// Places tables 3 and 4 below the tallest of the four column tables. A table with n
			// rows ends at 70+50+12*(n+1), so this leaves a 38-point gap. Example: a longest list
			// of 10 gives 70+120+100=290.
			float height=70+12*Math.Max(Math.Max(xPillarCount,yPillarCount),Math.Max(xWallCount,yWallCount))+100;
			table3.Anchor=new PointF(50,height);
			for(int i=0;i<table3.RowSize;i++) table3.setRowHeight(i,30);
			table3.setColWidth(0,60);table3.setColWidth(1,120);table3.setColWidth(2,60);
			
			table3.draw(ev.Graphics,zoom,0,0);

			//***************重心、剛心、偏心率座標(table4)*******************
			Table table4=new Table(6,3);
			table4.setFont(new Font("MS ゴシック",8));
			table4.setAlignment(StringAlignment.Center);
			table4.setLineAlignment(StringAlignment.Center);
			table4.DefaultPen=Pens.Black;
			
			table4[0,1].Text="X方向";table4[0,2].Text="Y方向";
			table4[1,0].Text="剛心座標 (ys,xs)";table4[2,0].Text="重心座標 (yg,xg)";
			table4[3,0].Text="偏心距離 (ey,ex)";table4[4,0].Text="弾力半径 (rex,rey)";
			table4[5,0].Text="偏心率 (Rex,Rey)";
			
			table4[1,1].Text=(_house.SC_gen[story].y/1000).ToString("0.00")+"(m)";
			table4[2,1].Text=(_house.G_gen[story].y/1000).ToString("0.00")+"(m)";
			table4[3,1].Text=(_house.e_gen[story].y/1000).ToString("0.00")+"(m)";
			table4[4,1].Text=(_house.re_gen[story].x/1000).ToString("0.00")+"(m)";
			table4[5,1].Text=(_house.Re_gen[story].x).ToString("0.00");

			table4[1,2].Text=(_house.SC_gen[story].x/1000).ToString("0.00")+"(m)";
			table4[2,2].Text=(_house.G_gen[story].x/1000).ToString("0.00")+"(m)";
			table4[3,2].Text=(_house.e_gen[story].x/1000).ToString("0.00")+"(m)";
			table4[4,2].Text=(_house.re_gen[story].y/1000).ToString("0.00")+"(m)";
			table4[5,2].Text=(_house.Re_gen[story].y).ToString("0.00");

			for(int i=1;i<table4.RowSize;i++){
				table4[i,2].TextFont=new Font("Times",8);
				table4[i,1].TextFont=new Font("Times",8);
			}	

			// Table3 spans 240 points from x=50 and ends at 290, so table4 at 350 sits beside it
			// at the same height.
			table4.Anchor=new PointF(350,height);
			for(int i=0;i<table4.RowSize;i++) table4.setRowHeight(i,30);
			table4.setColWidth(0,140);table4.setColWidth(1,80);table4.setColWidth(2,80);
			
			table4.draw(ev.Graphics,zoom,0,0);



		}

		/// <summary>
		/// Prints the 6-4 summary: rows 1-3 are the X direction and rows 4-6 the Y direction, with
		/// stories in reverse order so the top story comes first in each block.
		/// </summary>
		private void print_gen64(object sender,PrintPageEventArgs ev)
		{
			float zoom=1;
			
			// ハイブリッドの場合 1階がなくなる
			int bgn = 0;
			bgn=0;
			// A hybrid house skips story index 0, so the first-story rows get no values and are
			// hatched further down.
			if(_house.isHybrid) bgn=1;

			ev.Graphics.DrawString("6-4.耐力要素の配置等による低減係数",new Font("MS ゴシック",12),Brushes.Black,50,30);
			
			//***************************************************
			int rowSize=7;
			int colSize=5;
			Table table=new Table(rowSize,colSize);
			
			table.setFont(new Font("MS ゴシック",9));
			table.setAlignment(StringAlignment.Center);
			table.setLineAlignment(StringAlignment.Center);
			table.DefaultPen=Pens.Black;
			
			table[0,0].Text="階";table[0,1].Text="方向";table[0,2].Text="偏心率";
			table[0,3].Text="床仕様";table[0,4].Text="耐力要素の配置等による低減係数\n\r(偏心率)";
			
			// Maps each story to its row. i=0 puts 1階 in rows 3 and 6, and i=2 puts 3階 in rows 1
			// and 4.
			for(int i=0;i<3;i++){
				table[3-i,0].Text=(1+i).ToString()+"階";
				table[6-i,0].Text=(1+i).ToString()+"階";
			}
			
			table[1,1].Text="X方向";table[4,1].Text="Y方向";
			
			//床仕様取得
			string slabGrade="不明";
			string slabGradeStr=_house.SlabGradeString;
			// Only the second tab-separated field of SlabGradeString is shown. Without a tab the
			// cell keeps 不明. One cell is enough because column 3 is merged over rows 1-6.
			if(slabGradeStr.Split('\t').Length>1) slabGrade=_house.SlabGradeString.Split('\t')[1];
			table[1,3].Text=slabGrade;
			
			// The same 3-i and 6-i mapping as the labels. Example: story index 1 writes into rows
			// 2 and 5.
			for(int i=bgn;i<_house.Stories;i++){
				table[3-i,2].Text=_house.Re_gen[i].x.ToString("0.00");
				table[3-i,4].Text=_house.E[i].x.ToString("0.00");
				
				table[6-i,2].Text=_house.Re_gen[i].y.ToString("0.00");
				table[6-i,4].Text=_house.E[i].y.ToString("0.00");
			}
			
			for(int i=1;i<=6;i++){
				for(int j=2;j<=4;j++){
					table[i,j].TextFont=new Font("Times",9);
				}
			}

			// Merges the direction label over each three-row block, and the slab cell over all six
			// data rows.
			table.unionCells(1,1,3,1);
			table.unionCells(4,1,6,1);
			table.unionCells(1,3,6,3);
			
			table.Anchor=new PointF(50,64);
			
			table.setRowHeight(0,50);
			for(int i=1;i<table.RowSize;i++) table.setRowHeight(i,30);
			for(int i=0;i<table.ColSize;i++) table.setColWidth(i,80);
			// The last column is set to 150 after the loop set every column to 80, so this order
			// keeps the wider value for the long header.
			table.setColWidth(table.ColSize-1,150);
			
			// For hybrid houses, columns 1 and 2 of the first-story rows (3 and 6) get a diagonal
			// hatch.
			if(_house.isHybrid){
				for(int i=1;i<3;i++){
					table[3,i].BackBrush=new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
					table[6,i].BackBrush=new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
				}
			}
			table.draw(ev.Graphics,zoom,0,0);
			
			
			
		}
		
		
		/// <summary>
		/// Prints one page of the X-direction wall table for a story. It starts at the cursor
		/// _xWallCurrentNumber_gen[story] and prints at most 24 wall rows. Walls come in order:
		/// region a (north), then the center, then region b (south), and within each region the _x
		/// list comes before the _xy list.
		/// </summary>
		private void print_gen5x(object sender,PrintPageEventArgs ev,int story){
			float zoom=1;
			string story_str=(story+1).ToString();
				
			bool isFirst=false;
			bool isLast=false;
			
			bool regionaFlag,regionmFlag,regionbFlag;//regiona,m,b
			
			// Region sizes: each region counts its X walls plus the walls in its _xy list.
			int count_a=_house._xNorthNullWalls[story].Count+_house._xyNorthNullWalls[story].Count;
			int count_b=_house._xSouthNullWalls[story].Count+_house._xySouthNullWalls[story].Count;
			int count_m=_house._xCenterNullWalls[story].Count+_house._xyCenterNullWalls[story].Count;

			// remainder is the number of walls not yet printed for this story.
			int remainder=_xWallNumber_gen[story]-_xWallCurrentNumber_gen[story];
			int maxCount=0;
			
			if(_xWallCurrentNumber_gen[story]==0) isFirst=true;
			else isFirst=false;
			
			// With 24 or fewer left this is the last page: rows are header, remainder and a total
			// row. Otherwise 24 data rows plus the header. Example: 30 walls give 25 rows on the
			// first call; the second call has cursor 24, remainder 6 and 8 rows.
			if(remainder<=24){
				isLast=true;
				maxCount=remainder+2;
			}else{
				remainder=24;
				isLast=false;
				maxCount=remainder+1;
			}
			
			//count_a,_m,_bから壁数がカレントより少ないときエラーが発生するため補正
			//例:_xWallCurrenntNumber==19なのにcount_aが20であればerror
			int current_a=_xWallCurrentNumber_gen[story];
			// current_x is the list index inside each region of the first wall on this page. It is
			// clamped to 0 when the cursor has not reached that region. Example: count_a=20,
			// count_m=10, cursor 24 gives current_a=24, current_m=4, current_b=-6→0.
			int current_m=current_a-count_a;
			int current_b=current_m-count_m;
			
			if(current_a<0) current_a=0;
			if(current_m<0) current_m=0;
			if(current_b<0) current_b=0;
			
			//colのカウントがカレントにより正しくカウントされなくなるミスを回避
			//やることはcolへのオフセット
			int num_tmp_a=-_xWallCurrentNumber_gen[story]+1;
			// num_tmp_x is the table row where each region's first wall would fall if earlier
			// pages were included. With the example above: a=-23, m=-3, b=7.
			int num_tmp_m=num_tmp_a+count_a;
			int num_tmp_b=num_tmp_m+count_m;
			
			int num_start_a=num_tmp_a;
			int num_end_a=num_start_a+count_a;

			int num_start_m=num_tmp_m;
			int num_end_m=num_start_m+count_m;

			int num_start_b=num_tmp_b;
			int num_end_b=num_start_b+count_b;

			//CurrentからMaxCountまでの値をテーブルのRow順に当てはめる
			
			int end_a=num_end_a-1;
			
			// end_x is the last row of each region, inclusive. In the example the center runs from
			// -3 to 6, and once its start is clamped to 1 it fills rows 1-6 with center walls 4-9.
			int end_m=num_end_m-1;
			
			int end_b=num_end_b-1;
			
			////Endの値がテーブルより大きい場合、永遠に描写できない部分が増えるため当てはまらなくする
			
			//まずEndの値が1未満かどうかを判定
			//a
			if(end_a<1){
				// An end below row 1 means the region was printed completely on earlier pages.
				// Region a needs no start check because its start is never above row 1.
				regionaFlag=false;
			}else{
				regionaFlag=true;
				//Startが最初の行より大きくなるようにし、大きくなりすぎないようにEndを調整する
				if(end_a>remainder) end_a=remainder;
				// Clamping the start to row 1 continues a region that began on an earlier page.
				if(num_start_a<1) num_start_a=1;
			}
			
			//b
			if(end_b<1){
				regionbFlag=false;
			}else if(num_start_b>remainder){
				regionbFlag=false;
			}else{
				regionbFlag=true;
				if(end_b>remainder) end_b=remainder;
				if(num_start_b<1) num_start_b=1;
			}
			
			//m
			if(end_m<1){
				regionmFlag=false;
			}else if(num_start_m>remainder){
				regionmFlag=false;
			}else{
				regionmFlag=true;
				if(end_m>remainder) end_m=remainder;
				if(num_start_m<1) num_start_m=1;
			}
			
			// An empty region is never flagged, even when its computed row range overlaps this
			// page.
			if(count_a==0) regionaFlag=false;
			if(count_m==0) regionmFlag=false;
			if(count_b==0) regionbFlag=false;

			//******************************************************

			//タイトル文字列

			if(isFirst){
				// The section heading and plain story label appear only on a story's first page;
				// later pages show "つづき".
				if(story==0) ev.Graphics.DrawString("5.壁・柱の強さの算出",new Font("MS ゴシック",12),Brushes.Black,60,64);
				ev.Graphics.DrawString("【"+story_str+"階-X】",new Font("MS ゴシック",9),Brushes.Black,50,90);
			}
			else ev.Graphics.DrawString("【"+story_str+"階-X つづき】",new Font("MS ゴシック",9),Brushes.Black,50,90);

			//***************************************************
			int rowSize=maxCount;
			// Columns 7, 9 and 11 hold the "x" and "=" signs between the value columns.
			int colSize=14;
			Table table=new Table(rowSize,colSize);
			
			table.setFont(new Font("MS ゴシック",8));
			table.setAlignment(StringAlignment.Center);
			table.setLineAlignment(StringAlignment.Center);
			table.DefaultPen=Pens.Black;
			
			table[0,2].Text="柱1";table[0,3].Text="柱2";
			table[0,4].Text="壁仕様";
			table[0,5].Text="仕様による壁基準耐力Fw\r\n[kN/m]";
			table[0,6].Text="壁基準耐力の合計ΣFw\r\n[kN/m]";
			table[0,8].Text="接合部耐力低減\r\nKj";
			table[0,10].Text="壁長L\r\n[m]";
			table[0,12].Text="各壁の耐力Qwi\r\n[kN]";
			table[0,13].Text="領域内の壁の耐力の合計Qw\r\n[kN]";

			table[1,0].Text="X\r\n方向";
			// Each region label goes in the region's first row on this page; the rows are merged
			// further down.
			if(regionaFlag) table[num_start_a,1].Text="領域\r\na";
			if(regionmFlag) table[num_start_m,1].Text="中央部";
			if(regionbFlag) table[num_start_b,1].Text="領域\r\nb";
			for(int i=1;i<=remainder;i++){
				table[i,7].Text="x";
				table[i,9].Text="x";
				table[i,11].Text="=";
			}
			// The total row exists only on the last page, where maxCount is remainder+2.
			if(isLast) table[remainder+1,1].Text="合計";
			
			if(regionaFlag){
				for(int i=num_start_a;i<=end_a;i++){
					NullWall wall;
					// Row i maps to list index i-num_start_a+current_a, and indices past the _x
					// list continue into the _xy list. Example: with 3 north X walls, index 4
					// reads _xyNorthNullWalls[1].
					if(i-num_start_a+current_a<_house._xNorthNullWalls[story].Count) wall=(NullWall)_house._xNorthNullWalls[story][i-num_start_a+current_a];
					else wall=(NullWall)_house._xyNorthNullWalls[story][i-num_start_a+current_a-_house._xNorthNullWalls[story].Count];
					
					table[i,2].Text=wall.SPillar.sign;
					table[i,3].Text=wall.EPillar.sign;
					table[i,4].Text=wall.SpecString();
					table[i,5].Text=wall.SpecCString();
					table[i,6].Text=wall.C().ToString("0.00");
					table[i,8].Text=wall.f_gen().ToString("0.00");
					// Wall length is |DX| converted to metres.
					table[i,10].Text=Math.Abs(wall.DX/1000d).ToString("0.00");
					table[i,12].Text=wall.Pw().x.ToString("0.00");
				}
				// The region total is written only on the page where the region begins
				// (current_a==0), so continuation pages do not repeat it.
				if(current_a==0)table[num_start_a,13].Text=_house.northPw[story].ToString("0.00");
			}
			if(regionmFlag){
				for(int i=num_start_m;i<=end_m;i++){
					NullWall wall;
					if(i-num_start_m+current_m<_house._xCenterNullWalls[story].Count) wall=(NullWall)_house._xCenterNullWalls[story][i-num_start_m+current_m];
					else wall=(NullWall)_house._xyCenterNullWalls[story][i-num_start_m+current_m-_house._xCenterNullWalls[story].Count];
					
					table[i,2].Text=wall.SPillar.sign;
					table[i,3].Text=wall.EPillar.sign;
					table[i,4].Text=wall.SpecString();
					table[i,5].Text=wall.SpecCString();
					table[i,6].Text=wall.C().ToString("0.00");
					table[i,8].Text=wall.f_gen().ToString("0.00");
					table[i,10].Text=Math.Abs(wall.DX/1000d).ToString("0.00");
					table[i,12].Text=wall.Pw().x.ToString("0.00");
				}
				// Same rule as region a: the center total appears only on its starting page.
				if(current_m==0) table[num_start_m,13].Text=_house.xCenterPw[story].ToString("0.00");
			}
			if(regionbFlag){
				for(int i=num_start_b;i<=end_b;i++){
					NullWall wall;
					if(i-num_start_b+current_b<_house._xSouthNullWalls[story].Count) wall=(NullWall)_house._xSouthNullWalls[story][i-num_start_b+current_b];
					else wall=(NullWall)_house._xySouthNullWalls[story][i-num_start_b+current_b-_house._xSouthNullWalls[story].Count];
					
					table[i,2].Text=wall.SPillar.sign;
					table[i,3].Text=wall.EPillar.sign;
					table[i,4].Text=wall.SpecString();
					table[i,5].Text=wall.SpecCString();
					table[i,6].Text=wall.C().ToString("0.00");
					table[i,8].Text=wall.f_gen().ToString("0.00");
					table[i,10].Text=Math.Abs(wall.DX/1000d).ToString("0.00");
					table[i,12].Text=wall.Pw().x.ToString("0.00");
				}
				// Same rule for region b's total.
				if(current_b==0) table[num_start_b,13].Text=_house.southPw[story].ToString("0.00");
			}

			// The story total Pw[story].x fills the total row on the last page only.
			if(isLast) table[remainder+1,13].Text=_house.Pw[story].x.ToString("0.00");

			for(int i=1;i<rowSize;i++){
				table[i,2].TextFont=new Font("Times",9);
				table[i,3].TextFont=new Font("Times",9);
				// The wall specification column uses a small Mincho font, aligned to the left.
				table[i,4].TextFont=new Font("ＭＳ 明朝",6);table[i,4].Alignment=StringAlignment.Near;
				table[i,5].TextFont=new Font("Times",6);
				table[i,6].TextFont=new Font("Times",9);
				table[i,8].TextFont=new Font("Times",9);
				table[i,10].TextFont=new Font("Times",9);
				table[i,12].TextFont=new Font("Times",9);
				table[i,13].TextFont=new Font("Times",9);
			}
			
			//***************************************************
			table.Anchor=new PointF(50,115);
			// The header row is 75 high and every other row 35.
			table.setRowHeight(0,75);
			for(int i=1;i<table.RowSize;i++) table.setRowHeight(i,35);
			for(int i=0;i<2;i++) table.setColWidth(i,24);
			table.setColWidth(2,30);table.setColWidth(3,30);table.setColWidth(4,163);
			for(int i=5;i<table.ColSize;i++) table.setColWidth(i,48);
			// The three operator columns are narrowed after the loop set them to 48; reversing the
			// order would widen them again.
			table.setColWidth(7,18);table.setColWidth(9,18);table.setColWidth(11,18);
			
			table.unionCells(0,0,0,1);
			// Column 0 ("X 方向") is merged over every data row and the total row.
			table.unionCells(1,0,table.RowSize-1,0);
			if(regionaFlag){
				table.unionCells(num_start_a,1,end_a,1);
				table.unionCells(num_start_a,13,end_a,13);
			}
			if(regionmFlag){
				table.unionCells(num_start_m,1,end_m,1);
				table.unionCells(num_start_m,13,end_m,13);
			}
			if(regionbFlag){
				// Region b is merged down to row remainder rather than end_b.
				table.unionCells(num_start_b,1,remainder,1);
				table.unionCells(num_start_b,13,remainder,13);
			}			
			// The 合計 label is merged across columns 1-12, so it reaches up to the value in column
			// 13.
			if(isLast) table.unionCells(remainder+1,1,remainder+1,12);

			table.draw(ev.Graphics,zoom,0,0);
			
			// Moves the cursor forward by the rows printed. After the last page it equals
			// _xWallNumber_gen[story], so remainder would be 0 on another call.
			_xWallCurrentNumber_gen[story]+=remainder;
			
			
		}



	}
}
