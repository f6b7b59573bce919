/*
 * Loads the outer-wall specification table from two CSV files, once, into a master list and four
 * mode lists, then builds independent copies of chosen rows. The static constructor reads the
 * system file and then the user file. readList appends each row to _specList and routes it into
 * the general list, the sensitive list and their reinforcement lists, by its diagnostic-only flag
 * and mode. The instance constructors find a row by position in a chosen list, by name, or by name
 * and bracketed sign, and copy its fields. match compares specs by value.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;

namespace Ralviza
{
	/// <summary>
	/// 外壁仕様。WallInSpec と同じく、全仕様の一覧とその絞り込み一覧を静的に持つ。
	/// 絞り込み一覧の要素は _specList と同じオブジェクトなので、参照比較で元の要素が見つかる。
	/// </summary>
	[Serializable]
	public class WallOutSpec
	{
		/// <summary>
		/// ファイル順の一覧。システム分が先、ユーザー分が後に並ぶ。
		/// </summary>
		public static ArrayList _specList = new ArrayList();
		/// <summary>
		/// The four mode lists hold the same objects as _specList, in file order. An index into one
		/// of them is only meaningful for that list.
		/// </summary>
		public static ArrayList _specListGeneral = new ArrayList();
		/// <summary>
		/// Reinformance の一覧には、そのモードの診断専用の仕様も入る。
		/// </summary>
		public static ArrayList _specListGeneralReinformance = new ArrayList();
		public static ArrayList _specListSensitive = new ArrayList();
		public static ArrayList _specListSensitiveReinformance = new ArrayList();

		private string _sign;
		private string _name;
		private double _strength;
		private double _rigidity;
		private double _mag;
		private int _red;
		private int _green;
		private int _blue;
		private bool _isDefault;

		public string _diagnostic;
		public string _mode;

		/// <summary>
		/// 初回使用時に両方の CSV を読む。ファイルが無い、列が足りない、数値が読めない場合は例外になる。
		/// </summary>
		static WallOutSpec()
		{
			// Both paths are built from the user's Personal folder with backslash separators.
			string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

			// 1行目は表題。以降の各行は 記号,名称,耐力,剛性,倍率,R,G,B,診断専用,モード
			readList(path + "\\サンプル団体\\仕様リスト_システム\\外壁仕様リスト.csv", true);

			// ユーザー追加分は同じフォルダの User 付きのファイル
			readList(path + "\\サンプル団体\\仕様リスト_システム\\User外壁仕様リスト.csv", false);
		}

		private static void readList(string fileName, bool isDefault)
		{
			string line;
			string[] buf;

			StreamReader sr = new StreamReader(fileName);

			// 1行目は外壁仕様リスト
			sr.ReadLine();

			while((line = sr.ReadLine()) != null)
			{
				// Fields are split on every comma with no quote handling, so a name must not
				// contain a comma or every later column shifts.
				buf = line.Split(',');
				string sign = buf[0];
				string name = buf[1];
				// double.Parse and int.Parse use the current culture's number format.
				double strength = double.Parse(buf[2]);
				double rigidity = double.Parse(buf[3]);
				double mag = double.Parse(buf[4]);
				int red = int.Parse(buf[5]);
				int green = int.Parse(buf[6]);
				int blue = int.Parse(buf[7]);
				string diagnostic = buf[8];
				string mode = buf[9];

				WallOutSpec spec = new WallOutSpec(sign, name, strength, rigidity, mag, red, green, blue, isDefault, diagnostic, mode);

				_specList.Add(spec);

				// 振り分けは WallInSpec と同じ。精密の診断専用は精密の Reinformance のみ、
				// 一般で記号 "?" のものは _specListGeneral に入れない。
				if( diagnostic == "診断専用" )
				{
					if( mode == "一般" )
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
					}else if( mode == "精密" )
					{
						_specListSensitiveReinformance.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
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
					}else if( mode == "精密" )
					{
						_specListSensitive.Add(spec);
						_specListSensitiveReinformance.Add(spec);
					}else
					{
						_specListGeneral.Add(spec);
						_specListSensitive.Add(spec);
						_specListGeneralReinformance.Add(spec);
						_specListSensitiveReinformance.Add(spec);
					}
				}
			}
			sr.Close();
		}

		public WallOutSpec(string si, string n, double s, double r, double m, int red, int green, int blue, bool isDefault, string diagnostic, string mode)
		{
			_sign = si;
			_name = n;
			_strength = s;
			_rigidity = r;
			_mag = m;
			_red = red;
			_green = green;
			_blue = blue;
			_isDefault = isDefault;
			_diagnostic = diagnostic;
			_mode = mode;
		}

		/// <summary>
		/// type で一覧を選び（1 一般、2 精密、3 一般補強、4 精密補強）、その n 番目を写す。
		/// n が _specList の数以上なら 0 番目。
		/// </summary>
		public WallOutSpec(int n, int type)
		{
			if( n >= WallOutSpec._specList.Count )
			{
				n = 0;
			}

			ArrayList list = null;
			switch(type)
			{
				case 1:
					list = _specListGeneral;
					break;
				case 2:
					list = _specListSensitive;
					break;
				case 3:
					list = _specListGeneralReinformance;
					break;
				case 4:
					list = _specListSensitiveReinformance;
					break;
			}

			// The chosen element is copied field by field, so later changes to this instance leave
			// the list entry untouched.
			copy((WallOutSpec)list[n]);
		}

		/// <summary>
		/// 名称で探し、最初に一致したものを写す。無ければ 0 番目。
		/// </summary>
		public WallOutSpec(string n)
		{
			WallOutSpec found = (WallOutSpec)_specList[0];
			// Only the first row with that name counts, and system rows come first, so a user row
			// that shares a system row's name is never picked here.
			for( int i = 0 ; i < WallOutSpec._specList.Count ; i++ )
			{
				WallOutSpec spec = (WallOutSpec)_specList[i];
				if( n == spec.Name )
				{
					found = spec;
					break;
				}
			}
			copy(found);
		}

		/// <summary>
		/// 名称と記号で探す。sign は SpecName と同じく括弧付きで渡される。無ければ 0 番目。
		/// </summary>
		public WallOutSpec(string n, string sign)
		{
			WallOutSpec found = (WallOutSpec)_specList[0];
			for( int i = 0 ; i < WallOutSpec._specList.Count ; i++ )
			{
				WallOutSpec spec = (WallOutSpec)_specList[i];
				// For example, a row with sign A is compared as "(A)", the same form SpecName puts
				// at its start.
				string s = "(" + spec.Sign + ")";
				if( n == spec.Name && sign == s )
				{
					found = spec;
					break;
				}
			}
			copy(found);
		}

		private void copy(WallOutSpec spec)
		{
			// Colour channels, the default flag, and the diagnostic and mode texts are read from
			// the source's fields directly, so the copy matches the source in every field.
			_sign = spec.Sign;
			_name = spec.Name;
			_strength = spec.Strength;
			_rigidity = spec.Rigidity;
			_mag = spec.Mag;
			_red = spec._red;
			_green = spec._green;
			_blue = spec._blue;
			_isDefault = spec._isDefault;
			_diagnostic = spec._diagnostic;
			_mode = spec._mode;
		}

		public double Mag{get{return _mag;} set{_mag = value;}}
		public double Strength{get{return _strength;} set{_strength = value;}}
		public double Rigidity{get{return _rigidity;} set{_rigidity = value;}}
		public string Name{get{return _name;} set{_name = value;}}
		public string Sign{get{return _sign;} set{_sign = value;}}
		/// <summary>
		/// The getter always returns an opaque colour, and the setter keeps only R, G and B,
		/// dropping any alpha.
		/// </summary>
		public Color Color{get{return Color.FromArgb(_red,_green,_blue);} set{_red = value.R; _green = value.G; _blue = value.B;}}
		public bool IsDefault{get{return _isDefault;} set{_isDefault = value;}}

		/// <summary>
		/// This counts the master list, so it is at least as large as the count of any mode list.
		/// </summary>
		public static int ListNumber{get{return WallOutSpec._specList.Count;}}

		public string SpecName()
		{
			// 例: 記号 A、耐力 1.5、名称 X なら "(A) [1.50] X"
			string specName = "(" + _sign + ") [" + _strength.ToString("0.00") + "] " + _name;
			return specName;
		}

		public static string SpecName(int index)
		{
			// Each static helper indexes its own list, so the index must come from the list the
			// caller shows. The same index gives a different row in another list.
			return ((WallOutSpec)WallOutSpec._specList[index]).SpecName();
		}

		public static string SpecNameGen(int index)
		{
			return ((WallOutSpec)WallOutSpec._specListGeneral[index]).SpecName();
		}

		public static string SpecNameGenReinformance(int index)
		{
			return ((WallOutSpec)WallOutSpec._specListGeneralReinformance[index]).SpecName();
		}

		public static string SpecNameSen(int index)
		{
			return ((WallOutSpec)WallOutSpec._specListSensitive[index]).SpecName();
		}

		public static string SpecNameSenReinformance(int index)
		{
			return ((WallOutSpec)WallOutSpec._specListSensitiveReinformance[index]).SpecName();
		}

		/// <summary>
		/// 記号・名称・耐力・剛性・倍率を比べる。色・診断専用・モードは比べない。
		/// </summary>
		public bool match(WallOutSpec another)
		{
			bool isMatch = true;
			// Doubles are compared with exact equality. Values parsed from the same text match,
			// but computed values that differ in the last bit do not.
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
		/// 内壁仕様とは記号を除いて比べる（WallInSpec.match(WallOutSpec) と対）。
		/// </summary>
		public bool match(WallInSpec another)
		{
			bool isMatch = true;
			// With no sign check, an inner spec and an outer spec with the same name and values
			// match even when their signs differ.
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
