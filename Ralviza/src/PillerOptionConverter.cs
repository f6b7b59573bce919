/*
 * Supplies a fixed drop-down list of strings for a property-grid field. The list is the first
 * column of every line after the header of pJointList.csv, read relative to the process's working
 * directory. GetStandardValues loads the file on the first request and caches it in a static array
 * that all instances share.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;

namespace Ralviza
{
    /// <summary>
    /// 柱の接合金物タイプの候補をpJointList.csvから提供するStringConverter
    /// </summary>
    [Serializable]
    public class PillerOptionConverter : StringConverter
    {
        /// <summary>
        /// Static cache shared by every converter. Once it is filled, it is not re-read, so edits
        /// to the CSV show only after a restart.
        /// </summary>
        private static String[] mSpecData = null;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PillerOptionConverter()
            : base()
        {
        }

        /// <summary>
        /// 標準値の一覧をサポートするか
        /// </summary>
        /// <param name="context"></param>
        /// <returns>常にtrue</returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the property grid offer a list instead of a plain text box.
            return true;
        }

        /// <summary>
        /// pJointList.csvに入っているデータを標準値として返す
        /// </summary>
        /// <param name="context">コンテキスト</param>
        /// <returns>pJointList.csvに入っているデータの一覧</returns>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // getSpec has to run first so that mSpecData is filled before the collection wraps it.
            getSpec();
            return new StandardValuesCollection(mSpecData);
        }

        /// <summary>
        /// pJointList.csvの1列目を読み込む
        /// </summary>
        private void getSpec()
        {
            // A null cache means nothing has been loaded yet. An empty file with only a header
            // still yields a non-null, zero-length array, so loading is not retried.
            if (mSpecData == null)
            {
                ArrayList pairs=new ArrayList();
                StreamReader st=new StreamReader("pJointList.csv");

                string str;
                string[] toks;
                int pairCount;
                int j;

                // Discards the header row.
                st.ReadLine();
                
                while((str=st.ReadLine()) != null )
                {
                    toks = str.Split(',');
                    // Only the text before the first comma is kept. A line with no comma gives the
                    // whole line, and an empty line gives an empty string entry.
                    pairs.Add(toks[0]);
                }
                
                st.Close();

                // Copies the ArrayList into a typed string array, in file order.
                pairCount = pairs.Count;
                mSpecData = new string[pairCount];

                for (j = 0; j < pairCount; ++j)
                {
                    mSpecData[j] = pairs[j].ToString();

                }
            }
        }
    }
}
