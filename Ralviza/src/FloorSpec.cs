/*
 * Keeps a process-wide catalogue of floor specifications, each holding a sign, a name, a
 * magnification and a nail. The static constructor loads it from a default CSV and a user CSV
 * under the user's documents folder. Instances are built directly, or by copying a catalogue entry
 * chosen by index or by name, with entry 0 as the fallback. saveList splits the catalogue back
 * into the two files by IsDefault, and addSpec and removeSpec(FloorSpec) call it after every
 * change.
 */
using System;
using System.Collections;
using System.IO;

namespace Ralviza
{
	[Serializable]
	public class FloorSpec
	{
		//クラスフィールド：仕様リスト
		public static ArrayList _specList;

		//床仕様記号
		private string _sign;
		//床仕様名称
		private string _name;
		//床倍率データ
		private double _mag;
		//釘仕様
		private Nail _nail;
		//デフォルトかどうか
		private bool _isDefault;

		/// <summary>
		/// Runs once, before the type is first used. A missing file or a bad row surfaces as a
		/// TypeInitializationException, and the type then stays unusable.
		/// </summary>
		static FloorSpec()
		{
			//仕様リストの読み込み
			readList();
		}

		//仕様の読み込み
		private static void readList()
		{
			_specList = new ArrayList();

			string str;
			string[] items;

			//ユーザーデータフォルダ以下の、床仕様リストファイルを読み込み
			string p = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			StreamReader fr = new StreamReader(p + "\\サンプル団体\\仕様リスト_システム\\床仕様リスト.csv");
			// The first line is a header and is discarded before rows are read.
			fr.ReadLine();

			string sign,name;
			double mag;
			string nailName;
			double dia,pitch;
			while ((str = fr.ReadLine())!=null)
			{
				// Each row needs at least six comma-separated fields: sign, name, magnification,
				// nail name, diameter and pitch. Fewer fields throw, and numbers are parsed with
				// the current culture.
				items = str.Split(',');
				sign = items[0];
				name = items[1];
				mag = double.Parse(items[2]);
				nailName = items[3];
				dia = double.Parse(items[4]);
				pitch = double.Parse(items[5]);

				FloorSpec f = new FloorSpec(
					sign,
					name,
					mag,
					new Nail(nailName,dia,pitch),
					true);
				// Default rows are added first, so index 0 is the first default row, which every
				// fallback below relies on.
				_specList.Add(f);
			}

			fr.Close();

			//ユーザーが追加したファイル
			fr = new StreamReader(p + "\\サンプル団体\\仕様リスト_システム\\User床仕様リスト.csv");
			fr.ReadLine();
			string sign2,name2;
			double mag2;
			string nailName2;
			double dia2,pitch2;
			while ((str = fr.ReadLine())!=null)
			{
				items = str.Split(',');
				sign2 = items[0];
				name2 = items[1];
				mag2 = double.Parse(items[2]);
				nailName2 = items[3];
				dia2 = double.Parse(items[4]);
				pitch2 = double.Parse(items[5]);

				FloorSpec f2 = new FloorSpec(
					sign2,
					name2,
					mag2,
					new Nail(nailName2,dia2,pitch2),
					false);
				// User rows are appended after all defaults and flagged false, so saveList writes
				// them back to the user file.
				_specList.Add(f2);
			}

			fr.Close();
		}

		public FloorSpec(
			string si,
			string n,
			double m,
			Nail na,
			bool isDefault)
		{
			_sign		= si;
			_name		= n;
			_mag		= m;
			_nail		= na;
			_isDefault	= isDefault;
		}

		public FloorSpec(int n)
		{
			// Out-of-range indices fall back to entry 0. With 5 entries, n=5 or n=-1 gives entry
			// 0, while other negative values still throw from the list indexer.
			if (n>=_specList.Count)
			{
				n = 0;
			}
			if (n==-1)
			{
				n=0;
			}

			FloorSpec temp = (FloorSpec)_specList[n];
			_sign		= temp.Sign;
			_name		= temp.Name;
			_mag		= temp.Mag;
			_nail		= temp.Nail;
			_isDefault	= temp._isDefault;
		}

		public FloorSpec(string n)
		{
			//名前をキーに仕様を設定
			bool exist = false;
			FloorSpec temp;
			for (int i=0;i<_specList.Count;i++)
			{
				temp = (FloorSpec)_specList[i];
				// Names are compared by string equality, and the first match wins if names repeat.
				if (n==temp.Name)
				{
					_sign		= temp.Sign;
					_name		= temp.Name;
					_mag		= temp.Mag;
					_nail		= temp.Nail;
					_isDefault	= temp._isDefault;
					exist		= true;
					break;
				}
			}
			//リストになかったら、デフォルトの0番目を取得
			if (exist==false)
			{
				temp		= (FloorSpec)_specList[0];
				_sign		= temp.Sign;
				_name		= temp.Name;
				_mag		= temp.Mag;
				_nail		= temp.Nail;
				_isDefault	= temp._isDefault;
			}
		}

