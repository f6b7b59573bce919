/*
 * Loads brace specifications from a system CSV file and a user CSV file into a shared master list
 * when the type is first used. It also sorts each entry into six filtered lists by its diagnostic
 * flag and mode. All lists hold references to the same objects, so the index and name constructors
 * copy values out of those objects into new, independent instances. The static add and remove
 * methods change the master and filtered lists together, and saveList writes the master list back,
 * splitting entries between the two files by IsDefault. Reading and writing rely on the same
 * eleven-column order, so both must change together.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;

namespace Ralviza
{
    /// <summary>
    /// Serialization covers each instance's own fields only; the static lists are rebuilt from the
    /// files by the static constructor in each process.
    /// </summary>
    [Serializable]
    public class BraceSpec
    {
        /// <summary>
        /// Stored in the CSV as R, L or C; any other letter is read as Right, and Right is written
        /// back as R.
        /// </summary>
        public enum BraceShape
        {
            Right,
            Left,
            Cross
        }

        /// <summary>
        /// Master list in load order, system rows first and then user rows; its indexes are the
        /// ones used by BraceSpec(int), SpecName(int) and Number.
        /// </summary>
        public static ArrayList _specList;
        /// <summary>
        /// The filtered lists hold the same objects as _specList, so a property change on one entry
        /// shows in every list containing it; which lists an entry joins depends on _diagnostic,
        /// _mode and, for general non-diagnostic rows, _sign.
        /// </summary>
        public static ArrayList _specListGeneral;
        public static ArrayList _specListGeneralReinformance;
        public static ArrayList _specListSensitive;
        public static ArrayList _specListSensitiveReinformance;

        /// <summary>
        /// In every branch of the loading code and of addSpec, each viewer list receives exactly
        /// the entries its matching reinforcement list receives.
        /// </summary>
        public static ArrayList _specListGeneralViewer;
        public static ArrayList _specListSensitiveViewer;

        string _sign;
        /// <summary>
        /// _name is the lookup key for the string constructor, removeSpec(string) and Number; with
        /// duplicate names only the first master entry is ever found.
        /// </summary>
        string _name;
        double _strength;
        double _rigidity;
        double _mag;

        /// <summary>
        /// Colour components are kept as separate ints and combined by the Color getter, so each
        /// must stay within 0 to 255.
        /// </summary>
        int _red;
        int _green;
        int _blue;

        /// <summary>
        /// Chooses which file saveList writes the entry to: true for the system file, false for the
        /// user file.
        /// </summary>
        bool _isDefault;

        public string _diagnostic; //診断仕様かどうか
        public string _mode; //一般・精密
        BraceShape _shape;

        /// <summary>
        /// Runs once, before the first use of any member of the type. A missing file, a row with
        /// fewer than eleven columns or a number that does not parse throws here, surfacing as
        /// TypeInitializationException and leaving the type unusable for the rest of the process.
        /// </summary>
        static BraceSpec()
        {
            _specList = new ArrayList();
            _specListGeneral = new ArrayList();
            _specListGeneralReinformance = new ArrayList();
            _specListSensitive = new ArrayList();
            _specListSensitiveReinformance = new ArrayList();
            _specListGeneralViewer = new ArrayList();
            _specListSensitiveViewer = new ArrayList();

            String s;
            String[] al;
            //about default list
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            StreamReader _sr = new StreamReader(path + "\\サンプル団体\\仕様リスト_システム\\筋かい仕様リスト.csv");
            // The first line is a header and is skipped; saveList writes a header back so the next
            // load skips it again.
            _sr.ReadLine();
            int i = 0;
            while ((s = _sr.ReadLine()) != null)
            {
                // Split on every comma with no quote handling, giving sign, name, strength,
                // rigidity, mag, shape letter, red, green, blue, diagnostic flag and mode; columns
                // past the eleventh are ignored.
                al = s.Split(',');
                string sign = al[0];
                string name = al[1];
                // double.Parse uses the current culture, as does the ToString call that saveList
                // uses to write these values.
                double strengh = double.Parse(al[2]);
                double rigidity = double.Parse(al[3]);
                double mag = double.Parse(al[4]);
                BraceShape bs;
                switch (al[5])
                {
                    case "R": bs = BraceSpec.BraceShape.Right; break;
                    case "L": bs = BraceSpec.BraceShape.Left; break;
                    case "C": bs = BraceSpec.BraceShape.Cross; break;
                    default: bs = BraceSpec.BraceShape.Right; break;
                }
                int red = int.Parse(al[6]);
                int green = int.Parse(al[7]);
                int blue = int.Parse(al[8]);
                string diagnostic = al[9];
                string mode = al[10];

                // Rows from this file are marked as default, which sends them back to the system
                // file on save.
                BraceSpec spec = new BraceSpec(sign, name, strengh, rigidity, mag, bs, red, green, blue, true, diagnostic, mode);
                _specList.Add(spec);
                // Example: a row flagged 診断専用 with mode 精密 goes into the master list,
                // _specListSensitiveReinformance and _specListSensitiveViewer but not
                // _specListSensitive, so a type 4 lookup can reach it and a type 2 lookup cannot.
                if (diagnostic == "診断専用")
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
                        // Within this branch, any mode other than the two named values puts the
                        // entry into every filtered list except _specListSensitive.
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
                        // A general row whose sign is ? is kept out of _specListGeneral only; it
                        // still joins the general reinforcement and viewer lists.
                        if (sign != "?") { _specListGeneral.Add(spec); }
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
                        // Non-diagnostic rows with any other mode join all six filtered lists.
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
            _sr.Close();

            //about user list
            _sr = new StreamReader(path + "\\サンプル団体\\仕様リスト_システム\\User筋かい仕様リスト.csv");
            // The user file uses the same column layout and sorting; after each load its rows sit
            // after all system rows in _specList.
            _sr.ReadLine();
            i = 0;
            while ((s = _sr.ReadLine()) != null)
            {
                al = s.Split(',');
                string sign = al[0];
                string name = al[1];
                double strengh = double.Parse(al[2]);
                double rigidity = double.Parse(al[3]);
                double mag = double.Parse(al[4]);
                BraceShape bs;
                switch (al[5])
                {
                    case "R": bs = BraceSpec.BraceShape.Right; break;
                    case "L": bs = BraceSpec.BraceShape.Left; break;
                    case "C": bs = BraceSpec.BraceShape.Cross; break;
                    default: bs = BraceSpec.BraceShape.Right; break;
                }
                int red = int.Parse(al[6]);
                int green = int.Parse(al[7]);
                int blue = int.Parse(al[8]);
                string diagnostic = al[9];
                string mode = al[10];

                // Rows from the user file are marked as not default, so saveList writes them back
                // to the user file.
                BraceSpec spec = new BraceSpec(sign, name, strengh, rigidity, mag, bs, red, green, blue, false, diagnostic, mode);
                _specList.Add(spec);
                if (diagnostic == "診断専用")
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
                        if (sign != "?") { _specListGeneral.Add(spec); }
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
            _sr.Close();

        }

        /// <summary>
        /// Builds a standalone entry without touching the static lists; addSpec registers it and
        /// saves it.
        /// </summary>
        public BraceSpec(string si, string n, double s, double r, double m, BraceShape bs, int red, int green, int blue, bool isDefault, string diagnostic,string mode)
        {
            _sign = si;
            _name = n;
            _strength = s;
            _rigidity = r;
            _mag = m;
            _shape = bs;
            _red = red;
            _green = green;
            _blue = blue;
            _isDefault = isDefault;
            _diagnostic = diagnostic;
            _mode = mode;
        }

        /// <summary>
        /// Copies the values of master entry n into a new, separate instance. An n at or past the
        /// end falls back to entry 0, while a negative n or an empty master list throws from the
        /// ArrayList indexer.
        /// </summary>
        public BraceSpec(int n)
        {
            if (n >= _specList.Count)
                n = 0;

            BraceSpec spec = (BraceSpec)_specList[n];
            _sign = spec.Sign;
            _name = spec.Name;
            _strength = spec.Strength;
            _rigidity = spec.Rigidity;
            _mag = spec.Mag;
            _shape = spec.Shape;
            _red = spec.Red;
            _green = spec.Green;
            _blue = spec.Blue;
            _isDefault = spec._isDefault;
            _diagnostic = spec._diagnostic;
            _mode = spec._mode;
        }

        /// <summary>
        /// Copies the entry at index n of the filtered list chosen by type: 1 general, 2 sensitive,
        /// 3 general reinforcement, 4 sensitive reinforcement. The fallback to 0 compares n with
        /// the master list's count, so n has to be a valid index into the chosen filtered list
        /// itself.
        /// </summary>
        public BraceSpec(int n,int type)
        {
            BraceSpec spec = null;

            if (n >= _specList.Count)
                n = 0;

            switch (type)
            {
                case 1:
                    for (int i = 0; i < _specList.Count; i++)
                    {
                        // BraceSpec does not overload ==, so this finds the very same object in
                        // the master list by reference, and the values copied are those of the
                        // filtered entry.
                        if ((BraceSpec)_specList[i] == (BraceSpec)_specListGeneral[n])
                        {
                            spec = (BraceSpec)_specList[i];
                            break;
                        }

                    }
                    break;
                case 2:
                    for (int i = 0; i < _specList.Count; i++)
                    {
                        if ((BraceSpec)_specList[i] == (BraceSpec)_specListSensitive[n])
                        {
                            spec = (BraceSpec)_specList[i];
                            break;
                        }

                    }
                    break;
                case 3:
                    for (int i = 0; i < _specList.Count; i++)
                    {
                        if ((BraceSpec)_specList[i] == (BraceSpec)_specListGeneralReinformance[n])
                        {
                            spec = (BraceSpec)_specList[i];
                            break;
                        }

                    }
                    break;
                case 4:
                    for (int i = 0; i < _specList.Count; i++)
                    {
                        if ((BraceSpec)_specList[i] == (BraceSpec)_specListSensitiveReinformance[n])
                        {
                            spec = (BraceSpec)_specList[i];
                            break;
                        }

                    }
                    break;
            }



            // For a type outside 1 to 4, spec is still null here and these reads throw
            // NullReferenceException.
            _sign = spec.Sign;
            _name = spec.Name;
            _strength = spec.Strength;
            _rigidity = spec.Rigidity;
            _mag = spec.Mag;
            _shape = spec.Shape;
            _red = spec.Red;
            _green = spec.Green;
            _blue = spec.Blue;
            _isDefault = spec._isDefault;
            _diagnostic = spec._diagnostic;
            _mode = spec._mode;
        }

        /// <summary>
        /// Copies the first master entry whose Name equals n with an ordinal, case-sensitive
        /// comparison; with no match it copies entry 0, so an unknown name quietly yields the first
        /// spec.
        /// </summary>
        public BraceSpec(string n)
        {
            bool find=false;
            BraceSpec spec;
            for (int i = 0; i < _specList.Count; i++)
            {
                spec = (BraceSpec)_specList[i];
                if (n == spec.Name)
                {
                    _sign = spec.Sign;
                    _name = spec.Name;
                    _strength = spec.Strength;
                    _rigidity = spec.Rigidity;
                    _mag = spec.Mag;
                    _shape = spec.Shape;
                    _red = spec.Red;
                    _green = spec.Green;
                    _blue = spec.Blue;
                    _isDefault = spec._isDefault;
                    _diagnostic = spec._diagnostic;
                    _mode = spec._mode;
                    find = true;
                    break;
                }
            }
            if(!find){
                // An empty master list makes this indexer throw.
                spec = (BraceSpec)_specList[0];
                _sign = spec.Sign;
                _name = spec.Name;
                _strength = spec.Strength;
                _rigidity = spec.Rigidity;
                _mag = spec.Mag;
                _shape = spec.Shape;
                _red = spec.Red;
                _green = spec.Green;
                _blue = spec.Blue;
                _isDefault = spec._isDefault;
                _diagnostic = spec._diagnostic;
                _mode = spec._mode;
            }
        }

        public BraceShape Shape
        {
            get { return _shape; }
            set { _shape = value; }
        }

        public double Mag
        {
            get { return _mag; }
            set { _mag = value; }
        }

        public double Strength
        {
            get {
                return _strength; 
            }
            set { _strength = value; }
        }

        public double Rigidity
        {
            get { return _rigidity; }
            set { _rigidity = value; }
        }

        public string Sign
        {
            get { return _sign; }
            set { _sign = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// The getter always returns an opaque colour, and the setter keeps only R, G and B,
        /// dropping alpha; FromArgb throws ArgumentException if a stored component lies outside 0
        /// to 255.
        /// </summary>
        public Color Color
        {
            get { return Color.FromArgb(_red, _green, _blue); }
            set
            {
                _red = value.R;
                _green = value.G;
                _blue = value.B;
            }
        }

        public int Red
        {
            get { return _red; }
            set { _red = value; }
        }

        public int Green
        {
            get { return _green; }
            set { _green = value; }
        }

        public int Blue
        {
            get { return _blue; }
            set { _blue = value; }
        }

        public bool IsDefault
        {
            get { return _isDefault; }
            set { _isDefault = value; }
        }

        /// <summary>
        /// Gives the valid index range for BraceSpec(int) and SpecName(int).
        /// </summary>
        public static int ListNumber
        {
            get { return _specList.Count; }
        }

        /// <summary>
        /// 仕様の名前を作る
        /// </summary>
        public string SpecName()
        {
            // Example: sign A, strength 1.5 and name X give (A) [1.50] X, with the strength
            // rounded to two decimals and written with the current culture's separator.
            string s = "(" + this._sign + ") [" + _strength.ToString("0.00") + "] " + _name;
            return s;
        }

        /// <summary>
        /// Indexes the master list; an out-of-range index throws instead of falling back to 0.
        /// </summary>
        public static string SpecName(int index)
        {
            BraceSpec _ts =(( BraceSpec)_specList[index]);
            return _ts.SpecName();

        }

        /// <summary>
        /// Each variant below indexes its own filtered list, so the index must come from that list,
        /// not from _specList.
        /// </summary>
        public static string SpecNameGen(int index)
        {
            BraceSpec _ts = ((BraceSpec)_specListGeneral[index]);
            return _ts.SpecName();
        }

        public static string SpecNameGenReinformance(int index)
        {
            BraceSpec _ts = ((BraceSpec)_specListGeneralReinformance[index]);
            return _ts.SpecName();
        }

        public static string SpecNameSen(int index)
        {
            BraceSpec _ts = ((BraceSpec)_specListSensitive[index]);
            return _ts.SpecName();
        }

        public static string SpecNameSenReinformance(int index)
        {
            BraceSpec _ts = ((BraceSpec)_specListSensitiveReinformance[index]);
            return _ts.SpecName();
        }

        /// <summary>
        /// Removes the entry by name from the master list and the filtered lists, without saving.
        /// </summary>
        public static void removeSpec(string specName)
        {
            // Matches by exact Name and removes only the first match; the loop stops right after
            // Remove so it never walks the shortened list. An unknown name changes nothing, and
            // the files are not rewritten.
            for (int i = 0; i < _specList.Count; i++)
            {
                BraceSpec bs = (BraceSpec)_specList[i];
                if (specName == bs.Name)
                {
                    _specList.Remove(bs);
                    removeFromFilteredLists(bs);
                    break;
                }
            }
        }

        /// <summary>
        /// Removes from the master list and the filtered lists, then rewrites both files.
        /// </summary>
        public static void removeSpec(BraceSpec spec)
        {
            // Equals is not overridden, so removal is by reference: the object must come from the
            // lists, because copies made by the index or name constructors are different objects
            // and are left in place. Both files are rewritten even when nothing was removed.
            _specList.Remove(spec);
            removeFromFilteredLists(spec);
            saveList();
        }

        /// <summary>
        /// A list that never held the entry is left unchanged.
        /// </summary>
        private static void removeFromFilteredLists(BraceSpec spec)
        {
            _specListGeneral.Remove(spec);
            _specListGeneralReinformance.Remove(spec);
            _specListSensitive.Remove(spec);
            _specListSensitiveReinformance.Remove(spec);
            _specListGeneralViewer.Remove(spec);
            _specListSensitiveViewer.Remove(spec);
        }

        /// <summary>
        /// Appends to the master list, sorts the entry into the filtered lists, then rewrites both
        /// files; the entry's IsDefault decides which file it is saved in.
        /// </summary>
        public static void addSpec(BraceSpec spec)
        {
            _specList.Add(spec);
            // With an empty _diagnostic, an entry with mode 精密 also joins _specListSensitive; with
            // any other value it does not, and a ? sign does not keep an entry out of any list
            // here.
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
            // Rewrites both files from the whole master list, not just the new entry.
            saveList();
        }

        /// <summary>
        /// Overwrites both files from the current master list: entries with IsDefault true go to
        /// the system file and the rest to the user file, each in master-list order. Values are
        /// written without quoting, so a comma inside a sign, name, diagnostic or mode would spread
        /// that entry over extra columns on the next load.
        /// </summary>
        public static void saveList()
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            StreamWriter _sw = new StreamWriter(path + "\\サンプル団体\\仕様リスト_システム\\筋かい仕様リスト.csv");
            // A header line is needed because the loader discards the first line; both files get
            // the same header text.
            _sw.WriteLine("筋かい仕様リスト_システム");
            for (int i = 0; i < _specList.Count; i++)
            {
                BraceSpec spec = (BraceSpec)_specList[i];
                if (spec.IsDefault)
                {
                    _sw.Write(spec._sign + ",");
                    _sw.Write(spec.Name + ",");
                    _sw.Write(spec.Strength.ToString() + ",");
                    _sw.Write(spec.Rigidity.ToString() + ",");
                    _sw.Write(spec.Mag.ToString() + ",");
                    if (spec._shape == BraceShape.Left)
                        _sw.Write("L,");
                    else if (spec._shape == BraceShape.Cross)
                        _sw.Write("C,");
                    else
                        _sw.Write("R,");
                    // The colour goes through the Color property, so an out-of-range component
                    // throws here, partway through writing the file.
                    _sw.Write(spec.Color.R.ToString() + ",");
                    _sw.Write(spec.Color.G.ToString() + ",");
                    _sw.Write(spec.Color.B.ToString() + ",");
                    _sw.Write(spec._diagnostic + ",");
                    // Lines end with a bare \n; StreamReader.ReadLine accepts that as well as \r\n
                    // when the file is read back.
                    _sw.Write(spec._mode + "\n");
                }
            }
            _sw.Close();

            _sw = new StreamWriter(path + "\\サンプル団体\\仕様リスト_システム\\User筋かい仕様リスト.csv");
            _sw.WriteLine("筋かい仕様リスト_システム");
            for (int i = 0; i < _specList.Count; i++)
            {
                BraceSpec spec = (BraceSpec)_specList[i];
                if (!spec.IsDefault)
                {
                    _sw.Write(spec._sign + ",");
                    _sw.Write(spec.Name + ",");
                    _sw.Write(spec.Strength.ToString() + ",");
                    _sw.Write(spec.Rigidity.ToString() + ",");
                    _sw.Write(spec.Mag.ToString() + ",");
                    if (spec._shape == BraceShape.Left)
                        _sw.Write("L,");
                    else if (spec._shape == BraceShape.Cross)
                        _sw.Write("C,");
                    else
                        _sw.Write("R,");
                    _sw.Write(spec.Color.R.ToString() + ",");
                    _sw.Write(spec.Color.G.ToString() + ",");
                    _sw.Write(spec.Color.B.ToString() + ",");
                    _sw.Write(spec._diagnostic + ",");
                    _sw.Write(spec._mode + "\n");
                }
            }
            _sw.Close();
        }

        /// <summary>
        /// Returns the master-list index of the first entry whose Name equals this instance's name.
        /// When none matches, the getter also overwrites every field of this instance with entry 0
        /// and returns 0, so reading Number can change the object; with an empty master list that
        /// fallback throws.
        /// </summary>
        public int Number
        {
            get
            {
                int ret = -1;
                bool find = false;
                for (int i = 0; i < _specList.Count; ++i)
                {
                    BraceSpec br = (BraceSpec)_specList[i];
                    if (this._name == br.Name)
                    {
                        ret = i;
                        find = true;
                        break;
                    }
                }
                if (!find)
                {
                    BraceSpec spec = (BraceSpec)_specList[0];
                    _sign = spec.Sign;
                    _name = spec.Name;
                    _strength = spec.Strength;
                    _rigidity = spec.Rigidity;
                    _mag = spec.Mag;
                    _shape = spec.Shape;
                    _red = spec.Red;
                    _green = spec.Green;
                    _blue = spec.Blue;
                    _isDefault = spec._isDefault;
                    _diagnostic = spec._diagnostic;
                    _mode = spec._mode;
                    ret = 0;
                }
                return ret;
            }
        }

        /// <summary>
        /// Restores this instance's values from the master entry with the same name, discarding
        /// changes made through the setters; if the name is no longer listed, reading Number has
        /// already switched this instance to entry 0 and the copy below repeats it.
        /// </summary>
        public void Reset()
        {
            BraceSpec spec = (BraceSpec)_specList[this.Number];
            _sign = spec.Sign;
            _name = spec.Name;
            _strength = spec.Strength;
            _rigidity = spec.Rigidity;
            _mag = spec.Mag;
            _shape = spec.Shape;
            _red = spec.Red;
            _green = spec.Green;
            _blue = spec.Blue;
            _isDefault = spec._isDefault;
            _diagnostic = spec._diagnostic;
            _mode = spec._mode;
        }

        /// <summary>
        /// Compares sign, name, strength, rigidity, mag and shape, the doubles by exact equality;
        /// colour, IsDefault, diagnostic and mode are ignored, so entries differing only in those
        /// still match.
        /// </summary>
        public bool match(BraceSpec another)
        {
            bool result = true;
            if (this._sign != another.Sign)
                result = false;
            else if (this._name != another.Name)
                result = false;
            else if (this._strength != another.Strength)
                result = false;
            else if (this._rigidity != another.Rigidity)
                result = false;
            else if (this._mag != another.Mag)
                result = false;
            else if (this._shape != another.Shape)
                result = false;

            return result;
        }

    }
}
