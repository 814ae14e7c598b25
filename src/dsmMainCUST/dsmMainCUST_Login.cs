/*
 * Reads and writes rows of the csLoginMain table through the "zenlebex" connection key, reading
 * from and writing to WinForms controls the caller passes in. DisplayMain fills a ListView with
 * filtered rows and colours them by fee date and login age. The checked items of that list, whose
 * first subitem holds Linc, feed SaveViewYes and DeleteMain. DisplayMainCust loads one row's name
 * fields into text boxes, SaveMain writes a record from form fields through a stored procedure,
 * and SaveBackUp copies the whole table into a new table named with a timestamp. Each method opens
 * its own connection and reports exceptions from its database work through msgbox.Error rather
 * than rethrowing them.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainCUST
{
    /// <summary>
    /// Keeps no per-call state; the helper objects below are created once per instance and shared
    /// by all its methods.
    /// </summary>
    class dsmMainCUST_Login
    {
        /// <summary>
        /// Supplies connections and the name prefix for tables and procedures; every method uses
        /// the same "zenlebex" key and returns the connection through db.Close.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Shows caught exceptions; the first argument is a label naming the operation that failed.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Used by DisplayMain to colour each row and adjust its fee-day text.
        /// </summary>
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// 관리자로그인 보기
        /// </summary>
        /// <param name="sLinc"></param>
        /// <param name="txtLkname"></param>
        /// <param name="txtLename"></param>
        /// <param name="txtMkind"></param>
        /// <param name="txtMname"></param>
        /// <param name="txtAccountName"></param>
        public void DisplayMainCust(string sLinc, TextBox txtLkname, TextBox txtLename,
            TextBox txtMkind, TextBox txtMname, TextBox txtAccountName)
        {
            try
            {
                int iRow = 0;
                string sSql = string.Empty;
                SqlConnection cnn = db.Open("zenlebex");
                // The name from GetDBO is placed in brackets before the table name, so the query
                // reaches the table through that prefix.
                string sCompanyDB = db.GetDBO("zenlebex");

                // Linc is bound as a parameter. If several rows match, each one overwrites the
                // text boxes and the last row read wins; if none match, the boxes keep their
                // earlier text.
                sSql = "select Lkname, Lename, Mkind, Mname, AccountName from [" + sCompanyDB + "].csLoginmain where Linc = @Linc";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Linc", sLinc);
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sLkname = dr["Lkname"].ToString().Trim();
                    string sLename = dr["Lename"].ToString().Trim();
                    string sMkind = dr["Mkind"].ToString().Trim();
                    string sMname = dr["Mname"].ToString().Trim();
                    string sAccountName = dr["AccountName"].ToString().Trim();

                    txtLkname.Text = sLkname;
                    txtLename.Text = sLename;
                    txtMkind.Text = sMkind;
                    txtMname.Text = sMname;
                    txtAccountName.Text = sAccountName;
                }
                dr.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login보기", ex, true);
            }
        }
        
        /// <summary>
        /// 백업
        /// </summary>
        public void SaveBackUp()
        {
            string sLoginID = login.GetLoginID();
            // Twelve digits down to the minute, so each backup table gets a distinct name unless
            // two backups fall in the same minute.
            string sDate = System.DateTime.Now.ToString("yyyyMMddHHmm");
            string sSql = string.Empty;
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                // SELECT INTO creates the target table and copies every row into it. A second
                // backup in the same minute targets a name that already exists, so the statement
                // fails and the error goes to msgbox.
                sSql = "select * into [" + sCompanyDB + "].csLoginMain_ZenlebexBackup_" + sDate + " from [" + sCompanyDB + "].csLoginMain";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.ExecuteNonQuery();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login백업", ex, true);
            }
        }

        /// <summary>
        /// ViewYes 수정
        /// </summary>
        /// <param name="lvw"></param>
        /// <param name="sViewYes"></param>
        public void SaveViewYes(ListView lvw, string sViewYes)
        {
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                // Only checked items are processed. Each one gets its own procedure call on the
                // shared connection with no enclosing transaction, so an error partway through
                // leaves the earlier rows updated.
                foreach (ListViewItem lvi in lvw.CheckedItems)
                {
                    // SubItems[1] is Linc because DisplayMain uses the row number as the item text
                    // and adds Linc as the first subitem.
                    string sLinc = lvi.SubItems[1].Text.ToString().Trim();

                    string sProc = "dsmMainCUST_Login_Update_ViewYes";
                    SqlCommand cmd = new SqlCommand(sCompanyDB + "." + sProc);
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    // String values go into Int parameters and are converted when the command
                    // runs; a non-numeric Linc or sViewYes throws there and is caught below.
                    cmd.Parameters.Add("@Linc", SqlDbType.Int).Value = sLinc;
                    cmd.Parameters.Add("@ViewYes", SqlDbType.Int).Value = sViewYes;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;
                    cmd.ExecuteNonQuery();
                }
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login삭제", ex, true);
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        /// <param name="lvw"></param>
        public void DeleteMain(ListView lvw)
        {
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                // Same per-item pattern as SaveViewYes: one delete procedure call for each checked
                // row, keyed by the Linc in SubItems[1].
                foreach (ListViewItem lvi in lvw.CheckedItems)
                {
                    string sLinc = lvi.SubItems[1].Text.ToString().Trim();

                    string sProc = "dsmMainCUST_Login_Delete_Main";

                    SqlCommand cmd = new SqlCommand(sCompanyDB + "." + sProc);
                    cmd.Connection = cnn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Linc", SqlDbType.Int).Value = sLinc;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;
                    cmd.ExecuteNonQuery();
                }
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login삭제", ex, true);
            }
        }

        /// <summary>
        /// 운영현황 보기
        /// </summary>
        public void DisplayMain(ListView lvwMain, ComboBox cboViewYes, TextBox txtSearch)
        {
            string sSql = string.Empty;
            // The selected value filters on ViewYes; the value 'all' turns the filter off.
            string sViewYes = cboViewYes.SelectedValue.ToString().Trim();
            string sKeyword = txtSearch.Text.ToString().Trim();

            // Apostrophes are removed from the keyword, which is then bound as @Keyword.
            sKeyword = sKeyword.Replace("'", string.Empty);

            // The list is cleared before the query runs, so a failed load leaves it empty or
            // holding only the rows read before the error.
            lvwMain.Items.Clear();
            try
            {
                int iRow = 0;
                SqlConnection cnn = db.Open("zenlebex");
                string sCompany = db.GetDBO("zenlebex");

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine("select Linc,LoginID,LoginPwd,LoginKind,LoginCnt,LoginCntM,");
                sb.AppendLine(" LoginDate8,FeeDate8,");
                // FeeDay is the number of days from now until FeeDate8 and is negative once that
                // date has passed. When FeeDate8 is not a valid date, the query returns -9989
                // instead, and the code below checks for that value.
                sb.AppendLine("  FeeDay=case when isdate(FeeDate8) = 1  then datediff(day,getdate(),FeeDate8) else -9989 end,");
                sb.AppendLine(" MaxCnt,");
                sb.AppendLine(" CustFee,SellFee,AccountName,Lkname,Lename,Mkind,Mname,");
                // LoginDay is the number of days since LoginDate, so 0 means the last login was
                // today.
                sb.AppendLine(" LoginDay=datediff(day,LoginDate,getdate()),");
                sb.AppendLine(" CreateDate8");
                sb.AppendLine(" from [" + sCompany + "].csLoginMain");
                // Two fixed login IDs are always left out, and so are rows whose DeleteYes is set.
                sb.AppendLine(" where LoginID <> 'sampleuser'");
                sb.AppendLine(" and LoginID <> 'devmall'");
                // With 'all' the test becomes ViewYes = ViewYes, which passes for any non-NULL
                // ViewYes; any other value keeps only rows with exactly that ViewYes.
                sb.AppendLine(" and ViewYes = case when @ViewYes = 'all' then ViewYes else @ViewYes end and DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    // The seven columns are joined with '|' so that one LIKE searches them all,
                    // while the separator stops a keyword from matching across the end of one
                    // value and the start of the next.
                    sb.AppendLine(" and loginID +'|' +LoginPwd+'|'+Lkname+'|'+Lename+'|'+Mkind+'|'+Mname+'|'+AccountName like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" order by LoginID");

                sSql = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@ViewYes", sViewYes);
                // The parameter is added only when the keyword clause above was appended, which
                // keeps the SQL and its parameters in step.
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sLinc = dr["Linc"].ToString().Trim();
                    string sLoginID = dr["LoginID"].ToString().Trim();
                    string sLoginPwd = dr["LoginPwd"].ToString().Trim();
                    string sLoginKind = dr["LoginKind"].ToString().Trim();
                    string sMaxSize = dr["MaxCnt"].ToString().Trim();
                    string sCustFee = dr["CustFee"].ToString().Trim();
                    string sSellFee = dr["SellFee"].ToString().Trim();
                    string sAccountName = dr["AccountName"].ToString().Trim();
                    string sLkname = dr["Lkname"].ToString().Trim();
                    string sLename = dr["Lename"].ToString().Trim();
                    string sMkind = dr["Mkind"].ToString().Trim();
                    string sMname = dr["Mname"].ToString().Trim();
                    string sLoginCnt = dr["LoginCnt"].ToString().Trim();
                    string sLoginCntM = dr["LoginCntM"].ToString().Trim();
                    string sLoginDate8 = dr["LoginDate8"].ToString().Trim();
                    string sFeeDate8 = dr["FeeDate8"].ToString().Trim();
                    string sFeeDay = dr["FeeDay"].ToString().Trim();
                    string sLoginDay = dr["LoginDay"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

                    // Keeps the raw FeeDay because RowColorFeeDay takes sFeeDay by ref and may
                    // change it; both -9989 checks below test this copy.
                    string sFeeDay2 = sFeeDay;
                    // A NULL MaxCnt or LoginDate comes as an empty value and counts as 0.
                    double dMaxSize;
                    Double.TryParse(sMaxSize, out dMaxSize);
                    // MaxCnt is shown in units of 10000, rounded to one decimal: 125000 becomes
                    // 12.5 and 3000 becomes 0.3. SaveMain multiplies by 10000 to reverse this.
                    string sMaxSizeM = Convert.ToString(Math.Round((dMaxSize / 10000), 1));

                    // The item text is the 1-based row counter. The subitems then follow in a
                    // fixed order that the list's columns and the SubItems[1] lookups in
                    // SaveViewYes and DeleteMain rely on.
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());

                    cust_common.RowColorFeeDay(sLoginID, ref sFeeDay, lvi);

                    lvi.SubItems.Add(sLinc);
                    lvi.SubItems.Add(sLoginID);
                    lvi.SubItems.Add(sLoginPwd);
                    lvi.SubItems.Add(sLoginKind);
                    lvi.SubItems.Add(sMaxSizeM);
                    lvi.SubItems.Add(sCustFee);
                    lvi.SubItems.Add(sSellFee);
                    lvi.SubItems.Add(sAccountName);
                    lvi.SubItems.Add(sLkname);
                    lvi.SubItems.Add(sLename);
                    lvi.SubItems.Add(sMkind);
                    lvi.SubItems.Add(sMname);
                    lvi.SubItems.Add(sLoginCnt);
                    lvi.SubItems.Add(sLoginCntM);
                    lvi.SubItems.Add(sLoginDate8);

                    // Starts from the possibly adjusted sFeeDay and is replaced with "날짜오류" only
                    // when the raw value was -9989.
                    string sFeeDay3 = sFeeDay;
                    if (sFeeDay2.Equals("-9989"))
                    {
                        sFeeDay3 = "날짜오류";
                    }
                    lvi.SubItems.Add(sFeeDate8);
                    lvi.SubItems.Add(sFeeDay3);
                    
                    int iLoginDay;
                    // If LoginDay cannot be parsed, iLoginDay stays 0, so the row is not greyed.
                    Int32.TryParse(sLoginDay, out iLoginDay);
                    // A row is greyed once more than 9 days have passed since the last login, e.g.
                    // at 10 days but not at 9.
                    if (iLoginDay > 9)
                    {
                        lvi.BackColor = System.Drawing.Color.Gainsboro;
                    }

                    // Only the exact text "0" becomes "오늘". Any other value gets the "일" suffix,
                    // including an empty one, which then shows as "일" alone.
                    if (sLoginDay == "0")
                    {
                        sLoginDay = "오늘";
                    }
                    else
                    {
                        sLoginDay = sLoginDay + "일";
                    }

                    lvi.SubItems.Add(sLoginDay);
                    lvi.SubItems.Add(sCreateDate8);

                    // This is set after the grey check, so on a row with an invalid fee date
                    // OrangeRed replaces the Gainsboro set above.
                    if (sFeeDay2.Equals("-9989"))
                    {
                        lvi.BackColor = System.Drawing.Color.OrangeRed;
                    }

                }
                dr.Close();
                db.Close(cnn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login보기", ex, true);
            }
        }

        /// <summary>
        /// 로그인 저장
        /// </summary>
        /// <param name="lblLinc"></param>
        /// <param name="txtLoginID"></param>
        /// <param name="txtLoginPwd"></param>
        /// <param name="txtLoginKind"></param>
        /// <param name="txtFeeDate8"></param>
        /// <param name="txtMaxCnt"></param>
        /// <param name="txtCustFee"></param>
        /// <param name="txtSellFee"></param>
        /// <param name="txtLkname"></param>
        /// <param name="txtLename"></param>
        /// <param name="txtMkind"></param>
        /// <param name="txtMname"></param>
        /// <param name="txtAccountName"></param>
        public void SaveMain(Label lblLinc, TextBox txtLoginID, TextBox txtLoginPwd, TextBox txtLoginKind,
            TextBox txtFeeDate8, TextBox txtMaxCnt, TextBox txtCustFee,
            TextBox txtSellFee, TextBox txtLkname, TextBox txtLename,
            TextBox txtMkind, TextBox txtMname, TextBox txtAccountName)
        {
            // Operator ID, sent as @Oper.
            string sLoginID = login.GetLoginID();

            try
            {
                string sLinc = lblLinc.Text.ToString().Trim();
                string sLoginIDs = txtLoginID.Text.ToString().Trim();
                string sLoginPwd = txtLoginPwd.Text.ToString().Trim();
                string sLoginKind = txtLoginKind.Text.ToString().Trim();
                string sFeeDate8 = txtFeeDate8.Text.ToString().Trim();
                string sMaxCnt2 = txtMaxCnt.Text.ToString().Trim();
                string sCustFee = txtCustFee.Text.ToString().Trim();
                // MallFee and AddTax are always sent as 0; the method takes no controls for them.
                string sMallFee = "0";
                string sAddTax = "0";
                string sSellFee = txtSellFee.Text.ToString().Trim();
                string sLkname = txtLkname.Text.ToString().Trim();
                string sLename = txtLename.Text.ToString().Trim();
                string sMkind = txtMkind.Text.ToString().Trim();
                string sMname = txtMname.Text.ToString().Trim();
                string sAccountName = txtAccountName.Text.ToString().Trim();

                // A label reading "준비" marks a record that has no Linc yet, and 0 is sent in its
                // place.
                if (sLinc == "준비")
                {
                    sLinc = "0";
                }

                // Reverses DisplayMain's scaling, so an entry of 12.5 is sent as 125000.
                // Double.Parse throws on an empty or non-numeric entry, and the catch reports it
                // before any connection is opened.
                double iMaxCnt = Double.Parse(sMaxCnt2);
                iMaxCnt = iMaxCnt * 10000;
                string sMaxCnt = iMaxCnt.ToString();

                login.GetLoginID();
                SqlConnection cnn = db.Open("zenlebex");
                string sCompanyDB = db.GetDBO("zenlebex");

                string sProc = "dsmMainCUST_Login_Update_Main";

                SqlCommand cmd = new SqlCommand(sCompanyDB + "." + sProc);
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The Int parameters here receive strings and are converted only when the command
                // executes, so a non-numeric fee entry fails at that point and is reported by the
                // catch.
                cmd.Parameters.Add("@Linc", SqlDbType.Int).Value = sLinc;
                // The VarChar sizes cap what is sent: a longer string is cut to that length, e.g.
                // a 13-character password is sent as its first 12 characters.
                cmd.Parameters.Add("@LoginID", SqlDbType.VarChar, 30).Value = sLoginIDs;
                cmd.Parameters.Add("@LoginPwd", SqlDbType.VarChar, 12).Value = sLoginPwd;
                cmd.Parameters.Add("@LoginKind", SqlDbType.VarChar, 10).Value = sLoginKind;
                cmd.Parameters.Add("@FeeDate8", SqlDbType.VarChar, 8).Value = sFeeDate8;
                cmd.Parameters.Add("@MaxCnt", SqlDbType.Int).Value = sMaxCnt;
                cmd.Parameters.Add("@CustFee", SqlDbType.Int).Value = sCustFee;
                cmd.Parameters.Add("@MallFee", SqlDbType.Int).Value = sMallFee;
                cmd.Parameters.Add("@AddTax", SqlDbType.Int).Value = sAddTax;
                cmd.Parameters.Add("@SellFee", SqlDbType.Int).Value = sSellFee;
                cmd.Parameters.Add("@Lkname", SqlDbType.VarChar, 50).Value = sLkname;
                cmd.Parameters.Add("@Lename", SqlDbType.VarChar, 50).Value = sLename;
                cmd.Parameters.Add("@Mkind", SqlDbType.VarChar, 10).Value = sMkind;
                cmd.Parameters.Add("@Mname", SqlDbType.VarChar, 10).Value = sMname;
                cmd.Parameters.Add("@AccountName", SqlDbType.VarChar, 50).Value = sAccountName;
                cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sLoginID;

                // A single procedure call handles both the new-record case (Linc 0) and an update
                // of an existing Linc.
                cmd.ExecuteNonQuery();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("CUST_Login저장", ex, true);
            }
        }
    }
}
