using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainDEV
{
    /// <summary>
    /// 프로시저관리: runs one SQL text on the databases of the checked customers, reached through
    /// csCustSet.ConString, with [pspansy]/[psPansy] replaced by the customer's schema (DBOTxt).
    /// 프로시저생성: runs the generated procedure text on the amseed database.
    /// </summary>
    class dsmMainDEV_Proc
    {
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Lists the customers of the chosen kind ("all" lists every kind): 순서, 구분, 고객사.
        /// </summary>
        public void DisplayProcCust(ComboBox cboCustKind, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sTransKind = cboCustKind.SelectedValue.ToString().Trim();
            lvwMain.Items.Clear();

            try
            {
                int iLine = 0;
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sQuery = "select CustID, TransKind from [" + sDBO + "].csCustSet";
                sQuery = sQuery + " where DeleteYes = 0 and TransKind = case when @TransKind = 'all' then TransKind else @TransKind end";
                sQuery = sQuery + " order by CustID";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@TransKind", sTransKind);

                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    iLine++;
                    string sCustID = sdr["CustID"].ToString().Trim();
                    string sKind = sdr["TransKind"].ToString().Trim();

                    // CustID must stay in SubItems[2]; the procedure run reads it from there.
                    ListViewItem lvItem = lvwMain.Items.Add(iLine.ToString());
                    lvItem.SubItems.Add(sKind);
                    lvItem.SubItems.Add(sCustID);
                }
                sdr.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception e)
            {
                msgbox.Error("고객사목록:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Runs sProc on one customer's database and returns the text for the log: the rows
        /// affected, or the error. No message box, since the timer runs it once per customer.
        /// </summary>
        public string RunProcCust(string sCustID, string sProc, ref bool bOk)
        {
            string sResult = string.Empty;
            bOk = false;
            try
            {
                string sConString = string.Empty;
                string sDBOTxt = string.Empty;

                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "select ConString, DBOTxt from [" + sDBO + "].csCustSet where CustID = @CustID and DeleteYes = 0";
                cmd.Parameters.AddWithValue("@CustID", sCustID);

                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    sConString = sdr["ConString"].ToString().Trim();
                    sDBOTxt = sdr["DBOTxt"].ToString().Trim();
                }
                sdr.Close();
                db.Close(conn);

                if (sConString.Length < 1)
                {
                    return "접속정보(ConString)가 없습니다.";
                }

                string sQuery = sProc.Replace("[pspansy]", "[" + sDBOTxt + "]").Replace("[psPansy]", "[" + sDBOTxt + "]");

                int iRows = 0;
                SqlConnection custConn = new SqlConnection(sConString);
                custConn.Open();
                foreach (string sBatch in Regex.Split(sQuery, "^\\s*go\\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (sBatch.Trim().Length < 1) { continue; }
                    SqlCommand custCmd = new SqlCommand(sBatch, custConn);
                    int iCnt = custCmd.ExecuteNonQuery();
                    if (iCnt > 0) { iRows = iRows + iCnt; }
                }
                custConn.Close();

                sResult = "정상실행 (" + iRows.ToString() + "건)";
                bOk = true;
            }
            catch (Exception e)
            {
                sResult = "오류: " + e.Message;
            }
            return sResult;
        }

        /// <summary>
        /// Runs the procedure text on amseed, batch by batch ("go" lines split the batches),
        /// logging in with the password typed on the page. Returns the number of batches run.
        /// </summary>
        public int RunProcMake(RichTextBox richProc, string sPwd)
        {
            string sQuery = string.Empty;
            int iCnt = 0;
            try
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(db.GetConString("zenlebex"));
                csb.Password = sPwd;

                SqlConnection conn = new SqlConnection(csb.ConnectionString);
                conn.Open();
                foreach (string sBatch in Regex.Split(richProc.Text, "^\\s*go\\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    sQuery = sBatch.Trim();
                    if (sQuery.Length < 1) { continue; }
                    SqlCommand cmd = new SqlCommand(sQuery, conn);
                    cmd.ExecuteNonQuery();
                    iCnt++;
                }
                conn.Close();
            }
            catch (Exception e)
            {
                msgbox.Error("프로시저생성실행:Query:" + sQuery, e, true);
            }
            return iCnt;
        }
    }
}
