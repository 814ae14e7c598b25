/*
 * Lists the customers who can have an API end date and keeps one end-date row per customer.
 * DisplayCustIDAPIEndDate fills a numbered ListView of customer IDs. UpdateAPIEndDate inserts or
 * updates the csEndDate row for one ID, and DisplayAPIEndDate lists every stored end date. Each
 * method opens its own connection, runs one command and closes that connection. The class fields
 * hold only helper objects, so there is no required order between calls. Exceptions are caught and
 * passed to msgbox.Error together with the SQL text built up to that point.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// The customer list comes from the "zenlebex" database, while end dates are read and written
    /// in "amcafe3".
    /// </summary>
    class dsmMainMYCAFE_APIEndDate
    {
        //norteDex사용
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// Clears lvwMain first, so a failed query leaves the list empty rather than stale. Each
        /// result becomes one item: column 0 is a running number starting at 1, and column 1 is the
        /// trimmed CustID.
        /// </summary>
        public void DisplayCustIDAPIEndDate(TextBox txtCustID, ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();

            string sSqlCmd = string.Empty;
            int iRow = 0;
            string sCustID = txtCustID.Text.ToString().Trim();
            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            lvwMain.Items.Clear();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");

                // Only rows with DeleteYes = 0 and TransKind 'PostCafe2' qualify. The schema name
                // from GetDBO is joined into the text, while the search value is passed as a
                // parameter.
                sbSql.AppendLine("select CustID from [" + sDbo + "].csCustSet where DeleteYes = 0 and TransKind='PostCafe2' ");

                // A non-empty search text adds a substring match, so "12" matches both "A120" and
                // "B912". An empty box lists every qualifying customer.
                if (sCustID.Length > 0) { sbSql.AppendLine(" and CustID like '%' + @CustID + '%'"); }

                sbSql.AppendLine(" order by CustID");

                sSqlCmd = sbSql.ToString();

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;
                // The parameter is added even when the filter clause is absent; in that case the
                // query simply does not reference it.
                cmd.Parameters.AddWithValue("@CustID", sCustID);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    iRow = iRow + 1;

                    string sCDD = dr["CustID"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sCDD);
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // sSqlCmd is filled only once the query text is complete, so a failure in Open or
                // GetDBO is reported with an empty SQL string.
                msgbox.Error("API 연장관리 정보보기: " + sSqlCmd, ex, true);
            }
        }

        //API 연장관리 저장하기
        public void UpdateAPIEndDate(string sCustID, string sEndDate8)
        {
            string sLoginID = login.GetLoginID();
            string sSqlCmd = string.Empty;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbSql = new StringBuilder();

            try
            {
                SqlConnection conn = db.Open("amcafe3");
                string sDbo = db.GetDBO("amcafe3");

                // One batch does an upsert keyed on CustID. If no row exists, it inserts one with
                // the create and modify stamps both set to now and the login ID. Otherwise it
                // changes only EndDate8 and the modify stamps, and the create stamps keep their
                // first values.
                sbSql.Append("if not exists (select Einc from [" + sDbo + "].csEndDate where CustID  = @CustID)");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" insert [" + sDbo + "].csEndDate ");
                sbSql.AppendLine(" (CustID, EndDate8, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                sbSql.AppendLine(" values ");
                // Style 112 of convert gives an eight-character yyyymmdd string, which fills the
                // *Date8 columns next to the full datetime from getdate().
                sbSql.AppendLine(" (@CustID, @EndDate8, getdate(), convert(varchar,getdate(),112), @LoginID, getdate(), convert(varchar,getdate(),112), @LoginID)");
                sbSql.AppendLine(" end");
                sbSql.AppendLine(" else");
                sbSql.AppendLine(" begin");
                sbSql.AppendLine(" update [" + sDbo + "].csEndDate set EndDate8 = @EndDate8, ModifyDate = getdate(), ModifyDate8 =convert(varchar,getdate(),112), ModifyOper = @LoginID");
                sbSql.AppendLine(" where CustID = @CustID");
                sbSql.AppendLine(" end ");

                sSqlCmd = sbSql.ToString();

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;
                // Null arguments are sent as empty strings, so the batch never receives DBNull.
                // sEndDate8 is stored exactly as passed, and its format is not checked here.
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.Parameters.AddWithValue("@EndDate8", sEndDate8 ?? string.Empty);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("API 연장관리 저장하기 " + sSqlCmd, ex, true);
            }
        }
        
        /// <summary>
        /// Lists every csEndDate row ordered by CustID. Unlike DisplayCustIDAPIEndDate, this query
        /// adds no CustID condition.
        /// </summary>
        public void DisplayAPIEndDate(TextBox txtCustID, ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sSqlCmd = string.Empty;
            int iRow = 0;
            SqlCommand cmd = new SqlCommand();
            StringBuilder sbSql = new StringBuilder();
            string sCustID = txtCustID.Text.ToString().Trim();

            lvwMain.Items.Clear();
            try
            {
                SqlConnection conn = db.Open("amcafe3");
                string sDbo = db.GetDBO("amcafe3");

                sbSql.AppendLine("select CustID, EndDate8, CreateDate8, ModifyDate8 from [" + sDbo + "].csEndDate");
                sbSql.AppendLine(" order by CustID");
                
                sSqlCmd = sbSql.ToString();

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    iRow = iRow + 1;

                    string sCustID2 = dr["CustID"].ToString().Trim();
                    string sEndDate8 = dr["EndDate8"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();

                    // Column layout: 0 is the row number, then CustID, EndDate8, CreateDate8 and
                    // ModifyDate8, all trimmed text.
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sCustID2);
                    lvi.SubItems.Add(sEndDate8);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sModifyDate8);

                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("API 연장관리 저장하기 " + sSqlCmd, ex, true);
            }

            
        }
    }
}
