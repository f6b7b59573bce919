/*
 * Loads the mud-wall specifications used for structural calculation from two CSV files under the
 * user's Personal folder and keeps them in a set of static lists. The master list _specList holds
 * every spec, and each spec is also filed into general, sensitive, reinforcement and viewer
 * sub-lists according to its diagnostic and mode columns. Instances are built either from parsed
 * rows or by copying an entry already in _specList, found by index, sub-list index, name, or name
 * plus sign. addSpec and removeSpec(MudWallSpec) change the lists and then rewrite both files
 * through saveList, which splits entries back into the two files by IsDefault.
 */
using System;
using System.Collections;
using System.IO;
using System.Drawing;

namespace Ralviza
{
    /// <summary>
    /// Only the instance fields take part in serialization; the static lists belong to the type and
    /// are rebuilt from the CSV files when the type is first used.
    /// </summary>
    [Serializable]
    public class MudWallSpec
    {
        /// <summary>
        /// Master list in load order: all rows of the system file first, then all rows of the user
        /// file, then anything added by addSpec. The integer constructors, Number and Reset index
        /// this list, and saveList writes the files from it.
        /// </summary>
        public static ArrayList _specList = new ArrayList();
        /// <summary>
        /// Sub-lists hold the same object references as _specList, so a property change made
        /// through one list shows in every list. ArrayList.Remove in removeFromSubLists matches
        /// these references, since the class does not override Equals.
        /// </summary>
        public static ArrayList _specListGeneral = new ArrayList();
        public static ArrayList _specListGeneralReinformance = new ArrayList();
        /// <summary>
        /// Only specs whose diagnostic column is not "診断専用" and whose mode is not "一般" reach this
        /// list.
        /// </summary>
        public static ArrayList _specListSensitive = new ArrayList();
        public static ArrayList _specListSensitiveReinformance = new ArrayList();

        //Viewerで使用するリスト
        public static ArrayList _specListGeneralViewer = new ArrayList();
        /// <summary>
        /// Each viewer list is filled at the same points as its reinforcement list, so the two hold
        /// the same members in the same order.
        /// </summary>
        public static ArrayList _specListSensitiveViewer = new ArrayList();

        private string _sign;
        private string _name;
        private double _strength;
        private double _rigidity;
        private double _mag;
        private int _red;
        private int _green;
        private int _blue;
        /// <summary>
        /// True for rows read from the system file and false for the user file or by the caller's
        /// choice; saveList uses it to pick the file a spec is written back to.
        /// </summary>
        private bool _isDefault;
        /// <summary>
        /// Compared with "診断専用" when loading, but addSpec tests only whether it is empty.
        /// </summary>
        public string _diagnostic;
        public string _mode;



