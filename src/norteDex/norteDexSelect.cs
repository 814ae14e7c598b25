/*
 * Fills ComboBoxes by binding a two-column DataTable of caption and value as the DataSource. The
 * rows come from fixed caption/value pairs, from the distinct values of one table column, or from
 * the income months plus the current month. On a database failure msgbox.Error reports the query,
 * and the combo is still bound to whatever rows were gathered before the failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.norteDex
{
    /// <summary>
    /// Combo box fillers shared by the tabs.
    /// </summary>
    class norteDexSelect
    {
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //초기 한 줄 닫기
        public void InitCbo(ComboBox cbo, string sTxt1, string sValue1)
        {
            // Each call creates a new dsmMainMALL_New and uses its InitCbo.
            new dsmMainMALL.dsmMainMALL_New().InitCbo(cbo, sTxt1, sValue1);
        }

        /// <summary>
        /// A fixed list given as caption/value pairs, e.g. "전체","all","O","1","X","0".
        /// </summary>
        public void InitCboList(ComboBox cbo, int iIndex, params string[] asTxtValue)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Txt", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            // Walks the arguments in pairs; a trailing unpaired element is ignored, e.g.
            // ("전체","all","O") yields one row.
            for (int i = 0; i + 1 < asTxtValue.Length; i += 2)
            {
                dt.Rows.Add(asTxtValue[i], asTxtValue[i + 1]);
            }

            cbo.DisplayMember = "Txt";
            cbo.ValueMember = "Value";
            cbo.DataSource = dt;
            // Set without a range check: an index past the last row makes ComboBox throw
            // ArgumentOutOfRangeException, which is not caught here.
            cbo.SelectedIndex = iIndex;
        }

        /// <summary>
        /// Binds cbo to the distinct non-empty values of one column of a table of sDBID (caption =
        /// value). sTxt1/sValue1, when given, make the first row, e.g. "전체"/"all". sTable and
        /// sColumn are fixed names from the caller.
        /// </summary>
        public void SelectDistinct(ComboBox cbo, string sTxt1, string sValue1, int iIndex, string sDBID, string sTable, string sColumn, bool bDesc)
        {
            const string COL_TXT = "ColTxt";
            const string COL_VALUE = "ColValue";

            DataTable dt = new DataTable();
            dt.Columns.Add(COL_TXT, typeof(string));
            dt.Columns.Add(COL_VALUE, typeof(string));
            // Only null skips the leading row; an empty caption still adds one.
            if (sTxt1 != null)
            {
                dt.Rows.Add(sTxt1, sValue1);
            }

            string sSql = string.Empty;
            try
            {
                SqlConnection conn = db.Open(sDBID);
                string sDB = db.GetDBO(sDBID);

                // sColumn and sTable are spliced into the SQL text. The column is aliased to
                // ColValue, the name the reader reads below.
                sSql = "select distinct ColValue = " + sColumn + " from [" + sDB + "]." + sTable;
                // <> '' also drops NULLs, because a comparison with NULL is never true.
                sSql += " where " + sColumn + " <> '' order by ColValue";
                if (bDesc)
                {
                    sSql += " desc";
                }

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sValue = dr[COL_VALUE].ToString().Trim();
                    dt.Rows.Add(sValue, sValue);
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("목록 불러오기:" + sSql, ex, true);
            }

            cbo.DisplayMember = COL_TXT;
            cbo.ValueMember = COL_VALUE;
            cbo.DataSource = dt;
            // Unlike InitCboList, the index is applied only when it is in range, so a failed or
            // short query keeps whatever selection the binding gives.
            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }

        /// <summary>
        /// Income months (yyyyMM) from the income rows, newest first; the current month is always
        /// offered so that a new month can be listed.
        /// </summary>
        public void DisplayIncomeMonth(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string strTxt = "InMonthTxt";
            string strValue = "InMonth";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            DataRow dr = null;
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt] = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }

            string sQuery = string.Empty;
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sQuery = "select InMonth = left(Indate8,6) from [" + sDBO + "].csAmount";
                // union removes duplicates, so the current month appears once whether or not it
                // has income rows; six-digit yyyyMM text sorts in time order, so desc lists the
                // newest first.
                sQuery += " union select InMonth = @ThisMonth order by InMonth desc";

                SqlCommand cmd = new SqlCommand(sQuery, conn);
                // The current month comes from the client's clock, not the server's.
                cmd.Parameters.AddWithValue("@ThisMonth", DateTime.Today.ToString("yyyyMM"));
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sInMonth = reader["InMonth"].ToString().Trim();
                    dr = dt.NewRow();
                    dr[strTxt] = sInMonth;
                    dr[strValue] = sInMonth;
                    dt.Rows.Add(dr);
                }
                reader.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("입금월 불러오기: " + sQuery, ex, true);
            }

            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;

            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }

    }//class
}//namespace
