/*
 * Draws pages of a house report: roof vertex tables for three stories, an accessory-structure
 * list, a wall-composition list split across pages, and per-story plan pages. Each method is a
 * PrintPage handler that reads _house, builds TextFormater.Table grids, and sets their text,
 * merged cells, fonts, row heights and column widths. It then anchors each table on the page and
 * draws it at scale 1. The wall-list handler keeps its position in _wallListPage and advances it
 * on every call, so successive calls print successive slices of the list. The plan and bearing
 * pages share one drawBearingElement call and header position, and the first-story plan page adds
 * the floor-area and grid boxes.
 */
using System;
using System.Collections;



namespace Ralviza{
	public partial class SheetPrinter{

		/// <summary>
		/// Prints three roof tables side by side, for indices 1, 2 and 3 of _house._roofs. Each
		/// table has one row per roof vertex, so a roof spans as many rows as it has vertices.
		/// </summary>
		private void print_sen3(Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			
			//表示範囲とペイントファンクションに表示範囲が渡される
			System.Drawing.Rectangle rect0 = ev.PageSettings.Bounds;
			System.Drawing.Rectangle rect  = ev.MarginBounds;
			float _printerScale = 1;

			ev.Graphics.DrawString("屋根面積リスト", new System.Drawing.Font("ＭＳ ゴシック",10),System.Drawing.Brushes.Black,50,27); 
			ev.Graphics.DrawString("1階屋根",new System.Drawing.Font("ＭＳ ゴシック",10),System.Drawing.Brushes.Black,50,77); 

			// The summed vertex count sets the table height: two header rows plus one row per
			// vertex. For example, roofs of 4 and 3 vertices give 2 + 7 = 9 rows.
			int vertexCount = 0;


			int count;
			for(count = 0 ; count < this._house._roofs[1].Count ; count ++)
			{
				vertexCount += ((RoofGlyph)this._house._roofs[1][count]).VertexCount;

			}
			TextFormater.Table table = new TextFormater.Table(2 + vertexCount, 4);
			table.setFont(new System.Drawing.Font("MS ゴシック", 8));
			table.setAlignment(System.Drawing.StringAlignment.Center);
			table.setLineAlignment(System.Drawing.StringAlignment.Center);
			table.DefaultPen = System.Drawing.Pens.Black;
			table[0, 0].Text = "番号";
			table[0, 1].Text = "頂点座標";
			table[1, 1].Text = "X座標";
			table[1, 2].Text = "Y座標";
			table[0, 3].Text = "面積\n(m2)";
            // The number and area headers span both header rows, and the coordinate header spans
            // the X and Y columns above row 1.
            table.unionCells(0, 0, 1, 0);
			table.unionCells(0, 1, 0, 2);
			table.unionCells(0, 3, 1, 3);
			int k = 1;
			int j = 2;
			// j is the first row of the current roof and advances by that roof's vertex count. k
			// is the 1-based roof number, so roof k is read from list index k - 1. With roofs of 4
			// and 3 vertices, roof 1 fills rows 2-5 and roof 2 fills rows 6-8, and the loop stops
			// when j reaches RowSize 9.
			for(j = 2 ; j < table.RowSize ; k ++)
			{
				table[j, 0].Text = k + "";
				// Each vertex of the roof goes on its own row, offset r rows from the roof's first
				// row.
				for(int r = 0 ; r < ((RoofGlyph)this._house._roofs[1][k - 1]).VertexCount  ; r++)
				{
					table[j + r, 1].Text = ((RoofGlyph)this._house._roofs[1][k - 1]).Vertex[r].X.ToString("00.0");
					table[j + r, 2].Text = ((RoofGlyph)this._house._roofs[1][k - 1]).Vertex[r].Y.ToString("00.0");
				}
				// The number and area are written only in the roof's first row, and the two calls
				// below merge those cells down over all of the roof's vertex rows.
				table[j, 3].Text = ((RoofGlyph)this._house._roofs[1][k - 1]).Area.ToString("00.00");
				table.unionCells(j, 3, j + ((RoofGlyph)this._house._roofs[1][k - 1]).VertexCount - 1, 3);
				table.unionCells(j, 0, j + ((RoofGlyph)this._house._roofs[1][k - 1]).VertexCount - 1, 0);
				j += ((RoofGlyph)this._house._roofs[1][k - 1]).VertexCount;
			}
			table.Anchor = new System.Drawing.PointF(50f, 93f);
			// The column widths total 240, which keeps this table clear of the next one, anchored
			// 250 units to the right.
			table.setColWidth(0, 30f);
			table.setColWidth(1, 70f);
			table.setColWidth(2, 70f);
			table.setColWidth(3, 70f);
			int p;
			for(p = 0 ; p < table.RowSize ; p++)
			{
				table.setRowHeight(p, 30f);
				// Column 0 gets its own font here, which replaces the table-wide font set earlier,
				// in the header cells and the number cells alike.
				table[p, 0].TextFont =  new System.Drawing.Font("MS", 9);
				table[p, 0].Alignment = System.Drawing.StringAlignment.Center;
			}
			table.draw(ev.Graphics, _printerScale, 0, 0);

			// The second-story block repeats the first-story steps with index 2 at x 300. Its
			// coordinates and areas use formats without the forced leading zero.
			ev.Graphics.DrawString("2階屋根",new System.Drawing.Font("ＭＳ ゴシック",10),System.Drawing.Brushes.Black,300,77); 

			vertexCount = 0;
			for(count = 0 ; count < this._house._roofs[2].Count ; count ++)
			{
				vertexCount += ((RoofGlyph)this._house._roofs[2][count]).VertexCount;

			}
			TextFormater.Table table2 = new TextFormater.Table(2 + vertexCount, 4);
			table2.setFont(new System.Drawing.Font("MS ゴシック", 8));
			table2.setAlignment(System.Drawing.StringAlignment.Center);
			table2.setLineAlignment(System.Drawing.StringAlignment.Center);
			table2.DefaultPen = System.Drawing.Pens.Black;
			table2[0, 0].Text = "番号";
			table2[0, 1].Text = "頂点座標";
			table2[1, 1].Text = "X座標";
			table2[1, 2].Text = "Y座標";
			table2[0, 3].Text = "面積\n(m2)";
			table2.unionCells(0, 0, 1, 0);
			table2.unionCells(0, 1, 0, 2);
			table2.unionCells(0, 3, 1, 3);
			k = 1;
			j = 2;
			for(j = 2 ; j < table2.RowSize ; k ++)
			{
				table2[j, 0].Text = k + "";
				for(int r = 0 ; r < ((RoofGlyph)this._house._roofs[2][k - 1]).VertexCount  ; r++)
				{
					table2[j + r, 1].Text = ((RoofGlyph)this._house._roofs[2][k - 1]).Vertex[r].X.ToString("0.0");
					table2[j + r, 2].Text = ((RoofGlyph)this._house._roofs[2][k - 1]).Vertex[r].Y.ToString("0.0");
				}
				table2[j, 3].Text = ((RoofGlyph)this._house._roofs[2][k - 1]).Area.ToString("0.00");
				table2.unionCells(j, 3, j + ((RoofGlyph)this._house._roofs[2][k - 1]).VertexCount - 1, 3);
				table2.unionCells(j, 0, j + ((RoofGlyph)this._house._roofs[2][k - 1]).VertexCount - 1, 0);
				j += ((RoofGlyph)this._house._roofs[2][k - 1]).VertexCount;
			}
			table2.Anchor = new System.Drawing.PointF(300f, 93f);
			table2.setColWidth(0, 30f);
			table2.setColWidth(1, 70f);
			table2.setColWidth(2, 70f);
			table2.setColWidth(3, 70f);
			int p2;
			for(p2 = 0 ; p2 < table2.RowSize ; p2++)
			{
				table2.setRowHeight(p2, 30f);
				table2[p2, 0].TextFont =  new System.Drawing.Font("MS", 9);
				table2[p2, 0].Alignment = System.Drawing.StringAlignment.Center;
			}
			table2.draw(ev.Graphics, _printerScale, 0, 0);

			
			// The third-story block repeats the same steps with index 3 at x 550.
			ev.Graphics.DrawString("3階屋根", new System.Drawing.Font("ＭＳ ゴシック",10),System.Drawing.Brushes.Black,550,77); 

			vertexCount = 0;
			for(count = 0 ; count < this._house._roofs[3].Count ; count ++)
			{
				vertexCount += ((RoofGlyph)this._house._roofs[3][count]).VertexCount;

			}
			TextFormater.Table table3 = new TextFormater.Table(2 + vertexCount, 4);
			table3.setFont(new System.Drawing.Font("MS ゴシック", 8));
			table3.setAlignment(System.Drawing.StringAlignment.Center);
			table3.setLineAlignment(System.Drawing.StringAlignment.Center);
			table3.DefaultPen = System.Drawing.Pens.Black;
			table3[0, 0].Text = "番号";
			table3[0, 1].Text = "頂点座標";
			table3[1, 1].Text = "X座標";
			table3[1, 2].Text = "Y座標";
			table3[0, 3].Text = "面積\n(m2)";
			table3.unionCells(0, 0, 1, 0);
			table3.unionCells(0, 1, 0, 2);
			table3.unionCells(0, 3, 1, 3);
			k = 1;
			j = 2;
			for(j = 2 ; j < table3.RowSize ; k ++)
			{
				table3[j, 0].Text = k + "";
				for(int r = 0 ; r < ((RoofGlyph)this._house._roofs[3][k - 1]).VertexCount  ; r++)
				{
					table3[j + r, 1].Text = ((RoofGlyph)this._house._roofs[3][k - 1]).Vertex[r].X.ToString("0.0");
					table3[j + r, 2].Text = ((RoofGlyph)this._house._roofs[3][k - 1]).Vertex[r].Y.ToString("0.0");
				}
				table3[j, 3].Text = ((RoofGlyph)this._house._roofs[3][k - 1]).Area.ToString("0.00");
				table3.unionCells(j, 3, j + ((RoofGlyph)this._house._roofs[3][k - 1]).VertexCount - 1, 3);
				table3.unionCells(j, 0, j + ((RoofGlyph)this._house._roofs[3][k - 1]).VertexCount - 1, 0);
				j += ((RoofGlyph)this._house._roofs[3][k - 1]).VertexCount;
			}
			table3.Anchor = new System.Drawing.PointF(550f, 93f);
			table3.setColWidth(0, 30f);
			table3.setColWidth(1, 70f);
			table3.setColWidth(2, 70f);
			table3.setColWidth(3, 70f);
			int p3;
			for(p3 = 0 ; p3 < table3.RowSize ; p3++)
			{
				table3.setRowHeight(p3, 30f);
				table3[p3, 0].TextFont =  new System.Drawing.Font("MS", 9);
				table3[p3, 0].Alignment = System.Drawing.StringAlignment.Center;
			}

			table3.draw(ev.Graphics, _printerScale, 0, 0);
		}
		
