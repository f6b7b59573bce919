/*
 * Drives each glyph type's info panel the way a user would. It reaches the panel's private
 * controls and handlers through reflection, makes a selection with setInfoPalette on the first
 * glyph and addInfoPalette on the others, and changes combo boxes or text boxes. It then asserts
 * that every selected glyph took the edit and that the palette raised its status notice once per
 * accepted edit. The panels are also expected to show computed values in fixed formats: two
 * decimals, metres from millimetres, and vertex counters.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>
	/// Each glyph shows its own info panel through setInfoPalette (and addInfoPalette for a multiple
	/// selection); an edit made in the panel reaches every selected glyph and the palette's
	/// InfoPanelStatusChanged event.
	/// </summary>
	public class InfoPanelTests
	{
		/// <summary>Counts the palette's InfoPanelStatusChanged notices.</summary>
		public class Counter
		{
			/// <summary>
			/// Number of notices received, compared against the number of edits each test makes.
			/// </summary>
			public int Count;
			public void Hit() { Count++; }
		}

		/// <summary>
		/// xUnit creates a new instance for each test, so the test data is installed before every
		/// test.
		/// </summary>
		public InfoPanelTests()
		{
			TestData.Install();
		}

		static InfoPalette Palette(Counter counter)
		{
			InfoPalette palette = new InfoPalette();
			// The event is non-public, so its add accessor is fetched and invoked by reflection to
			// bind Counter.Hit as the handler.
			EventInfo ev = typeof(InfoPalette).GetEvent("StatusChanged", BindingFlags.NonPublic | BindingFlags.Instance);
			ev.GetAddMethod(true).Invoke(palette, new object[] { Delegate.CreateDelegate(ev.EventHandlerType, counter, "Hit") });
			return palette;
		}

		static T Control<T>(object panel, string name)
		{
			return CadTests.Field<T>(panel, name);
		}

		/// <summary>Types into a text box and leaves it, as a user would.</summary>
		static void TypeInto(object panel, string name, string text)
		{
			TextBox tb = Control<TextBox>(panel, name);
			tb.Text = text;
			// Marks the box as edited before the private _Validated handler is called directly, as
			// leaving the box would do.
			tb.Modified = true;
			CadTests.Call(panel, name + "_Validated", tb, EventArgs.Empty);
		}

		static Point2D[] Line()
		{
			return new Point2D[] { new Point2D(0, 0), new Point2D(1820, 0) };
		}

		static Point2D[] Square()
		{
			return new Point2D[] { new Point2D(0, 0), new Point2D(1000, 0), new Point2D(1000, 1000), new Point2D(0, 1000) };
		}

		[Fact]
		public void WallInPanelEditsSpecHangingWallAndGradeOfEverySelectedWall()
		{
			// Two walls are used so the test can show that an edit in the first one's panel also
			// reaches the second.
			WallInGlyph a = new WallInGlyph(2, Line()), b = new WallInGlyph(2, Line());
			a.Spec = new WallInSpec(0);
			b.Spec = new WallInSpec(0);
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			// The last list entry is chosen so the new spec differs from the starting spec 0.
			int last = WallInSpec.ListNumber - 1;
			Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex = last;
			Control<CheckBox>(a.InfoPalette, "_tarekabeCB").Checked = true;
			Control<ComboBox>(a.InfoPalette, "_deteriorationCB").SelectedIndex = 2;
			foreach (WallInGlyph w in new[] { a, b })
			{
				Assert.True(((WallInSpec)WallInSpec._specList[last]).match(w.Spec));
				Assert.True(w.IsTarekabe);
				Assert.Equal(2, w.DeteriorationGrade);
			}
			// Each wall must end up with its own spec object, not one shared instance.
			Assert.NotSame(a.Spec, b.Spec);
			// One notice each for the spec, hanging-wall and grade edits.
			Assert.Equal(3, c.Count);
			// The strength box shows the recalculated strength to two decimals.
			Assert.Equal(a.Strength().ToString("0.00"), Control<TextBox>(a.InfoPalette, "_strengthTB").Text);
		}

		[Fact]
		public void WallOutPanelEditsTheSpecOfEverySelectedWall()
		{
			WallOutSpec first = (WallOutSpec)WallOutSpec._specList[0];
			WallOutGlyph a = new WallOutGlyph(2, Line()), b = new WallOutGlyph(2, Line());
			// The spec is built from the first list entry's name and its sign in parentheses,
			// which the panel must match back to index 0.
			a.Spec = new WallOutSpec(first.Name, "(" + first.Sign + ")");
			b.Spec = new WallOutSpec(first.Name, "(" + first.Sign + ")");
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			Assert.Equal(0, Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex);
			int last = WallOutSpec.ListNumber - 1;
			Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex = last;
			Assert.True(((WallOutSpec)WallOutSpec._specList[last]).match(a.Spec));
			Assert.True(((WallOutSpec)WallOutSpec._specList[last]).match(b.Spec));
			Assert.Equal(1, c.Count);
		}

		[Fact]
		public void MudWallPanelEditsTheSpecOfEverySelectedWall()
		{
			MudWall a = new MudWall(2, Line()), b = new MudWall(2, Line());
			a.Spec = new MudWallSpec(0);
			b.Spec = new MudWallSpec(0);
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			int last = MudWallSpec.ListNumber - 1;
			Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex = last;
			Assert.True(((MudWallSpec)MudWallSpec._specList[last]).match(a.Spec));
			Assert.True(((MudWallSpec)MudWallSpec._specList[last]).match(b.Spec));
			Assert.Equal(1, c.Count);
		}

		[Fact]
		public void BracePanelEditsSpecAndJointOfEverySelectedBrace()
		{
			BraceGlyph a = new BraceGlyph(2, Line()), b = new BraceGlyph(2, Line());
			a.Spec = new BraceSpec(0);
			b.Spec = new BraceSpec(0);
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			int spec = BraceSpec.ListNumber - 1, joint = BraceJoint.ListNumber - 1;
			Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex = spec;
			Control<ComboBox>(a.InfoPalette, "_jointCB").SelectedIndex = joint;
			foreach (BraceGlyph g in new[] { a, b })
			{
				Assert.True(((BraceSpec)BraceSpec._specList[spec]).match(g.Spec));
				Assert.True(((BraceJoint)BraceJoint._specList[joint]).match(g.Joint));
			}
			// One notice for the spec and one for the joint.
			Assert.Equal(2, c.Count);
			Assert.Equal(a.Strength().ToString("0.00"), Control<TextBox>(a.InfoPalette, "_strengthTB").Text);
		}

		[Fact]
		public void PillarPanelEditsSpeciesSizeJointsAndGradeOfEverySelectedPillar()
		{
			House house = new House();
			PillarGlyph a = new PillarGlyph(new Point2D(0, 0), house), b = new PillarGlyph(new Point2D(910, 0), house);
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			// The species index is taken from the list count, while the joint index comes from
			// ListNumber.
			int species = PillarSpec._specList.Count - 1, joint = PillarJoint.ListNumber - 1;
			Control<ComboBox>(a.InfoPalette, "_specCB").SelectedIndex = species;
			TypeInto(a.InfoPalette, "_diameterTB", "150");
			Control<ComboBox>(a.InfoPalette, "_capitalJointCB").SelectedIndex = joint;
			// Grade index 3 shows as "IV".
			Control<ComboBox>(a.InfoPalette, "_joinGradeCB").SelectedIndex = 3;
			// Text that is not a number must be rejected. The diameter stays 150, the box shows
			// "150" again, and no notice is sent, so the count stays at 4.
			TypeInto(a.InfoPalette, "_diameterTB", "abc");
			foreach (PillarGlyph p in new[] { a, b })
			{
				Assert.Equal(((PillarSpec)PillarSpec._specList[species]).Name, p.Spec.Name);
				Assert.Equal(150.0, p.Diameter);
				Assert.Equal(((PillarJoint)PillarJoint._specList[joint]).Name, p.CapitalJoint.Name);
				Assert.Equal("IV", p.JointGradeString_gen);
			}
			Assert.Equal(4, c.Count);
			Assert.Equal("150", Control<TextBox>(a.InfoPalette, "_diameterTB").Text);
		}

		[Fact]
		public void WindowPanelEditsTypeAndHeightOfEverySelectedOpening()
		{
			WindowGlyph a = new WindowGlyph(2, Line()), b = new WindowGlyph(2, Line());
			Counter c = new Counter();
			a.setInfoPalette(Palette(c));
			b.addInfoPalette();
			// The 1820 length shows as 1.82, divided by 1000 and given two decimals.
			Assert.Equal("1.82", Control<TextBox>(a.InfoPalette, "_widthTB").Text);
			Control<ComboBox>(a.InfoPalette, "_typeCB").SelectedIndex = 1;
			TypeInto(a.InfoPalette, "_bottomTB", "900");
			// Type index 1 shows as 掃 on the other selected opening.
			Assert.Equal("掃", b.TypeString);
			Assert.Equal(900.0, b.BWH);
			Assert.Equal(2, c.Count);
		}

		[Fact]
		public void FloorPanelEditsSpecAndRoomName()
		{
			FloorGlyph f = new FloorGlyph(Square());
			f.Spec = new FloorSpec(0);
			Counter c = new Counter();
			f.setInfoPalette(Palette(c));
			int last = FloorSpec.ListNumber - 1;
			Control<ComboBox>(f.InfoPalette, "_specCB").SelectedIndex = last;
			Control<ComboBox>(f.InfoPalette, "_roomNameCB").SelectedIndex = 0;
			// The floor's room name set to 屋根 is expected to make intersects false, even at the
			// square's centre.
			Assert.Equal(FloorSpec.SpecName(last), f.Spec.SpecName());
			Assert.Equal("屋根", f.RoomName);
			Assert.False(f.intersects(new Point2D(500, 500)));
			Assert.Equal(2, c.Count);
			// The 1000 × 1000 area shows as 1.00, that is 1,000,000 divided by 1,000,000.
			Assert.Equal("1.00", Control<TextBox>(f.InfoPalette, "_areaTB").Text);
		}

		[Fact]
		public void RoofPanelEditsTheSlopeAndStepsThroughTheVertices()
		{
			RoofGlyph r = new RoofGlyph(Square());
			Counter c = new Counter();
			r.setInfoPalette(Palette(c));
			TypeInto(r.InfoPalette, "_slopeTB", "4.5");
			// Slope is a float, so it is compared with 4.5f.
			Assert.Equal(4.5f, r.Slope);
			Assert.Equal(1, c.Count);
			// Next moves from vertex 0 to vertex 1. The box shows the one-based position over the
			// vertex count, then the coordinates.
			CadTests.Call(r.InfoPalette, "_nextBtn_Click", null, EventArgs.Empty);
			Assert.Equal(1, r.CurrentVertexNumber);
			Assert.Equal("2/4 (1000, 0)", Control<TextBox>(r.InfoPalette, "_vertexTB").Text);
		}

		[Fact]
		public void OutlinePanelShowsTheOutlineAndStepsThroughTheVertices()
		{
			OutLineGlyph o = new OutLineGlyph(Square());
			o.setInfoPalette(Palette(new Counter()));
			Assert.Equal("1.00", Control<TextBox>(o.InfoPalette, "_areaTB").Text);
			// The perimeter, 4 × 1000, shows as 4.00.
			Assert.Equal("4.00", Control<TextBox>(o.InfoPalette, "_lengthTB").Text);
			// Before, pressed at vertex 0, wraps to the last vertex, 3, shown as 4/4.
			CadTests.Call(o.InfoPalette, "_beforeBtn_Click", null, EventArgs.Empty);
			Assert.Equal(3, o.CurrentVertexNumber);
			Assert.Equal("4/4 (0, 1000)", Control<TextBox>(o.InfoPalette, "_vertexTB").Text);
		}

		[Fact]
		public void NullPillarPanelShowsTheComputedFigures()
		{
			PillarGlyph p = new PillarGlyph(new Point2D(0, 0), new House());
			p.Diameter = 120;
			// The NullPillar shows the wrapped pillar's diameter and its own computed strengths.
			// An unset precise strength shows as "-", and a true break flag shows as あり.
			NullPillar n = new NullPillar(p);
			n.Strength_gen = new Point2D(1.5, 2.25);
			n.break_sen = true;
			n.setInfoPalette(Palette(new Counter()));
			Assert.Equal("120", Control<TextBox>(n.InfoPalette, "_diameterTB").Text);
			Assert.Equal("1.50", Control<TextBox>(n.InfoPalette, "_xStrength_genTB").Text);
			Assert.Equal("2.25", Control<TextBox>(n.InfoPalette, "_yStrength_genTB").Text);
			Assert.Equal("-", Control<TextBox>(n.InfoPalette, "_xStrength_senTB").Text);
			Assert.Equal("あり", Control<TextBox>(n.InfoPalette, "_break_senTB").Text);
		}

		[Fact]
		public void PaletteShowsOnePanelAtATime()
		{
			InfoPalette palette = new InfoPalette();
			OutLineGlyph o = new OutLineGlyph(Square());
			RoofGlyph r = new RoofGlyph(Square());
			palette.Controls.Add(o.InfoPalette);
			palette.Controls.Add(r.InfoPalette);
			// Adding a second panel leaves only that one in the palette.
			Assert.Same(r.InfoPalette, Assert.Single(palette.Controls));
		}
	}
}
