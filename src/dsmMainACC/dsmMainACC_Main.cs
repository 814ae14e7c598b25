/*
 * Backs the settlement screens with SQL Server reads and writes on the "zenlebex" connection. It
 * covers two table groups. The first is csAccountAlrovio: InsertAccountAlrovio seeds its rows from
 * csCustSet, UpdateAccountAlrovio refreshes them from csLoginMain, and the list, select, save and
 * hide methods edit them. The second is csAccMain, which is edited through the same list, select,
 * save and delete pattern, plus CheckValid and the two combo fillers DisplayCowID and
 * DisplayFeeMonth. In both settlement lists the first column is a running row number and
 * SubItems[1] holds Ainc, which the select and delete methods read back. Control values reach SQL
 * as parameters, while the schema name from GetDBO is spliced into the table names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using pelroVio.norteDex;
using Microsoft.Win32;
using System.Drawing;
using System.Text;

namespace pelroVio.dsmMainACC
{
    /// <summary>
    /// Reads and writes settlement tables in the zenlebex database for the forms. Each method opens
    /// its own connection and shows any exception through msgbox instead of rethrowing it.
    /// </summary>
    class dsmMainACC_Main
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        /// <summary>
        /// Supplies both the open connection and the schema name from GetDBO that every statement
        /// puts in front of its table names.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        /// <summary>
        /// Supplies the operator ID that InsertAccountAlrovio and SaveAccMain write into CreateOper
        /// and ModifyOper.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Errors are reported through Error(title, exception, flag). Many titles append sSql, so
        /// the failing statement text is shown with the exception.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();

        #region 고도 정산

        /// <summary>
        /// Loads the csAccountAlrovio row with this Ainc into the controls. If there is no row, the
        /// controls keep their old values. A null Ainc is sent as an empty string.
        /// </summary>
        public void SelectedAccountAlrovio(string sAinc,
           TextBox txtGoodsNo, TextBox txtOrderNo,
           TextBox txtTokenTxt, TextBox txtClientID,
           ComboBox cboStatusTxt, TextBox txtMaxCnt,
           TextBox txtFeeDate8, TextBox txtResultTxt,
           TextBox txtMemoTxt, TextBox txtAPIKey,
           ComboBox cboPayType)
        {
            string sSql = string.Empty;
            string sMsg = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                StringBuilder sb = new StringBuilder();

                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine(" select GoodsNo,OrderNo,TokenTxt,ClientID, StatusTxt,ViewYes,");
                sb.AppendLine(" MaxCnt, CustFee, FeeDate8, ResultTxt, MemoTxt,APIKey,PayType, CreateDate8, ModifyDate8");
                sb.AppendLine($" from [{sDBO}].csAccountAlrovio where Ainc =@Ainc");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Ainc", sAinc ?? string.Empty);
                SqlDataReader reader = cmd.ExecuteReader();

                // Should several rows share the Ainc, the last one read fills the controls.
                while (reader.Read())
                {
                    string sGoodsNo = reader["GoodsNo"].ToString().Trim();
                    string sOrderNo = reader["OrderNo"].ToString().Trim();
                    string sTokenTxt = reader["TokenTxt"].ToString().Trim();
                    string sClientID = reader["ClientID"].ToString().Trim();
                    string sStatusTxt = reader["StatusTxt"].ToString().Trim();
                    string sMaxCnt = reader["MaxCnt"].ToString().Trim();
                    string sFeeDate8 = reader["FeeDate8"].ToString().Trim();
                    string sResultTxt = reader["ResultTxt"].ToString().Trim();
                    string sMemoTxt = reader["MemoTxt"].ToString().Trim();
                    string sAPIKey = reader["APIKey"].ToString().Trim();
                    string sPayType = reader["PayType"].ToString().Trim();
                    string sCreateDate8 = reader["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = reader["ModifyDate8"].ToString().Trim();

                    txtGoodsNo.Text = sGoodsNo;
                    txtOrderNo.Text = sOrderNo;
                    txtTokenTxt.Text = sTokenTxt;
                    txtClientID.Text = sClientID;
                    // The raw StatusTxt code is set as SelectedValue, so it only selects an item
                    // when the combo's ValueMember holds the same codes that field.Status decodes
                    // for the list.
                    cboStatusTxt.SelectedValue = sStatusTxt;
                    txtMaxCnt.Text = sMaxCnt;
                    txtFeeDate8.Text = sFeeDate8;
                    txtResultTxt.Text = sResultTxt;
                    txtMemoTxt.Text = sMemoTxt;
                    txtAPIKey.Text = sAPIKey;
                    cboPayType.SelectedValue = sPayType;
                }
                reader.Close();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 상세목록보기", e1, true);
            }
        }

        /// <summary>
        /// Hides the one row with this Ainc, such as the key shown in SubItems[1] of the
        /// DisplayAccountAlrovio list. An Ainc that matches nothing changes no row and raises no
        /// error.
        /// </summary>
        public void DeleteAccountAlrovio(string sAinc)
        {
            string sSql = string.Empty;
            string sMsg = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                StringBuilder sb = new StringBuilder();

                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine($"update [{sDBO}].csAccountAlrovio");
                // Soft delete: the row stays in the table. Because InsertAccountAlrovio checks every
                // ClientID, including hidden rows, a hidden customer is never re-added.
                sb.AppendLine($" set ViewYes = 0");
                sb.AppendLine($" where Ainc =@Ainc");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Ainc", sAinc ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 테이블 삭제하기", e1, true);
            }
        }

        /// <summary>
        /// Overwrites the editable columns of the row with this Ainc from the controls and stamps
        /// ModifyDate8 as yyyyMMdd (style 112). CustFee and ViewYes are not in the SET list, so the
        /// hidden flag and the fee copied by UpdateAccountAlrovio survive a save.
        /// </summary>
        public void SaveAccountAlrovio(string sAinc,
          TextBox txtGoodsNo, TextBox txtOrderNo,
          TextBox txtTokenTxt, TextBox txtClientID,
          ComboBox cboStatusTxt, TextBox txtMaxCnt,
          TextBox txtFeeDate8, TextBox txtAPIKey,
          ComboBox cboPayType, TextBox txtResultTxt, TextBox txtMemoTxt)
        {
            string sSql = string.Empty;
            StringBuilder sb = new StringBuilder();

            string sLoginID = login.GetLoginID();

            string sGoodsNo = txtGoodsNo.Text.ToString().Trim();
            string sOrderNo = txtOrderNo.Text.ToString().Trim();
            string sTokenTxt = txtTokenTxt.Text.ToString().Trim();
            string sClientID = txtClientID.Text.ToString().Trim();
            // With no item selected, SelectedValue is null and ToString throws here. This happens
            // before the try, so the exception goes to the caller, not msgbox. The same holds for
            // cboPayType below.
            string sStatusTxt = cboStatusTxt.SelectedValue.ToString().Trim();
            string sMaxCnt = txtMaxCnt.Text.ToString().Trim();
            string sFeeDate8 = txtFeeDate8.Text.ToString().Trim();
            string sAPIKey = txtAPIKey.Text.ToString().Trim();
            string sPayType = cboPayType.SelectedValue.ToString().Trim();
            string sResultTxt = txtResultTxt.Text.ToString().Trim();
            string sMemoTxt = txtMemoTxt.Text.ToString().Trim();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine($"update [{sDBO}].csAccountAlrovio");
                sb.AppendLine($" set GoodsNo =@GoodsNo, OrderNo =@OrderNo, TokenTxt =@TokenTxt,");
                sb.AppendLine(" ClientID =@ClientID,StatusTxt =@StatusTxt,MaxCnt = @MaxCnt,");
                sb.AppendLine(" FeeDate8 = @FeeDate8,APIKey = @APIKey,PayType = @PayType,");
                sb.AppendLine(" ResultTxt = @ResultTxt, MemoTxt = @MemoTxt,");
                sb.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate()");
                sb.AppendLine(" where Ainc =@Ainc");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@GoodsNo", sGoodsNo);
                cmd.Parameters.AddWithValue("@OrderNo", sOrderNo);
                cmd.Parameters.AddWithValue("@TokenTxt", sTokenTxt);
                cmd.Parameters.AddWithValue("@ClientID", sClientID);
                cmd.Parameters.AddWithValue("@StatusTxt", sStatusTxt);
                // MaxCnt is sent as text, so any conversion to the column type happens in SQL
                // Server. A failed conversion ends in the catch below, which shows the SQL text.
                cmd.Parameters.AddWithValue("@MaxCnt", sMaxCnt);
                cmd.Parameters.AddWithValue("@FeeDate8", sFeeDate8);
                cmd.Parameters.AddWithValue("@APIKey", sAPIKey);
                cmd.Parameters.AddWithValue("@PayType", sPayType);
                cmd.Parameters.AddWithValue("@ResultTxt", sResultTxt);
                cmd.Parameters.AddWithValue("@MemoTxt", sMemoTxt);
                cmd.Parameters.AddWithValue("@Ainc", sAinc ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 저장하기:" + sSql, e1, true);
            }
        }

        /// <summary>
        /// Lists only rows with ViewYes = 1, so rows hidden by DeleteAccountAlrovio do not appear.
        /// </summary>
        public void DisplayAccountAlrovio(TextBox txtKeyword, ListView lvwMain)
        {
            string sSql = string.Empty;
            string sMsg = string.Empty;
            int iCnt = 0;
            string sLoginID = login.GetLoginID();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {
                StringBuilder sb = new StringBuilder();

                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine(" select Ainc, GoodsNo,OrderNo,TokenTxt,ClientID, StatusTxt,ViewYes,");
                sb.AppendLine(" MaxCnt, CustFee, FeeDate8, ResultTxt, MemoTxt,APIKey,PayType, CreateDate8, ModifyDate8");
                sb.AppendLine($" from [{sDBO}].csAccountAlrovio where ViewYes =1");

                // The three fields are joined with '|' and searched as one string. With GoodsNo
                // 'G1', OrderNo 'O2' and ClientID 'abc', the text is 'G1|O2|abc', so the keyword
                // 'O2' or 'abc' matches.
                if (sKeyword.Length > 0)
                {
                    sb.AppendLine(" and GoodsNo + '|' + OrderNo + '|' + ClientID like '%' + @Keyword + '%' ");
                }

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                // @Keyword is added even when the LIKE clause was not appended; SQL Server accepts
                // a parameter the text does not use.
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // Rows are numbered from 1 in read order. The query has no ORDER BY, so that
                    // order is whatever the server returns.
                    iCnt++;
                    string sAinc = reader["Ainc"].ToString().Trim();
                    string sGoodsNo = reader["GoodsNo"].ToString().Trim();
                    string sOrderNo = reader["OrderNo"].ToString().Trim();
                    string sTokenTxt = reader["TokenTxt"].ToString().Trim();
                    string sClientID = reader["ClientID"].ToString().Trim();
                    string sStatusTxt = reader["StatusTxt"].ToString().Trim();
                    string sMaxCnt = reader["MaxCnt"].ToString().Trim();
                    string sFeeDate8 = reader["FeeDate8"].ToString().Trim();
                    string sResultTxt = reader["ResultTxt"].ToString().Trim();
                    string sMemoTxt = reader["MemoTxt"].ToString().Trim();
                    string sAPIKey = reader["APIKey"].ToString().Trim();
                    string sPayType = reader["PayType"].ToString().Trim();
                    string sCreateDate8 = reader["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = reader["ModifyDate8"].ToString().Trim();

                    // Status and pay type codes are turned into display text here;
                    // SelectedAccountAlrovio binds the raw codes to the combos instead.
                    string sStatusTxt1 = field.Status(sStatusTxt);
                    string sPayType1 = field.PayType(sPayType);

                    // Column layout: the row number, then Ainc at SubItems[1], then the fields in
                    // select order, with decoded status and pay type.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sAinc);
                    lvi.SubItems.Add(sGoodsNo);
                    lvi.SubItems.Add(sOrderNo);
                    lvi.SubItems.Add(sTokenTxt);
                    lvi.SubItems.Add(sClientID);
                    lvi.SubItems.Add(sStatusTxt1);
                    lvi.SubItems.Add(sMaxCnt);
                    lvi.SubItems.Add(sFeeDate8);
                    lvi.SubItems.Add(sResultTxt);
                    lvi.SubItems.Add(sMemoTxt);
                    lvi.SubItems.Add(sAPIKey);
                    lvi.SubItems.Add(sPayType1);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sModifyDate8);
                }

                reader.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 목록보기", e1, true);
            }
        }

        /// <summary>
        /// Copies MaxCnt, CustFee and FeeDate8 from csLoginMain onto each csAccountAlrovio row
        /// whose ClientID equals a LoginID, hidden rows included. Only rows where at least one of
        /// the three differs are touched.
        /// </summary>
        public void UpdateAccountAlrovio()
        {
            string sSql = string.Empty;
            StringBuilder sb = new StringBuilder();

            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine($"update [{sDBO}].csAccountAlrovio");
                sb.AppendLine($" set MaxCnt = b.MaxCnt, CustFee = b.CustFee, FeeDate8 = b.FeeDate8");
                sb.AppendLine($" from [{sDBO}].csAccountAlrovio a,[{sDBO}].csLoginMain b");
                sb.AppendLine($" where a.ClientID = b.LoginID");
                // A NULL on either side makes that <> test unknown rather than true, so a change
                // to or from NULL is not copied.
                sb.AppendLine($" and(a.MaxCnt <> b.MaxCnt or a.CustFee <> b.CustFee or a.FeeDate8 <> b.FeeDate8)");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 업데이트:" + sSql, e1, true);
            }
        }


        /// <summary>
        /// Adds a blank row for each csCustSet row whose TransKind is PostAlrovio5 or PostHiz and
        /// whose CustID is not yet a ClientID here. Running it again adds only customers that
        /// appeared since the last run.
        /// </summary>
        public void InsertAccountAlrovio()
        {
            string sSql = string.Empty;
            string sMsg = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                StringBuilder sb = new StringBuilder();

                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine($"insert [{sDBO}].csAccountAlrovio");
                sb.AppendLine($" (GoodsNo, OrderNo, TokenTxt, ClientID, StatusTxt, ViewYes, MaxCnt, CustFee, FeeDate8,");
                sb.AppendLine($" ResultTxt, MemoTxt, APIKey, PayType, CreateDate, CreateDate8, CreateOper,");
                sb.AppendLine($" ModifyDate,ModifyDate8, ModifyOper)");
                // New rows are blank except for ClientID, ViewYes = 1 and MaxCnt = 0.
                // UpdateAccountAlrovio can then copy MaxCnt, CustFee and FeeDate8 from the matching
                // login.
                sb.AppendLine($" select GoodsNo='',OrderNo='',TokenTxt='',ClientID = CustID, StatusTxt='',ViewYes =1,");
                sb.AppendLine($" MaxCnt=0, CustFee='', FeeDate8='',ResultTxt='',MemoTxt='',APIKey ='',PayType='',");
                // Create and modify stamps get the same instant and operator. Style 112 yields the
                // eight-digit yyyyMMdd form.
                sb.AppendLine($" CreateDate = getdate(), CreateDate8 = convert(varchar,getdate(),112), CreateOper =@LoginID,");
                sb.AppendLine($" ModifyDate = getdate(),ModifyDate8 = convert(varchar,getdate(),112), ModifyOper =@LoginID");
                sb.AppendLine($" from [{sDBO}].csCustSet");
                sb.AppendLine($" where (TransKind='PostAlrovio5' or TransKind='PostHiz')");
                sb.AppendLine($" and CustID not in (select ClientID from [{sDBO}].csAccountAlrovio)");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("고도정산 테이블 채우기", e1, true);
            }
        }

        #endregion

        #region 정산 관리

        /// <summary>
        /// Hard-deletes, one statement per checked item, the csAccMain row whose Ainc is in
        /// SubItems[1] of that item, all on one connection. No transaction wraps the loop, so rows
        /// deleted before a failing statement stay deleted. With nothing checked, no statement
        /// runs.
        /// </summary>
        public void DeleteAccMain(ListView lvwMain)
        {
            string sSql = string.Empty;
            StringBuilder sb = new StringBuilder();

            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                for (int i = 0; i < lvwMain.CheckedItems.Count; i++)
                {
                    string sAinc = lvwMain.CheckedItems[i].SubItems[1].Text.ToString().Trim();

                    // sb is cleared for each item so that every command holds exactly one delete.
                    // sSql keeps the latest statement for the error title.
                    sb.Clear();
                    sb.AppendLine($"delete from [{sDBO}].csAccMain where Ainc=@Ainc");

                    sSql = sb.ToString();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sSql;
                    cmd.Parameters.AddWithValue("@Ainc", sAinc);
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);

            }
            catch (Exception e1)
            {
                msgbox.Error("정산정보삭제:" + sSql, e1, true);
            }


        }
        /// <summary>
        /// Loads the csAccMain row of the first selected item into the edit controls and puts its
        /// Ainc in lblAinc. SaveAccMain reads lblAinc to choose between update and insert.
        /// </summary>
        public void SelectedAccMain(Label lblAinc,
            ComboBox cboCowID, ComboBox cboFeeID, TextBox txtCustID, TextBox txtCustName,
            TextBox txtCustFee, TextBox txtSellFee, TextBox txtFeeDate8, TextBox txtCoworkAccDate8,
            TextBox txtFormalName, TextBox txtFeeMemo,
            ListView lvwMain)
        {
            string sSql = string.Empty;

            StringBuilder sb = new StringBuilder();

            string sLoginID = login.GetLoginID();

            // SelectedItems[0] is read before the try, so a call with no selection throws to the
            // caller.
            string sAinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSql = $"select Ainc, CowID, CustID, CustName, FeeID, CustFee, SelFee, FeeMonth, FeeDate8, CoworkAccDate8, FormalName, FeeMemo from [{sDBO}].csAccMain where Ainc = @Ainc";
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Ainc", sAinc);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    string sAinc2 = reader["Ainc"].ToString();
                    string sCustID = reader["CustID"].ToString();
                    string sCustName = reader["CustName"].ToString();
                    string sCowID = reader["CowID"].ToString();
                    string sFeeID = reader["FeeID"].ToString();
                    string sCustFee = reader["CustFee"].ToString();
                    string sSelFee = reader["SelFee"].ToString();
                    string sFeeDate8 = reader["FeeDate8"].ToString();
                    string sCoworkAccDate8 = reader["CoworkAccDate8"].ToString();
                    string sFormalName = reader["FormalName"].ToString();
                    // FeeDate8 needs at least 6 characters; a shorter value makes Substring throw,
                    // and the catch reports it.
                    string sFeeMonth = sFeeDate8.Substring(0, 6);
                    string sFeeMemo = reader["FeeMemo"].ToString();

                    // 'all' maps to the first combo entry, which DisplayCowID fills with
                    // '전체'/'all' when bCapYes is set. Any other CowID is looked up by value.
                    if (sCowID == "all")
                    {
                        cboCowID.SelectedIndex = 0;
                    }
                    else
                    {
                        cboCowID.SelectedValue = sCowID;
                    }

                    // FeeID picks a fixed position: 'all' gives 0, 'SETTING' gives 1, and any
                    // other code gives 2. This matches only when the combo lists its items in that
                    // order.
                    if (sFeeID == "all")
                    {
                        cboFeeID.SelectedIndex = 0;
                    }
                    else if (sFeeID == "SETTING")
                    {
                        cboFeeID.SelectedIndex = 1;
                    }
                    else
                    {
                        cboFeeID.SelectedIndex = 2;
                    }
                    cboFeeID.SelectedText = sFeeID;
                    txtCustID.Text = sCustID;
                    txtCustName.Text = sCustName;
                    txtCustFee.Text = sCustFee;
                    txtSellFee.Text = sSelFee;
                    txtFeeDate8.Text = sFeeDate8;
                    txtCoworkAccDate8.Text = sCoworkAccDate8;
                    txtFormalName.Text = sFormalName;
                    txtFeeMemo.Text = sFeeMemo;
                    // lblAinc is set from the row itself, so it changes only when a row was found.
                    lblAinc.Text = sAinc2;
                }
                reader.Close();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("정산정보수정:" + sSql, e1, true);
            }


        }


        /// <summary>
        /// Lists the LoginIDs of csLoginMain rows with DeleteYes = 0 in ID order, optionally
        /// narrowed by a substring, with the LoginID in SubItems[1].
        /// </summary>
        public void DisplayLoginMain(ListView lvwMain, TextBox txtKeyword)
        {
            string sSql = string.Empty;
            int iCnt = 0;
            string sLoginID = login.GetLoginID();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {


                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSql = $"select LoginID from [{sDBO}].csLoginMain where DeleteYes =0";

                if (sKeyword.Length > 0)
                {
                    sSql = sSql + " and LoginID like '%' + @Keyword + '%' ";
                }
                sSql = sSql + $" order by LoginID";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    iCnt++;
                    string sLoginID2 = reader["LoginID"].ToString();

                    lvwMain.Items.Add(iCnt.ToString()).SubItems.Add(sLoginID2);
                }
                reader.Close();
                db.Close(conn);

            }
            catch (Exception e1)
            {
                msgbox.Error("고객사보기:" + sSql, e1, true);
            }
        }
        /// <summary>
        /// Filters csAccMain by partner, fee kind and month taken from the three combos; a value of
        /// 'all' turns that filter off. A row is listed only when its own DeleteYes and its
        /// customer's csLoginMain DeleteYes are both 0, so a row whose CustID has no login row is
        /// not listed.
        /// </summary>
        public void DisplayAccMain(ListView lvwMain, ComboBox cboCowIDS, ComboBox cboFeeIDS, ComboBox cboFeeMonthS, TextBox txtKeyword)
        {
            string sSql = string.Empty;

            int iCnt = 0;
            string sLoginID = login.GetLoginID();

            // Each combo must have a SelectedValue; a null throws here, before the try.
            string sCowID = cboCowIDS.SelectedValue.ToString();
            string sFeeID = cboFeeIDS.SelectedValue.ToString();
            string sFeeMonth = cboFeeMonthS.SelectedValue.ToString();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            lvwMain.Items.Clear();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSql = $"select Ainc, CowID, CustID, CustName, FormalName, FeeID, a.CustFee, a.SelFee, MaxCnt, FeeMonth, FeeDate8=a.FeeDate8, CoworkAccDate8= a.CoworkAccDate8, FeeMemo,  a.CreateDate8";
                // PassDay counts days from CreateDate8, read as a date, to now. A row created
                // three days ago gives 3.
                sSql = sSql + $" ,PassDay = datediff(day,a.CreateDate8, getdate()) from [{sDBO}].csAccMain a inner join [{sDBO}].csLoginMain l on a.CustID = l.LoginID";
                // With @CowID = 'all', the test becomes CowID = CowID, which is true for any
                // non-null CowID; otherwise the column must equal the value. The FeeID and
                // FeeMonth tests work the same way.
                sSql = sSql + " where CowID = case when @CowID = 'all' then CowID else @CowID end";
                sSql = sSql + " and FeeID = case when @FeeID ='all' then FeeID else @FeeID end ";
                sSql = sSql + "  and FeeMonth =case when @FeeMonth ='all' then FeeMonth else @FeeMonth end ";
                sSql = sSql + $" and a.DeleteYes =0 and l.DeleteYes =0";

                if (sKeyword.Length > 0)
                {
                    sSql = sSql + " and CustID +'|'+CustName like '%' + @Keyword + '%'";
                }

                // Newest fee dates come first; FeeDate8 text sorts by date because it is
                // fixed-width yyyyMMdd.
                sSql = sSql + $" order by a.FeeDate8 desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@CowID", sCowID);
                cmd.Parameters.AddWithValue("@FeeID", sFeeID);
                cmd.Parameters.AddWithValue("@FeeMonth", sFeeMonth);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    iCnt++;
                    string sAinc = reader["Ainc"].ToString();
                    string sCowID1 = reader["CowID"].ToString();
                    string sCustID = reader["CustID"].ToString();
                    string sCustName = reader["CustName"].ToString();
                    string sFormalName = reader["FormalName"].ToString();
                    string sFeeID1 = reader["FeeID"].ToString();
                    string sCustFee = reader["CustFee"].ToString();
                    string sSelFee = reader["SelFee"].ToString();
                    string iMaxCnt = reader["MaxCnt"].ToString();
                    string sFeeMonth1 = reader["FeeMonth"].ToString();
                    string sFeeDate8 = reader["FeeDate8"].ToString();
                    string sCoworkAccDate8 = reader["CoworkAccDate8"].ToString();
                    string sFeeMemo = reader["FeeMemo"].ToString();
                    string sCreateDate8 = reader["CreateDate8"].ToString();
                    string sPassDay = reader["PassDay"].ToString();

                    string sFeeID2 = field.AccKind(sFeeID1);
                    // MaxCnt is shown in units of 10000 using integer division: 250000 gives 25,
                    // and so does 259999. An empty or non-numeric MaxCnt makes int.Parse throw,
                    // which ends the listing at that row and shows the error.
                    string sMaxLine = Convert.ToString(int.Parse(iMaxCnt) / 10000);

                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sAinc);
                    lvi.SubItems.Add(sCowID1);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sCustName);
                    lvi.SubItems.Add(sFormalName);
                    lvi.SubItems.Add(sFeeID2);
                    lvi.SubItems.Add(sCustFee);
                    lvi.SubItems.Add(sSelFee);
                    lvi.SubItems.Add(sMaxLine);
                    lvi.SubItems.Add(sFeeMonth1);
                    lvi.SubItems.Add(sFeeDate8);
                    lvi.SubItems.Add(sCoworkAccDate8);
                    lvi.SubItems.Add(sFeeMemo);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sPassDay);
                    // Every listed row starts checked, so passing this list to DeleteAccMain
                    // without unchecking rows removes all of them. Rows of the current yyyyMM
                    // month are also tinted below.
                    lvi.Checked = true;
                    if (DateTime.Today.ToString("yyyyMM").Equals(sFeeMonth1))
                    {
                        lvi.BackColor = Color.LightCyan;
                    }


                }
                reader.Close();
                db.Close(conn);

            }
            catch (Exception e1)
            {
                msgbox.Error("정산항목보기:" + sSql, e1, true);
            }
        }

        /// <summary>
        /// Inserts a new csAccMain row, or updates the row whose key is in lblAinc, taking every
        /// value from the controls. FeeMonth is never edited directly; it is always the first six
        /// characters of FeeDate8.
        /// </summary>
        public void SaveAccMain(Label lblAinc,
            ComboBox cboCowID, ComboBox cboFeeID, TextBox txtCustID, TextBox txtCustName, TextBox txtFormalName,
            TextBox txtCustFee, TextBox txtSellFee, TextBox txtFeeDate8, TextBox txtCoworkAccDate8, TextBox txtFeeMemo)
        {
            string sSql = string.Empty;
            StringBuilder sb = new StringBuilder();

            string sLoginID = login.GetLoginID();

            string sAinc = lblAinc.Text.ToString().Trim();
            string sCowID = cboCowID.SelectedValue.ToString();
            string sFeeID = cboFeeID.SelectedValue.ToString();
            string sCustID = txtCustID.Text.ToString().Trim();
            string sCustName = txtCustName.Text.ToString().Trim();
            string sFormalName = txtFormalName.Text.ToString().Trim();
            string sCustFee = txtCustFee.Text.ToString().Trim();
            string sSelFee = txtSellFee.Text.ToString().Trim();
            string sFeeDate8 = txtFeeDate8.Text.ToString().Trim();
            // This runs before the try, so a FeeDate8 shorter than 6 characters throws to the
            // caller. CheckValid rejects any FeeDate8 that is not exactly 8 characters, and a
            // yyyyMMdd value yields its yyyyMM.
            string sFeeMonth = sFeeDate8.Substring(0, 6);
            string sCoworkAccDate8 = txtCoworkAccDate8.Text.ToString().Trim();
            string sFeeMemo = txtFeeMemo.Text.ToString().Trim();

            // Empty fee boxes are stored as 0 rather than as empty text.
            if (sCustFee.Length < 1)
            {
                sCustFee = "0";
            }

            if (sSelFee.Length < 1)
            {
                sSelFee = "0";
            }

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // For a row not yet saved, lblAinc holds the marker '준비' instead of a key, which
                // selects the insert. Any other text selects the update by Ainc.
                if (sAinc == "준비")
                {

                    // A new row gets DeleteYes = 0, which the DisplayAccMain filter requires for
                    // the row to be listed.
                    sb.AppendLine($"insert [{sDBO}].csAccMain (CowID, CustID, CustName, FormalName, FeeID, CustFee, SelFee, FeeMonth, FeeDate8,  CoworkAccDate8, FeeMemo, DeleteYes,");
                    sb.AppendLine("CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                    sb.AppendLine(" values(@CowID,@CustID,@CustName,@FormalName,@FeeID,@CustFee,@SelFee,@FeeMonth,");
                    sb.AppendLine("@FeeDate8,@CoworkAccDate8, @FeeMemo,0,convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID)");
                }
                else
                {
                    sb.AppendLine($"update [{sDBO}].csAccMain set CustName=@CustName, FormalName=@FormalName, CowID=@CowID, FeeID=@FeeID, CustFee=@CustFee, SelFee=@SelFee,");
                    sb.AppendLine("FeeDate8 = @FeeDate8, CoworkAccDate8 = @CoworkAccDate8, FeeMonth=@FeeMonth, FeeMemo =@FeeMemo, ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper =@LoginID");
                    sb.AppendLine(" where Ainc =@Ainc");
                }

                sSql = sb.ToString().Trim();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                // Both statements share one parameter set. The insert ignores @Ainc, and the
                // update ignores @CustID and the create fields.
                cmd.Parameters.AddWithValue("@CowID", sCowID);
                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@CustName", sCustName);
                cmd.Parameters.AddWithValue("@FormalName", sFormalName);
                cmd.Parameters.AddWithValue("@FeeID", sFeeID);
                cmd.Parameters.AddWithValue("@CustFee", sCustFee);
                cmd.Parameters.AddWithValue("@SelFee", sSelFee);
                cmd.Parameters.AddWithValue("@FeeMonth", sFeeMonth);
                cmd.Parameters.AddWithValue("@FeeDate8", sFeeDate8);
                cmd.Parameters.AddWithValue("@CoworkAccDate8", sCoworkAccDate8);
                cmd.Parameters.AddWithValue("@FeeMemo", sFeeMemo);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Ainc", sAinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("정산정보저장:" + sSql, e1, true);
            }


        }

        /// <summary>
        /// Returns the message of the first check that fails, or an empty string when all pass. The
        /// checks run in a fixed order, so only one message comes back per call.
        /// </summary>
        public string CheckValid(ComboBox cboCowID, ComboBox cboFeeID, TextBox txtCustID, TextBox txtCustName, TextBox txtFormalName,
            TextBox txtCustFee, TextBox txtSellFee, TextBox txtFeeDate8, TextBox txtCoworkAccDate8, TextBox txtFeeMemo, Label lblMsg)
        {
            string sMsg = string.Empty;

            string sLoginID = login.GetLoginID();

            string sCowID = cboCowID.SelectedValue.ToString();
            string sFeeID = cboFeeID.SelectedValue.ToString();
            string sCustID = txtCustID.Text.ToString().Trim();
            string sCustName = txtCustName.Text.ToString().Trim();
            string sFormalName = txtFormalName.Text.ToString().Trim();
            string sCustFee = txtCustFee.Text.ToString().Trim();
            string sSelFee = txtSellFee.Text.ToString().Trim();
            string sFeeDate8 = txtFeeDate8.Text.ToString().Trim();
            string sCoworkAccDate8 = txtCoworkAccDate8.Text.ToString().Trim();
            string sFeeMemo = txtFeeMemo.Text.ToString().Trim();



            // Index 0 is the '전체'/'all' entry when the combo was filled with bCapYes, so here it
            // counts as no choice.
            if (cboCowID.SelectedIndex == 0)
            {
                sMsg = "원하시는 협력사를 선택해주세요";
            }
            else if (cboFeeID.SelectedIndex == 0)
            {
                sMsg = "원하시는 비용구분을 선택해주세요";
            }
            else if (sCustID.Length < 1)
            {
                sMsg = "고객사를 입력해주세요";
            }
            else if (sCustName.Length < 1)
            {
                sMsg = "고객명을 입력해주세요";
            }
            else if (sFeeDate8.Length != 8)
            {
                sMsg = "입금일자를 8자리로 입력해주세요";
            }
            else if (sCoworkAccDate8.Length < 1 || sCoworkAccDate8.Length < 8)
            {
                sMsg = "협력사 비용일자를 입력하되 8자리로 입력해주세요";
            }

            return sMsg;
        }

        /// <summary>
        /// Partner IDs (CowID): the customers' transfer kinds (csCustSet.TransKind, by which the
        /// customer tabs count customers per partner) and the IDs settlement rows already hold, in
        /// ID order. With bCapYes, "전체"/"all" comes first, which the filter reads as no filter and
        /// CheckValid as nothing chosen.
        /// </summary>
        public void DisplayCowID(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string sSql = string.Empty;

            DataTable dt = new DataTable();
            dt.Columns.Add("Txt", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            if (bCapYes)
            {
                dt.Rows.Add("전체", "all");
            }

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // UNION drops duplicates across both sources, and the closing ORDER BY sorts the
                // combined list. csAccMain rows holding 'all' are left out so the caption value is
                // not repeated.
                sSql = $"select CowID = TransKind from [{sDBO}].csCustSet where TransKind <> ''";
                sSql = sSql + $" union select CowID from [{sDBO}].csAccMain where CowID <> 'all' order by CowID";
                SqlCommand cmd = new SqlCommand(sSql, conn);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sCowID = reader["CowID"].ToString().Trim();
                    dt.Rows.Add(sCowID, sCowID);
                }
                reader.Close();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("협력사 불러오기:" + sSql, e1, true);
            }

            // Binding also happens after an error, in which case the combo holds only the caption
            // row, if any.
            cbo.DataSource = dt;
            cbo.DisplayMember = "Txt";
            cbo.ValueMember = "Value";
            // iIndex is applied only when that many rows exist. With bCapYes and no data there is
            // one row, so iIndex 0 selects the caption and iIndex 1 is ignored.
            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }

        /// <summary>
        /// Fee months (yyyyMM) of the settlement rows, newest first; the current month is always
        /// offered. With bCapYes, "전체"/"all" comes first.
        /// </summary>
        public void DisplayFeeMonth(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string sSql = string.Empty;

            DataTable dt = new DataTable();
            dt.Columns.Add("Txt", typeof(string));
            dt.Columns.Add("Value", typeof(string));
            if (bCapYes)
            {
                dt.Rows.Add("전체", "all");
            }

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The current month is unioned in so that it is offered before any row uses it;
                // UNION drops the duplicate once a row does. yyyyMM strings are fixed-width
                // digits, so descending text order puts a later year and month first.
                sSql = $"select FeeMonth from [{sDBO}].csAccMain union select FeeMonth = @ThisMonth order by FeeMonth desc";
                SqlCommand cmd = new SqlCommand(sSql, conn);
                cmd.Parameters.AddWithValue("@ThisMonth", DateTime.Today.ToString("yyyyMM"));
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sFeeMonth = reader["FeeMonth"].ToString().Trim();
                    dt.Rows.Add(sFeeMonth, sFeeMonth);
                }
                reader.Close();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("비용월 불러오기:" + sSql, e1, true);
            }

            cbo.DataSource = dt;
            cbo.DisplayMember = "Txt";
            cbo.ValueMember = "Value";
            if (dt.Rows.Count > iIndex)
            {
                cbo.SelectedIndex = iIndex;
            }
        }

        #endregion

    }
}