		#region private void print_acsessoryCompositionList(Object sender, System.Drawing.Printing.PrintPageEventArgs ev)

		/// <summary>
		/// 付属構築物リストの印刷
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="ev">System.Drawing.Printing.PrintPageEventArgs</param>
		private void print_acsessoryCompositionList(Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float _printerScale = 1;
			ev.Graphics.DrawString("【付属架構リスト】"
				, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 63); 
			// The table has one header row, then one row per entry of _accessoryCompositions, in
			// list order.
			TextFormater.Table table = new TextFormater.Table(_house._accessoryCompositions.Count + 1, 4);
			table.setFont(new System.Drawing.Font("MS ゴシック", 9));
			table.setAlignment(System.Drawing.StringAlignment.Center);
			table.setLineAlignment(System.Drawing.StringAlignment.Center);
			table.DefaultPen = System.Drawing.Pens.Black;
			table[0, 0].Text = "付属架構記号";
			table[0, 1].Text = "付属架構名";
			table[0, 2].Text = "面積\r\n(m2)";
			table[0, 3].Text = "小屋裏収納の高さ\r\n(m)";
			for(int i = 0; i < _house._accessoryCompositions.Count; i++)
			{
				accessoryComposer o = (accessoryComposer)_house._accessoryCompositions[i];
				table[i + 1, 0].Text = o.sign;
				string type;
				// story is zero-based, so it is printed plus one as the floor number. Any type
				// other than Balcony or Poach falls through to the storage label.
				if(o.type == AccessoryGlyph.AccessoryType.Balcony)
				{
					type = "バルコニー" + " (" + (o.story + 1) + "階)";
				}
				else if(o.type == AccessoryGlyph.AccessoryType.Poach)
				{
					type = "玄関ポーチ" + " (" + (o.story + 1) + "階)";
				}
				else
				{
					type = "小屋裏収納" + " (" + (o.story + 1) + "階)";
				}
				table[i + 1, 1].Text = type;
				table[i + 1, 2].Text = o.area.ToString("0.00");
				string height;
				// Only Storage entries print a height value. Every other type, including any that
				// got the storage label by falling through, shows a dash.
				if(o.type == AccessoryGlyph.AccessoryType.Storage)
				{
					height = o.height.ToString("0.00");
				}
				else
				{
					height = "-";
				}
				table[i + 1, 3].Text = height;
			}

			//描画
			table.Anchor = new System.Drawing.PointF(50f, 80f);
			// The header row is 50 high to fit its two-line headers, and each data row is 30.
			table.setRowHeight(0, 50);
			for(int i = 0; i < _house._accessoryCompositions.Count; i++)
			{
				table.setRowHeight(i + 1, 30);
			}
			table.setColWidth(0, 80f);
			table.setColWidth(1, 190f);
			table.setColWidth(2, 80f);
			table.setColWidth(3, 80f);
			table.draw(ev.Graphics, _printerScale, 0, 0);
		}
		#endregion

