/*
 * Edits and lists invoice-issuing rows in csBillMain, and shows customer logins and shop IDs to
 * pick from. The Display methods fill a ListView whose item text is a running row number and whose
 * first subitem is Binc. DeleteBill and DoneBillRelease read Binc back from that subitem on the
 * checked rows, so they depend on this column order. SelectedItem copies one row into the detail
 * controls and UpdateBill writes them back. UpdateBill inserts when no row matches the CustID and
 * Binc pair and updates otherwise. Table names are built from the schema name db.GetDBO returns
 * for the connection just opened, and user values go in as SqlCommand parameters.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace pelroVio.dsmMainSales
{
    /// <summary>
    /// Back-office operations on invoice-issuing records in csBillMain on the "amlove" connection,
    /// plus read-only lists of customer logins and shop IDs on "zenlebex". Each method opens its
    /// own connection and reports failures inside its try block through msgbox.Error.
    /// </summary>
    class dsmMainSales_BillMain
    {
        /// <summary>
        /// Helper instances used by every method. Each object of this class builds its own set, and
        /// no method keeps any other state between calls.
        /// </summary>
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexField field = new norteDex.norteDexField();
        /// <summary>
        /// Supplies the operator ID that UpdateBill writes into CreateOper and ModifyOper when it
        /// inserts a row.
        /// </summary>
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();

        /// <summary>
        /// Soft-deletes the checked rows by setting DeleteYes to 1, which hides them from
        /// DisplayMain's DeleteYes = 0 filter while the rows stay in the table. One UPDATE runs per
        /// checked item on a single open connection, with no transaction around them. If a
        /// statement fails, the rows already updated stay changed and the catch reports the error.
        /// </summary>
        public void DeleteBill(ListView lvwMain)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // SubItems[1] holds Binc because DisplayMain puts the row number in the item
                    // text and adds Binc as the first subitem.
                    string sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    // The builder is reused for every checked row and cleared each time, so each
                    // command carries exactly one UPDATE.
                    sbQuery.Clear();
                    sbQuery.AppendLine(" update [" + sDBO + "].csBillMain set DeleteYes = 1 where Binc = @Binc");
                    Query = sbQuery.ToString().Trim();
                    SqlCommand cmdQuery = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = Query
                    };
                    cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                    cmdQuery.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("삭제하기", ex, true);
            }
        }

        /// <summary>
        /// Sets or clears DoneYes on every checked row. Only the exact string "1" sets the flag to
        /// 1. Any other value, including "0" or an empty string, sets it to 0.
        /// </summary>
        public void DoneBillRelease(ListView lvwMain, string sDoneYes)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    sbQuery.Clear();

                    // String.Equals is an ordinal, case-sensitive comparison, so " 1" with a space
                    // takes the else branch.
                    if (sDoneYes.Equals("1") == true)
                    {
                        sbQuery.AppendLine(" update [" + sDBO + "].csBillMain set DoneYes = 1 where Binc = @Binc");
                    }
                    else
                    {
                        sbQuery.AppendLine(" update [" + sDBO + "].csBillMain set DoneYes = 0 where Binc = @Binc");
                    }

                    Query = sbQuery.ToString().Trim();
                    SqlCommand cmdQuery = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = Query
                    };
                    cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                    cmdQuery.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("계산서발급완료", ex, true);
            }
        }

        /// <summary>
        /// Loads one bill by Binc into the detail controls. The loop overwrites the controls for
        /// each row read, so the last row wins if several match. When no row matches, the controls
        /// keep whatever they showed before.
        /// </summary>
        public void SelectedItem(string sBinc, Label lblBinc,
                                    TextBox txtCustID, TextBox txtFee, TextBox txtPlusYes,
                                    TextBox txtSendExDate8, TextBox txtSendDoneDate8,
                                    TextBox txtMemoText)
        {
            string Query = string.Empty;
            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select Binc, CustID,Fee,PlusYes,DoneYes,SendExDate8, SendDoneDate8, MemoText");
                sbQuery.AppendLine(" from [" + sDBO + "].csBillMain where Binc = @Binc");

                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    string sTempBinc        = sdrTemp["Binc"].ToString().Trim();
                    string sTempCustID      = sdrTemp["CustID"].ToString().Trim();
                    string sTempFee         = sdrTemp["Fee"].ToString().Trim();
                    string sTempPlusYes     = sdrTemp["PlusYes"].ToString().Trim();
                    string sTempDoneYes     = sdrTemp["DoneYes"].ToString().Trim();
                    string sTempSendExDate8 = sdrTemp["SendExDate8"].ToString().Trim();
                    string sTempSendDoneDate8 = sdrTemp["SendDoneDate8"].ToString().Trim();
                    string sTempMemoText = sdrTemp["MemoText"].ToString().Trim();

                    lblBinc.Text = sTempBinc;
                    txtCustID.Text = sTempCustID;
                    txtFee.Text = sTempFee;
                    txtPlusYes.Text = sTempPlusYes;
                    txtSendExDate8.Text = sTempSendExDate8;
                    txtSendDoneDate8.Text = sTempSendDoneDate8;
                    txtMemoText.Text = sTempMemoText;
                }
                sdrTemp.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("계산서발행 상세보기", ex, true);
            }
        }

        public void UpdateBill(string sBinc, TextBox txtCustID, TextBox txtFee, TextBox txtPlusYes,
                                TextBox txtSendExDate8, TextBox txtSendDoneDate8,
                                TextBox txtMemoText)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            // The literal "준비" is the placeholder shown when no row is loaded. Turning it into "0"
            // makes the count below find no row, unless a row with Binc 0 exists, so the insert
            // branch runs.
            if (sBinc.Equals("준비") == true)
            {
                sBinc = "0";
            }

            string sCustID       = txtCustID.Text.ToString().Trim();
            string sFee          = txtFee.Text.ToString().Trim();
            string sPlusYes      = txtPlusYes.Text.ToString().Trim();
            string sSendExDate8  = txtSendExDate8.Text.ToString().Trim();
            // An empty date box defaults to today's local date as eight-digit yyyyMMdd text. This
            // matches the Date8 form the insert produces with SQL Server convert style 112.
            if (sSendExDate8.Length < 1)
            {
                sSendExDate8 = DateTime.Now.ToString("yyyyMMdd");
            }

            string sSendDoneDate8 = txtSendDoneDate8.Text.ToString().Trim();
            if (sSendDoneDate8.Length < 1)
            {
                sSendDoneDate8 = DateTime.Now.ToString("yyyyMMdd");
            }

            string sMemoText     = txtMemoText.Text.ToString().Trim();

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();
                StringBuilder sbQueryTemp = new StringBuilder();

                // The existence check is keyed on both CustID and Binc. If the customer box is
                // changed for an existing Binc, the count is 0, so a new row is inserted and the
                // old row keeps its customer.
                sbQuery.AppendLine("select Cnt = count(*) from [" + sDBO + "].csBillMain where CustID = @CustID and Binc = @Binc");
                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@CustID", sCustID);
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);

                // ExecuteScalar returns the count boxed as an int, so the comparison is made on
                // its string form "0".
                if (cmdQuery.ExecuteScalar().ToString() == "0")
                { 
                    // Binc is not in the column list, so the table itself provides it. DoneYes and
                    // DeleteYes start at 0, the Create and Modify stamps come from the server
                    // clock, and both oper columns get the current login ID.
                    sbQueryTemp.Append(" insert [" + sDBO + "].csBillMain ");
                    sbQueryTemp.Append(" (CustID, Fee, PlusYes, DoneYes, SendExDate8, SendDoneDate8, MemoText,");
                    sbQueryTemp.Append(" DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper) ");
                    sbQueryTemp.Append(" values ");
                    sbQueryTemp.Append(" (@CustID, @Fee, @PlusYes, 0, ");
                    sbQueryTemp.Append(" @SendExDate8, @SendDoneDate8, @MemoText, ");
                    sbQueryTemp.Append(" 0, getdate(),convert(varchar,getdate(),112), @OperNick, ");
                    sbQueryTemp.Append(" getdate(),convert(varchar,getdate(),112), @OperNick) ");
                }
                else
                {
                    // The update changes only the five editable fields. CustID stays as it is
                    // because it is part of the where clause.
                    sbQueryTemp.Append(" update [" + sDBO + "].csBillMain set Fee = @Fee, PlusYes = @PlusYes,");
                    sbQueryTemp.Append(" SendExDate8 = @SendExDate8, SendDoneDate8 = @SendDoneDate8, MemoText = @MemoText");
                    sbQueryTemp.Append(" where CustID = @CustID and Binc = @Binc ");
                }
                Query = sbQueryTemp.ToString().Trim();
                // A fresh command carries all eight parameters for either branch. The insert
                // leaves @Binc unused and the update leaves @OperNick unused.
                cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@CustID", sCustID);
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                // Fee and PlusYes are passed as raw text from the boxes, with no numeric check on
                // the client side.
                cmdQuery.Parameters.AddWithValue("@Fee", sFee);
                cmdQuery.Parameters.AddWithValue("@PlusYes", sPlusYes);
                cmdQuery.Parameters.AddWithValue("@SendExDate8", sSendExDate8);
                cmdQuery.Parameters.AddWithValue("@SendDoneDate8", sSendDoneDate8);
                cmdQuery.Parameters.AddWithValue("@MemoText", sMemoText);
                cmdQuery.Parameters.AddWithValue("@OperNick", sOperNick);
                cmdQuery.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("계산서발행 업데이트", ex, true);
            }
        }

        /// <summary>
        /// Lists bills that are not deleted, newest CreateDate first, optionally narrowed to
        /// CustIDs that contain the keyword.
        /// </summary>
        public void DisplayMain(ListView lvwMain, TextBox txtKeyword)
        {
            string Query = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            // Apostrophes are stripped from the keyword, so typing o'k searches for ok.
            sKeyword = sKeyword.Replace("'", string.Empty);
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select Binc,CustID,Fee,PlusYes,DoneYes,SendExDate8, SendDoneDate8, MemoText, CreateDate8, ModifyDate8");
                sbQuery.AppendLine(" from [" + sDBO + "].csBillMain");
                sbQuery.AppendLine(" where DeleteYes = 0");
                // The keyword condition is added only when the keyword is not empty. @Keyword is
                // still added as a parameter below, but the query does not use it in that case.
                if (sKeyword.Length > 0)
                {
                    // The wildcards on both sides make this a substring match, so "ab" matches
                    // "xaby". A % or _ typed into the keyword still acts as a LIKE wildcard.
                    sbQuery.AppendLine(" and CustID like '%' + @Keyword + '%'");
                }
                sbQuery.AppendLine(" order by CreateDate desc");

                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    // The row number starts at 1, exists only for display and is not stored
                    // anywhere.
                    iCnt++;
                    string sBinc = sdrTemp["Binc"].ToString().Trim();
                    string sCustID = sdrTemp["CustID"].ToString().Trim();
                    string sFee = sdrTemp["Fee"].ToString().Trim();
                    string sPlusYes = sdrTemp["PlusYes"].ToString().Trim();
                    string sDoneYes = sdrTemp["DoneYes"].ToString().Trim();
                    string sSendExDate8 = sdrTemp["SendExDate8"].ToString().Trim();
                    string sSendDoneDate8 = sdrTemp["SendDoneDate8"].ToString().Trim();
                    string sMemoText = sdrTemp["MemoText"].ToString().Trim();
                    string sCreateDate8 = sdrTemp["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = sdrTemp["ModifyDate8"].ToString().Trim();
                    // The display form of DoneYes comes from field.Chang01ToXO, while the raw
                    // value is kept for the colour test below.
                    string sDoneYes2 = field.Chang01ToXO(sDoneYes);

                    // Columns are number, Binc, CustID, Fee, PlusYes, done mark, the two send
                    // dates, memo, CreateDate8 and ModifyDate8. The Binc position is what
                    // DeleteBill and DoneBillRelease rely on.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sFee);
                    lvi.SubItems.Add(sPlusYes);
                    lvi.SubItems.Add(sDoneYes2);
                    lvi.SubItems.Add(sSendExDate8);
                    lvi.SubItems.Add(sSendDoneDate8);
                    lvi.SubItems.Add(sMemoText);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sModifyDate8);

                    // Rows whose raw DoneYes is exactly "1" are tinted LightBlue.
                    if (sDoneYes.Equals("1") == true)
                    {
                        lvi.BackColor = Color.LightBlue;
                    }
                }
                sdrTemp.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login보기", ex, true);
            }
        }

        /// <summary>
        /// Lists visible, non-deleted logins from "zenlebex", ordered by LoginID. The inner join on
        /// LoginID = CustID leaves out any login with no matching csCustSet row.
        /// </summary>
        public void DisplayCust(ListView lvwMain, TextBox txtKeyword)
        {
            string Query = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            sKeyword = sKeyword.Replace("'", string.Empty);
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select l.LoginID, l.Lkname, l.MaxCnt, c.TransKind, l.CustFee, l.CreateDate8");
                sbQuery.AppendLine(" from [" + sDBO + "].csLoginMain l inner join [" + sDBO + "].csCustSet c");
                sbQuery.AppendLine(" on l.LoginID = c.CustID");
                sbQuery.AppendLine(" where l.ViewYes = 1 and l.DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    // The four columns are joined with '|' separators and the keyword is matched
                    // as a substring of the result. A keyword matches inside any one column, or
                    // across a boundary only if it contains the '|' itself. For example, "b|c"
                    // matches LoginID "ab" followed by a value starting with "c".
                    sbQuery.AppendLine(" and l.loginID +'|' +l.LoginPwd+'|'+l.Lkname+'|'+l.Mkind like '%' + @Keyword + '%'");
                }
                sbQuery.AppendLine(" order by l.LoginID");

                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    iCnt++;
                    string sLoginID    = sdrTemp["LoginID"].ToString().Trim();
                    string sLkname     = sdrTemp["Lkname"].ToString().Trim();
                    string sMaxCnt     = sdrTemp["MaxCnt"].ToString().Trim();
                    string sTransKind  = sdrTemp["TransKind"].ToString().Trim();
                    string sCustFee    = sdrTemp["CustFee"].ToString().Trim();
                    string sCreateDate8 = sdrTemp["CreateDate8"].ToString().Trim();
                    // MaxCnt is shown in units of 10,000, rounded to one decimal: 125000 shows as
                    // 12.5 and 123456 as 12.3. An empty MaxCnt (NULL) counts as 0.
                    double dMaxCnt;
                    double.TryParse(sMaxCnt, out dMaxCnt);
                    string sMaxCnt2     = Convert.ToString(Math.Round((dMaxCnt / 10000), 1));

                    // Columns are number, LoginID, Lkname, the scaled MaxCnt, TransKind, CustFee
                    // and CreateDate8.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sLoginID);
                    lvi.SubItems.Add(sLkname);
                    lvi.SubItems.Add(sMaxCnt2);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sCustFee);
                    lvi.SubItems.Add(sCreateDate8);
                }
                sdrTemp.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login보기", ex, true);
            }
        }

        /// <summary>
        /// Lists shop IDs from csMallMain, filtered by the kind chosen in the combo and an optional
        /// substring of MallID, sorted by kind and then ID.
        /// </summary>
        public void DisplayMallID(ComboBox cboMallKind, TextBox txtKeyword, ListView lvwMain)
        {
            // The kind comes from the combo's bound SelectedValue, not from its display text.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string Query = string.Empty;
            StringBuilder sbQuery = new StringBuilder();
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sbQuery.AppendLine("select MallKind, MallID from [" + sDBO + "].csMallMain");
                // When @MallKind is 'all', the case expression yields each row's own MallKind, so
                // every row with a non-NULL kind passes. Any other value keeps only rows whose
                // kind matches it exactly.
                sbQuery.AppendLine(" where MallKind = case when @MallKind = 'all' then MallKind else @MallKind end ");
                if (sKeyword.Length > 0)
                {
                    sbQuery.AppendLine(" and MallID like '%' + @Keyword + '%'");
                }
                sbQuery.AppendLine(" order by MallKind, MallID ");

                // Unlike the other methods, the query text is not trimmed. The leading and
                // trailing whitespace does not change how it runs.
                Query = sbQuery.ToString();


                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@MallKind", sMallKind);
                cmdQuery.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    iCnt++;
                    string sTempMallKind = sdrTemp["MallKind"].ToString().Trim();
                    string sTempMallID = sdrTemp["MallID"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sTempMallKind);
                    lvi.SubItems.Add(sTempMallID);
                }
                sdrTemp.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // The caption passed to msgbox.Error includes the full query text, so the SQL that
                // failed appears in the error message.
                msgbox.Error("Query:" + Query, ex, true);
            }
        }
    }
}
