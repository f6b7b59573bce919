/*
 * Drives MainForm through its own menus, tool clicks and private handlers, reached with the
 * CadTests reflection helpers, and checks the house and controls it updates. Each test gets a
 * fresh shown window from the MakerTests instance in t, whose Dispose empties the shared info
 * palette before the form goes. DrawStorey draws the standard storey. Select and Menu send a point
 * selection or a menu click. Modal arms a timer that acts on the next modal window and closes it.
 * A failure inside that timer is kept in modalError and rethrown by Menu, so Modal must be armed
 * before the Menu call that opens the window.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cad;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// The main window's jobs, driven through its own menus and handlers on a house drawn with
	/// its own tools: a 3640 × 2730 storey with outer walls on every side and pillars at the
	/// corners and at the middle of the long sides.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		/// <summary>
		/// Both properties read through the form on each use, so House follows the form's current
		/// house even after New or Open replaces it.
		/// </summary>
		readonly MakerTests t = new MakerTests();
		MainForm Form { get { return t.form; } }
		House House { get { return t.form.House; } }

		public void Dispose()
		{
			t.Dispose();
		}

		void Menu(string text)
		{
			MakerTests.Item(Form.Menu, text).PerformClick();
			// Checked only after PerformClick returns, because a modal window opened by the click
			// runs its own message loop, and the Modal timer fires inside it.
			if (modalError != null) throw modalError;
		}

		void DrawStorey()
		{
			// The outline goes first as a closed rectangle, then the four outer walls clockwise
			// from the origin.
			t.Tool("外形線");
			t.Rectangle(0, 0, 3640, 2730);
			t.Tool("外壁");
			t.Click(0, 0, 3640, 0);
			t.Click(3640, 0, 3640, 2730);
			t.Click(3640, 2730, 0, 2730);
			t.Click(0, 2730, 0, 0);
			t.Tool("柱");
			// Each pair of numbers is one click, so this single call places six pillars: the four
			// corners and the midpoints at x 1820 of the 3640 long sides.
			t.Click(0, 0, 1820, 0, 3640, 0, 3640, 2730, 1820, 2730, 0, 2730);
		}

		void Select(double x, double y)
		{
			// A point selection (false, no rectangle) at world coordinates, handed straight to the
			// form's private handler instead of going through mouse events.
			CadTests.Call(Form, "handleSelecting", Form.CadPanel, new SelectionEventArgs(false, null, new Point2D(x, y)));
		}

		InfoPalette Palette { get { return CadTests.Field<InfoPalette>(Form, "_palette"); } }

		[Fact]
		public void StoreysAreSetAndTheOneBelowShowsGrey()
		{
			DrawStorey();
			Menu("2階建て");
			Assert.Equal(2, House.Stories);
			Menu("2階");
			// The first-storey outline list leads the input panel's visible figures and is drawn
			// in Gray mode, which shows that it lies under the second storey.
			ArrayList visible = CadTests.Field<ArrayList>(CadTests.Field<InputPanel>(Form.CadPanel, "_inputPanel"), "visibleFigures");
			Assert.Same(House._outlines[0], visible[0]);
			Assert.Equal(OutLineGlyph.DrawMode.Gray, ((OutLineGlyph)House._outlines[0][0]).drawMode);
			Assert.NotNull(MakerTests.Item(Form.Menu, "R階（屋根面）"));
		}

		[Fact]
		public void LayerEyeSetsItsViewModeAndTheNameMakesItActive()
		{
			DrawStorey();
			// Index 3 of _layers is the layer whose mode is House.ViewMode[3], which holds the
			// outer walls.
			LayerController walls = CadTests.Field<LayerController[]>(Form, "_layers")[3];
			// One left press on the layer's eye button sets HalfVisible, and that mode is pushed
			// onto each wall glyph as well.
			CadTests.Call(CadTests.Field<ViewButton>(walls, "_viewBtn"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
			Assert.Equal(GlyphViewMode.HalfVisible, House.ViewMode[3]);
			Assert.Equal(GlyphViewMode.HalfVisible, ((Glyph)House._extWalls[0][0]).ViewMode);
			// Clicking the controller itself makes layer 3 active. The point at (1820, 60) then
			// selects the wall along y = 0 and not the pillar at (1820, 0).
			walls.handleMouseDown(walls, null);
			Assert.Equal(3, CadTests.Field<int>(Form, "_layer"));
			Select(1820, 60);
			Assert.True(((Glyph)House._extWalls[0][0]).Selected);
			Assert.False(((Glyph)House._pillars[0][1]).Selected);
		}

		[Fact]
		public void StatusPanelsAndEveryToolsOptionsShowWholeAtTheDefaultSize()
		{
			StatusBar status = CadTests.Field<StatusBar>(Form.CadPanel, "statusBar1");
			Assert.Equal(5, status.Panels.Count);
			int width = 0;
			foreach (StatusBarPanel p in status.Panels)
				width += p.Width;
			// The widths of the five panels must add up to no more than the bar's client width.
			Assert.True(width <= status.ClientSize.Width, width + " > " + status.ClientSize.Width);
			Panel strip = CadTests.Field<Panel>(Form, "_optionPanel");
			foreach (string tool in new[] { "付属架構", "外壁", "複合耐力壁", "開口" })
			{
				t.Tool(tool);
				// Each tool puts its option control as the first child of _optionPanel.
				Control option = strip.Controls[0];
				Assert.True(option.Right <= strip.ClientSize.Width && option.Bottom <= strip.ClientSize.Height, tool);
			}
		}

		[Fact]
		public void SelectedGlyphsShowTheirPanelAndEditTogether()
		{
			DrawStorey();
			t.Tool("柱");
			// A box selection over the bottom row catches the pillars at x 0, 1820 and 3640 on y =
			// 0. The fourth, at (3640, 2730), stays out.
			CadTests.Call(Form, "handleSelecting", Form.CadPanel, new SelectionEventArgs(true, new Rectangle2D(-200, 200, -200, 3840), null));
			PillarGlyph first = (PillarGlyph)House._pillars[0][0];
			// The palette shows the info panel of the first selected pillar.
			Assert.Same(first.InfoPalette, Palette.Controls[0]);
			Assert.True(((PillarGlyph)House._pillars[0][2]).Selected);
			Assert.False(((PillarGlyph)House._pillars[0][3]).Selected);
			string joint = ((PillarJoint)PillarJoint._specList[1]).Name;
			Assert.NotEqual(joint, first.BaseJoint.Name);
			// Changing the base joint on that one panel applies it to all three selected pillars
			// and leaves the fourth unchanged.
			CadTests.Field<ComboBox>(first.InfoPalette, "_baseJointCB").SelectedIndex = 1;
			Assert.Equal(new[] { joint, joint, joint }, House._pillars[0].Cast<PillarGlyph>().Take(3).Select(p => p.BaseJoint.Name));
			Assert.NotEqual(joint, ((PillarGlyph)House._pillars[0][3]).BaseJoint.Name);
		}

		[Fact]
		public void DeleteRemovesTheSelectedGlyphsAndRecalculates()
		{
			DrawStorey();
			double pw = House.Pw[0].x;
			// Pw[0].x is positive with four walls and must drop once one wall is deleted, which
			// shows that Delete recalculates.
			Assert.True(pw > 0);
			t.Tool("外壁");
			Select(1820, 60);
			Menu("削除(&D)");
			Assert.Equal(3, House._extWalls[0].Count);
			Assert.True(House.Pw[0].x < pw);
		}

		[Fact]
		public void HouseDataChangesAreRecalculated()
		{
			DrawStorey();
			double qr = House.Qr_gen[0];
			Menu("建物データ(&B)...");
			HouseDataDialog dialog = CadTests.Field<HouseDataDialog>(Form, "_houseDataDialog");
			// The property is set on House directly. The grid's changed handler is then invoked by
			// hand, because setting the property does not raise it.
			House.WeightRank = 1;
			CadTests.Call(dialog, "_propertyGrid_PropertyValueChanged", dialog, new PropertyValueChangedEventArgs(null, 0));
			Assert.True(House.Qr_gen[0] > qr);
			CadTests.Field<TextBox>(dialog, "_height1TB").Text = "2.9";
			// The height text box is taken in through handleField, and 2.9 lands in
			// storyHeight[0].
			CadTests.Call(dialog, "handleField", dialog, EventArgs.Empty);
			Assert.Equal(2.9, House.storyHeight[0]);
			dialog.Close();
			// Closing the dialog leaves it undisposed, so the form's field still holds a usable
			// dialog.
			Assert.False(dialog.IsDisposed);
		}

		[Fact]
		public void ResultsFollowTheQrOption()
		{
			DrawStorey();
			Label judge = CadTests.Field<Label>(Form, "_judgeL");
			Assert.Contains(House.TotalJudgeString_gen, judge.Text);
			Panel results = CadTests.Field<Panel>(Form, "_resultPanel");
			Assert.Contains(CadTests.Field<ESimpleGeneral>(Form, "_simpleResult"), results.Controls.Cast<Control>());
			House.Qr_genOption = House.TypeOfQr_gen.Sensitive;
			// After the option changes, recalc swaps the result control in _resultPanel from the
			// simple one to the not-simple one.
			CadTests.Call(Form, "recalc");
			Assert.Contains(CadTests.Field<ENotSimpleGeneral>(Form, "_notSimpleResult"), results.Controls.Cast<Control>());
			Assert.DoesNotContain(CadTests.Field<ESimpleGeneral>(Form, "_simpleResult"), results.Controls.Cast<Control>());
		}

		[Fact]
		public void RoofsAreGeneratedFromTheOutlinesOntoTheRoofLayer()
		{
			DrawStorey();
			Menu("屋根の自動生成(&R)");
			Assert.NotEmpty(House._roofs[1]);
			double area = 0;
			foreach (RoofGlyph roof in House._roofs[1])
				area += roof.Area;
			// The summed roof area must cover the 3.64 × 2.73 outline, less 0.01 of slack. The
			// roofs go on level 1, and Entity(1, ROOF) hands back that same list.
			Assert.True(area >= 3.64 * 2.73 - 0.01);
			Assert.Same(House._roofs[1], House.Entity(1, House.GlyphType.ROOF));
		}

		[Fact]
		public void WallLinesAreShownSelectableAndListed()
		{
			DrawStorey();
			Menu("必要壁の表示(&W)");
			Assert.True(House.ShowNullWall);
			LayerController pillars = CadTests.Field<LayerController[]>(Form, "_layers")[8];
			pillars.handleMouseDown(pillars, null);
			// With _layer at -1, a click at (910, 0), on the wall line between the corner pillar
			// and the middle pillar, selects a null wall.
			Assert.Equal(-1, CadTests.Field<int>(Form, "_layer"));
			Select(910, 0);
			Assert.IsType<NullWallInfoPanel>(Palette.Controls[0]);
			int count = House.NullWalls(0).Count;
			Assert.True(count >= 6);
			ListViewer viewer = null;
			// Armed before the menu click. It captures the list window so its rows can be counted
			// after the window closes.
			Modal(delegate (Form f) { viewer = (ListViewer)f; });
			Menu("必要壁の一覧(&L)...");
			Assert.Equal(count, CadTests.Field<Panel>(viewer, "_listPanel").Controls.Count);
		}

		[Fact]
		public void FloorSpecEditIsSavedAndCompoundWallChangesRefreshTheTools()
		{
			// Edits spec 2 of the floor list, which is saved to a CSV under the user's documents
			// folder. The file bytes and Mag are restored in finally, so the test leaves both as
			// they were.
			FloorSpec spec = (FloorSpec)FloorSpec._specList[2];
			double mag = spec.Mag;
			string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "サンプル団体", "仕様リスト_システム", "床仕様リスト.csv");
			byte[] saved = File.ReadAllBytes(file);
			try
			{
				Modal(delegate (Form f)
				{
					Panel rows = CadTests.Field<Panel>(f, "_listPanel");
					FloorController row = (FloorController)rows.Controls[2];
					// Row 2 of the list matches spec index 2, and pressing it makes that spec the
					// grid's object.
					CadTests.Call(row, "handleMouseDown", row, null);
					spec.Mag = mag + 1;
					CadTests.Call(f, "_propertyGrid_PropertyValueChanged", f, new PropertyValueChangedEventArgs(null, mag));
				});
				Menu("床仕様リスト(&F)...");
				Assert.Contains((mag + 1).ToString(), File.ReadAllText(file));
			}
			finally
			{
				spec.Mag = mag;
				File.WriteAllBytes(file, saved);
			}
			// The second window is only checked for its type, then closed.
			Modal(delegate (Form f) { Assert.IsType<CompoundWallViewer>(f); });
			Menu("複合耐力壁仕様リスト(&C)...");
		}

		[Fact]
		public void RegionSetsFactorZAndTheGridShowsTheRecalculatedHouse()
		{
			DrawStorey();
			Menu("建物データ(&B)...");
			HouseDataDialog dialog = CadTests.Field<HouseDataDialog>(Form, "_houseDataDialog");
			ComboBox regions = CadTests.Field<ComboBox>(dialog, "_regionCB");
			// The combo has one item fewer than _z, so a combo index is the _z index minus one, as
			// the selection below uses.
			Assert.Equal(House._z.Count - 1, regions.Items.Count);
			PropertyGrid grid = CadTests.Field<PropertyGrid>(dialog, "_propertyGrid");
			string before = ShowJudgeValue(grid);
			// Picks the region whose _z line ends in ",0.7". That sets FactorZ to 0.7 and must
			// raise the judge value.
			regions.SelectedIndex = House._z.Cast<string>().ToList().FindIndex(l => l.EndsWith(",0.7")) - 1;
			Assert.Equal(0.7, House.FactorZ);
			Assert.True(House.TotalJudgeValue_gen > double.Parse(before));
			// The old value's text gone from every control of the grid shows that the grid was
			// refreshed.
			Assert.DoesNotContain(before, Texts(grid));

			before = ShowJudgeValue(grid);
			House.WeightRank = 1;
			CadTests.Call(dialog, "_propertyGrid_PropertyValueChanged", dialog, new PropertyValueChangedEventArgs(null, 0));
			Assert.NotEqual(double.Parse(before), House.TotalJudgeValue_gen);
			Assert.DoesNotContain(before, Texts(grid));
		}

		/// <summary>Selects the judge value in the grid, so that its text box shows it, and gives that text.</summary>
		static string ShowJudgeValue(PropertyGrid grid)
		{
			// Walks up from the selected item to the root, so Find can search the whole tree by
			// label.
			GridItem root = grid.SelectedGridItem;
			while (root.Parent != null) root = root.Parent;
			grid.SelectedGridItem = Find(root, "TotalJudgeValue_gen");
			string text = grid.SelectedGridItem.PropertyDescriptor.Converter.ConvertToString(grid.SelectedGridItem.Value);
			Assert.Contains(text, Texts(grid));
			return text;
		}

		/// <summary>
		/// Yields the text of every descendant control, each child followed by its own subtree.
		/// </summary>
		static System.Collections.Generic.IEnumerable<string> Texts(Control c)
		{
			foreach (Control child in c.Controls)
			{
				yield return child.Text;
				foreach (string t in Texts(child)) yield return t;
			}
		}

		/// <summary>
		/// Depth-first search by label. It returns the first match, or null when no item has that
		/// label.
		/// </summary>
		static GridItem Find(GridItem item, string label)
		{
			if (item.Label == label) return item;
			foreach (GridItem child in item.GridItems)
			{
				GridItem found = Find(child, label);
				if (found != null) return found;
			}
			return null;
		}

		[Fact]
		public void AFileThatHoldsNoHouseLeavesTheCurrentHouseOpen()
		{
			DrawStorey();
			House before = House;
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllText(file, "not a house");
				bool told = false;
				// Any modal window shown while opening, such as a message box, counts as the user
				// being told.
				Modal(delegate (Form f) { told = true; });
				Form.openFile(file);
				Assert.True(told);
				Assert.Same(before, House);
				// A house file that names a type from outside the program is refused too.
				House.outSideVertex.Add(new Version(1, 0));
				using (FileStream stream = File.Create(file))
					House.saveBinary(stream);
				told = false;
				Modal(delegate (Form f) { told = true; });
				Form.openFile(file);
				Assert.True(told);
				Assert.Same(before, House);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void SavedHouseOpensWithTheSameResults()
		{
			DrawStorey();
			// Grid lines are saved with their snap positions and colours.
			t.Tool("通り芯(X)");
			t.Click(1820, 0);
			t.Tool("通り芯(Y)");
			t.Click(0, 910);
			string file = Path.GetTempFileName();
			try
			{
				Form.saveFile(file);
				// Results are read before New. The reopened house must be a new object that
				// matches them to 6 decimals.
				double pw = House.Pw[0].x, value = House.TotalJudgeValue_gen;
				House before = House;
				Menu("新規(&N)");
				Assert.Empty(House._extWalls[0]);
				Form.openFile(file);
				Assert.NotSame(before, House);
				Assert.Equal(4, House._extWalls[0].Count);
				Assert.Equal(2, House.HStreets.Count + House.VStreets.Count);
				Assert.Equal(pw, House.Pw[0].x, 6);
				Assert.Equal(value, House.TotalJudgeValue_gen, 6);
			}
			finally
			{
				File.Delete(file);
			}
		}

		/// <summary>
		/// Set by Modal's timer when act throws, and thrown by Menu.
		/// </summary>
		Exception modalError;

		[Fact]
		public void PreciseSheetShowsTheCalculatedHouseAndKeepsItsCommentsThroughSaveAndOpen()
		{
			DrawStorey();
			// Heights and soil class are set before the sheet opens, so that Qr_sen comes out as a
			// number and not NaN.
			House.storyHeight[0] = 2.8;
			House.MaxHeight = 5.0;
			House.EavesHeight = 3.0;
			House.classOfSoil = 2;
			Menu("精密診断法(&D)...");
			SensitiveSheet sheet = CadTests.Field<SensitiveSheet>(Form, "_sensitiveSheet");
			Assert.True(sheet.Visible);
			Assert.False(double.IsNaN(House.Qr_sen[0]));
			// The copy label shows Qr_sen for storey 0 with two decimals.
			Assert.Equal(House.Qr_sen[0].ToString("0.00"), CadTests.Field<Label>(sheet, "_Qrx1CopyL").Text);
			CadTests.Field<TextBox>(sheet, "_otherComment").Text = "土台に腐朽あり";
			// Closing only hides the sheet, and the typed comment is written into
			// House._otherComment_sen.
			sheet.Close();
			Assert.False(sheet.Visible);
			Assert.Equal("土台に腐朽あり", House._otherComment_sen);
			string file = Path.GetTempFileName();
			try
			{
				Form.saveFile(file);
				Menu("新規(&N)");
				// New clears the sheet's comment box, and opening the file fills it again from the
				// saved house.
				Assert.NotEqual("土台に腐朽あり", CadTests.Field<TextBox>(sheet, "_otherComment").Text);
				Form.openFile(file);
				Assert.Equal("土台に腐朽あり", CadTests.Field<TextBox>(sheet, "_otherComment").Text);
			}
			finally
			{
				File.Delete(file);
			}
		}

		[Fact]
		public void PreciseSheetKeepsTypedInputThroughARecalculation()
		{
			DrawStorey();
			Menu("精密診断法(&D)...");
			SensitiveSheet sheet = CadTests.Field<SensitiveSheet>(Form, "_sensitiveSheet");
			CadTests.Field<TextBox>(sheet, "_otherComment").Text = "土台に腐朽あり";
			CheckBox ground = CadTests.Field<CheckBox>(sheet, "_gr1CB");
			// Flips the box from whatever it was, so the check holds for either starting state.
			bool ticked = !ground.Checked;
			ground.Checked = ticked;
			// Switching level recalculates the house. The typed comment and the tick must both
			// survive it.
			Menu("1階");
			Assert.Equal("土台に腐朽あり", CadTests.Field<TextBox>(sheet, "_otherComment").Text);
			Assert.Equal(ticked, ground.Checked);
		}

		/// <summary>Runs act on the next modal window once it is shown, then closes it; Menu rethrows what act threw.</summary>
		void Modal(Action<Form> act)
		{
			// A Windows Forms timer ticks on the UI thread every 50 ms, so it runs inside the
			// modal window's message loop. It stops at the first modal form found, so act runs
			// once, and that form is closed even if act throws.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					if (!f.Modal) continue;
					timer.Stop();
					try { act(f); } catch (Exception e) { modalError = e; } finally { f.Close(); }
					return;
				}
			};
			timer.Start();
		}
	}
}
