/*
 * Loads, edits and maintains shopping-mall records (csMallMain) and their per-customer assignments
 * (csMallCust) for a Windows Forms screen, reading filter and input values straight from the
 * ComboBox, TextBox, CheckBox and ListView controls passed in. Each method opens its own
 * connection through db.Open, gets the schema name from db.GetDBO for most table names, runs its
 * SQL with most user input bound as parameters, and hands the connection back to db.Close. The
 * list methods put a row number in column 0 and the record key in SubItems[1], and the save and
 * delete methods read that same SubItems[1] from checked rows, so a list must be filled before
 * those run. Failures in every method except DeleteOldDate are caught and shown through
 * msgbox.Error, often together with the SQL text.
 */
namespace pelroVio.dsmMainMALL
{
    using pelroVio.norteDex;
    using System;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Linq;
    using System.Text;

    /// <summary>
    /// Holds no state apart from the four helper instances declared at the end; each public method
    /// is a self-contained database round trip driven by the controls or keys passed to it.
    /// </summary>
    internal class dsmMainMALL_Main
    {
        /// <summary>
        /// Fills lvwMain with non-deleted malls that pass the five combo filters and the optional
        /// ID search, newest CreateDate8 first. It differs from DisplayMain only in its extra
        /// MallID exclusion patterns, including 500 numeric-suffix patterns, and in its sort order;
        /// row layout and colouring are the same, so code reading SubItems by index works with
        /// either.
        /// </summary>
        public void DisplayMainDateDesc(ComboBox cboMallKind, ListView lvwMain, ComboBox cboDoneYes, ComboBox cboViewYes, ComboBox cboSecretYes, ComboBox cboScore, TextBox txtSearch)
        {
            // Each combo must have a selected value; a null SelectedValue throws here, before the
            // try block, so that exception reaches the caller rather than msgbox.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sDoneYes0 = cboDoneYes.SelectedValue.ToString();
            string sViewYes0 = cboViewYes.SelectedValue.ToString();
            string sSecretYes0 = cboSecretYes.SelectedValue.ToString();
            string sScore = cboScore.SelectedValue.ToString();
            // The search text is trimmed, so input made only of spaces counts as no search.
            string sSearch = txtSearch.Text.ToString().Trim();
            string sQuery = string.Empty;
            // The list is emptied before the query runs, so a failed query leaves it empty rather
            // than showing earlier rows.
            lvwMain.Items.Clear();
            try
            {
                int rowIndex = 0;
                // sdbo is the schema name for this connection; it is placed in square brackets
                // ahead of each table name.
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // The derived table c counts, per mall, the csMallCust rows whose customer is a
                // non-deleted login. The *= operators outer-join c to m, so a mall with no such
                // rows can still appear, and its CustCnt then reads back as an empty string. Each
                // filter uses case so that the value 'all' makes the column compare with itself,
                // while any other value must match exactly; for example cboDoneYes at '1' keeps
                // only DoneYes = 1 rows.
                var sbQuery = new StringBuilder()
                    .AppendLine(" select Minc,m.MallKind,m.MallID,c.CustCnt,MallUrl,CateTxt,Score,DoneYes,SecretYes,ViewYes,MemoA,MemoC,CreateDate8 ")
                    .AppendLine(" from [" + sdbo + "].csMallMain m, ")
                    .AppendLine(" (select mc.MallKind,mc.MallID,count(*) as CustCnt from [" + sdbo + "].csMallCust mc,[" + sdbo + "].csLoginMain lm ")
                    .AppendLine("  where mc.CustID = lm.LoginID and lm.DeleteYes =0 group by mc.MallKind,mc.MallID) c ")
                    .AppendLine("  where m.MallKind = case when @MallKind = 'all' then m.MallKind else @MallKind end ")
                    .AppendLine(" and DoneYes = case when @DoneYes ='all' then DoneYes else @DoneYes end ")
                    .AppendLine(" and ViewYes = case when @ViewYes ='all' then ViewYes else @ViewYes end ")
                    .AppendLine(" and SecretYes = case when @SecretYes ='all' then SecretYes else @SecretYes end ")
                    .AppendLine(" and Score = case when @Score ='all' then Score else @Score end ")
                    .AppendLine(" and DeleteYes = 0 and m.MallKind *= c.MallKind and m.MallID *= c.MallID ")
                    .AppendLine(" and m.MallID not like 'amzn_0%' and m.MallID not like  'alix_0%' ")
                    .AppendLine("  and m.MallID not like 'amus_%' and m.MallID not like 'amde_%' and m.MallID not like 'amuk_%' and m.MallID not like 'amfr_%' and m.MallID not like 'amjp_%' and m.MallID not like 'amca_%'  ")
                    ;
                // Appends 500 not-like conditions, one per number from 1 to 500, each built from
                // the number padded to three digits after an underscore. Traced: t1 = 7 gives
                // '_007', t1 = 42 gives '_042' and the clause and m.MallID not like '%_042', t1 =
                // 500 gives '_500'. t1 and i advance together, so t1 always equals i + 1.
                int t1 = 0;
                for (int i = 0; i < 500; i++)
                {
                    t1++;
                    var t1_str = t1.ToString();
                    // The three branches cover one, two and three digits; t1 never exceeds 500, so
                    // a four-digit case cannot occur.
                    if (t1_str.Length == 1)
                    {
                        t1_str = "_00" + t1_str;
                    }
                    else if (t1_str.Length == 2)
                    {
                        t1_str = "_0" + t1_str;
                    }
                    else if (t1_str.Length == 3)
                    {
                        t1_str = "_" + t1_str;
                    }
                    sbQuery.AppendLine("  and m.MallID not like '%" + t1_str + "'");
                }
                // The clause is appended only for non-empty text; with it, MallID must contain the
                // text anywhere, because @Search is wrapped in % on both sides below.
                if (sSearch.Length > 0)
                {
                    sbQuery.AppendLine(" and m.MallID like @Search");
                }
                // The order by must stay last, after every optional condition has been appended.
                sbQuery.AppendLine(" order by m.CreateDate8 desc ");
                sQuery = sbQuery.ToString().Trim();
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                // The combo values are bound as strings and 'all' is resolved inside the SQL, so
                // the C# side never branches on the filters.
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd.Parameters.AddWithValue("@DoneYes", sDoneYes0);
                objCmd.Parameters.AddWithValue("@ViewYes", sViewYes0);
                objCmd.Parameters.AddWithValue("@SecretYes", sSecretYes0);
                objCmd.Parameters.AddWithValue("@Score", sScore);
                // @Search is bound even when the query does not use it; an empty search binds
                // '%%'.
                objCmd.Parameters.AddWithValue("@Search", "%" + sSearch + "%");

                // Each row becomes one ListView item; rowIndex starts at 1 and is only the visible
                // row number, not a database key.
                var objRd = objCmd.ExecuteReader();
                while (objRd.Read())
                {
                    rowIndex++;
                    var sMinc = objRd["Minc"].ToString().Trim();
                    var sMallKind1 = objRd["MallKind"].ToString().Trim();
                    var sMallID = objRd["MallID"].ToString().Trim();
                    var sMallUrl = objRd["MallUrl"].ToString().Trim();
                    var sCateTxt = objRd["CateTxt"].ToString().Trim();
                    var sCustCnt = objRd["CustCnt"].ToString().Trim();
                    var sScore1 = objRd["Score"].ToString().Trim();
                    var sDoneYes = objRd["DoneYes"].ToString().Trim();
                    var sViewYes = objRd["ViewYes"].ToString().Trim();
                    var sSecretYes = objRd["SecretYes"].ToString().Trim();
                    var sMemoA = objRd["MemoA"].ToString().Trim();
                    var sMemoC = objRd["MemoC"].ToString().Trim();
                    var sCreateDate8 = objRd["CreateDate8"].ToString().Trim();
                    // Column order is row number, Minc, MallKind, MallID, MallUrl, CateTxt,
                    // DoneYes, ViewYes, SecretYes, MemoA, CreateDate8, MemoC, CustCnt, Score.
                    // SaveMallYes and DeleteMain read Minc back from SubItems[1], so adding a
                    // column before it would change which rows they update.
                    var item = lvwMain.Items.Add(rowIndex.ToString());
                    item.SubItems.Add(sMinc);
                    item.SubItems.Add(sMallKind1);
                    item.SubItems.Add(sMallID);
                    item.SubItems.Add(sMallUrl);
                    item.SubItems.Add(sCateTxt);
                    // The three flag columns are shown through common.ChangeO1ToXO, while the raw
                    // value stays in sDoneYes for the colour test below.
                    var sDoneYes1 = common.ChangeO1ToXO(sDoneYes);
                    item.SubItems.Add(sDoneYes1);
                    var sViewYes1 = common.ChangeO1ToXO(sViewYes);
                    item.SubItems.Add(sViewYes1);
                    var sSecretYes1 = common.ChangeO1ToXO(sSecretYes);
                    item.SubItems.Add(sSecretYes1);
                    item.SubItems.Add(sMemoA);
                    item.SubItems.Add(sCreateDate8);
                    item.SubItems.Add(sMemoC);
                    item.SubItems.Add(sCustCnt);
                    item.SubItems.Add(sScore1);
                    // Rows whose raw DoneYes is exactly "0" are shaded Gainsboro; any other value
                    // keeps the default colour.
                    if (sDoneYes == "0")
                    {
                        item.BackColor = Color.Gainsboro;
                    }
                }
                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                // On any failure the whole SQL text is passed to msgbox.Error with the exception;
                // every call in this class passes true as the third argument.
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Writes EndDate8, ReqCust, AnalyOper and SecretName from the text boxes to the mall
        /// identified by MallKind and MallID, and stamps ModifyDate8, ModifyDate and ModifyOper
        /// with the current login. The where clause has no DeleteYes condition, so every csMallMain
        /// row with that kind and ID is updated, soft-deleted ones included.
        /// </summary>
        public void SaveOther(ComboBox cboMallKind, TextBox txtMallID, TextBox txtEndDate8, TextBox txtReqCust, TextBox txtAnalyOper, TextBox txtSecretName)
        {
            string sQuery = string.Empty;
            // The login ID is read before the try block and becomes ModifyOper.
            string sLogin = login.GetLoginID();
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID = txtMallID.Text.ToString();
            string sEndDate = txtEndDate8.Text.ToString();
            string sReqCust = txtReqCust.Text.ToString();
            string sOper = txtAnalyOper.Text.ToString();
            string sSecret = txtSecretName.Text.ToString();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");

                sQuery = "update [" + sdbo + "].csMallMain set EndDate8 =@EndDate8, ReqCust=@ReqCust,";
                sQuery += "AnalyOper =@AnalyOper, SecretName=@SecretName,";
                // convert style 112 yields an eight-character yyyymmdd string, the format of the
                // *Date8 columns, while ModifyDate keeps the full datetime.
                sQuery += " ModifyDate8 =convert(varchar,getdate(),112),";
                sQuery += " ModifyDate = getdate(),";
                sQuery += " ModifyOper = @Login";
                // MallKind is trimmed from the combo, but MallID is used exactly as typed in the
                // text box.
                sQuery += " where MallKind = @MallKind and MallID = @MallID ";

                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@EndDate8", sEndDate);
                objCmd.Parameters.AddWithValue("@ReqCust", sReqCust);
                objCmd.Parameters.AddWithValue("@AnalyOper", sOper);
                objCmd.Parameters.AddWithValue("@SecretName", sSecret);
                objCmd.Parameters.AddWithValue("@Login", sLogin);
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd.Parameters.AddWithValue("@MallID", sMallID);
                // A kind and ID that match no row update nothing and raise no error.
                objCmd.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Other저장", e, true);
            }
        }
        /// <summary>
        /// Uses the same filters, row layout and colouring as DisplayMain, but keeps only malls
        /// whose MemoA contains either of the two words in the like patterns, applies no MallID
        /// exclusion patterns, and sorts by MallKind then MallID.
        /// </summary>
        public void DisplayCRList(ComboBox cboMallKind, ListView lvwMain, ComboBox cboDoneYes, ComboBox cboViewYes, ComboBox cboSecretYes, ComboBox cboScore, TextBox txtSearch)
        {
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sDoneYes0 = cboDoneYes.SelectedValue.ToString();
            string sViewYes0 = cboViewYes.SelectedValue.ToString();
            string sSecretYes0 = cboSecretYes.SelectedValue.ToString();
            string sScore = cboScore.SelectedValue.ToString();
            string sSearch = txtSearch.Text.ToString().Trim();
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int rowIndex = 0;
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // The same filter query as DisplayMain, built by string concatenation; the CustCnt
                // subquery and the 'all' handling behave identically.
                sQuery = "select Minc,m.MallKind,m.MallID,c.CustCnt,MallUrl,CateTxt,Score,DoneYes,SecretYes,ViewYes,MemoA,MemoC,CreateDate8 ";
                sQuery = sQuery + "from [" + sdbo + "].csMallMain m, ";
                sQuery = sQuery + "(select mc.MallKind,mc.MallID,count(*) as CustCnt from [" + sdbo + "].csMallCust mc,[" + sdbo + "].csLoginMain lm ";
                sQuery += " where mc.CustID = lm.LoginID and lm.DeleteYes =0 group by mc.MallKind,mc.MallID) c ";
                sQuery = sQuery + " where m.MallKind = case when @MallKind = 'all' then m.MallKind else @MallKind end ";
                sQuery = sQuery + "and DoneYes = case when @DoneYes ='all' then DoneYes else @DoneYes end ";
                sQuery = sQuery + "and ViewYes = case when @ViewYes ='all' then ViewYes else @ViewYes end ";
                sQuery = sQuery + "and SecretYes = case when @SecretYes ='all' then SecretYes else @SecretYes end ";
                sQuery = sQuery + "and Score = case when @Score ='all' then Score else @Score end ";
                sQuery += "and DeleteYes = 0 and m.MallKind *= c.MallKind and m.MallID *= c.MallID ";
                // The two patterns are joined with or inside parentheses so that the or does not
                // split the and conditions before it.
                sQuery += "and (m.MemoA like '%취소%' or m.MemoA like '%환불%') ";

                if (sSearch.Length > 0)
                {
                    // Each fragment ends with a space so that the next appended fragment starts a
                    // new token.
                    sQuery = sQuery + "and m.MallID like @Search ";
                }
                sQuery += "order by m.MallKind,m.MallID ";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd.Parameters.AddWithValue("@DoneYes", sDoneYes0);
                objCmd.Parameters.AddWithValue("@ViewYes", sViewYes0);
                objCmd.Parameters.AddWithValue("@SecretYes", sSecretYes0);
                objCmd.Parameters.AddWithValue("@Score", sScore);
                objCmd.Parameters.AddWithValue("@Search", "%" + sSearch + "%");

                var objRd = objCmd.ExecuteReader();
                while (objRd.Read())
                {
                    rowIndex++;
                    var sMinc = objRd["Minc"].ToString().Trim();
                    var sMallKind1 = objRd["MallKind"].ToString().Trim();
                    var sMallID = objRd["MallID"].ToString().Trim();
                    var sMallUrl = objRd["MallUrl"].ToString().Trim();
                    var sCateTxt = objRd["CateTxt"].ToString().Trim();
                    var sCustCnt = objRd["CustCnt"].ToString().Trim();
                    var sScore1 = objRd["Score"].ToString().Trim();
                    var sDoneYes = objRd["DoneYes"].ToString().Trim();
                    var sViewYes = objRd["ViewYes"].ToString().Trim();
                    var sSecretYes = objRd["SecretYes"].ToString().Trim();
                    var sMemoA = objRd["MemoA"].ToString().Trim();
                    var sMemoC = objRd["MemoC"].ToString().Trim();
                    var sCreateDate8 = objRd["CreateDate8"].ToString().Trim();
                    var item = lvwMain.Items.Add(rowIndex.ToString());
                    item.SubItems.Add(sMinc);
                    item.SubItems.Add(sMallKind1);
                    item.SubItems.Add(sMallID);
                    item.SubItems.Add(sMallUrl);
                    item.SubItems.Add(sCateTxt);
                    var sDoneYes1 = common.ChangeO1ToXO(sDoneYes);
                    item.SubItems.Add(sDoneYes1);
                    var sViewYes1 = common.ChangeO1ToXO(sViewYes);
                    item.SubItems.Add(sViewYes1);
                    var sSecretYes1 = common.ChangeO1ToXO(sSecretYes);
                    item.SubItems.Add(sSecretYes1);
                    item.SubItems.Add(sMemoA);
                    item.SubItems.Add(sCreateDate8);
                    item.SubItems.Add(sMemoC);
                    item.SubItems.Add(sCustCnt);
                    item.SubItems.Add(sScore1);
                    if (sDoneYes == "0")
                    {
                        item.BackColor = Color.Gainsboro;
                    }
                }
                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }
        /// <summary>
        /// Copies the whole csMallMain table into a new table named after the current time, using
        /// select into. Source and target are named with the amseed schema directly rather than
        /// with the sdbo value read below.
        /// </summary>
        public void BackUpMallMain()
        {
            string sQuery = string.Empty;
            // The first eight characters of sTime become the date part and the next four the time
            // part of the table name, joined by an underscore.
            string sTime = System.DateTime.Now.ToString("yyyyMMddhhss").Replace("-", "").Replace(":", "");
            string date = sTime.Substring(0, 8);
            string time = sTime.Substring(8, 4);
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");

                // select into creates the target table, so a call that produces a name that
                // already exists fails and the error goes to msgbox.
                sQuery = "select * into amseed.csMallMain_Backup" + date + "_" + time + " from amseed.csMallMain";

                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }
        /// <summary>
        /// Fills lvwCust with logins and their assignment state for one mall, like DisplayCust, but
        /// narrowed to LoginIDs containing the keyword when txtKeyword is not blank.
        /// </summary>
        public void DisplayCustKeyword(string sMallKind, string sMallID, TextBox txtKeyword, ListView lvwCust)
        {
            string sQuery = string.Empty;
            string keyword = txtKeyword.Text.ToString().Trim();
            lvwCust.Items.Clear();
            try
            {
                int rowIndex = 0;
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // DoneYes is derived, not read: 0 when no csMallCust row was joined (c.ViewYes is
                // null) and 1 otherwise, while isnull turns the missing flags into 0. Traced: a
                // login with no assignment row comes back as DoneYes 0, ViewYesF 0 and ViewYesS 0.
                sQuery = "select CustID=l.LoginID,DoneYes = case when c.ViewYes is null then 0 else 1 end,";
                sQuery += " ViewYes = isnull(c.ViewYes,0),";
                sQuery += " ViewYesF = isnull(c.ViewYesF,0),";
                sQuery += " ViewYesS = isnull(c.ViewYesS,0)";
                sQuery = sQuery + " from [" + sdbo + "].csLoginMain l,[" + sdbo + "].csMallCust c";
                // *= outer-joins csMallCust to csLoginMain, with the logins on the preserved side.
                sQuery += " where l.LoginID *= c.CustID";
                sQuery += " and c.MallKind = @MallKind";
                sQuery += " and c.MallID = @MallID";
                sQuery += " and l.DeleteYes = 0 ";
                // The fragment relies on the trailing space of the previous one, and the order by
                // after it brings its own leading space.
                if (keyword.Length > 0)
                {
                    sQuery = sQuery + "and l.LoginID like @Keyword";
                }
                sQuery += " order by c.CustID";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                objCmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                // The keyword is wrapped in % on both sides, so 'ab' matches any LoginID
                // containing ab; it is bound even when the clause was not appended.
                objCmd.Parameters.AddWithValue("@Keyword", "%" + keyword + "%");

                var objRd = objCmd.ExecuteReader();
                while (objRd.Read())
                {
                    rowIndex++;
                    var sCustID = objRd["CustID"].ToString().Trim();
                    var sDoneYes = objRd["DoneYes"].ToString().Trim();
                    var sViewYesF = objRd["ViewYesF"].ToString().Trim();
                    var sViewYesS = objRd["ViewYesS"].ToString().Trim();
                    var item = lvwCust.Items.Add(rowIndex.ToString());
                    item.SubItems.Add(sCustID);
                    var sDoneYes1 = common.ChangeO1ToXO(sDoneYes);
                    item.SubItems.Add(sDoneYes1);
                    var sViewYesF1 = common.ChangeO1ToXO(sViewYesF);
                    item.SubItems.Add(sViewYesF1);
                    var sViewYesS1 = common.ChangeO1ToXO(sViewYesS);
                    item.SubItems.Add(sViewYesS1);

                    // Gainsboro marks a row where ViewYesF or ViewYesS is "0".
                    if (sViewYesF == "0" || sViewYesS == "0")
                    {
                        item.BackColor = Color.Gainsboro;
                    }
                    // This test runs after the Gainsboro one, so a login with no assignment ends
                    // Yellow, even though its ViewYesF and ViewYesS are also 0.
                    if (sDoneYes == "0")
                    {
                        item.BackColor = Color.Yellow;
                    }
                }

                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Applies the three checkbox states to every checked mall row, issuing one update per row
        /// keyed by Minc and stamping the modify columns with the current login.
        /// </summary>
        public void SaveMallYes(ListView lvw, CheckBox chkDoneYes, CheckBox chkViewYes, CheckBox chkSecretYes)
        {
            string sQuery = string.Empty;
            string sLogin = login.GetLoginID();
            // Each flag is the literal "1" when its box is checked and "0" otherwise; only these
            // two strings are spliced into the SQL below.
            string doneYes = "0";
            if (chkDoneYes.Checked)
            {
                doneYes = "1";
            }
            string viewYes = "0";
            if (chkViewYes.Checked)
            {
                viewYes = "1";
            }
            string secretYes = "0";
            if (chkSecretYes.Checked)
            {
                secretYes = "1";
            }
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");

                // An empty CheckedItems collection only opens and closes the connection. Each row
                // is its own statement, so if one fails, the rows before it stay updated and the
                // later ones are skipped.
                foreach (ListViewItem lvwItem in lvw.CheckedItems)
                {
                    // SubItems[1] holds Minc in the layout produced by DisplayMain,
                    // DisplayMainDateDesc and DisplayCRList.
                    var sMinc = lvwItem.SubItems[1].Text.ToString().Trim();
                    sQuery = "update [" + sdbo + "].csMallMain set DoneYes = '" + doneYes + "',";
                    sQuery = sQuery + " ViewYes = '" + viewYes + "',";
                    sQuery = sQuery + " SecretYes = '" + secretYes + "',";
                    sQuery += " ModifyDate = getdate(),";
                    sQuery += " ModifyDate8 = convert(varchar,getdate(),112),";
                    sQuery += " ModifyOper = @Login";
                    sQuery += " where Minc = @Minc ";
                    var objCmd = new SqlCommand
                    {
                        Connection = dbC,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery
                    };
                    objCmd.Parameters.AddWithValue("@Login", sLogin);
                    objCmd.Parameters.AddWithValue("@Minc", sMinc);
                    objCmd.ExecuteNonQuery();
                }

                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Main분석완료:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Assigns or unassigns one mall for every checked customer row. sDoneYes "1" inserts a
        /// csMallCust row when none exists and then copies MallUrl, ViewYes and SecretYes from
        /// csMallMain; any other value deletes the customer's row for that mall.
        /// </summary>
        public void SaveCustDoneYes(ListView lvw, string sMallKind, string sMallID, string sDoneYes)
        {
            string sQuery = string.Empty;
            string sLogin = login.GetLoginID();
            // sOper and sLogin hold the same login ID; they fill CreateOper and ModifyOper.
            string sOper = login.GetLoginID();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                foreach (ListViewItem lvwItem in lvw.CheckedItems)
                {
                    // SubItems[1] is the CustID column of the lists built by DisplayCust and
                    // DisplayCustKeyword.
                    var sCustID = lvwItem.SubItems[1].Text.ToString().Trim();
                    if (sDoneYes == "1")
                    {
                        // The existence check covers the exact customer, kind and ID triple.
                        sQuery = "select Cnt=count(*) from [" + sdbo + "].csMallCust where CustID = @CustID and MallKind = @MallKind and MallID = @MallID";
                        var objCmd2 = new SqlCommand
                        {
                            Connection = dbC,
                            CommandType = System.Data.CommandType.Text,
                            CommandText = sQuery
                        };
                        objCmd2.Parameters.AddWithValue("@CustID", sCustID);
                        objCmd2.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                        objCmd2.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                        // ExecuteScalar returns the count, compared as text; only "0" leads to the
                        // insert, so this path never adds a second row for the same triple.
                        if (objCmd2.ExecuteScalar().ToString().Trim() == "0")
                        {
                            sQuery = "insert [" + sdbo + "].csMallCust";
                            sQuery += " (CustID, MallKind, MallID, MallUrl, ViewYes, ViewYesF, ViewYesS, SecretYes, CartYes, ";
                            sQuery += " UseCnt, UseDate, UseDate8, ";
                            sQuery += " MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                            sQuery += " values";
                            // New rows start with an empty MallUrl, with ViewYes, ViewYesF and
                            // ViewYesS at 1, and with SecretYes, CartYes and UseCnt at 0. The
                            // empty MallUrl lets the following update fill the row, because that
                            // update touches only rows whose URL differs from the mall's.
                            sQuery += " (@CustID,@MallKind,@MallID,'',1,1,1,0,0,";
                            sQuery += " 0, getdate(),convert(varchar,getdate(),112),";
                            sQuery += " '','',convert(varchar,getdate(),112),getdate(),@Oper,convert(varchar,getdate(),112),getdate(),@Login)";
                            var objCmd3 = new SqlCommand
                            {
                                Connection = dbC,
                                CommandType = System.Data.CommandType.Text,
                                CommandText = sQuery
                            };
                            objCmd3.Parameters.AddWithValue("@CustID", sCustID);
                            objCmd3.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                            objCmd3.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                            objCmd3.Parameters.AddWithValue("@Oper", sOper);
                            objCmd3.Parameters.AddWithValue("@Login", sLogin);
                            objCmd3.ExecuteNonQuery();
                        }

                        // Runs for both new and existing rows. Only a row whose MallUrl differs
                        // from the mall's is updated; a row whose URL already matches is left as
                        // it is, its flags included.
                        sQuery = "update [" + sdbo + "].csMallCust set MallUrl=m.MallUrl, ViewYes = m.ViewYes, SecretYes = m.SecretYes";
                        sQuery = sQuery + " from [" + sdbo + "].csMallCust c,[" + sdbo + "].csMallMain m";
                        sQuery += " where c.MallKind = m.MallKind";
                        sQuery += " and c.MallID = m.MallID";
                        sQuery += " and c.MallUrl <> m.MallUrl\t";
                        sQuery += " and c.CustID = @CustID";
                        sQuery += " and c.MallKind = @MallKind and c.MallID = @MallID";
                        var objCmd4 = new SqlCommand
                        {
                            Connection = dbC,
                            CommandType = System.Data.CommandType.Text,
                            CommandText = sQuery
                        };
                        objCmd4.Parameters.AddWithValue("@CustID", sCustID);
                        objCmd4.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                        objCmd4.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                        objCmd4.ExecuteNonQuery();
                    }
                    else
                    {
                        // Every sDoneYes other than "1" lands here, null included; deleting a row
                        // that does not exist affects nothing.
                        sQuery = "delete from [" + sdbo + "].csMallCust where CustID = @CustID and MallKind = @MallKind and MallID = @MallID";

                        var objCmd = new SqlCommand
                        {
                            Connection = dbC,
                            CommandType = System.Data.CommandType.Text,
                            CommandText = sQuery
                        };
                        objCmd.Parameters.AddWithValue("@CustID", sCustID);
                        objCmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                        objCmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                        objCmd.ExecuteNonQuery();
                    }
                }
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Main_Cust고객사사용:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Marks every checked mall row as deleted by setting DeleteYes = 1 for its Minc.
        /// </summary>
        public void DeleteMain(ListView lvw)
        {
            string sQuery = string.Empty;
            string sLogin = login.GetLoginID();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                foreach (ListViewItem lvwItem in lvw.CheckedItems)
                {
                    var sMinc = lvwItem.SubItems[1].Text.ToString().Trim();
                    // The row keeps its data; DeleteYes = 1 hides it from the lists, from the
                    // existence check in SaveMain and from the copies made by SaveCustInit and
                    // SaveCustBlock.
                    sQuery = "update [" + sdbo + "].csMallMain set DeleteYes = 1 where Minc = @Minc";
                    var objCmd = new SqlCommand
                    {
                        Connection = dbC,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery
                    };
                    // Minc comes from the list as text and is assigned to an Int parameter, which
                    // converts it when the command runs; text that is not a whole number makes the
                    // command fail and ends the loop.
                    objCmd.Parameters.Add("@Minc", System.Data.SqlDbType.Int).Value = sMinc;
                    objCmd.Parameters.Add("@Oper", System.Data.SqlDbType.VarChar, 12).Value = sLogin;
                    objCmd.ExecuteNonQuery();
                }
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Main삭제", e, true);
            }
        }

        /// <summary>
        /// Inserts a new mall, or updates the live one that has the same MallKind and MallID. Only
        /// rows with DeleteYes = 0 count, so a kind and ID whose earlier row was soft-deleted by
        /// DeleteMain get a fresh row alongside the deleted one.
        /// </summary>
        public void SaveMain(ComboBox cboMallKind, TextBox txtMallID, TextBox txtMallUrl, TextBox txtCateTxt, ComboBox cboScore)
        {
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID = txtMallID.Text.ToString();
            string sMallUrl = txtMallUrl.Text.ToString();
            string sCateTxt = txtCateTxt.Text.ToString();
            string sScore = cboScore.SelectedValue.ToString();
            string sOper = login.GetLoginID();

            string sQuery = string.Empty;
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");

                // The check counts only live rows, so both branches below act on live rows only.
                sQuery = "select Cnt=count(*) from [" + sdbo + "].csMallMain where MallKind = @MallKind and MallID = @MallID and DeleteYes=0";
                var objCmd0 = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd0.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd0.Parameters.AddWithValue("@MallID", sMallID);
                // The count is compared as text; "0" means no live row exists and leads to the
                // insert.
                if (objCmd0.ExecuteScalar().ToString().Trim() == "0")
                {
                    sQuery = "insert [" + sdbo + "].csMallMain";
                    sQuery += " (MallKind, MallID, MallUrl, Catetxt, EndDate8,ReqCust, SecretName, AnalyOper, Score, DoneYes, ViewYes, SecretYes, CartYes, DeleteYes,  SetYes, LongDelayYes,";
                    sQuery += " \tMemoA, MemoC, UseCnt, UseDate, UseDate8, UseCust,";
                    sQuery += " \tSetDate8, SetDate, SetOper, ";
                    sQuery += " \tCreateDate8, CreateDate, CreateOper, ";
                    sQuery += " \tModifyDate8, ModifyDate, ModifyOper, AmazonYes)";
                    sQuery += " values";
                    // New malls start with DoneYes 0 and ViewYes 1, and with SecretYes, CartYes,
                    // DeleteYes, SetYes, LongDelayYes, UseCnt and AmazonYes at 0. EndDate8,
                    // ReqCust, SecretName and AnalyOper stay empty until SaveOther fills them, and
                    // @Oper fills SetOper, CreateOper and ModifyOper alike.
                    sQuery += " (@MallKind, @MallID, @MallUrl, @CateTxt, '','','','', @Score, 0, 1, 0, 0, 0, 0, 0,";
                    sQuery += " \t'', '', 0, getdate(), convert(varchar,getdate(),112), '', ";
                    sQuery += " \tconvert(varchar,getdate(),112), getdate(), @Oper,";
                    sQuery += " \tconvert(varchar,getdate(),112), getdate(), @Oper,";
                    sQuery += " \tconvert(varchar,getdate(),112), getdate(), @Oper, 0)";
                    var objCmd1 = new SqlCommand
                    {
                        Connection = dbC,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery
                    };
                    objCmd1.Parameters.AddWithValue("@MallKind", sMallKind);
                    objCmd1.Parameters.AddWithValue("@MallID", sMallID);
                    objCmd1.Parameters.AddWithValue("@MallUrl", sMallUrl);
                    objCmd1.Parameters.AddWithValue("@CateTxt", sCateTxt);
                    objCmd1.Parameters.AddWithValue("@Score", sScore);
                    objCmd1.Parameters.AddWithValue("@Oper", sOper);
                    objCmd1.ExecuteNonQuery();
                }
                else
                {
                    // Only Score, MallUrl and CateTxt change; flags, memos and modify stamps are
                    // left as they are.
                    sQuery = "update [" + sdbo + "].csMallMain ";
                    sQuery += " set Score = @Score,MallUrl = @MallUrl, CateTxt = @CateTxt";
                    sQuery += " where MallKind = @MallKind and MallID = @MallID";
                    sQuery += " and DeleteYes = 0";
                    var objCmd5 = new SqlCommand
                    {
                        Connection = dbC,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery
                    };
                    objCmd5.Parameters.AddWithValue("@Score", sScore);
                    objCmd5.Parameters.AddWithValue("@MallUrl", sMallUrl);
                    objCmd5.Parameters.AddWithValue("@CateTxt", sCateTxt);
                    objCmd5.Parameters.AddWithValue("@MallKind", sMallKind);
                    objCmd5.Parameters.AddWithValue("@MallID", sMallID);
                    objCmd5.ExecuteNonQuery();
                    // Every customer copy of this mall gets the new MallUrl, which keeps
                    // csMallCust in step with csMallMain; this runs only on the update path.
                    sQuery = "update [" + sdbo + "].csMallCust";
                    sQuery += " set MallUrl = @MallUrl";
                    sQuery += " where MallKind = @MallKind and MallID = @MallID";
                    var objCmd6 = new SqlCommand
                    {
                        Connection = dbC,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sQuery
                    };
                    objCmd6.Parameters.AddWithValue("@MallUrl", sMallUrl);
                    objCmd6.Parameters.AddWithValue("@MallKind", sMallKind);
                    objCmd6.Parameters.AddWithValue("@MallID", sMallID);
                    objCmd6.ExecuteNonQuery();
                }

                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Main_Cust고객사사용:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Rebuilds a customer's whole assignment list: it deletes every csMallCust row for
        /// sCustID, then inserts one row per mall that is done, not deleted and not secret. The
        /// delete runs first so the insert cannot create duplicates; the two statements run
        /// separately, so a failed insert leaves the customer with no rows.
        /// </summary>
        public void SaveCustInit(string sCustID)
        {
            string sQuery = string.Empty;
            login.GetLoginID();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                sQuery = "delete from [" + sdbo + "].csMallCust where CustID=@CustID";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                objCmd.ExecuteNonQuery();
                sQuery = " insert [" + sdbo + "].csMallCust ";
                sQuery += " (CustID, MallKind, MallID, MallUrl,UseCnt, UseDate, UseDate8, ViewYes, ViewYesF,ViewYesS, SecretYes, CartYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper,AmazonYes) ";
                // The mall's ViewYes is copied into all three of ViewYes, ViewYesF and ViewYesS;
                // UseCnt starts at 0 and the use dates at the current time, while the memo, create
                // and modify columns come from csMallMain.
                sQuery += " select CustID=@CustID, MallKind, MallID, MallUrl,0, getdate(),convert(varchar,getdate(),112), ViewYes, ViewYes, ViewYes, SecretYes, CartYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper, AmazonYes ";
                sQuery = sQuery + " from [" + sdbo + "].csMallMain ";
                // Only US and UK malls are assigned here; malls of other kinds reach a customer
                // through SaveCustBlock or SaveCustDoneYes.
                sQuery += " where (MallKind='US' or MallKind='UK') ";
                sQuery += " and DoneYes = 1 and DeleteYes = 0 and SecretYes = 0";
                var objCmd1 = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd1.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                objCmd1.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("쇼핑몰관리-고객사초기세팅:Query", e, true);
            }
        }

        /// <summary>
        /// Adds to one customer the done, non-deleted malls of the block chosen by sBlockKind,
        /// skipping malls the customer already has. Before that it removes the customer's rows
        /// whose CreateOper is 'rakuauto'.
        /// </summary>
        public void SaveCustBlock(string sCustID, string sBlockKind)
        {
            string sQuery = string.Empty;
            login.GetLoginID();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // Only rows with CreateOper 'rakuauto' are removed; assignments made through other
                // paths survive and are kept from being duplicated by the not-in check below.
                sQuery = "delete from [" + sdbo + "].csMallCust where CreateOper='rakuauto' and CustID = @CustID";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                objCmd.ExecuteNonQuery();

                var sb = new StringBuilder()
                    .AppendLine("  insert [" + sdbo + "].csMallCust ")
                    .AppendLine("  (CustID, MallKind, MallID, MallUrl,UseCnt, UseDate, UseDate8, ViewYes, ViewYesF,ViewYesS, SecretYes, CartYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ")
                    .AppendLine("  select CustID=@CustID, MallKind, MallID, MallUrl, 0, getdate(),convert(varchar,getdate(),112), ViewYes, ViewYes, ViewYes, SecretYes, CartYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper ")
                    .AppendLine("  from [" + sdbo + "].csMallMain ");
                // The switch supplies the only where clause, and the lines appended after it begin
                // with and, so only the five listed kinds produce a complete statement. ALIX,
                // AMZN, RATN and TAOBAO each pair one MallKind with two MallID patterns, while
                // RAKU selects by CreateOper instead of kind.
                switch (sBlockKind)
                {
                    case "ALIX":
                        sb.AppendLine("  where MallKind = 'US' and (MallID like 'alix_0%' or MallID like 'alix_1%')");
                        break;
                    case "AMZN":
                        sb.AppendLine("  where MallKind = 'US' and (MallID like 'amzn_0%'  or MallID like 'amzn_1%')");
                        break;
                    case "RAKU":
                        // The insert copies CreateOper from csMallMain, so RAKU rows carry
                        // 'rakuauto' and are exactly the rows the opening delete clears on the
                        // next call for this customer.
                        sb.AppendLine("  where CreateOper ='rakuauto' ");
                        break;
                    case "RATN":
                        sb.AppendLine("  where MallKind = 'JP' and (MallID like 'ratn_0%' or MallID like 'ratn_1%')");
                        break;
                    case "TAOBAO":
                        sb.AppendLine("  where MallKind = 'CH' and (MallID like 'taobao_0%' or MallID like 'taobao_1%')");
                        break;
                }
                // Appended after the switch, so every block kind also requires DoneYes = 1 and
                // DeleteYes = 0.
                sb.AppendLine("  and DoneYes = 1 and DeleteYes = 0");
                // Kind and ID are joined with '|' into one comparable key, for example 'JP' and
                // 'ratn_012' become 'JP|ratn_012'; the separator keeps ('A','BC') distinct from
                // ('AB','C'). Malls already assigned to @CustID are skipped.
                sb.AppendLine("  and MallKind+'|'+MallID not in (select MallKind+'|'+MallID from [" + sdbo + "].csMallCust where CustID=@CustID)");
                sQuery = sb.ToString().Trim();

                var objCmd1 = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd1.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                objCmd1.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("쇼핑몰관리-고객사라쿠텐세팅:Query", e, true);
            }
        }

        /// <summary>
        /// Saves MemoA and MemoC for the mall identified by kind and ID, stamping the modify
        /// columns with the current login.
        /// </summary>
        public void SaveMemo(ComboBox cboMallKind, TextBox txtMallID, TextBox txtMemoA, TextBox txtMemoC)
        {
            string sQuery = string.Empty;
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID = txtMallID.Text.ToString();
            string sMemoA = txtMemoA.Text.ToString();
            string sMemoC = txtMemoC.Text.ToString();
            string sOper = login.GetLoginID();
            // Single quotes are removed from both memos before saving, so the text it's is stored
            // as its.
            sMemoA = sMemoA.Replace("'", string.Empty);
            sMemoC = sMemoC.Replace("'", string.Empty);
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");

                // There is no DeleteYes condition, so a soft-deleted row with the same kind and ID
                // gets the memos as well.
                sQuery = "update [" + sdbo + "].csMallMain set MemoA=@MemoA,MemoC=@MemoC,";
                sQuery += " ModifyDate8 =convert(varchar,getdate(),112),";
                sQuery += " ModifyDate = getdate(),";
                sQuery += " ModifyOper = @Oper";
                sQuery += " where MallKind = @MallKind and MallID = @MallID ";

                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MemoA", sMemoA);
                objCmd.Parameters.AddWithValue("@MemoC", sMemoC);
                objCmd.Parameters.AddWithValue("@Oper", sOper);
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd.Parameters.AddWithValue("@MallID", sMallID);
                objCmd.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("MALL_Memo저장", e, true);
            }
        }
        /// <summary>
        /// Reads ten columns of one mall into out parameters for the caller's edit controls.
        /// </summary>
        public void GetMallDetail(string sMallKind, string sMallID, out string sMallUrl, out string sScore, out string sSecretYes, out string sMemoA, out string sMemoC, out string sCateTxt, out string sEndDate8, out string sReqCust, out string sAnalyOper, out string sSecretName)
        {
            string sQuery = string.Empty;
            // All outputs are set to empty strings first, so they stay empty when no row matches
            // or the query fails.
            sMallUrl = string.Empty;
            sScore = string.Empty;
            sSecretYes = string.Empty;
            sMemoA = string.Empty;
            sMemoC = string.Empty;
            sCateTxt = string.Empty;
            sEndDate8 = string.Empty;
            sReqCust = string.Empty;
            sAnalyOper = string.Empty;
            sSecretName = string.Empty;

            try
            {
                int rowIndex = 0;
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                sQuery = "select MallUrl, Score, SecretYes,  MemoA, MemoC, CateTxt, EndDate8, ReqCust,  AnalyOper, SecretName ";
                sQuery = sQuery + " from [" + sdbo + "].csMallMain";
                sQuery += " where MallKind = @MallKind";
                sQuery += " and MallID = @MallID";

                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                objCmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);
                var objRd = objCmd.ExecuteReader();
                // Each column is turned into trimmed text, and a database null becomes an empty
                // string; if several rows match, the loop leaves the values of the last one read.
                while (objRd.Read())
                {
                    rowIndex++;
                    sMallUrl = objRd["MallUrl"].ToString().Trim();
                    sScore = objRd["Score"].ToString().Trim();
                    sSecretYes = objRd["SecretYes"].ToString().Trim();
                    sMemoA = objRd["MemoA"].ToString().Trim();
                    sMemoC = objRd["MemoC"].ToString().Trim();
                    sCateTxt = objRd["CateTxt"].ToString().Trim();
                    sEndDate8 = objRd["EndDate8"].ToString().Trim();
                    sReqCust = objRd["ReqCust"].ToString().Trim();
                    sAnalyOper = objRd["AnalyOper"].ToString().Trim();
                    sSecretName = objRd["SecretName"].ToString().Trim();
                }
                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Runs two bulk updates: it clears NoticeYes on csWorkMain rows that belong to secret
        /// malls, then marks as secret every mall whose MemoA contains the text in the like
        /// pattern. Because the steps run in this order, a mall newly marked secret by the second
        /// update keeps its notices until the next call.
        /// </summary>
        public void UpdateNoticeYesSecretMall()
        {
            string sQuery = string.Empty;
            string sLogin = login.GetLoginID();
            try
            {
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // The subquery builds kind|ID keys of work rows joined to malls with SecretYes =
                // 1; only rows now at NoticeYes = 1 are touched, so a repeated call changes
                // nothing further.
                var sb = new StringBuilder()
                    .AppendLine("update [" + sdbo + "].csWorkMain Set NoticeYes=0 where NoticeYes=1 and MallKind+'|'+MallID in")
                    .AppendLine(" (select MallInfo = w.MallKind+'|'+w.MallID from [" + sdbo + "].csWorkMain w, [" + sdbo + "].csMallMain m")
                    .AppendLine(" where w.MallKind = m.MallKind and w.MallID = m.MallID")
                    .AppendLine(" and m.SecretYes =1)");
                sQuery = sb.ToString().Trim();
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.ExecuteNonQuery();

                sb = new StringBuilder();
                // SecretYes <> 1 limits the update to malls that are not secret yet.
                sb.AppendLine("update [" + sdbo + "].csMallMain  set SecretYes =1 where MemoA like '%비공개%' and SecretYes<>1");
                sQuery = sb.ToString().Trim();
                var objCmd1 = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd1.ExecuteNonQuery();

                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Fills lvwMain with non-deleted malls that pass the five combo filters and the optional
        /// MallID search, sorted by MallKind then MallID; the query and row layout otherwise match
        /// DisplayMainDateDesc.
        /// </summary>
        public void DisplayMain(ComboBox cboMallKind, ListView lvwMain, ComboBox cboDoneYes, ComboBox cboViewYes, ComboBox cboSecretYes, ComboBox cboScore, TextBox txtSearch)
        {
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sDoneYes0 = cboDoneYes.SelectedValue.ToString();
            string sViewYes0 = cboViewYes.SelectedValue.ToString();
            string sSecretYes0 = cboSecretYes.SelectedValue.ToString();
            string sScore = cboScore.SelectedValue.ToString();
            string sSearch = txtSearch.Text.ToString().Trim();
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int rowIndex = 0;
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                sQuery = "select Minc,m.MallKind,m.MallID,c.CustCnt,MallUrl,CateTxt,Score,DoneYes,SecretYes,ViewYes,MemoA,MemoC,CreateDate8 ";
                sQuery = sQuery + "from [" + sdbo + "].csMallMain m, ";
                sQuery = sQuery + "(select mc.MallKind,mc.MallID,count(*) as CustCnt from [" + sdbo + "].csMallCust mc,[" + sdbo + "].csLoginMain lm ";
                sQuery += " where mc.CustID = lm.LoginID and lm.DeleteYes =0 group by mc.MallKind,mc.MallID) c ";
                sQuery = sQuery + " where m.MallKind = case when @MallKind = 'all' then m.MallKind else @MallKind end ";
                sQuery = sQuery + "and DoneYes = case when @DoneYes ='all' then DoneYes else @DoneYes end ";
                sQuery = sQuery + "and ViewYes = case when @ViewYes ='all' then ViewYes else @ViewYes end ";
                sQuery = sQuery + "and SecretYes = case when @SecretYes ='all' then SecretYes else @SecretYes end ";
                sQuery = sQuery + "and Score = case when @Score ='all' then Score else @Score end ";
                sQuery += "and DeleteYes = 0 and m.MallKind *= c.MallKind and m.MallID *= c.MallID ";
                // These two patterns are the only MallID exclusions in this list, unlike the
                // longer set in DisplayMainDateDesc.
                sQuery += "and m.MallID not like 'amzn_0%' and m.MallID not like  'alix_0%' ";


                if (sSearch.Length > 0)
                {
                    sQuery = sQuery + "and m.MallID like @Search ";
                }
                // Each fragment relies on the previous one ending in a space, so that spacing has
                // to be kept when fragments are added.
                sQuery += "order by m.MallKind,m.MallID ";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                objCmd.Parameters.AddWithValue("@DoneYes", sDoneYes0);
                objCmd.Parameters.AddWithValue("@ViewYes", sViewYes0);
                objCmd.Parameters.AddWithValue("@SecretYes", sSecretYes0);
                objCmd.Parameters.AddWithValue("@Score", sScore);
                objCmd.Parameters.AddWithValue("@Search", "%" + sSearch + "%");

                var objRd = objCmd.ExecuteReader();
                while (objRd.Read())
                {
                    rowIndex++;
                    var sMinc = objRd["Minc"].ToString().Trim();
                    var sMallKind1 = objRd["MallKind"].ToString().Trim();
                    var sMallID = objRd["MallID"].ToString().Trim();
                    var sMallUrl = objRd["MallUrl"].ToString().Trim();
                    var sCateTxt = objRd["CateTxt"].ToString().Trim();
                    var sCustCnt = objRd["CustCnt"].ToString().Trim();
                    var sScore1 = objRd["Score"].ToString().Trim();
                    var sDoneYes = objRd["DoneYes"].ToString().Trim();
                    var sViewYes = objRd["ViewYes"].ToString().Trim();
                    var sSecretYes = objRd["SecretYes"].ToString().Trim();
                    var sMemoA = objRd["MemoA"].ToString().Trim();
                    var sMemoC = objRd["MemoC"].ToString().Trim();
                    var sCreateDate8 = objRd["CreateDate8"].ToString().Trim();
                    var item = lvwMain.Items.Add(rowIndex.ToString());
                    item.SubItems.Add(sMinc);
                    item.SubItems.Add(sMallKind1);
                    item.SubItems.Add(sMallID);
                    item.SubItems.Add(sMallUrl);
                    item.SubItems.Add(sCateTxt);
                    var sDoneYes1 = common.ChangeO1ToXO(sDoneYes);
                    item.SubItems.Add(sDoneYes1);
                    var sViewYes1 = common.ChangeO1ToXO(sViewYes);
                    item.SubItems.Add(sViewYes1);
                    var sSecretYes1 = common.ChangeO1ToXO(sSecretYes);
                    item.SubItems.Add(sSecretYes1);
                    item.SubItems.Add(sMemoA);
                    item.SubItems.Add(sCreateDate8);
                    item.SubItems.Add(sMemoC);
                    item.SubItems.Add(sCustCnt);
                    item.SubItems.Add(sScore1);
                    if (sDoneYes == "0")
                    {
                        item.BackColor = Color.Gainsboro;
                    }
                }
                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Lists non-deleted logins with their assignment state for one mall, using the same query
        /// and colouring as DisplayCustKeyword without the keyword filter; a null kind or ID is
        /// bound as an empty string.
        /// </summary>
        public void DisplayCust(string sMallKind, string sMallID, ListView lvwCust)
        {
            string sQuery = string.Empty;
            lvwCust.Items.Clear();
            try
            {
                int rowIndex = 0;
                var dbC = db.Open("zenlebex");
                var sdbo = db.GetDBO("zenlebex");
                // Column 1 of each row is the CustID that SaveCustDoneYes reads back from checked
                // rows.
                sQuery = "select CustID=l.LoginID,DoneYes = case when c.ViewYes is null then 0 else 1 end,";
                sQuery += " ViewYes = isnull(c.ViewYes,0),";
                sQuery += " ViewYesF = isnull(c.ViewYesF,0),";
                sQuery += " ViewYesS = isnull(c.ViewYesS,0)";
                sQuery = sQuery + " from [" + sdbo + "].csLoginMain l,[" + sdbo + "].csMallCust c";
                sQuery += " where l.LoginID *= c.CustID";
                sQuery += " and c.MallKind = @MallKind";
                sQuery += " and c.MallID = @MallID";
                sQuery += " and l.DeleteYes = 0 ";
                sQuery += " order by c.CustID";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.Parameters.AddWithValue("@MallKind", sMallKind ?? string.Empty);
                objCmd.Parameters.AddWithValue("@MallID", sMallID ?? string.Empty);

                var objRd = objCmd.ExecuteReader();
                while (objRd.Read())
                {
                    rowIndex++;
                    var sCustID = objRd["CustID"].ToString().Trim();
                    var sDoneYes = objRd["DoneYes"].ToString().Trim();
                    var sViewYesF = objRd["ViewYesF"].ToString().Trim();
                    var sViewYesS = objRd["ViewYesS"].ToString().Trim();
                    var item = lvwCust.Items.Add(rowIndex.ToString());
                    item.SubItems.Add(sCustID);
                    var sDoneYes1 = common.ChangeO1ToXO(sDoneYes);
                    item.SubItems.Add(sDoneYes1);
                    var sViewYesF1 = common.ChangeO1ToXO(sViewYesF);
                    item.SubItems.Add(sViewYesF1);
                    var sViewYesS1 = common.ChangeO1ToXO(sViewYesS);
                    item.SubItems.Add(sViewYesS1);

                    if (sViewYesF == "0" || sViewYesS == "0")
                    {
                        item.BackColor = Color.Gainsboro;
                    }
                    // Yellow is applied last, so it takes precedence over Gainsboro for a login
                    // with no assignment.
                    if (sDoneYes == "0")
                    {
                        item.BackColor = Color.Yellow;
                    }
                }

                objRd.Close();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Copies live malls from amseed.amseed.csMallMain into amcosmos.amcosmos.csMallMain where
        /// that kind and ID are not yet present, with UseCnt 0, UseCust empty and the use dates set
        /// to now. The table names are fully qualified, so the schema returned by GetDBO is not
        /// used.
        /// </summary>
        public void SaveBrandUploadMALLMain()
        {
            string sQuery = string.Empty;
            string sOper = login.GetLoginID();

            try
            {
                var dbC = db.Open("zenlebex");
                db.GetDBO("zenlebex");
                sQuery = "insert amcosmos.amcosmos.csMallMain";
                sQuery += " (MallKind, MallID, MallUrl, Score, DoneYes, ViewYes, SecretYes, CartYes, UseCnt, UseDate, UseDate8, UseCust,DeleteYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)";
                sQuery += " select MallKind, MallID, MallUrl, Score, DoneYes, ViewYes, SecretYes, CartYes, 0, getdate(),convert(varchar,getdate(),112), '', DeleteYes, MemoA, MemoC, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper from amseed.amseed.csMallMain";
                // The kind|ID comparison makes the copy repeatable: a second call inserts only
                // malls added since the first.
                sQuery += " where MallKind+'|'+MallID not in (select MallKind+'|'+MallID from amcosmos.amcosmos.csMallMain)";
                sQuery += " and DeleteYes = 0 ";
                var objCmd = new SqlCommand
                {
                    Connection = dbC,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                objCmd.ExecuteNonQuery();
                db.Close(dbC);
            }
            catch (Exception e)
            {
                msgbox.Error("Query:" + sQuery, e, true);
            }
        }
        /// <summary>
        /// Removes csMallCust rows of logins whose FeeDate8 is more than 200 days old, in two
        /// passes: one for logins with ViewYes = 0 and one for logins with DeleteYes = 1.
        /// </summary>
        public void DeleteOldDate()
        {
            string sQuery = string.Empty;
            // The connection is opened outside any try block, and the method has none, so a
            // failure here or in either delete is thrown to the caller instead of going to msgbox.
            var dbC = db.Open("zenlebex");
            var sdbo = db.GetDBO("zenlebex");
            // Removes assignments of inactive logins (ViewYes = 0) whose FeeDate8 is more than 200
            // days old. A fee date 201 days back is removed; one exactly 200 days back is kept. A
            // null FeeDate8, or one that isdate rejects, gives a null day count and is kept.
            sQuery = "delete from [" + sdbo + "].csMallCust where CustID in (select LoginID from  amseed.csLoginMain where ViewYes = 0 and (case when isdate(FeeDate8) = 1 then datediff(day,FeeDate8,getdate()) end) > 200)";
            var objCmd = new SqlCommand
            {
                Connection = dbC,
                CommandType = System.Data.CommandType.Text,
                CommandText = sQuery
            };
            objCmd.ExecuteNonQuery();
            // The second pass applies to logins flagged DeleteYes = 1; a login that matched the
            // first pass already has no rows left, so it loses nothing more here.
            sQuery = "delete from [" + sdbo + "].csMallCust where CustID in (select LoginID from  amseed.csLoginMain where DeleteYes = 1 and (case when isdate(FeeDate8) = 1 then datediff(day,FeeDate8,getdate()) end) > 200)";
            var objCmd1 = new SqlCommand
            {
                Connection = dbC,
                CommandType = System.Data.CommandType.Text,
                CommandText = sQuery
            };
            objCmd1.ExecuteNonQuery();
            db.Close(dbC);
        }
        /// <summary>
        /// Supplies ChangeO1ToXO, which every list method uses for its flag columns.
        /// </summary>
        pelroVio.norteDex.norteDexCommon common = new norteDexCommon();
        /// <summary>
        /// Opens connections by key, returns the schema name and closes connections; each method
        /// uses the same key.
        /// </summary>
        norteDexDB db = new norteDexDB();

        /// <summary>
        /// Provides the current login ID that fills the Oper columns.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Shows caught exceptions together with a context text.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();
    }
}
