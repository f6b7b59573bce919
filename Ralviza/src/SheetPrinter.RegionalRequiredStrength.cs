/*
 * Two PrintPage handlers render report pages that show values already stored on _house, each
 * formatted to two decimals; neither computes anything. print_gen411 lays out a per-region,
 * per-story table of area, load and factor values ending in Qr. print_gen412 shows the floor-area
 * ratios Rf1 and Rf2, the coefficients K1 to K6 and the per-story floor loads. Each builds Table
 * objects, fills the cell text, then sets sizes, merges and hatching, and calls draw last.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using Geometry;
using Cad;
using System.Drawing.Drawing2D;
using TextFormater;

namespace Ralviza
{
	public partial class SheetPrinter
	{
		/// <summary>
		/// Fills a 13-row by 18-column grid. Row 0 holds headers, and rows 1 to 12 form four blocks
		/// of three story rows: two X-direction regions and two Y-direction regions. Odd columns
		/// from 3 hold values and even columns from 4 hold operator text, so each row reads as a
		/// formula ending in Qr.
		/// </summary>
		private void print_gen411(object sender, PrintPageEventArgs ev)
		{
			float scale = 1.0f;
			ev.Graphics.DrawString("4.領域毎の必要耐力の算出（耐力要素の配置等による低減係数算出用)",new Font("MS ゴシック",12,FontStyle.Regular),Brushes.Black,60,64);
			Table t = new Table(13, 18);
			t.setFont(new Font("MS ゴシック", 8, FontStyle.Regular));
			t.setAlignment(StringAlignment.Center);
			t.setLineAlignment(StringAlignment.Center);
			t.DefaultPen = Pens.Black;
			t[0, 3].Text = "床面積\r\n[m2]";
			t[0, 5].Text = "床面積あたり必要耐力\r\n[kN/m2]";
			t[0, 7].Text = "積雪用必要耐力\r\n[kN/m2]";
			t[0, 9].Text = "地域係数Z";
			t[0, 11].Text = "軟弱地盤割増係数";
			t[0, 13].Text = "形状\r\n割増係数";
			t[0, 15].Text = "混構造\r\n割増係数";
			t[0, 17].Text = "必要耐力\r\nQr\r\n[kN]";
			t[1, 0].Text = "X\r\n方\r\n向";
			t[1, 1].Text = "領\r\n域\r\na";
			t[4,1].Text = "領\r\n域\r\nb";
			t[7,0].Text = "Y\r\n方\r\n向";
			t[7,1].Text = "領\r\n域\r\nイ";
			t[10,1].Text = "領\r\n域\r\nロ";
			for(int i=0;i<3;i++)
			{
				for(int j=1;j<=4;j++)
				{
					// k = 3j - i puts the first story at the bottom of each block and the third at
					// the top. For j = 1, stories 1, 2 and 3 land in rows 3, 2 and 1; for j = 4,
					// in rows 12, 11 and 10.
					int k=3*j-i;
					t[k, 2].Text = (i+1).ToString()+"\r\n階";
					t[k, 4].Text = "x(";
					t[k, 6].Text = "+";
					t[k, 8].Text = ")x";
					t[k, 10].Text = "x";
					t[k, 12].Text = "x";
					t[k, 14].Text = "x";
					t[k, 16].Text = "=";

				}
			}
			// In a hybrid house the first story (index 0) gets no values; its rows are hatched
			// further down instead.
			int start=0;
			if(_house.isHybrid)
			{
				start=1;
			}
			// The offsets 3, 6, 9 and 12 are the bottom rows of the north, south, west and east
			// blocks, so 3-i and the like pick the row for story i. Area is read from the diagonal
			// [i,i] of each region's array.
			for(int i=start;i<_house.Stories;i++)
			{
				t[3-i, 3].Text = _house.northArea[i,i].ToString("0.00");
				t[3-i, 5].Text = _house.northFloorLoad_gen[i].ToString("0.00");
				t[3-i, 17].Text = _house.northQr_gen[i].ToString("0.00");
				t[6-i, 3].Text = _house.southArea[i,i].ToString("0.00");
				t[6-i, 5].Text = _house.southFloorLoad_gen[i].ToString("0.00");
				t[6-i, 17].Text = _house.southQr_gen[i].ToString("0.00");
				t[9-i, 3].Text = _house.westArea[i,i].ToString("0.00");
				t[9-i, 5].Text = _house.westFloorLoad_gen[i].ToString("0.00");
				t[9-i, 17].Text = _house.westQr_gen[i].ToString("0.00");
				t[12-i, 3].Text = _house.eastArea[i,i].ToString("0.00");
				t[12-i, 5].Text = _house.eastFloorLoad_gen[i].ToString("0.00");
				t[12-i, 17].Text = _house.eastQr_gen[i].ToString("0.00");
				// The snow, Z, soft-ground, shape and hybrid factors go into the same story row of
				// all four blocks; only the shape factor changes with the story. The Times font is
				// set only on rows that received values.
				for(int j=1;j<=4;j++)
				{
				t[3*j-i,7].Text = _house.snowLoad_gen.ToString("0.00");
				t[3*j-i,9].Text = _house.FactorZ.ToString("0.00");
				t[3*j-i,11].Text = _house.softGroundFactor.ToString("0.00");
				t[3*j-i,13].Text = _house.shortFactor_gen[i].ToString("0.00");
				t[3*j-i,15].Text = _house.hybridFactor.ToString("0.00");
				
				t[3*j-i,3].TextFont =new Font("Times", 9);
				t[3*j-i,5].TextFont =new Font("Times", 9);
				t[3*j-i,7].TextFont =new Font("Times", 9);
				t[3*j-i,9].TextFont =new Font("Times", 9);
				t[3*j-i,11].TextFont =new Font("Times", 9);
				t[3*j-i,13].TextFont =new Font("Times", 9);
				t[3*j-i,15].TextFont =new Font("Times", 9);
				t[3*j-i,17].TextFont =new Font("Times", 9);
					
				}
			}
			t.Anchor = new PointF(50,96);
			// Every row is set to 50 high, then the header row is raised to 55.
			for(int i=0;i<t.RowSize;i++)
			{
				t.setRowHeight(i,50);
			}
			t.setRowHeight(0,55);
			// Columns 2 to 17 alternate between 25 wide for operator columns and 55 for value
			// columns. The three calls after the loop then set columns 0 to 2 to 27, replacing the
			// 25 given to column 2.
			for(int i=0;i<8;i++)
			{
				t.setColWidth(2*i+2, 25);
				t.setColWidth(2*i+3, 55);
			}
			t.setColWidth(0,27);
			t.setColWidth(1,27);
			t.setColWidth(2,27);
			// These merge the header corner across columns 0 to 2, each direction label down
			// column 0 over six rows, and each region label down column 1 over three rows. Each
			// label sits in the first cell of its span.
			t.unionCells(0,0,0,2);
			t.unionCells(1,0,6,0);
			t.unionCells(7,0,12,0);
			t.unionCells(1,1,3,1);
			t.unionCells(4,1,6,1);
			t.unionCells(7,1,9,1);
			t.unionCells(10,1,12,1);
			// Stories the house lacks are hatched from column 2 rightward. With Stories = 1, i
			// runs over 1 and 2, so rows 3j-1 and 3j-2 are covered in every block; with 3 stories
			// nothing is hatched.
			for(int i=_house.Stories;i<3;i++)
			{
				for(int j=1;j<=4;j++)
				{
					for(int k=2;k<t.ColSize;k++)
					{
						t[3*j-i,k].BackBrush = 	new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
					}
				}
			}
			// Rows 3, 6, 9 and 12 are the first-story rows that start = 1 left empty.
			if(_house.isHybrid)
			{
				for(int k=2;k<t.ColSize;k++)
				{
					t[3,k].BackBrush = 	new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
					t[6,k].BackBrush = 	new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
					t[9,k].BackBrush = 	new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
					t[12,k].BackBrush = 	new HatchBrush(HatchStyle.BackwardDiagonal,Color.Black,Color.Empty);
				}
			}
			// Drawn last, at scale 1 with zero offset, after all text, sizes, merges and brushes
			// are set.
			t.draw(ev.Graphics, scale, 0, 0);
		}
		
		/// <summary>
		/// Builds four small tables stacked down the page, each under a label drawn 20 units above
		/// its anchor. They show the Rf1 ratio, the Rf2 ratio, QKfl1 to QKfl6 taken from K1 to K6,
		/// and the per-story floor load.
		/// </summary>
		private void print_gen412(object sender, PrintPageEventArgs ev)
		{	
			float scale = 1.0f;
			ev.Graphics.DrawString("4-2.床面積あたりの必要耐力（領域毎の必要耐力算出用）",new Font("MS ゴシック",12,FontStyle.Regular),Brushes.Black,60,64);
			ev.Graphics.DrawString("Rf1",new Font("MS ゴシック",12,FontStyle.Regular),Brushes.Black,60,96);
			Table t = new Table(2, 5);
			t.setFont(new Font("MS ゴシック",9,FontStyle.Regular));
			t.setAlignment(StringAlignment.Center);
			t.setLineAlignment(StringAlignment.Center);
			t.DefaultPen =Pens.Black;
			// A single-story house prints Rf1 as dashes. Otherwise Area[1] ÷ Area[0] is shown next
			// to the stored Rf1, which this method does not recompute.
			if(_house.Stories==1)
			{
				t[0,0].Text = "Rf1算定用床面積\r\n2階(m2)";
				t[0,2].Text = "Rf1算定用床面積\r\n1階(m2)";
				t[0,4].Text = "Rf1";
				t[1,0].Text = "-";
				t[1,1].Text = "÷";
				t[1,2].Text = "-";
				t[1,3].Text = "=";
				t[1,4].Text = "-";
			}
			else
			{
				t[0,0].Text = "Rf1算定用床面積\r\n2階(m2)";
				t[0,2].Text = "Rf1算定用床面積\r\n1階(m2)";
				t[0,4].Text = "Rf1";
				t[1,0].Text = _house.Area[1].ToString("0.00");
				t[1,1].Text = "÷";
				t[1,2].Text = _house.Area[0].ToString("0.00");
				t[1,3].Text = "=";
				t[1,4].Text = _house.Rf1.ToString("0.00");
			}
			// Two rows of 50 make each two-row table 100 tall, so the anchors at y 116, 265 and
			// 415 leave room for the next label between tables.
			t.Anchor = new PointF(60,116);
			t.setRowHeight(0,50);
			t.setRowHeight(1,50);
			t.setColWidth(0,120);
			t.setColWidth(1,20);
			t.setColWidth(2,120);
			t.setColWidth(3,20);
			t.setColWidth(4,120);
			
			ev.Graphics.DrawString("Rf2",new Font("MS ゴシック",9,FontStyle.Regular),Brushes.Black,60,245);
			Table t2 = new Table(2, 5);
			t2.setFont(new Font("MS ゴシック", 9, FontStyle.Regular));
			t2.setAlignment(StringAlignment.Center);
			t2.setLineAlignment(StringAlignment.Center);
			t2.DefaultPen = Pens.Black;
			// Rf2 compares the third story with the second, so values appear only when Stories is
			// exactly 3.
			if(_house.Stories==3)
			{
				t2[0,0].Text = "Rf2算定用床面積\r\n3階";
				t2[0,2].Text = "Rf2算定用床面積\r\n2階";
				t2[0,4].Text = "Rf2";
				t2[1,0].Text = _house.Area[2].ToString("0.00");
				t2[1,1].Text = "÷";
				t2[1,2].Text = _house.Area[1].ToString("0.00");
				t2[1,3].Text = "=";
				t2[1,4].Text = _house.Rf2.ToString("0.00");
			}
			else
			{
				t2[0,0].Text = "Rf2算定用床面積\r\n3階";
				t2[0,2].Text = "Rf2算定用床面積\r\n2階";
				t2[0,4].Text = "Rf2";
				t2[1,0].Text = "-";
				t2[1,1].Text = "÷";
				t2[1,2].Text = "-";
				t2[1,3].Text = "=";
				t2[1,4].Text = "-";
			}
			t2.Anchor = new PointF(60,265);
			t2.setRowHeight(0,50);
			t2.setRowHeight(1,50);
			t2.setColWidth(0,120);
			t2.setColWidth(1,20);
			t2.setColWidth(2,120);
			t2.setColWidth(3,20);
			t2.setColWidth(4,120);
			ev.Graphics.DrawString("QKfli",new Font("MS ゴシック",9,FontStyle.Regular),Brushes.Black,60,395);
			Table t3 = new Table(2, 6);
			t3.setFont(new Font("MS ゴシック", 9, FontStyle.Regular));
			t3.setAlignment(StringAlignment.Center);
			t3.setLineAlignment(StringAlignment.Center);
			t3.DefaultPen = Pens.Black;
			t3[0,0].Text = "QKfl1";
			t3[0,1].Text = "QKfl2";
			t3[0,2].Text = "QKfl3";
			t3[0,3].Text = "QKfl4";
			t3[0,4].Text = "QKfl5";
			t3[0,5].Text = "QKfl6";
			// With one story no coefficients are shown, with two only K1 and K2, and any other
			// count falls through to the branch showing all six.
			if(_house.Stories==1)
			{
				t3[1,0].Text = "-";
				t3[1,1].Text = "-";
				t3[1,2].Text = "-";
				t3[1,3].Text = "-";
				t3[1,4].Text = "-";
				t3[1,5].Text = "-";
			}
			else if(_house.Stories==2)
			{
				t3[1,0].Text = _house.K1.ToString("0.00");
				t3[1,1].Text = _house.K2.ToString("0.00");
				t3[1,2].Text = "-";
				t3[1,3].Text = "-";
				t3[1,4].Text = "-";
				t3[1,5].Text = "-";
			}
			else
			{
				t3[1,0].Text = _house.K1.ToString("0.00");
				t3[1,1].Text = _house.K2.ToString("0.00");
				t3[1,2].Text = _house.K3.ToString("0.00");
				t3[1,3].Text = _house.K4.ToString("0.00");
				t3[1,4].Text = _house.K5.ToString("0.00");
				t3[1,5].Text = _house.K6.ToString("0.00");
			}
			t3.Anchor = new PointF(60,415);
			// Six columns of 50 make this table 300 wide.
			for(int j=0;j<t3.ColSize;j++)
			{
				t3.setColWidth(j,50);
			}
			t3.setRowHeight(0,50);
			t3.setRowHeight(1,50);
			ev.Graphics.DrawString("床面積あたりの必要耐力",new Font("MS ゴシック",9,FontStyle.Regular),Brushes.Black,60,535);
			Table t4 = new Table(4,2);
			t4.setFont(new Font("MS ゴシック",9,FontStyle.Regular));
			t4.setAlignment(StringAlignment.Center);
			t4.setLineAlignment(StringAlignment.Center);
			t4.DefaultPen = Pens.Black;
			// Cell [0,0] stays blank. Rows 1 to 3 list the stories top-down starting from the
			// third, so floorLoad_gen[0] goes in the last row in every branch.
			t4[0,1].Text = "床面積あたりの必要耐力";
			t4[1,0].Text = "3階";
			t4[2,0].Text = "2階";
			t4[3,0].Text = "1階";	
			// Stories above the house's count get a dash; any count other than 1 or 2 fills all
			// three rows from floorLoad_gen[2] down to [0].
			if(_house.Stories==1)
			{
				t4[1,1].Text = "-";
				t4[2,1].Text = "-";
				t4[3,1].Text = _house.floorLoad_gen[0].ToString("0.00");
				
			}
			else if(_house.Stories==2)
			{
				t4[1,1].Text = "-";
				t4[2,1].Text =  _house.floorLoad_gen[1].ToString("0.00");
				t4[3,1].Text = _house.floorLoad_gen[0].ToString("0.00");
			}
			else
			{
				t4[1,1].Text =  _house.floorLoad_gen[2].ToString("0.00");
				t4[2,1].Text =  _house.floorLoad_gen[1].ToString("0.00");
				t4[3,1].Text =  _house.floorLoad_gen[0].ToString("0.00");
			}
			t4.Anchor = new PointF(60,555);
			for(int i=0;i<t4.RowSize;i++)
			{
				t4.setRowHeight(i,50);
			}
			t4.setColWidth(0,20);
			t4.setColWidth(1,120);
			// All four tables are drawn together, only after each has been filled and sized.
			t.draw(ev.Graphics, scale, 0, 0);
			t2.draw(ev.Graphics, scale, 0, 0);
			t3.draw(ev.Graphics, scale, 0, 0);
			t4.draw(ev.Graphics, scale, 0, 0);
		}	
}
	}
