/*
 * Tests the CAD canvas by calling its private event handlers and protected overrides through
 * reflection instead of through real input. Field reads a private field such as the canvas's
 * _inputPanel, Call invokes a handler by name, and Move feeds a mouse position to the input panel.
 * Each test then checks the resulting scale, snap step, cursor readout, ruler pixels, view-button
 * order, deletion or projection. TestGlyph and TestBox are minimal glyphs the canvas can hold;
 * TestBox counts its 2D and 3D draws and records the screen bounds of its faces.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Cad;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>Drives the canvas through the handlers CadPanel wires to its own controls.</summary>
	public class CadTests
	{
		internal static T Field<T>(object o, string name)
		{
			// The field is looked up on the runtime type only, so a private field declared on a
			// base class is not found.
			return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		internal static void Call(object o, string name, params object[] args)
		{
			Type t = o.GetType();
			MethodInfo m = null;
			// Walking up the base types with DeclaredOnly finds protected overrides such as
			// OnMouseMove or OnPaint on whichever class declares them, most derived first.
			for (; m == null && t != null; t = t.BaseType)
				m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
			m.Invoke(o, args);
		}

		internal static void Move(InputPanel p, int x, int y)
		{
			// No button and zero clicks, so the panel sees a plain hover.
			Call(p, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
		}

		[Fact]
		public void MainWindowOpensWithTheCanvasAndItsResources()
		{
			using (MainForm f = new MainForm())
			{
				f.Show();
				InputPanel p = Field<InputPanel>(f.CadPanel, "_inputPanel");
				Assert.Equal("3000,3000,3000", p.COP.ToString());
				Assert.Equal("0,0,0", p.VRP.ToString());
				Assert.Same(p, f.CadPanel.HorizontalRuler.Owner);
			}
		}

		[Fact]
		public void ZoomButtonsRescaleTheCanvas()
		{
			CadPanel c = new CadPanel();
			InputPanel p = Field<InputPanel>(c, "_inputPanel");
			double s = p.Scale;
			Call(c, "toolBar1_ButtonClick", c, new ToolBarButtonClickEventArgs(Field<ToolBarButton>(c, "buttonEnlarge")));
			// Enlarge multiplies the scale by 1.25 and reduce divides it back. For a scale of 0.1
			// that is 0.125, then 0.1 again, compared to six decimal places.
			Assert.Equal(s * 1.25, p.Scale, 6);
			Call(c, "toolBar1_ButtonClick", c, new ToolBarButtonClickEventArgs(Field<ToolBarButton>(c, "buttonReduce")));
			Assert.Equal(s, p.Scale, 6);
		}

		[Fact]
		public void SnapPanelCyclesTheInputStep()
		{
			CadPanel c = new CadPanel();
			InputPanel p = Field<InputPanel>(c, "_inputPanel");
			StatusBarPanel snap = Field<StatusBarPanel>(c, "statusBarPanel4");
			// Each click moves to the next step; the four expected values end on 0.5, which the
			// panel text then shows as [1/2].
			float[] steps = { 0.333333333f, 0.25f, 1.0f, 0.5f };
			foreach (float step in steps)
			{
				Call(c, "statusBar1_PanelClick", c, new StatusBarPanelClickEventArgs(snap, MouseButtons.Left, 1, 0, 0));
				Assert.Equal(step, p.inputStep);
			}
			Assert.Equal("グリッド(スナップ):[1/2]", snap.Text);
		}

		[Fact]
		public void CursorIsSnappedToTheGridAndGuideLinesAndShown()
		{
			CadPanel c = new CadPanel();
			c.Size = new Size(616, 520);
			InputPanel p = Field<InputPanel>(c, "_inputPanel");
			Point2D v = p.WorldToView(new Point2D(910, 455));
			// A point a few pixels off (3 right, 2 up) still reads as (910, 455), so the cursor is
			// pulled to the grid before the status text is written.
			Move(p, (int)v.x + 3, (int)v.y - 2);
			Assert.Equal("現在位置:(910.00, 455.00)", Field<StatusBarPanel>(c, "statusBarPanel2").Text);

			c.addXSnapPoints(new Snapper("X1", 1000, 5));
			Point2D s = p.WorldToView(new Point2D(1000, 0));
			// An offset of 4 pixels lands on x = 1000 and one of 9 does not, which bounds how far
			// the new guide line catches the cursor.
			Move(p, (int)s.x + 4, (int)s.y);
			Assert.Equal(1000, p.CurrentWorldPoint.x);
			Move(p, (int)s.x + 9, (int)s.y);
			Assert.NotEqual(1000, p.CurrentWorldPoint.x);
		}

		[Fact]
		public void RulerTicksLineUpWithTheCanvas()
		{
			CadPanel c = new CadPanel();
			c.Size = new Size(616, 520);
			InputPanel p = Field<InputPanel>(c, "_inputPanel");
			HRuler r = c.HorizontalRuler;
			// The ruler gets the canvas width so its pixel columns match the canvas's. In its
			// bottom row (y = 24) there must be a black tick at world x = 910 and white 5 pixels
			// to the right.
			r.Size = new Size(p.Width, 25);
			int x = (int)p.WorldToView(new Point2D(910, 0)).x;
			using (Bitmap b = new Bitmap(r.Width, r.Height))
			using (Graphics g = Graphics.FromImage(b))
			{
				g.Clear(Color.White);
				Call(r, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, r.Width, r.Height)));
				Assert.Equal(Color.Black.ToArgb(), b.GetPixel(x, 24).ToArgb());
				Assert.Equal(Color.White.ToArgb(), b.GetPixel(x + 5, 24).ToArgb());
			}
		}

		[Fact]
		public void ViewButtonCyclesBeforeMouseDownHandlersRun()
		{
			ViewButton b = new ViewButton();
			ArrayList seen = new ArrayList();
			// The handler records ViewMode as it sees it. The recorded order HalfVisible, Hide,
			// Visible shows the button has already advanced when MouseDown handlers run.
			b.MouseDown += delegate { seen.Add(b.ViewMode); };
			for (int i = 0; i < 3; i++)
				Call(b, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			Assert.Equal(new object[] { GlyphViewMode.HalfVisible, GlyphViewMode.Hide, GlyphViewMode.Visible }, seen.ToArray());
		}

		[Fact]
		public void DeleteRemovesTheSelectedGlyphEvenTheFirst()
		{
			CadPanel c = new CadPanel();
			ArrayList layer = new ArrayList();
			TestGlyph first = new TestGlyph(), second = new TestGlyph();
			layer.Add(first);
			layer.Add(second);
			c.setVisibleGlyphs(new ArrayList { layer });
			c.setGlyphs(layer);
			// With nothing selected, deleteGlyph returns null and removes nothing. Once the first
			// item is selected, it is returned and removed, leaving only second.
			Assert.Null(c.deleteGlyph());
			first.Selected = true;
			Assert.Same(first, c.deleteGlyph());
			Assert.Equal(new object[] { second }, layer.ToArray());
		}

		[Fact]
		public void PerspectiveProjectsAndDraws3DGlyphsAndView2DDrawsThemFlatAgain()
		{
			using (Form f = new Form())
			{
				CadPanel c = new CadPanel();
				c.Dock = DockStyle.Fill;
				f.ClientSize = new Size(616, 520);
				f.Controls.Add(c);
				// The form is shown so the panel has a real size for the projected faces to fall
				// inside.
				f.Show();
				InputPanel p = Field<InputPanel>(c, "_inputPanel");
				TestBox box = new TestBox();
				c.setVisibleGlyphs(new ArrayList { new ArrayList { box } });
				c.ViewMode = ViewModes.Parspective;
				c.drawAll();
				Assert.Same(Field<SquareMatrix>(p, "_projector3Dper"), box.Projector);
				Assert.Equal(0, box.Draws2D);
				Rectangle far = box.Faces[0], near = box.Faces[1];
				// The bottom face at z = 0 is farther from the centre of projection, so it comes
				// out narrower and lower on screen than the top face.
				Assert.True(far.Width > 0 && far.Width < near.Width && near.Top < far.Top, far + " " + near);
				Rectangle view = new Rectangle(Point.Empty, p.Size);
				Assert.True(view.Contains(far) && view.Contains(near), far + " " + near + " in " + view);

				int draws3D = box.Draws3D;
				// After switching back to View2D, a second drawAll must not call draw3D again and
				// must call the 2D draw.
				c.ViewMode = ViewModes.View2D;
				c.drawAll();
				Assert.Equal(draws3D, box.Draws3D);
				Assert.True(box.Draws2D > 0);
			}
		}
	}

	/// <summary>
	/// A 1000 mm cube on the ground, as a library caller's Glyph3D: it projects its corners with the
	/// matrix the canvas hands it, and draw3D records each face's drawn bounds (bottom, then top,
	/// which is nearer the centre of projection above it).
	/// </summary>
	class TestBox : TestGlyph, Glyph3D
	{
		public SquareMatrix Projector;
		public Point3D[] Projected;
		public Rectangle[] Faces = new Rectangle[2];
		public int Draws2D, Draws3D;

		/// <summary>
		/// Counts 2D draws so the test can tell the flat path from the 3D one.
		/// </summary>
		public new void draw(Graphics g, double scale, int ox, int oy) { Draws2D++; }
		public void makeProjection(SquareMatrix m)
		{
			Projector = m;
			Projected = new Point3D[8];
			for (int i = 0; i < 8; i++)
				Projected[i] = m % new Point3D(i % 2 * 1000 - 500, i / 2 % 2 * 1000 - 500, i / 4 * 1000);
		}
		public void draw3D(Graphics g, double scale, int ox, int oy)
		{
			Draws3D++;
			for (int face = 0; face < 2; face++)
			{
				Point[] pts = new Point[4];
				for (int i = 0; i < 4; i++)
					pts[i] = new Point((int)(Projected[face * 4 + i].x * scale) + ox, (int)(-Projected[face * 4 + i].y * scale) + oy);
				g.DrawPolygon(Pens.Black, pts);
				int l = pts.Min(q => q.X), t = pts.Min(q => q.Y);
				Faces[face] = new Rectangle(l, t, pts.Max(q => q.X) - l, pts.Max(q => q.Y) - t);
			}
		}
		public void draw3D(Graphics g, double scale, int ox, int oy, SquareMatrix m, Point2D t) { }
		public void draw3D(Graphics g, SquareMatrix n, SquareMatrix m) { }
		public bool Visible { get; set; }
	}

	/// <summary>A glyph with nothing but selection, for the canvas's own list handling.</summary>
	class TestGlyph : Glyph
	{
		public void draw(Graphics g, double scale, int ox, int oy) { }
		public void drawMarker(Graphics g, double scale, int ox, int oy) { }
		public void draw2(Graphics g, double scale, int ox, int oy) { }
		public void draw3(Graphics g, double scale, int ox, int oy, int key) { }
		public bool Selected { get; set; }
		public bool intersects(Point2D p) { return false; }
		public bool intersects(Rectangle2D bounds) { return false; }
		/// <summary>
		/// intersects always returns false and bounds returns null, so the tests set Selected
		/// directly instead of picking.
		/// </summary>
		public Rectangle2D bounds() { return null; }
		public string Name { get { return "test"; } }
		public Control InfoPalette { get { return null; } }
		public void setInfoPalette(Control InfoPalette) { }
		public void addInfoPalette() { }
		public GlyphListener Listener { set { } }
		public void move(Point2D dp) { }
		public GlyphViewMode ViewMode { get; set; }
	}
}
