/*
 * Backs a WinForms sales-management screen: it lists, loads, saves and soft-deletes rows of the
 * csSellMain table, and lists, loads, saves and hard-deletes stored mail texts in csSellMail. Each
 * database method takes its inputs from the controls and arguments it is handed, opens a
 * connection through db for the database that GetDBO names, runs parameterized SQL built in a
 * StringBuilder, writes any results back into the controls, and reports exceptions through msgbox.
 * Both list methods put a running row number in column 0 and the record key in column 1, and both
 * delete methods read the key back from column 1 of the checked items. A key label still showing
 * the placeholder text "준비" means insert; any other value means update. SendMail sends composed
 * text over SMTP, and SendSMS builds an HTML form string.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;


namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Stateless apart from the helper instances below, so one instance can serve every call from
    /// the screen; no method depends on another having run first.
    /// </summary>
    class dsmMainCUST_SellMain
    {
        /// <summary>
        /// Helper instances used across the methods: common supplies IsNumeric for save validation,
        /// db opens and closes connections and resolves the database prefix, login supplies the
        /// operator ID recorded on inserts and updates, and msgbox shows caught exceptions.
        /// </summary>
        private norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        private norteDex.norteDexDB db = new norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        private dsmMainCUST.dsmMainCUST_Common cust_common = new dsmMainCUST_Common();
        private dsmMainWORK.dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK.dsmMainWORK_Tech_Common();


        /// <summary>
        /// DisplaySellMain : 판매관리 목록보기
        /// </summary>
        public void DisplaySellMain(TextBox txtKeyword, ComboBox cboSellDone, ComboBox cboCancelYes, ComboBox cboDevID, ListView lvwMain)
        {

            // Refills lvwMain from scratch with every non-deleted csSellMain row that passes the
            // three combo filters and the optional keyword, newest key first.
            string sSQL = string.Empty;
            Int32 nRec = 0;
            string sResult = string.Empty;

            // The three combos must each have a selected value, or ToString throws; these reads
            // come before the try, so that exception goes to the caller rather than to the error
            // box.
            string devid = cboDevID.SelectedValue.ToString().Trim();
            string sellDone = cboSellDone.SelectedValue.ToString().Trim();
            string cancelYes = cboCancelYes.SelectedValue.ToString().Trim();
            string sKeyWord = txtKeyword.Text.ToString().Trim();

            // The list is cleared before the query, so if the query fails the list stays empty
            // instead of keeping the old rows.
            lvwMain.Items.Clear();

            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                // The database prefix is inserted into the SQL text by concatenation because an
                // object name cannot be passed as a parameter; only the filter values below travel
                // as parameters.
                String sDBNameDBO = db.GetDBO("zenlebex");

                strSQL.AppendLine("select Sinc, Cname, CustID, DevID, CnameList, CustDomain, SiteName, CustUrl1, CustUrl2, SiteTxt, MailTxt, CellTxt, ContactTxt, ");
                strSQL.AppendLine("CustOper, CustCeo, AddrTxt, GoodsEx, GoodsBuy, CntEx, CntBuy, WriteDate8, BuyDate8, WriteFee, BuyFee, SellTxt, ");
                strSQL.AppendLine("SellMemo, StarTxt, SellKind, SellDone, CancelYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper");
                strSQL.AppendLine(" from [" + sDBNameDBO + "].csSellMain ");
                // DeleteYes = 0 hides rows that DeleteSellMain has marked, so those rows vanish
                // from this list while staying in the table.
                strSQL.AppendLine(" where DeleteYes =0  ");
                // The CASE makes the value "all" compare the column with itself, turning the
                // filter off; any other value must match exactly, for example DevID "all" lists
                // every device while a specific ID lists only its rows.
                strSQL.AppendLine(" and DevID = case when @DevID = 'all' then DevID else @DevID end ");
                strSQL.AppendLine(" and SellDone = case when @SellDone = 'all' then SellDone else @SellDone end ");
                strSQL.AppendLine(" and CancelYes = case when @CancelYes = 'all' then CancelYes else @CancelYes end ");
                // The keyword clause and its parameter are added under the same test, so the SQL
                // never names @KeyWord unless a value is supplied for it.
                if (sKeyWord.Length > 0)
                {
                    // The three fields are joined with '|' and searched as one string, so "kim"
                    // matches if it appears in the name, the ID or the operator; % and _ typed
                    // into the keyword act as LIKE wildcards.
                    strSQL.AppendLine(" and Cname + '|' + CustID + '|' + CustOper like '%' + @KeyWord + '%' ");
                }
                // Descending key order puts the most recently inserted records first, assuming the
                // key grows with each insert.
                strSQL.AppendLine(" order by Sinc desc");

                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                cmd.Parameters.AddWithValue("@DevID", devid);
                cmd.Parameters.AddWithValue("@SellDone", sellDone);
                cmd.Parameters.AddWithValue("@CancelYes", cancelYes);
                if (sKeyWord.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@KeyWord", sKeyWord);
                }
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // nRec is a 1-based display counter for column 0 only; it is not a database
                    // value and changes whenever the filters change.
                    nRec = nRec + 1;

                    // 레이블 변수
                    string Sinc8 = dr["Sinc"].ToString().Trim();
                    string Cname = dr["Cname"].ToString().Trim();
                    string CustID = dr["CustID"].ToString().Trim();
                    string pDevID = dr["DevID"].ToString().Trim();
                    string CnameList = dr["CnameList"].ToString().Trim();
                    string CustDomain = dr["CustDomain"].ToString().Trim();
                    string SiteName = dr["SiteName"].ToString().Trim();
                    string CustUrl1 = dr["CustUrl1"].ToString().Trim();
                    string CustUrl2 = dr["CustUrl2"].ToString().Trim();
                    string SiteTxt = dr["SiteTxt"].ToString().Trim();
                    string MailTxt = dr["MailTxt"].ToString().Trim();
                    string CellTxt = dr["CellTxt"].ToString().Trim();
                    string ContactTxt = dr["ContactTxt"].ToString().Trim();
                    string CustOper = dr["CustOper"].ToString().Trim();
                    string CustCeo = dr["CustCeo"].ToString().Trim();
                    string AddrTxt = dr["AddrTxt"].ToString().Trim();
                    string GoodsEx = dr["GoodsEx"].ToString().Trim();
                    string GoodsBuy = dr["GoodsBuy"].ToString().Trim();
                    string CntEx = dr["CntEx"].ToString().Trim();
                    string CntBuy = dr["CntBuy"].ToString().Trim();
                    string WriteDate8 = dr["WriteDate8"].ToString().Trim();
                    string BuyDate8 = dr["BuyDate8"].ToString().Trim();
                    string WriteFee = dr["WriteFee"].ToString().Trim();
                    string BuyFee = dr["BuyFee"].ToString().Trim();
                    string SellTxt = dr["SellTxt"].ToString().Trim();
                    string SellMemo = dr["SellMemo"].ToString().Trim();
                    string StarTxt = dr["StarTxt"].ToString().Trim();
                    string SellKind = dr["SellKind"].ToString().Trim();
                    string SellDone = dr["SellDone"].ToString().Trim();
                    string CancelYes = dr["CancelYes"].ToString().Trim();
                    string CreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string CreateDate = dr["CreateDate"].ToString().Trim();
                    string CreateOper = dr["CreateOper"].ToString().Trim();
                    string ModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    string ModifyDate = dr["ModifyDate"].ToString().Trim();
                    string ModifyOper = dr["ModifyOper"].ToString().Trim();


                    // The stored flags are shown as O for "1" and X for anything else, including
                    // an empty or NULL value; SelectedSellMain instead loads the raw stored value
                    // into its combos.
                    if (SellDone.Equals("1"))
                    {
                        SellDone = "O";
                    }
                    else
                    {
                        SellDone = "X";
                    }
                    if (CancelYes.Equals("1"))
                    {
                        CancelYes = "O";
                    }
                    else
                    {
                        CancelYes = "X";
                    }


                    // 리스트뷰~~~~~
                    ListViewItem lvwItem = lvwMain.Items.Add(nRec.ToString());
                    lvwItem.SubItems.Add(Sinc8);
                    lvwItem.SubItems.Add(Cname);
                    lvwItem.SubItems.Add(CustID);
                    lvwItem.SubItems.Add(CnameList);
                    lvwItem.SubItems.Add(CustDomain);
                    lvwItem.SubItems.Add(pDevID);
                    lvwItem.SubItems.Add(SiteName);
                    lvwItem.SubItems.Add(CustUrl1);
                    lvwItem.SubItems.Add(CustUrl2);
                    lvwItem.SubItems.Add(MailTxt);
                    lvwItem.SubItems.Add(CellTxt);
                    lvwItem.SubItems.Add(ContactTxt);
                    lvwItem.SubItems.Add(CustOper);
                    lvwItem.SubItems.Add(CustCeo);
                    lvwItem.SubItems.Add(AddrTxt);
                    lvwItem.SubItems.Add(GoodsEx);
                    lvwItem.SubItems.Add(GoodsBuy);
                    lvwItem.SubItems.Add(CntEx);
                    lvwItem.SubItems.Add(CntBuy);
                    lvwItem.SubItems.Add(WriteDate8);
                    lvwItem.SubItems.Add(BuyDate8);
                    lvwItem.SubItems.Add(WriteFee);
                    lvwItem.SubItems.Add(BuyFee);
                    lvwItem.SubItems.Add(SellKind);
                    lvwItem.SubItems.Add(SellDone);
                    lvwItem.SubItems.Add(CancelYes);
                    lvwItem.SubItems.Add(CreateDate8);
                    lvwItem.SubItems.Add(CreateDate);
                    lvwItem.SubItems.Add(ModifyDate8);
                    lvwItem.SubItems.Add(ModifyDate);
                    lvwItem.SubItems.Add(ModifyOper);


                }
                // The reader is closed before the connection, and the list is refreshed only after
                // every row has been added.
                dr.Close();

                db.Close(sqlConn);

                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 목록보기", ex, true);
            }
        }


        /// <summary>
        /// SelectedSellMain : 판매관리 상세정보
        /// </summary>

        public void SelectedSellMain(string sSinc, Label lblSinc,
                                           TextBox txtCname, TextBox txtCustID, TextBox txtCnameList,
                                           TextBox txtCustDomain, TextBox txtDevID, TextBox txtSiteName,
                                           TextBox txtCustUrl1, TextBox txtCustUrl2, TextBox txtSiteTxt,
                                           TextBox txtMailTxt, TextBox txtCellTxt, TextBox txtContactTxt,
                                           TextBox txtCustOper, TextBox txtCustCeo, TextBox txtAddrTxt,
                                           TextBox txtGoodsEx, TextBox txtGoodsBuy, TextBox txtCntEx, TextBox txtCntBuy,
                                           TextBox txtWriteDate8, TextBox txtBuyDate8, TextBox txtWriteFee, TextBox txtBuyFee,
                                           TextBox txtSellTxt, TextBox txtSellMemo, TextBox txtStarTxt, TextBox txtSellKind,
                                           ComboBox cboSellDone, ComboBox cboCancelYes)
        {
            // Loads the record whose key is sSinc into the edit controls. If no row matches, the
            // controls keep their previous contents; if several rows matched, the last one read
            // would win.
            string sSQL = string.Empty;
            string loginName = login.GetLoginID();

            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");



                strSQL.AppendLine("select Cname, CustID, CnameList, CustDomain, DevID, SiteName, CustUrl1, CustUrl2, SiteTxt, MailTxt, CellTxt, ContactTxt, ");
                strSQL.AppendLine("CustOper, CustCeo, AddrTxt, GoodsEx, GoodsBuy, CntEx, CntBuy, WriteDate8, BuyDate8, WriteFee, BuyFee, SellTxt, ");
                strSQL.AppendLine("SellMemo, StarTxt, SellKind, SellDone, CancelYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper");
                // Unlike the list query this select does not filter on DeleteYes, so a
                // soft-deleted key can still be loaded if it is passed in.
                strSQL.AppendLine(" from [" + sDBNameDBO + "].csSellMain where Sinc = @Sinc");

                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                // The key is passed as a string; SQL Server converts it for the comparison, so a
                // non-numeric value fails inside the try and is reported with the SQL text.
                cmd.Parameters.AddWithValue("@Sinc", sSinc);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    string Cname = dr["Cname"].ToString().Trim();
                    string CustID = dr["CustID"].ToString().Trim();
                    string CnameList = dr["CnameList"].ToString().Trim();
                    string CustDomain = dr["CustDomain"].ToString().Trim();
                    string DevID = dr["DevID"].ToString().Trim();
                    string SiteName = dr["SiteName"].ToString().Trim();
                    string CustUrl1 = dr["CustUrl1"].ToString().Trim();
                    string CustUrl2 = dr["CustUrl2"].ToString().Trim();
                    string SiteTxt = dr["SiteTxt"].ToString().Trim();
                    string MailTxt = dr["MailTxt"].ToString().Trim();
                    string CellTxt = dr["CellTxt"].ToString().Trim();
                    string ContactTxt = dr["ContactTxt"].ToString().Trim();
                    string CustOper = dr["CustOper"].ToString().Trim();
                    string CustCeo = dr["CustCeo"].ToString().Trim();
                    string AddrTxt = dr["AddrTxt"].ToString().Trim();
                    string GoodsEx = dr["GoodsEx"].ToString().Trim();
                    string GoodsBuy = dr["GoodsBuy"].ToString().Trim();
                    string CntEx = dr["CntEx"].ToString().Trim();
                    string CntBuy = dr["CntBuy"].ToString().Trim();
                    string WriteDate8 = dr["WriteDate8"].ToString().Trim();
                    string BuyDate8 = dr["BuyDate8"].ToString().Trim();
                    string WriteFee = dr["WriteFee"].ToString().Trim();
                    string BuyFee = dr["BuyFee"].ToString().Trim();
                    string SellTxt = dr["SellTxt"].ToString().Trim();
                    string SellMemo = dr["SellMemo"].ToString().Trim();
                    string StarTxt = dr["StarTxt"].ToString().Trim();
                    string SellKind = dr["SellKind"].ToString().Trim();
                    string SellDone = dr["SellDone"].ToString().Trim();
                    string CancelYes = dr["CancelYes"].ToString().Trim();
                    string CreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string CreateDate = dr["CreateDate"].ToString().Trim();
                    string CreateOper = dr["CreateOper"].ToString().Trim();
                    string ModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    string ModifyDate = dr["ModifyDate"].ToString().Trim();
                    string ModifyOper = dr["ModifyOper"].ToString().Trim();


                    // The label is set from the argument rather than from a column, so after
                    // loading it holds the real key instead of the placeholder, and SaveSellMain
                    // will update this row instead of inserting a new one.
                    lblSinc.Text = sSinc;
                    txtCname.Text = Cname;
                    txtCustID.Text = CustID;
                    txtCnameList.Text = CnameList;
                    txtCustDomain.Text = CustDomain;
                    txtDevID.Text = DevID;
                    txtSiteName.Text = SiteName;
                    txtCustUrl1.Text = CustUrl1;
                    txtCustUrl2.Text = CustUrl2;
                    txtSiteTxt.Text = SiteTxt;
                    txtMailTxt.Text = MailTxt;
                    txtCellTxt.Text = CellTxt;
                    txtContactTxt.Text = ContactTxt;
                    txtCustOper.Text = CustOper;
                    txtCustCeo.Text = CustCeo;
                    txtAddrTxt.Text = AddrTxt;
                    txtGoodsEx.Text = GoodsEx;
                    txtGoodsBuy.Text = GoodsBuy;
                    txtCntEx.Text = CntEx;
                    txtCntBuy.Text = CntBuy;
                    txtWriteDate8.Text = WriteDate8;
                    txtBuyDate8.Text = BuyDate8;
                    txtWriteFee.Text = WriteFee;
                    txtBuyFee.Text = BuyFee;
                    txtSellTxt.Text = SellTxt;
                    txtSellMemo.Text = SellMemo;
                    txtStarTxt.Text = StarTxt;
                    txtSellKind.Text = SellKind;
                    // SelectedValue is set to the stored flag itself (for example "1"), so the
                    // combo's value member must hold the stored values; a value missing from the
                    // combo's items leaves nothing selected.
                    cboSellDone.SelectedValue = SellDone;
                    cboCancelYes.SelectedValue = CancelYes;

                }


                // An exception raised here or earlier is shown with the SQL text appended to the
                // title to help diagnose it.
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 상세정보:" + sSQL, ex, true);
            }
        }


        /// <summary>
        /// SaveSellMain : 판매관리 저장하기
        /// </summary>
        public string SaveSellMain(Label lblSinc,
                                          TextBox txtCname, TextBox txtCustID, TextBox txtCnameList,
                                          TextBox txtCustDomain, TextBox txtDevID, TextBox txtSiteName,
                                          TextBox txtCustUrl1, TextBox txtCustUrl2, TextBox txtSiteTxt,
                                          TextBox txtMailTxt, TextBox txtCellTxt, TextBox txtContactTxt,
                                          TextBox txtCustOper, TextBox txtCustCeo, TextBox txtAddrTxt,
                                          TextBox txtGoodsEx, TextBox txtGoodsBuy, TextBox txtCntEx, TextBox txtCntBuy,
                                          TextBox txtWriteDate8, TextBox txtBuyDate8, TextBox txtWriteFee, TextBox txtBuyFee,
                                          TextBox txtSellTxt, TextBox txtSellMemo, TextBox txtStarTxt, TextBox txtSellKind,
                                          ComboBox cboSellDone, ComboBox cboCancelYes)
        {
            // Validates the edit controls, then inserts a new csSellMain row or updates the row
            // named by lblSinc. Returns a validation message, or an empty string when the save ran
            // or when a database error has already been shown.
            string sSQL = string.Empty;
            string sResult = string.Empty;
            string loginName = login.GetLoginID();


            String sCntEx = string.Empty;
            String sCntBuy = string.Empty;
            String sWriteFee = string.Empty;
            String sBuyFee = string.Empty;


            // The placeholder label text is turned into "0", and "0" is the only value that
            // selects the insert branch below.
            string sinc = lblSinc.Text.ToString().Trim();
            if (sinc == "준비")
            {
                sinc = "0";
            }

            string cname = txtCname.Text.ToString().Trim();
            string custid = txtCustID.Text.ToString().Trim();
            string CnameList = txtCnameList.Text.ToString().Trim();
            string custdomain = txtCustDomain.Text.ToString().Trim();
            string devid = txtDevID.Text.ToString().Trim();
            string sitename = txtSiteName.Text.ToString().Trim();
            string custurl1 = txtCustUrl1.Text.ToString().Trim();
            string custurl2 = txtCustUrl2.Text.ToString().Trim();
            string sitetxt = txtSiteTxt.Text.ToString().Trim();
            string mailtxt = txtMailTxt.Text.ToString().Trim();
            string cellxt = txtCellTxt.Text.ToString().Trim();
            string contactxt = txtContactTxt.Text.ToString().Trim();
            string custoper = txtCustOper.Text.ToString().Trim();
            string custceo = txtCustCeo.Text.ToString().Trim();
            string addrtxt = txtAddrTxt.Text.ToString().Trim();
            string goodsex = txtGoodsEx.Text.ToString().Trim();
            string goodsbuy = txtGoodsBuy.Text.ToString().Trim();
            string cntex = txtCntEx.Text.ToString().Trim();
            string cntbuy = txtCntBuy.Text.ToString().Trim();
            string writedate8 = txtWriteDate8.Text.ToString().Trim();
            string buydate8 = txtBuyDate8.Text.ToString().Trim();
            string writefee = txtWriteFee.Text.ToString().Trim();
            string buyfee = txtBuyFee.Text.ToString().Trim();
            string selltxt = txtSellTxt.Text.ToString().Trim();
            string sellmemo = txtSellMemo.Text.ToString().Trim();
            string startxt = txtStarTxt.Text.ToString().Trim();
            string sellkind = txtSellKind.Text.ToString().Trim();
            // Both combos must have a selected value, or ToString throws before any validation
            // runs.
            string sellDone = cboSellDone.SelectedValue.ToString().Trim();
            string cancelYes = cboCancelYes.SelectedValue.ToString().Trim();



            // 값 체크~~~~~~~~~~
            if (cname.Length < 1)
            {
                sResult = "고객사명을 입력해주세요.";
            }

            // An empty count or fee becomes "0" for an insert; the numeric check tests that value.
            if (cntex.Length < 1)
            {
                sCntEx = "0";
            }
            else
            {
                sCntEx = cntex;
            }
            // IsNumeric is applied to the defaulted value, so an empty box passes the check as
            // "0".
            if (common.IsNumeric(sCntEx) == false)
            {
                sResult = "예상수량을 숫자형으로 입력해주세요.";
            }
            if (cntbuy.Length < 1)
            {
                sCntBuy = "0";
            }
            else
            {
                sCntBuy = cntbuy;
            }
            if (common.IsNumeric(sCntBuy) == false)
            {
                sResult = "구매수량을 숫자형으로 입력해주세요.";
            }
            if (writefee.Length < 1)
            {
                sWriteFee = "0";
            }
            else
            {
                sWriteFee = writefee;
            }
            if (common.IsNumeric(sWriteFee) == false)
            {
                sResult = "신청비를 숫자형으로 입력해주세요.";
            }
            if (buyfee.Length < 1)
            {
                sBuyFee = "0";
            }
            else
            {
                sBuyFee = buyfee;
            }
            if (common.IsNumeric(sBuyFee) == false)
            {
                sResult = "구매비를 숫자형으로 입력해주세요.";
            }
            // A failed check is returned without saving.
            if (sResult.Length > 0)
            {
                return sResult;
            }

            try
            {
                StringBuilder strSQL = new StringBuilder();

                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");


                // The insert branch sets DeleteYes to 0 and stamps both creation and modification
                // with the current time and login; the update branch leaves the creation fields
                // and DeleteYes untouched.
                if (sinc == "0")
                {
                    strSQL.AppendLine("insert [" + sDBNameDBO + "].csSellMain (Cname, CustID, CnameList, CustDomain, DevID, SiteName, CustUrl1, ");
                    strSQL.AppendLine(" CustUrl2, SiteTxt, MailTxt, CellTxt, ContactTxt, CustOper, CustCeo,");
                    strSQL.AppendLine("  AddrTxt, GoodsEx, GoodsBuy, CntEx, CntBuy,");
                    strSQL.AppendLine(" WriteDate8, BuyDate8, WriteFee, BuyFee, SellTxt, ");
                    strSQL.AppendLine(" SellMemo, StarTxt, SellKind, SellDone, CancelYes,DeleteYes,");
                    strSQL.AppendLine(" CreateDate, CreateDate8, CreateOper,");
                    strSQL.AppendLine(" ModifyDate, ModifyDate8, ModifyOper)");
                    strSQL.AppendLine(" values");
                    strSQL.AppendLine(" (@Cname, @CustID, @CnameList, @CustDomain, @DevID, @SiteName, @CustUrl1, ");
                    strSQL.AppendLine(" @CustUrl2, @SiteTxt, @MailTxt, @CellTxt, @ContactTxt, @CustOper, @CustCeo,");
                    strSQL.AppendLine(" @AddrTxt, @GoodsEx, @GoodsBuy, @CntEx, @CntBuy, ");
                    strSQL.AppendLine(" @WriteDate8, @BuyDate8, @WriteFee, @BuyFee, @SellTxt,");
                    strSQL.AppendLine(" @SellMemo, @StarTxt, @SellKind, @SellDone, @CancelYes, 0,");
                    // Style 112 of convert formats the date as yyyyMMdd, which is the
                    // eight-character form the ...Date8 columns hold beside the full datetime.
                    strSQL.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginName,");
                    strSQL.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginName) ");
                }
                else
                {
                    strSQL.AppendLine(" update [" + sDBNameDBO + "].csSellMain set Cname = @Cname, CustID = @CustID, CnameList = @CnameList, ");
                    strSQL.AppendLine(" CustDomain = @CustDomain, DevID = @DevID, SiteName = @SiteName,");
                    strSQL.AppendLine(" CustUrl1 = @CustUrl1, CustUrl2 = @CustUrl2, SiteTxt = @SiteTxt, MailTxt = @MailTxt,");
                    strSQL.AppendLine(" CellTxt = @CellTxt, ContactTxt = @ContactTxt, CustOper = @CustOper, CustCeo = @CustCeo, ");
                    strSQL.AppendLine(" AddrTxt = @AddrTxt, GoodsEx = @GoodsEx, GoodsBuy = @GoodsBuy, CntEx = @CntEx, ");
                    strSQL.AppendLine(" CntBuy = @CntBuy, WriteDate8 = @WriteDate8, BuyDate8 = @BuyDate8, WriteFee = @WriteFee,");
                    strSQL.AppendLine(" BuyFee = @BuyFee, SellTxt = @SellTxt, SellMemo = @SellMemo, StarTxt = @StarTxt,");
                    strSQL.AppendLine(" SellKind = @SellKind, SellDone = @SellDone, CancelYes = @CancelYes,");
                    strSQL.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @LoginName ");
                    // The update matches on the key alone, so a key that no longer exists updates
                    // zero rows without any error.
                    strSQL.AppendLine(" where Sinc = @Sinc");
                }

                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                // AddWithValue infers each parameter's type from the string value, so all values
                // are sent as strings and SQL Server converts them to the column types.
                cmd.Parameters.AddWithValue("@Cname", cname);
                cmd.Parameters.AddWithValue("@CustID", custid);
                cmd.Parameters.AddWithValue("@CnameList", CnameList);
                cmd.Parameters.AddWithValue("@CustDomain", custdomain);
                cmd.Parameters.AddWithValue("@DevID", devid);
                cmd.Parameters.AddWithValue("@SiteName", sitename);
                cmd.Parameters.AddWithValue("@CustUrl1", custurl1);
                cmd.Parameters.AddWithValue("@CustUrl2", custurl2);
                cmd.Parameters.AddWithValue("@SiteTxt", sitetxt);
                cmd.Parameters.AddWithValue("@MailTxt", mailtxt);
                cmd.Parameters.AddWithValue("@CellTxt", cellxt);
                cmd.Parameters.AddWithValue("@ContactTxt", contactxt);
                cmd.Parameters.AddWithValue("@CustOper", custoper);
                cmd.Parameters.AddWithValue("@CustCeo", custceo);
                cmd.Parameters.AddWithValue("@AddrTxt", addrtxt);
                cmd.Parameters.AddWithValue("@GoodsEx", goodsex);
                cmd.Parameters.AddWithValue("@GoodsBuy", goodsbuy);
                // Only the insert uses the "0"-defaulted count and fee values; an update sends the
                // raw trimmed text. For example, an empty CntEx box sends "0" on insert but an
                // empty string on update.
                cmd.Parameters.AddWithValue("@CntEx", sinc == "0" ? sCntEx : cntex);
                cmd.Parameters.AddWithValue("@CntBuy", sinc == "0" ? sCntBuy : cntbuy);
                cmd.Parameters.AddWithValue("@WriteDate8", writedate8);
                cmd.Parameters.AddWithValue("@BuyDate8", buydate8);
                cmd.Parameters.AddWithValue("@WriteFee", sinc == "0" ? sWriteFee : writefee);
                cmd.Parameters.AddWithValue("@BuyFee", sinc == "0" ? sBuyFee : buyfee);
                cmd.Parameters.AddWithValue("@SellTxt", selltxt);
                cmd.Parameters.AddWithValue("@SellMemo", sellmemo);
                cmd.Parameters.AddWithValue("@StarTxt", startxt);
                cmd.Parameters.AddWithValue("@SellKind", sellkind);
                cmd.Parameters.AddWithValue("@SellDone", sellDone);
                cmd.Parameters.AddWithValue("@CancelYes", cancelYes);
                // A null login ID is sent as DBNull, which writes NULL to the operator columns
                // instead of failing the parameter.
                cmd.Parameters.AddWithValue("@LoginName", (object)loginName ?? DBNull.Value);
                // @Sinc is supplied in both branches; the insert text never references it, so on
                // insert it has no effect.
                cmd.Parameters.AddWithValue("@Sinc", sinc);
                cmd.ExecuteNonQuery();

                db.Close(sqlConn);

            }

            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 저장하기:" + sSQL, ex, true);
            }

            // On a database exception the error box has already appeared, and sResult is still
            // empty here, so the caller cannot tell that case apart from a successful save by this
            // value.
            return sResult;
        }

        /// <summary>
        /// DeleteSellMain : 판매관리 삭제하기
        /// </summary>
        public void DeleteSellMain(ListView lvwMain)
        {
            // Soft-deletes every checked row in lvwMain by setting DeleteYes to 1, which is what
            // hides rows from DisplaySellMain.
            string loginName = login.GetLoginID();

            string sSQL = string.Empty;


            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");


                // All updates share one connection, and each runs as its own statement without a
                // transaction, so if one throws, the rows already marked stay marked and the rest
                // are skipped.
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // Column 1 holds the key because DisplaySellMain adds the key as the first
                    // subitem after the row number.
                    string sinc = ((ListViewItem)item).SubItems[1].Text.ToString().Trim();

                    // The builder is cleared on every pass so that each command holds only one
                    // update statement.
                    strSQL.Clear();
                    strSQL.AppendLine(" update [" + sDBNameDBO + "].csSellMain set DeleteYes = 1 where Sinc = @Sinc");

                    sSQL = strSQL.ToString();

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = sqlConn,
                        CommandType = CommandType.Text,
                        CommandText = sSQL
                    };
                    cmd.Parameters.AddWithValue("@Sinc", sinc);

                    cmd.ExecuteNonQuery();

                }

                // The list is not refreshed here; deleted rows stay visible until DisplaySellMain
                // runs again.
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 삭제하기", ex, true);
            }
        }


        /// <summary>
        /// SendSMS : SMS를 전송합니다.
        /// </summary>
        public void SendSMS(string sMessage, string sRcell, string sRname)
        {
            // Builds a string of HTML form markup and holds it in the local sMessage; nothing is
            // sent or returned.
            string sResult = string.Empty;
            // Takes the first eight characters of the current time's default string with hyphens
            // removed; this equals yyyyMMdd only where the current culture writes the short date
            // as year-month-day separated by hyphens.
            string sDate = DateTime.Now.ToString().Replace("-", string.Empty).Substring(0, 8);
            // The format puts eight date digits and an underscore first, so the substring from
            // index 9 is the six-digit HHmmss part.
            string sTime = DateTime.Now.ToString("yyyyMMdd_HHmmss").Substring(9);


            // The receiving-number field is filled from sRcell by plain concatenation; the other
            // fields hold fixed values.
            sMessage = "<html>" +
                        "<form method='post' action='http://sslsms.cafe24.com/sms_sender.php'>" +
                        //전송형식
                        "<input type='hidden' name='action' value='go'>" +
                        //아이디
                        "<br>아이디<input type='text' name='user_id'  value='smsuser'>" +
                        // 인증키
                        "<br>인증키<input type='text' name='secure'  value='YOUR_SMS_SECURE_KEY'>" +
                        // 보내는 메세지
                        "<br>전송메세지<input type='text' name='msg' maxlength='80' size=80 value='80바이트 이하로 하라네'>" +
                        // 받는 번호
                        "<br>받는 번호 <input type='text' name='rphone' value='" + sRcell + "'>" +
                        "<br>보내는 번호" +
                        "<input type='text' name='sphone1' maxlength='4' value='02'>-" +
                        "<input type='text' name='sphone2' maxlength='4' value='000'>-" +
                        "<input type='text' name='sphone3' maxlength='4' value='0000'>" +
                        "<br>return url " +
                        "<input type='text' name='returnurl' maxlength='64' value='http://sms.example'>" +
                        //testmode 사용 여부
                        "<br> test flag <input type='text' name='testflag' maxlength='1' value =''>" +
                        //nointreative는 문자 발송 완료시 창을 자동으로 닫히게함.
                        "<br>nointeractive <input type='text' name='nointeractive' maxlength='1' value =''>" +
                        "<br>" +
                        "<input type='submit' value='문자전송'>" +
                        "</form></html>";
        }

        /// <summary>
        /// SendMail : 메시지를 전송합니다.
        /// </summary>
        public bool SendMail(string sRaddress1, string sRaddress, TextBox txtTitle, TextBox txtContents)
        {
            // Sends an HTML mail to a fixed address and to sRaddress1 over SMTP on port 587 with
            // SSL, returning true after a successful send and false after an SmtpException has
            // been shown.
            string sSender = "sales@mail.example"; // 보내는 사람
            // The password is read from appSettings under the key "MailPassword:" followed by the
            // sender address; a missing key yields null.
            string sSPw = System.Configuration.ConfigurationManager.AppSettings["MailPassword:" + sSender]; // sender 패스워드 (App.config)

            // 오류 방지를 확인
            sRaddress = "sales@mail.example"; // 받는사람
            string sTitle = txtTitle.Text;
            string sContents = txtContents.Text.ToString().Trim();
            // Because the body is sent as HTML, typed line breaks are turned into <br> so that
            // they still show as breaks.
            sContents = sContents.Replace("\r\n", "<br>");



            // MailMessage는 디폴트
            MailMessage msg = new MailMessage();


            // 내 이메일
            msg.From = new MailAddress(sSender);
            // 받는 이메일
            msg.To.Add(sRaddress);
            // MailAddressCollection.Add throws a FormatException for an empty or badly formed
            // address; that happens before the try, so it reaches the caller.
            msg.To.Add(sRaddress1);
            // 제목
            msg.Subject = sTitle;
            // 본문
            msg.Body = "<h2>" + sTitle + "</h2><p><br><Font size =3>" + sContents + "</p>";
            // 본문이 html 형식 true (원래 false 디폴트)
            msg.IsBodyHtml = true;



            // sending과 관련됨.
            SmtpClient smtp = new SmtpClient("smtp.gmail.com", 587);
            // With port 587, EnableSsl makes SmtpClient switch to TLS via STARTTLS after
            // connecting.
            smtp.EnableSsl = true;
            // Credentials are assigned after this call, so any credentials that Setting may set
            // are replaced by the sender and password below.
            norteDex.norteDexMail.Setting(smtp);

            smtp.Credentials = new NetworkCredential(sSender, sSPw);

            try
            {
                // Only SmtpException is caught; its message goes to the console and to the user.
                // Any other exception from Send leaves the method.
                smtp.Send(msg);
            }
            catch (SmtpException e)
            {
                // try catch 문 예외처리
                Console.WriteLine(e.Message);
                // The error box is shown with the same flag as the database methods, and false
                // tells the caller that nothing was sent.
                msgbox.Error("메일 보내기", e, true);
                return false;
            }
            // Reaching here means Send returned without throwing; this is not confirmation that
            // the mail was delivered.
            return true;
        }


        /// <summary>
        /// SelectedSellMail : 판매관리 상세정보
        /// </summary>

        public void SelectedSellMail(string sMinc, Label lblMinc, TextBox txtTitleTxt, TextBox txtMailTxt)
        {
            // Loads the title and body of the stored mail whose key is sMinc into the edit
            // controls; if no row matches, the controls keep their previous text.
            string sSQL = string.Empty;
            string loginName = login.GetLoginID();

            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");



                strSQL.AppendLine("select TitleTxt, MailTxt, CreateDate8");
                // Like SelectedSellMain, this select does not filter on DeleteYes.
                strSQL.AppendLine(" from [" + sDBNameDBO + "].csSellMail where Minc = @Minc");

                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                cmd.Parameters.AddWithValue("@Minc", sMinc);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    string titletxt = dr["TitleTxt"].ToString().Trim();
                    string MailTxt = dr["MailTxt"].ToString().Trim();
                    string createdate8 = dr["CreateDate8"].ToString().Trim();


                    // Setting the label to the real key makes SaveSellMail update this row instead
                    // of inserting a new one.
                    lblMinc.Text = sMinc;
                    txtTitleTxt.Text = titletxt;
                    txtMailTxt.Text = MailTxt;

                }


                // The connection is closed after the loop and the reader is not closed explicitly,
                // so the reader's lifetime depends on what db.Close does with the connection.
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 메일발송 상세정보:" + sSQL, ex, true);
            }
        }
        /// <summary>
        /// DisplaySellMail : 판매관리 메일발송 목록보기
        /// </summary>
        public void DisplaySellMail(ListView lvwMain)
        {

            // Refills lvwMain with every stored mail whose DeleteYes is 0, newest key first,
            // putting the row number in column 0 and the key in column 1.
            string sSQL = string.Empty;
            int nRec = 0;
            string sResult = string.Empty;

            // The list is cleared first, so a failed query leaves it empty.
            lvwMain.Items.Clear();

            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");

                strSQL.AppendLine("select Minc, TitleTxt, MailTxt,CreateDate8");
                strSQL.AppendLine(" from [" + sDBNameDBO + "].csSellMail ");
                // SaveSellMail inserts with DeleteYes 0 and DeleteSellMail removes rows outright,
                // so within these methods this filter only matters for rows changed elsewhere.
                strSQL.AppendLine(" where DeleteYes =0  ");
                strSQL.AppendLine(" order by Minc desc");

                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    nRec = nRec + 1;

                    // 레이블 변수
                    string Minc = dr["Minc"].ToString().Trim();
                    string TitleTxt = dr["TitleTxt"].ToString().Trim();
                    string MailTxt = dr["MailTxt"].ToString().Trim();
                    string CreateDate8 = dr["CreateDate8"].ToString().Trim();


                    // 리스트뷰~~~~~
                    ListViewItem lvwItem = lvwMain.Items.Add(nRec.ToString());
                    // DeleteSellMail reads the key back from this position, column 1, of each
                    // checked item.
                    lvwItem.SubItems.Add(Minc);
                    lvwItem.SubItems.Add(TitleTxt);
                    lvwItem.SubItems.Add(MailTxt);
                    lvwItem.SubItems.Add(CreateDate8);
                    


                }
                dr.Close();

                db.Close(sqlConn);

                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 메일발송 목록보기", ex, true);
            }
        }


        /// <summary>
        /// SaveSellMail : 판매관리 메일발송 저장하기
        /// </summary>
        public string SaveSellMail(Label lblMinc, TextBox txtTitleTxt, TextBox txtMailTxt)
        {
            // Inserts a new csSellMail row when lblMinc shows the placeholder, otherwise updates
            // that row's title and body. No fields are validated, so empty text is saved as it is.
            string sSQL = string.Empty;
            string sResult = string.Empty;
            string loginName = login.GetLoginID();

            string minc = lblMinc.Text.ToString().Trim();
            // "준비" is the placeholder that SelectedSellMail replaces with a real key; any other
            // label text, including an empty one, takes the update branch.
            if (minc == "준비")
            {
                minc = "0";
            }

            string titletxt = txtTitleTxt.Text.ToString().Trim();
            string mailtxt = txtMailTxt.Text.ToString().Trim();

            try
            {
                StringBuilder strSQL = new StringBuilder();

                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");


                // Equals gives the same result here as the == test used by SaveSellMain, because
                // both compare two strings by value.
                if (minc.Equals("0"))
                {
                    strSQL.AppendLine("insert [" + sDBNameDBO + "].csSellMail (TitleTxt, MailTxt, DeleteYes,");
                    strSQL.AppendLine(" CreateDate, CreateDate8, CreateOper,");
                    strSQL.AppendLine(" ModifyDate, ModifyDate8, ModifyOper)");
                    strSQL.AppendLine(" values");
                    strSQL.AppendLine(" (@TitleTxt, @MailTxt, 0,");
                    strSQL.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginName,");
                    strSQL.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginName) ");
                }
                else
                {
                    strSQL.AppendLine(" update [" + sDBNameDBO + "].csSellMail set TitleTxt = @TitleTxt, MailTxt = @MailTxt,");
                    // Only the title, the body and the modification fields change on update; the
                    // creation fields and DeleteYes keep their values.
                    strSQL.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @LoginName ");
                    strSQL.AppendLine(" where Minc = @Minc");
                }
                sSQL = strSQL.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = CommandType.Text,
                    CommandText = sSQL
                };
                cmd.Parameters.AddWithValue("@TitleTxt", titletxt);
                cmd.Parameters.AddWithValue("@MailTxt", mailtxt);
                cmd.Parameters.AddWithValue("@LoginName", (object)loginName ?? DBNull.Value);
                // @Minc is supplied in both branches but is referenced only by the update's where
                // clause.
                cmd.Parameters.AddWithValue("@Minc", minc);
                cmd.ExecuteNonQuery();

                db.Close(sqlConn);

            }

            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 메일발송 저장하기:" + sSQL, ex, true);
            }

            // Always empty: this method has no validation messages, and database errors are shown
            // in the catch block instead of being returned.
            return sResult;
        }

        /// <summary>
        /// DeleteSellMail : 판매관리 메일발송 삭제하기
        /// </summary>
        public string DeleteSellMail(ListView lvwMain)
        {
            // Permanently deletes every checked mail row, unlike DeleteSellMain, which only marks
            // its rows.
            string sSQL = string.Empty;
            string sResult = string.Empty;

            string loginName = login.GetLoginID();

            try
            {
                StringBuilder strSQL = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDBNameDBO = db.GetDBO("zenlebex");


                // All deletes run on one connection without a transaction; an exception stops the
                // loop and leaves the earlier deletions done.
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // The key comes from column 1, where DisplaySellMail placed it.
                    string minc = ((ListViewItem)item).SubItems[1].Text.ToString().Trim();
                    // Clearing the builder keeps each command down to the one delete statement for
                    // the current key.
                    strSQL.Clear();
                    strSQL.AppendLine("delete from [" + sDBNameDBO + "].csSellMail where Minc = @Minc");
                    sSQL = strSQL.ToString();

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = sqlConn,
                        CommandType = CommandType.Text,
                        CommandText = sSQL
                    };
                    cmd.Parameters.AddWithValue("@Minc", minc);
                    cmd.ExecuteNonQuery();
                }
                // The list is not refreshed; callers must redisplay it to remove the deleted rows
                // from view.
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // 오류 메시지 상자 표시
                msgbox.Error("판매관리 메일발송 삭제하기:" + sSQL, ex, true);
                
            }
            // Always empty; errors are reported through the message box, with the last SQL text
            // attempted appended to the title.
            return sResult;
        }

    }
}
