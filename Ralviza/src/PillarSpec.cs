/*
 * Holds one species name and a static list of species names, read once from the first column of a
 * CSV file in the user's Documents folder when the class is first used. Public instances are made
 * from a list index and keep only the name. Number finds the index again from that name.
 */
using System;
using System.Collections;
using System.IO;

namespace Ralviza
{
    /// <summary>
    /// 柱の樹種。精密診断の柱の耐力・剛性表は名称（スギ・ヒノキ・ケヤキ）で引く。
    /// </summary>
    [Serializable]
    public class PillarSpec
    {
        /// <summary>
        /// ファイル順の樹種一覧。Number はこの順番。
        /// </summary>
        public static ArrayList _specList;

        string _name;

        /// <summary>
        /// 1行目の表題を読み飛ばし、以降の各行の1列目を樹種名として読む。ファイルが無ければ例外になる。
        /// </summary>
        static PillarSpec()
        {
            _specList = new ArrayList();

            String s;
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            StreamReader _sr = new StreamReader(path + "\\サンプル団体\\仕様リスト_システム\\柱樹種リスト.csv");
            _sr.ReadLine();
            while ((s = _sr.ReadLine()) != null)
            {
                _specList.Add(new PillarSpec(s.Split(',')[0]));
            }
            _sr.Close();
        }

        private PillarSpec(string name)
        {
            _name = name;
        }

        /// <summary>
        /// 一覧の n 番目。n が一覧の数以上なら 0 番目。
        /// </summary>
        public PillarSpec(int n)
        {
            // With three species, n = 3 gives entry 0; a negative n throws.
            if (n >= _specList.Count)
                n = 0;

            _name = ((PillarSpec)_specList[n]).Name;
        }

        public string Name
        {
            get { return _name; }
        }

        /// <summary>
        /// 名称が一致する一覧の番号。無ければ 0 番目に戻して 0 を返す。
        /// </summary>
        public int Number
        {
            get
            {
                for (int i = 0; i < _specList.Count; ++i)
                {
                    if (this._name == ((PillarSpec)_specList[i]).Name)
                        return i;
                }
                // Reading Number renames an unknown species to entry 0, so this getter changes the
                // instance.
                _name = ((PillarSpec)_specList[0]).Name;
                return 0;
            }
        }
    }
}
