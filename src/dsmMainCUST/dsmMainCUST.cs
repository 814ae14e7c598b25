/*
 * Backs a WinForms customer-admin screen with two independent classes that both run SQL against
 * the "zenlebex" connection. dsmMainCUST_Dallefen works on signup rows in csDallefenJoin through
 * inline SQL: it lists them into a ListView, loads one into text boxes, inserts or updates one,
 * deletes the checked ones, checks a customer ID against csLoginMain, and copies a signup into
 * csLoginMain. dsmMainCUST_Sale does the same list, load, save and delete cycle for sales notes
 * through stored procedures. Both classes treat the text "준비" as meaning "no record yet", and both
 * delete methods read the record key from ListView column 1, where the display methods put it.
 * Every method catches its own exceptions and reports them through msgbox.Error, so callers never
 * see an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Keeps no state between calls apart from the helper objects below; each public method opens
    /// its own connection for one operation and closes it again.
    /// </summary>
    class dsmMainCUST_Dallefen
    {
        norteDexDB db = new norteDexDB();
        /// <summary>
        /// Used only by DisplayDallefen, for Chang01ToXO.
        /// </summary>
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// A SqlParameter whose Value is null counts as not supplied and makes execution fail, so
        /// null is mapped to an empty string; as a result, null and "" are stored the same way.
        /// </summary>
        private void AddParam(SqlCommand sqlCmd, string sName, string sValue)
        {
            sqlCmd.Parameters.AddWithValue(sName, sValue ?? string.Empty);
        }

        /// <summary>
        /// Returns a warning message if sCustID already appears as a non-deleted LoginID, and an
        /// empty string otherwise; the caller checks for an empty string to decide whether to go
        /// on.
        /// </summary>
        public string DisplayJoinCustCallFromLoginMain(string sCustID)
        {
            string sReturn = string.Empty;
            string LoginID = login.GetLoginID();

            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmosDBDBO = db.GetDBO("zenlebex");

                // All LoginIDs are fetched and compared in C#, not filtered in SQL, so the
                // comparison is C# string equality: exact, case-sensitive and untrimmed. For
                // example, "abc" does not match a stored "ABC" or "abc ".
                sQuery = "select LoginID from [" + CosmosDBDBO + "].amseed.csLoginMain where DeleteYes =0";

                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery,
                };

                SqlDataReader sqlDr = sqlCmd.ExecuteReader();

                // The loop never breaks on a match, so the whole result set is always read;
                // several matches just set the same message again.
                while (sqlDr.Read())
                {
                    string sAreadyCustID = sqlDr["LoginID"].ToString();

                    if (sCustID == sAreadyCustID)
                    {
                        sReturn = "해당고객사는 이미 반영된 고객사입니다. \n다시한번 확인해주세요";
                    }
                }

                sqlDr.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, and sReturn is still empty here, so a failed
                // lookup returns the same value as "not found".
                msgbox.Error("고객정보 불러오기", ex, true);
            }

            return sReturn;

        }

        /// <summary>
        /// Copies the signup row for sCustID from csDallefenJoin into csloginMain with one INSERT …
        /// SELECT. CustID supplies LoginID and Lename, Cname supplies Lkname and AccountName, and
        /// the other columns get fixed starting values. The affected-row count is not returned, so
        /// an insert that matched nothing finishes silently.
        /// </summary>
        public void UpdateDallefenToLoginMain(string sCustID)
        {
            string LoginID = login.GetLoginID();
            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmosDBDBO = db.GetDBO("zenlebex");

                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("insert [" + CosmosDBDBO + "].csloginMain (LoginID, LoginPwd,Lename,Lkname,Mkind,Mname,   LoginKind, LoginCnt, LoginCntM, LoginDate, LoginDate8, CustFee, MallFee, AddTax, ");
                sbQuery.AppendLine(" SellFee, FeeDate8, MaxCnt, AccountName, DeleteYes, ViewYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                // INSERT … SELECT matches columns by position, not by the aliases. The 26
                // expressions in this select list must stay in the same order as the 26 columns
                // listed above, or values land in the wrong columns.
                sbQuery.AppendLine(" select LoginID=CustID, LoginPwd=LoginPwd, Lename=CustID,Lkname=Cname,Mkind='NEW',Mname='NEW', LoginKind='Dallefen', LoginCnt=0, LoginCntM=0, LoginDate=CreateDate, LoginDate8=CreateDate8, CustFee=0, MallFee=0, AddTax=0, ");
                // convert(varchar, getdate(), 112) produces an eight-digit yyyymmdd string, the
                // same format the *Date8 columns hold elsewhere in this code.
                sbQuery.AppendLine(" SellFee=0, FeeDate8=convert(varchar,getdate(),112), MaxCnt=10000, AccountName = Cname, DeleteYes=0, ViewYes=1, CreateDate, CreateDate8=convert(varchar,getdate(),112), CreateOper, ModifyDate, ModifyDate8, ModifyOper");
                // The NOT IN subquery skips a CustID that already exists as a LoginID, so
                // repeating the call does not create a duplicate login. The insert also requires
                // the signup row to be non-deleted.
                sbQuery.AppendLine(" from [" + CosmosDBDBO + "].csDallefenJoin where CustID not in (select LoginID from [" + CosmosDBDBO + "].csloginMain) ");
                sbQuery.AppendLine(" and CustID = @CustID and Deleteyes=0"); 

                // Trim removes the trailing newline that AppendLine adds to the last line.
                sQuery = sbQuery.ToString().Trim();
                
                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery,
                };
                AddParam(sqlCmd, "@CustID", sCustID);

                sqlCmd.ExecuteNonQuery();

                db.Close(sqlConn);


            }
            catch (Exception ex)
            {
                msgbox.Error("고객계정에 올리기", ex, true);
            }
        }


        /// <summary>
        /// Deletes every checked signup row outright with DELETE; the DeleteYes flag is not used.
        /// Each row gets its own command on one shared connection with no transaction. An exception
        /// part-way through keeps the deletes already done and skips the rest. If nothing is
        /// checked, the connection is opened and closed with no command run.
        /// </summary>
        public void DeleteNowandjoin(ListView lvwMain)
        {			
            string LoginID = login.GetLoginID();
            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmosDBDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // Column 1 holds Ninc only because DisplayDallefen puts the running count in
                    // column 0 and Ninc next. Changing that column order breaks this lookup.
                    string sNinc = item.SubItems[1].Text.ToString().Trim();

                    sQuery = "delete from [" + CosmosDBDBO + "].csDallefenJoin where Ninc = @Ninc";
						
                    SqlCommand sqlCmd = new SqlCommand
                    {
                        Connection = sqlConn,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery,
                    };
                    AddParam(sqlCmd, "@Ninc", sNinc);

                    sqlCmd.ExecuteNonQuery();
        }
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("나우앤신청삭제", ex, true);
            }
        }

        /// <summary>
        /// Fills the edit controls from the non-deleted signup row with the given Ninc. If no row
        /// matches, the controls keep whatever they showed before. If several rows matched, the
        /// last one read would win.
        /// </summary>
        public void SelectedItemsDallefen(string sNinc, TextBox txtCustID, TextBox txtCustPW, TextBox txtCname
                                                                    , TextBox txtCeo, TextBox txtCell, TextBox txtEmail
                                                                    , TextBox txtSerCom, TextBox txtSerID, TextBox txtSerPW
                                                                    , TextBox txtRemoteIP, TextBox txtRemoteID, TextBox txtRemotePW
                                                                    , RichTextBox richMemo)
        {
            string LoginID = login.GetLoginID();
            string sQuery = string.Empty;

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmosDBDBO = db.GetDBO("zenlebex");
                
                sQuery = "select * from [" + CosmosDBDBO + "].csDallefenJoin where DeleteYes = 0 and Ninc = @Ninc";
 

                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery,
                };
                AddParam(sqlCmd, "@Ninc", sNinc);

                SqlDataReader sqlDr = sqlCmd.ExecuteReader();

                while (sqlDr.Read())
                {
                    string sCreatedate8 = sqlDr["createdate8"].ToString().Trim();
                    string sCustID = sqlDr["custid"].ToString().Trim();
                    string sLoginpwd = sqlDr["Loginpwd"].ToString().Trim();
                    string sCname = sqlDr["Cname"].ToString().Trim();
                    string sCeo = sqlDr["ceo"].ToString().Trim();
                    string sCell = sqlDr["cell"].ToString().Trim();
                    string sEmail = sqlDr["email"].ToString().Trim();
                    string sSerCom = sqlDr["SerCom"].ToString().Trim();
                    string sSerID = sqlDr["SerID"].ToString().Trim();
                    string sSerPwd = sqlDr["SerPwd"].ToString().Trim();
                    string sRemoteIP = sqlDr["RemoteIP"].ToString().Trim();
                    string sRemoteID = sqlDr["RemoteID"].ToString().Trim();
                    string sRemotePwd = sqlDr["RemotePwd"].ToString().Trim();
                    string sMemo = sqlDr["Memo"].ToString().Trim();
                    
                    txtCustID.Text = sCustID;
                    txtCustPW.Text = sLoginpwd;
                    txtCname.Text = sCname;
                    txtCeo.Text = sCeo;
                    txtCell.Text = sCell;
                    txtEmail.Text = sEmail;
                    txtSerCom.Text = sSerCom;
                    txtSerID.Text = sSerID;
                    txtSerPW.Text = sSerPwd;
                    txtRemoteIP.Text = sRemoteIP;
                    txtRemoteID.Text = sRemoteID;
                    txtRemotePW.Text = sRemotePwd;
                    richMemo.Text = sMemo;

                }

                sqlDr.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("나우엔목록선택", ex, true);
            }
        }

        /// <summary>
        /// Saves one signup row. When sNinc is "준비" the row is inserted; otherwise the row with
        /// that Ninc is updated. An update with a Ninc that does not exist changes zero rows and
        /// raises no error.
        /// </summary>
        public void SaveNowandjoin(string sNinc, string sCname, string sCustID, string sCustPW, string sSerCom
                                                            , string sSerID, string sSerPW, string sCeo, string sCell
                                                            , string sEmail, string sRemoteIP, string sRemoteID
                                                            , string sRemotePW, string sMemo, CheckBox chkPayDone)
        {
            string LoginID = login.GetLoginID();
            string sQuery = string.Empty;

            // PayDone is stored as "0" or "1" from the checkbox; DisplayDallefen tests for "1" to
            // colour paid rows.
            string sPayDone = "0";
            if (chkPayDone.Checked == true)
            {
                sPayDone = "1";
            }

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmosDBDBO = db.GetDBO("zenlebex");

                if (sNinc == "준비")
                {
                    sQuery = "insert [" + CosmosDBDBO + "].csDallefenJoin (CustID, LoginPwd, Cname, Ceo, Cell, Email, SerCom, SerID, SerPwd, RemoteIP, RemoteID, RemotePwd, Memo, PayDone, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                    sQuery += " values ";
                    sQuery += "(@CustID, @LoginPwd, @Cname, @Ceo, @Cell, @Email, @SerCom, @SerID, @SerPwd, @RemoteIP, @RemoteID, @RemotePwd, ";
                    // On insert, DeleteYes is set to '0' so the new row passes the DeleteYes = 0
                    // filter in the list and load queries. CreateOper and ModifyOper both take the
                    // @Ceo value.
                    sQuery += "@Memo, @PayDone, '0', convert(varchar,getdate(),112), getdate(), @Ceo, convert(varchar,getdate(),112), getdate(), @Ceo) ";
                }
                else
                {
                    sQuery = "update [" + CosmosDBDBO + "].csDallefenJoin set Cname = @Cname, Custid=@CustID, LoginPwd=@LoginPwd,SerCom=@SerCom,SerID=@SerID,SerPwd=@SerPwd,";
                    sQuery += " RemoteIP =@RemoteIP, RemoteID =@RemoteID, RemotePwd = @RemotePwd, Ceo = @Ceo, Cell = @Cell, Email = @Email, Memo = @Memo, PayDone = @PayDone, ";
                    // On update, ModifyOper is always the literal 'staff01', whatever the @Ceo
                    // value is.
                    sQuery += " ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = 'staff01' where Ninc = @Ninc";
                }
                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery,
                };
                // The same parameter set is added for both branches. SQL Server accepts declared
                // parameters that the text never uses, so the insert ignores @Ninc without error.
                AddParam(sqlCmd, "@Ninc", sNinc);
                AddParam(sqlCmd, "@CustID", sCustID);
                AddParam(sqlCmd, "@LoginPwd", sCustPW);
                AddParam(sqlCmd, "@Cname", sCname);
                AddParam(sqlCmd, "@Ceo", sCeo);
                AddParam(sqlCmd, "@Cell", sCell);
                AddParam(sqlCmd, "@Email", sEmail);
                AddParam(sqlCmd, "@SerCom", sSerCom);
                AddParam(sqlCmd, "@SerID", sSerID);
                AddParam(sqlCmd, "@SerPwd", sSerPW);
                AddParam(sqlCmd, "@RemoteIP", sRemoteIP);
                AddParam(sqlCmd, "@RemoteID", sRemoteID);
                AddParam(sqlCmd, "@RemotePwd", sRemotePW);
                AddParam(sqlCmd, "@Memo", sMemo);
                AddParam(sqlCmd, "@PayDone", sPayDone);
              
                sqlCmd.ExecuteNonQuery();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("나우앤신청업데이트", ex, true);
            }
        }


        /// <summary>
        /// Rebuilds the signup list from non-deleted rows, newest Ninc first. Items are cleared
        /// before the query runs, so after a failure the list is left empty or holds only the rows
        /// added before the error.
        /// </summary>
        public void DisplayDallefen(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            string LoginID = login.GetLoginID();
            string sQuery = string.Empty;
            int iCount = 0;
            string sKeyword = txtKeyword.Text.ToString().Trim();

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String CosmicDBDBO = db.GetDBO("zenlebex");

                sQuery = "select * from [" + CosmicDBDBO + "].csDallefenJoin where DeleteYes = 0";
                
                if (sKeyword.Length>0)
                {
                    // The keyword is searched inside one string made of custid, Loginpwd, Cname,
                    // Ceo and Ninc joined by "|". For example, keyword "12" matches Ninc 123 or a
                    // Cname containing "12". Under SQL Server's default NULL handling, a NULL in
                    // any of these columns makes the joined string NULL, so that row never
                    // matches. Because the keyword sits inside the LIKE pattern, "%" and "_" in it
                    // act as wildcards.
                    sQuery = sQuery + " and custid +'|'+ Loginpwd +'|'+ Cname +'|'+ Ceo +'|'+ cast(Ninc as varchar(10)) like '%' + @Keyword + '%'";
                }
                sQuery += " order by Ninc desc";
               

                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery,
                };
                // @Keyword is always added; when the filter clause is left out, the parameter is
                // simply unused.
                AddParam(sqlCmd, "@Keyword", sKeyword);

                SqlDataReader sqlDr = sqlCmd.ExecuteReader();

                while (sqlDr.Read())
                {
                    // iCount is a 1-based display number shown in column 0; it is not the database
                    // key.
                    iCount = iCount + 1;

                    string sNinc = sqlDr["Ninc"].ToString().Trim();
                    string sCreatedate8 = sqlDr["createdate8"].ToString().Trim();
                    string sCustID = sqlDr["custid"].ToString().Trim();
                    string sCustPW = sqlDr["Loginpwd"].ToString().Trim();
                    string sCname = sqlDr["Cname"].ToString().Trim();
                    string sCeo = sqlDr["ceo"].ToString().Trim();
                    string sCell = sqlDr["cell"].ToString().Trim();
                    string sEmail = sqlDr["email"].ToString().Trim();
                    string sSerCom = sqlDr["SerCom"].ToString().Trim();
                    string sSerID = sqlDr["SerID"].ToString().Trim();
                    string sSerPW = sqlDr["SerPwd"].ToString().Trim();
                    string sRemoteIP = sqlDr["RemoteIP"].ToString().Trim();
                    string sRemoteID = sqlDr["RemoteID"].ToString().Trim();
                    string sRemotePW = sqlDr["RemotePwd"].ToString().Trim();
                    string sMemo = sqlDr["Memo"].ToString().Trim();
                    string sPayDone = sqlDr["PayDone"].ToString().Trim();

                    // Turns yyyymmdd into yyyy.mm.dd. A value shorter than eight characters, such
                    // as an empty string read from NULL, makes Substring throw. The catch block
                    // then stops the list part-way.
                    sCreatedate8 = sCreatedate8.Substring(0, 4) + "." + sCreatedate8.Substring(4, 2) + "." + sCreatedate8.Substring(6, 2);
                    string sPayDone2 = field.Chang01ToXO(sPayDone);

                    ListViewItem item;
                    item = lvwMain.Items.Add(iCount.ToString());

                    // The order of these columns defines the ListView layout. DeleteNowandjoin
                    // relies on Ninc being at index 1.
                    item.SubItems.Add(sNinc);
                    item.SubItems.Add(sCname);
                    item.SubItems.Add(sCustID);
                    item.SubItems.Add(sCustPW);
                    item.SubItems.Add(sCeo);
                    item.SubItems.Add(sCell);
                    item.SubItems.Add(sEmail);
                    item.SubItems.Add(sSerCom);
                    item.SubItems.Add(sSerID);
                    item.SubItems.Add(sSerPW);
                    item.SubItems.Add(sRemoteIP);
                    item.SubItems.Add(sRemoteID);
                    item.SubItems.Add(sRemotePW);
                    item.SubItems.Add(sPayDone2);
                    item.SubItems.Add(sCreatedate8);

                    // Compares the raw PayDone text, not the Chang01ToXO result, so only a value
                    // that reads exactly "1" gets the colour.
                    if (sPayDone == "1")
                    {
                        item.BackColor = System.Drawing.Color.LightBlue;
                    }

                }
                sqlDr.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("나우엔신청", ex, true);
            }
        }

    }

	class dsmMainCUST_Sale
	{
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Returns the first validation message and moves focus to the control that failed; an
        /// empty string means the input is valid. Call it before SaveCustSale, which does not
        /// validate. Both values are trimmed first, so whitespace alone counts as empty, and the
        /// title is checked before the body.
        /// </summary>
        public string CheckCustSale(TextBox txtTitle, RichTextBox richSaleTxt)
        {
            string sMsg = string.Empty;
            string sTitle = txtTitle.Text.ToString().Trim();
            string sSaleTxt = richSaleTxt.Text.ToString().Trim();
            if (sTitle.Length < 1)
            {
                sMsg = "저장할 제목을 입력해주세요.";
                txtTitle.Focus();
            }
            else if (sSaleTxt.Length < 1)
            {
                sMsg = "저장할 영업내용을 입력해주세요.";
                richSaleTxt.Focus();
            }
            return sMsg;
        }

        public void SaveCustSale(Label lblSinc, TextBox txtTitle, RichTextBox richSaleTxt)
        {
            try
            {
                string sSinc = lblSinc.Text.ToString().Trim();
                // "준비" is the value InitCustSale puts in the label; it is sent as 0 so the Int
                // parameter gets a number.
                if (sSinc == "준비")
                {
                    sSinc = "0";
                }


                string sTitle = txtTitle.Text.ToString().Trim();
                string sSaleTxt = richSaleTxt.Text.ToString().Trim();
                
                string sLoginID = login.GetLoginID();
                string sZenlebex = "zenlebex";

                SqlConnection sqlConn = db.Open(sZenlebex);
                String CosmicDBDBO = db.GetDBO(sZenlebex);

                string sQuery = "dsmMainCUST_Sale_Update_Main";


                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.StoredProcedure,
                    CommandText = CosmicDBDBO + "." + sQuery
                };
                
                // With an explicit Size, SqlParameter truncates longer strings, so a title over
                // 200 characters is cut, not rejected. @Sinc is an Int, so any label text that is
                // not numeric fails to convert when the command runs and ends up in the catch.
                // @Oper receives the literal "zenlebex", while the user goes in @LoginID.
                sqlCmd.Parameters.Add("@LoginID", System.Data.SqlDbType.VarChar, 30).Value = sLoginID;
                sqlCmd.Parameters.Add("@Sinc", System.Data.SqlDbType.Int).Value = sSinc;
                sqlCmd.Parameters.Add("@Title", System.Data.SqlDbType.VarChar, 200).Value = sTitle;
                sqlCmd.Parameters.Add("@SaleTxt", System.Data.SqlDbType.Text).Value = sSaleTxt;
                sqlCmd.Parameters.Add("@Oper", System.Data.SqlDbType.VarChar, 12).Value = sZenlebex;
                                

                sqlCmd.ExecuteNonQuery();
                

                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_Sale_Update_Main", ex, true);
            }
        }

        /// <summary>
        /// Lists the current user's sales notes through the list procedure. The trimmed keyword is
        /// always passed, even when empty. Rows are numbered from 1 in column 0, with Sinc in
        /// column 1 for DeleteCustSale. CreateDate8 is shown as returned, without the reformatting
        /// DisplayDallefen applies.
        /// </summary>
        public void DisplayCustSale(TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            try
            {
                string sKeyword = txtKeyword.Text.ToString().Trim(); 

                int iCount = 0;

                string sLoginID = login.GetLoginID();
                string sZenlebex = "zenlebex";

                SqlConnection sqlConn = db.Open(sZenlebex);
                String CosmicDBDBO = db.GetDBO(sZenlebex);
                
                string sQuery = "dsmMainCUST_Sale_List_Main";

                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.StoredProcedure,
                    CommandText = CosmicDBDBO + "." + sQuery
                };
                sqlCmd.Parameters.Add("@LoginID", System.Data.SqlDbType.VarChar, 30).Value = sLoginID;
                sqlCmd.Parameters.Add("@Keyword", System.Data.SqlDbType.VarChar, 100).Value = sKeyword ;

                SqlDataReader sqlDr = sqlCmd.ExecuteReader();

                while (sqlDr.Read())
                {
                    iCount = iCount + 1;
                    string sSinc = sqlDr["Sinc"].ToString();
                    string sTitle = sqlDr["Title"].ToString();
                    string sCreateDate8 = sqlDr["CreateDate8"].ToString();
				   
                    ListViewItem item;
                    item = lvwMain.Items.Add(iCount.ToString());

                    item.SubItems.Add(sSinc);
                    item.SubItems.Add(sTitle);
                    item.SubItems.Add(sCreateDate8);

                    // Exact, case-sensitive match on the untrimmed title; only that one title gets
                    // the highlight.
                    if (sTitle == "- 세팅현황 - CosMos세팅")
                    {
                        item.BackColor = Color.LightSkyBlue;
                    }

                }
                sqlDr.Close();
                db.Close(sqlConn);

            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_Sale_List_Main", ex, true);
            }
        }


        /// <summary>
        /// Resets the form to "new note" state; the "준비" label makes the next SaveCustSale send
        /// Sinc 0.
        /// </summary>
        public void InitCustSale(Label lblSinc, TextBox txtTitle, RichTextBox richSaleTxt)
        {
            lblSinc.Text = "준비";
            txtTitle.Clear();
            richSaleTxt.Clear();
        }

        /// <summary>
        /// Deletes each checked note with its own procedure call and no transaction, reading Sinc
        /// from column 1 as DisplayCustSale laid it out. An error stops the loop, and notes already
        /// deleted stay deleted.
        /// </summary>
        public void DeleteCustSale(ListView lvwMain)
        {
            try
            {
                string sLoginID = login.GetLoginID();
                string sZenlebex = "zenlebex";

                SqlConnection sqlConn = db.Open(sZenlebex);
                String CosmicDBDBO = db.GetDBO(sZenlebex);

                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    string sQuery = "dsmMainCUST_Sale_Delete_Main";

                    SqlCommand sqlCmd = new SqlCommand
                    {
                        Connection = sqlConn,
                        CommandType = System.Data.CommandType.StoredProcedure,
                        CommandText = CosmicDBDBO + "." + sQuery
                    };
                    sqlCmd.Parameters.Add("@LoginID", System.Data.SqlDbType.VarChar, 30).Value = sLoginID;
                    // Here Sinc is sent as VarChar 200, while SaveCustSale sends it as Int.
                    sqlCmd.Parameters.Add("@Sinc", System.Data.SqlDbType.VarChar, 200).Value = sSinc;
                    sqlCmd.Parameters.Add("@Oper", System.Data.SqlDbType.VarChar, 12).Value = sZenlebex;

                    sqlCmd.ExecuteNonQuery();

                }
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_Sale_Delete_Main", ex, true);
            }
        }


        /// <summary>
        /// Loads the title and body of the note whose Sinc is in lblSinc, so the label must be set
        /// before the call. If no row comes back, the controls keep their previous text; if several
        /// rows came back, the last one would win.
        /// </summary>
        public void SelectedDetailCustSale(Label lblSinc, TextBox txtTitle, RichTextBox richSaleTxt)
        {
            try
            {
                string sSinc = lblSinc.Text.ToString().Trim();
                string sLoginID = login.GetLoginID();
                string sZenlebex = "zenlebex";

                SqlConnection sqlConn = db.Open(sZenlebex);
                String CosmicDBDBO = db.GetDBO(sZenlebex);

                string sQuery = "dsmMainCUST_Sale_Select_Lis_Main";

                SqlCommand sqlCmd = new SqlCommand
                {
                    Connection = sqlConn,
                    CommandType = System.Data.CommandType.StoredProcedure,
                    CommandText = CosmicDBDBO + "." + sQuery
                };
                sqlCmd.Parameters.Add("@LoginID", System.Data.SqlDbType.VarChar, 30).Value = sLoginID;
                sqlCmd.Parameters.Add("@Sinc", System.Data.SqlDbType.VarChar, 200).Value = sSinc;
                sqlCmd.Parameters.Add("@Oper", System.Data.SqlDbType.VarChar, 12).Value = sZenlebex;

                SqlDataReader sqlDr = sqlCmd.ExecuteReader();
                
                while (sqlDr.Read())
                {
                    string sTitle = sqlDr["Title"].ToString();
                    string sSaleTxt = sqlDr["SaleTxt"].ToString();

                    txtTitle.Text = sTitle;
                    richSaleTxt.Text = sSaleTxt;
                }
                sqlDr.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_Sale_Select_Lis_Main", ex, true);
            }
        }
    }
}
