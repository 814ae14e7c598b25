using System;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainDEV
{
    /// <summary>
    /// QueryStringBuilder page. A query becomes C# code that builds it, in the two forms the modules
    /// use: sb.AppendLine(" ... "); lines (GetStringSB) and sQuery = sQuery + " ... "; lines
    /// (GetString). GetStringSB_C turns such C# source back into the query.
    /// </summary>
    class dsmMainDEV_SBQuery
    {
        /// <summary>
        /// 쿼리 변경하기. bOneQuery (단독쿼리) adds the builder declaration before and
        /// "sQuery = sb.ToString();" after. bRowChange (줄바꾸기) writes one AppendLine per query
        /// line; without it the whole query goes into one AppendLine.
        /// </summary>
        public string GetStringSB(string sSrc, bool bOneQuery, bool bRowChange)
        {
            string sCode = string.Empty;
            if (bOneQuery) { sCode = "StringBuilder sb = new StringBuilder();\n"; }

            foreach (string sLine in GetLines(sSrc, bRowChange))
            {
                sCode = sCode + "sb.AppendLine(\" " + GetEscape(sLine) + "\");\n";
            }

            if (bOneQuery) { sCode = sCode + "sQuery = sb.ToString();\n"; }
            return sCode;
        }

        /// <summary>
        /// 문자열 변경하기. bOneQuery (단독쿼리) starts the query with sQuery = " ... ";, otherwise
        /// every line adds to an existing sQuery. bRowChange (줄바꾸기) as in GetStringSB.
        /// </summary>
        public string GetString(string sSrc, bool bOneQuery, bool bRowChange)
        {
            string sCode = string.Empty;
            bool bFirst = bOneQuery;

            foreach (string sLine in GetLines(sSrc, bRowChange))
            {
                if (bFirst)
                {
                    sCode = sCode + "sQuery = \" " + GetEscape(sLine) + "\";\n";
                    bFirst = false;
                }
                else
                {
                    sCode = sCode + "sQuery = sQuery + \" " + GetEscape(sLine) + "\";\n";
                }
            }
            return sCode;
        }

        /// <summary>
        /// C#소스변경. Reads sb.Append/AppendLine(" ... ") and sQuery = sQuery + " ... " lines and
        /// returns the query they build, one query line per code line. A variable joined into the
        /// text (" from [" + sDBO + "].csFaqMain") is kept by name: " from [sDBO].csFaqMain". Lines
        /// without a string are skipped.
        /// </summary>
        public string GetStringSB_C(string sSrc)
        {
            string sQuery = string.Empty;
            foreach (string sLine in sSrc.Replace("\r", string.Empty).Split('\n'))
            {
                int iStart = sLine.IndexOf('"');
                int iEnd = sLine.LastIndexOf('"');
                if (iStart < 0 || iEnd <= iStart) { continue; }

                string sText = sLine.Substring(iStart + 1, iEnd - iStart - 1);
                // " + sDBO + " between two pieces of the string becomes the variable name.
                sText = System.Text.RegularExpressions.Regex.Replace(sText, "(?<!\\\\)\"\\s*\\+\\s*(.*?)\\s*\\+\\s*\"", "$1");
                sText = sText.Replace("\\\"", "\"").Replace("\\\\", "\\");

                sQuery = sQuery + sText.Trim() + "\n";
            }
            return sQuery;
        }

        /// <summary>
        /// The non-empty query lines, trimmed; without bRowChange all of them joined by a space
        /// into one line.
        /// </summary>
        private string[] GetLines(string sSrc, bool bRowChange)
        {
            string[] saLine = sSrc.Replace("\r", string.Empty).Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < saLine.Length; i++)
            {
                saLine[i] = saLine[i].Trim();
            }
            saLine = Array.FindAll(saLine, s => s.Length > 0);

            if (!bRowChange && saLine.Length > 0)
            {
                return new string[] { string.Join(" ", saLine) };
            }
            return saLine;
        }

        /// <summary>
        /// Escapes a query text for a C# string literal: backslash and double quote.
        /// </summary>
        private string GetEscape(string sLine)
        {
            return sLine.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }
    }
}
