/*
 * Describes one joint specification and keeps a shared static list of all of them, loaded once
 * from two CSV files when the class is first used. Instances are built from explicit values while
 * the files are read, or by copying list entry n. Callers use a list index as a combo box index,
 * so the list order matters. Number maps an instance back to its list position by name.
 */
using System;
using System.Collections;
using System.IO;

namespace Ralviza
{
    /// <summary>
    /// 柱頭・柱脚の接合部仕様。Strength は引張耐力 [kN]、N は告示1460号の N 値計算で満たせる N 値。
    /// 名称「不明」「なし」は仕様の分からない接合部・接合部の無い柱を表し、使用接合部の一覧
    /// (House.makeSpecList) には載らない。
    /// </summary>
    [Serializable]
    public class PillarJoint
    {
        /// <summary>
        /// ファイル順の一覧。システム分が先、ユーザー分が後。番号 (Number, PillarMaker.DefaultJoint) はこの順番。
        /// </summary>
        public static ArrayList _specList;

        string _sign;
        string _name;
        string _name1460;
        double _strength;
        double _n;
        bool _isDefault;

        /// <summary>
        /// システムの一覧、ユーザーの一覧の順に読む。各ファイルの1行目は表題で、以降の各行は
        /// 記号,名称,告示1460号の表記,引張耐力,N値。ファイルが無い・数値が読めない場合は例外になる。
        /// </summary>
        static PillarJoint()
        {
            _specList = new ArrayList();

            // Both files are in a fixed folder under the user's Personal (Documents) folder. The
            // system file is read first, so its entries take the lower indexes.
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            readList(path + "\\サンプル団体\\仕様リスト_システム\\柱接合部仕様リスト.csv", true);
            readList(path + "\\サンプル団体\\仕様リスト_システム\\User柱接合部仕様リスト.csv", false);
        }

        private static void readList(string fileName, bool isDefault)
        {
            String s;
            String[] al;
            StreamReader _sr = new StreamReader(fileName);
            _sr.ReadLine();
            while ((s = _sr.ReadLine()) != null)
            {
                // A line with fewer than five fields throws IndexOutOfRangeException; fields past
                // the fifth are ignored. The two numbers are parsed with the current culture.
                al = s.Split(',');
                _specList.Add(new PillarJoint(al[0], al[1], al[2], double.Parse(al[3]), double.Parse(al[4]), isDefault));
            }
            _sr.Close();
        }

        public PillarJoint(string sign, string name, string name1460, double strength, double n, bool isDefault)
        {
            _sign = sign;
            _name = name;
            _name1460 = name1460;
            _strength = strength;
            _n = n;
            _isDefault = isDefault;
        }

        /// <summary>
        /// 一覧の n 番目を写す。n が一覧の数以上なら 0 番目。
        /// </summary>
        public PillarJoint(int n)
        {
            // Only the upper bound is checked. With 5 entries, n = 7 copies entry 0, while a
            // negative n throws from the ArrayList indexer.
            if (n >= _specList.Count)
                n = 0;

            copy((PillarJoint)_specList[n]);
        }

        private void copy(PillarJoint joint)
        {
            // Copies field by field, so the instance stays separate from the list entry; Number
            // also uses this to overwrite the instance in place.
            _sign = joint.Sign;
            _name = joint.Name;
            _name1460 = joint.Name1460;
            _strength = joint.Strength;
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

        /// <summary>
        /// 告示1460号の表記（(い)～(ぬ)）
        /// </summary>
        public string Name1460
        {
            get { return _name1460; }
        }

        public double Strength
        {
            get { return _strength; }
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
                // Matches by Name only, so two entries with the same name both resolve to the
                // first.
                for (int i = 0; i < _specList.Count; ++i)
                {
                    if (this._name == ((PillarJoint)_specList[i]).Name)
                        return i;
                }
                // This getter changes state: reading Number on a joint whose name is not in the
                // list turns the instance into entry 0. An empty list throws here.
                copy((PillarJoint)_specList[0]);
                return 0;
            }
        }
    }
}
