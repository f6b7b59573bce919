/*
 * Loads the brace-joint spec table from two CSV files under the user's Personal folder the first
 * time the class is used, and keeps every row in the static _specList in file order. Instances are
 * value copies of list entries chosen by index, and Number maps an instance back to its index by
 * name. Because the loading runs in the static constructor, a missing file or a bad row raises a
 * TypeInitializationException on first use and on every later use of the type.
 */
using System;
using System.Collections;
using System.IO;

namespace Ralviza
{
    /// <summary>
    /// 筋かい端部の接合部仕様。N はその接合部で受けられる筋かいの倍率で、筋かいの倍率が N を超えると
    /// その筋かいは倍率を持たない (BraceGlyph.ModifiedMag)。精密診断の接合部低減は N が 2.0 以上・1.5 以上・
    /// それ未満で分かれ、名称「規定の仕様」は低減しない (BraceGlyph.jointDeterior)。
    /// </summary>
    [Serializable]
    public class BraceJoint
    {
        /// <summary>
        /// ファイル順の一覧。システム分が先、ユーザー分が後。Number はこの順番。
        /// </summary>
        public static ArrayList _specList;

        string _sign;
        string _name;
        double _n;
        bool _isDefault;

        /// <summary>
        /// システムの一覧、ユーザーの一覧の順に読む。各ファイルの1行目は表題で、以降の各行は
        /// 記号,名称,N。ファイルが無い・数値が読めない場合は例外になる。
        /// </summary>
        static BraceJoint()
        {
            _specList = new ArrayList();

            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            readList(path + "\\サンプル団体\\仕様リスト_システム\\筋かい接合部仕様リスト.csv", true);
            readList(path + "\\サンプル団体\\仕様リスト_システム\\User筋かい接合部仕様リスト.csv", false);
        }

        private static void readList(string fileName, bool isDefault)
        {
            String s;
            String[] al;
            // The first line is skipped as a header. Each later line must hold at least three
            // comma-separated fields, and any fields past the third are ignored. double.Parse
            // reads N in the current culture.
            StreamReader _sr = new StreamReader(fileName);
            _sr.ReadLine();
            while ((s = _sr.ReadLine()) != null)
            {
                al = s.Split(',');
                _specList.Add(new BraceJoint(al[0], al[1], double.Parse(al[2]), isDefault));
            }
            _sr.Close();
        }

        private BraceJoint(string sign, string name, double n, bool isDefault)
        {
            _sign = sign;
            _name = name;
            _n = n;
            _isDefault = isDefault;
        }

        /// <summary>
        /// 一覧の n 番目を写す。n が一覧の数以上なら 0 番目。
        /// </summary>
        public BraceJoint(int n)
        {
            // Only an index at or above the count falls back to entry 0; e.g. with 12 entries,
            // both 12 and 20 yield entry 0.
            if (n >= _specList.Count)
                n = 0;

            copy((BraceJoint)_specList[n]);
        }

        private void copy(BraceJoint joint)
        {
            _sign = joint.Sign;
            _name = joint.Name;
            _n = joint.N;
            _isDefault = joint.IsDefault;
        }

        public string Sign
        {
            get { return _sign; }
        }

        public string Name
        {
            get { return _name; }
        }

        public double N
        {
            get { return _n; }
        }

        public bool IsDefault
        {
            get { return _isDefault; }
        }

        public static int ListNumber
        {
            get { return _specList.Count; }
        }

        /// <summary>
        /// 名称が一致する一覧の番号。無ければ 0 番目に戻して 0 を返す。
        /// </summary>
        public int Number
        {
            get
            {
                // The search compares names only, so when two entries share a name the first index
                // wins, and a copy whose sign or N differs still maps to it.
                for (int i = 0; i < _specList.Count; ++i)
                {
                    if (this._name == ((BraceJoint)_specList[i]).Name)
                        return i;
                }
                copy((BraceJoint)_specList[0]);
                return 0;
            }
        }

        /// <summary>
        /// 記号・名称・N を比べる。
        /// </summary>
        public bool match(BraceJoint another)
        {
            bool result = true;
            // N is compared with exact double equality.
            if (this._sign != another.Sign)
                result = false;
            else if (this._name != another.Name)
                result = false;
            else if (this._n != another.N)
                result = false;

            return result;
        }
    }
}
