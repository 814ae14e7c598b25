/*
 * Manages FTP connection records in the csTreeFTP table for a WinForms screen. DisplayFTPMain
 * fills a ListView with undeleted rows, SaveFTPMain inserts or updates one row per customer from
 * four text boxes, and DeleteFTPMain marks the checked rows as deleted. Deletion is a soft delete
 * through the DeleteYes flag, and Display shows only rows where that flag is 0, so a deleted row
 * leaves the list but a later save for the same CustID brings it back. Delete depends on Display's
 * column layout to find each record key. Each method opens its own connection and sends failures,
 * with the SQL text, to a message box.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainTREE
{
    class dsmMainTREE_FTPMain
    {
        /// <summary>
        /// Each instance builds its own helper objects; of these, db supplies the connection and
        /// schema name, login the operator ID and msgbox the dialogs.
        /// </summary>
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexField field = new norteDexField();
        private norteDexSelect select = new norteDexSelect();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Runs one parameterized update per checked item on a single connection without a
        /// transaction, so if a later update throws, the rows already updated stay marked. With
        /// nothing checked, the connection is opened and closed and no SQL runs.
        /// </summary>
        public void DeleteFTPMain(ListView lvwMain)
        {
            String sQuery = String.Empty;
            String sUpdateOper = login.GetLoginID();
            try
            {
                SqlConnection con = db.Open("renlefen");
                // The schema name from GetDBO is spliced into brackets ahead of the table name,
                // while the row values go through parameters.
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                foreach (ListViewItem thisLI in lvwMain.CheckedItems)
                {
                    // Subitem 1 holds Finc because DisplayFTPMain puts the row counter in the item
                    // text and Finc in the first subitem; changing that column order breaks this
                    // lookup.
                    String Finc = thisLI.SubItems[1].Text.ToString().Trim();
                    SQL.Clear();
                    SQL.AppendLine(" update [" + sDBO + "].csTreeFTP set DeleteYes = 1 where Finc =@Finc");
                    // sQuery is declared outside the try so the catch can show the last statement
                    // built; if the failure comes earlier it is still empty.
                    sQuery = SQL.ToString().Trim();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@Finc", Finc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("FTP관리 삭제하기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Upserts by CustID: if any of the four boxes is blank after trimming, a warning is shown
        /// and the method returns before any connection is opened, so whitespace-only input counts
        /// as missing.
        /// </summary>
        public void SaveFTPMain(String sFinc, TextBox txtCustID, TextBox txtIPTxt, TextBox txtFTPID, TextBox txtFTPPwd)
        {
            String sQuery = String.Empty;
            String sUpdateOper = login.GetLoginID();
            try
            {
                if (sFinc.Equals("준비")) { sFinc = "0"; }
                String CustID = txtCustID.Text.ToString().Trim();
                String IPTxt = txtIPTxt.Text.ToString().Trim();
                String FTPID = txtFTPID.Text.ToString().Trim();
                String FTPPwd = txtFTPPwd.Text.ToString().Trim();
                if (CustID.Length < 1 || IPTxt.Length < 1 || FTPID.Length < 1 || FTPPwd.Length < 1)
                {
                    msgbox.Exclamation("입력값을 빠짐없이 입력해주세요.", "입력누락");
                    return;
                }
                SqlConnection con = db.Open("renlefen");
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                // The existence test and the insert or update run as one batch keyed only on
                // CustID, so saving an existing customer overwrites its IP, FTP ID and password
                // instead of adding a second row.
                SQL.AppendLine("if not exists(select Finc from [" + sDBO + "].csTreeFTP where CustID =@CustID)");
                SQL.AppendLine(" begin ");
                SQL.AppendLine(" insert [" + sDBO + "].csTreeFTP ");
                SQL.AppendLine(" (CustID,IPTxt,FTPID, FTPPwd, DeleteYes,CreateDate, CreateDate8,CreateOper,ModifyDate, ");
                SQL.AppendLine("  ModifyDate8, ModifyOper) ");
                SQL.AppendLine(" values ");
                // Style 112 turns getdate() into an eight-digit yyyymmdd string for the Date8
                // columns, stored next to the full datetime columns.
                SQL.AppendLine(" (@CustID,@IPTxt,@FTPID,@FTPPwd,0,getdate(), convert(varchar,getdate(),112),@UpdateOper,");
                SQL.AppendLine(" getdate(), convert(varchar,getdate(),112),@UpdateOper)");
                SQL.AppendLine(" end ");
                SQL.AppendLine(" else ");
                SQL.AppendLine(" begin ");
                SQL.AppendLine(" update [" + sDBO + "].csTreeFTP set CustID = @CustID, IPTxt =@IPTxt, FTPID =@FTPID,");
                SQL.AppendLine(" FTPPwd =@FTPPwd,");
                // Clearing DeleteYes here restores a row that DeleteFTPMain had marked deleted.
                SQL.AppendLine(" DeleteYes =0,");
                SQL.AppendLine(" ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112), ModifyOper =@UpdateOper");
                SQL.AppendLine(" where CustID =@CustID");
                SQL.AppendLine(" end ");
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@CustID", CustID);
                cmd.Parameters.AddWithValue("@IPTxt", IPTxt);
                cmd.Parameters.AddWithValue("@FTPID", FTPID);
                cmd.Parameters.AddWithValue("@FTPPwd", FTPPwd);
                // A null login ID is sent as an empty string.
                cmd.Parameters.AddWithValue("@UpdateOper", sUpdateOper ?? String.Empty);
                cmd.ExecuteNonQuery();

                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("FTP관리 저장하기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Clears the list first, so after an error it stays empty. Each undeleted row becomes one
        /// item whose text is a 1-based counter, followed by Finc, CustID, IPTxt, FTPID, FTPPwd and
        /// the two eight-digit dates.
        /// </summary>
        public void DisplayFTPMain(TextBox txtKeyword, ListView lvwMain)
        {
            String sQuery = String.Empty;
            lvwMain.Items.Clear();
            String sOper = login.GetLoginID();
            try
            {
                int i = 0;
                String Keyword = txtKeyword.Text.ToString().Trim();

                SqlConnection con = db.Open("renlefen");
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("select Finc,CustID,IPTxt,FTPID, FTPPwd, CreateDate8, ModifyDate8");
                SQL.AppendLine(" from [" + sDBO + "].csTreeFTP where DeleteYes = 0");
                // A one-character keyword is ignored: "a" lists all rows, "ab" adds the filter.
                // This test and the one that adds @Keyword must stay identical, or the command
                // would refer to an undeclared parameter.
                if (Keyword.Length > 1)
                {
                    // The three columns are joined with '|' so one keyword can match any of them;
                    // a match can also span a separator, e.g. "x|y".
                    SQL.AppendLine(" and CustID+'|'+FTPID+'|'+FTPPwd like '%' + @Keyword + '%'");
                }
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                if (Keyword.Length > 1)
                {
                    cmd.Parameters.AddWithValue("@Keyword", Keyword);
                }
                SqlDataReader sdrLoad = cmd.ExecuteReader();
                while (sdrLoad.Read())
                {
                    i++;
                    String Finc = sdrLoad["Finc"].ToString().Trim();
                    String CustID = sdrLoad["CustID"].ToString().Trim();
                    String IPTxt = sdrLoad["IPTxt"].ToString().Trim();
                    String FTPID = sdrLoad["FTPID"].ToString().Trim();
                    String FTPPwd = sdrLoad["FTPPwd"].ToString().Trim();
                    String CreateDate8 = sdrLoad["CreateDate8"].ToString().Trim();
                    String ModifyDate8 = sdrLoad["ModifyDate8"].ToString().Trim();
                    ListViewItem thisLI = lvwMain.Items.Add(i.ToString());
                    thisLI.SubItems.Add(Finc);
                    thisLI.SubItems.Add(CustID);
                    thisLI.SubItems.Add(IPTxt);
                    thisLI.SubItems.Add(FTPID);
                    thisLI.SubItems.Add(FTPPwd);
                    thisLI.SubItems.Add(CreateDate8);
                    thisLI.SubItems.Add(ModifyDate8);
                }
                sdrLoad.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("FTP관리 보기:" + sQuery, e, true);
            }
        }
    }
}
