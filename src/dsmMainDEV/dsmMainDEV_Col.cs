using System;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainDEV
{
    /// <summary>
    /// Column helper of the 컬럼생성 page: a comma list of column names becomes one column line per
    /// name, and a pasted vertical column list becomes a comma list again.
    /// </summary>
    class dsmMainDEV_Col
    {
        dsmMainDEV_Code dev_code = new dsmMainDEV_Code();

        /// <summary>
        /// Writes one column definition per name, "<col> <type>,", with the same type mapping as the
        /// proc_param kind of dsmMainDEV_Code. "Pname,Lprice" gives "Pname varchar(200)," and
        /// "Lprice decimal(9,2),".
        /// </summary>
        public void DisplayCol(TextBox txtCol, RichTextBox richSrc)
        {
            string sColList = txtCol.Text.ToString().Trim();
            // proc_param writes "@<col> <type>,\n"; the "@" at the head of each line is dropped.
            string sParam = dev_code.GetCode(sColList, "proc_param", 0, string.Empty, string.Empty, false);

            string sSrc = string.Empty;
            foreach (string sLine in sParam.Split('\n'))
            {
                if (sLine.Length > 0)
                {
                    sSrc = sSrc + sLine.Substring(1) + "\n";
                }
            }

            richSrc.Text = sSrc;
        }

        /// <summary>
        /// Takes the first word of each line (column lists, DDL lines or "@col type," lines) and
        /// joins them with commas. "[Pname] [varchar](200) NULL," gives "Pname". Empty lines are
        /// skipped.
        /// </summary>
        public string GetColSrc(string sSrc)
        {
            string sColList = string.Empty;
            foreach (string sLine in sSrc.Replace("\r", string.Empty).Split('\n'))
            {
                string[] saWord = sLine.Trim().Split(new char[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (saWord.Length < 1) { continue; }

                string sCol = saWord[0].Replace("[", string.Empty).Replace("]", string.Empty).Replace("@", string.Empty);
                if (sCol.Length < 1) { continue; }

                if (sColList.Length > 0) { sColList = sColList + ","; }
                sColList = sColList + sCol;
            }
            return sColList;
        }
    }
}