		#region private void print_wallCompositionList(Object sender, System.Drawing.Printing.PrintPageEventArgs ev){
		/// <summary>
		///壁構成リストの出力
		/// </summary>
		/// <param name="sender">Object:ＰＤ Documentオブジェクト</param>
		/// <param name="ev">PrintPageEventArgsオブジェクト</param>
		private void print_wallCompositionList(Object sender, System.Drawing.Printing.PrintPageEventArgs ev)
		{
			float _printerScale = 1;
			ArrayList compositions = _house.WallCompositions;
			// Each page holds up to 26 wall compositions, and _wallListPage picks the slice, so it
			// must be 0 before the first page. With 60 compositions, page 0 shows entries 0-25,
			// page 1 shows 26-51, and page 2 shows the last 8.
			int start = 26 * _wallListPage;
			int count = compositions.Count - start;
			if(26 < count) count = 26;

			// Pages after the first get the continuation title.
			if(_wallListPage == 0)
			{
				ev.Graphics.DrawString("【壁構成リスト】"
					, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 63); 
			}
			else
			{
				ev.Graphics.DrawString("【壁構成リスト （続き）】"
					, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 63); 
			}
			TextFormater.Table table = new TextFormater.Table(count + 1, 6);
			table.setFont(new System.Drawing.Font("MS ゴシック", 6));
			table.setAlignment(System.Drawing.StringAlignment.Center);
			table.setLineAlignment(System.Drawing.StringAlignment.Center);
			table.DefaultPen = System.Drawing.Pens.Black;
			table[0, 0].Text = "壁構成記号";
			table[0, 1].Text = "壁の構成";
			table[0, 2].Text = "要素耐力\r\n(kN/m)";
			table[0, 3].Text = "要素剛性\r\n(kN/rad./m)";
			table[0, 4].Text = "基準耐力\r\n(kN/m)";
			table[0, 5].Text = "基準剛性\r\n(kN/rad./m)";
			for(int i = 0; i < count; i++)
			{
				WallComposition o = (WallComposition)compositions[i + start];
				// Sign receives the absolute index start + i, so labels continue across pages
				// instead of restarting at each page.
				table[i + 1, 0].Text = (WallComposition.Sign(start + i));
				table[i + 1, 1].Text = (o.SpecString());
				table[i + 1, 2].Text = (o.SpecCString());
				table[i + 1, 3].Text = (o.SpecSString());
				table[i + 1, 4].Text = (o.Pw0().ToString("0.00"));
				table[i + 1, 5].Text = (o.Sw0().ToString("0.00"));
			}

			// These fonts apply to data rows only, and the header row keeps the size-6 table font.
			// The description column is also left-aligned, because its text is the longest.
			for(int i = 1; i <= count; i++)
			{
				table[i, 0].TextFont = new System.Drawing.Font("Times", 9);
				table[i, 1].TextFont = new System.Drawing.Font("ＭＳ Ｐ明朝", 6);
				table[i, 1].Alignment = System.Drawing.StringAlignment.Near;
				table[i, 2].TextFont = new System.Drawing.Font("Times", 6);
				table[i, 3].TextFont = new System.Drawing.Font("Times", 6);
				table[i, 4].TextFont = new System.Drawing.Font("Times", 9);
				table[i, 5].TextFont = new System.Drawing.Font("Times", 9);
			}

			//描画
			table.Anchor = new System.Drawing.PointF(50f, 80f);
			// Body rows are 35 high. Row 0 is excluded from the loop and set to 50 separately for
			// the two-line headers.
			for(int i = 1; i < table.RowSize; i++)
			{
				table.setRowHeight(i, 35f);
			}
			table.setRowHeight(0, 50);
			// Every column starts at width 50, then the composition description column is widened
			// to 220, for a total width of 470.
			for(int i = 0; i < table.ColSize; i++)
			{
				table.setColWidth(i, 50);
			}
			table.setColWidth(1, 220);
			table.draw(ev.Graphics, _printerScale, 0, 0);

			// Advancing the counter after drawing makes the next call print the following 26
			// entries.
			_wallListPage++;
		}
		#endregion

