/*
 * Serves the fee screen: the account list with due-date and last-login status, edits to fee
 * settings, due date and holder name, and the fee log. DisplayMain reads csLoginMain joined to
 * csCustSet and turns day counts into labels and row colors. SaveFee and SaveAccountName change
 * one account. SaveMain moves an account's due date and writes a csLogFee row that copies its fee
 * columns. DisplayLog, DisplayLogMonth and DeleteLog work on the log through stored procedures.
 * MaxCnt is stored times 10000 by SaveFee and divided back by DisplayMain, and log amounts are
 * blanked for everyone except opuser01.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using pelroVio.norteDex;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Data access for the fee screen: account fee settings, due dates, holder names and the fee
    /// log, all in the "zenlebex" database. Each method opens its own connection and reports any
    /// exception through msgbox instead of rethrowing it.
    /// </summary>
    class dsmMainCUST_Fee
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Sets the holder name on the csLoginMain row with this Linc and refreshes ModifyDate and
        /// ModifyDate8, but not ModifyOper. The error title includes the SQL text. A Linc that
        /// matches nothing changes nothing.
        /// </summary>
        public void SaveAccountName(string sLinc, string sAccountName)
        {
            string strSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                strSql = "update [" + strDBO + "].csLoginMain set AccountName = @AccountName, ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112) ";
                strSql = strSql + "where Linc = @Linc";
                SqlCommand cmdExcute = new SqlCommand();
                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@AccountName", sAccountName);
                cmdExcute.Parameters.AddWithValue("@Linc", sLinc);
                cmdExcute.ExecuteNonQuery();

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("예금주명저장:Query:" + strSql, ex, true);
            }
        }

        /// <summary>
        /// For each checked item in lvwLog, calls dsmMainCUST_Fee_Delete_Log with the Linc from
        /// subitem 1, where DisplayLog and DisplayLogMonth put it. The calls run one by one on the
        /// same connection, so an error on one item stops the loop: the items before it are already
        /// processed and the rest are skipped. lvwLog itself is not changed, so the log must be
        /// listed again to show the result.
        /// </summary>
        public void DeleteLog(ListView lvwLog) 
        {
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwitem in lvwLog.CheckedItems)
                {
                    string sLinc = lvwitem.SubItems[1].Text.ToString().Trim();

                    string strProc = "dsmMainCUST_Fee_Delete_Log";

                    SqlCommand cmdProc = new SqlCommand(strDBO + "." + strProc, Cn);
                    cmdProc.CommandType = CommandType.StoredProcedure;
                    // The Linc text is assigned to an Int parameter and converted when the command
                    // runs, so a non-numeric value fails at that point.
                    cmdProc.Parameters.Add("@Linc", SqlDbType.Int).Value = sLinc;
                    // Declared as VarChar(12), the same 12-character limit that SaveMain applies
                    // to its operator columns.
                    cmdProc.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;

                    cmdProc.ExecuteNonQuery();
                }

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("CUST_Login삭제", ex, true);
            }
        }

        public void SaveMain(string sLoginID, string sFeeDate8, string sFeeMemo)
        {
            string strSql = string.Empty;

            try
            {
                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                string sCreateOper = sLoginID;
                string sModifyOper = sLoginID;

                // Operator columns take at most 12 characters, so a 15-character ID is cut to its
                // first 12. @LoginID still uses the full ID to find the row.
                if (sLoginID.Length > 12)
                {
                    sModifyOper = sLoginID.Substring(0, 12);
                    sCreateOper = sLoginID.Substring(0, 12);
                }

                sb.AppendLine("update [" + strDBO + "].csLoginMain set FeeDate8 = @FeeDate8,ViewYes=1,ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),ModifyOper=@ModifyOper");
                sb.AppendLine(" where LoginID = @LoginID");
                strSql = sb.ToString().Trim();

                SqlCommand cmdExcute = new SqlCommand();
                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@FeeDate8", sFeeDate8);
                cmdExcute.Parameters.AddWithValue("@ModifyOper", sModifyOper);
                cmdExcute.Parameters.AddWithValue("@LoginID", sLoginID);
                cmdExcute.ExecuteNonQuery();

                sb.AppendLine(" insert [" + strDBO + "].csLogFee");
                sb.AppendLine(" (CustID, FeeDate8, FeeMemo,CustFee,MallFee,AddTax,SellFee, CreateDate, CreateDate8, CreateOper)");
                // LoginID becomes the log's CustID. FeeDate8 and FeeMemo come from the parameters,
                // and the fee columns come from the account row as it is after the update.
                sb.AppendLine(" select LoginID,FeeDate8=@FeeDate8, FeeMemo=@FeeMemo, CustFee,MallFee,AddTax,SellFee,");
                sb.AppendLine(" CreateDate=getdate(), CreateDate8=convert(varchar,getdate(),112), CreateOper=@CreateOper");
                sb.AppendLine(" from [" + strDBO + "].csLoginMain");
                sb.AppendLine(" where LoginID = @LoginID");
                strSql = sb.ToString().Trim();

                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@FeeMemo", sFeeMemo);
                cmdExcute.Parameters.AddWithValue("@CreateOper", sCreateOper);
                cmdExcute.ExecuteNonQuery();

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("비용일자저장CUST_Fee", ex, true);
            }
        }

        /// <summary>
        /// Replaces the four fee columns and MaxCnt on the account named by sLoginID and records
        /// the current login as ModifyOper. MaxCnt arrives in the unit the screen shows and is
        /// stored times 10000: "3.5" becomes 35000, which DisplayMain divides back to 3.5. The fee
        /// values are passed as strings and converted by SQL Server.
        /// </summary>
        public void SaveFee(string sLoginID, string sCustFee, string sMallFee, string sAddTax, string sSellFee, string sMaxCnt)
        {
            string strSql = string.Empty;
            try
            {
                // Parsed before the connection opens, so an empty or non-numeric MaxCnt throws
                // here and goes to msgbox with the account unchanged. double.Parse follows the
                // current culture, so the decimal separator it accepts depends on the machine's
                // settings.
                double DMaxCnt = double.Parse(sMaxCnt);
                DMaxCnt = DMaxCnt * 10000;
                string sDMaxCnt = DMaxCnt.ToString();

                string sModifyOper = login.GetLoginID();
                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine("update [" + strDBO + "].csLoginMain");
                sb.AppendLine(" set CustFee = @CustFee,MallFee=@MallFee,AddTax=@AddTax,SellFee=@SellFee,MaxCnt=@MaxCnt,");
                sb.AppendLine(" ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),");
                sb.AppendLine(" ModifyOper=@ModifyOper");
                sb.AppendLine(" where LoginID = @LoginID");
                strSql = sb.ToString().Trim();

                SqlCommand cmdExcute = new SqlCommand();
                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@CustFee", sCustFee);
                cmdExcute.Parameters.AddWithValue("@MallFee", sMallFee);
                cmdExcute.Parameters.AddWithValue("@AddTax", sAddTax);
                cmdExcute.Parameters.AddWithValue("@SellFee", sSellFee);
                cmdExcute.Parameters.AddWithValue("@MaxCnt", sDMaxCnt);
                cmdExcute.Parameters.AddWithValue("@ModifyOper", sModifyOper);
                cmdExcute.Parameters.AddWithValue("@LoginID", sLoginID);
                cmdExcute.ExecuteNonQuery();

                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("비용일자저장CUST_Fee", ex, true);
            }
        }

        /// <summary>
        /// Clears lvwMain and fills it with fee-paying accounts (CustFee &gt; 0, not deleted, two
        /// fixed IDs excluded), plus a totals line. The totals line is kept only for opuser01 with
        /// sAdminPwd "15". Each line shows, as text, the days until the due date and the days since
        /// the last login, and its color marks hidden, long-idle and bad-date accounts. In both
        /// combos, the value 'all' turns that filter off.
        /// </summary>
        public void DisplayMain(ListView lvwMain,ComboBox cboViewYes,ComboBox cboLoginKind,TextBox txtSearch,bool bFeeCustYes,string sAdminPwd,string sDisplayKind)
        {
            string sLoginID = login.GetLoginID();

            string strSql = string.Empty;
            // Both combos need a selected value. These lines run before the try, so a null
            // SelectedValue throws to the caller rather than reaching msgbox.
            string sViewYes = cboViewYes.SelectedValue.ToString();
            string sLoginKind = cboLoginKind.SelectedValue.ToString();
            string sSearch = txtSearch.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {
               int iSerial = 0;
               SqlConnection Cn = db.Open("zenlebex");
               string strDBO = db.GetDBO("zenlebex");

               System.Text.StringBuilder sb = new System.Text.StringBuilder();
               // First half of the UNION: a single totals row with Linc 0 and LoginID '* 합계' that
               // sums the fee columns and MaxCnt, with isnull giving 0 when no account qualifies.
               // It uses only the base, ViewYes and LoginKind filters, so the VALID, search and
               // due-date filters below do not narrow the totals.
               sb.Append("select Linc=0,LoginID='* 합계',LoginPwd='-',LoginKind='-', DoUrl ='-',");
               sb.Append(" CustFee=isnull(sum(CustFee),0),MallFee=isnull(sum(MallFee),0),AddTax=isnull(sum(AddTax),0),");
               sb.Append(" SellFee=isnull(sum(SellFee),0),MaxCnt=isnull(sum(MaxCnt),0),");
               sb.Append(" FeeDay='-',LoginDay='-',FeeDate8='-',AccountName='',CreateDate8='-',ViewYes='1'");
               sb.Append(" from [" + strDBO + "].csLoginMain m left outer join [" + strDBO + "].csCustSet c");
               sb.Append(" on m.LoginID = c.CustID ");
               sb.Append(" where m.DeleteYes = 0 and CustFee >0 and LoginID <> 'testuser01' and LoginID <> 'devmall'");
               // With 'all', the case expression compares ViewYes to itself, which keeps every row
               // whose ViewYes is not NULL. Any other value must match exactly.
               sb.Append(" and ViewYes = case when @ViewYes = 'all' then ViewYes else @ViewYes end");
               sb.Append(" and LoginKind = case when @LoginKind = 'all' then LoginKind else @LoginKind end");
               sb.Append(" union");
               sb.Append(" select Linc,LoginID,LoginPwd,LoginKind,DoUrl,");
               sb.Append(" CustFee,MallFee,AddTax,SellFee,MaxCnt,");

               // FeeDay counts the days from today to FeeDate8: positive when the due date is
               // ahead, 0 for today, negative once it has passed. A FeeDate8 that isdate rejects
               // yields -9989 instead of a conversion error.
               sb.AppendLine("  FeeDay=case when isdate(FeeDate8) = 1  then datediff(day,getdate(),FeeDate8) else -9989 end,");

               // LoginDay counts the days since LoginDate, so 0 means a sign-in today. A NULL
               // LoginDate gives NULL.
               sb.Append(" LoginDay=datediff(day,LoginDate,getdate()), FeeDate8, AccountName, m.CreateDate8,ViewYes");
               sb.Append(" from [" + strDBO + "].csLoginMain m left outer join [" + strDBO + "].csCustSet c");
               sb.Append(" on m.LoginID = c.CustID ");
               sb.Append(" where m.DeleteYes = 0 and CustFee >0 and LoginID <> 'testuser01' and LoginID <> 'devmall'");
               // In LIKE, _ stands for any single character, so VALID drops every ID with 'cts'
               // after at least one character: both 'a_cts' and 'abcts' are left out.
               if (sDisplayKind.Equals("VALID"))
               {
                   sb.Append(" and LoginID not like '%_cts%'");
               }

               if (sSearch.Length > 0)
               {
                   // Matches anywhere in LoginID and AccountName joined by '|'. Under default
                   // settings a NULL AccountName makes the joined value NULL, so that account
                   // never matches a search.
                   sb.Append(" and LoginID +'|'+ AccountName like '%' + @Search + '%'");
               }

               if (bFeeCustYes)
               {
                   // Equivalent to five days or fewer until the due date, so overdue accounts are
                   // included. A FeeDate8 that isdate rejects counts as -9989, as in FeeDay above,
                   // so it is listed (날짜오류) instead of failing the whole query.
                   sb.Append(" and ((case when isdate(FeeDate8) = 1 then datediff(day,getdate(),FeeDate8) else -9989 end) <= 5) ");
               }

               sb.Append(" and ViewYes = case when @ViewYes = 'all' then ViewYes else @ViewYes end ");
               sb.Append("and LoginKind = case when @LoginKind = 'all' then LoginKind else @LoginKind end");

               // ORDER BY sorts the whole UNION, so the totals row is placed by its LoginID '* 합계'
               // among the accounts.
               sb.Append(" order by LoginID");
               strSql = sb.ToString().Trim();

                SqlCommand cmdExcute = new SqlCommand();
                cmdExcute.Connection = Cn;
                cmdExcute.CommandType = CommandType.Text;
                cmdExcute.CommandText = strSql;
                cmdExcute.Parameters.AddWithValue("@ViewYes", sViewYes);
                cmdExcute.Parameters.AddWithValue("@LoginKind", sLoginKind);
                // Bound on every call and used only when the search clause was added.
                cmdExcute.Parameters.AddWithValue("@Search", sSearch);
                SqlDataReader dr = cmdExcute.ExecuteReader();

                while (dr.Read())
                {
                    string sLinc = dr["Linc"].ToString().Trim();
                    string sID = dr["LoginID"].ToString().Trim();
                    string sPwd = dr["LoginPwd"].ToString().Trim();
                    string sLoginKnd = dr["LoginKind"].ToString().Trim();
                    string sDoUrl = dr["DoUrl"].ToString().Trim();
                    string sCustFee = dr["CustFee"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

                    string sMallFee = dr["MallFee"].ToString().Trim();
                    string sAddTax = dr["AddTax"].ToString().Trim();
                    string sSellFee = dr["SellFee"].ToString().Trim();
                    string sFeeDate8 = dr["FeeDate8"].ToString().Trim();
                    string sName = dr["AccountName"].ToString().Trim();
                    string sFeeDay = dr["FeeDay"].ToString().Trim();
                    string sLoginDay = dr["LoginDay"].ToString().Trim();
                    string sMaxCnt = dr["MaxCnt"].ToString().Trim();
                    string sViewYesRet = dr["ViewYes"].ToString().Trim();

                    // The raw value is kept because sFeeDay is passed by ref to RowColorFeeDay
                    // below. The -9989 check on the color uses this copy.
                    string sOrgFeeDay = sFeeDay;
                    // A NULL MaxCnt or LoginDate (an account that never signed in) comes as an
                    // empty value and counts as 0, so the listing goes on past that row.
                    double dMaxCnt;
                    Double.TryParse(sMaxCnt, out dMaxCnt);
                    // Unlike the TryParse calls, int.Parse throws on an empty or non-integer
                    // FeeDay, which ends the whole listing through the catch.
                    int iFeeDay= int.Parse(sFeeDay);
                    int iLoginDay;
                    int.TryParse(sLoginDay, out iLoginDay);

                    // Undoes the times-10000 scaling from SaveFee and rounds to one decimal: 35000
                    // shows as 3.5, and 12345 shows as 1.2.
                    string sMaxCntP = Convert.ToString(Math.Round((dMaxCnt / 10000),1));
                    if (sLoginDay == "0")
                    {
                        sLoginDay = "오늘";
                    }
                    else
                    {
                        sLoginDay = sLoginDay + "일";
                    }
                    // Only rows whose LoginID contains '합', the totals row among them, can be
                    // dropped. They are kept for opuser01 with sAdminPwd "15" and skipped for
                    // opuser01 with any other value and for every other user.
                    bool bAdd = true;

                    if ((sLoginID.Equals("opuser01")) && (sAdminPwd != "15"))
                    {
                        if (sID.IndexOf("합") > -1)
                        {
                            bAdd = false;
                        }
                    }
                    else if (!sLoginID.Equals("opuser01"))
                    {
                        if (sID.IndexOf("합") > -1)
                        {
                            bAdd = false;
                        }
                    }

                    // The default label is the count plus 일, so 7 gives "7일". A count of 0 becomes
                    // 오늘, and a negative count loses its sign and gets 경과, so -3 gives "3일 경과".
                    // The -9989 check comes last so that 날짜오류 replaces the "9989일 경과" that value
                    // would otherwise get.
                    string sFeeDayMessage  = sFeeDay + "일";

                    if (common.IsNumeric(sFeeDay))
                    {
                        if (iFeeDay == 0)
                        {
                            sFeeDayMessage = "오늘";
                        }
                        else if (sFeeDay.IndexOf("-") > -1)
                        {
                            sFeeDayMessage = sFeeDay.Replace("-", string.Empty) + "일 경과";
                        }
                    }

                    if (sOrgFeeDay.Equals("-9989"))
                    {
                        sFeeDayMessage = "날짜오류";
                    }

                    if (bAdd)
                    {
                        // Counts only the rows actually added, so the numbering has no gap when
                        // the totals row is skipped.
                        iSerial = iSerial + 1;
                        ListViewItem lvw = lvwMain.Items.Add(iSerial.ToString());

                        // Receives the new item and sFeeDay before any subitem exists. The
                        // BackColor checks below run after it and set the color last.
                        cust_common.RowColorFeeDay(sID, ref sFeeDay, lvw);

                        // Linc is subitem 1. Code that reads subitems by index relies on this
                        // column order, not on the SELECT's.
                        lvw.SubItems.Add(sLinc);
                        lvw.SubItems.Add(sID);
                        lvw.SubItems.Add(sPwd);
                        lvw.SubItems.Add(sCustFee);
                        lvw.SubItems.Add(sSellFee);
                        lvw.SubItems.Add(sFeeDate8);
                        lvw.SubItems.Add(sCreateDate8);
                        lvw.SubItems.Add(sName);
                        lvw.SubItems.Add(sFeeDayMessage);
                        lvw.SubItems.Add(sLoginDay);
                        lvw.SubItems.Add(sMaxCntP);
                        lvw.SubItems.Add(sLoginKnd);
                        lvw.SubItems.Add(sDoUrl);
                        lvw.SubItems.Add(sMallFee);
                        lvw.SubItems.Add(sAddTax);

                        // Colors are applied in order, and the last match wins: LightGray for a
                        // hidden account, Lavender when the due date is more than 14 days away and
                        // the last sign-in more than 14 days ago, Purple for an unreadable due
                        // date. A NULL LoginDate leaves iLoginDay at 0, so such an account is
                        // never Lavender.
                        if (!sViewYesRet.Equals("1"))
                        {
                            lvw.BackColor = System.Drawing.Color.LightGray;
                        }

                        if (iFeeDay > 14 && iLoginDay > 14)
                        {
                            lvw.BackColor = System.Drawing.Color.Lavender;
                        }

                        if (sOrgFeeDay.Equals("-9989"))   //날짜오류
                        {
                            lvw.BackColor = System.Drawing.Color.Purple;
                        }
                    }
                }

                dr.Close();
                db.Close(Cn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                this.msgbox.Error("비용보기", ex, true);
            }
        }

        /// <summary>
        /// Lists, numbered from 1, the entries that dsmMainCUST_Fee_List_Log returns for sCustID,
        /// with Linc in subitem 1 for DeleteLog. For any user except opuser01 the fee column is
        /// left empty, but the row is still listed.
        /// </summary>
        public void DisplayLog(string sCustID, ListView lvwLog)
        {
            lvwLog.Items.Clear();

            try
            {
                int iSerial = 0;

                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");
                string strProc = "dsmMainCUST_Fee_List_Log";

                SqlCommand cmdProc = new SqlCommand(strDBO + "." + strProc, Cn);
                cmdProc.CommandType = CommandType.StoredProcedure;
                cmdProc.Parameters.Add("@CustID", SqlDbType.VarChar, 30).Value = sCustID;
                SqlDataReader dr = cmdProc.ExecuteReader();

                    while (dr.Read())
                    {
                        iSerial = iSerial + 1;

                        string sLinc = dr["Linc"].ToString().Trim();
                        string sCustID2 = dr["CustID"].ToString().Trim();
                        string sFee = dr["Fee"].ToString().Trim();
                        string sFeeDate8 = dr["FeeDate8"].ToString().Trim();
                        string sFeeMemo = dr["FeeMemo"].ToString().Trim();

                    // The login ID is read again for every row here, whereas DisplayLogMonth reads
                    // it once before its loop.
                    if (!"opuser01".Equals(login.GetLoginID()))
                    {
                        sFee = string.Empty;
                    }

                        ListViewItem lvw = lvwLog.Items.Add(iSerial.ToString());
                        lvw.SubItems.Add(sLinc);
                        lvw.SubItems.Add(sCustID2);
                        lvw.SubItems.Add(sFee);
                        lvw.SubItems.Add(sFeeDate8);
                        lvw.SubItems.Add(sFeeMemo);
                    }

                dr.Close();
                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("비용로그보기", ex, true);
            }
        }

        /// <summary>
        /// Same columns and fee blanking as DisplayLog, but from dsmMainCUST_Fee_List_Log_Month
        /// with no parameters, so the procedure alone decides which entries come back.
        /// </summary>
        public void DisplayLogMonth(ListView lvwLog)
        {
            string sLoginID = login.GetLoginID();
            lvwLog.Items.Clear();

            try
            {
                int iSerial = 0;

                SqlConnection Cn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");
                string strProc = "dsmMainCUST_Fee_List_Log_Month";

                SqlCommand cmdProc = new SqlCommand(strDBO + "." + strProc, Cn);
                cmdProc.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = cmdProc.ExecuteReader();

                while (dr.Read())
                {
                    iSerial = iSerial + 1;

                    string sLinc = dr["Linc"].ToString().Trim();
                    string sCustID2 = dr["CustID"].ToString().Trim();
                    string sFee = dr["Fee"].ToString().Trim();
                    string sFeeDate8 = dr["FeeDate8"].ToString().Trim();
                    string sFeeMemo = dr["FeeMemo"].ToString().Trim();

                    if (!"opuser01".Equals(sLoginID))
                    {
                        sFee = string.Empty;
                    }

                    ListViewItem lvw = lvwLog.Items.Add(iSerial.ToString());
                    lvw.SubItems.Add(sLinc);
                    lvw.SubItems.Add(sCustID2);
                    lvw.SubItems.Add(sFee);
                    lvw.SubItems.Add(sFeeDate8);
                    lvw.SubItems.Add(sFeeMemo);
                }

                dr.Close();
                db.Close(Cn);
            }
            catch (Exception ex)
            {
                this.msgbox.Error("비용로그보기-월", ex, true);
            }
        }
    }
}
