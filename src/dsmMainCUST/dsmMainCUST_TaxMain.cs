/*
 * Maintains csTaxMain rows, keyed by LoginID and ComKind, and the CustFee column of csLoginMain,
 * all driven from WinForms controls. DisplayTaxMain and DisplayCustMain fill ListViews.
 * DoneTaxRelease, TaxMainDeleteYN and SaveCustFeeAll read values back from the checked rows
 * through the dsmMainCUST_Common.enmTaxMain indexes, so those indexes must match the order in
 * which DisplayTaxMain adds sub-items. DisplayTaxMain shows ComKind as a label, and
 * TaxMainDeleteYN maps that label back to COM or SOFT. SaveCustFeeAll writes the same fee rule
 * that DisplayTaxMain highlights. Each method that reaches the database opens its own connection
 * and reports exceptions through norteDexMsgBox instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_TaxMain
    {
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        /// <summary>
        /// cust_common is used only by DisplayCustMain, through RowColorFeeDay.
        /// </summary>
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Sets DoneYes in csTaxMain for each checked LoginID: 1 when sDoneYes is "1" and 0 for any
        /// other value. The update matches LoginID only, so rows of both ComKind values change.
        /// </summary>
        public void DoneTaxRelease(ListView lvwMain, string sDoneYes)
        {
            string sSql = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                System.Text.StringBuilder sSb = new System.Text.StringBuilder();
                List<string> lstLoginID = new List<string>();
                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    String sLoginIDAll = lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.LoginID].Text.ToString().Trim();
                    // Parameter names are numbered by the list size before the add, so the first
                    // checked row binds @LoginID0, the second @LoginID1, and so on.
                    string sParam = "@LoginID" + lstLoginID.Count.ToString();
                    lstLoginID.Add(sLoginIDAll);
                    if (sDoneYes.Equals("1"))
                    {
                        sSb.AppendLine(" update [" + sDbQualifier + "].csTaxMain set DoneYes = 1 where LoginID =" + sParam);
                    }
                    else
                    {
                        sSb.AppendLine(" update [" + sDbQualifier + "].csTaxMain set DoneYes = 0 where LoginID =" + sParam);
                    }

                    // The batch keeps every statement added so far. Each pass builds a fresh
                    // command and runs the whole batch with all parameters collected so far; with
                    // three checked rows, the third pass runs three updates bound to @LoginID0
                    // through @LoginID2.
                    sSql = sSb.ToString().Trim();

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    for (int i = 0; i < lstLoginID.Count; i++)
                    {
                        cmd.Parameters.AddWithValue("@LoginID" + i.ToString(), lstLoginID[i]);
                    }
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("계산서발급완료", ex, true);
            }
        }

        /// <summary>
        /// Lists the csTaxMain rows joined to their csLoginMain row, keeping only csLoginMain rows
        /// with DeleteYes = 0. It filters by the DeleteYes and ComKind combos, where "all" turns a
        /// filter off, and by an optional keyword.
        /// </summary>
        public void DisplayTaxMain(TextBox txtKeyword, ComboBox cboDeleteYes, ComboBox cboComKind, ListView lvwMain)
        {
            string sSql = string.Empty;

            // The list is cleared outside the try, so a failure leaves only the rows added before
            // it.
            lvwMain.Items.Clear();
            try
            {
                int iCount = 0;
                string sLoginID = login.GetLoginID();
                string sDeleteYes = cboDeleteYes.SelectedValue.ToString();
                string sComKind = cboComKind.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                // FeeDay is the day count from today to FeeDate8. It is positive before that date
                // and negative after it; a FeeDate8 that isdate rejects gives -9989.
                sSql = "select t.LoginID, t.Cname, l.ViewYes, t.Memo, l.CustFee, l.SellFee, t.ComKind, l.FeeDate8, FeeDay=case when isdate(l.FeeDate8) = 1 then datediff(day,getdate(),l.FeeDate8) else -9989 end, l.Lkname, l.AccountName, t.DoneYes";
                sSql += " from [" + sDbQualifier + "].csLoginMain l, [" + sDbQualifier + "].csTaxMain t";
                sSql += " where l.DeleteYes = 0 and l.LoginID = t.LoginID and t.DeleteYes = case when @DeleteYes = 'all' then t.DeleteYes else @DeleteYes end";
                sSql += " and t.ComKind = case when @ComKind = 'all' then t.ComKind else @ComKind end";
                if (sKeyword.Length > 0)
                {
                    // LoginID, Cname and AccountName are joined with '|' so one keyword searches
                    // all three. A term that contains '|' can therefore match across two fields.
                    sSql += " and t.LoginID +'|'+t.Cname +'|'+ l.AccountName like '%' + @Keyword + '%'";
                }

                sSql += " order by t.LoginID";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                cmd.Parameters.AddWithValue("@DeleteYes", sDeleteYes);
                cmd.Parameters.AddWithValue("@ComKind", sComKind);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    iCount++;

                    string sLoginIDT = rs["LoginID"].ToString();
                    string sCnameT = rs["Cname"].ToString();
                    string sViewYesT = rs["ViewYes"].ToString();
                    string sMemoT = rs["Memo"].ToString();
                    string sCustFeeT = rs["CustFee"].ToString();
                    string sSellFeeT = rs["SellFee"].ToString();
                    string sComKindT = rs["ComKind"].ToString();
                    string sFeeDate8 = rs["FeeDate8"].ToString();
                    string sFeeDay = rs["FeeDay"].ToString();
                    string sLkname = rs["Lkname"].ToString();
                    string sAccountName = rs["AccountName"].ToString();
                    string sDoneYes = rs["DoneYes"].ToString();

                    ListViewItem lvwData = lvwMain.Items.Add(iCount.ToString());

                    // A FeeDay of zero or more shows as the number plus "일". A negative one loses
                    // its minus sign and gets "일경과" instead; for example, 12 shows as "12일" and -3
                    // as "3일경과". The -9989 value shows as "9989일경과".
                    string sFeeDay2 = sFeeDay + "일";
                    if (sFeeDay.IndexOf("-") > -1)
                    {
                        sFeeDay2 = sFeeDay.Replace("-", string.Empty) + "일경과";
                    }

                    string sViewYes = "이용중";
                    if (sViewYesT != "1")
                    {
                        sViewYes = "중단";
                    }

                    // Any ComKind other than COM gets the second label. TaxMainDeleteYN reads this
                    // text back to choose between COM and SOFT.
                    if (sComKindT == "COM")
                    {
                        sComKindT = "커머스";
                    }
                    else
                    {
                        sComKindT = "소프트";
                    }

                    // This sub-item order is what the enmTaxMain indexes refer to. DoneYes only
                    // sets the colour and is not added as a column.
                    lvwData.SubItems.Add(sLoginIDT);
                    lvwData.SubItems.Add(sCnameT);
                    lvwData.SubItems.Add(sViewYes);
                    lvwData.SubItems.Add(sMemoT);
                    lvwData.SubItems.Add(sCustFeeT);
                    lvwData.SubItems.Add(sSellFeeT);
                    lvwData.SubItems.Add(sComKindT);
                    lvwData.SubItems.Add(sFeeDate8);
                    lvwData.SubItems.Add(sFeeDay2);
                    lvwData.SubItems.Add(sLkname);
                    lvwData.SubItems.Add(sAccountName);

                    // double.Parse uses the current culture and throws on an empty string. A NULL
                    // fee therefore ends the listing in the catch, and the rows added so far stay
                    // in the list.
                    double dCustFee = double.Parse(sCustFeeT);
                    double dSellFee = double.Parse(sSellFeeT);
                    // The expected CustFee is SellFee plus 10%, rounded to a whole number. For
                    // example, SellFee 10000 expects 11000, and a CustFee of 11000, or any value
                    // that rounds to it, leaves the row uncoloured.
                    double dSellFee2 = Math.Round(dCustFee, 0);
                    double dFee2 = Math.Round((dSellFee * 1.1), 0);

                    if (dSellFee2 != dFee2)
                    {
                        lvwData.BackColor = Color.GreenYellow;
                    }

                    // Each later check overwrites the colour set before it. DoneYes "1"
                    // (LightBlue) therefore wins over a stopped ViewYes (LightPink), which wins
                    // over a fee mismatch (GreenYellow).
                    if (sViewYesT != "1")
                    {
                        lvwData.BackColor = Color.LightPink;
                    }

                    if (sDoneYes == "1")
                    {
                        lvwData.BackColor = Color.LightBlue;
                    }
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("부가세정보:" + sSql, ex, true);
            }
        }

        /// <summary>
        /// Sets DeleteYes to iYN for the (LoginID, ComKind) pair of each checked row, taking
        /// ComKind from the label DisplayTaxMain showed. Only the digits of the int and one of two
        /// fixed ComKind strings are joined into the SQL text, while LoginID is bound as a
        /// parameter.
        /// </summary>
        public void TaxMainDeleteYN(int iYN, ListView lvwMain)
        {
            string sSql = string.Empty;
            try
            {
                string sLoginID = login.GetLoginID();
                string sComKind = string.Empty;

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sLoginIDAll = lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.LoginID].Text.ToString().Trim();

                    if (lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.ComKind].Text.ToString().Trim() == "커머스")
                    {
                        sComKind = "COM";
                    }
                    else
                    {
                        sComKind = "SOFT";
                    }

                    sSql = "Update [" + sDbQualifier + "].csTaxMain set DeleteYes = '" + iYN.ToString() + "' where LoginID = @LoginID and ComKind ='" + sComKind + "'";

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd.Parameters.AddWithValue("@LoginID", sLoginIDAll);
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("부가세정보삭제복구:" + sSql, ex, true);
            }
        }


        /// <summary>
        /// Inserts or updates one csTaxMain row for the LoginID and ComKind entered on the form. A
        /// ComKind of "all" is refused with a message before any database work.
        /// </summary>
        public void SaveMain(TextBox txtLoginID, TextBox txtCname, TextBox txtMemo, ComboBox cboDeleteYes, ComboBox cboComKind)
        {
            string sSql = string.Empty;
            try
            {
                string sLoginID = login.GetLoginID();
                string sSLoginID = txtLoginID.Text.ToString().Trim();
                string sCname = txtCname.Text.ToString().Trim();
                string sMemo = txtMemo.Text.ToString().Trim();
                string sDeleteYes = cboDeleteYes.SelectedValue.ToString();
                string sComKind = cboComKind.SelectedValue.ToString();

                if (sComKind.Equals("all"))
                {
                    msgbox.Exclamation("협력사는 [전체]로 입력할수 없습니다.", "협력사 확인");
                    return;
                }

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                sSql = "select Cnt = count(*) from [" + sDbQualifier + "].csTaxMain where LoginID = @SLoginID and ComKind = @ComKind";

                SqlCommand cmd1 = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                cmd1.Parameters.AddWithValue("@SLoginID", sSLoginID);
                cmd1.Parameters.AddWithValue("@ComKind", sComKind);

                // Any non-zero count takes the update branch, which changes every matching row. A
                // count of zero inserts a new row.
                if (cmd1.ExecuteScalar().ToString() != "0")
                {
                    // The update path sets Cname, Memo and DeleteYes from the form and leaves the
                    // Create and Modify columns as they are.
                    sSql = "update [" + sDbQualifier + "].csTaxMain set Cname =@Cname, Memo=@Memo, DeleteYes =@DeleteYes where LoginID = @SLoginID and ComKind = @ComKind ";

                    SqlCommand cmd2 = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd2.Parameters.AddWithValue("@Cname", sCname);
                    cmd2.Parameters.AddWithValue("@Memo", sMemo);
                    cmd2.Parameters.AddWithValue("@DeleteYes", sDeleteYes);
                    cmd2.Parameters.AddWithValue("@SLoginID", sSLoginID);
                    cmd2.Parameters.AddWithValue("@ComKind", sComKind);
                    cmd2.ExecuteNonQuery();
                }
                else
                {
                    // 입력하기
                    sSql = "insert [" + sDbQualifier + "].csTaxMain (LoginID,Cname,Memo,DeleteYes,ComKind, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                    sSql += " values";
                    // A new row always starts with DeleteYes 0, whatever the combo shows, and
                    // records the current operator as both creator and modifier.
                    sSql += " (@SLoginID,@Cname, @Memo, 0, @ComKind, convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID)";

                    SqlCommand cmd3 = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd3.Parameters.AddWithValue("@SLoginID", sSLoginID);
                    cmd3.Parameters.AddWithValue("@Cname", sCname);
                    cmd3.Parameters.AddWithValue("@Memo", sMemo);
                    cmd3.Parameters.AddWithValue("@ComKind", sComKind);
                    cmd3.Parameters.AddWithValue("@LoginID", sLoginID);
                    cmd3.ExecuteNonQuery();
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("계산서정보업데이트", ex, true);
            }
        }

        /// <summary>
        /// Writes the given CustFee text to csLoginMain for the LoginID passed in. It stamps
        /// ModifyDate, ModifyDate8 (yyyymmdd) and ModifyOper with the current operator, and an
        /// unknown LoginID updates nothing.
        /// </summary>
        public void SaveCustFee(string sLoginID, string sCustFee)
        {
            string sSql = string.Empty;
            try
            {
                string sLoginIDS = login.GetLoginID();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                string sLoginID2 = login.GetLoginID();

                sSql = "update [" + sDbQualifier + "].csLoginMain set CustFee =@CustFee,ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),";
                sSql += " ModifyOper=@ModifyOper where LoginID=@LoginID";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                cmd.Parameters.AddWithValue("@CustFee", sCustFee);
                cmd.Parameters.AddWithValue("@ModifyOper", sLoginID2);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                cmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객비용 업데이트", ex, true);
            }
        }

        /// <summary>
        /// For each checked row, recomputes CustFee as SellFee times 1.1 rounded to a whole number,
        /// and writes it only when it differs from the CustFee shown. The values come from the list
        /// text, so they reflect the last display rather than the current table.
        /// </summary>
        public void SaveCustFeeAll(ListView lvwMain)
        {
            string sSql = string.Empty;
            try
            {
                string sLoginIDS = login.GetLoginID();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                string sLoginID = login.GetLoginID();

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sLoginIDAll = lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.LoginID].Text.ToString().Trim();
                    string sCustFee = lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.CustFee].Text.ToString().Trim();
                    string sSellFee = lvwData.SubItems[(int)dsmMainCUST_Common.enmTaxMain.SellFee].Text.ToString().Trim();

                    // Here CustFee is compared without rounding. A displayed 11000.4 with SellFee
                    // 10000 is therefore rewritten to 11000, although DisplayTaxMain did not
                    // highlight it. An empty or non-numeric cell throws and stops the loop in the
                    // catch, and updates already made stay in place.
                    double dCustFee = double.Parse(sCustFee);
                    double dSellFee2 = Math.Round(double.Parse(sSellFee) * 1.1, 0);

                    // The rounded double becomes the parameter text; for example, 11000 becomes
                    // "11000".
                    string sFee2 = dSellFee2.ToString();

                    if (dCustFee != dSellFee2)
                    {
                        sSql = "update [" + sDbQualifier + "].csLoginMain set CustFee =@CustFee,ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),";
                        sSql += " ModifyOper=@ModifyOper where LoginID=@LoginID";

                        SqlCommand cmd = new SqlCommand
                        {
                            Connection = conn,
                            CommandType = CommandType.Text,
                            CommandText = sSql
                        };
                        cmd.Parameters.AddWithValue("@CustFee", sFee2);
                        cmd.Parameters.AddWithValue("@ModifyOper", sLoginID);
                        cmd.Parameters.AddWithValue("@LoginID", sLoginIDAll);
                        cmd.ExecuteNonQuery();
                    }
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객비용 업데이트", ex, true);
            }
        }

        /// <summary>
        /// Lists the csLoginMain accounts with DeleteYes = 0, SellFee &gt; 0 and a ViewYes matching
        /// the combo ("all" turns it off), leaving out two fixed LoginIDs, ordered by LoginID. Its
        /// columns differ from those of DisplayTaxMain, so the enmTaxMain indexes do not apply to
        /// this list.
        /// </summary>
        public void DisplayCustMain(TextBox txtSearch, ComboBox cboViewYes, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            try
            {
                string sSql = string.Empty;

                int iCount = 0;
                string sLoginID = login.GetLoginID();
                string sViewYes = cboViewYes.SelectedValue.ToString();
                string sKeyword = txtSearch.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                // A FeeDate8 that isdate rejects gives FeeDay -9989.
                sSql = "select LoginID, CustFee, SellFee, FeeDate8, FeeDay=case when isdate(FeeDate8) = 1 then datediff(day,getdate(),FeeDate8) else -9989 end, Lkname, AccountName from [" + sDbQualifier + "].csLoginMain";
                sSql += " where DeleteYes = 0 and SellFee > 0  and LoginID <> 'demouser' and LoginID <> 'testmall'";
                if (sKeyword.Length > 0)
                {
                    // LoginID and AccountName are joined with '|' so one keyword searches both.
                    sSql += " and LoginID +'|'+ AccountName like '%' + @Keyword + '%'";
                }
                sSql += " and ViewYes = case when @ViewYes = 'all' then ViewYes else @ViewYes end order by LoginID";

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sSql
                };
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                cmd.Parameters.AddWithValue("@ViewYes", sViewYes);
                SqlDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    iCount++;

                    string sLoginId2 = rs["LoginID"].ToString();
                    string sCustFee = rs["CustFee"].ToString();
                    string sSellFee = rs["SellFee"].ToString();
                    string sFeeDate8 = rs["FeeDate8"].ToString();
                    string sFeeDay = rs["FeeDay"].ToString();
                    string sLkname = rs["Lkname"].ToString();
                    string sAccountName = rs["AccountName"].ToString();

                    ListViewItem lvwData = lvwMain.Items.Add(iCount.ToString());
                    // RowColorFeeDay runs before the sub-items are added and takes sFeeDay by ref,
                    // so the FeeDay column shows whatever text it leaves in sFeeDay.
                    cust_common.RowColorFeeDay(sLoginId2, ref sFeeDay, lvwData);
                    lvwData.SubItems.Add(sLoginId2);
                    lvwData.SubItems.Add(sCustFee);
                    lvwData.SubItems.Add(sSellFee);
                    lvwData.SubItems.Add(sFeeDate8);
                    lvwData.SubItems.Add(sFeeDay);
                    lvwData.SubItems.Add(sLkname);
                    lvwData.SubItems.Add(sAccountName);
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보", ex, true);
            }
        }
    }
}