		public string Sign
		{
			get {return _sign;}
			set {_sign = value;}
		}

		public double Mag
		{
			get {return _mag;}
			set {_mag = value;}
		}

		public string Name
		{
			get {return _name;}
			set {_name = value;}
		}

		public Nail Nail
		{
			get {return _nail;}
			set {_nail = value;}
		}

		public bool IsDefault
		{
			get {return _isDefault;}
			set {_isDefault = value;}
		}

		public static int ListNumber
		{
			get {return _specList.Count;}
		}

		public string SpecName()
		{
			// For sign A, magnification 1.5 and name Floor, this gives "(A) [1.50] Floor".
			return "(" + _sign + ") [" + _mag.ToString("0.00") + "] " + _name;
		}

		public static string SpecName(int index)
		{
			FloorSpec temp = (FloorSpec)_specList[index];
			return temp.SpecName();
		}

		/// <summary>
		/// Removes only the first entry with that name and does not call saveList, unlike the
		/// overload below.
		/// </summary>
		public static void removeSpec(string specName)
		{
			for (int i=0;i<_specList.Count;i++)
			{
				FloorSpec temp = (FloorSpec)_specList[i];
				if (specName==temp.Name)
				{
					_specList.Remove(temp);
					break;
				}
			}
		}

		public int Number
		{
			get
			{
				// Returns the index of the first entry with this object's name. When none matches,
				// it also overwrites this object with entry 0 and returns 0, so reading Number can
				// change the object.
				int result = -1;
				bool exist = false;
				FloorSpec temp;
				for (int i=0;i<_specList.Count;i++)
				{
					temp = (FloorSpec)_specList[i];
					if (this._name==temp.Name)
					{
						result = i;
						exist = true;
						break;
					}
				}
				//なければ先頭のやつを
				if (exist==false)
				{
					temp		= (FloorSpec)_specList[0];
					_sign		= temp.Sign;
					_name		= temp.Name;
					_mag		= temp.Mag;
					_nail		= temp.Nail;
					_isDefault	= temp._isDefault;
					result = 0;
				}
				return result;
			}
		}

		public void Reset()
		{
			// Number copies entry 0 into this object when the name is missing, so Reset ends with
			// the values of either the matched entry or the fallback entry.
			FloorSpec temp = (FloorSpec)_specList[this.Number];
			this.Sign		= temp.Sign;
			this.Name		= temp.Name;
			this.Mag		= temp.Mag;
			this.Nail		= temp.Nail;
			this._isDefault	= temp._isDefault;
		}

		public static void removeSpec(FloorSpec spec)
		{
			_specList.Remove(spec);
			saveList();
		}

		public static void addSpec(FloorSpec spec)
		{
			_specList.Add(spec);
			saveList();
		}

		public static void saveList()
		{
			string p = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			
			// Both files are rewritten in full from the in-memory list, in list order, each
			// starting with one header line that readList skips.
			StreamWriter w = new StreamWriter(p + "\\サンプル団体\\仕様リスト_システム\\床仕様リスト.csv");
			w.WriteLine("床仕様リスト_システム");

			for (int i=0;i<_specList.Count;i++)
			{
				FloorSpec ps=(FloorSpec)_specList[i];
				if (ps.IsDefault==true)
				{
					w.Write(ps._sign + ",");
					w.Write(ps.Name + ",");
					// ToString uses the current culture, matching the double.Parse calls in
					// readList.
					w.Write(ps.Mag.ToString() + ",");
					w.Write(ps.Nail.Name + ",");
					w.Write(ps.Nail.Diameter.ToString() + ",");
					w.WriteLine(ps.Nail.Pitch.ToString());
				}
			}
			w.Close();

			//ユーザーが追加したファイル
			w = new StreamWriter(p + "\\サンプル団体\\仕様リスト_システム\\User床仕様リスト.csv");
			w.WriteLine("床仕様リスト_システム");
			for (int i=0;i<_specList.Count;i++)
			{
				FloorSpec ps=(FloorSpec)_specList[i];
				if (ps.IsDefault==false)
				{
					w.Write(ps._sign + ",");
					w.Write(ps.Name + ",");
					w.Write(ps.Mag.ToString() + ",");
					w.Write(ps.Nail.Name + ",");
					w.Write(ps.Nail.Diameter.ToString() + ",");
					w.WriteLine(ps.Nail.Pitch.ToString());
				}
			}
			w.Close();
		}
	}
}
