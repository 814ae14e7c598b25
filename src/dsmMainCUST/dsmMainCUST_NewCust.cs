/*
 * Backs a Windows Forms screen for the csNewCust table. It loads one row into text boxes, saves
 * those boxes back as an insert or an update, lists rows into ListViews, deletes checked rows,
 * sets three O/X flag columns, and sends an HTML mail. Each database method gets a SqlConnection
 * from db.Open("zenlebex"), puts the bracketed prefix from db.GetDBO("zenlebex") before the table
 * name, and binds user values as parameters. Exceptions raised inside their try blocks go to
 * msgbox.Error with a caption, so the caller gets nothing back from them. Ninc travels as text:
 * DisplayNewCUST writes it to sub-item 1, where DeleteNewCust reads it, and the label filled by
 * SelectedNewCust is what SaveNewCust reads to choose between insert and update.
 */
using System;
using pelroVio.norteDex;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Text;

using pelroVio.dsmMainWORK;
using System.Data;
using System.Net.Mail;
using System.Net;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_NewCust
    {
        /// <summary>
        /// Created once per instance. Every query below takes its connection and table prefix from
        /// this field, and its caller later passes that connection back to db.Close.
        /// </summary>
        norteDexDB db = new norteDexDB();
        /// <summary>
        /// Supplies the current operator ID, which is written into CreateOper and ModifyOper and
        /// used to colour rows assigned to that operator.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Every catch block reports through this field, with a caption and the exception.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();
        /// <summary>
        /// Only DisplayNewCUST_QuickView uses this field, to turn a row's DevID into display text
        /// for the last column.
        /// </summary>
        dsmMainWORK_Tech mainWORK_Tech = new dsmMainWORK_Tech();
        dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();

        /// <summary>
        /// Sends txtContents as an HTML mail to sRaddress and copies it by BCC to two fixed
        /// mailboxes. Returns true once Send completes. Returns false after showing the error if
        /// Send throws SmtpException. Any other exception, such as a malformed sRaddress in To.Add,
        /// is not caught here and reaches the caller.
        /// </summary>
        public bool SendMail(string sRaddress, TextBox txtTitle, TextBox txtContents)
        {
            string fromAddress = "support@mail.example";
            string toAddress = "support@mail.example";
            string bccaddress01 = "archive@mail.example";
            // The password is looked up in appSettings under the key "MailPassword:" followed by
            // the sender address. AppSettings returns null when that key is absent.
            string sPassword = System.Configuration.ConfigurationManager.AppSettings["MailPassword:" + fromAddress];
            string sSubject = txtTitle.Text;
            // Trim removes leading and trailing blank lines before the line-break conversion
            // below, so they do not become extra <br> tags.
            string sMessage = txtContents.Text.ToString().Trim();
            // The body is sent as HTML, where plain line breaks collapse. Each CRLF becomes <br>,
            // so "line1\r\nline2" arrives as "line1<br>line2". The text is not HTML-encoded, so
            // any markup typed in the box is rendered.
            sMessage = sMessage.Replace("\r\n", "<br>");
            MailMessage message = new MailMessage();

            /*1.
            * From : 발신자 메일주소
            * To : 수신자 메일주소
            * CC : 참조
            * BCC : 참조 숨김
            * Subject : 메일 제목
            * Body : 메일 내용
            * IsBodyHtml : HTML 사용여부 */
            message.From = new MailAddress(fromAddress);
            // MailAddressCollection.Add accepts a comma-separated list, so sRaddress may hold
            // several recipients.
            message.To.Add(sRaddress);
            // toAddress holds the same literal as fromAddress, so the sending mailbox also gets a
            // hidden copy.
            message.Bcc.Add(toAddress);
            message.Bcc.Add(bccaddress01);
            message.Subject = sSubject;
            message.Body = sMessage;
            message.IsBodyHtml = true;

            /*2. 
             * 초기화 : Host명과 Port를 설정하거나 SmtpClient(Host명, Port)로 초기화시킬 수 있습니다. 
             * EnableSsl : 전송 시 Ssl의 보안 채널 여부입니다. 
             * Credenticals : 인증은 Ntlm(도메인 인증 방식)과 기본 인증 방식(보내는메일주소, 패스워드)이 있습니다. */
            SmtpClient smtp = new SmtpClient("smtp.gmail.com", 587);
            // On port 587, EnableSsl makes SmtpClient upgrade the plain connection with STARTTLS
            // before authenticating.
            smtp.EnableSsl = true;
            // norteDexMail.Setting receives the client before Credentials is assigned, so the
            // credential set on the next line replaces any credential that call may have set.
            norteDexMail.Setting(smtp);
            // Basic authentication with the sender address and the configured password.
            smtp.Credentials = new NetworkCredential(fromAddress, sPassword);

            /*3. 
             * Send(Mail) : Mail은 MailMessage 개체입니다. */
            try
            {
                // Send blocks until the server accepts the message or the call throws.
                smtp.Send(message);
            }
            catch (System.Net.Mail.SmtpException e)
            {
                // The exception is shown before returning false, so callers that only check the
                // result do not need to show it again.
                msgbox.Error("메일 보내기", e, true);
                return false;
            }
            return true;
        }

        /*담당자 찾기*/
        public void SaveOperID(string sNinc, ComboBox cboOperID)
        {
            // Stores the combo box's selected value as DevID on the row whose Ninc equals sNinc,
            // and stamps the three Modify columns with the current time and operator.
            string sSql = string.Empty;
            string sCreateOperID = login.GetLoginID();
            // This line runs outside the try block. With no selection, SelectedValue is null and
            // the NullReferenceException reaches the caller instead of msgbox.
            string sOperID = cboOperID.SelectedValue.ToString().Trim();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");
                sbSql.AppendLine("update [" + sDB + "].csNewCust set DevID = @DevID, ModifyDate = getdate(),");
                // Style 112 makes ModifyDate8 an eight-digit yyyymmdd string, matching the
                // CreateDate8 format the list views show.
                sbSql.AppendLine(" ModifyDate8 =convert(varchar,getdate(),112), ModifyOper = @ModifyOper where Ninc = @Ninc");
                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@DevID", sOperID);
                cmd.Parameters.AddWithValue("@ModifyOper", sCreateOperID);
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                // When no row has this Ninc, zero rows are updated and no error is raised.
                cmd.ExecuteNonQuery();
                // Reached only when the update succeeds; on an exception, control goes straight to
                // the catch.
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // The SQL text is appended to the caption so the message shows the statement that
                // failed.
                msgbox.Error("담당자 저장하기:" + sSql, ex, true);
            }
        }

        /*신규상담 조회*/
        public void SelectedNewCust(string sNinc, Label lblNinc, TextBox txtTitleTxt, TextBox txtCustName, TextBox txtCustOper, TextBox txtCustCell, TextBox txtCustEmail, TextBox txtCustPwd, TextBox txtUserList, TextBox txtQuestionTxt, TextBox txtAdminMemo, TextBox txtProgKind, TextBox txtProgMemo, TextBox txtContactList)
        {
            // Fills the given controls from the row whose Ninc equals sNinc. If no row matches,
            // the loop never runs and every control keeps its earlier text.
            string sSql = string.Empty;
            string sCreateOperID = login.GetLoginID();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");
                sbSql.AppendLine("select Ninc,TitleTxt, CustName, CustOper, CustCell, CustEmail, CustPwd, UserList, ");
                sbSql.AppendLine(" QuestionTxt, AdminMemo, ProgKind, ProgMemo, ContactList, CreateDate8, ModifyDate8");
                sbSql.AppendLine(" from [" + sDB + "].csNewCust where Ninc = @Ninc");
                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                // Each row read overwrites every control, so if more than one row matched, the
                // last row's values would remain.
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // DBNull.ToString() returns an empty string, so NULL columns appear as empty
                    // boxes rather than causing errors.
                    string iNinc = dr["Ninc"].ToString().Trim();
                    string sTitleTxt = dr["TitleTxt"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sCustOper = dr["CustOper"].ToString().Trim();
                    string sCustCell = dr["CustCell"].ToString().Trim();
                    string sCustEmail = dr["CustEmail"].ToString().Trim();
                    string sCustPwd = dr["CustPwd"].ToString().Trim();
                    string sUserList = dr["UserList"].ToString().Trim();
                    string sQuestionTxt = dr["QuestionTxt"].ToString().Trim();
                    string sAdminMemo = dr["AdminMemo"].ToString().Trim();
                    string sProgKind = dr["ProgKind"].ToString().Trim();
                    string sProgMemo = dr["ProgMemo"].ToString().Trim();
                    string sContactList = dr["ContactList"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    
                    // lblNinc receives the key. SaveNewCust later reads this label to decide
                    // between update and insert.
                    lblNinc.Text = iNinc;
                    txtTitleTxt.Text = sTitleTxt;
                    txtCustName.Text = sCustName;
                    txtCustOper.Text = sCustOper;
                    txtCustCell.Text = sCustCell;
                    txtCustEmail.Text = sCustEmail;
                    txtCustPwd.Text = sCustPwd;
                    txtUserList.Text = sUserList;
                    txtQuestionTxt.Text = sQuestionTxt;
                    txtAdminMemo.Text = sAdminMemo;
                    txtProgKind.Text = sProgKind;
                    txtProgMemo.Text = sProgMemo;
                    txtContactList.Text = sContactList;
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규상담 관리 선택정보:" + sSql, ex, true);
            }
        }

        /*신규상담 저장*/
        public void SaveNewCust(Label lblNinc,TextBox txtTitleTxt, TextBox txtCustName, TextBox txtCustOper, TextBox txtCustCell, TextBox txtCustEmail, TextBox txtCustPwd, TextBox txtUserList, TextBox txtQuestionTxt, TextBox txtAdminMemo, TextBox txtProgKind, TextBox txtProgMemo, TextBox txtContactList)
        {
            // Decides between insert and update from lblNinc. The text "0" inserts a new row, and
            // any other text is used as the Ninc of the row to update.
            string sSql = string.Empty;
            string ssOperID = login.GetLoginID();

            string sNinc = lblNinc.Text.ToString().Trim();
            // The label's placeholder text is turned into "0". A cleared form therefore inserts,
            // while a label showing 57 updates the row with Ninc 57.
            if (sNinc == "준비")
            {
                sNinc = "0";
            }
            string sTitleTxt = txtTitleTxt.Text.ToString().Trim();
            string sCustName = txtCustName.Text.ToString().Trim();
            string sCustOper = txtCustOper.Text.ToString().Trim();
            string sCustCell = txtCustCell.Text.ToString().Trim();
            string sCustEmail = txtCustEmail.Text.ToString().Trim();
            string sCustPwd = txtCustPwd.Text.ToString().Trim();
            string sUserList = txtUserList.Text.ToString().Trim();
            string sQuestionTxt = txtQuestionTxt.Text.ToString().Trim();
            string sAdminMemo = txtAdminMemo.Text.ToString().Trim();
            string sProgKind = txtProgKind.Text.ToString().Trim();
            string sProgMemo = txtProgMemo.Text.ToString().Trim();
            string sContactList = txtContactList.Text.ToString().Trim();
            
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");
                // The insert sets DeleteYes to 0 so the quick view, which filters on DeleteYes =
                // 0, shows the new row. Create and Modify columns receive the same time and
                // operator. Ninc is not supplied, so its value comes from the table definition.
                if (sNinc == "0")
                {
                    sbSql.AppendLine("insert [" + sDB + "].csNewCust (TitleTxt, CustName, CustOper, CustCell, CustEmail,");
                    sbSql.AppendLine(" CustPwd, UserList, QuestionTxt, AdminMemo, ProgKind, ProgMemo, ContactList, DeleteYes,");
                    sbSql.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                    sbSql.AppendLine(" values");
                    sbSql.AppendLine(" (@TitleTxt, @CustName, @CustOper, @CustCell,");
                    sbSql.AppendLine(" @CustEmail, @CustPwd, @UserList, @QuestionTxt,");
                    sbSql.AppendLine(" @AdminMemo, @ProgKind, @ProgMemo, @ContactList, 0,");
                    sbSql.AppendLine(" getdate(), convert(varchar,getdate(),112), @OperID,");
                    sbSql.AppendLine(" getdate(), convert(varchar,getdate(),112), @OperID) ");
                }
                else
                {
                    // The update rewrites only the form's twelve fields and the Modify stamp.
                    // DevID, WorkDone, BuyReqYes, BuyDoneYes and DeleteYes keep whatever the other
                    // methods set.
                    sbSql.AppendLine(" update [" + sDB + "].csNewCust set TitleTxt = @TitleTxt, CustName = @CustName,");
                    sbSql.AppendLine(" CustOper = @CustOper, CustCell = @CustCell, CustEmail = @CustEmail,");
                    sbSql.AppendLine(" CustPwd = @CustPwd, UserList = @UserList, QuestionTxt = @QuestionTxt,");
                    sbSql.AppendLine(" AdminMemo = @AdminMemo, ProgKind = @ProgKind, ProgMemo = @ProgMemo,");
                    sbSql.AppendLine(" ContactList = @ContactList,");
                    sbSql.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @OperID ");
                    sbSql.AppendLine(" where Ninc = @Ninc");
                }
                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@TitleTxt", sTitleTxt);
                cmd.Parameters.AddWithValue("@CustName", sCustName);
                cmd.Parameters.AddWithValue("@CustOper", sCustOper);
                cmd.Parameters.AddWithValue("@CustCell", sCustCell);
                cmd.Parameters.AddWithValue("@CustEmail", sCustEmail);
                cmd.Parameters.AddWithValue("@CustPwd", sCustPwd);
                cmd.Parameters.AddWithValue("@UserList", sUserList);
                cmd.Parameters.AddWithValue("@QuestionTxt", sQuestionTxt);
                cmd.Parameters.AddWithValue("@AdminMemo", sAdminMemo);
                cmd.Parameters.AddWithValue("@ProgKind", sProgKind);
                cmd.Parameters.AddWithValue("@ProgMemo", sProgMemo);
                cmd.Parameters.AddWithValue("@ContactList", sContactList);
                // A single @OperID parameter fills both CreateOper and ModifyOper in the insert,
                // and ModifyOper in the update.
                cmd.Parameters.AddWithValue("@OperID", ssOperID);
                // @Ninc is bound in both branches. The insert text never references it, and an
                // unreferenced parameter does not cause an error.
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규상담 관리 저장하기:" + sSql, ex, true);
            }
        }

        /*신규상담 빠르게보기*/
        public void DisplayNewCUST_QuickView(ListView lvwMain)
        {
            // Shows at most 20 rows not marked deleted, newest Ninc first, with a day count since
            // creation and the assigned operator's text.
            string sSql = string.Empty;
            int iCnt = 0;
            string sBuyReqYes = string.Empty;
            string sBuyDoneYes = string.Empty;
            string sWorkDone = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");

                sbSql.AppendLine("select top 20 CreateDate8,CustName,CustOper, TitleTxt,");
                sbSql.AppendLine(" QuestionTxt,  CustCell,UserList,CustEmail, AdminMemo,DevID,");
                // datediff(day, ...) counts midnight boundaries, not 24-hour spans. A row created
                // at 23:59 shows 1 at 00:01 the next day.
                sbSql.AppendLine(" PassDay = datediff(day, CreateDate,getdate())");
                sbSql.AppendLine(" from [" + sDB + "].csNewCust");
                sbSql.AppendLine(" where DeleteYes = 0");
                sbSql.AppendLine(" order by Ninc desc");

                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string iCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sCustOper = dr["CustOper"].ToString().Trim();
                    string sTitleTxt = dr["TitleTxt"].ToString().Trim();
                    string sQuestionTxt = dr["QuestionTxt"].ToString().Trim();
                    string sCustCell = dr["CustCell"].ToString().Trim();
                    string sUserList = dr["UserList"].ToString().Trim();
                    string sCustEmail = dr["CustEmail"].ToString().Trim();
                    string sAdminMemo = dr["AdminMemo"].ToString().Trim();
                    string sDevID = dr["DevID"].ToString().Trim();
                    string sPassDay = dr["PassDay"].ToString().Trim();
                    string sPassDayTxt = sPassDay + "일";
                    // int.Parse throws on an empty string. If PassDay comes back NULL, the outer
                    // catch ends the listing and keeps the rows already added.
                    int iPassDay = int.Parse(sPassDay);
                    // The first column is a running count from 1, not Ninc. The row must be added
                    // here, before the colour change below, because the colour is set on this
                    // item.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    // A PassDay of 0 gets the today wording and 1 gets the yesterday wording, both
                    // on PowderBlue. Two or more keeps the number with the day suffix, so 5 shows
                    // as "5일" on the default background.
                    if (iPassDay < 1)
                    {
                        sPassDayTxt = "오늘";
                        lvi.BackColor = System.Drawing.Color.PowderBlue;
                    }
                    else if (iPassDay < 2)
                    {
                        sPassDayTxt = "어제";
                        lvi.BackColor = System.Drawing.Color.PowderBlue;
                    }

                    // Caret-separated user lists are shown with slashes, so "a^b^c" becomes
                    // "a/b/c".
                    sUserList = sUserList.Replace("^", "/");

                    // Sub-item order is CreateDate8, CustName, CustOper, day text, TitleTxt,
                    // QuestionTxt, CustCell, AdminMemo, CustEmail, UserList and operator text. The
                    // ListView's columns must follow this order. Ninc is absent, so this view
                    // cannot feed DeleteNewCust.
                    lvi.SubItems.Add(iCreateDate8);
                    lvi.SubItems.Add(sCustName);
                    lvi.SubItems.Add(sCustOper);
                    lvi.SubItems.Add(sPassDayTxt);
                    lvi.SubItems.Add(sTitleTxt);
                    lvi.SubItems.Add(sQuestionTxt);
                    lvi.SubItems.Add(sCustCell);
                    lvi.SubItems.Add(sAdminMemo);

                    // Called once per row while the reader is still open on conn.
                    string sOperTxt = mainWORK_Tech.GetOperTxt_ByOperID(sDevID);
                    lvi.SubItems.Add(sCustEmail);
                    lvi.SubItems.Add(sUserList);
                    lvi.SubItems.Add(sOperTxt);
                }
                dr.Close();
                db.Close(conn);
                // Refresh repaints the control after all rows have been added.
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("신규상담관리 목록보기", ex, true);
            }
        }

        /*신규상담 목록보기*/
        public void DisplayNewCUST(TextBox txtKeyword, ListView lvwMain)
        {
            // Lists every row, including those with DeleteYes set, ordered by CreateDate with the
            // newest first. When the keyword box is non-empty, rows are filtered by that keyword.
            string sSql = string.Empty;
            int iCnt = 0;
            string sWorkDone = string.Empty;
            string sBuyReqYes = string.Empty;
            string sBuyDoneYes = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            lvwMain.Items.Clear();
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");
                string sDB = db.GetDBO("zenlebex");
                sbSql.AppendLine("select Ninc,TitleTxt, CustName, CustOper, CustCell, CustEmail, CustPwd, UserList, QuestionTxt,");
                sbSql.AppendLine(" AdminMemo, ProgKind, ProgMemo, ContactList, WorkDone, DeleteYes,");
                sbSql.AppendLine(" DevID, BuyReqYes, BuyDoneYes, CreateDate8, ModifyDate8 from [" + sDB + "].csNewCust");
                if (sKeyword.Length > 0)
                {
                    // Title, name and operator are joined with '|' and searched as one string, so
                    // "kim" matches a CustName of "kimlee". A keyword cannot match across two
                    // fields unless it contains '|'. Any % or _ typed by the user keeps its LIKE
                    // meaning. Under SQL Server's default NULL concatenation, a NULL in any of the
                    // three fields excludes the row.
                    sbSql.AppendLine(" where TitleTxt + '|' + CustName + '|' + CustOper like '%' + @Keyword + '%' ");
                }
                sbSql.AppendLine(" order by CreateDate desc");

                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                // Bound even when no WHERE clause was added; an unreferenced parameter does not
                // cause an error.
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string iNinc = dr["Ninc"].ToString().Trim();
                    string sTitleTxt = dr["TitleTxt"].ToString().Trim();
                    string sCustName = dr["CustName"].ToString().Trim();
                    string sCustOper = dr["CustOper"].ToString().Trim();
                    string sCustCell = dr["CustCell"].ToString().Trim();
                    string sCustEmail = dr["CustEmail"].ToString().Trim();
                    string sCustPwd = dr["CustPwd"].ToString().Trim();
                    string sUserList = dr["UserList"].ToString().Trim();
                    string sQuestionTxt = dr["QuestionTxt"].ToString().Trim();
                    string sAdminMemo = dr["AdminMemo"].ToString().Trim();
                    string sProgKind = dr["ProgKind"].ToString().Trim();
                    string sProgMemo = dr["ProgMemo"].ToString().Trim();
                    string sDevID = dr["DevID"].ToString().Trim();
                    string sContactList = dr["ContactList"].ToString().Trim();
                    string sWorkDoneCode = dr["WorkDone"].ToString().Trim();
                    string sBuyReqCode = dr["BuyReqYes"].ToString().Trim();
                    string sBuyDoneCode = dr["BuyDoneYes"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    string sDevName = string.Empty;
                    // Five fixed DevID values map to display names. Any other value, including
                    // "new", leaves the developer column empty.
                    if (sDevID.Equals("user01"))
                    {
                        sDevName = "가과장";
                    }
                    else if (sDevID.Equals("user02"))
                    {
                        sDevName = "나팀장";
                    }
                    else if (sDevID.Equals("user03"))
                    {
                        sDevName = "다팀장";
                    }
                    else if(sDevID.Equals("user04"))
                    {
                        sDevName = "라차장";
                    }
                    else if(sDevID.Equals("user05"))
                    {
                        sDevName = "마팀장";
                    }
                    // Each flag shows "O" only for the text "1". NULL, "0" or anything else shows
                    // "X". SaveWorkDone, SaveBuyReqYes and SaveBuyDoneYes take this same O/X form
                    // and turn it back into 1 or 0.
                    if(sWorkDoneCode.Equals("1"))
                    {
                        sWorkDone = "O";
                    }
                    else
                    {
                        sWorkDone = "X";
                    }
                    if (sBuyReqCode.Equals("1"))
                    {
                        sBuyReqYes = "O";
                    }
                    else
                    {
                        sBuyReqYes = "X";
                    }
                    if (sBuyDoneCode.Equals("1"))
                    {
                        sBuyDoneYes = "O";
                    }
                    else
                    {
                        sBuyDoneYes = "X";
                    }

                    // Sub-item 1 holds Ninc. DeleteNewCust reads SubItems[1], so that column must
                    // stay in this position.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(iNinc);
                    lvi.SubItems.Add(sCustName);
                    lvi.SubItems.Add(sCustOper);
                    lvi.SubItems.Add(sCustCell);
                    lvi.SubItems.Add(sTitleTxt);
                    lvi.SubItems.Add(sCustEmail);
                    lvi.SubItems.Add(sCustPwd);
                    lvi.SubItems.Add(sProgKind);
                    lvi.SubItems.Add(sProgMemo);
                    lvi.SubItems.Add(sDevName);
                    lvi.SubItems.Add(sQuestionTxt);
                    lvi.SubItems.Add(sAdminMemo);
                    lvi.SubItems.Add(sWorkDone);
                    lvi.SubItems.Add(sBuyReqYes);
                    lvi.SubItems.Add(sBuyDoneYes);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sModifyDate8);
                    // Read once per row and compared with DevID below.
                    string sOperID = login.GetLoginID();
                    // The first matching condition picks the colour. DevID "new" is Yellow, then
                    // purchased is LightSkyBlue, then requested is YellowGreen, then work done or
                    // assigned to the current operator is LightCyan. A row with BuyDoneYes 1 and
                    // WorkDone 1 is LightSkyBlue.
                    if (sDevID.Equals("new"))
                    {
                        lvi.BackColor = System.Drawing.Color.Yellow;

                    }
                    else if(sBuyDoneCode.Equals("1"))
                    {
                        lvi.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                    else if(sBuyReqCode.Equals("1"))
                    {
                        lvi.BackColor = System.Drawing.Color.YellowGreen;
                    }
                    else if (sWorkDoneCode.Equals("1"))
                    {
                        lvi.BackColor = System.Drawing.Color.LightCyan;
                    }
                    else if(sOperID.Equals(sDevID))
                    {
                        lvi.BackColor = System.Drawing.Color.LightCyan;
                    }
                }
                dr.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("신규상담관리 목록보기", ex, true);
            }
        }

        /*신규상담 삭제하기*/
        public void DeleteNewCust(ListView lvwMain)
        {
            // Deletes every checked row by the Ninc in its sub-item 1. The rows are removed
            // outright rather than flagged through DeleteYes, and the ListView itself is left
            // unchanged.
            string scOperID = login.GetLoginID();
            string sSql = string.Empty;
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");
                // With nothing checked, the loop does not run, and the connection is opened and
                // closed with no statement sent.
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sNinc = lvi.SubItems[1].Text.ToString().Trim();
                    // Cleared on each pass so the builder holds one delete statement, not one that
                    // grows with every row.
                    sbSql.Clear();
                    sbSql.AppendLine("delete from [" + sDB + "].csNewCust where Ninc = @Ninc");
                    sSql = sbSql.ToString();
                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandText = sSql,
                        CommandType = CommandType.Text
                    };
                    cmd.Parameters.AddWithValue("@Ninc", sNinc);
                    // Each row is deleted on its own with no enclosing transaction. An exception
                    // on one row keeps the earlier deletes and skips the rest.
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규상담관리 삭제하기", ex, true);
            }
        }

        /*업무완료여부 저장하기*/
        public void SaveWorkDone(string sNinc, string sWorkDone)
        {
            // "O" becomes "1" and any other text becomes "0". Equals is case-sensitive, so "X", ""
            // or a lowercase "o" all store 0.
            string sOperID = login.GetLoginID();
            string sSql = string.Empty;
            string sSvnNumTxt = string.Empty;

            if (sWorkDone.Equals("O"))
            {
                sSvnNumTxt = "1";
            }
            else
            {
                sSvnNumTxt = "0";
            }
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");

                // Only WorkDone changes; the Modify columns are not touched by this update.
                sbSql.AppendLine(" update [" + sDB + "].csNewCust set WorkDone = @WorkDone where Ninc = @Ninc");

                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@WorkDone", sSvnNumTxt);
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("메일여부 업데이트", ex, true);
            }
        }

        /*매뉴얼 신청하기 여부*/
        public void SaveBuyReqYes(string sNinc, string sBuyReqYes)
        {
            // Same mapping as SaveWorkDone: only "O" stores 1.
            string sOperID = login.GetLoginID();
            string sSql = string.Empty;
            string sSvnNumTxt = string.Empty;

            if (sBuyReqYes.Equals("O"))
            {
                sSvnNumTxt = "1";
            }
            else
            {
                sSvnNumTxt = "0";
            }
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");

                // Changes BuyReqYes alone. In DisplayNewCUST's colouring, a value of 1 makes the
                // row YellowGreen unless DevID is "new" or BuyDoneYes is also 1.
                sbSql.AppendLine(" update [" + sDB + "].csNewCust set BuyReqYes = @BuyReqYes where Ninc = @Ninc");

                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@BuyReqYes", sSvnNumTxt);
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신청여부 업데이트", ex, true);
            }
        }

        /*매뉴얼 구매했음 여부*/
        public void SaveBuyDoneYes(string sNinc, string sBuyDoneYes)
        {
            // Same mapping: only the exact text "O" stores 1, and anything else stores 0.
            string sOperID = login.GetLoginID();
            string sSql = string.Empty;
            string sSvnNumTxt = string.Empty;

            if (sBuyDoneYes.Equals("O"))
            {
                sSvnNumTxt = "1";
            }
            else
            {
                sSvnNumTxt = "0";
            }
            try
            {
                StringBuilder sbSql = new StringBuilder();
                SqlConnection conn = db.Open("zenlebex");

                string sDB = db.GetDBO("zenlebex");

                // Changes BuyDoneYes alone. In DisplayNewCUST, a value of 1 makes the row
                // LightSkyBlue unless DevID is "new".
                sbSql.AppendLine(" update [" + sDB + "].csNewCust set BuyDoneYes = @BuyDoneYes where Ninc = @Ninc");

                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandText = sSql,
                    CommandType = CommandType.Text
                };
                cmd.Parameters.AddWithValue("@BuyDoneYes", sSvnNumTxt);
                cmd.Parameters.AddWithValue("@Ninc", sNinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매여부 업데이트", ex, true);
            }
        }
    }
}
