using System.Drawing;
using TextFormater;
using Xunit;

namespace Ralviza.Tests
{
	public class TextFormaterTests
	{
		[Fact]
		public void MergedCellsDrawOneBoxWithTheirTextAcrossTheBlock()
		{
			Table t = new Table(2, 3);
			t.DefaultPen = Pens.Black;
			t.Anchor = new PointF(10, 10);
			t.setRowHeight(0, 20);
			t.setColWidth(1, 80);
			t.unionCells(0, 1, 1, 2);
			t[0, 1].Text = "■■■■";
			t[0, 1].Alignment = StringAlignment.Center;
			using (Bitmap b = new Bitmap(220, 60))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.White);
				t.draw(g, 1);
				int black = Color.Black.ToArgb();
				Assert.Equal(black, b.GetPixel(60, 20).ToArgb());   // border between column 0 and the merged block
				Assert.Equal(black, b.GetPixel(190, 35).ToArgb());  // right edge of the block, in row 1
				Assert.Equal(black, b.GetPixel(30, 30).ToArgb());   // row 0/1 border outside the block
				Assert.NotEqual(black, b.GetPixel(180, 30).ToArgb()); // no row 0/1 border inside the block
				Assert.NotEqual(black, b.GetPixel(140, 37).ToArgb()); // no column 1/2 border inside the block
				Assert.Equal(40, t.Bottom);
				bool ink = false;
				for (int x = 62; x < 188; x++)
					for (int y = 12; y < 29; y++)
						ink |= b.GetPixel(x, y).ToArgb() == black;
				Assert.True(ink);
			}
		}
	}
}