        /// <summary>
        /// 構造計算用のパラメータがlistより読み込まれる
        /// </summary>
        static MudWallSpec()
        {
            // Runs once, before the first use of any member. An exception here, such as a missing
            // file or a row that fails to parse, surfaces as TypeInitializationException, and the
            // type stays unusable for the rest of the process.
            string sr_system;
            string[] sr_sepa;
            string personal_folderName_system = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The path is built from the Personal folder plus a fixed subfolder, and saveList
            // writes to the same two paths.
            StreamReader sr_setumei_system = new StreamReader(personal_folderName_system + @"\サンプル団体\仕様リスト_システム\土塗り壁仕様リスト.csv");
            // Skips the header line, which saveList also writes as the first line of each file.
            sr_setumei_system.ReadLine();
            int i = 0;
            while ((sr_system = sr_setumei_system.ReadLine()) != null)
            {
                // Each row needs at least ten fields; a shorter row, such as an empty line, which
                // splits into one field, makes one of the index reads below throw.
                sr_sepa = splitCsv(sr_system);

                string sign = sr_sepa[0];
                string name = sr_sepa[1];
                // Double.Parse and Int32.Parse use the current culture, the same culture
                // saveList's ToString calls format with.
                double strength = Double.Parse(sr_sepa[2]);
                double rigidity = Double.Parse(sr_sepa[3]);
                double mag = Double.Parse(sr_sepa[4]);
                int R = Int32.Parse(sr_sepa[5]);
                int G = Int32.Parse(sr_sepa[6]);
                int B = Int32.Parse(sr_sepa[7]);
                string daignostic = sr_sepa[8];
                string mode = sr_sepa[9];

                // Rows from this file are marked as default (isDefault true).
                MudWallSpec spec = new MudWallSpec(sign, name, strength, rigidity, mag, R, G, B, true, daignostic, mode);
                _specList.Add(spec);

                // Diagnostic-only specs never enter _specListSensitive. Mode "一般" puts them in the
                // general lists, "精密" in the sensitive reinforcement and viewer lists, and any
                // other mode in every list except _specListSensitive.
                if (daignostic == "診断専用")
                {
                    if (mode == "一般")
                    {
                        _specListGeneral.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                    }
                    else if (mode == "精密")
                    {
                        _specListSensitiveReinformance.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                    else
                    {
                        _specListGeneral.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                }
                else
                {
                    if (mode == "一般")
                    {
                        // A spec with sign "?" and mode "一般" stays out of _specListGeneral but is
                        // still offered in the general reinforcement and viewer lists.
                        if (sign != "?")
                        {
                            _specListGeneral.Add(spec);
                        }
                        _specListGeneralReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                    }
                    else if (mode == "精密")
                    {
                        _specListSensitive.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                    else
                    {
                        // Any mode other than "一般" or "精密", including an empty one, puts the spec
                        // in all six sub-lists.
                        _specListGeneral.Add(spec);
                        _specListSensitive.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                }
                i++;
            }
            sr_setumei_system.Close();

            // Second pass over the user file; same layout and filing rules, but its specs are
            // marked non-default, so saveList writes them back to this file.
            sr_setumei_system = new StreamReader(personal_folderName_system + @"\サンプル団体\仕様リスト_システム\User土塗り壁仕様リスト.csv");
            sr_setumei_system.ReadLine();
            i = 0;
            while ((sr_system = sr_setumei_system.ReadLine()) != null)
            {
                sr_sepa = splitCsv(sr_system);

                string sign = sr_sepa[0];
                string name = sr_sepa[1];
                double strength = Double.Parse(sr_sepa[2]);
                double rigidity = Double.Parse(sr_sepa[3]);
                double mag = Double.Parse(sr_sepa[4]);
                int R = Int32.Parse(sr_sepa[5]);
                int G = Int32.Parse(sr_sepa[6]);
                int B = Int32.Parse(sr_sepa[7]);
                string daignostic = sr_sepa[8];
                string mode = sr_sepa[9];

                // isDefault is false here, the only difference from the system-file pass.
                MudWallSpec spec = new MudWallSpec(sign, name, strength, rigidity, mag, R, G, B, false, daignostic, mode);
                _specList.Add(spec);

                // Same filing as the first pass.
                if (daignostic == "診断専用")
                {
                    if (mode == "一般")
                    {
                        _specListGeneral.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                    }
                    else if (mode == "精密")
                    {
                        _specListSensitiveReinformance.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                    else
                    {
                        _specListGeneral.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                }
                else
                {
                    if (mode == "一般")
                    {
                        if (sign != "?")
                        {
                            _specListGeneral.Add(spec);
                        }
                        _specListGeneralReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                    }
                    else if (mode == "精密")
                    {
                        _specListSensitive.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                    else
                    {
                        _specListGeneral.Add(spec);
                        _specListSensitive.Add(spec);
                        _specListGeneralReinformance.Add(spec);
                        _specListSensitiveReinformance.Add(spec);
                        _specListGeneralViewer.Add(spec);
                        _specListSensitiveViewer.Add(spec);
                    }
                }
                i++;
            }
            sr_setumei_system.Close();
        }

        /// <summary>
        /// 読み込んだデータから新たに仕様を作成する
        /// </summary>
        public MudWallSpec(string si, string n, double s, double r, double m, int red, int green, int blue, bool isDefault, string diagnostic, string mode)
        {
            // Values are stored as given without checks; colour components outside 0–255 are
            // accepted here but make the Color getter throw.
            this._sign = si;
            this._name = n;
            this._strength = s;
            this._rigidity = r;
            this._mag = m;
            this._red = red;
            this._green = green;
            this._blue = blue;
            this._isDefault = isDefault;
            this._diagnostic = diagnostic;
            this._mode = mode;
        }

        /// <summary>
        /// Copies the values of _specList[n] into a new, independent object. An n past the end
        /// falls back to entry 0; a negative n, or an empty list, makes the indexer throw.
        /// </summary>
        public MudWallSpec(int n)
        {
            if (n >= _specList.Count)
            {
                n = 0;
            }
            MudWallSpec spec = (MudWallSpec)_specList[n];
            this._sign = spec.Sign;
            this._name = spec.Name;
            this._strength = spec.Strength;
            this._rigidity = spec.Rigidity;
            this._mag = spec.Mag;
            this._red = spec.Red;
            this._green = spec.Green;
            this._blue = spec.Blue;
            this._isDefault = spec._isDefault;
            this._diagnostic = spec._diagnostic;
            this._mode = spec._mode;
        }

        /// <summary>
        /// Copies a spec chosen by its position in a sub-list: type 1 is _specListGeneral, 2
        /// _specListSensitive, 3 _specListGeneralReinformance, 4 _specListSensitiveReinformance.
        /// </summary>
        public MudWallSpec(int n, int type)
        {
            MudWallSpec spec = null;
 
            // The clamp compares n with the master list's length, not the chosen sub-list's; a
            // sub-list can be shorter, so n can still be out of range for it.
            if( n >= _specList.Count)
            {
                n = 0;
            }
            
            switch (type)
            {
                case 1:
                for (int i = 0; i < MudWallSpec._specList.Count; i++)
                {
                    // == here compares references, since the class defines no operator, so the
                    // loop finds the same object held in the sub-list and the copy below takes its
                    // values.
                    if ((MudWallSpec)_specList[i] == (MudWallSpec)_specListGeneral[n])
                    {
                        spec = (MudWallSpec)_specList[i];
                        break;
                    }
                }
                break;

                case 2:
                for (int i = 0; i < MudWallSpec._specList.Count; i++)
                {
                    if ((MudWallSpec)_specList[i] == (MudWallSpec)_specListSensitive[n])
                    {
                        spec = (MudWallSpec)_specList[i];
                        break;
                    }
                }
                break;

                case 3:
                for (int i = 0; i < MudWallSpec._specList.Count; i++)
                {
                    if ((MudWallSpec)_specList[i] == (MudWallSpec)_specListGeneralReinformance[n])
                    {
                        spec = (MudWallSpec)_specList[i];
                        break;
                    }
                }
                break;

                case 4:
                for (int i = 0; i < MudWallSpec._specList.Count; i++)
                {
                    if ((MudWallSpec)_specList[i] == (MudWallSpec)_specListSensitiveReinformance[n])
                    {
                        spec = (MudWallSpec)_specList[i];
                        break;
                    }
                }
                break;

                
            }


            // spec stays null when type is not 1–4, and these reads then throw
            // NullReferenceException.
            this._sign = spec.Sign;
            this._name = spec.Name;
            this._strength = spec.Strength;
            this._rigidity = spec.Rigidity;
            this._mag = spec.Mag;
            this._red = spec.Red;
            this._green = spec.Green;
            this._blue = spec.Blue;
            this._isDefault = spec._isDefault;
            this._diagnostic = spec._diagnostic;
            this._mode = spec._mode;
        }

        
        /// <summary>
        /// Copies the first master-list entry whose Name equals n exactly (ordinal,
        /// case-sensitive); with no match, entry 0 is copied instead.
        /// </summary>
        public MudWallSpec(string n)
        {
            bool found = false;
            for (int i = 0; i < _specList.Count; i++)
            {
                MudWallSpec spec = (MudWallSpec)_specList[i];
                if (n == spec.Name)
                {
                    this._sign = spec.Sign;
                    this._name = spec.Name;
                    this._strength = spec.Strength;
                    this._rigidity = spec.Rigidity;
                    this._mag = spec.Mag;
                    this._red = spec.Red;
                    this._green = spec.Green;
                    this._blue = spec.Blue;
                    this._isDefault = spec._isDefault;
                    this._diagnostic = spec._diagnostic;
                    this._mode = spec._mode;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                MudWallSpec spec = (MudWallSpec)_specList[0];
                this._sign = spec.Sign;
                this._name = spec.Name;
                this._strength = spec.Strength;
                this._rigidity = spec.Rigidity;
                this._mag = spec.Mag;
                this._red = spec.Red;
                this._green = spec.Green;
                this._blue = spec.Blue;
                this._isDefault = spec._isDefault;
                this._diagnostic = spec._diagnostic;
                this._mode = spec._mode;
            }
        }

        /// <summary>
        /// sign must be given in the parenthesised form used by SpecName(): for a spec with Sign
        /// "A", only "(A)" matches. Both name and sign must match, otherwise entry 0 is copied.
        /// </summary>
        public MudWallSpec(string n, string sign)
        {
            bool found = false;
            for (int i = 0; i < _specList.Count; i++)
            {
                MudWallSpec spec = (MudWallSpec)_specList[i];
                // Example: Sign "B2" becomes "(B2)" before the comparison.
                string new_sign = "(" + spec.Sign + ")";
                if (n == spec.Name && sign == new_sign)
                {
                    this._sign = spec.Sign;
                    this._name = spec.Name;
                    this._strength = spec.Strength;
                    this._rigidity = spec.Rigidity;
                    this._mag = spec.Mag;
                    this._red = spec.Red;
                    this._green = spec.Green;
                    this._blue = spec.Blue;
                    this._isDefault = spec._isDefault;
                    this._diagnostic = spec._diagnostic;
                    this._mode = spec._mode;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                MudWallSpec spec = (MudWallSpec)_specList[0];
                this._sign = spec.Sign;
                this._name = spec.Name;
                this._strength = spec.Strength;
                this._rigidity = spec.Rigidity;
                this._mag = spec.Mag;
                this._red = spec.Red;
                this._green = spec.Green;
                this._blue = spec.Blue;
                this._isDefault = spec._isDefault;
                this._diagnostic = spec._diagnostic;
                this._mode = spec._mode;
            }
        }

        #region  アクセサー

        /// <summary>
        /// 倍率
        /// </summary>
        public double Mag
        {
            set { _mag = value; }
            get { return _mag; }
        }

        /// <summary>
        /// 1m当りの壁の強度
        /// </summary>
        public double Strength
        {
            set { _strength = value; }
            get { return _strength; }
        }

        /// <summary>
        /// 1m当りの壁の剛性
        /// </summary>
        public double Rigidity
        {
            set { _rigidity = value; }
            get { return _rigidity; }
        }

        /// <summary>
        /// 符号
        /// </summary>
        public string Sign
        {
            set { _sign = value; }
            get { return _sign; }
        }

        /// <summary>
        /// 名前
        /// </summary>
        public string Name
        {
            set { _name = value; }
            get { return _name; }
        }

        /// <summary>
        /// 表示される色
        /// </summary>
        public Color Color
        {
            set
            {
                _red = value.R;
                _green = value.G;
                _blue = value.B;
            }
            // Color.FromArgb with three arguments gives an opaque colour and throws
            // ArgumentException if any component is outside 0–255; saveList reads the components
            // through this getter.
            get { return Color.FromArgb(this._red, this._green, this._blue); }
        }

        public int Red
        {
            set { _red = value; }
            get { return _red; }
        }

        public int Green
        {
            set { _green = value; }
            get { return _green; }
        }

        public int Blue
        {
            set { _blue = value; }
            get { return _blue; }
        }

        public bool IsDefault
        {
            set { _isDefault = value; }
            get { return _isDefault; }
        }


        /// <summary>
        /// リスト内の数を返す
        /// </summary>
        public static int ListNumber
        {
            // Counts the master list only, not any sub-list.
            get { return MudWallSpec._specList.Count; }
        }
 
        #endregion

        #region メソッド(static method を含む)

        /// <summary>
        /// Formats sign, strength to two decimals, then name. Example: Sign "A", Strength 1.234,
        /// Name "壁" gives "(A) [1.23] 壁".
        /// </summary>
        public string SpecName()
        {
            string name = "(" + this._sign + ") [" + _strength.ToString("0.00") + "] " + _name;
            return name;
        }

        /// <summary>
        /// リストに積まれた要素の名前を返す
        /// </summary>
        /// <param name="index">リスト内の位置</param>
        /// <returns></returns>
        public static string SpecName(int index)
        {
            // index refers to _specList; the overloads below take indexes into their own
            // sub-lists, and an out-of-range index throws.
            MudWallSpec spec = (MudWallSpec)_specList[index];
            return spec.SpecName();
        }

        public static string SpecNameGen(int index)
        {
            MudWallSpec spec = (MudWallSpec)_specListGeneral[index];
            return spec.SpecName();
        }

        public static string SpecNameGenReinformance(int index)
        {
            MudWallSpec spec = (MudWallSpec)_specListGeneralReinformance[index];
            return spec.SpecName();
        }

        public static string SpecNameSen(int index)
        {
            MudWallSpec spec = (MudWallSpec)_specListSensitive[index];
            return spec.SpecName();
        }

        public static string SpecNameSenReinformance(int index)
        {
            MudWallSpec spec = (MudWallSpec)_specListSensitiveReinformance[index];
            return spec.SpecName();
        }


        /// <summary>
        /// 名前が一致する要素を削除する（削除に依って参照index 数が変わるので、注意しなければチェックが遅れる）
        /// なお、名前が一致する要素が見つからない場合はスルー
        /// </summary>
        public static void removeSpec(string specName)
        {

            // The break right after removing means the loop never reads past the shifted indexes.
            for (int i = 0; i < _specList.Count; i++)
            {
                MudWallSpec spec = (MudWallSpec)_specList[i];
                if (specName == spec.Name)
                {
                    // The entry leaves _specList and every sub-list, only the first spec with
                    // this name is removed, and nothing is saved.
                    _specList.Remove(spec);
                    removeFromSubLists(spec);
                    break;
                }
            }
        }

        /// <summary>
        /// 指定した要素を削除する。
        /// </summary>
        public static void removeSpec(MudWallSpec spec)
        {
            // As with the name overload, the spec leaves _specList and every sub-list, and the
            // files are rewritten from _specList.
            _specList.Remove(spec);
            removeFromSubLists(spec);
            MudWallSpec.saveList();
        }

        /// <summary>
        /// ArrayList.Remove drops only the first occurrence and does nothing if the spec is absent,
        /// so a spec that was never filed into some list is fine.
        /// </summary>
        private static void removeFromSubLists(MudWallSpec spec)
        {
            _specListGeneral.Remove(spec);
            _specListGeneralReinformance.Remove(spec);
            _specListSensitive.Remove(spec);
            _specListSensitiveReinformance.Remove(spec);
            _specListGeneralViewer.Remove(spec);
            _specListSensitiveViewer.Remove(spec);
        }

        /// <summary>
        /// リストに要素を追加する
        /// </summary>
        public static void addSpec(MudWallSpec spec)
        {
            // The spec is appended to the end of the master list, so its index equals the old
            // ListNumber, and Number finds it there unless an earlier entry has the same name.
            _specList.Add(spec);
            // Filing depends on the diagnostic being empty or not, not on its exact text. An empty
            // diagnostic follows the non-diagnostic rules of the constructor, except that sign "?"
            // is not left out of _specListGeneral; a non-empty one follows the diagnostic-only
            // rules.
            if (spec._diagnostic == "")
            {
                if (spec._mode == "一般")
                {
                    _specListGeneral.Add(spec);
                    _specListGeneralReinformance.Add(spec);
                    _specListGeneralViewer.Add(spec);
                }
                else if (spec._mode == "精密")
                {
                    _specListSensitive.Add(spec);
                    _specListSensitiveReinformance.Add(spec);
                    _specListSensitiveViewer.Add(spec);
                }
                else
                {
                    _specListGeneral.Add(spec);
                    _specListGeneralReinformance.Add(spec);
                    _specListGeneralViewer.Add(spec);
                    _specListSensitive.Add(spec);
                    _specListSensitiveReinformance.Add(spec);
                    _specListSensitiveViewer.Add(spec);
                }
            }
            else
            {
                if (spec._mode == "一般")
                {
                    _specListGeneral.Add(spec);
                    _specListGeneralReinformance.Add(spec);
                    _specListGeneralViewer.Add(spec);
                }
                else if (spec._mode == "精密")
                {
                    _specListSensitiveReinformance.Add(spec);
                    _specListSensitiveViewer.Add(spec);
                }
                else
                {
                    _specListGeneral.Add(spec);
                    _specListGeneralReinformance.Add(spec);
                    _specListGeneralViewer.Add(spec);
                    _specListSensitiveReinformance.Add(spec);
                    _specListSensitiveViewer.Add(spec);
                }
            }
            // Both files are rewritten, so the spec persists in whichever file its IsDefault
            // selects.
            MudWallSpec.saveList();
        }

        /// <summary>
        /// カンマか引用符を含む名前を、引用符で囲んだ一欄にする（splitCsv で元の名前に戻る）
        /// </summary>
        internal static string csvField(string s)
        {
            // Returns the text unchanged unless it holds a comma or a double quote. Otherwise it
            // doubles every quote and wraps the whole text in quotes, e.g. a"b,c becomes "a""b,c".
            if (s.IndexOf(',') < 0 && s.IndexOf('"') < 0)
            {
                return s;
            }
            return "\"" + s.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// 一行を欄に分ける。引用符で始まる欄は、閉じる引用符までカンマで分けない
        /// </summary>
        internal static string[] splitCsv(string line)
        {
            // Reverses csvField. Example: A,"x,""y""",1 gives three fields: A, then x,"y" with its
            // comma kept, then 1.
            ArrayList fields = new ArrayList();
            string field = "";
            bool quoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                // Inside a quoted field, a doubled quote stands for one literal quote, and the
                // second quote is skipped.
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field += c;
                    i++;
                }
                else if (c == '"' && (quoted || field.Length == 0))
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add(field);
                    field = "";
                }
                else
                {
                    field += c;
                }
            }
            // The last field is added after the loop, so an empty line yields one empty field and
            // a trailing comma yields a final empty field.
            fields.Add(field);
            return (string[])fields.ToArray(typeof(string));
        }

        /// <summary>
        /// 壁仕様一覧データを保存する
        /// </summary>
        public static void saveList()
        {
            // Each file is truncated and fully rewritten from _specList in master-list order; a
            // spec removed from _specList disappears from its file.
            string personal_folderName_system = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            StreamWriter sw_now_system = new StreamWriter(personal_folderName_system + @"\サンプル団体\仕様リスト_システム\土塗り壁仕様リスト.csv");
            // Header line that the static constructor skips on the next load.
            sw_now_system.WriteLine("土塗り壁仕様リスト_システム");
            for (int i = 0; i < _specList.Count; i++)
            {
                MudWallSpec spec = (MudWallSpec)_specList[i];

                if (spec.IsDefault)
                {
                    sw_now_system.Write(spec._sign + ",");
                    // Only the name goes through csvField; the other fields are written as they
                    // stand, and splitCsv is what later reads them back.
                    sw_now_system.Write(csvField(spec.Name) + ",");
                    sw_now_system.Write(spec.Strength.ToString() + ",");
                    sw_now_system.Write(spec.Rigidity.ToString() + ",");
                    sw_now_system.Write(spec.Mag.ToString() + ",");
                    sw_now_system.Write(spec.Color.R.ToString() + ",");
                    sw_now_system.Write(spec.Color.G.ToString() + ",");
                    sw_now_system.Write(spec.Color.B.ToString() + ",");
                    sw_now_system.Write(spec._diagnostic + ",");
                    // Ends the row with "\n"; ReadLine in the loader accepts this line ending.
                    sw_now_system.Write(spec._mode + "\n");
                }
            }
            sw_now_system.Close();

            // Second file gets the non-default specs under the same header text and row layout.
            sw_now_system = new StreamWriter(personal_folderName_system + @"\サンプル団体\仕様リスト_システム\User土塗り壁仕様リスト.csv");
            sw_now_system.WriteLine("土塗り壁仕様リスト_システム");
            for (int i = 0; i < _specList.Count; i++)
            {
                MudWallSpec spec = (MudWallSpec)_specList[i];

                if (!spec.IsDefault)
                {
                    sw_now_system.Write(spec._sign + ",");
                    sw_now_system.Write(csvField(spec.Name) + ",");
                    sw_now_system.Write(spec.Strength.ToString() + ",");
                    sw_now_system.Write(spec.Rigidity.ToString() + ",");
                    sw_now_system.Write(spec.Mag.ToString() + ",");
                    sw_now_system.Write(spec.Color.R.ToString() + ",");
                    sw_now_system.Write(spec.Color.G.ToString() + ",");
                    sw_now_system.Write(spec.Color.B.ToString() + ",");
                    sw_now_system.Write(spec._diagnostic + ",");
                    sw_now_system.Write(spec._mode + "\n");
                }
            }
            sw_now_system.Close();

        }


        /// <summary>
        /// リストの順番を返す
        /// </summary>
        public int Number
        {
            // Returns the index of the first master-list entry with the same name, so with
            // duplicate names it always points to the earliest one.
            get
            {
                int number=-1;
                bool found = false;
                for (int i = 0; i < MudWallSpec._specList.Count; i++)
                {
                    MudWallSpec spec = (MudWallSpec)_specList[i];
                    if (_name == spec.Name)
                    {
                        number = i;
                        found = true;
                        break;
                    }
                }
                
                // With no name match, this getter also overwrites this instance with entry 0's
                // values before returning 0, so reading Number can change the object it is read
                // from.
                if (!found)
                {
                    MudWallSpec spec = (MudWallSpec)_specList[0];
                    this._sign = spec.Sign;
                    this._name = spec.Name;
                    this._strength = spec.Strength;
                    this._rigidity = spec.Rigidity;
                    this._mag = spec.Mag;
                    this._red = spec.Red;
                    this._green = spec.Green;
                    this._blue = spec.Blue;
                    this._isDefault = spec._isDefault;
                    this._diagnostic = spec._diagnostic;
                    this._mode = spec._mode;

                    number = 0;
                }
                return number;
            }
        }

        /// <summary>
        /// 潜在している数値をより要素の数値に初期化
        /// </summary>
        public void Reset()
        {
            // Restores the stored values of the first same-named list entry, discarding changes
            // made through the setters; if the name is gone, Number has already switched this
            // object to entry 0.
            MudWallSpec spec = (MudWallSpec)_specList[Number];
            this._sign = spec.Sign;
            this._name = spec.Name;
            this._strength = spec.Strength;
            this._rigidity = spec.Rigidity;
            this._mag = spec.Mag;
            this._red = spec.Red;
            this._green = spec.Green;
            this._blue = spec.Blue;
            this._isDefault = spec._isDefault;
            this._diagnostic = spec._diagnostic;
            this._mode = spec._mode;
        }

        /// <summary>
        /// 2つの仕様のパラメータが等しいかを調べる
        /// </summary>
        /// <param name="another">他の要素の参照</param>
        /// <returns>等しいならtrue</returns>
        public bool match(MudWallSpec another)
        {
            // Compares only sign, name, strength, rigidity and magnification; colour, IsDefault,
            // diagnostic and mode are ignored, and the doubles must be exactly equal.
            bool match = true;
            if (this._sign != another.Sign)
            {
                match = false;
            }
            else if (this._name != another.Name)
            {
                match = false;
            }
            else if (this._strength != another.Strength)
            {
                match = false;
            }
            else if (this._rigidity != another.Rigidity)
            {
                match = false;
            }
            else if (this._mag != another.Mag)
            {
                match = false;
            }
            return match;
        }
        #endregion

    }
}
