/*
 * Checks that the spec classes fill their static lists from the CSV files in the documents folder,
 * and that option panels, compound walls, glyphs and joints use those entries as the program does.
 * Because the lists live in static fields filled by static initializers, tests that change files
 * go through WithFiles. WithFiles keeps the file bytes, runs the body, then writes the bytes back
 * and re-runs the initializers, so later tests see the installed lists again. Names turns any list
 * into "Type:Name" strings, with "-" for an empty slot, so lists compare as string arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Geometry;
using Xunit;

namespace Ralviza.Tests
{
	/// <summary>These tests rewrite the shared spec files and reload the static lists, so nothing runs beside them.</summary>
	[CollectionDefinition("spec files", DisableParallelization = true)]
	public class SpecFiles { }

	/// <summary>Loads the spec lists as the program does: option panels, compound walls, glyphs, saveList and the user files.</summary>
	[Collection("spec files")]
	public class SpecTests
	{
		/// <summary>
		/// Same folder that TestData.Install fills; the tests read and rewrite these files
		/// directly.
		/// </summary>
		static readonly string Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "サンプル団体", "仕様リスト_システム");

		public SpecTests()
		{
			// xUnit builds a new instance for each test, so this runs before every test; it only
			// copies files that are missing.
			TestData.Install();
		}

		/// <summary>Runs fn on the spec files, then puts back their bytes and reloads the classes from them.</summary>
		static void WithFiles(string[] files, Type[] classes, Action fn)
		{
			// The bytes are read before the try, so a missing file throws here and fn never runs.
			Dictionary<string, byte[]> kept = new Dictionary<string, byte[]>();
			foreach (string f in files)
				kept[f] = File.ReadAllBytes(Path.Combine(Dir, f));
			try
			{
				fn();
			}
			finally
			{
				// Inside finally, so the files come back even when an assertion in fn throws; they
				// are written before Reload so the initializers read the restored contents.
				foreach (string f in files)
					File.WriteAllBytes(Path.Combine(Dir, f), kept[f]);
				Reload(classes);
			}
		}

		static void Reload(params Type[] classes)
		{
			// Invoking the type initializer re-runs the static constructor, which the runtime
			// itself calls only once per type; this is what refills the static lists.
			foreach (Type t in classes)
				t.TypeInitializer.Invoke(null, null);
		}

		static List<string> Names(IList list)
		{
			List<string> names = new List<string>();
			// Every non-null entry needs a public Name property; a WallOutSpec named モルタル塗り壁
			// becomes "WallOutSpec:モルタル塗り壁".
			foreach (object o in list)
				names.Add(o == null ? "-" : o.GetType().Name + ":" + o.GetType().GetProperty("Name").GetValue(o, null));
			return names;
		}

		[Fact]
		public void WallOutOptionGivesTheChosenEntryOfEachList()
		{
			using (WallOutOption o = new WallOutOption())
			{
				ComboBox cb = CadTests.Field<ComboBox>(o, "_specCB");
				List<string>[] names = new List<string>[5];
				// Types 1 to 4 are the four lists, so slot 0 of names stays unused; ResetSpec1
				// refills the combo box for that type.
				for (int type = 1; type <= 4; type++)
				{
					o.ResetSpec1(type, 0);
					names[type] = new List<string>();
					// Starts at 1, so item 0 is never checked against a spec.
					for (int i = 1; i < cb.Items.Count; i++)
					{
						cb.SelectedIndex = i;
						WallOutSpec spec = o.Spec(type);
						string text = cb.Items[i].ToString();
						// Each item reads sign, strength to two places, then name: sign A,
						// strength 1.6 and name N give "(A) [1.60] N".
						Assert.Equal(text, "(" + spec.Sign + ") [" + spec.Strength.ToString("0.00") + "] " + spec.Name);
						// CompoundWallEditor reads the entry back from the text: last word the name, first word the sign.
						string[] ss = text.Split(' ');
						// Taking the last space-separated word as the name only works for names
						// that hold no space.
						Assert.True(spec.match(new WallOutSpec(ss[ss.Length - 1], ss[0])));
						names[type].Add(spec.Name);
					}
				}
				// "?" (unknown) is only for diagnosis; 診断専用 stays out of the precise reinforcement list.
				Assert.DoesNotContain("仕様不明", names[1]);
				// The unknown entry is in list 3 but not list 1; 木ずり(片面) is in list 4 but not list
				// 2.
				Assert.Contains("仕様不明", names[3]);
				Assert.DoesNotContain("木ずり(片面)", names[2]);
				Assert.Contains("木ずり(片面)", names[4]);
			}
		}

		[Fact]
		public void CompoundWallsFindTheirFacesByKind()
		{
			// Every compound wall has exactly three face slots, empty ones included.
			foreach (CompoundWallSpec c in CompoundWallSpec._specList)
				Assert.Equal(3, c._wallList.Count);
			// Slot 0 holds the outer face, slot 1 a brace or mud wall, slot 2 the inner face or
			// null.
			Assert.Equal(new[] { "WallOutSpec:モルタル塗り壁", "BraceSpec:筋かい木材45×90(BP-2)", "WallInSpec:石膏ボード張り" },
				Names(new CompoundWallSpec("外壁モルタル＋筋かい45×90＋石膏ボード", 1)._wallList));
			Assert.Equal(new[] { "WallOutSpec:構造用合板(耐力壁仕様)", "MudWallSpec:土塗り壁(塗厚50mm以上70mm未満)", "-" },
				Names(new CompoundWallSpec("外壁構造用合板＋土塗り壁", 3)._wallList));
			// The outer face carries its list entry's strength, here 1.6.
			Assert.Equal(1.6, ((WallOutSpec)new CompoundWallSpec("外壁モルタル＋筋かい45×90＋石膏ボード", 1)._wallList[0]).Strength);
		}

		[Fact]
		public void BraceJointLimitsAndReducesTheBrace()
		{
			// A brace 910 long along the x axis.
			BraceGlyph b = new BraceGlyph(2, new Point2D[] { new Point2D(0, 0), new Point2D(910, 0) });
			b.Spec = new BraceSpec("筋かい木材45×90(BP-2)");
			Dictionary<string, int> joint = new Dictionary<string, int>();
			// Maps each joint name to its list index, so the test does not depend on row order.
			for (int i = 0; i < BraceJoint.ListNumber; i++)
				joint[new BraceJoint(i).Name] = i;
			// isGeneral is static and shared by all tests, so it is put back in finally.
			bool general = House.isGeneral;
			try
			{
				House.isGeneral = false;
				// A new brace starts with entry 0, the prescribed joint: no limit, no reduction.
				Assert.Equal(2.0, b.ModifiedMag());
				Assert.Equal(1.0, b.jointDeterior());
				b.Joint = new BraceJoint(joint["筋かいプレートBP"]);
				// The BP plate gives a modified magnification of 0 with factor 0.8; BP-2 keeps 2.0
				// with 0.9.
				Assert.Equal(0, b.ModifiedMag());
				Assert.Equal(0.8, b.jointDeterior());
				b.Joint = new BraceJoint(joint["筋かいプレートBP-2"]);
				Assert.Equal(2.0, b.ModifiedMag());
				Assert.Equal(0.9, b.jointDeterior());
				b.Joint = new BraceJoint(joint["なし"]);
				Assert.Equal(0, b.ModifiedMag());
			}
			finally
			{
				House.isGeneral = general;
			}
		}

		[Fact]
		public void FloorListNamesGiveTheirFloorSpecs()
		{
			FloorGlyph g = new FloorGlyph(new Point2D[] { new Point2D(0, 0), new Point2D(0, 910), new Point2D(910, 910), new Point2D(910, 0) });
			// Walks every name the floor option converter offers.
			foreach (string name in new FloorOptionConverter().GetStandardValues(null))
			{
				g.Specification = name;
				FloorSpec spec = new FloorSpec(name);
				Assert.Equal(name, spec.Name);
				Assert.Equal((float)spec.Mag, CadTests.Field<float>(g, "mModifiedMagnification"));
				// Strength is Mag times 1.96, compared as float: Mag 1.0 gives 1.96.
				Assert.Equal((float)(spec.Mag * 1.96), CadTests.Field<float>(g, "mModifiedStrength"));
			}
			// Spec number 0 is the cut-out that House.RoofQuantities.cs subtracts; its sign starts with H so it adds no floor length.
			Assert.StartsWith("H", new FloorSpec(0).Sign);
		}

		[Fact]
		public void PillarJointsAndSpeciesAsThePillarUsesThem()
		{
			// A new pillar takes joint 0 and species 0; the copy rebuilt from the fields keeps its list number.
			Assert.Equal("不明", new PillarJoint(0).Name);
			for (int i = 0; i < PillarJoint.ListNumber; i++)
			{
				PillarJoint j = new PillarJoint(i);
				// Rebuilding a joint from its fields must find the same row index it came from.
				Assert.Equal(i, new PillarJoint(j.Sign, j.Name, j.Name1460, j.Strength, j.N, j.IsDefault).Number);
			}
			// The precise tables have blocks for these species only.
			List<string> species = new List<string>();
			for (int i = 0; i < PillarSpec._specList.Count; i++)
				species.Add(new PillarSpec(new PillarSpec(i).Number).Name);
			Assert.Equal(new[] { "スギ", "ヒノキ", "ケヤキ" }, species);
		}

		[Fact]
		public void UserRowsFollowTheSystemRows()
		{
			string[] files = { "User外壁仕様リスト.csv", "User柱接合部仕様リスト.csv", "User筋かい接合部仕様リスト.csv" };
			WithFiles(files, new[] { typeof(WallOutSpec), typeof(PillarJoint), typeof(BraceJoint) }, delegate
			{
				// Appended rows go after the system rows once Reload re-reads the files.
				File.AppendAllText(Path.Combine(Dir, files[0]), "U,利用者外壁,3.0,600,1.5,10,20,30,,精密\n");
				File.AppendAllText(Path.Combine(Dir, files[1]), "UJ,利用者金物,(に),7.5,1.4\n");
				File.AppendAllText(Path.Combine(Dir, files[2]), "UB,利用者金物,2.0\n");
				Reload(typeof(WallOutSpec), typeof(PillarJoint), typeof(BraceJoint));

				// ListNumber - 1 is the index of the last row, here the added one.
				int last = WallOutSpec.ListNumber - 1;
				WallOutSpec w = new WallOutSpec("利用者外壁");
				Assert.Equal("利用者外壁", ((WallOutSpec)WallOutSpec._specList[last]).Name);
				Assert.False(w.IsDefault);
				Assert.True(((WallOutSpec)WallOutSpec._specList[0]).IsDefault);
				// The row whose mode is 精密 lands in the sensitive list and not in the general one.
				Assert.Same(WallOutSpec._specList[last], WallOutSpec._specListSensitive[WallOutSpec._specListSensitive.Count - 1]);
				Assert.False(WallOutSpec._specListGeneral.Contains(WallOutSpec._specList[last]));

				PillarJoint p = new PillarJoint(PillarJoint.ListNumber - 1);
				Assert.Equal("利用者金物", p.Name);
				Assert.Equal(1.4, p.N);
				Assert.False(p.IsDefault);
				// An index one past the end gives the name 不明, as entry 0 does.
				Assert.Equal("不明", new PillarJoint(PillarJoint.ListNumber).Name);

				BraceJoint b = new BraceJoint(BraceJoint.ListNumber - 1);
				Assert.Equal(2.0, b.N);
				Assert.False(b.IsDefault);
				Assert.False(b.match(new BraceJoint(0)));
			});
		}

		/// <summary>One line per entry of every list of the classes that save themselves.</summary>
		static List<string> SavedEntries()
		{
			List<string> e = new List<string>();
			// Joins each entry's fields into one string, so any field that changes or drops out on
			// reload makes the lists differ.
			foreach (IList list in new IList[] { WallInSpec._specList, WallInSpec._specListGeneral, WallInSpec._specListSensitive, WallInSpec._specListGeneralReinformance, WallInSpec._specListSensitiveReinformance })
				foreach (WallInSpec s in list)
					e.Add(s.SpecName() + s.Rigidity + "/" + s.Mag + s.Color + s.Nail.Name + s.Nail.Diameter + "@" + s.Nail.Pitch + s.IsDefault + s._diagnostic + s._mode);
			foreach (IList list in new IList[] { BraceSpec._specList, BraceSpec._specListGeneral, BraceSpec._specListSensitive, BraceSpec._specListGeneralReinformance, BraceSpec._specListSensitiveReinformance })
				foreach (BraceSpec s in list)
					e.Add(s.SpecName() + s.Rigidity + "/" + s.Mag + s.Shape + s.Color + s.IsDefault + s._diagnostic + s._mode);
			foreach (IList list in new IList[] { MudWallSpec._specList, MudWallSpec._specListGeneral, MudWallSpec._specListSensitive, MudWallSpec._specListGeneralReinformance, MudWallSpec._specListSensitiveReinformance })
				foreach (MudWallSpec s in list)
					e.Add(s.SpecName() + s.Rigidity + "/" + s.Mag + s.Color + s.IsDefault + s._diagnostic + s._mode);
			foreach (FloorSpec s in FloorSpec._specList)
				e.Add(s.SpecName() + s.Nail.Name + s.Nail.Diameter + "@" + s.Nail.Pitch + s.IsDefault);
			foreach (CompoundWallSpec s in CompoundWallSpec._specList)
				e.Add(s.Name + s.Mode + string.Join(",", Names(s._wallList).ToArray()));
			return e;
		}

		[Fact]
		public void SpecsAddedByTheUserAreSavedAndReadBack()
		{
			// System and user files of each kind are both kept, so WithFiles restores whichever
			// ones addSpec writes.
			string[] files = { "内壁仕様リスト.csv", "User内壁仕様リスト.csv", "筋かい仕様リスト.csv", "User筋かい仕様リスト.csv",
				"土塗り壁仕様リスト.csv", "User土塗り壁仕様リスト.csv", "床仕様リスト.csv", "User床仕様リスト.csv", "複合耐力壁.csv" };
			Type[] classes = { typeof(WallInSpec), typeof(BraceSpec), typeof(MudWallSpec), typeof(FloorSpec), typeof(CompoundWallSpec) };
			WithFiles(files, classes, delegate
			{
				WallInSpec.addSpec(new WallInSpec("u", "利用者内壁", 2.0, 400, 1.0, new Nail("N50", 2.75, 100), 1, 2, 3, false, "", "一般精密"));
				BraceSpec.addSpec(new BraceSpec("u", "利用者筋かい", 3.0, 600, 2.0, BraceSpec.BraceShape.Left, 4, 5, 6, false, "", "一般精密"));
				MudWallSpec.addSpec(new MudWallSpec("u", "利用者土塗り壁", 2.5, 500, 1.0, 7, 8, 9, false, "", "一般精密"));
				FloorSpec.addSpec(new FloorSpec("u", "利用者床", 1.5, new Nail("N65", 3.05, 120), false));
				ArrayList faces = new ArrayList();
				faces.Add(new WallOutSpec("ラスシート"));
				// An empty middle slot, saved and read back as "-".
				faces.Add(null);
				faces.Add(new WallInSpec("利用者内壁"));
				CompoundWallSpec.addSpec(new CompoundWallSpec("利用者複合壁", 2, faces));
				// Names that hold a comma or a quote are read back whole.
				MudWallSpec.addSpec(new MudWallSpec("v", "利用者土塗り壁,\"荒壁\"", 2.5, 500, 1.0, 7, 8, 9, false, "", "一般精密"));
				ArrayList mudFaces = new ArrayList();
				mudFaces.Add(null);
				mudFaces.Add(new MudWallSpec("利用者土塗り壁,\"荒壁\""));
				mudFaces.Add(null);
				// A compound name with a comma, checked to come back whole.
				CompoundWallSpec.addSpec(new CompoundWallSpec("利用者複合壁,2", 2, mudFaces));
				// Snapshot taken before Reload; after it the lists come only from the files, so
				// equality shows that all addSpec wrote reads back the same.
				List<string> before = SavedEntries();

				Reload(classes);
				Assert.Equal(before, SavedEntries());
				Assert.Equal(new[] { "WallOutSpec:ラスシート", "-", "WallInSpec:利用者内壁" }, Names(new CompoundWallSpec("利用者複合壁", 2)._wallList));
				Assert.Equal(new[] { "-", "MudWallSpec:利用者土塗り壁,\"荒壁\"", "-" }, Names(new CompoundWallSpec("利用者複合壁,2", 2)._wallList));
				// The added floor is the last row.
				Assert.Equal(FloorSpec.ListNumber - 1, new FloorSpec("利用者床").Number);
				Assert.False(new FloorSpec("利用者床").IsDefault);

				// The mud-wall list's delete takes the spec out of the lists the panels choose from.
				MudWallSpec mud = (MudWallSpec)MudWallSpec._specList[MudWallSpec._specList.Count - 1];
				// removeSpec must drop the entry from the general and sensitive lists as well.
				MudWallSpec.removeSpec(mud);
				Assert.False(MudWallSpec._specListGeneral.Contains(mud) || MudWallSpec._specListSensitive.Contains(mud));
			});
		}
	}
}