		#region private void print_Plan_sen(Object sender, System.Drawing.Printing.PrintPageEventArgs ev, int story)
		/// <summary>
		/// 壁配置図の出力
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="ev">System.Drawing.Printing.PrintPageEventArgs</param>
		/// <param name="story">int</param>
		private void print_Plan_sen(Object sender, System.Drawing.Printing.PrintPageEventArgs ev, int story)
		{
			float _printerScale = 1;

			string s1;
			int j, k;
			TextFormater.Table table;
			TextFormater.Table table4;

			// story is zero-based, and the printed floor number is story + 1.
			int Story = story + 1;
			s1 = Story.ToString();
			// Only the first-story page carries the drawing title and the floor-area summary.
			if(story == 0)
			{/////////巻頭部分
				ev.Graphics.DrawString("壁配置図", new System.Drawing.Font("MS ゴシック", 12),
					System.Drawing.Brushes.Black, 60, 64); 		//壁配置図
				ev.Graphics.DrawString("【各階の床面積】" , new System.Drawing.Font("MS ゴシック", 9),
					System.Drawing.Brushes.Black, 50, 90); 		//各階の床面積
			}
			
			ev.Graphics.DrawString("【" + s1 +"階壁配置図】"			//壁配置図
				, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 140); 
			if(story == 0)
			{
				// Each story gets its own 1x2 bordered box with the floor number and
				// _house.Area[j], and the boxes are placed 220 units apart. Each box is 150 wide,
				// so neighbouring boxes do not overlap.
				for(j = 0 ; j < _house.Stories; j++)
				{
					table = new TextFormater.Table(1, 2);
					
					table[0, 0].Text = (j+1).ToString() + "階";
					table[0, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
					table[0, 0].LineAlignment = System.Drawing.StringAlignment.Center;
					
					table[0, 1].Text = _house.Area[j].ToString("0.00")+ " [m2]";
					table[0, 1].TextFont = new System.Drawing.Font("Times", 9);
					table[0, 1].LineAlignment = System.Drawing.StringAlignment.Center;
					table.setRowHeight(0, 20);
					table.setColWidth(0, 50);
					table.setColWidth(1 ,100);
					
					// Pens are set for every row index up to the row count and every column index
					// up to the column count, so each edge of the one-row grid gets a 1-unit black
					// line.
					table.setRowPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 0);
					table.setRowPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 1);
					table.setColPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 0);
					table.setColPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 1);
					table.setColPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 2);
					table.Anchor = new System.Drawing.PointF(50 + 220*j, 109);
					table.draw(ev.Graphics, _printerScale, 0, 0);
				}
			}
			// This call matches the one in print_Bearing_sen, so both pages place the plan drawing
			// identically for the given story.
			_house.drawBearingElement(ev.Graphics, 50, 690, 722, 210, story, false);
						ev.Graphics.DrawString("【グリッド（モジュール）】"
				, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 740); 
			// A single-cell box below the plan shows _house.Module with a millimetre unit. Its two
			// row pens and two column pens outline the cell.
			table4 = new TextFormater.Table(1, 1);
			table4[0, 0].Text = _house.Module.ToString() + "[mm]";
			table4[0, 0].TextFont = new System.Drawing.Font("MS ゴシック", 9);
			table4[0, 0].LineAlignment = System.Drawing.StringAlignment.Center;
			
			table4.setColPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 0);
			table4.setColPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 1);
			table4.setRowPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 0);
			table4.setRowPen(new System.Drawing.Pen(System.Drawing.Brushes.Black, 1), 1);
			table4.setRowHeight(0, 20);
			table4.setColWidth(0 ,132);
			table4.Anchor = new System.Drawing.PointF(56, 763);
			// The scale is passed as a literal 1, the same value _printerScale holds elsewhere.
			table4.draw(ev.Graphics, 1, 0, 0);
		}
		#endregion

		#region private void print_Bearing_sen(Object sender, System.Drawing.Printing.PrintPageEventArgs ev, int story)
		/// <summary>
		/// 耐力要素配置図の出力
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="ev">System.Drawing.Printing.PrintPageEventArgs</param>
		/// <param name="story">int</param>
		private void print_Bearing_sen(Object sender, System.Drawing.Printing.PrintPageEventArgs ev, int story)
		{
			// This page shows one story's bearing elements. It uses the same header position and
			// drawing call as the plan page, without the floor-area or grid boxes.
			string s1;
			int Story = story + 1;
			s1 = Story.ToString();
			ev.Graphics.DrawString("【" + s1 +"階耐力要素配置図】"
				, new System.Drawing.Font("MS ゴシック", 9), System.Drawing.Brushes.Black, 50, 140); 

			_house.drawBearingElement(ev.Graphics, 50, 690, 722, 210, story, false);
		}
		#endregion



	}
}
