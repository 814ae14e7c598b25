using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    /// <summary>
    /// Turns pasted text into C# source that rebuilds the same text, one sb.Append line per input
    /// line.
    /// </summary>
    class dsmMainMALL_Set_Code
    {
        // 각 줄을 sb.Append(...) 코드로 바꿈 ("는 \"로)
        public string GetCodeResult(string sValue)
        {
            int iCount = 0;
            StringBuilder sb = new StringBuilder();
            // Each "\n" becomes the '^' split marker, so any '^' already in the text also starts a
            // new line. "\r" and tabs are dropped. Empty input still yields one sb.Append("")
            // line.
            string[] arrLine = sValue.Replace("\n", "^").Replace("\r", String.Empty).Replace("\t", String.Empty).Split('^');
            string sCodeLine = String.Empty;
            foreach (var var in arrLine)
            {
                string sLine = var;
                // Backslashes and double quotes are escaped; every other character is copied into the
                // literal as it stands.
                sLine = sLine.Replace("\\", "\\\\").Replace("\"", "\\\"");
                iCount++;
                sCodeLine = "sb.Append(\"" + sLine + "\"); sb.AppendLine();";
                sb.Append(sCodeLine);
                sb.AppendLine();
            }//end of foreach

            return sb.ToString();
        }//end of GetCodeResult


    }//end of dsmMainMALL_Set_Code
}
