/*
 * Keeps an in-memory catalog of spec entries (sign, name, strength, rigidity, Mag, nail, colour,
 * diagnostic and mode) loaded from two CSV files under the user's Personal folder. The static
 * constructor reads the system file and then the user file, adds each row to the master _specList
 * and routes it into filtered lists by its diagnostic and mode columns. Instance constructors,
 * Number and Reset copy field values from a catalog entry chosen by index, filtered index, name,
 * or name and sign, falling back to entry 0. addSpec and removeSpec(WallInSpec) change the lists
 * and then call saveList, which rewrites both files split by IsDefault.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;

namespace Ralviza
{
	/// <summary>
	/// Only instance fields take part in serialization; the static catalog lists are never written
	/// with an object and are rebuilt from the CSV files when the type first initializes.
	/// </summary>
	[Serializable]
	public class WallInSpec
	{
		/// <summary>
		/// Master list in file order: system entries first, then user entries. It is the only list
		/// saveList writes.
		/// </summary>
		public static ArrayList _specList = new ArrayList();
		/// <summary>
		/// Each filtered list holds the same object references as _specList, so a property changed
		/// through one list is seen in all of them; removals go through removeFromFilteredLists to
		/// keep the lists in step.
		/// </summary>
		public static ArrayList _specListGeneral = new ArrayList();
		public static ArrayList _specListGeneralReinformance = new ArrayList();
		public static ArrayList _specListSensitive = new ArrayList();
		public static ArrayList _specListSensitiveReinformance = new ArrayList();

		/// <summary>
		/// Viewer lists take entries without the sign check, so a general-mode entry with sign "?"
		/// still appears in _specListGeneralViewer.
		/// </summary>
		public static ArrayList _specListGeneralViewer = new ArrayList();
		public static ArrayList _specListSensitiveViewer = new ArrayList();

		private string _sign;
		private string _name;
		private Nail _nail;
		private double _strength;
		private double _rigidity;
		private double _mag;
		private int _red;
		private int _green;
		private int _blue;
		/// <summary>
		/// True for rows read from the system file and false for the user file; saveList uses it to
		/// choose which file the entry is written to.
		/// </summary>
		private bool _isDefault;

		/// <summary>
		/// These hold the raw text of CSV columns 11 and 12 and decide which filtered lists an
		/// entry joins.
		/// </summary>
		public string _diagnostic;
		public string _mode;

		/// <summary>
		/// Runs once, before first use of the type. Any I/O or parse failure here surfaces as a
		/// TypeInitializationException, and the type stays unusable for the rest of the process.
		/// </summary>
		static WallInSpec()
		{
			string line;
			string[] buf;

			#region デフォルトの5社分の初期化

			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			// Each row needs at least 13 comma-separated columns; fewer makes buf[11] or buf[12]
			// throw. Numbers are parsed with the current culture, which matches how saveList
			// formats them with ToString.
			StreamReader sr = new StreamReader(path + "\\サンプル団体\\仕様リスト_システム\\内壁仕様リスト.csv");

			// 1行目は内壁仕様リスト
			sr.ReadLine();
		
			int lineCount = 0;

			// それ以降 各内壁仕様
			
			while((line = sr.ReadLine()) != null)
			{
				// Split on plain commas, so a field that itself contains a comma shifts every
				// later column.
				buf = line.Split(',');
				string sign = buf[0];
				string name = buf[1];
				double strength = double.Parse(buf[2]);
				double rigidity = double.Parse(buf[3]);
				double mag = double.Parse(buf[4]);
				
				int red = int.Parse(buf[5]);
				int green = int.Parse(buf[6]);
				int blue = int.Parse(buf[7]);

				string nn = buf[8];
				double nd = double.Parse(buf[9]);
				double np = double.Parse(buf[10]);

			
				Nail nail = new Nail(nn, nd, np);

				string diagnostic = buf[11];
				string mode = buf[12];

				WallInSpec spec = new WallInSpec(sign, name, strength, rigidity, mag, nail, red, green, blue, true, diagnostic, mode);

				_specList.Add(spec);

				// A "診断専用" row goes to the three general lists for mode "一般", to the sensitive
				// reinforcement and viewer lists for "精密", and to every list but
				// _specListSensitive for any other mode. Other rows go to the three general lists
				// for "一般" (skipping _specListGeneral when the sign is "?"), to the three
				// sensitive lists for "精密", and to all six otherwise. E.g. "診断専用" with "精密" lands
				// in _specListSensitiveReinformance and _specListSensitiveViewer only.
				if( diagnostic == "診断専用" )
				{
					if( mode == "一般" )
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
					}else if( mode == "精密" )
					{
						_specListSensitiveReinformance.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}
				}else
				{
					if( mode == "一般" )
					{
						if( sign != "?" )
						{
							_specListGeneral.Add(spec);
						}
						_specListGeneralReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
					}else if( mode == "精密" )
					{
						_specListSensitive.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListSensitive.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}
				}
				lineCount++;
			}
			sr.Close();

			#endregion デフォルトの5社分の初期化

			#region ユーザー追加の初期化

			// The user file is read after the system file, so user entries follow system entries
			// in _specList and in each filtered list.
			sr = new StreamReader(path + "\\サンプル団体\\仕様リスト_システム\\User内壁仕様リスト.csv");

			// 1行目には内壁仕様リストという文字列が入っている
			sr.ReadLine();

			// それ以降 各内壁仕様
			while((line = sr.ReadLine()) != null)
			{
				buf = line.Split(',');
				string sign = buf[0];
				string name = buf[1];
				double strength = double.Parse(buf[2]);
				double rigidity = double.Parse(buf[3]);
				double mag = double.Parse(buf[4]);
				int red = int.Parse(buf[5]);
				int green = int.Parse(buf[6]);
				int blue = int.Parse(buf[7]);;

				string nn = buf[8];
				double nd = double.Parse(buf[9]);
				double np = double.Parse(buf[10]);

			
				Nail nail = new Nail(nn, nd, np);

				string diagnostic = "";
				string mode = "";

				// User rows may omit the last two columns; they then keep empty diagnostic and
				// mode, which the routing below sends to all six filtered lists.
				if( buf.Length > 12 )
				{
					diagnostic = buf[11];
					mode = buf[12];
				}

				WallInSpec spec = new WallInSpec(sign, name, strength, rigidity, mag, nail, red, green, blue, false, diagnostic, mode);

				_specList.Add(spec);

				// Same routing table as the system rows above.
				if( diagnostic == "診断専用" )
				{
					if( mode == "一般" )
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
					}else if( mode == "精密" )
					{
						_specListSensitiveReinformance.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}
				}else
				{
					if( mode == "一般" )
					{
						if( sign != "?" )
						{
							_specListGeneral.Add(spec);
						}
						_specListGeneralReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
					}else if( mode == "精密" )
					{
						_specListSensitive.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListSensitive.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
						_specListGeneralViewer.Add(spec);
						_specListSensitiveViewer.Add(spec);
					}
				}
			}
			sr.Close();

			#endregion ユーザー追加の初期化
		}

		/// <summary>
		/// Rewrites both files in full from _specList in its order: entries with IsDefault go to
		/// the system file, the rest to the user file. Each file gets a fixed header line, which
		/// the loader skips without reading it.
		/// </summary>
		public static void saveList()
		{
			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

			#region デフォルトの5社分のの保存

			StreamWriter sw = new StreamWriter(path + "\\サンプル団体\\仕様リスト_システム\\内壁仕様リスト.csv");

			sw.WriteLine("内壁仕様リスト_システム");
			for( int i = 0 ; i < _specList.Count ; i++ )
			{
				WallInSpec spec = (WallInSpec)_specList[i];
				if( spec.IsDefault )
				{
					sw.Write(spec._sign + ",");
					sw.Write(spec.Name + ",");
					sw.Write(spec.Strength.ToString() + ",");
					sw.Write(spec.Rigidity.ToString() + ",");
					sw.Write(spec.Mag.ToString() + ",");
					// Colour goes through the Color property, where Color.FromArgb throws if a
					// stored component lies outside 0 to 255.
					sw.Write(spec.Color.R.ToString() + ",");
					sw.Write(spec.Color.G.ToString() + ",");
					sw.Write(spec.Color.B.ToString() + ",");
					sw.Write(spec.Nail.Name + ",");
					sw.Write(spec.Nail.Diameter.ToString() + ",");
					sw.Write(spec.Nail.Pitch.ToString() + ",");
					sw.Write(spec._diagnostic + ",");
					// Rows end with a bare newline while the header uses WriteLine;
					// StreamReader.ReadLine accepts both when the file is loaded again.
					sw.Write(spec._mode + "\n");
				}
			}
			sw.Close();
			
			#endregion デフォルトの5社分のの保存

			#region ユーザー登録分の保存

			sw = new StreamWriter(path + "\\サンプル団体\\仕様リスト_システム\\User内壁仕様リスト.csv");

			sw.WriteLine("内壁仕様リスト_システム");
			for( int i = 0 ; i < _specList.Count ; i++ )
			{
				WallInSpec spec = (WallInSpec)_specList[i];
				if( !spec.IsDefault )
				{
					sw.Write(spec._sign + ",");
					sw.Write(spec.Name + ",");
					sw.Write(spec.Strength.ToString() + ",");
					sw.Write(spec.Rigidity.ToString() + ",");
					sw.Write(spec.Mag.ToString() + ",");
					sw.Write(spec.Color.R.ToString() + ",");
					sw.Write(spec.Color.G.ToString() + ",");
					sw.Write(spec.Color.B.ToString() + ",");
					sw.Write(spec.Nail.Name + ",");
					sw.Write(spec.Nail.Diameter.ToString() + ",");
					sw.Write(spec.Nail.Pitch.ToString() + ",");
					sw.Write(spec._diagnostic + ",");
					sw.Write(spec._mode + "\n");
				}
			}
			sw.Close();

			#endregion ユーザー登録分の保存
		}

		/// <summary>
		/// Stores the values as given, with no range checks; isDefault decides which file saveList
		/// writes the entry to.
		/// </summary>
		public WallInSpec(string si, string n, double s, double r, double m, Nail na, int red, int green, int blue, bool isDefault, string diagnostic, string mode)
		{
			_sign = si;
			_name = n;
			_strength = s;
			_rigidity = r;
			_mag = m;
			_nail = na;
			_red = red;
			_green = green;
			_blue = blue;
			_isDefault = isDefault;
			_diagnostic = diagnostic;
			_mode = mode;
		}

		/// <summary>
		/// Copies the catalog entry at index n. An n at or beyond the count falls back to 0, so 99
		/// on a 10-entry catalog gives entry 0; a negative n or an empty catalog throws.
		/// </summary>
		public WallInSpec(int n)
		{
			if( n >= WallInSpec._specList.Count )
			{
				n = 0;
			}
			
			WallInSpec spec = (WallInSpec)_specList[n];
			_sign = spec.Sign;
			_name = spec.Name;
			_strength = spec.Strength;
			_rigidity = spec.Rigidity;
			_mag = spec.Mag;
			_nail = spec.Nail;
			_red = spec.Red;
			_green = spec.Green;
			_blue = spec.Blue;
			_isDefault = spec._isDefault;
			_diagnostic = spec._diagnostic;
			_mode = spec._mode;
		}

		/// <summary>
		/// type selects the filtered list: 1 general, 2 sensitive, 3 general reinforcement, 4
		/// sensitive reinforcement. n is clamped only against the count of _specList, so it must
		/// also be a valid index into the chosen list, and a type outside 1 to 4 leaves spec null
		/// so the copy below throws.
		/// </summary>
		public WallInSpec(int n, int type)
		{
			WallInSpec spec = null;

			if( n >= WallInSpec._specList.Count )
			{
				n = 0;
			}
			
			switch(type)
			{
				case 1:
				for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
				{
					// == compares references here, so the loop finds in the master list the very
					// object held in the filtered list.
					if( ((WallInSpec)WallInSpec._specList[i]) == ((WallInSpec)WallInSpec._specListGeneral[n]) )
					{
						spec = ((WallInSpec)WallInSpec._specList[i]);
						break;
					}
				}
				break;

				case 2:
				for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
				{
					if( ((WallInSpec)WallInSpec._specList[i]) == ((WallInSpec)WallInSpec._specListSensitive[n]) )
					{
						spec = ((WallInSpec)WallInSpec._specList[i]);
						break;
					}
				}
				break;

				case 3:
				for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
				{
					if( ((WallInSpec)WallInSpec._specList[i]) == ((WallInSpec)WallInSpec._specListGeneralReinformance[n]) )
					{
						spec = ((WallInSpec)WallInSpec._specList[i]);
						break;
					}
				}
				break;

				case 4:
				for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
				{
					if( ((WallInSpec)WallInSpec._specList[i]) == ((WallInSpec)WallInSpec._specListSensitiveReinformance[n]) )
					{
						spec = ((WallInSpec)WallInSpec._specList[i]);
						break;
					}
				}
				break;
			}

			_sign = spec.Sign;
			_name = spec.Name;
			_strength = spec.Strength;
			_rigidity = spec.Rigidity;
			_mag = spec.Mag;
			_nail = spec.Nail;
			_red = spec.Red;
			_green = spec.Green;
			_blue = spec.Blue;
			_isDefault = spec._isDefault;
			_diagnostic = spec._diagnostic;
			_mode = spec._mode;
		}

		/// <summary>
		/// Copies the first entry whose Name equals n; when none matches, entry 0 is copied
		/// instead.
		/// </summary>
		public WallInSpec(string n)
		{
			bool isAvailable = false;
			for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
			{
				WallInSpec spec = (WallInSpec)_specList[i];
				if( n == spec.Name )
				{
					_sign = spec.Sign;
					_name = spec.Name;
					_strength = spec.Strength;
					_rigidity = spec.Rigidity;
					_mag = spec.Mag;
					_nail = spec.Nail;
					_red = spec.Red;
					_green = spec.Green;
					_blue = spec.Blue;
					_isDefault = spec._isDefault;
					_diagnostic = spec._diagnostic;
					_mode = spec._mode;
					isAvailable = true;
					break;
				}
			}
			if( !isAvailable )
			{
				WallInSpec spec = (WallInSpec)_specList[0];
				_sign = spec.Sign;
				_name = spec.Name;
				_strength = spec.Strength;
				_rigidity = spec.Rigidity;
				_mag = spec.Mag;
				_nail = spec.Nail;
				_red = spec.Red;
				_green = spec.Green;
				_blue = spec.Blue;
				_isDefault = spec._isDefault;
				_diagnostic = spec._diagnostic;
				_mode = spec._mode;
			}
		}

		/// <summary>
		/// sign is compared with the stored sign wrapped in parentheses, the same form SpecName
		/// prints, so a stored sign A needs "(A)". Both name and sign must match, otherwise entry 0
		/// is copied.
		/// </summary>
		public WallInSpec(string n, string sign)
		{
			bool isAvailable = false;
			for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
			{
				WallInSpec spec = (WallInSpec)_specList[i];
				string s = "(" + spec.Sign + ")";
				if( n == spec.Name && sign == s )
				{
					_sign = spec.Sign;
					_name = spec.Name;
					_strength = spec.Strength;
					_rigidity = spec.Rigidity;
					_mag = spec.Mag;
					_nail = spec.Nail;
					_red = spec.Red;
					_green = spec.Green;
					_blue = spec.Blue;
					_isDefault = spec._isDefault;
					_diagnostic = spec._diagnostic;
					_mode = spec._mode;
					isAvailable = true;
					break;
				}
			}
			if( !isAvailable )
			{
				WallInSpec spec = (WallInSpec)_specList[0];
				_sign = spec.Sign;
				_name = spec.Name;
				_strength = spec.Strength;
				_rigidity = spec.Rigidity;
				_mag = spec.Mag;
				_nail = spec.Nail;
				_red = spec.Red;
				_green = spec.Green;
				_blue = spec.Blue;
				_isDefault = spec._isDefault;
				_diagnostic = spec._diagnostic;
				_mode = spec._mode;
			}
		}

		public int Red{get{return _red;} set{_red = value;}}
		public int Green{get{return _green;} set{_green = value;}}
		public int Blue{get{return _blue;} set{_blue = value;}}
		public Nail Nail{get{return _nail;} set{_nail = value;}}
		public double Mag{get{return _mag;} set{_mag = value;}}
		public double Strength{get{return _strength;} set{_strength = value;}}
		public double Rigidity{get{return _rigidity;} set{_rigidity = value;}}
		public string Name{get{return _name;} set{_name = value;}}
		/// <summary>
		/// Reading builds an opaque colour from the three stored components; setting keeps only R,
		/// G and B and drops alpha.
		/// </summary>
		public Color Color{get{return Color.FromArgb(_red,_green,_blue);} set{_red = value.R; _green = value.G; _blue = value.B;}}
		public bool IsDefault{get{return _isDefault;} set{_isDefault = value;}}


		/// <summary>
		/// Counts every catalog entry, system and user alike.
		/// </summary>
		public static int ListNumber{get{return WallInSpec._specList.Count;}}

		public string SpecName()
		{
			// Example: sign A, strength 1.5 and name X give "(A) [1.50] X"; the strength always
			// shows two decimals.
			string specName = "(" + _sign + ") [" + _strength.ToString("0.00") + "] " + _name;
			return specName;
		}
	
		/// <summary>
		/// index refers to the master list; the variants below index their own filtered lists, so
		/// the same number can name different entries.
		/// </summary>
		public static string SpecName(int index)
		{
			WallInSpec spec = (WallInSpec)WallInSpec._specList[index];
			return spec.SpecName();
		}

		public static string SpecNameGen(int index)
		{
			WallInSpec spec = (WallInSpec)WallInSpec._specListGeneral[index];
			return spec.SpecName();
		}

		public static string SpecNameGenReinformance(int index)
		{
			WallInSpec spec = (WallInSpec)WallInSpec._specListGeneralReinformance[index];
			return spec.SpecName();
		}

		public static string SpecNameSen(int index)
		{
			WallInSpec spec = (WallInSpec)WallInSpec._specListSensitive[index];
			return spec.SpecName();
		}

		public static string SpecNameSenReinformance(int index)
		{
			WallInSpec spec = (WallInSpec)WallInSpec._specListSensitiveReinformance[index];
			return spec.SpecName();
		}

		/// <summary>
		/// Removes the first spec with that name from _specList and the filtered lists; nothing is
		/// saved.
		/// </summary>
		public static void removeSpec(string specName)
		{
			for( int i = 0 ; i < WallInSpec._specList.Count ; i++ )
			{
				WallInSpec spec = (WallInSpec)_specList[i];
				if( specName == spec.Name )
				{
					// The match is on Name alone, so among entries sharing a name only the first
					// one is removed.
					WallInSpec._specList.Remove(spec);
					removeFromFilteredLists(spec);
					break;
				}
			}
		}

		public string Sign{get{return _sign;} set{_sign = value;}}

		/// <summary>
		/// Returns the master-list index of the first entry with this Name. If no entry has it, the
		/// getter overwrites every field of this instance with entry 0 and returns 0, so reading it
		/// can change the object.
		/// </summary>
		public int Number
		{
			get
			{
				int number = -1;
				bool isAvailable = false;
				for(int i = 0 ; i < WallInSpec._specList.Count ; i++ )
				{
					WallInSpec spec = (WallInSpec)WallInSpec._specList[i];
					if( this.Name == spec.Name )
					{
						number = i;
						isAvailable = true;
						break;
					}
				}					
				if( !isAvailable )
				{
					WallInSpec spec = (WallInSpec)WallInSpec._specList[0];
					_sign = spec.Sign;
					_name = spec.Name;
					_strength = spec.Strength;
					_rigidity = spec.Rigidity;
					_mag = spec.Mag;
					_nail = spec.Nail;
					_red = spec.Red;
					_green = spec.Green;
					_blue = spec.Blue;
					_isDefault = spec._isDefault;
					_diagnostic = spec._diagnostic;
					_mode = spec._mode;
					number = 0;
				}

				return number;
			}
		}

		public void Reset()
		{
			// Discards local edits by copying back the catalog entry with the same name; if that
			// name is gone, Number has already switched this instance to entry 0.
			WallInSpec spec = (WallInSpec)_specList[this.Number];
			_sign = spec.Sign;
			_name = spec.Name;
			_strength = spec.Strength;
			_rigidity = spec.Rigidity;
			_mag = spec.Mag;
			_nail = spec.Nail;
			_red = spec.Red;
			_green = spec.Green;
			_blue = spec.Blue;
			_isDefault = spec._isDefault;
			_diagnostic = spec._diagnostic;
			_mode = spec._mode;
		}

		/// <summary>
		/// Routes by whether _diagnostic is empty rather than by its value, and does not check the
		/// sign: with a non-empty diagnostic and mode "精密" the entry skips _specListSensitive. The
		/// change is saved to both files at once.
		/// </summary>
		public static void addSpec(WallInSpec spec)
		{
			WallInSpec._specList.Add(spec);

			if(spec._diagnostic == "")
			{
				if( spec._mode == "一般" )
				{
					_specListGeneral.Add(spec);
					_specListGeneralReinformance.Add(spec);
					_specListGeneralViewer.Add(spec);
				}else if( spec._mode == "精密" )
				{
					_specListSensitive.Add(spec);
					_specListSensitiveReinformance.Add(spec);
					_specListSensitiveViewer.Add(spec);
				}else
				{
					_specListGeneral.Add(spec);
					_specListGeneralReinformance.Add(spec);
					_specListGeneralViewer.Add(spec);
					_specListSensitive.Add(spec);
					_specListSensitiveReinformance.Add(spec);
					_specListSensitiveViewer.Add(spec);
				}
			}else
			{
				if( spec._mode == "一般" )
				{
					_specListGeneral.Add(spec);
					_specListGeneralReinformance.Add(spec);
					_specListGeneralViewer.Add(spec);
				}else if( spec._mode == "精密" )
				{
					_specListSensitiveReinformance.Add(spec);
					_specListSensitiveViewer.Add(spec);
				}else
				{
					_specListGeneral.Add(spec);
					_specListGeneralReinformance.Add(spec);
					_specListGeneralViewer.Add(spec);
					_specListSensitiveReinformance.Add(spec);
					_specListSensitiveViewer.Add(spec);
				}
			}

			WallInSpec.saveList();
		}

		/// <summary>
		/// Drops the spec from _specList and the filtered lists, and saves.
		/// </summary>
		public static void removeSpec(WallInSpec spec)
		{
			WallInSpec._specList.Remove(spec);
			removeFromFilteredLists(spec);

			WallInSpec.saveList();
		}

		/// <summary>
		/// ArrayList.Remove drops the first occurrence found by Equals, which this class leaves as
		/// reference identity, and does nothing for lists that lack the entry.
		/// </summary>
		private static void removeFromFilteredLists(WallInSpec spec)
		{
			_specListGeneral.Remove(spec);
			_specListGeneralReinformance.Remove(spec);
			_specListSensitive.Remove(spec);
			_specListSensitiveReinformance.Remove(spec);
			_specListGeneralViewer.Remove(spec);
			_specListSensitiveViewer.Remove(spec);
		}

		/// <summary>
		/// Compares sign, name, strength, rigidity and Mag with exact equality; colour, nail,
		/// diagnostic, mode and IsDefault are ignored. Doubles must be equal in value, so 1.0 and
		/// 1.0000001 do not match.
		/// </summary>
		public bool match(WallInSpec another)
		{
			bool isMatch = true;
			if( _sign != another.Sign )
			{
				isMatch = false;
			}else if( _name != another.Name )
			{
				isMatch = false;
			}else if( _strength != another.Strength )
			{
				isMatch = false;
			}else if( _rigidity != another.Rigidity )
			{
				isMatch = false;
			}else if( _mag != another.Mag )
			{
				isMatch = false;
			}
			return isMatch;
		}

		/// <summary>
		/// Same comparison against a WallOutSpec, except that the sign is not compared.
		/// </summary>
		public bool match(WallOutSpec another)
		{
			bool isMatch = true;
			if( _name != another.Name )
			{
				isMatch = false;
			}else if( _strength != another.Strength )
			{
				isMatch = false;
			}else if( _rigidity != another.Rigidity )
			{
				isMatch = false;
			}else if( _mag != another.Mag )
			{
				isMatch = false;
			}
			return isMatch;
		}
	}
}
