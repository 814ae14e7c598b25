/*
 * Maintains quote records in csEstimateMain from a form. It lists them, loads one into edit boxes,
 * saves edits or new entries, soft-deletes them and marks them done; it also lists accounts from
 * csLoginMain. DisplayEstimateMain puts the Einc key in sub-item 1, which DeleteEstimateMain and
 * UpdateEstimateDone read from the checked rows. SelectedEstimateMain fills the edit boxes for one
 * Einc, and SaveEstimateMain writes them back, inserting when no row matches the Einc and customer
 * ID pair. Each method opens a connection, builds its SQL with a StringBuilder and parameters,
 * closes the connection after the work, and passes exceptions from its try block to msgbox.Error.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainEstimate {
    class dsmMainEstimate_Main {
        /// <summary>
        /// Helper objects created for each instance. db opens and closes the zenlebex connection
        /// and supplies the schema name placed in brackets before each table name.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        
        /// <summary>
        /// Marks the checked quotes as deleted by setting DeleteYes to 1. The rows stay in the
        /// table, and DisplayEstimateMain hides them.
        /// </summary>
        public void DeleteEstimateMain(ListView lvwMain) {
            string sQry = string.Empty;
            string sLoginID = login.GetLoginID();
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    // Sub-item 1 is the Einc key, as placed there by DisplayEstimateMain.
                    string sEinc = Items.SubItems[1].Text.ToString().Trim();
                    sb.AppendLine("update [" + sDBO + "].csEstimateMain set DeleteYes =1");
                    sb.AppendLine(" where Einc = @Einc");

                    sQry = sb.ToString();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    cmd.Parameters.AddWithValue("@Einc", sEinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서보기 삭제하기:" + sQry, ex, true);
            }
        }

        /// <summary>
        /// Sets DoneYes on the checked quotes: 'Yes' becomes 1 and 'No' becomes 0. Any other text
        /// leaves csDone empty, and that empty string is what gets sent. A null sDone throws before
        /// the try block, so the caller receives that exception.
        /// </summary>
        public void UpdateEstimateDone(ListView lvwMain, string sDone) {
            string sQry = string.Empty;
            string csDone = string.Empty;
            
            string sLoginID = login.GetLoginID();

            if (sDone.Equals("Yes")) {
                csDone = "1";
            }
            else if(sDone.Equals("No")) {
                csDone = "0";
            }

            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                // The quote key comes from sub-item 1 of each checked row, the same column
                // DisplayEstimateMain fills with Einc.
                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    string sEinc = Items.SubItems[1].Text.ToString().Trim();
                    
                    sb.AppendLine("update [" + sDBO + "].csEstimateMain set DoneYes = @DoneYes");
                    sb.AppendLine(" where Einc = @Einc");

                    sQry = sb.ToString();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    cmd.Parameters.AddWithValue("@DoneYes", csDone);
                    cmd.Parameters.AddWithValue("@Einc", sEinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서관리 완료업데이트:" + sQry, ex, true);
            }
        }

        /// <summary>
        /// Lists visible, undeleted quotes with the newest CreateDate8 first. Column 0 holds a row
        /// number and sub-item 1 the Einc key.
        /// </summary>
        public void DisplayEstimateMain(ListView lvwMain, TextBox txtKeyword) {
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sQry = string.Empty;
            lvwMain.Items.Clear();

            try {
                int iLine = 0;
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select Einc,CustName,CustID, CustKind, NewYes,DoneYes, Price, MemoTxt, ");
                sb.AppendLine(" CreateDate8, ModifyDate8 from [" + sDBO + "].csEstimateMain ");
                sb.AppendLine("  where DeleteYes = 0 and ViewYes = 1 ");

                if (sKeyword.Length > 0) {
                    // The keyword is matched against ID and name joined by a bar, so one search
                    // covers both fields. For example, CustID A01 and CustName Kim give A01|Kim,
                    // which the keyword 01|K also matches.
                    sb.AppendLine(" and CustID +'|'+ CustName like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" order by CreateDate8 desc ");

                sQry = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                if (sKeyword.Length > 0) {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    iLine++;
                    string Einc = reader["Einc"].ToString().Trim();
                    string csCustName = reader["CustName"].ToString().Trim();
                    string csCustID = reader["CustID"].ToString().Trim();
                    string csCustKind = reader["CustKind"].ToString().Trim();
                    string chNewYes = reader["NewYes"].ToString().Trim();
                    string chDoneYes = reader["DoneYes"].ToString().Trim();
                    string siPrice = reader["Price"].ToString().Trim();
                    string csMemoTxt = reader["MemoTxt"].ToString().Trim();
                    string dtCreate8 = reader["CreateDate8"].ToString().Trim();
                    string dtModify8 = reader["ModifyDate8"].ToString().Trim();

                    // The NewYes and DoneYes columns show the form returned by common.ChangeO1ToXO
                    // rather than the stored value.
                    string csNewYes = common.ChangeO1ToXO(chNewYes);
                    string csDoneYes = common.ChangeO1ToXO(chDoneYes);

                    ListViewItem Items = lvwMain.Items.Add(iLine.ToString());
                    Items.SubItems.Add(Einc);
                    Items.SubItems.Add(csCustName);
                    Items.SubItems.Add(csCustID);
                    Items.SubItems.Add(csCustKind);
                    Items.SubItems.Add(csNewYes);
                    Items.SubItems.Add(csDoneYes);
                    Items.SubItems.Add(siPrice);
                    Items.SubItems.Add(csMemoTxt);
                    Items.SubItems.Add(dtCreate8);
                    Items.SubItems.Add(dtModify8);
                }
                reader.Close();
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서관리:" + sQry, ex, true);
            }
        }

        /// <summary>
        /// Loads one quote into the label and text boxes; a null key is sent as an empty string. If
        /// no row matches, the controls keep their earlier text, and if several rows matched, the
        /// last one read would win.
        /// </summary>
        public void SelectedEstimateMain(string sEinc, Label lblEinc, TextBox txtCustID, TextBox txtCustName, TextBox txtCustKind, TextBox txtPrice, TextBox MemoTxt) {
            string sQry = string.Empty;
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select Einc,CustID, CustName, CustKind, Price, MemoTxt ");
                sb.AppendLine(" from [" + sDBO + "].csEstimateMain where Einc = @Einc");

                sQry = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@Einc", sEinc ?? string.Empty);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    string Einc = reader["Einc"].ToString().Trim();
                    string csCustID = reader["CustID"].ToString().Trim();
                    string csCustName = reader["CustName"].ToString().Trim();
                    string csCustKind = reader["CustKind"].ToString().Trim();
                    string siPrice = reader["Price"].ToString().Trim();
                    string csMemoTxt = reader["MemoTxt"].ToString().Trim();

                    lblEinc.Text = Einc;
                    txtCustID.Text = csCustID;
                    txtCustName.Text = csCustName;
                    txtCustKind.Text = csCustKind;
                    txtPrice.Text = siPrice;
                    MemoTxt.Text = csMemoTxt;
                }
                reader.Close();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서관리 상세정보 보기", ex, true);
            }
        }
        
        public void SaveEstimateMain(string sEinc, TextBox txtCustID, TextBox txtCustName, 
                                        TextBox txtCustKind, TextBox txtPrice, TextBox txtMemoTxt) {
            string sQry = string.Empty;
            string csLoginID = login.GetLoginID();

            string chCustID = txtCustID.Text.ToString().Trim();
            string csCustName = txtCustName.Text.ToString().Trim();
            string csCustKind = txtCustKind.Text.ToString().Trim();
            string siPrice = txtPrice.Text.ToString().Trim();
            string csMemoTxt = txtMemoTxt.Text.ToString().Trim();

            // The placeholder text in the Einc label is turned into 0 and then looked up like any
            // other key; when no row has that Einc and customer ID, the insert branch runs. A null
            // sEinc throws here, before the try block.
            if (sEinc.Equals("준비")) {
                sEinc = "0";
            }

            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                // Existence is tested on the Einc and CustID pair. As a result, changing the
                // customer ID of a loaded quote leads to the insert branch rather than an update.
                sb.AppendLine("select count(*) from [" + sDBO + "].csEstimateMain where Einc = @Einc and CustID = @CustID");
                sQry = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@Einc", sEinc);
                cmd.Parameters.AddWithValue("@CustID", chCustID);

                // count(*) always yields one row, so the scalar is not null; it is compared as
                // text against 0.
                string sExistYes = cmd.ExecuteScalar().ToString();

                if (sExistYes.Equals("0")) {
                    // New quotes start with NewYes and DoneYes at 0, DeleteYes at 0 and ViewYes at
                    // 1, so DisplayEstimateMain lists them. Einc is not in the column list. Both
                    // date pairs are stamped from getdate, the eight-digit one in yyyymmdd form.
                    sb.AppendLine(" insert [" + sDBO + "].csEstimateMain ");
                    sb.AppendLine(" (CustName, CustID, CustKind, NewYes, DoneYes, Price, MemoTxt, DeleteYes, ViewYes,");
                    sb.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper) ");
                    sb.AppendLine(" values ");
                    sb.AppendLine(" (@CustName, @CustID, @CustKind, 0, 0, @Price,");
                    sb.AppendLine(" @MemoTxt, 0, 1,");
                    sb.AppendLine(" getdate(),convert(varchar,getdate(),112), @LoginID, ");
                    sb.AppendLine(" getdate(),convert(varchar,getdate(),112), @LoginID) ");
                }
                else {
                    // An update changes only CustKind, Price and MemoTxt; the customer name on an
                    // existing quote is left as it was.
                    sb.AppendLine(" update [" + sDBO + "].csEstimateMain set CustKind = @CustKind,");
                    sb.AppendLine(" Price = @Price, MemoTxt = @MemoTxt");
                    sb.AppendLine(" where Einc = @Einc and CustID = @CustID ");
                }
                sQry = sb.ToString().Trim();

                // The command from the count query is reused, so @Einc and @CustID stay attached
                // and serve the second statement; only the remaining values are added. Price goes
                // in as the trimmed text of its box.
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@CustName", csCustName);
                cmd.Parameters.AddWithValue("@CustKind", csCustKind);
                cmd.Parameters.AddWithValue("@Price", siPrice);
                cmd.Parameters.AddWithValue("@MemoTxt", csMemoTxt);
                cmd.Parameters.AddWithValue("@LoginID", csLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서관리 업데이트", ex, true);
            }
        }

        /// <summary>
        /// Lists visible, undeleted accounts from csLoginMain ordered by LoginID. A non-empty
        /// keyword is matched against LoginID and Lkname joined by a bar, in the same way as the
        /// quote search.
        /// </summary>
        public void DisplayEstimateCust(ListView lvwMain, TextBox txtKeyword) {
            string sQry = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();

            // Single quotes are removed from the keyword before use, so O'Neil is searched as
            // ONeil.
            sKeyword = sKeyword.Replace("'", string.Empty);
            lvwMain.Items.Clear();

            try {
                int iLine = 0;
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select LoginID, Lkname from [" + sDBO + "].csLoginMain");
                sb.AppendLine(" where ViewYes = 1 and DeleteYes = 0");
                if (sKeyword.Length > 0) {
                    sb.AppendLine(" and loginID +'|' + Lkname like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" order by LoginID");

                sQry = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                if (sKeyword.Length > 0) {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    iLine++;
                    string chLoginID = reader["LoginID"].ToString().Trim();
                    string csLkname = reader["Lkname"].ToString().Trim();

                    // Column 0 is the row number; sub-items 1 and 2 hold LoginID and Lkname.
                    ListViewItem Items = lvwMain.Items.Add(iLine.ToString());
                    Items.SubItems.Add(chLoginID);
                    Items.SubItems.Add(csLkname);
                }
                reader.Close();
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("견적서관리 고객사 보기", ex, true);
            }
        }
    }
}
