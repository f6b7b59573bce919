/*
 * Supplies the dropdown of floor names for a property grid. GetStandardValuesSupported turns the
 * list on, and GetStandardValues hands out the first column of every data line in floorList.csv,
 * with the header line skipped. The file is read once, from the current working directory, into a
 * static array that all instances share.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;

namespace Ralviza
{
    /// <summary>
    /// 床の名称一覧を（ドロップダウンで）表示するためのコンバータ
    /// </summary>
    public class FloorOptionConverter : System.ComponentModel.StringConverter
    {
        public FloorOptionConverter()
        {
        }

        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Filled on first use and never reloaded, so later changes to the file go unseen until
        /// restart.
        /// </summary>
        static string[] mSpecData;
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            getSpec();
            return new TypeConverter.StandardValuesCollection(mSpecData);
        }
        private void getSpec()
        {
            if (mSpecData == null)
            {
                // 準備
                ArrayList list = new ArrayList();

                // ファイルオープン
                StreamReader reader = new StreamReader("floorList.csv");

                //	最初の行は記号と名称なので読み捨て
                reader.ReadLine();

                // 読み込み１行ずつファイル終端まで処理
                while (reader.Peek() >= 0)
                {
                    // 読み込み
                    string readLine = reader.ReadLine();
                    if (readLine == null)
                        break;
                    // 分割
                    string[] vals;
                    // The split takes plain commas with no quote handling; only the first field is
                    // kept, so "A,B" gives "A", and an empty line gives an empty entry.
                    vals = readLine.Split(',');

                    // 追加
                    list.Add(vals[0]);
                }

                reader.Close();

                // Copies the collected names into a string array in file order.
                int nKind = list.Count;
                mSpecData = new string[nKind];
                for (int i = 0; i < nKind; i++)
                {
                    mSpecData[i] = list[i].ToString();
                }
            }
        }
    }
}
