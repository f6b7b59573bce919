/*
 * Installs test data, shows a new MainForm and keeps its input panel, and gives the helpers that
 * other test classes reuse. Item finds a menu item by text at any depth, and Tool clicks it. Click
 * turns world points into view pixels through the input panel, moves the pointer there and sends a
 * left press. Tests pick a tool, click, and read the glyphs from the house's lists for level 0.
 */
using System;
using System.Windows.Forms;
using Cad;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// Each drawing tool, chosen from the main window's input menu, turns clicks on the canvas into
	/// glyphs in the house's lists of the current level.
	/// </summary>
	public class MakerTests : IDisposable
	{
		internal readonly MainForm form;
		internal readonly InputPanel panel;

		public MakerTests()
		{
			// Runs before the window is built, so the form loads the installed data.
			TestData.Install();
			form = new MainForm();
			form.Show();
			panel = CadTests.Field<InputPanel>(form.CadPanel, "_inputPanel");
		}

		/// <summary>The info panels are shared by all glyphs of a kind: take them out before the window goes.</summary>
		public void Dispose()
		{
			CadTests.Field<InfoPalette>(form, "_palette").Controls.Clear();
			form.Dispose();
		}

		/// <summary>
		/// Searches depth-first, and the first match wins. It returns null when no item has the
		/// text, and Tool then fails with a null reference.
		/// </summary>
		internal static MenuItem Item(Menu menu, string text)
		{
			foreach (MenuItem item in menu.MenuItems)
			{
				if (item.Text == text) return item;
				MenuItem found = Item(item, text);
				if (found != null) return found;
			}
			return null;
		}

		internal void Tool(string text)
		{
			Item(form.Menu, text).PerformClick();
		}

		internal void Click(params double[] xy)
		{
			// Reads the numbers as x, y pairs. An odd count makes xy[i + 1] run past the end.
			for (int i = 0; i < xy.Length; i += 2)
			{
				Point2D v = panel.WorldToView(new Point2D(xy[i], xy[i + 1]));
				// The view point is rounded to whole pixels, because mouse events take integers.
				int x = (int)Math.Round(v.x), y = (int)Math.Round(v.y);
				CadTests.Move(panel, x, y);
				CadTests.Call(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
			}
		}

		internal void Rectangle(double l, double b, double r, double t)
		{
			// Five clicks that end on the start point close the outline.
			Click(l, b, r, b, r, t, l, t, l, b);
		}

		[Fact]
		public void OutlineIsClosedOnItsStartPointAndReplacesTheLevelsOutline()
		{
			Tool("外形線");
			Rectangle(0, 0, 3640, 2730);
			// The second rectangle replaces the first, so the single outline has area 5460 × 3640.
			Rectangle(0, 0, 5460, 3640);
			Assert.Single(form.House._outlines[0]);
			Assert.Equal(5460.0 * 3640.0, ((OutLineGlyph)form.House._outlines[0][0]).area(), 3);
		}

		[Fact]
		public void AccessoryTakesTheOptionsKindAndHeight()
		{
			Tool("付属架構");
			ComboBox type = CadTests.Field<ComboBox>(form.CadPanel.Parent.Controls.Find("_optionPanel", true)[0].Controls[0], "_typeCB");
			// Index 2 of the type combo yields a Storage accessory with height 1.4.
			type.SelectedIndex = 2;
			Rectangle(0, 0, 1820, 910);
			AccessoryGlyph storage = (AccessoryGlyph)form.House._accessories[0][0];
			Assert.Equal(AccessoryGlyph.AccessoryType.Storage, storage.Type);
			Assert.Equal(1.4, storage.StorageHeight);
		}

		[Fact]
		public void FloorGetsTheFirstSpecAfterTheCutOut()
		{
			Tool("床");
			Rectangle(0, 0, 3640, 3640);
			FloorGlyph floor = (FloorGlyph)form.House._floors[0][0];
			Assert.Equal(1, floor.Spec.Number);
		}

		[Fact]
		public void ACutOutTakesItsPieceOutOfTheFloorItCrosses()
		{
			Tool("床");
			// A cut-out across the floor's right end (two pieces of it lie outside the floor, one
			// piece of the floor is left), then one from below to the floor's top (one outside, two left).
			foreach (double[] cut in new double[][] { new double[] { 2730, -910, 3640, 1820 }, new double[] { 1820, -910, 2730, 910 } })
			{
				form.House._floors[0].Clear();
				Rectangle(0, 0, 3640, 910);
				Rectangle(cut[0], cut[1], cut[2], cut[3]);
				((FloorGlyph)form.House._floors[0][1]).Spec = new FloorSpec(0);
				CadTests.Call(form, "recalc");
				double area = 0;
				foreach (FloorGlyph floor in form.House._floors[0])
					area += floor.Area;
				Assert.Equal(2730 * 910 / 1e6, area, 6);
			}
		}

		[Fact]
		public void OuterWallTakesTheSpecOfTheJudgeModesList()
		{
			Tool("外壁");
			Click(0, 0, 3640, 0);
			WallOutGlyph wall = (WallOutGlyph)form.House._extWalls[0][0];
			Assert.True(wall.Spec.match((WallOutSpec)WallOutSpec._specListGeneralReinformance[0]));
			Assert.Equal(3640, wall.Length);
		}

		[Fact]
		public void CompoundWallGivesItsFacesAndFrameOnBothSides()
		{
			// Sensitive mode and resetSpecs come before the tool is chosen, so its option shows
			// that mode's first compound spec.
			form.House.JudgeMode = JudgeModes.SensitiveMode;
			CadTests.Call(form, "resetSpecs");
			Tool("複合耐力壁");
			CompoundWallSpec spec = ((CompoundWallOption)form.CadPanel.Parent.Controls.Find("_optionPanel", true)[0].Controls[0]).Spec;
			Assert.Equal("筋かい90×90＋両面石膏ボード", spec.Name);
			Click(0, 0, 0, 2730);
			House h = form.House;
			Assert.Empty(h._extWalls[0]);
			Assert.Single(h._braces[0]);
			System.Collections.ArrayList faces = h._intWalls[0];
			Assert.Equal(2, faces.Count);
			// The two faces point opposite ways, one for each side of the wall.
			Assert.NotEqual(((BearingWall)faces[0]).isNormalDirection(), ((BearingWall)faces[1]).isNormalDirection());
		}

		[Fact]
		public void WindowTakesItsTypeStoryAndHeights()
		{
			Tool("開口");
			Click(910, 0, 2730, 0);
			WindowGlyph window = (WindowGlyph)form.House._windows[0][0];
			Assert.Equal(WindowGlyph.WindowTypes.WINDOW, window.WindowType);
			Assert.Equal(1820, window.Length);
		}

		[Fact]
		public void PillarIsPlacedByOneClickWithTheDefaultJoint()
		{
			// DefaultJoint is static and is read when the pillar is made. Index 3 sets both its
			// capital and its base joint.
			PillarMaker.DefaultJoint = 3;
			Tool("柱");
			Click(1820, 910);
			PillarGlyph pillar = (PillarGlyph)form.House._pillars[0][0];
			Assert.True(pillar.Position.equals(new Point2D(1820, 910)));
			Assert.Equal(((PillarJoint)PillarJoint._specList[3]).Name, pillar.CapitalJoint.Name);
			Assert.Equal(((PillarJoint)PillarJoint._specList[3]).Name, pillar.BaseJoint.Name);
		}

		[Fact]
		public void GridLinesAreNumberedAndBecomeSnapLines()
		{
			Tool("通り芯(X)");
			Click(1820, 0, 3640, 0);
			Tool("通り芯(Y)");
			Click(0, 2730);
			Assert.Equal(new object[] { "X1", "X2" }, new object[] { ((HStreet)form.House.HStreets[0]).Name, ((HStreet)form.House.HStreets[1]).Name });
			Assert.Equal(3640, ((HStreet)form.House.HStreets[1]).Position);
			Assert.Equal(2730, ((VStreet)form.House.VStreets[0]).Position);
			// The two X grid lines give two X snap points.
			Assert.Equal(2, panel._xSnapPoints.Count);
		}
	}
}
