/*
 * Reads and writes customer-company detail records and a single fixed memo record in the
 * "zenlebex" database, moving values between Windows Forms controls and SQL. The two ServerInfo
 * methods read and write the Memo column of the csCustInfo row with Iinc 1391. For the detail
 * screen, InitCUST_InfoDetail resets the controls and marks the key label "준비",
 * CheckCUST_InfoDetail validates the two required fields, DetailCUST_InfoDetail loads one record
 * into the controls, and SaveCUST_InfoDetail sends every field to a stored procedure. The Iinc
 * label is the state they share: Init and Detail write it, and Save reads it back, turning "준비"
 * into 0.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Data.SqlClient;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Info_Detail
    {
        /// <summary>
        /// Shared helpers: db opens and closes connections and resolves the schema prefix, login
        /// supplies the operator ID, and msgbox reports caught exceptions.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        // 서버 정보
        public void UpdateServerInfoValnoMex(string sMemo)
        {
            try
            {
                string sQuery = string.Empty;
                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                // The name returned by GetDBO is pasted into the SQL text as a bracketed
                // identifier, while the memo itself is bound as a parameter.
                sb.AppendLine("update [" + sDBName + "].csCustInfo set Memo = @Memo where Iinc = '1391'");
                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = DBCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                // A null memo is stored as SQL NULL rather than raising an error when the
                // parameter is sent.
                cmd.Parameters.AddWithValue("@Memo", (object)sMemo ?? DBNull.Value);
                cmd.ExecuteNonQuery();

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and swallowed, so the caller cannot tell whether
                // the update happened.
                msgbox.Error("한결서버 정보업데이트", ex, true);
            }
        }

        public void ServerInfoValnoMex(RichTextBox richMemo)
        {
            // Reads the same fixed record that UpdateServerInfoValnoMex writes.
            try
            {
                string sQuery = string.Empty;
                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                // This targets the same row as the update; the key is written here as a numeric
                // literal and there as a quoted string.
                sb.AppendLine("select Memo from [" + sDBName + "].csCustInfo  where Iinc = 1391");
                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = DBCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                SqlDataReader rd = cmd.ExecuteReader();
                // If no row matches, the box keeps its previous text; if several match, the last
                // row read wins.
                while(rd.Read())
                {
                    string sMemo = rd["Memo"].ToString().Trim();
                
                    richMemo.Text = sMemo;
                }
                rd.Close();

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("한결서버 정보보기", ex, true);
            }
        }

        /// <summary>
        /// 고객사별 상세정보 저장하기 .
        /// </summary>
        /// <param name="lblIinc"></param>
        /// <param name="txtCustID"></param>
        /// <param name="txtCname"></param>
        /// <param name="txtCeo"></param>
        /// <param name="txtMail"></param>
        /// <param name="txtCell"></param>
        /// <param name="txtBizNo"></param>
        /// <param name="txtBizType"></param>
        /// <param name="txtBizKind"></param>
        /// <param name="txtUrl"></param>
        /// <param name="txtTel"></param>
        /// <param name="txtZipCode"></param>
        /// <param name="txtaddr1"></param>
        /// <param name="txtaddr2"></param>
        /// <param name="richMemo"></param>
        /// <param name="txtOname"></param>
        /// <param name="txtOtel"></param>
        /// <param name="txtOcell"></param>
        /// <param name="txtOmail"></param>
        public void SaveCUST_InfoDetail(Label lblIinc, TextBox txtCustID, TextBox txtCname, 
            TextBox txtCeo, TextBox txtMail, TextBox txtBizNo, TextBox txtBizType, TextBox txtBizKind,
            TextBox txtUrl, TextBox txtTel, TextBox txtCell, TextBox txtZipCode, TextBox txtaddr1, TextBox txtaddr2, RichTextBox richMemo,
            TextBox txtOname, TextBox txtOtel, TextBox txtOcell, TextBox txtOmail)
        {
            // 로그인 이이디
            string sLoginID = login.GetLoginID();
            try
            {
                // The label holds the record key: a number after DetailCUST_InfoDetail, or the
                // text "준비" after InitCUST_InfoDetail.
                string sIinc = lblIinc.Text.ToString().Trim();
                if (sIinc == "준비")
                {
                    // Mapping the placeholder to "0" lets the Int parameter below convert; "준비"
                    // itself cannot convert to an integer and would raise an error that the catch
                    // block reports.
                    sIinc = "0";
                }
                string sCustID = txtCustID.Text.ToString().Trim();
                string sCname = txtCname.Text.ToString().Trim();
                string sCeo = txtCeo.Text.ToString().Trim();
                string sMail = txtMail.Text.ToString().Trim();
                string sBizNo = txtBizNo.Text.ToString().Trim();
                string sBizType = txtBizType.Text.ToString().Trim();
                string sBizKind = txtBizKind.Text.ToString().Trim();
                string sUrl = txtUrl.Text.ToString().Trim();
                string sTel = txtTel.Text.ToString().Trim();
                string sCell = txtCell.Text.ToString().Trim();
                string sZipCode = txtZipCode.Text.ToString().Trim();
                string saddr1 = txtaddr1.Text.ToString().Trim();
                string saddr2 = txtaddr2.Text.ToString().Trim();
                string sMemo = richMemo.Text.ToString().Trim();
                string sOname = txtOname.Text.ToString().Trim();
                string sOtel = txtOtel.Text.ToString().Trim();
                string sOcell = txtOcell.Text.ToString().Trim();
                string sOmail = txtOmail.Text.ToString().Trim();

                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                string sProc = "dsmMainCust_Info_Detail_Update_Main";
                SqlCommand cmd = new SqlCommand(sDBName + "." + sProc);
                cmd.Connection = DBCon;
                cmd.CommandType = CommandType.StoredProcedure;
                // The string key is converted to an int when the command runs, so a label holding
                // any other non-numeric text makes the save fail.
                cmd.Parameters.Add("@Iinc", SqlDbType.Int).Value = sIinc;
                // For variable-length types, the declared size caps what is sent, so a longer
                // trimmed value is cut to that length (e.g. a 35-character customer ID is sent as
                // its first 30 characters).
                cmd.Parameters.Add("@CustID", SqlDbType.VarChar, 30).Value = sCustID;
                cmd.Parameters.Add("@Cname", SqlDbType.VarChar, 30).Value = sCname;
                cmd.Parameters.Add("@Ceo", SqlDbType.VarChar, 30).Value = sCeo;
                cmd.Parameters.Add("@BizNo", SqlDbType.VarChar, 20).Value = sBizNo;
                cmd.Parameters.Add("@BizType", SqlDbType.VarChar, 50).Value = sBizType;
                cmd.Parameters.Add("@BizKind", SqlDbType.VarChar, 50).Value = sBizKind;
                cmd.Parameters.Add("@Mail", SqlDbType.VarChar, 50).Value = sMail;
                cmd.Parameters.Add("@Url", SqlDbType.VarChar, 50).Value = sUrl;
                cmd.Parameters.Add("@Tel", SqlDbType.VarChar, 50).Value = sTel;
                cmd.Parameters.Add("@Cell", SqlDbType.VarChar, 50).Value = sCell;
                // ZipCode is fixed-length Char(6), so a shorter value is padded by the server;
                // Trim on load removes that padding.
                cmd.Parameters.Add("@ZipCode", SqlDbType.Char, 6).Value = sZipCode;
                cmd.Parameters.Add("@addr1", SqlDbType.VarChar, 200).Value = saddr1;
                cmd.Parameters.Add("@addr2", SqlDbType.VarChar, 200).Value = saddr2;
                cmd.Parameters.Add("@Memo", SqlDbType.Text).Value = sMemo;
                cmd.Parameters.Add("@Oname", SqlDbType.VarChar, 50).Value = sOname;
                cmd.Parameters.Add("@Otel", SqlDbType.VarChar, 50).Value = sOtel;
                cmd.Parameters.Add("@Ocell", SqlDbType.VarChar, 50).Value = sOcell;
                cmd.Parameters.Add("@Omail", SqlDbType.VarChar, 50).Value = sOmail;
                // The logged-in user's ID is sent as the operator, limited to 12 characters.
                cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;
                cmd.ExecuteNonQuery();

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                // The stored procedure name is used as the error title; failures are shown and not
                // rethrown.
                msgbox.Error("dsmMainCust_Info_Detail_Update_Main", ex, true);
            }
        }

        /// <summary>
        /// 상세 초기화 .
        /// </summary>
        /// <param name="lblIinc"></param>
        /// <param name="txtCustID"></param>
        /// <param name="txtCname"></param>
        /// <param name="txtCeo"></param>
        /// <param name="txtMail"></param>
        /// <param name="txtBizNo"></param>
        /// <param name="txtBizType"></param>
        /// <param name="txtBizKind"></param>
        /// <param name="txtUrl"></param>
        /// <param name="txtTel"></param>
        /// <param name="txtCell"></param>
        /// <param name="txtZipCode"></param>
        /// <param name="txtaddr1"></param>
        /// <param name="txtaddr2"></param>
        /// <param name="richMemo"></param>
        /// <param name="txtOname"></param>
        /// <param name="txtOtel"></param>
        /// <param name="txtOcell"></param>
        /// <param name="txtOmail"></param>
        public void InitCUST_InfoDetail(Label lblIinc, TextBox txtCustID, TextBox txtCname,
            TextBox txtCeo, TextBox txtMail, TextBox txtBizNo, TextBox txtBizType, TextBox txtBizKind,
            TextBox txtUrl, TextBox txtTel, TextBox txtCell, TextBox txtZipCode, TextBox txtaddr1, TextBox txtaddr2, RichTextBox richMemo,
            TextBox txtOname, TextBox txtOtel, TextBox txtOcell, TextBox txtOmail)
        {
            // This marker text is what SaveCUST_InfoDetail recognises and sends as key 0.
            lblIinc.Text = "준비";
            txtCustID.Clear();
            txtCname.Clear();
            txtCeo.Clear();
            txtMail.Clear();
            txtBizNo.Clear();
            txtBizType.Clear();
            txtBizKind.Clear();
            txtUrl.Clear();
            txtTel.Clear();
            txtCell.Clear();
            txtZipCode.Clear();
            txtaddr1.Clear();
            txtaddr2.Clear();
            richMemo.Clear();
            txtOname.Clear();
            txtOtel.Clear();
            txtOcell.Clear();
            txtOmail.Clear();
        }

        /// <summary>
        /// 고객사 정보 체크 .
        /// </summary>
        /// <param name="txtCustID"></param>
        /// <param name="txtCname"></param>
        /// <returns></returns>
        public string CheckCUST_InfoDetail(TextBox txtCustID, TextBox txtCname)
        {
            // An empty return means both fields passed; any other value is the message to show.
            string sAlert = string.Empty;

            string sCustID = txtCustID.Text.ToString().Trim();
            string sCname = txtCname.Text.ToString().Trim();
            // 아이디가 입력 되지 않았습니다.
            if (sCustID.Length < 1)
            {
                sAlert = "아이디가 입력되지 않았습니다.";
                txtCustID.Focus();
            }
            // 고객사명이 입력 되지 않았습니다.
            if (sCname.Length < 1)
            {
                sAlert = "고객사명이 입력되지 않았습니다.";
                txtCname.Focus();
            }

            return sAlert;
        }

        /// <summary>
        /// 고객사별 상세 정보 가져오기 .
        /// </summary>
        /// <param name="sIinc"></param>
        public void DetailCUST_InfoDetail(string sIinc, Label lblIinc, TextBox txtCustID, TextBox txtCname,
            TextBox txtCeo, TextBox txtMail, TextBox txtCell, TextBox txtBizNo, TextBox txtBizType, TextBox txtBizKind,
            TextBox txtUrl, TextBox txtTel, TextBox txtZipCode, TextBox txtaddr1, TextBox txtaddr2, RichTextBox richMemo,
            TextBox txtOname, TextBox txtOtel, TextBox txtOcell, TextBox txtOmail)
        {
            // The key is written to the label before the query, so the label holds it even if the
            // read fails or returns no row, and a later save reads it from there.
            lblIinc.Text = sIinc;

            try
            {
                int iCnt = 0;

                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                string sProc = "dsmMainCust_Info_List_Detail";
                SqlCommand cmd = new SqlCommand(sDBName + "." + sProc);
                cmd.Connection = DBCon;
                cmd.CommandType = CommandType.StoredProcedure;
                // The key string is converted to int when the procedure runs; non-numeric input
                // raises an error that the catch block reports.
                cmd.Parameters.Add("@Iinc", SqlDbType.Int).Value = sIinc;

                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // iCnt counts the rows read; only the first row fills the controls, and any
                    // further rows are read and ignored.
                    iCnt++;

                    if (iCnt == 1)
                    {
                        // Each column is converted with ToString and trimmed, so a NULL column
                        // becomes an empty string in its control.
                        string sCustID = rd["CustID"].ToString().Trim();
                        string sCname = rd["Cname"].ToString().Trim();
                        string sCeo = rd["Ceo"].ToString().Trim();
                        string sMail = rd["Mail"].ToString().Trim();
                        string sBizNo = rd["BizNo"].ToString().Trim();
                        string sBizType = rd["BizType"].ToString().Trim();
                        string sBizKind = rd["BizKind"].ToString().Trim();
                        string sUrl = rd["Url"].ToString().Trim();
                        string sTel = rd["Tel"].ToString().Trim();
                        string sCell = rd["Cell"].ToString().Trim();
                        string sZipCode = rd["ZipCode"].ToString().Trim();
                        string saddr1 = rd["addr1"].ToString().Trim();
                        string saddr2 = rd["addr2"].ToString().Trim();
                        string sMemo = rd["Memo"].ToString().Trim();

                        string sOname = rd["Oname"].ToString().Trim();
                        string sOtel = rd["Otel"].ToString().Trim();
                        string sOcell = rd["Ocell"].ToString().Trim();
                        string sOmail = rd["Omail"].ToString().Trim();

                        txtCustID.Text = sCustID;
                        txtCname.Text = sCname;
                        txtCeo.Text = sCeo;
                        txtMail.Text = sMail;
                        txtBizNo.Text = sBizNo;
                        txtBizType.Text = sBizType;
                        txtBizKind.Text = sBizKind;
                        txtUrl.Text = sUrl;
                        txtTel.Text = sTel;
                        txtCell.Text = sCell;
                        txtZipCode.Text = sZipCode;
                        txtaddr1.Text = saddr1;
                        txtaddr2.Text = saddr2;
                        richMemo.Text = sMemo;
                        txtOname.Text = sOname;
                        txtOtel.Text = sOtel;
                        txtOcell.Text = sOcell;
                        txtOmail.Text = sOmail;
                    }
                }
                // When no row comes back, the controls keep whatever they showed before this call.
                rd.Close();

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCust_Info_List_Detail", ex, true);
            }
        }
    }
}
