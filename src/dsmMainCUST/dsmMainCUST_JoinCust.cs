/*
 * Reads and edits purchase-application rows in the dnJoinCust table for a Windows Forms screen,
 * and copies one application into the csloginMain and csCustInfo tables. Every public method
 * stands alone. It gets a SqlConnection from db.Open("zenlebex") and places the string from
 * db.GetDBO in brackets before table names. It then runs one command, calls db.Close, and hands
 * any exception to msgbox.Error without rethrowing. The jinc column links the screens:
 * DisPlayJoinCust puts it in list subitem 1, DeleteJoinCust reads it back from checked rows, and
 * SelectecdJoinCust and the update methods receive it as sJinc. The two Display...From... checks
 * return a non-empty message when a CustID already exists in a target table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// The class keeps no per-call state of its own. Its helper fields are created once per
    /// instance and shared by all methods, so each method depends only on its arguments and the
    /// database.
    /// </summary>
    internal class dsmMainCUST_JoinCust
    {
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Binds every value as a string parameter, which AddWithValue types as NVarChar. A null
        /// argument is stored as an empty string rather than NULL, so callers may pass null freely.
        /// Columns of other types, such as jinc or MaxCnt, rely on SQL Server converting that
        /// string when the command runs.
        /// </summary>
        private static void AddParam(SqlCommand sqlCmd, string sName, string sValue)
        {
            sqlCmd.Parameters.AddWithValue(sName, sValue ?? string.Empty);
        }

        #region 헤더정보 업데이트 -> UpdateDetailJoinCustPart
        /// <summary>
        /// Overwrites only Question and Answer of the application whose jinc matches and refreshes
        /// its modify stamps. If no row matches, ExecuteNonQuery affects zero rows and nothing
        /// reports it, because the affected count is not checked.
        /// </summary>
        public void UpdateDetailJoinCustPart(string sJinc, string sQuestion, string sAnswer)
        {
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Style 112 of convert gives an eight-character yyyyMMdd string, the format the
                // display methods later cut into yyyy.MM.dd. ModifyDate gets the full getdate()
                // value alongside it.
                sSelect = "update [" + sDBO + "].dnJoinCust set Question=@Question, Answer=@Answer, " +
                      "ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = 'oper01' where jinc = @Jinc";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };
                AddParam(sqlCmd, "@Question", sQuestion);
                AddParam(sqlCmd, "@Answer", sAnswer);
                AddParam(sqlCmd, "@Jinc", sJinc);

                sqlCmd.ExecuteNonQuery();
                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the caller returns normally whether or not the
                // update ran and cannot tell the two apart.
                msgbox.Error("메모 및 기술저장 ", ex, true);
            }
        }
        #endregion 헤더정보 업데이트 -> UpdateDetailJoinCustPart

        #region 고객계정에 올리기 -> UpdateJoinCustToLoginMain
        /// <summary>
        /// Turns the non-deleted application with this CustID into a login account through one
        /// INSERT ... SELECT. The copy maps CustPwd to LoginPwd, Cname to Lkname and AccountName,
        /// Cokind to LoginKind and FeeMonth to both CustFee and SellFee. It starts the login
        /// counters at 0 and fixes Mkind and Mname to 'NEW'. No row is inserted when the CustID is
        /// already a LoginID, is deleted or does not exist, and no count or message reports that.
        /// </summary>
        public void UpdateJoinCustToLoginMain(string sCustID, string sCosMosBuyKind)
        {
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            // MaxCnt comes from field.CosMosBuyKind for the given kind and is bound as text, so
            // whatever string that call returns is what the server must convert for the MaxCnt
            // column.
            string aMaxCnt = field.CosMosBuyKind(sCosMosBuyKind);

            // The check is case-sensitive and matches "NEW" anywhere in the result. For example, a
            // result "XNEWY" becomes "1", while "new" is passed through unchanged.
            if (aMaxCnt.IndexOf("NEW") > -1)
            {
                aMaxCnt = "1";
            }
            try
            {
 
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                // The INSERT column list is matched to the SELECT list by position, not by the
                // alias names such as LoginID=CustID. Both lists hold 26 entries, and adding or
                // reordering a column in one list needs the same change at the same position in
                // the other.
                sb.AppendLine("insert [" + sDBO + "].csloginMain (LoginID, LoginPwd,Lename,Lkname,Mkind,Mname,   LoginKind, LoginCnt, LoginCntM, LoginDate, LoginDate8, CustFee, MallFee, AddTax, ");
                sb.AppendLine(" SellFee, FeeDate8, MaxCnt, AccountName, DeleteYes, ViewYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                sb.AppendLine(" select LoginID=CustID, LoginPwd=CustPwd, Lename=CustID,Lkname=Cname,Mkind='NEW',Mname='NEW', LoginKind=Cokind, LoginCnt=0, LoginCntM=0, LoginDate=CreateDate, LoginDate8=CreateDate8, CustFee=FeeMonth, MallFee=0, AddTax=0, ");
                sb.AppendLine(" SellFee=FeeMonth, FeeDate8=convert(varchar,getdate(),112), MaxCnt=@MaxCnt, AccountName = Cname, DeleteYes=0, ViewYes=1, CreateDate, CreateDate8=convert(varchar,getdate(),112), CreateOper, ModifyDate, ModifyDate8, ModifyOper");
                // The NOT IN filter makes the statement idempotent per CustID. Running it twice
                // for the same customer inserts a row the first time and nothing the second time.
                sb.AppendLine(" from [" + sDBO + "].dnJoinCust where CustID not in (select LoginID from [" + sDBO + "].csloginMain) ");
                sb.AppendLine(" and CustID = @CustID and Deleteyes=0");
                // AppendLine ends each piece with a line break, which keeps keywords from adjacent
                // pieces apart. Trim only removes the final break and leading spaces.
                sSelect = sb.ToString().Trim();
                
                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };
                AddParam(sqlCmd, "@MaxCnt", aMaxCnt);
                AddParam(sqlCmd, "@CustID", sCustID);

                sqlCmd.ExecuteNonQuery();
                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객계정에 올리기", ex, true);
            }
        }
        #endregion 고객계정에 올리기 -> UpdateJoinCustToLoginMain

        #region 고객사 불러오기 검색 -> DisplayJoinCustFromCustInfo
        /// <summary>
        /// Returns a warning text when sCustID is already among the non-deleted CustIDs of
        /// csCustInfo, and an empty string otherwise. It also returns an empty string after an
        /// exception. The comparison happens in C# with ==, so it is exact and case-sensitive on
        /// the untrimmed column value, unlike the SQL comparisons used by the copy methods.
        /// </summary>
        public string DisplayJoinCustFromCustInfo(string sCustID)
        {
            string romsg = "";
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSelect = "select CustID from [" + sDBO + "].amseed.csCustInfo where DeleteYes =0";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };

                // Every non-deleted CustID is streamed to the client and compared one by one. The
                // query takes no parameter, so the time grows with the size of the table, not with
                // the number of matches.
                SqlDataReader ReadRst = sqlCmd.ExecuteReader();
                while (ReadRst.Read())
                {
                    string aCustID = ReadRst["CustID"].ToString();

                    // The loop keeps reading after a match. Extra matches only set the same
                    // message again, so the result is the same.
                    if (sCustID == aCustID)
                    {
                        romsg = "해당고객사는 이미 반영된 고객사입니다. \n다시한번 확인해주세요";
                    }

                }
                ReadRst.Close();
                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보 불러오기", ex, true);
            }
            return romsg;
        }


        /// <summary>
        /// Does the same check as DisplayJoinCustFromCustInfo, but against the non-deleted LoginIDs
        /// of csLoginMain. It is the counterpart of UpdateJoinCustToLoginMain, just as the other
        /// check matches UpdateJoinCustToCustInfo.
        /// </summary>
        public string DisplayJoinCustCallFromLoginMain(string sCustID)
        {
            string romsg = "";
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSelect = "select LoginID from [" + sDBO + "].amseed.csLoginMain where DeleteYes =0";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };

                SqlDataReader ReadRst = sqlCmd.ExecuteReader();
                while (ReadRst.Read())
                {
                    string aCustID = ReadRst["LoginID"].ToString();

                    if (sCustID == aCustID)
                    {
                        romsg = "해당고객사는 이미 반영된 고객사입니다. \n다시한번 확인해주세요";
                    }

                }
                ReadRst.Close();
                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보 불러오기", ex, true);
            }
            return romsg;
        }
        #endregion 고객사 불러오기 검색 -> DisplayJoinCustFromCustInfo

        #region 고객정보에 올리기 -> UpdateJoinCustToCustInfo
        /// <summary>
        /// Copies the non-deleted application for sCustID into csCustInfo. Email goes to Mail and
        /// Addr to Addr1. Url, Addr2, Memo and the four O contact columns are filled with empty
        /// strings. DeleteYes is copied and is always 0, because of the filter. The create and
        /// modify stamps are taken from the application rather than set to the current time.
        /// </summary>
        public void UpdateJoinCustToCustInfo(string sCustID)
        {
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sSelect = "insert [" + sDBO + "].amseed.csCustInfo (CustID, Cname, Ceo, BizNo, BizType, BizKind, Mail, Url, Tel, Cell, ZipCode, Addr1, Addr2, Memo, ";
                sSelect += " Oname, Otel, Ocell, Omail, DeleteYes, CreateDate8, CreateOper, ModifyDate8, ModifyOper)";
                sSelect += " select CustID, Cname, Ceo, BizNo, BizType, BizKind, Mail=Email, Url='', Tel, Cell, ZipCode, Addr1=Addr, Addr2='', Memo='', ";
                sSelect += " Oname='', Otel='', Ocell='', Omail='', DeleteYes, CreateDate8, CreateOper, ModifyDate8, ModifyOper ";
                // The NOT IN clause makes a repeated call for an already copied CustID insert
                // nothing, without any error.
                sSelect = sSelect + " from [" + sDBO + "].amseed.dnJoinCust where CustID not in(select CustID from amseed.csCustInfo)";
                sSelect = sSelect + " and CustID = @CustID and DeleteYes =0";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };
                AddParam(sqlCmd, "@CustID", sCustID);

                sqlCmd.ExecuteNonQuery();
                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보에 올리기", ex, true);
            }


        }
        #endregion
        #region 구매신청 삭제 -> DeleteJoinCust
        /// <summary>
        /// Soft-deletes every checked application by setting deleteyes to 1, which hides it from
        /// all display queries here, since they filter on DeleteYes = 0. All checked rows share one
        /// connection but no transaction. If one update throws, the rows updated before it stay
        /// updated and the remaining ones are skipped.
        /// </summary>
        public void DeleteJoinCust(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();

            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // 체크된 아이템을 삭제
                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    // Subitem 1 holds Jinc only in the rows built by DisPlayJoinCust (index 0 is
                    // the running number). DisplayJoinCust2 puts CustID at index 1, so lvwMain
                    // must be a list filled by DisPlayJoinCust.
                    string sJinc = lvwItem.SubItems[1].Text.ToString().Trim();

                    sSelect = "update [" + sDBO + "].dnJoinCust set deleteyes =1," +
                      "ModifyDate8 = convert(varchar,getdate(),112), ModifyDate=getdate(),ModifyOper='oper01'" +
                      " where jinc = @Jinc";

                    SqlCommand sqlCmd = new SqlCommand()
                    {
                        Connection = sqlCon,
                        CommandType = CommandType.Text,
                        CommandText = sSelect,
                    };
                    AddParam(sqlCmd, "@Jinc", sJinc);

                    sqlCmd.ExecuteNonQuery();

                }

                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청업데이트", ex, true);
            }
        }
        #endregion

        #region 구매신청 업데이트(체크박스) -> UpdateDetailJoinCustChkBox
        /// <summary>
        /// Saves the status flags of one application from the detail form. Each checkbox becomes
        /// "0" or "1", and the refund radio group becomes "0", "1" or "2". Unlike the other
        /// updates, this statement leaves the modify stamps untouched.
        /// </summary>
        public void UpdateDetailJoinCustChkBox(string sJinc, CheckBox chkSetDone, CheckBox chkPayDone, CheckBox chkReYes, CheckBox chkContDone,
            RadioButton rdoRefundYes2, RadioButton rdoRefundYes1, RadioButton rdoRefundYes0)
        {
            string sLoginID = login.GetLoginID();

            string sSelect = string.Empty;
            string aPayDone = "0";
            string aReYes = "0";
            string aSetDone = "0";
            string aRefundYes = "0";

            if (chkPayDone.Checked)
            {
                aPayDone = "1";
            }
            if (chkSetDone.Checked)
            {
                aSetDone = "1";
                // For example, SetDone checked with PayDone unchecked saves SetDone '1' and
                // PayDone '1'. PayDone can therefore never be stored as 0 while SetDone is 1
                // through this method.
                aPayDone = "1";  // 설정한 경우에는 PayDone을 1로 넣어준다.
            }
            if (chkReYes.Checked)
            {
                aReYes = "1";
            }
            // The checks run in the order 2, 1, 0, so the first checked button wins. When no
            // button is checked, aRefundYes keeps its initial "0" and the application is saved in
            // the normal state.
            if (rdoRefundYes2.Checked)
            {
                aRefundYes = "2";
            }
            else if (rdoRefundYes1.Checked)
            {
                aRefundYes = "1";
            }
            else if (rdoRefundYes0.Checked)
            {
                aRefundYes = "0";
            }
            string aContDone = "0";
            if (chkContDone.Checked)
            {
                aContDone = "1";
            }

            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");


                // The flag values are written into the SQL as quoted literals, and each can only
                // be one of the fixed strings "0", "1" or "2" set above. Only jinc is a parameter.
                sSelect = "update [" + sDBO + "].dnJoinCust set SetDone = '" + aSetDone + "', PayDone='" + aPayDone + "'," +
                        " ReYes ='" + aReYes + "', ContDone ='" + aContDone + "', RefundYes ='" + aRefundYes + "' where jinc = @Jinc";
 
                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect
                };
                AddParam(sqlCmd, "@Jinc", sJinc);
                sqlCmd.ExecuteNonQuery();

                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("체크박스 업데이트", ex, true);
            }
        }
        #endregion 구매신청 업데이트(체크박스)

        #region 구매신청 업데이트 -> UpdateDetailJoinCust
        /// <summary>
        /// Overwrites every editable column of the application whose jinc matches, including CustID
        /// and CustPwd, and refreshes the modify stamps. Only dnJoinCust is changed. Rows already
        /// copied into csloginMain or csCustInfo keep the old values, because those copies are
        /// separate inserts.
        /// </summary>
        public void UpdateDetailJoinCust(string sJinc, string sCname, string sCustID, string sCustPW, string sProdkind,
            string sCokind, string sDBcom, string sQuestion, string sAnswer, string sCeo,
            string sOper, string sTel, string sCell, string sEmail, string sAddr, string sZipCode,
            string sAddrMail, string sZipCodeMail, string sBizNo, string sBizType, string sBizKind, string sFeeSet, string sFeeMonth)
        {
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");


                sSelect = "update [" + sDBO + "].dnJoinCust set Cname = @Cname, Custid=@CustID,CustPwd=@CustPwd,Prodkind=@Prodkind,Cokind=@Cokind,DBCom=@DBCom,";
                sSelect = sSelect + " Question=@Question, Answer=@Answer, Ceo = @Ceo,Oper = @Oper, Tel = @Tel, Cell = @Cell, Email = @Email";
                sSelect = sSelect + ", Addr=@Addr, ZipCode =@ZipCode, AddrMail =@AddrMail, ZipCodeMail =@ZipCodeMail, BizNo = @BizNo,BizType =@BizType,";
                sSelect = sSelect + " BizKind = @BizKind, FeeSet = @FeeSet, FeeMonth =@FeeMonth, ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = 'oper01' where jinc = @Jinc";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect
                };
                AddParam(sqlCmd, "@Cname", sCname);
                AddParam(sqlCmd, "@CustID", sCustID);
                AddParam(sqlCmd, "@CustPwd", sCustPW);
                AddParam(sqlCmd, "@Prodkind", sProdkind);
                AddParam(sqlCmd, "@Cokind", sCokind);
                AddParam(sqlCmd, "@DBCom", sDBcom);
                AddParam(sqlCmd, "@Question", sQuestion);
                AddParam(sqlCmd, "@Answer", sAnswer);
                AddParam(sqlCmd, "@Ceo", sCeo);
                AddParam(sqlCmd, "@Oper", sOper);
                AddParam(sqlCmd, "@Tel", sTel);
                AddParam(sqlCmd, "@Cell", sCell);
                AddParam(sqlCmd, "@Email", sEmail);
                AddParam(sqlCmd, "@Addr", sAddr);
                AddParam(sqlCmd, "@ZipCode", sZipCode);
                AddParam(sqlCmd, "@AddrMail", sAddrMail);
                AddParam(sqlCmd, "@ZipCodeMail", sZipCodeMail);
                AddParam(sqlCmd, "@BizNo", sBizNo);
                AddParam(sqlCmd, "@BizType", sBizType);
                AddParam(sqlCmd, "@BizKind", sBizKind);
                AddParam(sqlCmd, "@FeeSet", sFeeSet);
                AddParam(sqlCmd, "@FeeMonth", sFeeMonth);
                AddParam(sqlCmd, "@Jinc", sJinc);
                sqlCmd.ExecuteNonQuery();

                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청업데이트", ex, true);
            }
        }
        #endregion

        #region 구매신청 선택 -> SelectecdJoinCust
        /// <summary>
        /// Loads the application with this jinc into the given form controls. When no row matches,
        /// the loop body never runs and every control keeps what it showed before. When several
        /// rows match, the last row read wins.
        /// </summary>
        public void SelectecdJoinCust(string sJinc, TextBox txtCustID, TextBox txtCustPW, TextBox txtProdkind,
            TextBox txtCokind, TextBox txtDBcom, RichTextBox richQuestion, RichTextBox richAnswer, TextBox txtCname, Label lblCreateDate8,
            TextBox txtFpath, Button btn첨부파일, TextBox txtEmail, TextBox txtAddr, TextBox txtZipCode,
            TextBox txtTel, TextBox txtCell, TextBox txtCeo, TextBox txtOper, TextBox txtZipCodeMail, TextBox txtAddrMail, TextBox txtBizNo, TextBox txtBizType, TextBox txtBizKind,
            CheckBox chkSetDone, CheckBox chkPayDone, CheckBox chkReYes,
            CheckBox chkContDone, RadioButton rdoRefundYes2, RadioButton rdoRefundYes1, RadioButton rdoRefundYes0, TextBox txtFeeSet, TextBox txtFeeMonth, ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sSelect = string.Empty;
            int i = 0;
            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");


                sSelect = "select Jinc,Prodkind,Cokind,Custid,CustPwd,Cname,Ceo,Oper,Tel,Cell,Email,Addr,AddrMail,zipcode,Zipcodemail,Fyes,Fname,DBCom,Question,";
                sSelect = sSelect + " Answer,RefundYes,DeleteYes,BizNo,BizType,BizKind, SetDone, PayDone, ReYes, ContDone, FeeSet, FeeMonth, CreateDate8,CreateDate,CreateOper,ModifyDate8,ModifyDate,ModifyOper from [" + sDBO + "].dnJoinCust where jinc = @Jinc";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                    Connection = sqlCon,
                };
                AddParam(sqlCmd, "@Jinc", sJinc);


                SqlDataReader ReadRst = sqlCmd.ExecuteReader();
                while (ReadRst.Read())
                {
                    i = i + 1;

                    string Cname = ReadRst["cname"].ToString().Trim();
                    string Ceo = ReadRst["ceo"].ToString().Trim();
                    string custid = ReadRst["custid"].ToString().Trim();
                    string custpwd = ReadRst["custpwd"].ToString().Trim();
                    string oper = ReadRst["oper"].ToString().Trim();
                    string prodkind = ReadRst["prodkind"].ToString().Trim();
                    string cokind = ReadRst["cokind"].ToString().Trim();
                    string dbcom = ReadRst["dbcom"].ToString().Trim();
                    string question = ReadRst["question"].ToString().Trim();
                    string answer = ReadRst["answer"].ToString().Trim();
                    string serfname = ReadRst["fname"].ToString().Trim();
                    string aFYes = ReadRst["fyes"].ToString().Trim();
                    string joindate = ReadRst["createdate8"].ToString().Trim();
                    string aEmail = ReadRst["Email"].ToString().Trim();
                    string aAddr = ReadRst["Addr"].ToString().Trim();
                    string aZipCode = ReadRst["Zipcode"].ToString().Trim();
                    string aZipMail = ReadRst["ZipCodeMail"].ToString().Trim();
                    string aAddMail = ReadRst["AddrMail"].ToString().Trim();
                    string aTel = ReadRst["tel"].ToString().Trim();
                    string aCell = ReadRst["cell"].ToString().Trim();
                    string aBizNo = ReadRst["BizNo"].ToString().Trim();
                    string aBizType = ReadRst["BizType"].ToString().Trim();
                    string aBizKind = ReadRst["BizKind"].ToString().Trim();
                    string aSetDone = ReadRst["SetDone"].ToString().Trim();
                    string aPayDone = ReadRst["PayDone"].ToString().Trim();
                    string aReYes = ReadRst["ReYes"].ToString().Trim();
                    string aContDone = ReadRst["ContDone"].ToString().Trim();
                    string aRefundYes = ReadRst["RefundYes"].ToString().Trim();
                    string aFeeSet = ReadRst["FeeSet"].ToString().Trim();
                    string aFeeMonth = ReadRst["FeeMonth"].ToString().Trim();


                    // The eight-character yyyyMMdd value becomes yyyy.MM.dd, with Substring(6)
                    // taking whatever follows the month. A value shorter than six characters
                    // throws ArgumentOutOfRangeException, which ends in the catch block before any
                    // control is set for that row.
                    joindate = joindate.Substring(0, 4) + "." + joindate.Substring(4, 2) + "." + joindate.Substring(6);



                    string sFname = string.Empty;

                    // A stored file name is turned into a link by prefixing a fixed base address
                    // that starts with a space, and the path box is tinted. With no file name the
                    // path text becomes empty and the box gets the neutral color.
                    if (serfname.Length > 0)
                    {
                        sFname = " http://203.0.113.10:8008/FilesJoinCust/" + serfname;
                        txtFpath.BackColor = System.Drawing.Color.LightCyan;
                    }
                    else
                    {
                        txtFpath.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    txtCname.Text = Cname;
                    lblCreateDate8.Text = joindate;
                    txtCustID.Text = custid;
                    txtCustPW.Text = custpwd;
                    txtProdkind.Text = prodkind;
                    txtCokind.Text = cokind;
                    txtDBcom.Text = dbcom;
                    richQuestion.Text = question;
                    richAnswer.Text = answer;
                    txtFpath.Text = sFname;
                    txtOper.Text = oper;
                    txtCeo.Text = Ceo;


                    // The attachment button follows the fyes flag alone, not the file name. So
                    // fyes "1" with an empty fname still shows the button next to an empty path.
                    if (aFYes == "1")
                    {
                        btn첨부파일.Visible = true;
                    }
                    else
                    {
                        btn첨부파일.Visible = false;
                    }
                    txtEmail.Text = aEmail;
                    txtAddr.Text = aAddr;
                    txtZipCode.Text = aZipCode;
                    txtZipCodeMail.Text = aZipMail;
                    txtAddrMail.Text = aAddMail;
                    txtTel.Text = aTel;
                    txtCell.Text = aCell;
                    txtBizNo.Text = aBizNo;
                    txtBizType.Text = aBizType;
                    txtBizKind.Text = aBizKind;
                    txtFeeSet.Text = aFeeSet;
                    txtFeeMonth.Text = aFeeMonth;
                    // Only the exact text "0" clears a checkbox. Any other value, including an
                    // empty string from a NULL column, leaves it checked.
                    if (aSetDone == "0")
                    {
                        chkSetDone.Checked = false;
                    }
                    else
                    {
                        chkSetDone.Checked = true;
                    }
                    if (aPayDone == "0")
                    {
                        chkPayDone.Checked = false;
                    }
                    else
                    {
                        chkPayDone.Checked = true;
                    }
                    if (aReYes == "0")
                    {
                        chkReYes.Checked = false;
                    }
                    else
                    {
                        chkReYes.Checked = true;
                    }
                    if (aContDone == "0")
                    {
                        chkContDone.Checked = false;
                    }
                    else
                    {
                        chkContDone.Checked = true;
                    }
                    // A RefundYes value other than "0", "1" or "2", such as an empty string from
                    // NULL, matches no branch. The radio buttons then keep whatever state the
                    // previous selection left.
                    if (aRefundYes == "2")
                    {
                        rdoRefundYes2.Checked = true;
                        rdoRefundYes1.Checked = false;
                        rdoRefundYes0.Checked = false;
                    }
                    else if (aRefundYes == "1")
                    {
                        rdoRefundYes1.Checked = true;
                        rdoRefundYes2.Checked = false;
                        rdoRefundYes0.Checked = false;
                    }
                    else if (aRefundYes == "0")
                    {
                        rdoRefundYes0.Checked = true;
                        rdoRefundYes2.Checked = false;
                        rdoRefundYes1.Checked = false;
                    }



                }
                ReadRst.Close();

                db.Close(sqlCon);

            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청선택", ex, true);
            }
        }
        #endregion 구매신청 선택

        #region 구매신청 조회 -> DisPlayJoinCust
        /// <summary>
        /// Fills lvwMain with the non-deleted applications that match the three combo filters and
        /// an optional keyword, using the highest jinc first. Each row gets a running number,
        /// display-ready dates and flags, and a background color that shows its progress.
        /// </summary>
        public void DisPlayJoinCust(ComboBox cboProdKind, ComboBox cboCokind, ComboBox cboMonth, TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            // All three combos must have a selected value. These reads run before the try block,
            // so a null SelectedValue throws a NullReferenceException to the caller rather than
            // reaching msgbox.Error.
            string sMonth = cboMonth.SelectedValue.ToString().Trim();
            string sLoginID = login.GetLoginID();

            string sSelect = string.Empty;
            int j = 0;

            string sProdkind = cboProdKind.SelectedValue.ToString().Trim();
            string sCokind = cboCokind.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The value 'all' turns each filter off, because the CASE then compares the column
                // with itself. Rows whose column is NULL are still excluded, because NULL = NULL
                // is not true in SQL.
                sSelect = "select * from [" + sDBO + "].dnJoinCust where cokind = case when @Cokind = 'all' then cokind else @Cokind end";
                sSelect = sSelect + " and prodkind = case when @Prodkind = 'all' then prodkind else @Prodkind end ";
                // In SQL Server, SUBSTRING with start 0 and length 7 returns the first six
                // characters, so a CreateDate8 of yyyyMMdd is compared as yyyyMM. @Month must
                // therefore be a six-character yyyyMM value or 'all'.
                sSelect = sSelect + " and substring(CreateDate8,0,7) = case when @Month = 'all' then substring(CreateDate8,0,7) else @Month end ";

                if (sKeyword.Length > 0)
                {
                    // The keyword is searched in one string built by joining the listed columns
                    // with '|'. The separator stops a match that would join the end of one field
                    // to the start of the next, unless the keyword itself contains '|'. A NULL in
                    // any joined column makes the whole string NULL, and that row drops out. The
                    // characters % and _ in the keyword act as LIKE wildcards.
                    sSelect = sSelect + " and custid +'|'+ custpwd +'|'+prodkind +'|'+ cokind +'|'+ Cname +'|'+ Ceo +'|'+ cast(jinc as varchar(10)) like '%' + @Keyword + '%'";

                }

                sSelect += " and DeleteYes = 0 order by jinc desc";

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };
                AddParam(sqlCmd, "@Cokind", sCokind);
                AddParam(sqlCmd, "@Prodkind", sProdkind);
                AddParam(sqlCmd, "@Month", sMonth);
                // @Keyword is bound only when the keyword clause was added, so the parameters
                // always match the placeholders in the text.
                if (sKeyword.Length > 0)
                {
                    AddParam(sqlCmd, "@Keyword", sKeyword);
                }

                SqlDataReader ReadRst = sqlCmd.ExecuteReader();
                while (ReadRst.Read())
                {
                    j = j + 1;

                    string Jinc = ReadRst["Jinc"].ToString().Trim();
                    string aCreateDate = ReadRst["createdate8"].ToString().Trim();
                    string aCustID = ReadRst["custid"].ToString().Trim();
                    string aCustPWD = ReadRst["custpwd"].ToString().Trim();
                    string aCname = ReadRst["Cname"].ToString().Trim();
                    string aProdkind = ReadRst["prodkind"].ToString().Trim();
                    string aCokind = ReadRst["cokind"].ToString().Trim();
                    string aFeeSet = ReadRst["FeeSet"].ToString().Trim();
                    string aFeeMonth = ReadRst["FeeMonth"].ToString().Trim();
                    string aCeo = ReadRst["ceo"].ToString().Trim();
                    string aOper = ReadRst["oper"].ToString().Trim();
                    string aTel = ReadRst["tel"].ToString().Trim();
                    string aCell = ReadRst["cell"].ToString().Trim();
                    string aEmail = ReadRst["email"].ToString().Trim();
                    string aAddr = ReadRst["addr"].ToString().Trim();
                    string aZipCode = ReadRst["zipcode"].ToString().Trim();
                    string aFYes = ReadRst["fyes"].ToString().Trim();
                    string serfname = ReadRst["fname"].ToString().Trim();
                    string aDBcom = ReadRst["dbcom"].ToString().Trim();
                    string aquestion = ReadRst["question"].ToString().Trim();
                    string aAnswr = ReadRst["answer"].ToString().Trim();
                    string aReYes = ReadRst["reyes"].ToString().Trim();
                    string aContDone = ReadRst["contdone"].ToString().Trim();
                    string aPayDone = ReadRst["paydone"].ToString().Trim();
                    string aSetDone = ReadRst["setdone"].ToString().Trim();
                    string sRefundYes = ReadRst["RefundYes"].ToString().Trim();

                    // Here Substring(6, 2) needs the full eight characters. A shorter CreateDate8
                    // throws, and the rows already added stay in the list while the rest are never
                    // loaded.
                    aCreateDate = aCreateDate.Substring(0, 4) + "." + aCreateDate.Substring(4, 2) + "." + aCreateDate.Substring(6, 2);
                    string aReYesR = field.Chang01ToXO(aReYes);
                    string aContDoneR = field.Chang01ToXO(aContDone);
                    string aPayDoneR = field.Chang01ToXO(aPayDone);
                    string aSetDoneR = field.Chang01ToXO(aSetDone);
                    // RefundYes "2" is shown as refund requested, "1" as refund completed and "0"
                    // as normal. Any other value leaves the column text empty.
                    string RefundYesTxt = string.Empty;
                    if (sRefundYes.Equals("2"))
                    {
                        RefundYesTxt = "환불신청";
                    }
                    else if (sRefundYes.Equals("1"))
                    {
                        RefundYesTxt = "환불완료";
                    }
                    else if (sRefundYes.Equals("0"))
                    {
                        RefundYesTxt = "정상상태";
                    }

                    // The subitem order must match the ListView's column order. Index 1 must
                    // remain Jinc, because DeleteJoinCust reads the key from that position.
                    var newItem = lvwMain.Items.Add(j.ToString());
                    newItem.SubItems.Add(Jinc);
                    newItem.SubItems.Add(aCname);
                    newItem.SubItems.Add(aCustID);
                    newItem.SubItems.Add(aCustPWD);
                    newItem.SubItems.Add(aProdkind);
                    newItem.SubItems.Add(aDBcom);
                    newItem.SubItems.Add(aCokind);
                    newItem.SubItems.Add(aFeeSet);
                    newItem.SubItems.Add(aFeeMonth);
                    newItem.SubItems.Add(aCeo);
                    newItem.SubItems.Add(aOper);
                    newItem.SubItems.Add(aTel);
                    newItem.SubItems.Add(aCell);
                    newItem.SubItems.Add(aReYesR);
                    newItem.SubItems.Add(aPayDoneR);
                    newItem.SubItems.Add(aSetDoneR);
                    newItem.SubItems.Add(aContDoneR);
                    newItem.SubItems.Add(RefundYesTxt);
                    newItem.SubItems.Add(aCreateDate);
                    
                    // Later checks overwrite earlier ones, so the last matching rule sets the
                    // color. For example, a MYSHOP row with PayDone "1" shows LightBlue, and a row
                    // with PayDone, SetDone and ContDone all "1" shows YellowGreen. The
                    // case-sensitive MYSHOP match is the weakest rule.
                    if (aProdkind.IndexOf("MYSHOP") > -1)
                    {
                        newItem.BackColor = System.Drawing.Color.LightYellow;
                    }

                    if (aPayDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.LightBlue;
                    }

                    if (aPayDone == "1" && aSetDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.GreenYellow;
                    }

                    if (aPayDone == "1" && aSetDone == "1" && aContDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.YellowGreen;
                    }


                    // The refund state is checked last and overrides every progress color.
                    // RefundYes "1" always shows Purple and "2" Violet, whatever the other flags
                    // are.
                    if (sRefundYes.Equals("1"))
                    {
                        newItem.BackColor = System.Drawing.Color.Purple;
                    }
                    else if (sRefundYes.Equals("2"))
                    {
                        newItem.BackColor = System.Drawing.Color.Violet;
                    }
                }
                ReadRst.Close();

                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청관리", ex, true);
            }
        }
        #endregion  구매신청

        #region 구매신청 리스트 2 -> DisplayJoinCust2
        /// <summary>
        /// Shows a short list of at most ten non-deleted applications, highest jinc first, with
        /// fewer columns than DisPlayJoinCust. Subitem 1 here is CustID, which is the key
        /// DisplayJoinCust2_Detail expects, not Jinc.
        /// </summary>
        public void DisplayJoinCust2(ListView lvwMain)
        {
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();

            string sSelect = string.Empty;
            int j = 0;


            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");


                StringBuilder sbQry = new StringBuilder();

                // With TOP 10 and ORDER BY jinc desc, the ten rows with the highest jinc are
                // chosen after filtering out deleted rows.
                sbQry.AppendLine(" select top 10 Jinc,CreateDate8,CustID,CustPwd,Cname,ProdKind,CoKind,Ceo,ReYes,ContDone,PayDone,SetDone from [" + sDBO + "].dnJoinCust");
                sbQry.AppendLine("  where DeleteYes = 0 order by jinc desc");

                sSelect = sbQry.ToString().Trim();


                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };

                SqlDataReader ReadRst = sqlCmd.ExecuteReader();
                while (ReadRst.Read())
                {
                    j = j + 1;

                    string aJinc = ReadRst["Jinc"].ToString().Trim();
                    string aCreateDate = ReadRst["CreateDate8"].ToString().Trim();
                    string aCustID = ReadRst["CustID"].ToString().Trim();
                    string aPW = ReadRst["CustPwd"].ToString().Trim();
                    string aCname = ReadRst["Cname"].ToString().Trim();
                    string aProdkind = ReadRst["ProdKind"].ToString().Trim();
                    string aCokind = ReadRst["CoKind"].ToString().Trim();
                    string aCeo = ReadRst["Ceo"].ToString().Trim();

                    string aReYes = ReadRst["ReYes"].ToString().Trim();
                    string aContDone = ReadRst["ContDone"].ToString().Trim();
                    string aPayDone = ReadRst["PayDone"].ToString().Trim();
                    string aSetDone = ReadRst["SetDone"].ToString().Trim();
                    // The same yyyyMMdd to yyyy.MM.dd conversion as in DisPlayJoinCust, so
                    // CreateDate8 must have at least eight characters, or loading stops at that
                    // row.
                    aCreateDate = aCreateDate.Substring(0, 4) + "." + aCreateDate.Substring(4, 2) + "." + aCreateDate.Substring(6, 2);
                    string aReYesR = field.Chang01ToXO(aReYes);
                    string aContDoneR = field.Chang01ToXO(aContDone);
                    string aPayDoneR = field.Chang01ToXO(aPayDone);
                    string aSetDoneR = field.Chang01ToXO(aSetDone);



                    var newItem = lvwMain.Items.Add(j.ToString());
                    newItem.SubItems.Add(aCustID);

                    newItem.SubItems.Add(aCreateDate);
                    newItem.SubItems.Add(aCname);
                    newItem.SubItems.Add(aCokind);
                    newItem.SubItems.Add(aProdkind);
                    newItem.SubItems.Add(aCeo);

                    // The progress colors use the same override order as DisPlayJoinCust, but
                    // there is no MYSHOP or refund coloring in this short list.
                    if (aPayDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.LightBlue;
                    }

                    if (aPayDone == "1" && aSetDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.GreenYellow;
                    }

                    if (aPayDone == "1" && aSetDone == "1" && aContDone == "1")
                    {
                        newItem.BackColor = System.Drawing.Color.YellowGreen;
                    }



                }
                ReadRst.Close();

                db.Close(sqlCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청관리", ex, true);
            }
        }
        #endregion 구매신청 리스트 2 -> DisplayJoinCust2

        #region 구매신청 리스트 2 상세 -> DisplayJoinCust2_Detail
        /// <summary>
        /// Writes a text summary of one customer's application into richQuestion. When the same
        /// CustID has several non-deleted applications, ORDER BY Jinc desc with TOP 1 picks the one
        /// with the highest jinc, so the loop runs at most once.
        /// </summary>
        public void DisplayJoinCust2_Detail(string sCustIDS, RichTextBox richQuestion)
        {
            string sLoginID = login.GetLoginID();

            string sSelect = string.Empty;
            int j = 0;


            try
            {
                SqlConnection sqlCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");


                StringBuilder sbQry = new StringBuilder();

                sbQry.AppendLine("select top 1 ProdKind,CoKind,CustID,Cname,Ceo,BizNo,BizType,BizKind,Oper,Tel,Cell,Email,");
                sbQry.AppendLine(" Addr, ZipCode,AddrMail,ZipCodeMail,");
                sbQry.AppendLine(" Question,Answer,FeeSet,FeeMonth,");
                sbQry.AppendLine(" CreateDate");
                sbQry.AppendLine(" from [" + sDBO + "].dnJoinCust where DeleteYes=0");
                sbQry.AppendLine(" and CustID=@CustID");
                sbQry.AppendLine(" order by Jinc desc");

                sSelect = sbQry.ToString().Trim();

                SqlCommand sqlCmd = new SqlCommand()
                {
                    Connection = sqlCon,
                    CommandType = CommandType.Text,
                    CommandText = sSelect,
                };
                AddParam(sqlCmd, "@CustID", sCustIDS);

                SqlDataReader ReadRst = sqlCmd.ExecuteReader();

                // The text is collected first and assigned only after the reader is closed. When
                // no application matches, the box is set to an empty string, and after an
                // exception it keeps its old text.
                StringBuilder sbLog = new StringBuilder();
                while (ReadRst.Read())
                {
                    j = j + 1;

                    string aProdkind = ReadRst["ProdKind"].ToString().Trim();
                    string aCokind = ReadRst["CoKind"].ToString().Trim();

                    string aCustID = ReadRst["CustID"].ToString().Trim();
                    string aCname = ReadRst["Cname"].ToString().Trim();
                    string aCeo = ReadRst["Ceo"].ToString().Trim();

                    string aBizNo = ReadRst["BizNo"].ToString().Trim();
                    string aBizType = ReadRst["BizType"].ToString().Trim();
                    string aBizKind = ReadRst["BizKind"].ToString().Trim();

                    string aOper = ReadRst["Oper"].ToString().Trim();
                    string aTel = ReadRst["Tel"].ToString().Trim();
                    string aCell = ReadRst["Cell"].ToString().Trim();
                    string aEmail = ReadRst["Email"].ToString().Trim();

                    string aAddr = ReadRst["Addr"].ToString().Trim();
                    string aZipCode = ReadRst["ZipCode"].ToString().Trim();
                    string aAddrMail = ReadRst["AddrMail"].ToString().Trim();
                    string aZipCodeMail = ReadRst["ZipCodeMail"].ToString().Trim();

                    string aQuestion = ReadRst["Question"].ToString().Trim();
                    string aAnswer = ReadRst["Answer"].ToString().Trim();
                    string aFeeSet = ReadRst["FeeSet"].ToString().Trim();
                    string aFeeMonth = ReadRst["FeeMonth"].ToString().Trim();

                    // CreateDate is read as the full datetime, not CreateDate8. Its ToString
                    // output therefore follows the current culture's date and time format, unlike
                    // the yyyy.MM.dd dates in the lists.
                    string aCreateDate = ReadRst["CreateDate"].ToString().Trim();

                    // Each line pairs a label with one or more fields. The dashed and fixed
                    // divider lines separate the contact, address and business block from the
                    // question and the answer.
                    sbLog.AppendLine("상품정보 : " + aProdkind + " / 협략사제품 : " + aCokind);
                    sbLog.AppendLine("신청아이디: " + aCustID + " / 고객사명 : " + aCname);
                    sbLog.AppendLine("대표자 : " + aCeo + " / 신청일자: " + aCreateDate);
                    sbLog.AppendLine("담당자 : " + aOper + "  / 전화번호 : " + aTel + " 핸드폰 : " + aCell + " 이메일 : " + aEmail);
                    sbLog.AppendLine("-----------------------------------");
                    sbLog.AppendLine("우편번호 : " + aZipCode + " / 주소 : " + aAddr);
                    sbLog.AppendLine("발송우편번호 : " + aZipCodeMail + " / 발송주소 : " + aAddrMail);
                    sbLog.AppendLine("사업자번호 : " + aBizNo + "/ 사엽형태 : " + aBizType + " /  " + aBizKind);
                    sbLog.AppendLine("xxxxxxxxxxxxxxxx");
                    sbLog.AppendLine("문의 : " + aQuestion);
                    sbLog.AppendLine("-----------------------------------");
                    sbLog.AppendLine("답변 : " + aAnswer);

                }
                ReadRst.Close();
                db.Close(sqlCon);

                richQuestion.Text = sbLog.ToString();
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청관리", ex, true);
            }
        }
        #endregion  구매신청 리스트 2 상세 -> DisplayJoinCust2_Detail
    }
}
