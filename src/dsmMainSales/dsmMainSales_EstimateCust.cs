/*
 * Serves the estimate screens. DisplayMain and SelectedItem read standard estimates,
 * DisplayCsutDetail and SelectedItemDetail read per-customer ones, and the Save and Delete methods
 * write back. The list methods put Einc in sub-item 1, and the Selected and Delete methods read it
 * back from the selected or checked rows, so all of them share that column layout. Each save is a
 * single SQL batch that chooses between insert and update on the server: standard estimates are
 * matched by Einc, and customer estimates by CustID among undeleted rows. Each method opens its
 * own connection and sends exceptions to the message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainSales
{
    /// <summary>
    /// Works on two tables over the "renlefen" connection: csEstimateCust holds standard estimates
    /// and csEstimateCust_Detail holds per-customer estimates, both keyed by Einc in the lists.
    /// Rows are never removed; deleting sets DeleteYes to 1, and the list queries keep only
    /// DeleteYes = 0.
    /// </summary>
    class dsmMainSales_EstimateCust
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Loads one customer estimate into the edit controls. The key is the Einc in sub-item 1 of
        /// the first selected row of the list that DisplayCsutDetail filled.
        /// </summary>
        public void SelectedItemDetail(TextBox txtCustID, TextBox txtCustName, ComboBox cboNewYes, TextBox txtEkind, TextBox txtEname, TextBox txtMaxCnt, TextBox txtEstFee, TextBox txtEstFeeCust, TextBox txtEstFeeIncome, ComboBox cboPayDone
            , TextBox txtEstMemoDetail, ListView lvwMain)
        {
            string sSql = string.Empty;
            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                // With nothing selected, SelectedItems[0] throws. The exception is caught below
                // and shown as an error, and the controls keep their old values.
                string sEinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();

                sbSql.AppendLine("select Einc, CustID, CustName, NewYes, Ekind, Ename,MaxCnt, EstFee,EstFeeCust, EstFeeIncome,");
                sbSql.AppendLine(" PayDone, EstMemoDetail from [" + sDBname + "].csEstimateCust_Detail where Einc = @Einc");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Einc", sEinc);

                SqlDataReader dr = dCmd.ExecuteReader();
                // Every row read overwrites the controls, so if more than one row came back for
                // this Einc the last one read is what stays on screen.
                while (dr.Read())
                {
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sNewYes = dr["NewYes"].ToString().Trim();
                    string sEkind = dr["Ekind"].ToString().Trim();
                    string sEname = dr["Ename"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sEstFee = dr["EstFee"].ToString().Trim();
                    string sEstFeeCust = dr["EstFeeCust"].ToString().Trim();
                    string sEstFeeIncome = dr["EstFeeIncome"].ToString().Trim();
                    string sPayDone = dr["PayDone"].ToString().Trim();
                    string sEstMemoDetail = dr["EstMemoDetail"].ToString().Trim();

                    txtCustID.Text = sCustID;
                    txtCustName.Text = sCustName;
                    // SelectedValue is matched against the combo's value list, so the stored
                    // NewYes and PayDone text must equal one of its values to be selected.
                    cboNewYes.SelectedValue = sNewYes;
                    txtEkind.Text = sEkind;
                    txtEname.Text = sEname;
                    txtMaxCnt.Text = sMaxCnt;
                    txtEstFee.Text = sEstFee;
                    txtEstFeeCust.Text = sEstFeeCust;
                    txtEstFeeIncome.Text = sEstFeeIncome;
                    cboPayDone.SelectedValue = sPayDone;
                    txtEstMemoDetail.Text = sEstMemoDetail;
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("견적서 상세보기", err, true);
            }
        }

        /// <summary>
        /// Soft-deletes every checked customer estimate by setting DeleteYes to 1.
        /// DisplayCsutDetail then stops listing those rows, but the rows stay in the table.
        /// </summary>
        public void DeleteEstimateCustDetail(ListView lvwMain)
        {
            string sSql = string.Empty;
            string sID = login.GetLoginID();
            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                //ListView에서는 CheckedItem으로 찾아야 해.
                foreach (ListViewItem eachRow in lvwMain.CheckedItems)
                {
                    // Einc comes from sub-item 1, as laid out by DisplayCsutDetail. With no rows
                    // checked the loop runs zero times and only the connection is opened and
                    // closed.
                    string sEinc = eachRow.SubItems[1].Text.ToString().Trim();

                    // Cleared on every pass; otherwise each update statement would be appended to
                    // the previous ones.
                    sbSql.Clear();
                    sbSql.AppendLine(" update [" + sDBname + "].csEstimateCust_Detail set DeleteYes = 1 where Einc = @Einc");
                    sSql = sbSql.ToString().Trim();
                    SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                    dCmd.Parameters.AddWithValue("@Einc", sEinc);
                    // Each row runs as its own statement with no enclosing transaction. If one
                    // fails, rows updated before it stay marked, and the rest of the loop is
                    // skipped by the catch.
                    dCmd.ExecuteNonQuery();
                }
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("고객견적서 삭제하기", err, true);
            }


        }


        /// <summary>
        /// Refills the list with undeleted customer estimates, newest Einc first, optionally
        /// filtered by keyword.
        /// </summary>
        public void DisplayCsutDetail(ListView lvwMain, TextBox txtKeyword)
        {
            string sSql = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            // Apostrophes are stripped from the keyword before it is used, and a blank keyword
            // lists every undeleted row.
            sKeyword = sKeyword.Replace("'", string.Empty);

            lvwMain.Items.Clear();
            try
            {
                int iCnt = 0;
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("select Einc, CustID, CustName, NewYes, Ekind, Ename, MaxCnt, EstFee, EstFeeCust, EstFeeIncome,");
                sbSql.AppendLine(" PayDone, EstMemoDetail, DeleteYes, CreateDate, CreateDate8, CreateOper,");
                sbSql.AppendLine(" ModifyDate, ModifyDate8, ModifyOper from [" + sDBname + "].csEstimateCust_Detail");
                sbSql.AppendLine(" where DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    // The keyword is matched against CustID and Ename joined by "|". For CustID
                    // "C0123" and Ename "Basic" the text is "C0123|Basic", so "C01", "asi" and
                    // "23|Ba" all match. The like wildcards % and _ inside the keyword still act
                    // as wildcards.
                    sbSql.AppendLine(" and CustID + '|' + Ename like '%' + @Keyword + '%'");
                }
                sbSql.AppendLine(" order by Einc desc");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = dCmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;

                    string sEinc = dr["Einc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sNewYes = dr["NewYes"].ToString().Trim();
                    string sEkind = dr["Ekind"].ToString().Trim();
                    string sEname = dr["Ename"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sEstFee = dr["EstFee"].ToString().Trim();
                    string sEstFeeCust = dr["EstFeeCust"].ToString().Trim();
                    string sEstFeeIncome = dr["EstFeeIncome"].ToString().Trim();
                    string sPayDone = dr["PayDone"].ToString().Trim();
                    string sEstMemoDetail = dr["EstMemoDetail"].ToString().Trim();

                    string sJ_NewYes = string.Empty;
                    string sJ_PayDone = string.Empty;
                    // Only the exact text "1" counts as yes. "0", any other value and a NULL
                    // (which reads as an empty string) all show the "X" label; PayDone below
                    // follows the same rule.
                    if (sNewYes.Equals("1"))
                    {
                        sJ_NewYes = "신규O";
                    }
                    else
                    {
                        sJ_NewYes = "신규X";
                    }
                    if (sPayDone.Equals("1"))
                    {
                        sJ_PayDone = "결제O";
                    }
                    else
                    {
                        sJ_PayDone = "결제X";
                    }

                    // Column order: running number, Einc, CustID, CustName, new label, Ekind,
                    // Ename, MaxCnt, EstFee, EstFeeCust, EstFeeIncome, paid label, EstMemoDetail.
                    // Sub-item 1 must stay Einc for the Selected and Delete methods.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sEinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sCustName);
                    lvi.SubItems.Add(sJ_NewYes);
                    lvi.SubItems.Add(sEkind);
                    lvi.SubItems.Add(sEname);
                    lvi.SubItems.Add(sMaxCnt);
                    lvi.SubItems.Add(sEstFee);
                    lvi.SubItems.Add(sEstFeeCust);
                    lvi.SubItems.Add(sEstFeeIncome);
                    lvi.SubItems.Add(sJ_PayDone);
                    lvi.SubItems.Add(sEstMemoDetail);
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("고객견적서보기", err, true);
            }
        }

        /// <summary>
        /// Saves one customer estimate, keyed by CustID. If the customer has no undeleted row it
        /// inserts one, otherwise it updates the existing row. The login ID is stamped as creator
        /// and modifier on insert and as modifier on update.
        /// </summary>
        public void SaveEstimatecustDetail(TextBox txtCustID, TextBox txtCustName, ComboBox cboNewYes, TextBox txtEname, TextBox txtEkind, TextBox txtMaxCnt, TextBox txtEstFee, TextBox txtEstFeeCust, TextBox txtEstFeeIncome, ComboBox cboPayDone, TextBox txtEstMemoDetail)
        {
            string sSql = string.Empty;
            string sID = login.GetLoginID();

            string sCustID = txtCustID.Text.ToString().Trim();
            string sCustName = txtCustName.Text.ToString().Trim();
            // Both combo reads run before the try block, so each combo must have a selected value
            // when this is called.
            string sNewYes = cboNewYes.SelectedValue.ToString().Trim();
            string sEname = txtEname.Text.ToString().Trim();
            string sEkind = txtEkind.Text.ToString().Trim();
            string sMaxCnt = txtMaxCnt.Text.ToString().Trim();
            string sEstFee = txtEstFee.Text.ToString().Trim();
            string sEstFeeCust = txtEstFeeCust.Text.ToString().Trim();
            string sEstFeeIncome = txtEstFeeIncome.Text.ToString().Trim();
            string sPayDone = cboPayDone.SelectedValue.ToString().Trim();
            string sEstMemoDetail = txtEstMemoDetail.Text.ToString().Trim();

            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                // Only a row that is not deleted counts: saving for a customer whose row was
                // soft-deleted inserts a new row and leaves the deleted one as it is.
                sbSql.AppendLine(" if not exists (select CustID from [" + sDBname + "].csEstimateCust_Detail where CustID = @CustID and DeleteYes = 0)");
                sbSql.AppendLine(" begin ");
                sbSql.AppendLine(" insert [" + sDBname + "].csEstimateCust_Detail ");
                sbSql.AppendLine(" ( CustID, CustName, NewYes, Ekind, Ename, MaxCnt, EstFee, EstFeeCust, EstFeeIncome,PayDone,");
                sbSql.AppendLine(" EstMemoDetail, DeleteYes, CreateDate, CreateDate8, CreateOper,");
                sbSql.AppendLine(" ModifyDate, ModifyDate8, ModifyOper)");
                sbSql.AppendLine(" values ");
                sbSql.AppendLine(" (@CustID, @CustName, @NewYes, @Ekind, @Ename,");
                sbSql.AppendLine(" @MaxCnt, @EstFee, @EstFeeCust, @EstFeeIncome,@PayDone, ");
                // DeleteYes starts at 0 so the row is listed at once. Style 112 of convert gives
                // the date as yyyymmdd text for the *Date8 columns, next to the full getdate()
                // value.
                sbSql.AppendLine(" @EstMemoDetail, 0, getdate(),convert(varchar,getdate(),112), @ID, ");
                sbSql.AppendLine(" getdate(),convert(varchar,getdate(),112), @ID) ");
                sbSql.AppendLine(" end ");
                sbSql.AppendLine(" else ");
                sbSql.AppendLine(" begin ");
                // The update branch changes only EstFeeCust, EstFeeIncome, PayDone, EstMemoDetail
                // and the modify stamps. CustName, NewYes, Ekind, Ename, MaxCnt and EstFee keep
                // their stored values even though they are passed as parameters.
                sbSql.AppendLine(" update [" + sDBname + "].csEstimateCust_Detail set EstFeeCust = @EstFeeCust, EstFeeIncome = @EstFeeIncome,");
                sbSql.AppendLine(" PayDone = @PayDone, EstMemoDetail = @EstMemoDetail,");
                sbSql.AppendLine(" ModifyDate = getdate(),ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @ID ");
                // This filter hits every undeleted row with the given CustID, so if several exist,
                // all of them get the same values.
                sbSql.AppendLine(" where CustID = @CustID and DeleteYes = 0 ");
                sbSql.AppendLine(" end ");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@CustID", sCustID);
                dCmd.Parameters.AddWithValue("@CustName", sCustName);
                dCmd.Parameters.AddWithValue("@NewYes", sNewYes);
                dCmd.Parameters.AddWithValue("@Ekind", sEkind);
                dCmd.Parameters.AddWithValue("@Ename", sEname);
                dCmd.Parameters.AddWithValue("@MaxCnt", sMaxCnt);
                dCmd.Parameters.AddWithValue("@EstFee", sEstFee);
                dCmd.Parameters.AddWithValue("@EstFeeCust", sEstFeeCust);
                dCmd.Parameters.AddWithValue("@EstFeeIncome", sEstFeeIncome);
                dCmd.Parameters.AddWithValue("@PayDone", sPayDone);
                dCmd.Parameters.AddWithValue("@EstMemoDetail", sEstMemoDetail);
                dCmd.Parameters.AddWithValue("@ID", sID);
                // All values are bound as strings through AddWithValue, so the server converts
                // them to the column types. Text that does not convert fails the whole batch, and
                // the failure is reported by the catch below.
                dCmd.ExecuteNonQuery();

                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("고객견적서 저장", err, true);
            }
        }

        /// <summary>
        /// Loads one standard estimate into the edit controls. The key is the Einc in sub-item 1 of
        /// the first selected row of the list that DisplayMain filled; with no selection the index
        /// throws and the error box is shown.
        /// </summary>
        public void SelectedItem(ComboBox cboNewYes, TextBox txtEkind, TextBox txtEname, TextBox txtMaxCnt, TextBox txtEstFee, ListView lvwMain)
        {
            string sSql = string.Empty;

            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                string sEinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();

                sbSql.AppendLine("select Einc, NewYes, Ekind, Ename,MaxCnt, EstFee, EstTxt, EstMemo");
                sbSql.AppendLine(" from [" + sDBname + "].csEstimateCust where Einc = @Einc");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Einc", sEinc);

                SqlDataReader dr = dCmd.ExecuteReader();
                // Each row read overwrites the controls; EstTxt and EstMemo are read by the query,
                // but only the five fields below are copied to controls.
                while (dr.Read())
                {
                    string sNewYes = dr["NewYes"].ToString().Trim();
                    string sEkind = dr["Ekind"].ToString().Trim();
                    string sEname = dr["Ename"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sEstFee = dr["EstFee"].ToString().Trim();

                    cboNewYes.SelectedValue = sNewYes;
                    txtEkind.Text = sEkind;
                    txtEname.Text = sEname;
                    txtMaxCnt.Text = sMaxCnt;
                    txtEstFee.Text = sEstFee;
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("견적서 상세보기", err, true);
            }
        }

        /// <summary>
        /// Soft-deletes every checked standard estimate by setting DeleteYes to 1, one statement
        /// per row on a single connection, in the same way as DeleteEstimateCustDetail.
        /// </summary>
        public void DeleteEstimateCust(ListView lvwMain)
        {
            string sSql = string.Empty;
            string sID = login.GetLoginID();
            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                //ListView에서는 CheckedItem으로 찾아야 해.
                foreach (ListViewItem eachRow in lvwMain.CheckedItems)
                {
                    // Einc comes from sub-item 1 as laid out by DisplayMain; the builder is
                    // cleared each pass so statements do not pile up.
                    string sEinc = eachRow.SubItems[1].Text.ToString().Trim();

                    sbSql.Clear();
                    sbSql.AppendLine(" update [" + sDBname + "].csEstimateCust set DeleteYes = 1 where Einc = @Einc");
                    sSql = sbSql.ToString().Trim();
                    SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                    dCmd.Parameters.AddWithValue("@Einc", sEinc);
                    dCmd.ExecuteNonQuery();
                }
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("삭제하기", err, true);
            }
        }

        /// <summary>
        /// Refills the list with undeleted standard estimates, newest Einc first. A non-blank
        /// keyword, with apostrophes removed, narrows the rows to those whose Ename contains it.
        /// </summary>
        public void DisplayMain(ListView lvwMain, TextBox txtKeyword)
        {
            string sSql = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            sKeyword = sKeyword.Replace("'", string.Empty);

            lvwMain.Items.Clear();
            try
            {
                int iCnt = 0;
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("select Einc, NewYes,Ekind, Ename, MaxCnt,EstFee, EstTxt, EstMemo from [" + sDBname + "].csEstimateCust");
                sbSql.AppendLine(" where DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    sbSql.AppendLine(" and Ename like '%' + @Keyword + '%'");
                }
                sbSql.AppendLine(" order by Einc desc");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = dCmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;

                    string sEinc = dr["Einc"].ToString().Trim();
                    string sNewYes = dr["NewYes"].ToString().Trim();
                    string sEkind = dr["Ekind"].ToString().Trim();
                    string sEname = dr["Ename"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sEstFee = dr["EstFee"].ToString().Trim();
                    string sEstTxt = dr["EstTxt"].ToString().Trim();
                    string sEstMemo = dr["EstMemo"].ToString().Trim();

                    string sNewYes1 = string.Empty;
                    // As in DisplayCsutDetail, only "1" shows the "O" label, and every other
                    // value, NULL included, shows "X".
                    if (sNewYes.Equals("1"))
                    {
                        sNewYes1 = "신규O";
                    }
                    else
                    {
                        sNewYes1 = "신규X";
                    }
                    // Column order: running number, Einc, new label, Ekind, Ename, MaxCnt, EstFee,
                    // EstTxt, EstMemo. Sub-item 1 must stay Einc for SelectedItem and
                    // DeleteEstimateCust.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sEinc);
                    lvi.SubItems.Add(sNewYes1);
                    lvi.SubItems.Add(sEkind);
                    lvi.SubItems.Add(sEname);
                    lvi.SubItems.Add(sMaxCnt);
                    lvi.SubItems.Add(sEstFee);
                    lvi.SubItems.Add(sEstTxt);
                    lvi.SubItems.Add(sEstMemo);
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("견적서보기", err, true);
            }
        }

        /// <summary>
        /// Saves a standard estimate. It inserts when no row has the given Einc and otherwise
        /// overwrites every editable field of that row, stamping the login ID as modifier.
        /// </summary>
        public void SaveEstimatecustR(string sEinc, ComboBox cboNewYes, TextBox txtEname, TextBox txtEkind, TextBox txtMaxCnt, TextBox txtEstFee, TextBox txtEstTxt, TextBox txtEstMemo)
        {
            string sSql = string.Empty;
            string sID = login.GetLoginID();

            // "준비" is turned into "0" before the lookup. When no row has Einc 0, the existence
            // test fails and the batch takes the insert branch.
            if (sEinc.Equals("준비"))
            {
                sEinc = "0";
            }
            // These combo and text reads run before the try block, so cboNewYes must have a
            // selected value when this is called.
            string sNewYes = cboNewYes.SelectedValue.ToString().Trim();
            string sEname = txtEname.Text.ToString().Trim();
            string sEkind = txtEkind.Text.ToString().Trim();
            string sMaxCnt = txtMaxCnt.Text.ToString().Trim();
            string sEstFee = txtEstFee.Text.ToString().Trim();
            string sEstTxt = txtEstTxt.Text.ToString().Trim();
            string sEstMemo = txtEstMemo.Text.ToString().Trim();

            try
            {
                SqlConnection dbcon = db.Open("renlefen");
                string sDBname = db.GetDBO("renlefen");
                StringBuilder sbSql = new StringBuilder();

                // The existence test does not look at DeleteYes. An Einc that belongs to a
                // soft-deleted row is updated in place and stays deleted, so it still does not
                // appear in DisplayMain.
                sbSql.AppendLine(" if not exists (select Einc from [" + sDBname + "].csEstimateCust where Einc = @Einc)");
                sbSql.AppendLine(" begin ");
                sbSql.AppendLine(" insert [" + sDBname + "].csEstimateCust ");
                // Einc is not in the insert column list, so the new row's Einc comes from the
                // table definition, not from @Einc.
                sbSql.AppendLine(" ( NewYes, Ekind, Ename, MaxCnt, EstFee, EstTxt, EstMemo, DeleteYes,");
                sbSql.AppendLine("  CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                sbSql.AppendLine(" values ");
                sbSql.AppendLine(" (@NewYes, @Ekind, @Ename, @MaxCnt, @EstFee, @EstTxt, @EstMemo,0, ");
                sbSql.AppendLine(" getdate(),convert(varchar,getdate(),112), @ID, ");
                sbSql.AppendLine(" getdate(),convert(varchar,getdate(),112), @ID) ");
                sbSql.AppendLine(" end ");
                sbSql.AppendLine(" else ");
                sbSql.AppendLine(" begin ");
                sbSql.AppendLine(" update [" + sDBname + "].csEstimateCust set NewYes = @NewYes, Ekind = @Ekind, Ename = @Ename,EstMemo = @EstMemo,");
                sbSql.AppendLine(" MaxCnt = @MaxCnt, EstFee = @EstFee, EstTxt = @EstTxt,");
                sbSql.AppendLine(" ModifyDate = getdate(),ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @ID ");
                sbSql.AppendLine(" where Einc = @Einc ");
                sbSql.AppendLine(" end ");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Einc", sEinc);
                dCmd.Parameters.AddWithValue("@NewYes", sNewYes);
                dCmd.Parameters.AddWithValue("@Ekind", sEkind);
                dCmd.Parameters.AddWithValue("@Ename", sEname);
                dCmd.Parameters.AddWithValue("@MaxCnt", sMaxCnt);
                dCmd.Parameters.AddWithValue("@EstFee", sEstFee);
                dCmd.Parameters.AddWithValue("@EstTxt", sEstTxt);
                dCmd.Parameters.AddWithValue("@EstMemo", sEstMemo);
                dCmd.Parameters.AddWithValue("@ID", sID);
                dCmd.ExecuteNonQuery();

                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("표준견적서 저장", err, true);
            }
        }

    }
}
