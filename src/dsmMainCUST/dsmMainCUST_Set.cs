/*
 * Moves customer records between SQL Server tables and the WinForms controls passed in: join
 * requests in dnJoinCust, login limits in csLoginMain, per-customer settings in csCustSet, and one
 * shared mail text and DB script text in csCustSetMail and csCustSetScript. Each public method
 * runs the same way: it opens its own connection with db.Open("zenlebex"), puts the schema name
 * from db.GetDBO into the SQL text, binds user values as parameters, runs the command, copies
 * results into controls or reads values from them, and closes the connection. Any exception is
 * caught and handed to msgbox.Error, so callers see no exceptions from inside the try blocks.
 * Several methods read the checked or selected rows of a ListView by column position: SubItems[1]
 * as Sinc and SubItems[2] as CustID. This is the column order DisplayCustSet writes, so those
 * methods depend on that layout. No field changes between calls, so the methods can be called in
 * any order.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_Set
    {
        /// <summary>
        /// Helper instances shared by the methods: db opens and closes connections and supplies the
        /// schema name, login gives the current login ID, msgbox reports caught exceptions, field
        /// turns 0/1 flags into display text, and date gives the suffix for the backup table name.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();


        /// <summary>
        /// Checks whether a dnJoinCust row already uses the CustID typed in txtCustID. It returns
        /// an empty string when none does and a fixed message when one or more do, so a caller can
        /// test for empty before calling InsertJoinCust. If the query throws, the error is shown
        /// and the empty string is still returned.
        /// </summary>
        public string SelectJoinCust(TextBox txtCustID)
        {
            string sLoginID = login.GetLoginID();
            string sCmd = string.Empty;
            string sCustID = txtCustID.Text.ToString().Trim();
            string sMsg = string.Empty;

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbCmd = new StringBuilder();
                sbCmd.AppendLine(" Select count(*) from  [" + sDBO + "].dnJoinCust where CustID = @CustID");
                sCmd = sbCmd.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@CustID", sCustID);

                // ExecuteScalar returns the count(*) value, which is compared as text: a count of
                // 2 becomes "2", which is not "0", so the message is set. A count of 0 leaves sMsg
                // empty.
                if (cmd.ExecuteScalar().ToString() != "0")
                {
                    sMsg = "저장하실 고객사가 이미 존재합니다.";
                }

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보 불러오기", ex, true);
            }
            return sMsg;
        }

        /// <summary>
        /// Adds a minimal dnJoinCust row that holds only CoKind, CustID and Cname from the three
        /// text boxes. Every other text column is '' and every flag or fee column is 0. Both the
        /// create and the modify stamp get the current server time and the current login ID.
        /// </summary>
        public void InsertJoinCust(TextBox txtCustID, TextBox txtCname, TextBox txtCoKind)
        {
            string sLoginID = login.GetLoginID();
            string sCmd = string.Empty;

            string sCustID = txtCustID.Text.ToString().Trim();
            string sCname = txtCname.Text.ToString().Trim();
            string sCokind = txtCoKind.Text.ToString().Trim();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbCmd = new StringBuilder();

                // The insert sits inside an if-not-exists on CustID in the same batch, so calling
                // this again for a CustID that is already stored changes nothing and raises no
                // error.
                sbCmd.AppendLine(" if not exists(select Jinc from  [" + sDBO + "].dnJoinCust where CustID = @CustID)");
                sbCmd.AppendLine(" begin");
                sbCmd.AppendLine(" insert [" + sDBO + "].dnJoinCust (ProdKind, CoKind, CustID, CustPwd, Cname, Ceo, BizNo, BizType, BizKind, Oper, Tel, Cell, Email, Addr,");
                sbCmd.AppendLine(" ZipCode,  AddrMail, ZipCodeMail, Fyes, Fname, DBCom, Question, Answer, FeeSet, FeeMonth, PayDone, SetDone, ContDone, ReYes,");
                sbCmd.AppendLine(" DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper ) ");
                sbCmd.AppendLine(" values");
                // VALUES must stay in the same order as the column list above: ProdKind is '',
                // then @CoKind, @CustID, an empty CustPwd and @Cname. Adding or moving a column
                // means editing both lists together.
                sbCmd.AppendLine(" ('', @CoKind, @CustID,'', @Cname, '','','','','','','','','',");
                // Style 112 of convert gives the date as eight digits in yyyymmdd form. This fills
                // CreateDate8 and ModifyDate8, while CreateDate and ModifyDate get the full
                // getdate() value.
                sbCmd.AppendLine(" '','', '',0, '','','','',0,0,0,0,0,0,0,convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID)");
                sbCmd.AppendLine(" end");

                sCmd = sbCmd.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@CoKind", sCokind);
                cmd.Parameters.AddWithValue("@Cname", sCname);
                // A null login ID is sent as an empty string, so the parameter always carries a
                // value.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사 세팅추가", ex, true);
            }
        }


        /// <summary>
        /// Looks up the csLoginMain row whose LoginID equals the sCustID argument, not the current
        /// login, and skips rows where deleteyes is not 0. It then shows the password, the MaxCnt
        /// limit as a short count and FeeDate8 as a dotted date.
        /// </summary>
        public void SelectedCustInfo(TextBox txtLoginPwd, TextBox txtMaxCnt, TextBox txtFeeDate8, string sCustID)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select LoginPwd, MaxCnt, FeeDate8 from [" + sDBO + "].csLoginMain where LoginID = @LoginID and deleteyes =0";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                // The @LoginID parameter is bound to the customer ID argument. A null argument is
                // sent as an empty string, which matches only a row whose LoginID is empty.
                cmd.Parameters.AddWithValue("@LoginID", sCustID ?? string.Empty);

                string sMsg = string.Empty;

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sLoginPwd = reader["LoginPwd"].ToString().Trim();
                    string sMaxCnt = reader["MaxCnt"].ToString().Trim();
                    string sFeeDate8 = reader["FeeDate8"].ToString().Trim();

                    // MaxCnt is counted in units of ten thousand. For example, 30000 gives 3 and
                    // shows as "3만건", and 25000 gives 2.5 and shows as "2.5만건".
                    // An empty MaxCnt (NULL) counts as 0.
                    decimal dMaxCnt;
                    // When TryParse fails, dMaxCnt stays 0, so d is 0, the below-one branch runs
                    // and the box shows "0천건".
                    decimal.TryParse(sMaxCnt, out dMaxCnt);
                    decimal d = dMaxCnt / 10000;
                    string sCnt = Convert.ToString(d);

                    // Below one unit the count is shown in thousands: 5000 shows as "5천건" and
                    // 2500 as "2.5천건".
                    if (d < 1)
                    {
                        sMsg = Convert.ToString(dMaxCnt / 1000) + "천건";
                    }
                    else
                    {
                        sMsg = sCnt + "만건";
                    }

                    // FeeDate8 is expected as eight characters yyyyMMdd and becomes yyyy.MM.dd. If
                    // it is shorter than eight characters, Substring throws before the three text
                    // boxes for this row are set, and the catch block reports the error.
                    string sDate8 = sFeeDate8.Substring(0, 4) + "." + sFeeDate8.Substring(4, 2) + "." + sFeeDate8.Substring(6, 2);


                    txtLoginPwd.Text = sLoginPwd;
                    txtMaxCnt.Text = sMsg;
                    txtFeeDate8.Text = sDate8;

                }
                reader.Close();

                // This repeats the assignment after the loop. When no row matched, sMsg is still
                // empty, so the count box is cleared while the other two boxes keep their old
                // text. When several rows matched, the last row's text stays.
                txtMaxCnt.Text = sMsg;

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                // The query text is added to the error title so the failing SQL shows in the
                // report.
                msgbox.Error("고객사정보보기" + sCmd, ex, true);
            }
        }



        /// <summary>
        /// Sets CustID on the csCustSet row whose Sinc matches. Null arguments are sent as empty
        /// strings. A Sinc that matches no row updates nothing and raises no error.
        /// </summary>
        public void UpdateCustID(string sSinc, string sCustID)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sKeyTxt = login.GetLoginID();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "update  [" + sDBO + "].csCustSet set CustID = @CustID where Sinc = @Sinc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Sinc", sSinc ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객아이디변경:Query:" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Sets SetYes on each checked row of lvwMain, taking Sinc from SubItems[1]. Only sYes
        /// equal to "1" sets the flag to 1; any other value, including null, sets it to 0.
        /// </summary>
        public void UpdateCustSetYes(string sYes, ListView lvwMain)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sKeyTxt = login.GetLoginID();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // SubItems[1] holds Sinc in the column layout DisplayCustSet builds.
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    if (sYes == "1")
                    {
                        sCmd = "update [" + sDBO + "].csCustSet set SetYes =1 where  Sinc = @Sinc";
                    }
                    else
                    {
                        sCmd = "update [" + sDBO + "].csCustSet set SetYes =0 where  Sinc = @Sinc";
                    }

                    // Each checked row runs its own UPDATE on the shared connection. If one fails,
                    // the updates before it stay applied and the rest of the loop is skipped.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@Sinc", sSinc);
                    cmd.ExecuteNonQuery();
                }

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅여부변경:Query:" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Clears lvwMain and refills it from dnJoinCust rows that are not deleted, filtered by the
        /// CoKind chosen in cboCokind, with the newest Jinc first. Each row shows a row number,
        /// Cname, CustID and CoKind, and its color reflects the payment, setting and contract
        /// flags.
        /// </summary>
        public void DisplayCustSetSetting(ComboBox cboCokind, ListView lvwMain)
        {
            lvwMain.Items.Clear();

            string sLoginID = login.GetLoginID();
            string sCmd = string.Empty;

            int iRow = 0;
            // This runs before the try block, so cboCokind must have a selected value. A null
            // SelectedValue throws here and reaches the caller instead of msgbox.
            string sCokind = cboCokind.SelectedValue.ToString().Trim();

            try
            {

                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                // The CASE makes 'all' a wildcard: cokind = cokind matches every row whose cokind
                // is not NULL. Any other value matches exactly. A NULL cokind never passes,
                // because NULL = NULL is not true in SQL.
                sCmd = "select * from [" + sDBO + "].dnJoinCust where cokind = case when @CoKind = 'all' then cokind else @CoKind end";
                sCmd += " and DeleteYes = 0 order by jinc desc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@CoKind", sCokind);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    iRow = iRow + 1;
                    string sJinc = reader["Jinc"].ToString().Trim();
                    string sCustID = reader["custid"].ToString().Trim();
                    string sCname = reader["Cname"].ToString().Trim();
                    string sProdKind = reader["prodkind"].ToString().Trim();
                    string sCokindTxt = reader["cokind"].ToString().Trim();

                    string sReYes = reader["reyes"].ToString().Trim();
                    string sContDone = reader["contdone"].ToString().Trim();
                    string sPaydone = reader["paydone"].ToString().Trim();
                    string sSetDone = reader["setdone"].ToString().Trim();

                    string sReYesTxt = field.Chang01ToXO(sReYes);
                    string sContDoneTxt = field.Chang01ToXO(sContDone);
                    string sPaydoneTxt = field.Chang01ToXO(sPaydone);
                    string sSetDoneTxt = field.Chang01ToXO(sSetDone);



                    // The first column is a running row number starting at 1, not a database key.
                    // CustID lands in SubItems[2], which is where DisplayCustInfoToMail reads it.
                    ListViewItem liv = lvwMain.Items.Add(iRow.ToString());
                    liv.SubItems.Add(sCname);
                    liv.SubItems.Add(sCustID);

                    liv.SubItems.Add(sCokindTxt);
                    // The three color checks run in order and each later match overrides the one
                    // before. Paid only gives LightBlue, paid and set gives GreenYellow, and paid,
                    // set and contract done gives YellowGreen. The flags are compared to the text
                    // "1".
                    if (sPaydone == "1")
                    {
                        liv.BackColor = System.Drawing.Color.LightBlue;
                    }

                    if (sPaydone == "1"&& sSetDone == "1")
                    {
                        liv.BackColor = System.Drawing.Color.GreenYellow;
                    }

                    if (sPaydone == "1" && sSetDone == "1" && sContDone == "1")
                    {
                        liv.BackColor = System.Drawing.Color.YellowGreen;
                    }
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("구매신청관리", ex, true);
            }
        }

        /// <summary>
        /// Copies the whole csCustSet table into a new table named csCustSet_ plus the suffix from
        /// date.BackUPTime(). SELECT INTO creates the target table, so if a table with that name
        /// already exists the statement fails and the error goes to msgbox.
        /// </summary>
        public void BackUpTable()
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sDate8 = date.BackUPTime();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select * into  [" + sDBO + "].csCustSet_" + sDate8 + " from  [" + sDBO + "].csCustSet";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.ExecuteNonQuery();

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅정보저장:Query:" + sCmd, ex, true);
            }
        }


        /// <summary>
        /// Deletes the csCustSet row for each checked item in lvwMain, taking Sinc from
        /// SubItems[1]. One DELETE runs per item, so a failure stops the loop and keeps the deletes
        /// already done.
        /// </summary>
        public void DeleteSettingCust(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sCmd = string.Empty;

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    sCmd = "delete from  [" + sDBO + "].csCustSet where Sinc = @Sinc  ";
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@Sinc", sSinc);
                    cmd.ExecuteNonQuery();
                }

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅리스트삭제:Query:" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Fills the mail-form boxes for the first selected row of lvwMain. It takes the CustID
        /// from SubItems[2] and reads the name, CEO and password by joining dnJoinCust to csCustSet
        /// on CustID. If nothing is selected, SelectedItems[0] throws inside the try block and the
        /// error is reported.
        /// </summary>
        public void DisplayCustInfoToMail(TextBox txtCustID, TextBox txtCname, TextBox txtCeo, TextBox txtCosMosID, TextBox txtCosMosPwd, ListView lvwMain)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                string sCustID = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The join returns a row only when the CustID exists in both tables, so a customer
                // with no csCustSet row leaves every box unchanged. Cname is selected twice, and
                // reader["Cname"] takes the first one.
                sCmd = "select c.CustID,  d.Cname, d.Ceo, d.Cname, d.CustPwd from  [" + sDBO + "].dnJoinCust d inner join [" + sDBO + "].csCustSet c on d.CustID = c.CustID where c.CustID = @CustID";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@CustID", sCustID);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sID = reader["CustID"].ToString().Trim();
                    string sCname = reader["Cname"].ToString().Trim();
                    string sCeo = reader["Ceo"].ToString().Trim();

                    string sCosmosID = reader["CustID"].ToString().Trim();
                    string sCosmosPwd = reader["CustPwd"].ToString().Trim();



                    // txtCustID and txtCosMosID both get the CustID read from the list rather than
                    // from the query. txtCosMosPwd gets dnJoinCust.CustPwd. If the join yields
                    // several rows, the last one read stays in the boxes.
                    txtCustID.Text = sCustID;
                    txtCname.Text = sCname;
                    txtCeo.Text = sCeo;
                    txtCosMosID.Text = sCustID;
                    txtCosMosPwd.Text = sCosmosPwd;
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사정보를메일정보로" + sCmd, ex, true);
            }
        }


        /// <summary>
        /// Loads MailTxt from csCustSetMail into richMailTxt. The query has no WHERE, so with
        /// several rows the last one read wins, and with none the box keeps its text.
        /// </summary>
        public void DisplayCustSetMailTxt(RichTextBox richMailTxt)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select MailTxt from [" + sDBO + "].csCustSetMail ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sMailTxt = reader["MailTxt"].ToString().Trim();
                    richMailTxt.Text = sMailTxt;
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사세팅메일정보보기" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Saves richMailTxt as the single shared mail text. It counts the rows in csCustSetMail,
        /// inserts a first row with SetVersion 1 when the count is 0, and otherwise updates the
        /// text. Both paths stamp 'opuser' as the operator instead of the login ID.
        /// </summary>
        public void SaveCustMailTxt(RichTextBox richMailTxt)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sMailTxt = richMailTxt.Text.ToString().Trim();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select Cnt = count(*) from  [" + sDBO + "].csCustSetMail ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                // The same SqlCommand object is reused. It runs the count first, then gets new
                // text and a @MailTxt parameter for the insert or update. The parameter is added
                // only after the count query, which does not use it.
                if (cmd.ExecuteScalar().ToString() == "0")
                {// insert
                    sCmd = "insert  [" + sDBO + "].csCustSetMail ";
                    sCmd += "(SetVersion, MailTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                    sCmd += "values ";
                    sCmd += "(1, @MailTxt, convert(varchar,getdate(),112),getdate(),'opuser',convert(varchar,getdate(),112),getdate(),'opuser')";

                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@MailTxt", sMailTxt);
                    cmd.ExecuteNonQuery();
                }
                else
                { // update
                    // The UPDATE has no WHERE, so every row in csCustSetMail gets the same text
                    // and modify stamp. This keeps DisplayCustSetMailTxt consistent whichever row
                    // it reads last.
                    sCmd = "update  [" + sDBO + "].csCustSetMail set MailTxt=@MailTxt, ModifyDate8=convert(varchar,getdate(),112), ModifyDate=getdate(), ModifyOper='opuser' ";
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@MailTxt", sMailTxt);
                    cmd.ExecuteNonQuery();
                }

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅메일정보저장:Query:" + sCmd, ex, true);
            }
        }


        /// <summary>
        /// Loads ScriptTxt from csCustSetScript into richScriptTxt, using the same rule as
        /// DisplayCustSetMailTxt: no filter, the last row read wins, and no rows leaves the box
        /// unchanged.
        /// </summary>
        public void DisplayDBScript(RichTextBox richScriptTxt)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select ScriptTxt from [" + sDBO + "].csCustSetScript ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sScriptTxt = reader["ScriptTxt"].ToString().Trim();
                    richScriptTxt.Text = sScriptTxt;
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사DB스크립도정보보기" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Saves the DB script text using the same count-then-insert-or-update pattern as
        /// SaveCustMailTxt, against csCustSetScript. The first row gets SetVersion 1, and later
        /// saves update every row with the operator 'opuser'.
        /// </summary>
        public void SaveCustScriptTxt(RichTextBox richScriptTxt)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sScriptTxt = richScriptTxt.Text.ToString().Trim();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select Cnt = count(*) from  [" + sDBO + "].csCustSetScript ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                if (cmd.ExecuteScalar().ToString() == "0")
                {
                    sCmd = "insert  [" + sDBO + "].csCustSetScript ";
                    sCmd += "(SetVersion, ScriptTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                    sCmd += "values ";
                    sCmd += "(1, @ScriptTxt, convert(varchar,getdate(),112),getdate(),'opuser',convert(varchar,getdate(),112),getdate(),'opuser')";

                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@ScriptTxt", sScriptTxt);
                    cmd.ExecuteNonQuery();
                }
                else
                { // update
                    sCmd = "update  [" + sDBO + "].csCustSetScript set ScriptTxt=@ScriptTxt, ModifyDate8=convert(varchar,getdate(),112), ModifyDate=getdate(), ModifyOper='opuser' ";
                    cmd.CommandText = sCmd;
                    cmd.Parameters.AddWithValue("@ScriptTxt", sScriptTxt);
                    cmd.ExecuteNonQuery();
                }

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅스크립트저장:Query:" + sCmd, ex, true);
            }
        }








        /// <summary>
        /// Shows the connection string, DBO text and CustID of the csCustSet row whose Sinc is in
        /// SubItems[1] of the first selected list row. lblSinc gets the Sinc taken from the list,
        /// not the one read back. A row that is not found leaves every control unchanged.
        /// </summary>
        public void DisplayDBInfo(Label lblSinc, TextBox txtCustID, TextBox txtConString, TextBox txtDBO,ListView lvwMain)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                string sCustIndex = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sCmd = "select Sinc, CustID, ConString, DBOTxt from [" + sDBO + "].csCustSet where Sinc = @Sinc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@Sinc", sCustIndex);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sSinc = reader["Sinc"].ToString().Trim();
                    string sCustID = reader["CustID"].ToString().Trim();
                    string sConString = reader["ConString"].ToString().Trim();
                    string sDBOTxt = reader["DBOTxt"].ToString().Trim();

                    lblSinc.Text = sCustIndex;
                    txtCustID.Text = sCustID;
                    txtConString.Text = sConString;
                    txtDBO.Text = sDBOTxt;
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사DB정보보기" + sCmd, ex, true);
            }
        }



        /// <summary>
        /// Loads one csCustSet row, keyed by the Sinc in SubItems[1] of the first selected list
        /// row, into the edit controls. The seven "My" boxes are shared by two column groups and
        /// are filled from the Cafe columns or the Shop columns depending on TransKind.
        /// </summary>
        public void SelectedCustSet(TextBox txtCustID, TextBox txtSetVersion, TextBox txtConString, TextBox txtDBOTxt, TextBox txtCateKind
            , TextBox txtTransKind, TextBox txtStockListKind, TextBox txtStockTransKind
            , TextBox txtDoUrl, TextBox txtUrlAdd, TextBox txtMDID, TextBox txtMDName, TextBox txtAmmiKind
            , RichTextBox richSetList
            , TextBox txtMyID, TextBox txtMyPwd, TextBox txtMyKey
            , TextBox txtMyUrlMain, TextBox txtMyUrlImg, TextBox txtMyDriver, TextBox txtMyExtend
            , RichTextBox richDevMemo, ListView lvwMain)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            try
            {
                string sCustIndex = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbCmd = new StringBuilder();

                // CreateDate8, CreateDate, CreateOper, ModifyDate8 and DeleteYes are selected but
                // not shown in any control. The column names here must match the reader lookups
                // below.
                sbCmd.AppendLine("select CustID, SetVersion, CateKind, TransKind, StockListKind, StockTransKind, DoUrl, UrlAdd, ConString, DBOTxt, MDID, MDName, AmmiKind, DeleteYes,SetList, ");

                sbCmd.AppendLine(" MyShopID,MyShopPwd,MyShopKey,MyShopUrlMain,MyShopUrlImg,MyShopDriver, MyShopExtend,");
                sbCmd.AppendLine(" MyCafeID,MyCafePwd,MyCafeKey,MyCafeUrlMain,MyCafeUrlImg,MyCafeDriver, MyCafeExtend,");

                sbCmd.AppendLine(" DevMemo, CreateDate8, CreateDate, CreateOper, ModifyDate8 from [" + sDBO + "].csCustSet where Sinc = @Sinc");


                sCmd = sbCmd.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@Sinc", sCustIndex);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    string sCustID = reader["CustID"].ToString().Trim();
                    string sSetVersion = reader["SetVersion"].ToString().Trim();
                    string sCateKind = reader["CateKind"].ToString().Trim();
                    string sTransKind = reader["TransKind"].ToString().Trim();
                    string sStockListKind = reader["StockListKind"].ToString().Trim();
                    string sStockTransKind = reader["StockTransKind"].ToString().Trim();
                    string sDoUrl = reader["DoUrl"].ToString().Trim();
                    string sUrlAdd = reader["UrlAdd"].ToString().Trim();
                    string sConString = reader["ConString"].ToString().Trim();
                    string sDBOTxt = reader["DBOTxt"].ToString().Trim();
                    string sMDID = reader["MDID"].ToString().Trim();
                    string sMDName = reader["MDName"].ToString().Trim();
                    string sAmmiKind = reader["AmmiKind"].ToString().Trim();
                    string sSetList = reader["SetList"].ToString().Trim();

                    string sMyShopID = reader["MyShopID"].ToString().Trim();
                    string sMyShopPwd = reader["MyShopPwd"].ToString().Trim();
                    string sMyShopKey = reader["MyShopKey"].ToString().Trim();
                    string sMyShopUrlMain = reader["MyShopUrlMain"].ToString().Trim();
                    string sMyShopUrlImg = reader["MyShopUrlImg"].ToString().Trim();
                    string sMyShopDriver = reader["MyShopDriver"].ToString().Trim();
                    string sMyShopExtend = reader["MyShopExtend"].ToString().Trim();
                    string sMyCafeID = reader["MyCafeID"].ToString().Trim();
                    string sMyCafePwd = reader["MyCafePwd"].ToString().Trim();
                    string sMyCafeKey = reader["MyCafeKey"].ToString().Trim();
                    string sMyCafeUrlMain = reader["MyCafeUrlMain"].ToString().Trim();
                    string sMyCafeUrlImg = reader["MyCafeUrlImg"].ToString().Trim();
                    string sMyCafeDriver = reader["MyCafeDriver"].ToString().Trim();
                    string sMyCafeExtend = reader["MyCafeExtend"].ToString().Trim();

                    string sDevMemo = reader["DevMemo"].ToString().Trim();


                    txtCustID.Text = sCustID;
                    txtSetVersion.Text = sSetVersion;
                    txtConString.Text = sConString;
                    txtDBOTxt.Text = sDBOTxt;
                    txtCateKind.Text = sCateKind;
                    txtTransKind.Text = sTransKind;
                    txtStockListKind.Text = sStockListKind;
                    txtStockTransKind.Text = sStockTransKind;

                    txtDoUrl.Text = sDoUrl;
                    txtUrlAdd.Text = sUrlAdd;

                    txtMDID.Text = sMDID;
                    txtMDName.Text = sMDName;
                    txtAmmiKind.Text = sAmmiKind;
                    richSetList.Text = sSetList;

                    // A TransKind that starts with "PostCafe" selects the MyCafe columns and any
                    // other value selects the MyShop columns. The match is case-sensitive, so
                    // "postcafe..." falls to the Shop branch. SaveCustSet uses the same test, so a
                    // load followed by a save keeps using the same column group.
                    if (sTransKind.StartsWith("PostCafe"))
                    {
                        txtMyID.Text = sMyCafeID;
                        txtMyPwd.Text = sMyCafePwd;
                        txtMyKey.Text = sMyCafeKey;
                        txtMyUrlMain.Text = sMyCafeUrlMain;
                        txtMyUrlImg.Text = sMyCafeUrlImg;
                        txtMyDriver.Text = sMyCafeDriver;
                        txtMyExtend.Text = sMyCafeExtend;
                    }
                    else
                    {

                        txtMyID.Text = sMyShopID;
                        txtMyPwd.Text = sMyShopPwd;
                        txtMyKey.Text = sMyShopKey;
                        txtMyUrlMain.Text = sMyShopUrlMain;
                        txtMyUrlImg.Text = sMyShopUrlImg;
                        txtMyDriver.Text = sMyShopDriver;
                        txtMyExtend.Text = sMyShopExtend;
                    }



                    richDevMemo.Text = sDevMemo;
                }
                reader.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사세팅정보보기" + sCmd, ex, true);
            }
        }


        /// <summary>
        /// Inserts or updates a csCustSet row keyed by CustID with the values from the edit
        /// controls. SetVersion is always 1. A new row also gets DeleteYes 0, SetYes 1, CreateOper
        /// 'opuser' and ModifyOper set to the login ID. On update, only the settings, the modify
        /// stamp and one "My" column group are overwritten.
        /// </summary>
        public void SaveCustSet(TextBox txtCustID, TextBox txtSetVersion, TextBox txtConString, TextBox txtDBOTxt, TextBox txtCateKind
            , TextBox txtTransKind, TextBox txtStockListKind, TextBox txtStockTransKind
            , TextBox txtDoUrl, TextBox txtUrlAdd, TextBox txtMDID, TextBox txtMDName, TextBox txtAmmiKind
            , RichTextBox richSetList
            , TextBox txtMyID, TextBox txtMyPwd, TextBox txtMyKey
            , TextBox txtMyUrlMain, TextBox txtMyUrlImg
            , TextBox txtDriver, TextBox txtExtend
            , RichTextBox richDevMemo)
        {
            string sCmd = string.Empty;

            string sLoginID = login.GetLoginID();
            string sKeyTxt = login.GetLoginID();
            string sCustID = txtCustID.Text.ToString().Trim();
            string sSetVersion = txtSetVersion.Text.ToString().Trim();
            string sConString = txtConString.Text.ToString().Trim();
            string sDBOTxt = txtDBOTxt.Text.ToString().Trim();
            string sCateKind = txtCateKind.Text.ToString().Trim();
            string sTransKind = txtTransKind.Text.ToString().Trim();
            string sUrlAdd = txtUrlAdd.Text.ToString().Trim();
            string sStockListKind = txtStockListKind.Text.ToString().Trim();
            string sStockTransKind = txtStockTransKind.Text.ToString().Trim();
            string sDoUrl = txtDoUrl.Text.ToString().Trim();
            string sMDID = txtMDID.Text.ToString().Trim();
            string sMDName = txtMDName.Text.ToString().Trim();
            string sAmmiKind = txtAmmiKind.Text.ToString().Trim();
            string sSetList = richSetList.Text.ToString().Trim();
            string sMyID = txtMyID.Text.ToString().Trim();
            string sMyPwd = txtMyPwd.Text.ToString().Trim();
            string sMyKey = txtMyKey.Text.ToString().Trim();
            string sMyUrlMain = txtMyUrlMain.Text.ToString().Trim();
            string sMyUrlImg = txtMyUrlImg.Text.ToString().Trim();
            string sDevMemo = richDevMemo.Text.ToString().Trim();

            string sDriver = txtDriver.Text.ToString().Trim();
            string sExtend =txtExtend.Text.ToString().Trim();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbCmd = new StringBuilder();

                // The existence check and the INSERT or UPDATE run in one batch keyed by CustID.
                // When several rows share the CustID, the update path changes all of them.
                sbCmd.AppendLine("if not exists(select Sinc from  [" + sDBO + "].csCustSet where  CustID = @CustID)");
                sbCmd.AppendLine(" begin ");
                sbCmd.AppendLine("insert  [" + sDBO + "].csCustSet ");
                sbCmd.AppendLine("(CustID, SetVersion, CateKind, TransKind, StockListKind, StockTransKind, DoUrl, UrlAdd, ConString, DBOTxt, MDID, MDName, AmmiKind, DeleteYes,SetList, ");
                sbCmd.AppendLine(" CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifYDate, ModifyOper,SetYes, ");
                sbCmd.AppendLine(" MyShopID,MyShopPwd,MyShopKey,MyShopUrlMain,MyShopUrlImg,MyShopDriver, MyShopExtend,");
                sbCmd.AppendLine(" MyCafeID,MyCafePwd,MyCafeKey,MyCafeUrlMain,MyCafeUrlImg,MyCafeDriver, MyCafeExtend,");
                sbCmd.AppendLine(" DevMemo)");
                sbCmd.AppendLine("values ");
                // VALUES must follow the column list exactly: CustID, the literal SetVersion 1,
                // the settings, DeleteYes 0 and SetList, then the create and modify stamps, SetYes
                // 1, and finally the Shop group, the Cafe group and DevMemo.
                sbCmd.AppendLine("(@CustID,1,@CateKind, @TransKind, @StockListKind, @StockTransKind, @DoUrl , @UrlAdd ,");
                sbCmd.AppendLine("@ConString,@DBOTxt, @MDID,@MDName,@AmmiKind,0,@SetList, ");
                sbCmd.AppendLine("convert(varchar,getdate(),112),getdate(),'opuser',convert(varchar,getdate(),112),getdate(),@KeyTxt, 1, ");

                // The Shop columns come before the Cafe columns in the insert list. For a PostCafe
                // TransKind, seven empty strings fill the Shop slots first and the "My" parameters
                // go into the Cafe slots; other TransKinds do the reverse.
                if (sTransKind.StartsWith("PostCafe"))
                {
                    sbCmd.AppendLine("'','','','','','','',");
                    sbCmd.AppendLine("@MyID,@MyPwd,@MyKey,@MyUrlMain,@MyUrlImg,@Driver,@Extend,");
                }
                else
                {
                    sbCmd.AppendLine("@MyID,@MyPwd,@MyKey,@MyUrlMain,@MyUrlImg,@Driver,@Extend,");
                    sbCmd.AppendLine("'','','','','','','',");
                }

                sbCmd.AppendLine("@DevMemo)");
                sbCmd.AppendLine(" end ");

                sbCmd.AppendLine(" else ");
                sbCmd.AppendLine(" begin ");
                sbCmd.AppendLine("update  [" + sDBO + "].csCustSet set ");
                sbCmd.AppendLine("SetVersion=1, CateKind=@CateKind, TransKind=@TransKind, StockListKind=@StockListKind, StockTransKind=@StockTransKind, DoUrl=@DoUrl, UrlAdd =@UrlAdd, MDID=@MDID, ");
                sbCmd.AppendLine(" MDName=@MDName, AmmiKind=@AmmiKind, ConString=@ConString, DBOTxt=@DBOTxt, SetList=@SetList, ModifyDate8=convert(varchar,getdate(),112), ModifyDate=getdate(), ModifyOper=@KeyTxt, ");
             
                // On update, only the column group that matches the current TransKind is set, and
                // the other group keeps its stored values. Switching TransKind therefore writes
                // the boxes into the other group without clearing the old one.
                if (sTransKind.StartsWith("PostCafe"))
                {
                    sbCmd.AppendLine("MyCafeID=@MyID,MyCafePwd=@MyPwd,MyCafeKey=@MyKey,MyCafeUrlMain=@MyUrlMain,MyCafeUrlImg=@MyUrlImg,");
                    sbCmd.AppendLine("MyCafeDriver =@Driver, MyCafeExtend = @Extend,");
                }
                else
                {
                    sbCmd.AppendLine("MyShopID=@MyID,MyShopPwd=@MyPwd,MyShopKey=@MyKey,MyShopUrlMain=@MyUrlMain,MyShopUrlImg=@MyUrlImg,");
                    sbCmd.AppendLine("MyShopDriver =@Driver, MyShopExtend = @Extend,");
                }



                sbCmd.AppendLine("DevMemo=@DevMemo where CustID = @CustID");
                sbCmd.AppendLine(" end ");

                sCmd = sbCmd.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                // Every named parameter is added on both paths, because each @name in the batch,
                // including those inside branches that do not run, must have a value when the
                // batch is sent.
                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@CateKind", sCateKind);
                cmd.Parameters.AddWithValue("@TransKind", sTransKind);
                cmd.Parameters.AddWithValue("@StockListKind", sStockListKind);
                cmd.Parameters.AddWithValue("@StockTransKind", sStockTransKind);
                cmd.Parameters.AddWithValue("@DoUrl", sDoUrl);
                cmd.Parameters.AddWithValue("@UrlAdd", sUrlAdd);
                cmd.Parameters.AddWithValue("@ConString", sConString);
                cmd.Parameters.AddWithValue("@DBOTxt", sDBOTxt);
                cmd.Parameters.AddWithValue("@MDID", sMDID);
                cmd.Parameters.AddWithValue("@MDName", sMDName);
                cmd.Parameters.AddWithValue("@AmmiKind", sAmmiKind);
                cmd.Parameters.AddWithValue("@SetList", sSetList);
                // The login ID feeds ModifyOper on both paths and is sent as an empty string when
                // null.
                cmd.Parameters.AddWithValue("@KeyTxt", sKeyTxt ?? string.Empty);
                cmd.Parameters.AddWithValue("@MyID", sMyID);
                cmd.Parameters.AddWithValue("@MyPwd", sMyPwd);
                cmd.Parameters.AddWithValue("@MyKey", sMyKey);
                cmd.Parameters.AddWithValue("@MyUrlMain", sMyUrlMain);
                cmd.Parameters.AddWithValue("@MyUrlImg", sMyUrlImg);
                cmd.Parameters.AddWithValue("@Driver", sDriver);
                cmd.Parameters.AddWithValue("@Extend", sExtend);
                cmd.Parameters.AddWithValue("@DevMemo", sDevMemo);
                cmd.ExecuteNonQuery();

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅정보저장:Query:" + sCmd, ex, true);
            }
        }

        /// <summary>
        /// Clears lvwMain and lists csCustSet rows filtered by the SetYes and TransKind combo
        /// values, where 'all' means no filter, and optionally by a keyword. With sNewYes equal to
        /// "1", the newest Sinc comes first; otherwise rows are sorted by CustID. Each row is
        /// colored by its AmmiKind, creation month and SetYes flag.
        /// </summary>
        public void DisplayCustSet(ListView lvwMain, ComboBox cboSetYes, ComboBox cboTransType, TextBox txtKeyword, string sNewYes)
        {
            string sLoginID = login.GetLoginID();
            string sCmd = string.Empty;

            // These run before the try block, so both combo boxes must have a selected value. A
            // null SelectedValue throws to the caller instead of going to msgbox.
            string sSetYes = cboSetYes.SelectedValue.ToString();
            string sTransType = cboTransType.SelectedValue.ToString();
            string sKeyword =txtKeyword.Text.ToString().Trim();


            lvwMain.Items.Clear();
            try
            {
                int iRow = 0;
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sbCmd = new StringBuilder();
                sbCmd.AppendLine("select Sinc,CustID, SetVersion, CateKind, TransKind, StockListKind, StockTransKind, DoUrl, UrlAdd, ConString, DBOTxt, MDID, MDName, AmmiKind, SetList, SetYes, CreateDate8, ModifyDate8, ");

                sbCmd.AppendLine("MyShopID,MyShopPwd,MyShopKey,MyShopUrlMain,MyShopUrlImg,MyShopDriver, MyShopExtend,");
                sbCmd.AppendLine("MyCafeID,MyCafePwd,MyCafeKey,MyCafeUrlMain,MyCafeUrlImg,MyCafeDriver, MyCafeExtend,");

                sbCmd.AppendLine("DevMemo");
                // As in DisplayCustSetSetting, the CASE turns 'all' into a match on every row that
                // is not NULL, and any other value is compared exactly to SetYes or TransKind.
                sbCmd.AppendLine(" from [" + sDBO + "].csCustSet where SetYes = case when @SetYes ='all' then SetYes else @SetYes end");
                sbCmd.AppendLine("  and TransKind = case when @TransType ='all' then TransKind else @TransType end ");

                // The keyword clause is added only when the keyword is not empty. @Keyword is
                // bound either way, and an unused parameter does no harm.
                if (sKeyword.Length > 0)
                {
                    // CustID and DoUrl are joined with '|' so that one LIKE searches both. For
                    // example, the keyword "abc" matches a CustID "abc01" or a DoUrl containing
                    // "abc". A NULL in either column makes the joined text NULL, so that row does
                    // not match.
                    sbCmd.AppendLine(" and CustID +'|'+  DoUrl like '%' + @Keyword + '%'");
                }
                if (sNewYes.Equals("1"))
                {
                    sbCmd.AppendLine(" order by Sinc desc");
                }
                else
                {
                    sbCmd.AppendLine(" order by CustID");
                }
                

                sCmd = sbCmd.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sCmd;
                cmd.Parameters.AddWithValue("@SetYes", sSetYes);
                cmd.Parameters.AddWithValue("@TransType", sTransType);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    iRow = iRow + 1;
                    string sSinc = reader["Sinc"].ToString().Trim();

                    string sCustID = reader["CustID"].ToString().Trim();
                    string sSetVersion = reader["SetVersion"].ToString().Trim();
                    string sCateKind = reader["CateKind"].ToString().Trim();
                    string sTransKind = reader["TransKind"].ToString().Trim();
                    string sStockListKind = reader["StockListKind"].ToString().Trim();
                    string sStockTransKind = reader["StockTransKind"].ToString().Trim();
                    string sDoUrl = reader["DoUrl"].ToString().Trim();
                    string sUrlAdd = reader["UrlAdd"].ToString().Trim();
                    string sConString = reader["ConString"].ToString().Trim();
                    string sDBOTxt = reader["DBOTxt"].ToString().Trim();
                    string sMDID = reader["MDID"].ToString().Trim();
                    string sMDName = reader["MDName"].ToString().Trim();
                    string sAmmiKind = reader["AmmiKind"].ToString().Trim();
                    string sSetList = reader["SetList"].ToString().Trim();
                    // sSetYes is reused to hold this row's stored flag, which drives both the
                    // displayed text and the LightYellow check below. The combo value is no longer
                    // needed once the parameters are bound.
                    sSetYes = reader["SetYes"].ToString().Trim();

                    string sMyShopID = reader["MyShopID"].ToString().Trim();
                    string sMyShopPwd = reader["MyShopPwd"].ToString().Trim();
                    string sMyShopKey = reader["MyShopKey"].ToString().Trim();
                    string sMyShopUrlMain = reader["MyShopUrlMain"].ToString().Trim();
                    string sMyShopUrlImg = reader["MyShopUrlImg"].ToString().Trim();
                    string sMyShopDriver = reader["MyShopDriver"].ToString().Trim();
                    string sMyShopExtend = reader["MyShopExtend"].ToString().Trim();
                    string sMyCafeID = reader["MyCafeID"].ToString().Trim();
                    string sMyCafePwd = reader["MyCafePwd"].ToString().Trim();
                    string sMyCafeKey = reader["MyCafeKey"].ToString().Trim();
                    string sMyCafeUrlMain = reader["MyCafeUrlMain"].ToString().Trim();
                    string sMyCafeUrlImg = reader["MyCafeUrlImg"].ToString().Trim();
                    string sMyCafeDriver = reader["MyCafeDriver"].ToString().Trim();
                    string sMyCafeExtend = reader["MyCafeExtend"].ToString().Trim();

                    string sDevMemo = reader["DevMemo"].ToString().Trim();

                    string sCreateDate8 = reader["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = reader["ModifyDate8"].ToString().Trim();

                    string sSetYesTxt = field.Chang01ToXO(sSetYes);

                    // Column layout: 0 is the row number, 1 is Sinc and 2 is CustID. Columns 3 to
                    // 15 hold SetVersion through SetList, 16 is the SetYes text, 17 to 23 are the
                    // seven "My" values, and 24 to 26 are DevMemo, CreateDate8 and ModifyDate8.
                    // Other methods read Sinc and CustID at positions 1 and 2.
                    ListViewItem liv = lvwMain.Items.Add(iRow.ToString());
                    liv.SubItems.Add(sSinc);
                    liv.SubItems.Add(sCustID);
                    liv.SubItems.Add(sSetVersion);
                    liv.SubItems.Add(sCateKind);
                    liv.SubItems.Add(sTransKind);
                    liv.SubItems.Add(sStockListKind);
                    liv.SubItems.Add(sStockTransKind);
                    liv.SubItems.Add(sDoUrl);
                    liv.SubItems.Add(sUrlAdd);
                    liv.SubItems.Add(sConString);
                    liv.SubItems.Add(sDBOTxt);
                    liv.SubItems.Add(sMDID);
                    liv.SubItems.Add(sMDName);
                    liv.SubItems.Add(sAmmiKind);
                    liv.SubItems.Add(sSetList);
                    liv.SubItems.Add(sSetYesTxt);


                    // The seven "My" columns show either the Cafe group or the Shop group, using
                    // the same PostCafe prefix test as SelectedCustSet and SaveCustSet. The list
                    // therefore shows the values that editing would load.
                    if (sTransKind.StartsWith("PostCafe"))
                    {
                        liv.SubItems.Add(sMyCafeID);
                        liv.SubItems.Add(sMyCafePwd);
                        liv.SubItems.Add(sMyCafeKey);
                        liv.SubItems.Add(sMyCafeUrlMain);
                        liv.SubItems.Add(sMyCafeUrlImg);
                        liv.SubItems.Add(sMyCafeDriver);
                        liv.SubItems.Add(sMyCafeExtend);
                    }
                    else
                    {
                        liv.SubItems.Add(sMyShopID);
                        liv.SubItems.Add(sMyShopPwd);
                        liv.SubItems.Add(sMyShopKey);
                        liv.SubItems.Add(sMyShopUrlMain);
                        liv.SubItems.Add(sMyShopUrlImg);
                        liv.SubItems.Add(sMyShopDriver);
                        liv.SubItems.Add(sMyShopExtend);
                    }


                    liv.SubItems.Add(sDevMemo);
                    liv.SubItems.Add(sCreateDate8);
                    liv.SubItems.Add(sModifyDate8);

                    // A non-empty AmmiKind gives Honeydew. Otherwise, a row whose CreateDate8
                    // begins with the current year and month (today formatted as yyyyMM) gives
                    // LightCyan. In that case CreateDate8 must have at least six characters: a
                    // shorter value throws, and the catch leaves the list with the rows added so
                    // far.
                    if (sAmmiKind.Length > 0)
                    {
                        liv.BackColor = System.Drawing.Color.Honeydew;
                    }
                    else if (sCreateDate8.Substring(0, 6) == DateTime.Today.ToString("yyyyMM"))
                    {
                        liv.BackColor = System.Drawing.Color.LightCyan;
                    }

                    // This check comes last, so a SetYes of "0" overrides both earlier colors with
                    // LightYellow.
                    if (sSetYes == "0")
                    {
                        liv.BackColor = System.Drawing.Color.LightYellow;
                    }

                }
                reader.Close();
                db.Close(cnn);

                // Refresh redraws the list once after all rows and colors are set.
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사세팅정보보기", ex, true);
            }
        }
    }
}
