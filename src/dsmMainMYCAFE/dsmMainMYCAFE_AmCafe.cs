/*
 * Lists up to 1000 of the newest entries from csCafeErrorLog in the "amcafe" database, one
 * ListView item per error. Each item starts with a running row number, followed by Einc, CustID,
 * ErrorKind, ModTxt, ErrorTxt, CreateDate8, CreateDate and CreateOper. The SQL text is built in
 * steps: an optional keyword filter and the ordering are appended before the command runs.
 * Exceptions are caught and shown through msgbox.Error with the SQL built so far.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainMYCAFE
{
    class dsmMainMYCAFE_AmCafe
    {
        //norteDex사용
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();


        public void DisplayMyCafeAmCafe(TextBox txtKeyword, ListView lvwMain)
        {
            // Clearing happens before the try block, so the list is empty even when the query
            // fails.
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();

            string sSqlCmd = string.Empty;
            int iRow = 0;
            string sKeyword = txtKeyword.Text.ToString().Trim();

            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("amcafe");
                string sDbo = db.GetDBO("amcafe");

                // The bracketed schema name from GetDBO is joined into the table reference. Only
                // the keyword travels as a parameter.
                sSqlCmd = "select top 1000 Einc, CustID, ErrorKind, ModTxt, ErrorTxt, CreateDate8, CreateDate, CreateOper "
                             + "from [" + sDbo + "].[csCafeErrorLog] ";

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;

                // A non-empty keyword adds a substring match over CustID and DisplayKind joined
                // with '|'. For example, "A1" matches CustID "A100", and a keyword containing '|'
                // can match across both fields.
                if (sKeyword.Length > 0)
                {
                    sSqlCmd = sSqlCmd + " where CustID+'|'+DisplayKind like '%' + @Keyword + '%' ";
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                // The ordering is appended after the optional where clause, and Einc desc puts the
                // newest entries first before top 1000 cuts the result.
                sSqlCmd = sSqlCmd + " order by Einc desc ";

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                // This assignment carries the complete text, including the filter and ordering,
                // and it is the text that executes.
                cmd.CommandText = sSqlCmd;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    iRow = iRow + 1;

                    string iEinc = dr["Einc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sErrorKind = dr["ErrorKind"].ToString().Trim();
                    string sModTxt = dr["ModTxt"].ToString().Trim();
                    string sErrorTxt = dr["ErrorTxt"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sCreateDate = dr["CreateDate"].ToString().Trim();
                    string sCreateOper = dr["CreateOper"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(iEinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sErrorKind);
                    lvi.SubItems.Add(sModTxt);
                    lvi.SubItems.Add(sErrorTxt);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);

                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("암미전송오류내역: " + sSqlCmd, ex, true);
            }
        }
    }
}
