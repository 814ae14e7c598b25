/*
 * Reads and edits rows of the support-board table dnBoardCust and a few related tables, and fills
 * WinForms ListViews, text boxes and labels from them. Most methods follow one pattern: open a
 * connection with db.Open, build SQL text with the schema name from db.GetDBO placed inside
 * brackets, pass user values as SqlParameters, read or execute, then close. Failures go to
 * msgbox.Error, usually with the SQL text. The board-list builders put Binc, the row key, in
 * subitem 1; the checked-row updaters and row-colouring helpers read Binc back from that column.
 * The login id from login.GetLoginID chooses filters and sort orders and is written into
 * ModifyOper by several saves.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;

using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// The only instance state is the helper objects declared below. No method keeps data in fields
    /// between calls, so callers may create a fresh instance or reuse one and get the same results.
    /// </summary>
    class dsmMainWORK_Tech
    {
        /// <summary>
        /// Used for IntToCurrency, which formats the day-count column before the elapsed-days
        /// suffix is added, and for IsNumeric, which decides whether a keyword prefix is a Binc
        /// number.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        /// <summary>
        /// Supplies ChangeDate8Dot, applied to the eight-character date columns (CreateDate8,
        /// PayDate8) before display, and ChangeDateDot, called in AnswerDate.
        /// </summary>
        norteDexDate date = new norteDexDate();
        /// <summary>
        /// Chang01ToXO is applied to the 0/1 flag columns (Fyes, AcceptYes, AnswerYes, NewYes,
        /// PayDone, NewIngYes) and NewSecretYes to that flag before they go into list cells. The
        /// raw flags stay in local strings for the comparisons and colouring calls.
        /// </summary>
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        /// <summary>
        /// Every database method here goes through this object: Open takes a logical name
        /// ("zenlebex", "valnomex", "amcafe") and returns a connection, GetDBO takes the same name
        /// and returns the schema text placed in brackets, and Close releases the connection.
        /// </summary>
        norteDexDB db = new norteDexDB();
        /// <summary>
        /// GetLoginID supplies the current user's id, which drives the per-user WHERE clauses and
        /// ORDER BY choices in the list methods and fills ModifyOper and CreateOper in the save
        /// methods.
        /// </summary>
        norteDexLogin login = new norteDexLogin();
        /// <summary>
        /// Each catch block reports through Error with a short context label and, in most methods,
        /// the SQL text that was running, then passes true as the third argument.
        /// </summary>
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// Holds the shared row-colouring routines WorkTechColoring, WorkTechColoringMy and
        /// GetColorCommon, which the list builders call after a row's subitems are added.
        /// </summary>
        dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();

        /// <summary>
        /// Reassigns the handling operator (ModifyOper) of every row in lvwCust in one batch. Each
        /// row adds one UPDATE, and the batch runs as a single command only after all rows have
        /// been mapped. If any row's operator text maps to an empty id, a message is shown and the
        /// method returns before anything is written. bModifyOperReSetYes chooses which current
        /// assignments are protected from being overwritten.
        /// </summary>
        public void SetOperNewQuestion(bool bModifyOperReSetYes,ListView lvwCust)
        {
            string sQuery = string.Empty;
            try
            {
                sQuery = string.Empty;
                StringBuilder sbSQL = new StringBuilder();
                List<SqlParameter> lstParams = new List<SqlParameter>();
                int iParam = 0;
                string sDBZenlebex = string.Empty;

                string sBinc = string.Empty; string sCustID = string.Empty;
                string sOperTxt = string.Empty;string sOperID = string.Empty;
                string sLoginID = string.Empty;

                // The schema name is fetched once before the loop because every UPDATE in the
                // batch uses it.
                sDBZenlebex = db.GetDBO("zenlebex");
                foreach (ListViewItem lvi in lvwCust.Items)
                {
                    // lvwCust has its own column layout: subitem 5 holds the Binc key and subitem
                    // 2 holds the operator's display text, which GetOperID_ByOperTxt converts to
                    // an id.
                    sBinc = lvi.SubItems[5].Text.ToString().Trim();
                    sOperTxt = lvi.SubItems[2].Text.ToString().Trim();
                    sOperID = GetOperID_ByOperTxt(sOperTxt);
                    // GetOperID_ByOperTxt returns its input when no label matches, so the id is
                    // empty only when the cell itself is empty after Trim. One empty cell stops
                    // the whole batch, including rows already processed, because no SQL has been
                    // sent yet.
                    if (sOperID.Length < 1)
                    {
                        msgbox.Infomation(sOperTxt + "담당자에 대한 담당자 배정 오류입니다.", "배정오류");
                        return;
                    }

                    // Each row gets parameter names with the loop counter appended, so three rows
                    // produce @OperID0/@Binc0, @OperID1/@Binc1 and @OperID2/@Binc2 inside one
                    // command text and do not collide. Each row adds two parameters. With more
                    // than 1050 rows the command would pass SQL Server's 2100-parameter limit and
                    // fail inside the try.
                    sbSQL.AppendLine("update ["+sDBZenlebex+"].dnBoardCust set ModifyOper =@OperID"+iParam+" where Binc =@Binc"+iParam);
                    // When true, only rows already held by staff04 are left alone, and every other
                    // row is reassigned. When false, rows already held by any of the seven listed
                    // ids are left alone, so only rows with some other ModifyOper value are
                    // changed.
                    if(bModifyOperReSetYes)
                    {
                        sbSQL.AppendLine(" and ModifyOper <> 'staff04'");
                    }
                    else
                    {
                        sbSQL.AppendLine(" and ModifyOper not in ('staff02','staff03','staff01','staff05','staff04','staff08','staff06')");
                    }
                    lstParams.Add(new SqlParameter("@OperID" + iParam, sOperID));
                    lstParams.Add(new SqlParameter("@Binc" + iParam, sBinc));
                    // The counter moves forward only after both parameters for this row have been
                    // added, which keeps each row's names paired with the matching UPDATE line.
                    iParam++;
                }
                sQuery = sbSQL.ToString();
                // An empty lvwCust leaves the builder empty, so the method returns without opening
                // a connection.
                if (sQuery.Length < 1)
                {
                    return;
                }
                SqlConnection conn;
                // The connection opens only after every row has been mapped and added, so the
                // early return above never leaves a connection open.
                conn = db.Open("zenlebex");
                SqlCommand oCom = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                // All accumulated parameters are attached at once. Their names must match the
                // suffixed placeholders written in the loop.
                oCom.Parameters.AddRange(lstParams.ToArray());
                oCom.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // The label includes the full batch text, so the message shows every UPDATE that
                // was attempted.
                msgbox.Error("신규체크:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Maps seven operator display labels to their staff ids by exact, case-sensitive string
        /// match. Any other input is returned unchanged, so an id typed directly (for example
        /// "staff05") passes through as "staff05", and an empty string stays empty.
        /// </summary>
        public string GetOperID_ByOperTxt(string sOperTxt)
        {
            string sOperID = sOperTxt;

            if (sOperTxt.Equals("박과장"))
            {
                sOperID = "staff06";
            }
            else if (sOperTxt.Equals("박팀장"))
            {
                sOperID = "staff04";
            }
            else if (sOperTxt.Equals("이사님"))
            {
                sOperID = "staff08";
            }
            else if (sOperTxt.Equals("최팀장"))
            {
                sOperID = "staff05";
            }
            else if (sOperTxt.Equals("최차장"))
            {
                sOperID = "staff01";
            }
            else if (sOperTxt.Equals("윤차장"))
            {
                sOperID = "staff03";
            }
            else if (sOperTxt.Equals("한팀장"))
            {
                sOperID = "staff02";
            }
            return sOperID;
        }

        /// <summary>
        /// Reverse of GetOperID_ByOperTxt for the same seven ids, plus one extra rule: any id
        /// starting with "staff09" gets the same label as staff06. A round trip from a
        /// staff09-prefixed id therefore ends at staff06. Unknown ids are returned unchanged.
        /// </summary>
        public string GetOperTxt_ByOperID(string sOperID)
        {
            string sOperTxt = sOperID;

            if (sOperID.Equals("staff06"))
            {
                sOperTxt = "박과장";
            }
            else if (sOperID.StartsWith("staff09"))
            {
                sOperTxt = "박과장";
            }
            else if (sOperID.Equals("staff04"))
            {
                sOperTxt = "박팀장";
            }
            else if (sOperID.Equals("staff08"))
            {
                sOperTxt = "이사님";
            }
            else if (sOperID.Equals("staff05"))
            {
                sOperTxt = "최팀장";
            }
            else if (sOperID.Equals("staff01"))
            {
                sOperTxt = "최차장";
            }
            else if (sOperID.Equals("staff03"))
            {
                sOperTxt = "윤차장";
            }
            else if (sOperID.Equals("staff02"))
            {
                sOperTxt = "한팀장";
            }
            return sOperTxt;
        }
        /// <summary>
        /// Ticks every row whose operator cell shows the "신규" marker. The display methods write
        /// that marker in place of ModifyOper when CreateOper equals ModifyOper. Rows already
        /// checked stay checked, and no row is ever unchecked here.
        /// </summary>
        public void CheckNewQuestion(ListView lvwMain)
        {
            string sQuery = string.Empty;
            try
            {
                string sBinc = string.Empty; string sModifyOper = string.Empty;
                foreach (ListViewItem lvi in lvwMain.Items)
                {
                    // Subitem 8 is where DisplayWorkTech, DisplayWorkTechDEV/OV/Set/koo,
                    // DisplayMyWorkTech, DisplayMyWorkTech2 and DisplayMyWorkTech2_MyWork put the
                    // operator text. DisplayMyWorkTech3 puts it in subitem 5, so this method does
                    // not match rows from that list.
                    sModifyOper = lvi.SubItems[8].Text.ToString().Trim();
                    if(sModifyOper.Equals("신규"))
                    {
                        lvi.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                msgbox.Error("신규체크:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets StarYes to 1 on every row whose DevTxt contains the text staff07ing. A single
        /// statement covers all such rows.
        /// </summary>
        public void UpdateStarYes()
        {
            string sQuery = string.Empty;
            login.GetLoginID();
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");
                sbSQL.AppendLine("update [" + sDBZenlebex + "].dnBoardCust set StarYes = 1");
                // Because the filter requires StarYes = 0, running this again changes nothing for
                // rows already starred. Rows whose DevTxt is NULL do not satisfy LIKE, so they are
                // skipped.
                sbSQL.AppendLine(" where StarYes = 0 and DevTxt like '%staff07ing%'");

                sQuery = sbSQL.ToString();
                SqlCommand oCom = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                oCom.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("StarYes 업데이트:Query:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Sets one row's StarYes flag and stamps ModifyDate and ModifyDate8. Only the exact text
        /// "1" turns the flag on; anything else, including "true" or " 1", turns it off. sStarTxt
        /// is compared before the try block, so a null value throws to the caller instead of
        /// reaching msgbox.
        /// </summary>
        public void SaveSummerStar(string sBinc, string sStarTxt)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string sStarYes = string.Empty;
            if (sStarTxt.Equals("1"))
            {
                sStarYes = "1";
            }
            else
            {
                sStarYes = "0";
            }
            StringBuilder sbSQL = new StringBuilder();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");
                // The flag is placed into the SQL as text, but at this point it can only be "1" or
                // "0", so the statement has only those two forms.
                sbSQL.AppendLine("update [" + sDBZenlebex + "].dnBoardCust set StarYes = '"+sStarYes+"',ModifyDate=getdate(),");
                // CONVERT style 112 yields the eight-digit year-month-day form, so ModifyDate8
                // matches the format used by the other ...Date8 columns.
                sbSQL.AppendLine(" ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc") ;
                sQuery = sbSQL.ToString();
                SqlCommand oCom = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                oCom.Parameters.AddWithValue("@Binc", sBinc);
                oCom.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("StarYes 업데이트:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Counts how many of the five attachment-name columns on one board row are non-empty and
        /// writes the count to lblFnameCnt.
        /// </summary>
        public void DisplayWorkTechDClickCnt(string sBinc,Label lblFnameCnt)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            int iFnameCnt = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // Fname is aliased to Fname1 so the five columns can be read by uniform names
                // below.
                sbSQL.AppendLine("select Fname1= Fname,Fname2,Fname3,Fname4,Fname5");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust where Binc = @Binc");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sFname1 = string.Empty; string sFname2 = string.Empty;
                string sFname3 = string.Empty; string sFname4 = string.Empty; string sFname5 = string.Empty;
                while (oRead.Read())
                {
                    sFname1 = oRead["Fname1"].ToString().Trim();
                    sFname2 = oRead["Fname2"].ToString().Trim();
                    sFname3 = oRead["Fname3"].ToString().Trim();
                    sFname4 = oRead["Fname4"].ToString().Trim();
                    sFname5 = oRead["Fname5"].ToString().Trim();

                    // Each non-blank column adds one. For example, if only Fname and Fname3 hold
                    // names, the label reads 2. NULL columns become "" through ToString and are
                    // not counted.
                    if (sFname1.Length > 0)
                    {
                        iFnameCnt++;
                    }
                    if (sFname2.Length > 0)
                    {
                        iFnameCnt++;
                    }
                    if (sFname3.Length > 0)
                    {
                        iFnameCnt++;
                    }
                    if (sFname4.Length > 0)
                    {
                        iFnameCnt++;
                    }
                    if (sFname5.Length > 0)
                    {
                        iFnameCnt++;
                    }
                    // The label is set inside the read loop. If no row matches sBinc, it keeps its
                    // previous text rather than showing 0.
                    lblFnameCnt.Text = iFnameCnt.ToString();
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("게시판 글보기:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Lists MallID values of one MallKind in ascending order, optionally narrowed by a
        /// substring keyword. The rows are numbered from 1 into lvwMain.
        /// </summary>
        public void DisplayMallID(ComboBox cboMallKind,TextBox txtKeyword,ListView lvwMain)
        {
            // This runs before the try block, so a combo with no SelectedValue throws a
            // NullReferenceException to the caller rather than showing an error box.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sQuery = string.Empty;
            // The list is cleared before the query runs, so if the query fails the list stays
            // empty rather than showing stale rows.
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select MallID from [" + sDBZenlebex + "].csMallMain");
                sbSQL.AppendLine(" where MallKind =@MallKind");
                // Here any non-empty keyword filters, unlike the board searches below, which
                // ignore keywords shorter than two characters.
                if (sKeyword.Length > 0)
                {
                    sbSQL.AppendLine(" and MallID like '%' + @Keyword + '%'");
                }
                sbSQL.AppendLine(" order by MallID ");
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@MallKind", sMallKind);
                // @Keyword is always bound. When the LIKE clause is absent, SQL Server accepts the
                // unused parameter, so one parameter set serves both query forms.
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sMallID = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sMallID = oRead["MallID"].ToString().Trim();
                    // Row layout: subitem 0 is the running number and subitem 1 is the MallID.
                    lvwMain.Items.Add(idx.ToString()).SubItems.Add(sMallID);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Writes the edited mall kind, mall id, work kind, transfer kind and title back to one
        /// board row.
        /// </summary>
        public void UpdateWorkTechD(string sBinc, 
            ComboBox cboMallKind,TextBox txtMallID, ComboBox cboTransKind, ComboBox cboWorkKind,TextBox txtTitle)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            // The combo values come from .Text, not SelectedValue, so whatever is typed or shown
            // in the combo is stored as-is after trimming.
            string sMallKind = cboMallKind.Text.ToString().Trim();
            string sMallID = txtMallID.Text.ToString().Trim();
            string sTransKind = cboTransKind.Text.ToString().Trim();
            string sWorkKind = cboWorkKind.Text.ToString().Trim();
            string sTitle = txtTitle.Text.ToString().Trim();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("update [" + sDBZenlebex + "].dnBoardCust set MallKind =@MallKind,MallID =@MallID,");
                sbSQL.AppendLine(" WorkKind =@WorkKind, TransKind =@TransKind, Title = @Title");
                sbSQL.AppendLine(" where Binc = @Binc");
                // Trim only removes the newline the last AppendLine added; the statement text is
                // otherwise unchanged.
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@MallKind", sMallKind);
                oComm.Parameters.AddWithValue("@MallID", sMallID);
                oComm.Parameters.AddWithValue("@WorkKind", sWorkKind);
                oComm.Parameters.AddWithValue("@TransKind", sTransKind);
                oComm.Parameters.AddWithValue("@Title", sTitle);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("게시판 글 업데이트:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Loads one board row's header fields into the edit controls. The creation date is passed
        /// through date.ChangeDate8Dot before display. If Binc matches no row, the controls keep
        /// whatever they held before.
        /// </summary>
        public void DisplayWorkTechD(string sBinc,TextBox txtCustID,ComboBox cboMallKind, ComboBox cboWorkCate,
            TextBox txtCreateDate8,TextBox txtMallID, ComboBox cboWorkKind,TextBox txtTitle)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select Binc, CustID, CreateDate8, MallKind,MallID,WorkKind,WorkCate,Title from [" + sDBZenlebex + "].dnBoardCust where Binc = @Binc");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sCustID = string.Empty; string sMallKind = string.Empty; string sCreateDate8 = string.Empty;
                string sMallID = string.Empty; string sWorkKind = string.Empty; string sWorkCate = string.Empty; string sTitle = string.Empty;
                string sCreateDateDot = string.Empty;
                while (oRead.Read())
                {
                    sCustID = oRead["CustID"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sWorkCate = oRead["WorkCate"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    // The dotted date is computed per row, and the controls are assigned inside
                    // the loop, so with one matching row they show that row's values.
                    sCreateDateDot = date.ChangeDate8Dot(sCreateDate8);

                    cboMallKind.Text = sMallKind;
                    txtCreateDate8.Text = sCreateDateDot;

                    txtMallID.Text = sMallID;
                    cboWorkKind.Text = sWorkKind;
                    cboWorkCate.Text = sWorkCate;
                    txtTitle.Text = sTitle;
                    txtCustID.Text = sCustID;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("게시판 글보기:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Fills lvwMain with up to 200 board rows held by a fixed group of operators. The rows can
        /// be filtered by customer, answered state, keyword and the bMyWorkOnly title rule. Each
        /// row is shaped for display, then passed to the two shared colouring routines. bMeOnly is
        /// only forwarded to WorkTechColoringMy.
        /// </summary>
        public void DisplayMyWorkTech3(ComboBox cboCustIDS, ComboBox cboAnswerYes, TextBox txtKeyword, ListView lvwMain,bool bMeOnly,bool bMyWorkOnly)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                // These combos' SelectedValue is expected to be a real value or the text 'all',
                // which the CASE expressions below treat as no filter.
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select top 200 Binc,Fyes,Title,MallKind, MallID, WorkKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,");
                sbSQL.AppendLine(" CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                // When @CustIDS is 'all', the CASE returns the row's own CustID and the comparison
                // is true for any non-NULL CustID. Otherwise only rows equal to the chosen id
                // pass. Rows with a NULL CustID never match either way, because NULL = NULL is not
                // true.
                sbSQL.AppendLine(" where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine(" and AnswerYes = case when @AnswerYes = 'all' then AnswerYes else @AnswerYes end ");
                // Limits the list to rows whose ModifyOper is cs, dev, dev1 or one of five staff
                // ids. Rows held by any other operator never appear in this view.
                sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff02' "); 
                sbSQL.AppendLine(" or ModifyOper = 'staff03' or ModifyOper = 'staff05' or ModifyOper = 'staff06' or ModifyOper = 'staff04') ");
                // Keywords of one character are ignored. The search concatenates several columns
                // with '|' separators and matches a substring. If any concatenated column is NULL,
                // the whole expression is NULL under SQL Server's default concatenation rules, so
                // that row cannot match a keyword.
                if (sKeyword.Length > 1)
                {
                    sbSQL.AppendLine(" and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                }
                // Excludes titles that contain any of four slash-prefixed routing tags, leaving
                // only rows not marked for another team.
                if (bMyWorkOnly)
                {
                    sbSQL.AppendLine(" and Title not like '%/개발%' and Title not like '%/CS%' and Title not like '%/이사님%' and Title not like '%/서대리님%'");
                }
                sbSQL.AppendLine(" and DeleteYes=0");
                // Logins whose id contains staff11 or staff10 anywhere also sort by NewYes and
                // then PayDone descending before Binc. All other logins get unanswered rows first
                // and newest Binc first.
                if (sLoginID.IndexOf("staff11") > -1 || sLoginID.IndexOf("staff10") > -1)
                {
                    sbSQL.AppendLine(" order by AnswerYes, NewYes,PayDone desc,Binc desc ");
                }
                else
                {
                    sbSQL.AppendLine(" order by AnswerYes, Binc desc ");
                }
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@AnswerYes", sAnswerYes);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                // The combo's filter value is no longer needed after binding, so the variable is
                // reused for each row's AnswerYes.
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                string sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    // PassDay is computed in SQL as whole days since CreateDate8. It is formatted
                    // with IntToCurrency and given the elapsed-days suffix; a value of exactly "0"
                    // is shown as the today text instead.
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    // When the creator and the current operator are the same id, the row is shown
                    // as "신규" (new) in the operator column. CheckNewQuestion looks for this marker
                    // to tick new rows.
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-",".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    // A bullet is put in front of titles that are neither accepted nor answered,
                    // already reassigned (not the new marker), and not from the valnomex account.
                    // This lets pending handed-over items stand out.
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●"+sTitle;
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    // An unanswered row shows an empty answer date, even if the column holds a
                    // value.
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    // Column layout for this view: 0 number, 1 Binc, 2 CreateDate, 3 CustID, 4
                    // title, 5 operator text, 6 CreateOper, 7 clicks, 8 elapsed days, then the
                    // flag and date columns. The operator text sits in 5 here, unlike the other
                    // lists.
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate8);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    // The general colouring runs first and the per-user colouring second, so
                    // anything the second call sets on the row takes precedence.
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper,sNewYes,sAnswerYes,sPayDone,sNewSecretYes,sTitleDot);
                    mwork_tech_common.WorkTechColoringMy(lvi, bMeOnly, sCustID, sAnswerYes, sLoginID, sModifyOper,sTitleDot);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows the LoginPwd stored in csLoginMain for the given login id in txtPwd. If no row
        /// matches, the box keeps its previous text.
        /// </summary>
        public void DisplayCUSTPwd(TextBox txtPwd,string sCustID)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // The literal between the column list and "from" is a tab character, which SQL
                // Server treats as whitespace.
                sQuery = "select LoginPwd"
                        + "	from [" + sDBZenlebex + "].csLoginMain where LoginID =@CustID";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sPwd = string.Empty;
                while (oRead.Read())
                {
                    sPwd = oRead["LoginPwd"].ToString().Trim();
                    txtPwd.Text = sPwd;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규등록 고객사 비번보기", ex, true);
            }
        }
        /// <summary>
        /// Lists up to 200 unanswered, undeleted board rows whose title contains "dev:". The rows
        /// can be filtered by customer, NewYes, operator and keyword, each followed by the ☎ title
        /// mark rule and the shared colouring. The answered-state combo is read but the SQL fixes
        /// AnswerYes to 0.
        /// </summary>
        public void DisplayWorkTechDEV(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sbSQL.AppendLine("select top 200 Binc,Fyes,Title,MallKind, MallID, WorkKind, TransKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Answer,");
                sbSQL.AppendLine(" CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                sbSQL.AppendLine(" where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine(" and NewYes = case when @NewYes='all' then NewYes else @NewYes end ");
                // This fragment has no leading space; it relies on the newline that AppendLine
                // left after the previous fragment to keep the SQL tokens apart.
                sbSQL.AppendLine("and ModifyOper = case when @Oper = 'all' then ModifyOper else @Oper end ");
                if (sKeyword.Length > 1)
                {
                    // Answer is cast to varchar(6000) so it can be concatenated, so any answer
                    // text beyond 6000 characters is not searched. Binc is cast to text so a
                    // numeric keyword can match the row number.
                    sbSQL.AppendLine(" and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                }
                // AnswerYes = 0 is fixed here, so the list shows only open items regardless of the
                // answered combo.
                sbSQL.AppendLine(" and DeleteYes=0 and AnswerYes = 0 and Title like '%dev:%' ");
                sbSQL.AppendLine(" order by AnswerYes, Binc desc ");

                sQuery = sbSQL.ToString();
                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@Oper", sOper);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sAnswer = string.Empty; string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    string sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    // PayDate8 is shown in dotted form in this view, while DisplayMyWorkTech3
                    // shows it raw.
                    string sPayDate = date.ChangeDate8Dot(sPayDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    // A ☎ is appended when the title contains a mobile-number prefix "010-" or the
                    // word for phone, unless the title already has one. For example "call
                    // 010-1234" becomes "call 010-1234☎", and "☎ call" is left alone. The mark
                    // goes after the bullet prefix, if any.
                    if (sTitle.IndexOf("010-") > -1 || sTitle.IndexOf("전화") > -1)
                    {
                        if (sTitle.IndexOf("☎") < 0)
                        {
                            sTitleDot += "☎";
                        }
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    // Column layout shared by the DEV, OV, Set, koo, DisplayWorkTech and
                    // DisplayMyWorkTech2 lists: 0 number, 1 Binc, 2 CustID, 3 MallKind, 4 MallID,
                    // 5 WorkKind, 6 TransKind, 7 title, 8 operator text, 9 elapsed days, 10
                    // CreateDate, then CreateOper, clicks and the flags.
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판DEV:검색:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Same as DisplayWorkTechDEV, except the title must contain "sp:" rather than "dev:".
        /// Filters, row shaping, column layout and colouring are the same.
        /// </summary>
        public void DisplayWorkTechOV(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            StringBuilder sbSQL = new StringBuilder();
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // Append without a newline is fine here because the next fragment starts with a
                // space.
                sbSQL.Append("select top 200 Binc,Fyes,Title,MallKind, MallID, WorkKind, TransKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Answer,");
                sbSQL.AppendLine(" CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                sbSQL.AppendLine(" where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine(" and NewYes = case when @NewYes='all' then NewYes else @NewYes end ");
                sbSQL.AppendLine("and ModifyOper = case when @Oper = 'all' then ModifyOper else @Oper end ");
                if (sKeyword.Length > 1)
                {
                    sbSQL.AppendLine(" and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                }
                // Only open items (AnswerYes = 0) whose title contains "sp:" are listed.
                sbSQL.AppendLine(" and DeleteYes=0 and AnswerYes = 0 and Title like '%sp:%' ");
                sbSQL.AppendLine(" order by AnswerYes, Binc desc ");

                sQuery = sbSQL.ToString();
                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@Oper", sOper);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sAnswer = string.Empty; string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    string sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sPayDate = date.ChangeDate8Dot(sPayDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    if (sTitle.IndexOf("010-") > -1 || sTitle.IndexOf("전화") > -1)
                    {
                        if (sTitle.IndexOf("☎") < 0)
                        {
                            sTitleDot += "☎";
                        }
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판SP:검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows the ConString from csCustSet for the customer in the first selected row of
        /// lvwMain, with its key names removed so only the values remain, separated by spaced
        /// semicolons.
        /// </summary>
        public void SelectedCustSet(TextBox txtConString, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                // Subitem 2 is CustID in the DisplayWorkTech-style layout. With no row selected,
                // SelectedItems[0] throws inside the try, and the error box is shown instead.
                string sCustID = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select ConString from [" + sDBZenlebex + "].csCustSet where CustID =@CustID");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    string sConnString = oRead["ConString"].ToString().Trim();
                    // The Replace calls are case-sensitive, so only these exact spellings are
                    // stripped. For example "Server=a;database=b" becomes "a ; b", while a
                    // "Database=" key would be left in place.
                    sConnString = sConnString.Replace("Server=", string.Empty);
                    sConnString = sConnString.Replace("user id=",string.Empty);
                    sConnString = sConnString.Replace("password=", string.Empty);
                    sConnString = sConnString.Replace("database=", string.Empty);
                    sConnString = sConnString.Replace(";", " ; ");
                    txtConString.Text = sConnString;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객사세팅정보보기" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows the shared meeting note from csMeeting in the given text control.
        /// </summary>
        public void DisplayMeetingToday(TextBoxBase richMeeting)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;


                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" select  MeetTxt from  [" + sDBZenlebex + "].csMeeting ");
                sQuery = sbSQL.ToString();
                
                SqlCommand oComm = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                SqlDataReader oRead = oComm.ExecuteReader();

                string sMeetTxt = string.Empty; 
                while (oRead.Read())
                {
                    idx++;
                    sMeetTxt = oRead["MeeTtxt"].ToString();

                    // The control is overwritten for each row read, so if the table ever held
                    // several rows the last one returned would be shown. With no rows the control
                    // keeps its text.
                    richMeeting.Text = sMeetTxt;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("오늘미팅보기:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Stores the trimmed text of richMeeting as the single shared meeting note, inserting a
        /// row the first time and updating afterwards, with the current login as ModifyOper.
        /// </summary>
        public void SaveMeetingToday(TextBoxBase richMeeting)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string sMeetTxt = richMeeting.Text.ToString().Trim();

            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // The existence test and the insert or update run in one batch, so the choice
                // between them is made on the server for this one call.
                sbSQL.AppendLine("if not exists ( select Minc from [" + sDBZenlebex + "].csMeeting)");
                sbSQL.AppendLine(" begin");
                sbSQL.AppendLine(" insert  [" + sDBZenlebex + "].csMeeting (MeetTxt, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                sbSQL.AppendLine(" values");
                sbSQL.AppendLine(" (@MeetTxt, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID)");
                sbSQL.AppendLine(" end");
                sbSQL.AppendLine(" else");
                sbSQL.AppendLine(" begin");
                // The UPDATE has no WHERE clause, so every row gets the text. Together with
                // inserting only when the table is empty, this keeps csMeeting as one shared note.
                sbSQL.AppendLine(" update  [" + sDBZenlebex + "].csMeeting  set MeetTxt =@MeetTxt, ModifyDate8 =convert(varchar,getdate(),112) , ModifyDate=getdate(), ModifyOper=@LoginID");
                sbSQL.AppendLine(" end");

                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                oComm.Parameters.AddWithValue("@MeetTxt", sMeetTxt);
                oComm.Parameters.AddWithValue("@LoginID", sLoginID);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("오늘미팅저장:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Shows how many minutes have passed since the newest row in amcafe.csCafeLoopLog, using a
        /// separate "amcafe" connection.
        /// </summary>
        public void DisplayPassMin(TextBox txtAmmiMin)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;


                SqlConnection conn;
                conn = db.Open("amcafe");
                string sdaniel = db.GetDBO("amcafe");

                StringBuilder sbSQL = new StringBuilder();
                // "top 1 … order by Linc desc" selects the row with the largest Linc, and
                // datediff(minute, …) counts minute boundaries from its CreateDate to now. For
                // example, a row created 7 minutes ago yields 7. The schema name is written
                // literally in the SQL here.
                sbSQL.AppendLine("select top 1 PassMin=datediff(minute, CreateDate,getdate()) from amcafe.csCafeLoopLog order by  Linc desc ");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                string sPassMin = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sPassMin = oRead["PassMin"].ToString().Trim();
                    // The text is a fixed label, the minute count, then a minutes suffix. With an
                    // empty log table the box is not changed.
                    txtAmmiMin.Text = "암미실행 : " + sPassMin + " 분";
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("암미실행보기:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets only the Title of one row. Unlike SaveTitleWorkTech, it does not stamp ModifyDate
        /// or ModifyDate8.
        /// </summary>
        public void UpdateTitle(string sBinc, TextBox txtTitle)
        {
            string sQuery = string.Empty;
            string sTitle = txtTitle.Text.ToString().Trim();

            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set Title = @Title";
                sQuery = sQuery + " where Binc=@Binc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Title", sTitle);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("제목업데이트:Query:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Runs seven count queries on one connection and returns a three-line summary: new
        /// questions, paid but unanswered entries split by MallKind, and open analysis items in
        /// amseed.csMallMain split by setoper. If any query throws, the error is shown, and the
        /// text is still built from the counts gathered so far.
        /// </summary>
        public string DisplayMultiData()
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string sOneNewQuestion = string.Empty;
            string sAllCount = string.Empty;
            string sRimCount = string.Empty;
            string sBigCount = string.Empty;
            string sDevProgress = string.Empty;
            string sRimProgress = string.Empty;
            string sBigProgress = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select count(*) from [" + sDBZenlebex + "].dnBoardCust";
                // Counts rows whose ModifyOper is 'dev' or is none of the listed ids. NOT LIKE
                // with no wildcard acts as an inequality, subject to the column's collation. Rows
                // must also be undeleted, not NewYes, unanswered, and created fewer than 200 days
                // ago.
                sQuery += " where (ModifyOper = 'dev' or (ModifyOper not like 'staff07' and ModifyOper not like 'staff08' and ModifyOper not like 'staff01' ";
                sQuery += " and ModifyOper not like 'before' and ModifyOper not like 'staff10'  and ModifyOper not like 'staff11' and ModifyOper not like 'staff04' and ModifyOper not like 'staff12'  and ModifyOper not like 'staff13'))";
                sQuery += " and DeleteYes=0 and NewYes =0 and AnswerYes = 0 and datediff(day, createdate8, getdate()) < 200";
                // count(*) always returns exactly one row, so ExecuteScalar is never null here and
                // ToString is applied to a number.
                sOneNewQuestion = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                // Paid (PayDone = 1), NewYes, unanswered entries from the last 200 days whose
                // titles carry none of the four excluded markers.
                sQuery = "select count(*) from [" + sDBZenlebex + "].dnBoardCust where DeleteYes = 0 and NewYes =1 and AnswerYes = 0 and  PayDone = 1 and Title not like '%●%'  and Title not like '%★%' ";
                sQuery += " and Title not like '%환불%'  and Title not like '%보류%' and datediff(day, createdate8, getdate()) < 200";
                sAllCount = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                // Same filter limited to MallKind 'us'. The next query takes MallKind <> 'us'.
                // Rows whose MallKind is NULL match neither, so the two parts can add up to less
                // than the total. For example, total 10 with one NULL MallKind gives parts summing
                // to 9.
                sQuery = "select count(*) from  [" + sDBZenlebex + "].dnBoardCust where DeleteYes = 0 and NewYes =1 and AnswerYes = 0 and  PayDone = 1 and Title not like '%●%'  and Title not like '%★%' ";
                sQuery += " and Title not like '%환불%'  and Title not like '%보류%' and datediff(day, createdate8, getdate()) < 200 and Mallkind ='us'";
                sRimCount = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                sQuery = "select count(*) from  [" + sDBZenlebex + "].dnBoardCust where DeleteYes = 0 and NewYes =1 and AnswerYes = 0 and  PayDone = 1 and Title not like '%●%'  and Title not like '%★%' ";
                sQuery += " and Title not like '%환불%'  and Title not like '%보류%' and datediff(day, createdate8, getdate()) < 200 and Mallkind <>'us'";
                sBigCount = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();


                // These three queries name the amseed schema directly but run on the zenlebex
                // connection. The first counts setoper staff10 or staff11, so it equals the sum of
                // the next two counts.
                sQuery = "select  count(*) from amseed.csMallMain where DeleteYes = 0 and SetYes = 0 and ViewYes = 1 and DoneYes = 0 and (setoper = 'staff10' or setoper = 'staff11')";
                sDevProgress = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                sQuery = "select  count(*) from amseed.csMallMain where DeleteYes = 0 and SetYes = 0 and ViewYes = 1 and DoneYes = 0 and setoper = 'staff10'";
                sRimProgress = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                sQuery = "select  count(*) from amseed.csMallMain where DeleteYes = 0 and SetYes = 0 and ViewYes = 1 and DoneYes = 0 and setoper = 'staff11'";
                sBigProgress = new SqlCommand() { Connection = conn, CommandType = System.Data.CommandType.Text, CommandText = sQuery }.ExecuteScalar().ToString();

                db.Close(conn);

            }
            catch (Exception ex)
            {
                // Counts gathered before a failure are kept, and the rest stay empty strings. For
                // example, if the fifth query fails, the first two lines are complete and the
                // third shows blanks around its text. The connection is closed only on the success
                // path.
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
            StringBuilder sbTxt = new StringBuilder();
            sbTxt.Append("신규글: " + sOneNewQuestion + "건");
            sbTxt.AppendLine();
            sbTxt.Append("입력건: " + sAllCount + "건(staff10: "+sRimCount+", staff11: "+sBigCount+")");
            sbTxt.AppendLine();
            sbTxt.Append("분석건: " + sDevProgress + "건(staff10: " + sRimProgress + ", staff11: " + sBigProgress + ")");
            return sbTxt.ToString();
        }

        /// <summary>
        /// Shows up to 700 recent board rows for the current login. It computes several ranking
        /// columns in SQL, applies a per-login operator filter, sorts with a login-specific key
        /// order, hides answered rows older than 20 days, and colours each row with a fixed
        /// priority chain. bMeOnly is not used.
        /// </summary>
        public void DisplayMyWorkTech2_MyWork(ComboBox cboCustIDS, ComboBox cboAnswerYes, TextBox txtKeyword, ListView lvwMain,bool bMeOnly,bool bMyWorkOnly)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select top 700 Binc,Fyes,StarYes,Title,MallKind, MallID, WorkKind, TransKind, CustID,AcceptYes,AnswerYes,Accept,");
                // SpsonYes is 1 for rows created under 61 days ago whose title contains
                // "[staff07]", starts with "staff07", or contains a fixed authoring tag. Sorting
                // on it descending lifts those rows.
                sbSQL.AppendLine(" SpsonYes =case when datediff(day,b.CreateDate8, getdate()) < 61 and (charindex('[staff07]',Title) > 0  or charindex('staff07',Title) = 1 or charindex('정민작성',Title) > 0) then 1 else 0 end,");
                // NewYes1 forces 1 when the title contains any of several analysis-request
                // markers, and otherwise copies NewYes. Rows marked only by title text therefore
                // sort and colour like NewYes rows.
                sbSQL.AppendLine(" NewYes,NewYes1=case when charindex('[완예',Title) > 0 or charindex('[신규분석',Title) > 0 or charindex('6단계',Title) > 0 or charindex('목록,상세',Title) > 0 or charindex('목록, 상세',Title) > 0 or charindex('가격,옵션',Title) > 0 or charindex('가격, 옵션',Title) > 0 then 1 else NewYes end,");
                // UrgentYes is 1 for rows under 31 days old whose title contains either of two
                // urgency words. Older rows get 0 even with the words present.
                sbSQL.AppendLine(" UrgentYes =case when datediff(day,b.CreateDate8, getdate()) < 31 and (charindex('긴급',Title) > 0 or charindex('중요',Title) > 0) then 1 else 0 end,");
                // Prefixing cs, dev and dev1 with '0' makes them sort before every letter-led
                // operator id in ascending order. This puts team-queue rows ahead of rows held by
                // individuals.
                sbSQL.AppendLine(" ModifyOper1 = case when b.ModifyOper='cs' then '0cs' when b.ModifyOper='dev' then '0dev' when b.ModifyOper='dev1' then '0dev1' else b.ModifyOper end,");
                // CustIDViewYes is 1 for the listed internal ids, and otherwise 1 only when the
                // left join found an active, visible login for the customer. An external CustID
                // without such a login gets 0 and is coloured pink below.
                sbSQL.AppendLine(" CustIDViewYes = case when b.CustID='valnomex' or b.CustID='staff07' or b.CustID='staff01'");
                sbSQL.AppendLine(" or b.CustID='before' or b.CustID='staff08' or b.CustID='staff04' or b.CustID='staff05'");
                sbSQL.AppendLine(" or b.CustID='staff06' or b.CustID='staff02' or b.CustID='staff04' or b.CustID='staff03'");
                sbSQL.AppendLine(" then 1 when l.LoginID is null then 0 else 1 end,");
                sbSQL.AppendLine(" b.CreateOper,BoardInc,b.CreateDate8,b.ModifyOper,PassDay=datediff(day,b.CreateDate8,getdate()),ClickCnt, b.Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                // The derived table keeps only logins with ViewYes = 1 and DeleteYes = 0, so a
                // deleted or hidden customer login yields NULL in l.LoginID.
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust b left outer join (select LoginID from [" + sDBZenlebex + "].csLoginMain where ViewYes=1 and DeleteYes=0) l ");
                sbSQL.AppendLine(" on b.CustID = l.LoginID ");
                sbSQL.AppendLine(" where b.CustID = case when @CustIDS='all' then b.CustID else @CustIDS end ");
                sbSQL.AppendLine(" and AnswerYes = case when @AnswerYes = 'all' then AnswerYes else @AnswerYes end ");
                // Each block adds a filter only for one exact login id. A login matching none of
                // them sees every operator's rows subject to the other conditions.
                if (sLoginID.Equals("before"))
                {
                    sbSQL.AppendLine(" and Newyes =0 and  (b.ModifyOper = 'dev2' or b.ModifyOper = 'before') ");
                }
                if (sLoginID.Equals("staff01"))
                {
                    sbSQL.AppendLine(" and Newyes =0 and  (b.ModifyOper = 'dev2' or b.ModifyOper = 'staff01') ");
                }
                if (sLoginID.Equals("staff02"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'cs' or b.ModifyOper = 'dev' or b.ModifyOper = 'dev1' or b.ModifyOper = 'staff02') ");
                }
                if (sLoginID.Equals("staff03"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'cs' or b.ModifyOper = 'dev' or b.ModifyOper = 'dev1' or b.ModifyOper = 'staff03') ");
                }
                // staff04 matches this block and the one further down, and both are appended. The
                // combined conditions leave only rows whose ModifyOper is staff04.
                if(sLoginID.Equals("staff04"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'cs' or b.ModifyOper = 'dev' or b.ModifyOper = 'dev1' or b.ModifyOper = 'staff04') ");
                }
                if (sLoginID.Equals("staff05"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'cs' or b.ModifyOper = 'dev' or b.ModifyOper = 'dev1' or b.ModifyOper = 'staff05') ");
                }
                if(sLoginID.Equals("staff04"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'staff04') ");
                }
                if(sLoginID.Equals("staff06"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'cs' or b.ModifyOper = 'dev' or b.ModifyOper = 'dev1' or b.ModifyOper = 'staff06') ");
                }
                if (sLoginID.Equals("staff08"))
                {
                    sbSQL.AppendLine(" and Newyes =0  and  (b.ModifyOper = 'staff08') ");
                }
                if (sLoginID.Equals("staff07"))
                {
                    sbSQL.AppendLine(" and  (b.ModifyOper = 'staff07' or b.ModifyOper = 'staff06') ");
                }
                // Keyword search needs at least two characters and, like the other searches,
                // cannot match rows where any concatenated column is NULL.
                if (sKeyword.Length > 1)
                {
                    sbSQL.AppendLine(" and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+b.ModifyOper+'|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                }
                if (bMyWorkOnly)
                {
                    sbSQL.AppendLine(" and Title not like '%/개발%' and Title not like '%/CS%' and Title not like '%/이사님%' and Title not like '%/서대리님%'");
                }
                sbSQL.AppendLine(" and b.DeleteYes=0");
                // The 200-day window is measured from CreateDate, while PassDay is measured from
                // CreateDate8.
                sbSQL.AppendLine(" and datediff(day,b.CreateDate,getdate()) < 200");
                // Tested with StartsWith in this order. staff07 logins sort by star and urgency,
                // staff04 logins by new flags and team queue, the four listed staff logins by new
                // flags before reassignment, and everyone else by customer visibility and
                // SpsonYes. Every order starts with AnswerYes, so open rows come first.
                if (sLoginID.StartsWith("staff07"))
                {
                    sbSQL.AppendLine(" order by AnswerYes,CustIDViewYes desc,SpsonYes desc,StarYes desc,UrgentYes desc,Binc desc ");
                }
                else if (sLoginID.StartsWith("staff04"))
                {
                    sbSQL.AppendLine(" order by AnswerYes,CustIDViewYes desc,SpsonYes desc,NewYes,NewYes1 desc,ModifyOper1,UrgentYes desc,Binc desc ");
                }
                else if (sLoginID.StartsWith("staff03") || sLoginID.StartsWith("staff05") || sLoginID.StartsWith("staff02") || sLoginID.StartsWith("staff06"))
                {
                    sbSQL.AppendLine(" order by AnswerYes, SpsonYes desc,NewYes1 desc,ModifyOper1,UrgentYes desc,Binc desc,CustIDViewYes desc ");
                }
                else
                {
                    sbSQL.AppendLine(" order by AnswerYes, CustIDViewYes desc,SpsonYes desc, Binc desc ");
                }
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@AnswerYes", sAnswerYes);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty;  string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                string sSpsonYes = string.Empty; string sUrgentYes = string.Empty; string sNewYes = string.Empty; 
                string sNewYes1 = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                string sTransKind = string.Empty; string sStarYes = string.Empty; string sCustIDViewYes = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sStarYes = oRead["StarYes"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sSpsonYes = oRead["SpsonYes"].ToString().Trim();
                    sUrgentYes = oRead["UrgentYes"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sNewYes1 = oRead["NewYes1"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();
                    sCustIDViewYes = oRead["CustIDViewYes"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-",".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●"+sTitle;
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    // PassDay is parsed per row. A NULL CreateDate8 makes PassDay empty,
                    // double.Parse then throws, and the catch ends the listing with the rows added
                    // so far.
                    double dPassDay = double.Parse(sPassDay);
                    // Answered rows more than 20 days old are skipped, but idx has already
                    // advanced, so the numbering shows gaps. For example, if the third row is
                    // skipped, the list reads 1, 2, 4.
                    if (!(sAnswerYes == "1" && dPassDay > 20))
                    {
                        ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                        lvi.SubItems.Add(sBinc);
                        lvi.SubItems.Add(sCustID);
                        lvi.SubItems.Add(sMallKind);
                        lvi.SubItems.Add(sMallID);
                        lvi.SubItems.Add(sWorkKind);
                        lvi.SubItems.Add(sTransKind);
                        lvi.SubItems.Add(sTitleDot);
                        lvi.SubItems.Add(sModifyOperDot);
                        lvi.SubItems.Add(sPassDayStr);
                        lvi.SubItems.Add(sCreateDate);
                        lvi.SubItems.Add(sCreateOper);
                        lvi.SubItems.Add(sClickCnt);
                        lvi.SubItems.Add(sNewYesX);
                        lvi.SubItems.Add(sAcceptYesX);
                        lvi.SubItems.Add(sAnswerYesX);
                        lvi.SubItems.Add(sFyesX);
                        lvi.SubItems.Add(sRegDate);
                        lvi.SubItems.Add(sPayDoneX);
                        lvi.SubItems.Add(sNewSecretYesX);
                        lvi.SubItems.Add(sNewIngYesX);
                        lvi.SubItems.Add(sPayDate8);
                        lvi.SubItems.Add(sNewOper);
                        lvi.SubItems.Add(sAnswerDate);
                        // Colours are chosen by the first matching rule. Pink: an external
                        // customer with no active login. Sky blue: answered. Cyan: NewYes1.
                        // Yellow: held by a team queue. Light blue: SpsonYes. Misty rose: urgent.
                        // Lavender: starred. Green: the current login's own rows. Light yellow:
                        // created today.
                        if (!sCustID.Equals("valnomex") && !sCustID.StartsWith("staff07") && !sCustID.StartsWith("staff08") && !sCustID.StartsWith("staff01") && !sCustID.StartsWith("before") && !sCustID.StartsWith("staff02")
                            && !sCustID.StartsWith("staff03") && !sCustID.StartsWith("staff05") && !sCustID.StartsWith("staff04") && !sCustID.StartsWith("staff06") && !sCustID.StartsWith("sampleshop")
                            && sCustIDViewYes.Equals("0"))
                        {
                            lvi.BackColor = System.Drawing.Color.LightPink;
                        }
                        else if (sAnswerYes.Equals("1"))
                        {
                            lvi.BackColor = System.Drawing.Color.LightSkyBlue;
                        }
                        else if (sNewYes1.Equals("1"))
                        {
                            lvi.BackColor = System.Drawing.Color.LightCyan;
                        }
                        else if (sModifyOper.Equals("cs") || sModifyOper.Equals("csteam") || sModifyOper.Equals("dev") || sModifyOper.Equals("dev1") || sModifyOper.Equals("devteam"))
                        {
                            lvi.BackColor = System.Drawing.Color.Yellow;
                        }
                        else if (sSpsonYes.Equals("1"))
                        {
                            lvi.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (sUrgentYes.Equals("1"))
                        {
                            lvi.BackColor = System.Drawing.Color.MistyRose;
                        }
                        else if (sStarYes.Equals("1"))
                        {
                            lvi.BackColor = System.Drawing.Color.Lavender;
                        }
                        else if (sCustID.IndexOf(sLoginID) > -1 || sModifyOper.Equals(sLoginID))
                        {
                            // Own rows are those whose CustID contains the login id or whose
                            // ModifyOper equals it. Accepted ones get the darker green.
                            if (sAcceptYes.Equals("1"))
                            {
                                lvi.BackColor = System.Drawing.Color.YellowGreen;
                            }
                            else
                            {
                                lvi.BackColor = System.Drawing.Color.LightGreen;
                            }
                        }
                        else if (sPassDay.Equals("0"))
                        {
                            // Rows that match no earlier rule keep the ListView's default colour
                            // unless they were created today.
                            lvi.BackColor = System.Drawing.Color.LightYellow;
                        }
                        else if (sPassDay.Equals("0"))
                        {
                            lvi.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows up to 700 board rows filtered by customer, answered state, a per-login operator
        /// rule, keyword and the bMyWorkOnly title rule. It applies both shared colouring routines,
        /// then sets its own background rule on top.
        /// </summary>
        public void DisplayMyWorkTech2(ComboBox cboCustIDS, ComboBox cboAnswerYes, TextBox txtKeyword, ListView lvwMain, bool bMeOnly, bool bMyWorkOnly)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select top 700 Binc,Fyes,StarYes,Title,MallKind, MallID, WorkKind, TransKind, CustID,AcceptYes,AnswerYes,NewYes,Accept,");
                sbSQL.AppendLine(" CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                sbSQL.AppendLine(" where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine(" and AnswerYes = case when @AnswerYes = 'all' then AnswerYes else @AnswerYes end ");
                // Per-login clauses apply only to exact id matches. As in
                // DisplayMyWorkTech2_MyWork, staff04 gets two clauses whose combination leaves
                // only rows held by staff04.
                if (sLoginID.Equals("before"))
                {
                    sbSQL.AppendLine(" and Newyes =0 and  (ModifyOper = 'dev2' or ModifyOper = 'before') ");
                }
                if (sLoginID.Equals("staff01"))
                {
                    sbSQL.AppendLine(" and Newyes =0 and  (ModifyOper = 'dev2' or ModifyOper = 'staff01') ");
                }
                if (sLoginID.Equals("staff02"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff02') ");
                }
                if (sLoginID.Equals("staff03"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff03') ");
                }
                if (sLoginID.Equals("staff04"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff04') ");
                }
                if (sLoginID.Equals("staff05"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff05') ");
                }
                if (sLoginID.Equals("staff06"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'cs' or ModifyOper = 'dev' or ModifyOper = 'dev1' or ModifyOper = 'staff06') ");
                }
                if (sLoginID.Equals("staff04"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'staff04') ");
                }
                if (sLoginID.Equals("staff08"))
                {
                    sbSQL.AppendLine(" and Newyes =0  and  (ModifyOper = 'staff08') ");
                }
                // The two 'dev' tests are identical, so a staff07 login sees rows held by dev or
                // by staff07.
                if (sLoginID.Equals("staff07"))
                {
                    sbSQL.AppendLine(" and  (ModifyOper = 'dev' or ModifyOper = 'dev' or  ModifyOper = 'staff07') ");
                }
                if (sKeyword.Length > 1)
                {
                    sbSQL.AppendLine(" and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                }
                if (bMyWorkOnly)
                {
                    sbSQL.AppendLine(" and Title not like '%/개발%' and Title not like '%/CS%' and Title not like '%/이사님%' and Title not like '%/서대리님%'");
                }
                sbSQL.AppendLine(" and DeleteYes=0");
                // Logins containing staff11 or staff10 get paid items sorted within the new and
                // answered groups; other logins get unanswered first, then newest Binc.
                if (sLoginID.IndexOf("staff11")>-1 || sLoginID.IndexOf("staff10") > -1)
                {
                    sbSQL.AppendLine(" order by AnswerYes, NewYes,PayDone desc,Binc desc ");
                }
                else
                {
                    sbSQL.AppendLine(" order by AnswerYes, Binc desc ");
                }
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@AnswerYes", sAnswerYes);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sStarYes = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sTransKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                string sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sStarYes = oRead["StarYes"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");

                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate8);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes, sTitleDot);
                    mwork_tech_common.WorkTechColoringMy(lvi, bMeOnly, sCustID, sAnswerYes, sLoginID, sModifyOper, sTitleDot);
                    // This chain runs after both shared colouring calls, so its colour replaces
                    // theirs whenever a branch matches. Unanswered: yellow-green. Answered but
                    // held by someone else: yellow. Own and starred: honeydew. Own and not
                    // accepted: light cyan. Own, accepted and unstarred rows keep the shared
                    // routines' colour.
                    if (!sAnswerYes.Equals("1"))
                    {
                        lvi.BackColor = System.Drawing.Color.YellowGreen;
                    }
                    else if (!sModifyOper.Equals(sLoginID))
                    {
                        lvi.BackColor = System.Drawing.Color.Yellow;
                    }
                    else if (sStarYes.Equals("1"))
                    {
                        lvi.BackColor = System.Drawing.Color.Honeydew;
                    }
                    else if(sAcceptYes.Equals("0"))
                    {
                        lvi.BackColor = System.Drawing.Color.LightCyan;
                    }
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Lists up to 200 paid, NewYes, unanswered board rows, filtered by customer, operator and
        /// keyword. Titles carrying any of four hold or exclusion markers are dropped, and rows
        /// created before a fixed cutoff are excluded. Rows are coloured by whether the title
        /// mentions US and by age.
        /// </summary>
        public void DisplayWorkTechSet(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select top 200 Binc,Fyes,Title,MallKind, MallID, WorkKind, TransKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Answer,";
                sQuery += " CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate";
                sQuery = sQuery + " from [" + sDBZenlebex + "].dnBoardCust";
                sQuery = sQuery + " where CustID = case when @CustIDS='all' then CustID else @CustIDS end ";
                // NewYes and AnswerYes are fixed literals here, so the NewYes and answered combos
                // are read but not bound. Only @CustIDS, @Oper and @Keyword are parameters.
                sQuery += " and NewYes =1 ";
                sQuery += " and AnswerYes = 0 ";
                // PayDone = 1 and the title exclusions match the paid-entry counts in
                // DisplayMultiData, so this list shows the rows behind that count, apart from the
                // age rules.
                sQuery = sQuery + "and ModifyOper = case when @Oper = 'all' then ModifyOper else @Oper end and PayDone = 1 and Title not like '%●%'  and Title not like '%★%' ";
                sQuery += "and Title not like '%환불%'  and Title not like '%보류%' ";
                if (sKeyword.Length > 1)
                {
                    sQuery = sQuery + " and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'";
                }
                // createdate8 is compared as text. This works as a date comparison because both
                // sides are eight-digit year-month-day strings.
                sQuery += " and DeleteYes=0 and createdate8 > '20140601'";
                sQuery += " order by AnswerYes, Binc desc ";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@Oper", sOper);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sAnswer = string.Empty; string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    string sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sPayDate = date.ChangeDate8Dot(sPayDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayNum = common.IntToCurrency(sPassDay);
                    string sPassDayStr = sPassDayNum + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    if (sTitle.IndexOf("010-") > -1 || sTitle.IndexOf("전화") > -1)
                    {
                        if (sTitle.IndexOf("☎") < 0)
                        {
                            sTitleDot += "☎";
                        }
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    // int.Parse needs a numeric PassDay; an empty value throws and the catch stops
                    // the listing with the rows added so far.
                    int iPassDayStr = int.Parse(sPassDay);
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                    // The test is case-sensitive, so "US" in the title gives pale green and "us"
                    // does not. These colours replace whatever WorkTechColoring set.
                    if (sTitle.IndexOf("US") > -1)
                    {
                        lvi.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    else
                    {
                        lvi.BackColor = System.Drawing.Color.Honeydew;
                    }
                    // Applied last, so a row 200 or more days old is sky blue regardless of its
                    // title. For example, a PassDay of 250 overrides pale green.
                    if (iPassDayStr >= 200)
                    {
                        lvi.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows a row's AnswerDate in lblAnswerDate, or clears the label when AnswerYes is 0. If
        /// Binc matches nothing, the label is left unchanged.
        /// </summary>
        public void AnswerDate(string sBinc, Label lblAnswerDate)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select  AnswerDate, AnswerYes from [" + sDBZenlebex + "].dnBoardCust  where Binc=@Binc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sAnswerDateDot = string.Empty; string sAnswerDate = string.Empty; string sAnswerYes = string.Empty;
                while (oRead.Read())
                {
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sAnswerDateDot = date.ChangeDateDot(sAnswerDate);
                    if (sAnswerYes == "0")
                    {
                        lblAnswerDate.Text = "";
                    }
                    else
                    {
                        // The label gets the raw AnswerDate text as read from the reader.
                        lblAnswerDate.Text = sAnswerDate;
                    }
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("상세보기:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets NewOper on the first ten checked rows of lvwMain, each with its own UPDATE on one
        /// shared connection, stamping the modify dates.
        /// </summary>
        public void UpdateNewOper(ListView lvwMain, string sNewOper)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            int idx = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    idx++;
                    // Only checked items 1 through 10 are written. Further checked items are
                    // counted but skipped, so 14 checked rows update 10.
                    if (idx < 11)
                    {
                        sBinc = lvi.SubItems[1].Text.ToString().Trim();
                        sQuery = "update [" + sDBZenlebex + "].dnBoardCust set";
                        sQuery = sQuery + " NewOper = @NewOper,";
                        sQuery = sQuery + " ModifyDate=getdate(),";
                        // The NewYes = 1 guard means checked rows that are not NewYes entries are
                        // silently left unchanged.
                        sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc and NewYes = 1";
                        SqlCommand oComm = new SqlCommand();
                        oComm.Connection = conn;
                        oComm.CommandType = System.Data.CommandType.Text;
                        oComm.CommandText = sQuery;
                        oComm.Parameters.AddWithValue("@NewOper", sNewOper);
                        oComm.Parameters.AddWithValue("@Binc", sBinc);
                        oComm.ExecuteNonQuery();
                    }
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("분석담당자저장:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Stores sPayDate8 as given into PayDate8 on the first ten checked rows that are NewYes
        /// entries. The text is not checked for format.
        /// </summary>
        public void UpdatePayDoneDate(ListView lvwMain, string sPayDate8)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            int idx = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    idx++;
                    if (idx < 11)
                    {
                        sBinc = lvi.SubItems[1].Text.ToString().Trim();
                        sQuery = "update [" + sDBZenlebex + "].dnBoardCust set";
                        sQuery = sQuery + " PayDate8 = @PayDate8,";
                        sQuery = sQuery + " ModifyDate=getdate(),";
                        sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc and NewYes = 1";
                        SqlCommand oComm = new SqlCommand();
                        oComm.Connection = conn;
                        oComm.CommandType = System.Data.CommandType.Text;
                        oComm.CommandText = sQuery;
                        oComm.Parameters.AddWithValue("@PayDate8", sPayDate8);
                        oComm.Parameters.AddWithValue("@Binc", sBinc);
                        oComm.ExecuteNonQuery();
                    }
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("입금일자확인:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets NewIngYes on the first ten checked rows. A zero argument writes 0 and any other
        /// value writes 1, so 5 and -1 both set the flag.
        /// </summary>
        public void NewIngYes(ListView lvwMain,int iNewIngYes)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            int idx = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    idx++;
                    if (idx < 11)
                    {
                        sBinc = lvi.SubItems[1].Text.ToString().Trim();
                        sQuery = "update [" + sDBZenlebex + "].dnBoardCust set";
                        // The value is written as a literal chosen from two fixed strings, so only
                        // 0 or 1 can reach the column.
                        if (iNewIngYes == 0)
                        {
                            sQuery += " NewIngYes = 0,";
                        }
                        else
                        {
                            sQuery += " NewIngYes = 1,";
                        }
                        sQuery = sQuery + " ModifyDate=getdate(),";
                        sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";
                        SqlCommand oComm = new SqlCommand();
                        oComm.Connection = conn;
                        oComm.CommandType = System.Data.CommandType.Text;
                        oComm.CommandText = sQuery;
                        oComm.Parameters.AddWithValue("@Binc", sBinc);
                        oComm.ExecuteNonQuery();
                    }
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("진행중처리:Query:" + sQuery, ex, true);
            }
        }

        public void UploadFile()
        {
        }

        /// <summary>
        /// Sets NewSecretYes on the first ten checked rows, with the same zero or non-zero rule as
        /// NewIngYes. Unlike the pay and NewOper updates, no NewYes guard is applied.
        /// </summary>
        public void NewSecretYes(ListView lvwMain, int iSecret)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            int idx = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    idx++;
                    if (idx < 11)
                    {
                        sBinc = lvi.SubItems[1].Text.ToString().Trim();
                        sQuery = "update [" + sDBZenlebex + "].dnBoardCust set";
                        if (iSecret == 0)
                        {
                            sQuery += " NewSecretYes = 0,";
                        }
                        else
                        {
                            sQuery += " NewSecretYes = 1,";
                        }
                        sQuery = sQuery + " ModifyDate=getdate(),";
                        sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";
                        SqlCommand oComm = new SqlCommand();
                        oComm.Connection = conn;
                        oComm.CommandType = System.Data.CommandType.Text;
                        oComm.CommandText = sQuery;
                        oComm.Parameters.AddWithValue("@Binc", sBinc);
                        oComm.ExecuteNonQuery();
                    }
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("공개처리:Query:" + sQuery, ex, true);
            }
        }

        public void SendSMS(string sMessage, string sRcell, string sRname)
        {
            string sTR_SENDDATE = string.Empty;
            string sTR_SENDDATE2 = string.Empty; string sTR_SENDDATE3 = string.Empty;

            sTR_SENDDATE = System.DateTime.Now.ToString().Replace("-",string.Empty).Substring(0,8);
            sTR_SENDDATE2 = System.DateTime.Now.ToString("yyyyMMdd_HHmmss").Substring(9);
            sTR_SENDDATE3 = sTR_SENDDATE + sTR_SENDDATE2;
            
            string sHtml = string.Empty;
            sHtml = "<html>"
                + "<form method='post' action='http://sslsms.cafe24.com/sms_sender.php'>"
                + "<input type='hidden' name='action' value='go'>"
                + "<br>아이디<input type='text' name='user_id'  value='YOUR_SMS_USER_ID'>"
                + "<br>인증키<input type='text' name='secure'  value='YOUR_SMS_SECURE_KEY'>"
                + "<br>전송메세지<input type='text' name='msg' maxlength='80' size=80 value='80바이트 이하로 하라네'>"
                + "<br>받는 번호 <input type='text' name='rphone' value='" + sRcell + "'>"
                + "<br>보내는 번호"
                + "<input type='text' name='sphone1' maxlength='4' value='02'>-"
                + "<input type='text' name='sphone2' maxlength='4' value='555'>-"
                + "<input type='text' name='sphone3' maxlength='4' value='0123'>"
                + "<br>return url <input type='text' name='returnurl' maxlength='64' value='http://sms-return.example'>"
                + "<br> test flag <input type='text' name='testflag' maxlength='1' value =''>"
                + "<br>nointeractive <input type='text' name='nointeractive' maxlength='1' value =''>"
                + "<br>"
                + "<input type='submit' value='문자전송'>"
                + "</form>"
                + "</html>";

        }

        /// <summary>
        /// Marks the first five checked NewYes rows as paid (PayDone 1, PayDate8 today) or unpaid
        /// (PayDone 0, PayDate8 empty). Returns, as text, the number of checked items seen.
        /// </summary>
        public string UpdatePayDoneYN(ListView lvwMain,int iPay)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            int idx = 0;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    idx++;
                    // The cap here is five, not ten as in the other checked-row updaters.
                    if (idx < 6)
                    {
                        sBinc = lvi.SubItems[1].Text.ToString().Trim();
                        sQuery = "update [" + sDBZenlebex + "].dnBoardCust set";
                        if (iPay == 0)
                        {
                            // Clearing payment also blanks PayDate8, so paid state and payment
                            // date change together.
                            sQuery += " PayDone = 0, PayDate8 ='',";
                        }
                        else
                        {
                            sQuery += " PayDone = 1,PayDate8 =convert(varchar,getdate(),112),";
                        }
                        sQuery = sQuery + " ModifyDate=getdate(),";
                        sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc and NewYes = 1";
                        SqlCommand oComm = new SqlCommand();
                        oComm.Connection = conn;
                        oComm.CommandType = System.Data.CommandType.Text;
                        oComm.CommandText = sQuery;
                        oComm.Parameters.AddWithValue("@Binc", sBinc);
                        oComm.ExecuteNonQuery();
                    }
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("입금확인:Query:" + sQuery, ex, true);
            }
            // idx counts every checked item, including those past the cap. With eight checked
            // rows, five are updated and "8" is returned. If db.Open throws, idx is still 0 and
            // "0" is returned.
            return idx.ToString();
        }

        /// <summary>
        /// Sends the answer text as an HTML mail to the address in txtReceiver over SMTP with TLS
        /// on port 587, and returns the subject and body, or a failure text, through sMsg.
        /// </summary>
        public void SendMail(TextBox txtReceiver,TextBox txtTitle, RichTextBox richAccept, RichTextBox richAnswer,Label lblBinc,out string sMsg)
        {
            sMsg = string.Empty;

            string SenderID="sender@mail.example";       //보내는 사람 ID 입력
            // The password is read from appSettings under a key made of the fixed prefix and the
            // sender id, so changing the sender id also changes which setting is looked up.
            string SenderPW = System.Configuration.ConfigurationManager.AppSettings["MailPassword:" + SenderID];         //보내는 사람 PW (App.config)
            string Receiver = txtReceiver.Text;   //받는 사람 이메일 주소
            string Subject = txtTitle.Text;               //메일 제목

            string sNotice = "##이 메일은 발신전용입니다. 문의사항은 정민소프트 홈페이지 게시판에 올려주세요 ^^##";
            string sAnswer =richAnswer.Text;
            string sBinc = lblBinc.Text.ToString().Trim();

            // The subject from txtTitle is replaced by a fixed text containing the row number
            // taken from lblBinc.
            Subject = "글번호 " + sBinc + "에 대한 답변 메일입니다";

            // The answer text is inserted into the HTML without encoding, so any markup it
            // contains is rendered by the mail client.
            string Mail_Body = "<h2>" + sNotice + "</h2>"
                                + "<p><br>"
                                + "<Font size =3>"+ sAnswer + "</p>";

            // sMsg is set before sending, so on success the caller receives the subject, a newline
            // and the HTML body.
            sMsg = Subject + "\n" + Mail_Body;

            MailMessage mail = new MailMessage();
            mail.From = new MailAddress(SenderID);
            // MailMessage and MailAddress construction and To.Add run before the try. A malformed
            // receiver or sender address throws to the caller instead of setting sMsg.
            mail.To.Add(Receiver);
            mail.Subject = Subject;
            mail.Body = Mail_Body;
            mail.IsBodyHtml = true;

            SmtpClient smtp = new SmtpClient("smtp.gmail.com", 587);
            smtp.EnableSsl = true;
            // This call runs before Credentials is assigned, so any credentials it sets are
            // replaced by the next line.
            norteDexMail.Setting(smtp);
            smtp.Credentials = new NetworkCredential(SenderID, SenderPW);

            try
            {
                // Only SmtpException is caught; its message is written to the console and returned
                // in sMsg. Other exceptions from Send propagate.
                smtp.Send(mail);
            }
            catch (SmtpException ex)
            {
                Console.WriteLine(ex.Message);
                sMsg = "메일 전송 실패: " + ex.Message;
            }
        }

        /// <summary>
        /// Backs up the database named by GetDBO("zenlebex") to a .bak file whose name has a fixed
        /// prefix plus the current timestamp, and returns that file name.
        /// </summary>
        public string BackUpDB()
        {
            string sDBName = string.Empty;
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string date_time = System.DateTime.Now.ToString("yyyyMMdd_HHmmss");
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sTGZenlebex = db.GetDBO("zenlebex");

                // The name has the fixed prefix, an eight-digit date, an underscore, a six-digit
                // time and .bak, so two backups in the same second would share a name.
                sDBName = "amseed_"+ date_time + ".bak";
                // USE [MASTER] switches context first, so the database being backed up is not the
                // session's current one. The GetDBO result is used here as the database name.
                sQuery = "USE [MASTER] BACKUP DATABASE [" + sTGZenlebex + "] TO DISK = 'D:\\MyFTP\\DBBackup\\" + sDBName + "'";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                // CommandTimeout is in seconds, so 300 * 1000 gives 300000 seconds (about 83
                // hours), which in effect lets the backup run as long as it needs.
                oComm.CommandTimeout = 300 * 1000;
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("DB백업:Query:" + sQuery, ex, true);
            }
            // sDBName is set before the backup runs, so a failed BACKUP still returns the intended
            // file name. Only a failure in db.Open or GetDBO returns an empty string.
            return sDBName;
        }
        
        /// <summary>
        /// Fills lvwMain with thirteen fixed operator ids and their display labels, numbered from
        /// 1, and shades team rows. This method does not use the database.
        /// </summary>
        public void DisplayMainValnomex(ListView lvwMain)
        {
            string[] sLoginIDs = new string[13];
            int idx = 0;
            sLoginIDs[0] = "staff01";
            sLoginIDs[1] = "staff02";
            sLoginIDs[2] = "staff03";
            sLoginIDs[3] = "staff04";
            sLoginIDs[4] = "staff05";
            sLoginIDs[5] = "staff06";
            sLoginIDs[6] = "staff07";
            sLoginIDs[7] = "staff08";
            sLoginIDs[8] = "dev";
            sLoginIDs[9] = "cs";
            sLoginIDs[10] = "devteam";
            sLoginIDs[11] = "csteam";
            sLoginIDs[12] = "before";

            lvwMain.Items.Clear();
            string sLoginID = string.Empty;
            string sLoginIDDot = string.Empty;
            // The loop bound 13 equals the array size set above; adding an id needs both changed.
            for (int i = 0; i <13;i++)
            {
                idx++;
                sLoginID = sLoginIDs[i];
                sLoginIDDot = string.Empty;
                // Any id not in the switch gets an empty label, which matches neither colour test
                // below.
                switch (sLoginID)
                {
                    case "staff01":
                        sLoginIDDot = "개발팀_최차장";
                        break;
                    case "staff02":
                        sLoginIDDot = "고객팀_한팀장";
                        break;
                    case "staff03":
                        sLoginIDDot = "고객팀_윤차장";
                        break;
                    case "staff04":
                        sLoginIDDot = "고객팀_박팀장";
                        break;
                    case "staff05":
                        sLoginIDDot = "고객팀_최팀장";
                        break;
                    case "staff06":
                        sLoginIDDot = "고객팀_박과장";
                        break;
                    case "staff07":
                        sLoginIDDot = "사장님";
                        break;
                    case "staff08":
                        sLoginIDDot = "오이사";
                        break;
                    case "dev":
                        sLoginIDDot = "개발팀";
                        break;
                    case "cs":
                        sLoginIDDot = "고객팀";
                        break;
                    case "devteam":
                        sLoginIDDot = "개발M";
                        break;
                    case "csteam":
                        sLoginIDDot = "고객M";
                        break;
                    case "before":
                        sLoginIDDot = "과거이력";
                        break;
                }
                ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                lvi.SubItems.Add(sLoginID);
                lvi.SubItems.Add(sLoginIDDot);
                // Labels containing "개발팀" (staff01, dev) get light cyan. Labels containing "고객팀"
                // (staff02 to staff06, cs) get honeydew. The devteam and csteam labels contain
                // neither, so they stay uncoloured.
                if (sLoginIDDot.IndexOf("개발팀") > -1)
                {
                    lvi.BackColor = System.Drawing.Color.LightCyan;
                }
                if(sLoginIDDot.IndexOf("고객팀") > -1)
                {
                    lvi.BackColor = System.Drawing.Color.Honeydew;
                }
            }
            lvwMain.Refresh();
        }

        /// <summary>
        /// Lists up to 200 rows held by the current login, filtered by customer, NewYes, answered
        /// state and keyword. Answered rows are coloured sky blue, own open rows light cyan when
        /// bMeOnly is set, and ☎ titles green-yellow.
        /// </summary>
        public void DisplayMyWorkTech(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, TextBox txtKeyword, ListView lvwMain,bool bMeOnly)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select top 200 Binc,Fyes,Title,MallKind, MallID, WorkKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,";
                sQuery += " CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate";
                sQuery = sQuery + " from [" + sDBZenlebex + "].dnBoardCust";
                sQuery = sQuery + " where CustID = case when @CustIDS='all' then CustID else @CustIDS end ";
                sQuery = sQuery + " and NewYes = case when @NewYes='all' then NewYes else @NewYes end ";
                sQuery = sQuery + " and AnswerYes = case when @AnswerYes = 'all' then AnswerYes else @AnswerYes end ";
                // ModifyOper must equal the login id exactly, so rows held by a team queue such as
                // dev never appear here.
                sQuery = sQuery + " and ModifyOper = @LoginID";
                if (sKeyword.Length > 1)
                {
                    sQuery = sQuery + " and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'";
                }
                sQuery += " and DeleteYes=0";
                sQuery += " order by AnswerYes, Binc desc ";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@AnswerYes", sAnswerYes);
                oComm.Parameters.AddWithValue("@LoginID", sLoginID);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty;  string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle;
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCustID);
                    // This view has its own layout: title at 4 and operator text at 8, with
                    // MallKind, MallID and WorkKind after the title.
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate8);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                    // These colours replace whatever WorkTechColoring set. With bMeOnly on, own
                    // open rows are white when the CustID contains valnomex and light cyan
                    // otherwise.
                    if (sAnswerYes == "1")
                    {
                        lvi.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                    else
                    {
                        if (bMeOnly)
                        {
                            if (sLoginID == sModifyOper)
                            {
                                if (sCustID.IndexOf("valnomex") > -1)
                                {
                                    lvi.BackColor = System.Drawing.Color.White;
                                }
                                else
                                {
                                    lvi.BackColor = System.Drawing.Color.LightCyan;
                                }
                            }
                        }
                    }
                    // This method does not append ☎, so only titles that already contain it turn
                    // green-yellow. This check runs last and overrides the answered colour.
                    if (sTitle.IndexOf("☎") > -1)
                    {
                        lvi.BackColor = System.Drawing.Color.GreenYellow;
                    }
                    
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// General board search: up to 700 undeleted rows filtered by customer, NewYes, answered
        /// state and operator. The keyword is either an exact Binc lookup in "number^text" form or
        /// a substring search across several columns.
        /// </summary>
        public void DisplayWorkTech(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                string sAnswerYes = cboAnswerYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();
                string sBincKeyword = string.Empty;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" select top 700 Binc,Fyes,Title,MallKind, MallID, WorkKind, TransKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Answer,");
                sbSQL.AppendLine("  CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine("  from [" + sDBZenlebex + "].dnBoardCust");
                sbSQL.AppendLine("  where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine("  and NewYes = case when @NewYes='all' then NewYes else @NewYes end ");
                sbSQL.AppendLine("  and AnswerYes = case when @AnswerYes = 'all' then AnswerYes else @AnswerYes end ");
                sbSQL.AppendLine(" and ModifyOper = case when @Oper = 'all' then ModifyOper else @Oper end ");
                // Keywords of one character are ignored entirely.
                if (sKeyword.Length > 1)
                {
                    string[] sArr;
                    // Splitting on '^' must give exactly two parts, with a numeric first part and
                    // a non-empty second. "4512^abc" searches Binc = 4512. "4512^" and "a^b^c"
                    // fall back to the substring search using the whole keyword.
                    sArr = sKeyword.Trim().Split('^');
                    bool bSearchBinc = false;
                    if (sArr.Length == 2)
                    {
                        string sTmpKeyword1 = sArr[0].Trim();
                        string sTmpKeyword2 = sArr[1].Trim();
                        if (common.IsNumeric(sTmpKeyword1) && sTmpKeyword2.Length > 0)
                        {
                            bSearchBinc = true;
                            sBincKeyword = sTmpKeyword1;
                            sbSQL.AppendLine("  and Binc=@BincKeyword");
                        }
                    }
                    if (!bSearchBinc)
                    {
                        sbSQL.AppendLine("  and CustID+'|'+Title+'|'+Question+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                    }
                }
                sbSQL.AppendLine("  and DeleteYes=0");
                sbSQL.AppendLine("  order by AnswerYes, Binc desc ");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@AnswerYes", sAnswerYes);
                oComm.Parameters.AddWithValue("@Oper", sOper);
                // @BincKeyword is always bound, as an empty string when unused; the server
                // converts it only when the Binc clause is present.
                oComm.Parameters.AddWithValue("@BincKeyword", sBincKeyword);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;string sTransKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sAnswer = string.Empty; string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sPayDate = date.ChangeDate8Dot(sPayDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    // A single Replace pass halves each run of spaces rather than collapsing it,
                    // so four spaces become two.
                    string sTitleDot = sTitle.Replace("  "," ").Trim();
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        // When the bullet is added it is placed before the original sTitle, so
                        // that row's title shows without the space reduction and trim applied
                        // above.
                        sTitleDot = "●" + sTitle;
                    }
                    if (sTitle.IndexOf("010-") > -1 || sTitle.IndexOf("전화") > -1)
                    {
                        if (sTitle.IndexOf("☎") < 0)
                        {
                            sTitleDot += "☎";
                        }
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Same shape as DisplayWorkTech, but fixed to answered rows held by staff08. The answered
        /// and operator combos are ignored, and the keyword search also covers DevTxt.
        /// </summary>
        public void DisplayWorkTechkoo(ComboBox cboCustIDS, ComboBox cboNewYes, ComboBox cboAnswerYes, ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;
                string sCustIDS = cboCustIDS.SelectedValue.ToString();
                string sNewYes = cboNewYes.SelectedValue.ToString();
                // These two values are fixed constants, so placing them directly into the SQL
                // below produces a fixed filter.
                string sAnswerYes = "1";
                string sOper = "staff08";
                string sKeyword = txtKeyword.Text.ToString().Trim();
                string sBincKeyword = string.Empty;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" select top 700 Binc,Fyes,Title,MallKind, MallID, WorkKind, TransKind,CustID,AcceptYes,AnswerYes,NewYes,Accept,Answer,");
                sbSQL.AppendLine("  CreateOper,BoardInc,CreateDate8,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),ClickCnt, Createdate, PayDone, NewSecretYes,NewIngYes,PayDate8,NewOper, AnswerDate");
                sbSQL.AppendLine("  from [" + sDBZenlebex + "].dnBoardCust");
                sbSQL.AppendLine("  where CustID = case when @CustIDS='all' then CustID else @CustIDS end ");
                sbSQL.AppendLine("  and NewYes = case when @NewYes='all' then NewYes else @NewYes end ");
                sbSQL.AppendLine("  and AnswerYes = '" + sAnswerYes + "'");
                sbSQL.AppendLine(" and ModifyOper = '" + sOper + "'");
                if (sKeyword.Length > 1)
                {
                    string[] sArr;
                    sArr = sKeyword.Trim().Split('^');
                    bool bSearchBinc = false;
                    if (sArr.Length == 2)
                    {
                        string sTmpKeyword1 = sArr[0].Trim();
                        string sTmpKeyword2 = sArr[1].Trim();
                        if (common.IsNumeric(sTmpKeyword1) && sTmpKeyword2.Length > 0)
                        {
                            bSearchBinc = true;
                            sBincKeyword = sTmpKeyword1;
                            sbSQL.AppendLine("  and Binc=@BincKeyword");
                        }
                    }
                    if (!bSearchBinc)
                    {
                        // DevTxt is included only in this view's search; a NULL DevTxt makes the
                        // concatenation NULL, so such rows cannot match a keyword.
                        sbSQL.AppendLine("  and CustID+'|'+Title+'|'+Question+'|'+DevTxt+'|'+CreateOper+'|'+ModifyOper+'|'+ cast(Answer as varchar(6000)) + '|'+ cast(Binc as varchar(10)) like '%' + @Keyword + '%'");
                    }
                }
                sbSQL.AppendLine("  and DeleteYes=0");
                sbSQL.AppendLine("  order by AnswerYes, Binc desc ");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustIDS", sCustIDS);
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@BincKeyword", sBincKeyword);
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty; string sTransKind = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                sAnswerYes = string.Empty; string sCreateDate8 = string.Empty; string sPassDay = string.Empty;
                sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sAnswer = string.Empty; string sPayDone = string.Empty; string sNewSecretYes = string.Empty; string sNewIngYes = string.Empty;
                string sPayDate8 = string.Empty; string sNewOper = string.Empty; string sAnswerDate = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();
                    sNewIngYes = oRead["NewIngYes"].ToString().Trim();
                    sPayDate8 = oRead["PayDate8"].ToString().Trim();
                    sNewOper = oRead["NewOper"].ToString().Trim();
                    sAnswerDate = oRead["AnswerDate"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sPayDate = date.ChangeDate8Dot(sPayDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    string sPayDoneX = field.Chang01ToXO(sPayDone);
                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sModifyOperDot = sModifyOper;
                    if (sCreateOper == sModifyOper)
                    {
                        sModifyOperDot = "신규";
                    }
                    sCreateDate = sCreateDate.Replace("-", ".");
                    string sNewSecretYesX = field.NewSecretYes(sNewSecretYes);
                    string sNewIngYesX = field.Chang01ToXO(sNewIngYes);
                    string sTitleDot = sTitle.Replace("  ", " ").Trim();
                    if (sAcceptYes == "0" && sAnswerYes == "0" && sModifyOperDot != "신규" && sCustID != "valnomex")
                    {
                        sTitleDot = "●" + sTitle;
                    }
                    if (sTitle.IndexOf("010-") > -1 || sTitle.IndexOf("전화") > -1)
                    {
                        if (sTitle.IndexOf("☎") < 0)
                        {
                            sTitleDot += "☎";
                        }
                    }
                    sAnswerDate = sAnswerDate.Replace("-", ".");
                    if (sAnswerYes == "0")
                    {
                        sAnswerDate = "";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sTransKind);
                    lvi.SubItems.Add(sTitleDot);
                    lvi.SubItems.Add(sModifyOperDot);
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sCreateOper);
                    lvi.SubItems.Add(sClickCnt);
                    lvi.SubItems.Add(sNewYesX);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                    lvi.SubItems.Add(sFyesX);
                    lvi.SubItems.Add(sRegDate);
                    lvi.SubItems.Add(sPayDoneX);
                    lvi.SubItems.Add(sNewSecretYesX);
                    lvi.SubItems.Add(sNewIngYesX);
                    lvi.SubItems.Add(sPayDate);
                    lvi.SubItems.Add(sNewOper);
                    lvi.SubItems.Add(sAnswerDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes,sTitleDot);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Shows the ten rows that sort first (unanswered, then newest Binc) in a compact
        /// four-column list, with the shared colouring.
        /// </summary>
        public void DisplayWorkTech2(ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select top 10 Binc,BoardInc,CreateOper,CustID,Fyes,Title,ModifyOper,Accept,AcceptYes,AnswerYes,CreateDate8,";
                sQuery += " NewYes,ClickCnt,CreateDate,PayDone,NewSecretYes";
                sQuery = sQuery + " from [" + sDBZenlebex + "].dnBoardCust";
                sQuery += " where DeleteYes=0";
                sQuery += " order by AnswerYes, Binc desc ";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sBoardInc = string.Empty; string sCreateOper = string.Empty;
                string sCustID = string.Empty; string sFyes = string.Empty; string sTitle = string.Empty;
                string sModifyOper = string.Empty; string sAccept = string.Empty; string sAcceptYes = string.Empty;
                string sAnswerYes = string.Empty; string sCreateDate8 = string.Empty;
                string sNewYes = string.Empty; string sClickCnt = string.Empty; string sCreateDate = string.Empty;
                string sPayDone = string.Empty; string sNewSecretYes = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sBoardInc = oRead["BoardInc"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sNewYes = oRead["NewYes"].ToString().Trim();
                    sClickCnt = oRead["ClickCnt"].ToString().Trim();
                    sCreateDate = oRead["CreateDate"].ToString().Trim();
                    sPayDone = oRead["PayDone"].ToString().Trim();
                    sNewSecretYes = oRead["NewSecretYes"].ToString().Trim();

                    string sRegDate = date.ChangeDate8Dot(sCreateDate8);
                    string sFyesX = field.Chang01ToXO(sFyes);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);
                    string sNewYesX = field.Chang01ToXO(sNewYes);
                    sCreateDate = sCreateDate.Replace("-", ".");
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    // Layout here is number, CustID, title, Binc, CreateDate. Binc sits in subitem
                    // 3, so the helpers that read Binc from subitem 1 do not match rows of this
                    // list.
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sTitle);
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCreateDate);
                    mwork_tech_common.WorkTechColoring(lvi, sModifyOper, sNewYes, sAnswerYes, sPayDone, sNewSecretYes, sTitle);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("기술게시판검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Loads one row's title, question, acceptance text, answer and operator into the detail
        /// controls, and copies sBinc to lblBinc.
        /// </summary>
        public void DisplayDetailNewAnalysis(string sBinc, Label lblBinc, TextBox txtTitle, RichTextBox richQuestion,
                                        RichTextBox richAccept,  RichTextBox richAnswer, TextBox txtOper)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");


                sQuery = "select Binc, Title, Question, Accept, Answer, ModifyOper from [" + sDBZenlebex + "].dnBoardCust  ";
                // Binc selects a single row, so the ORDER BY has no effect on the result.
                sQuery = sQuery + " where Binc =@Binc order by Binc desc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sTitle = string.Empty; string sQuestion = string.Empty; string sModifyOper = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sTitle = oRead["Title"].ToString().Trim();
                    string sAccetp = string.Empty;
                    sQuestion = oRead["Question"].ToString().Trim();
                    sAccetp = oRead["Accept"].ToString().Trim();
                    string sAnswer = oRead["Answer"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();



                    lblBinc.Text = sBinc;
                    txtTitle.Text = sTitle;
                    richQuestion.Text = sQuestion;
                    richAccept.Text = sAccetp;
                    richAnswer.Text = sAnswer;
                    txtOper.Text = sModifyOper;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규분석검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Lists every NewYes entry of one customer, newest Binc first, with dotted creation date
        /// and the accepted and answered flags.
        /// </summary>
        public void DisplayNewAnalysis(string sCustID, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            try
            {
                int idx = 0;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");


                sQuery = "select Binc,CustID,Title,ModifyOper,CreateDate8,AcceptYes,AnswerYes from [" + sDBZenlebex + "].dnBoardCust  ";
                sQuery = sQuery + " where NewYes = 1 and CustID=@CustID order by Binc desc";
                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sBinc = string.Empty; string sTitle = string.Empty;string sModifyOper=string.Empty;
                string sAcceptYes = string.Empty; string sAnswerYes = string.Empty; string sCreateDate8 = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sBinc = oRead["Binc"].ToString().Trim();
                    sCustID = oRead["CustID"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sAcceptYes = oRead["AcceptYes"].ToString().Trim();
                    sAnswerYes = oRead["AnswerYes"].ToString().Trim();

                    string sCreateDate = date.ChangeDate8Dot(sCreateDate8);
                    string sAcceptYesX = field.Chang01ToXO(sAcceptYes);
                    string sAnswerYesX = field.Chang01ToXO(sAnswerYes);

                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sTitle);
                    lvi.SubItems.Add(sModifyOper);
                    lvi.SubItems.Add(sCreateDate);
                    lvi.SubItems.Add(sAcceptYesX);
                    lvi.SubItems.Add(sAnswerYesX);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규분석검색:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Reads CustID, Title and Question of one BoardTechnical post, looked up by BoardInc
        /// through the "valnomex" connection, into the given controls.
        /// </summary>
        public void DetailWorkTechQuestionNew(string sBoardInc,Label lblCustID, TextBox txtTitle, RichTextBox richQuestion)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("valnomex");
                string sDBZenlebex = db.GetDBO("valnomex");

                sQuery = "select CustID,Title,Question";
                sQuery = sQuery + " from [" + sDBZenlebex + "].BoardTechnical";
                sQuery = sQuery + " where BoardInc=@BoardInc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@BoardInc", sBoardInc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sCustID = string.Empty; string sTitle = string.Empty; string sQuestion = string.Empty;
                while (oRead.Read())
                {
                    sCustID = oRead["CustID"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sQuestion = oRead["Question"].ToString().Trim();

                    lblCustID.Text = sCustID;
                    txtTitle.Text = sTitle;
                    richQuestion.Text = sQuestion;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("상세보기:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Inserts a new board row from a customer question. Internal ids are stored under the
        /// valnomex customer, an empty question falls back to the title, ModifyOper gets the CustID
        /// cut to 12 characters, and every date pair is stamped with the current time.
        /// </summary>
        public void SaveTitleWorkTechNew(string sCustID, string sTitle,string sQuestion, string sCustOper,string sEmail, string sCell,string sFname,string sFyes)
        {
            string sColCustID = sCustID;
            // The cut copy feeds ModifyOper only; CustID itself is stored in full. For example, a
            // 14-character id "abcdefghijklmn" stores "abcdefghijkl" as ModifyOper.
            if (sCustID.Length > 12)
            {
                sColCustID = sCustID.Substring(0, 12);
            }
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();

            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "insert [" + sDBZenlebex + "].dnBoardCust (Boardinc,CustID, Bgroup, Depth, Title, Question, Answer, Accept,DevTxt,";
                sQuery = sQuery + " AnswerYes, AcceptYes, NewYes, ClickCnt,";
                sQuery = sQuery + " Fyes, Fname, FyesA, FnameA,";
                sQuery = sQuery + " CustOper, Email, Cell, PayDone, NewSecretYes,";
                sQuery = sQuery + " NewIngYes, NewOper, PayDate8,";
                sQuery = sQuery + " MallKind,MallID,WorkKind,";
                sQuery = sQuery + " CreateDate, CreateDate8, ModifyDate, ModifyDate8, AnswerDate, AnswerDate8,";
                sQuery = sQuery + " AcceptDate, AcceptDate8, CreateOper, ModifyOper, DeleteYes)";
                // Every inserted row gets the constant 50000 as BoardInc.
                sQuery = sQuery + " values (50000,";
                // When the caller passes one of these seven internal ids, the stored CustID is the
                // fixed valnomex account. @CustID is still bound but not referenced.
                if (sCustID == "before" || sCustID == "dev" || sCustID == "staff01" || sCustID == "staff04"
                    || sCustID == "staff06" || sCustID == "staff07" || sCustID == "staff08")
                {
                    sQuery = sQuery + " 'valnomex',";
                }
                else
                {
                    sQuery = sQuery + " @CustID,";
                }
                sQuery = sQuery + " 1, 1, @Title,";
                // A question stored as the title happens only when a title exists and the question
                // is empty. An empty title with an empty question stores the empty question.
                if (sTitle.Length > 0 && sQuestion.Length < 1)
                {
                    sQuery = sQuery + " @Title,";
                }
                else
                {
                    sQuery = sQuery + " @Question,";
                }
                sQuery = sQuery + " '', '','', 0, 0, 0, 0,";
                sQuery = sQuery + " @Fyes,@Fname, 0, '',";
                sQuery = sQuery + " @CustOper,@Email,@Cell,0, 0,";
                sQuery = sQuery + " 0, '', '',";
                sQuery = sQuery + " '', '', '',";
                // CreateOper is a fixed prefix joined to the current login id, and ModifyOper is
                // the cut CustID. Answer and accept dates are set to the creation time even though
                // no answer exists yet.
                sQuery = sQuery + " getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), '정민_' + @LoginID,@ColCustID, 0)";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                oComm.Parameters.AddWithValue("@Title", sTitle);
                oComm.Parameters.AddWithValue("@Question", sQuestion);
                oComm.Parameters.AddWithValue("@Fyes", sFyes);
                oComm.Parameters.AddWithValue("@Fname", sFname);
                oComm.Parameters.AddWithValue("@CustOper", sCustOper);
                oComm.Parameters.AddWithValue("@Email", sEmail);
                oComm.Parameters.AddWithValue("@Cell", sCell);
                oComm.Parameters.AddWithValue("@LoginID", sModifyOper);
                oComm.Parameters.AddWithValue("@ColCustID", sColCustID);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규등록저장:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Lists active, visible customer logins with their TransKind from csCustSet, optionally
        /// filtered by a substring of LoginID, and skips ids with the listed suffixes.
        /// </summary>
        public void DisplayMain(TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                string sKeyword = txtKeyword.Text.ToString().Trim();
                int idx = 0;

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select LoginID,TransKind ";
                sQuery = sQuery + "	from [" + sDBZenlebex + "].csLoginMain l left outer join [" + sDBZenlebex + "].csCustSet c on l.loginID = c.CustID";
                // In LIKE, '_' matches any single character, so '%_cts' excludes any id ending in
                // "cts" with at least one character before it, not only ids ending in "_cts". For
                // example, "abccts" is excluded too.
                sQuery += "	where l.DeleteYes = 0 and l.ViewYes = 1 and LoginID not like '%_cts' and LoginID not like '%_add1' and LoginID not like '%_add2' and LoginID not like '%_add3'";
                // The left join keeps logins with no csCustSet row, and their TransKind shows as
                // empty. A login with several csCustSet rows appears once per row.
                if (sKeyword.Length > 0)
                {
                    sQuery = sQuery + " and LoginID like '%' + @Keyword + '%'";
                }
                sQuery += " order by LoginID";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sLoginID = string.Empty; string sTransKind = string.Empty;
                while (oRead.Read())
                {
                    idx++;
                    sLoginID = oRead["LoginID"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sLoginID);
                    lvi.SubItems.Add(sTransKind);


                }
                oRead.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_Info_List_Main", ex, true);
            }
        }
        /// <summary>
        /// Sets ModifyOper of one row to the supplied operator id and stamps the modify dates.
        /// </summary>
        public void SaveOperIDWorkTech(string sBinc, string sOperInfo)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("update [" + sDBZenlebex + "].dnBoardCust set ModifyOper=@OperInfo,ModifyDate=getdate()," );
                sbSQL.AppendLine(" ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc");
                sQuery = sbSQL.ToString().Trim();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@OperInfo", sOperInfo);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("문의내용저장:Query:" + sQuery, ex, true);
            }

        }
        /// <summary>
        /// Overwrites one row's question and customer contact fields (operator name, cell, email)
        /// and stamps the modify dates. Empty arguments clear those columns.
        /// </summary>
        public void SaveQuestionWorkTech(string sBinc, string sQuestion, string sOper,string sCell, string sEmail)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set Question=@Question, CustOper =@Oper, Cell =@Cell, Email=@Email, ModifyDate=getdate(),";
                sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Question", sQuestion);
                oComm.Parameters.AddWithValue("@Oper", sOper);
                oComm.Parameters.AddWithValue("@Cell", sCell);
                oComm.Parameters.AddWithValue("@Email", sEmail);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("문의내용저장:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Opens one row for viewing. It first raises ClickCnt, then loads every detail field into
        /// the given controls, builds the attachment link, combines the customer id with its stored
        /// login password, and highlights filled contact fields and the attachment button.
        /// </summary>
        public void DetailWorkTech(string sBinc,Label lblBinc, TextBox txtCustInfo, Label lblCreateDateInfo,Label lblOperInfo, TextBox txtTitle, 
                                        RichTextBox richQuestion,TextBox txtFpath,Button btn첨부파일, RichTextBox richAccept, RichTextBox richDevTxt, RichTextBox richAnswer,
                                        TextBox txtCustOper, TextBox txtEmail, TextBox txtCell)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");
                
                // The click count is raised before the read, so it goes up even if the following
                // select fails, and the value read afterwards already includes this view.
                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set ClickCnt = ClickCnt+1";
                sQuery = sQuery + " where Binc=@Binc";

                SqlCommand oComm;

                oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();


                sQuery = "select CustID,Title,Question,Answer,Accept,Fyes,Fname,DevTxt,CustOper,Email,Cell,";
                sQuery += " CreateDate8,CreateOper,ModifyOper,PassDay=datediff(day,CreateDate8,getdate()),";
                sQuery = sQuery + " MallKind, MallID, WorkKind from [" + sDBZenlebex + "].dnBoardCust";
                sQuery = sQuery + " where Binc=@Binc";

                // A fresh command is created for the select because the first one already has its
                // own parameter list and text.
                oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sCustID = string.Empty;string sTitle = string.Empty;
                string sMallKind = string.Empty; string sMallID = string.Empty; string sWorkKind = string.Empty;
                string sQuestion = string.Empty; string sAccept = string.Empty; string sAnswer = string.Empty; string sFyes = string.Empty;
                string sFname = string.Empty; string sFpath = string.Empty;
                string sDevTxt = string.Empty;
                string sCreateDate8 = string.Empty; string sCreateDateDot = string.Empty; string sCreateOper = string.Empty;
                string sModifyOper = string.Empty; string sPassDay = string.Empty; string sPassDayStr = string.Empty;
                string sCustOper = string.Empty; string sEmail = string.Empty; string sCell = string.Empty;
                while (oRead.Read())
                {
                    sCustID = oRead["CustID"].ToString().Trim();
                    sTitle = oRead["Title"].ToString().Trim();
                    sQuestion = oRead["Question"].ToString().Trim();
                    sAccept = oRead["Accept"].ToString().Trim();
                    sAnswer = oRead["Answer"].ToString().Trim();
                    sFyes = oRead["Fyes"].ToString().Trim();
                    sFname = oRead["Fname"].ToString().Trim();
                    sDevTxt = oRead["DevTxt"].ToString().Trim();
                    sCreateDate8 = oRead["CreateDate8"].ToString().Trim();
                    sCreateOper = oRead["CreateOper"].ToString().Trim();
                    sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    sPassDay = oRead["PassDay"].ToString().Trim();
                    sCustOper = oRead["CustOper"].ToString().Trim();
                    sEmail = oRead["Email"].ToString().Trim();
                    sCell = oRead["Cell"].ToString().Trim();

                    sMallKind = oRead["MallKind"].ToString().Trim();
                    sMallID = oRead["MallID"].ToString().Trim();
                    sWorkKind = oRead["WorkKind"].ToString().Trim();
                    string sMallKind_MallID_WorkKind_Title = sMallKind + " " + sMallID + " " + sWorkKind + " " + sTitle;
                    sMallKind_MallID_WorkKind_Title = sMallKind_MallID_WorkKind_Title.Replace("  ", " ").Trim();

                    sFpath = string.Empty;
                    // A file name starting with "DNFILE_" gets one link base; any other non-empty
                    // name gets the other base. An empty name leaves the path blank and the box
                    // grey.
                    if (sFname.Length > 0)
                    {
                        if (sFname.IndexOf("DNFILE_") == 0)
                        {
                            sFpath = " http://203.0.113.10:8038/" + sFname;
                        }
                        else
                        {
                            sFpath = "http://203.0.113.10:8008/FilesBoardCust/" + sFname;
                        }
                        txtFpath.BackColor = System.Drawing.Color.Azure;
                    }
                    else
                    {
                        txtFpath.BackColor = System.Drawing.Color.WhiteSmoke;
                    }
                    string sPassDayX = common.IntToCurrency(sPassDay) + " 일경과";
                    if (sPassDay == "0")
                    {
                        sPassDayX = "오늘";
                    }
                    // Shows the dotted creation date followed by the elapsed-days text in
                    // parentheses, or the today text when PassDay is 0.
                    sCreateDateDot = date.ChangeDate8Dot(sCreateDate8) + " (" + sPassDayX + ")";
                    // GetLoginPwd returns the password with a leading "(", or "" when no login
                    // matches. Both parentheses are stripped here, so the box shows the customer
                    // id, a space and the bare password.
                    string sLoginPwd = GetLoginPwd(sCustID);
                    sLoginPwd = sLoginPwd.Replace("(", string.Empty);
                    sLoginPwd = sLoginPwd.Replace(")", string.Empty);
                    string sCustInfo = sCustID + " " + sLoginPwd;

                    lblBinc.Text = sBinc;
                    txtCustInfo.Text = sCustInfo;
                    lblCreateDateInfo.Text = sCreateDateDot;
                    lblOperInfo.Text = sCreateOper;
                    txtTitle.Text = sTitle;
                    richQuestion.Text = sQuestion;
                    richAccept.Text = sAccept;
                    richDevTxt.Text = sDevTxt;
                    richAnswer.Text = sAnswer;
                    txtFpath.Text = sFpath;
                    txtCustOper.Text = sCustOper;
                    txtEmail.Text = sEmail;
                    txtCell.Text = sCell;

                    // Each contact box is yellow when it holds text and azure when empty, so
                    // filled contact details stand out.
                    if (sCustOper.Length > 0)
                    {
                        txtCustOper.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        txtCustOper.BackColor = System.Drawing.Color.Azure;
                    }
                    if (sCell.Length > 0)
                    {
                        txtCell.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        txtCell.BackColor = System.Drawing.Color.Azure;
                    }
                    if (sEmail.Length > 0)
                    {
                        txtEmail.BackColor = System.Drawing.Color.Yellow;
                    }
                    else
                    {
                        txtEmail.BackColor = System.Drawing.Color.Azure;
                    }
                    // The attachment button shows only when Fyes is exactly "1".
                    if (sFyes == "1")
                    {
                        btn첨부파일.Visible = true;
                    }
                    else
                    {
                        btn첨부파일.Visible = false;
                    }
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("상세보기:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Returns ") " followed by the customer's TransKind from csCustSet, or an empty string
        /// when no undeleted setting row matches or the query fails.
        /// </summary>
        public string GetLoginPwd2(string sCustID)
        {
            string sLoginPwd = string.Empty;
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select top 1 CustID, TransKind from [" + sDBZenlebex + "].csCustSet where CustID=@CustID and DeleteYes = 0";
                SqlCommand oComm = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sTransKind = string.Empty;
                while (oRead.Read())
                {
                    sCustID = oRead["CustID"].ToString().Trim();
                    sTransKind = oRead["TransKind"].ToString().Trim();
                    sLoginPwd = ") " + sTransKind;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객암호:Query:" + sQuery, ex, true);
            }
            return sLoginPwd;
        }

        /// <summary>
        /// Returns "(" followed by the stored LoginPwd of the undeleted login whose id equals
        /// sCustID, or an empty string when none matches or the query fails. LoginKind and MaxCnt
        /// are read but not returned.
        /// </summary>
        public string GetLoginPwd(string sCustID)
        {
            string sLoginPwd = string.Empty;
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "select top 1 LoginKind,LoginPwd, MaxCnt from [" + sDBZenlebex + "].csLoginMain where LoginID=@CustID and DeleteYes = 0";
                SqlCommand oComm = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sQuery
                };
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                string sLoginKind = string.Empty; string sMaxCnt = string.Empty;
                while (oRead.Read())
                {
                    sLoginKind = oRead["LoginKind"].ToString().Trim();
                    sLoginPwd = oRead["LoginPwd"].ToString().Trim();
                    sMaxCnt = oRead["MaxCnt"].ToString().Trim();
                    sLoginPwd = "(" + sLoginPwd;
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객암호:Query:" + sQuery, ex, true);
            }
            return sLoginPwd;
        }

        /// <summary>
        /// Colours every row of lvwMain whose Binc (subitem 1) equals sBinc with a colour chosen
        /// for sOperID. Ids not in the fixed table fall through to GetColorCommon.
        /// </summary>
        public void RowColoring(ListView lvwMain, string sBinc, string sOperID)
        {
            System.Drawing.Color oColor = System.Drawing.Color.White;
            if (sOperID == "staff07")
            {
                oColor = System.Drawing.Color.WhiteSmoke;
            }
            else if (sOperID == "staff08")
            {
                oColor = System.Drawing.Color.Plum;
            }
            else if (sOperID == "staff01")
            {
                oColor = System.Drawing.Color.Cyan;
            }
            else if (sOperID == "before")
            {
                oColor = System.Drawing.Color.PaleTurquoise;
            }
            else if (sOperID == "staff04")
            {
                oColor = System.Drawing.Color.YellowGreen;
            }
            else if (sOperID == "staff02")
            {
                oColor = System.Drawing.Color.LimeGreen;
            }
            else if (sOperID == "staff03")
            {
                oColor = System.Drawing.Color.RosyBrown;
            }
            else if (sOperID == "staff06")
            {
                oColor = System.Drawing.Color.PaleGreen;
            }
            else if (sOperID == "answer")
            {
                oColor = System.Drawing.Color.SteelBlue;
            }
            else if (sOperID == "dev")
            {
                oColor = System.Drawing.Color.Yellow;
            }

            // None of the fixed ids maps to White, so reaching this test means no id matched.
            // GetColorCommon may then replace the colour through the ref argument.
            if (oColor == System.Drawing.Color.White)
            {
                mwork_tech_common.GetColorCommon(sOperID, ref oColor);
            }


            string sListBinc = string.Empty;
            // Every matching row is coloured, not just the first, and a Binc that matches nothing
            // changes no row.
            foreach (ListViewItem lvi in lvwMain.Items)
            {
                sListBinc = lvi.SubItems[1].Text.ToString().Trim();
                if (sListBinc == sBinc)
                {
                    lvi.BackColor = oColor;
                }
            }
        }
        /// <summary>
        /// Paints every row whose subitem 1 equals sBinc steel blue, the same colour RowColoring
        /// gives the "answer" id.
        /// </summary>
        public void RowColoringAnswer(ListView lvwMain, string sBinc)
        {
            string sListBinc = string.Empty;
            foreach (ListViewItem lvi in lvwMain.Items)
            {
                sListBinc = lvi.SubItems[1].Text.ToString().Trim();
                if (sListBinc == sBinc)
                {
                    lvi.BackColor = System.Drawing.Color.SteelBlue;
                }
            }
        }
        /// <summary>
        /// Writes sTitle into column iColIndex of each row whose subitem 1 equals sBinc. An index
        /// past the row's subitem count throws, and there is no catch here.
        /// </summary>
        public void RowSetTitle(ListView lvwMain, string sBinc, string sTitle,int iColIndex)
        {
            string sListBinc = string.Empty;
            foreach (ListViewItem lvi in lvwMain.Items)
            {
                sListBinc = lvi.SubItems[1].Text.ToString().Trim();
                if (sListBinc == sBinc)
                {
                    lvi.SubItems[iColIndex].Text = sTitle;
                }
            }
        }
        /// <summary>
        /// Writes the current login id into column iColIndex of each row whose Binc matches, so the
        /// list reflects a reassignment without reloading.
        /// </summary>
        public void RowSetOperID(ListView lvwMain, string sBinc, int iColIndex)
        {

            string sModifyOper = login.GetLoginID();
            string sListBinc = string.Empty;
            foreach (ListViewItem lvi in lvwMain.Items)
            {
                sListBinc = lvi.SubItems[1].Text.ToString().Trim();
                if (sListBinc == sBinc)
                {
                    lvi.SubItems[iColIndex].Text = sModifyOper;
                }
            }
        }

        /// <summary>
        /// Saves the interim reply and the developer note of one row. AcceptYes is 1 when the reply
        /// is non-empty, and the accept and modify dates are stamped even when both texts are
        /// empty.
        /// </summary>
        public void SaveAcceptWorkTech(string sBinc,RichTextBox richAccept,  RichTextBox richDevTxt)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                string sTxtAccept = richAccept.Text.ToString().Trim();
                string sTxtDevTxt = richDevTxt.Text.ToString().Trim();
                string sAcceptYes = "0";
                // The flag follows the trimmed text, so clearing the reply sets AcceptYes back to
                // 0.
                if (sTxtAccept.Length > 0)
                {
                    sAcceptYes = "1";
                }

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set Accept=@Accept,DevTxt =@DevTxt, AcceptYes='" + sAcceptYes + "',";
                sQuery += " AcceptDate=getdate(),AcceptDate8=convert(varchar,getdate(),112),";
                // A staff07 login saves without changing ModifyOper, so the row keeps its handler.
                // Every other login takes over the row. @ModifyOper is bound in both cases but
                // used only in the second.
                if (sModifyOper == "staff07")
                {
                    sQuery += " ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112)";
                }
                else
                {
                    sQuery = sQuery + " ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),ModifyOper = @ModifyOper";
                }
                sQuery = sQuery + " where Binc = @Binc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Accept", sTxtAccept);
                oComm.Parameters.AddWithValue("@DevTxt", sTxtDevTxt);
                oComm.Parameters.AddWithValue("@ModifyOper", sModifyOper);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("중간답변저장:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Saves the final answer of one row. AnswerYes is 1 when the trimmed answer is non-empty.
        /// The answer and modify dates are stamped, and the current login becomes ModifyOper.
        /// </summary>
        public void SaveAnswerWorkTech(string sBinc, RichTextBox richAnswer)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                string sTxtAnswer = richAnswer.Text.ToString().Trim();
                string sAnswerYes = "0";
                if (sTxtAnswer.Length > 0)
                {
                    sAnswerYes = "1";
                }

                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // AnswerYes is placed in the SQL as text, but it can only be "1" or "0" here.
                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set Answer=@Answer,AnswerYes='" + sAnswerYes + "',";
                sQuery += " AnswerDate=getdate(),AnswerDate8=convert(varchar,getdate(),112),ModifyDate=getdate(),";
                sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112),ModifyOper=@ModifyOper where Binc = @Binc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Answer", sTxtAnswer);
                oComm.Parameters.AddWithValue("@ModifyOper", sModifyOper);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("최종답변저장:Query:" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Sets one row's Title and stamps ModifyDate and ModifyDate8. ModifyOper is left
        /// unchanged.
        /// </summary>
        public void SaveTitleWorkTech(string sBinc, string sTitle)
        {
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");
                sQuery = "update [" + sDBZenlebex + "].dnBoardCust set Title=@Title,ModifyDate=getdate(),";
                sQuery = sQuery + " ModifyDate8=convert(varchar,getdate(),112) where Binc = @Binc";
                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Title", sTitle);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("제목저장:Query:" + sQuery, ex, true);
            }
        }
        /// <summary>
        /// Duplicates one row into a new row with INSERT … SELECT, optionally overriding NewYes,
        /// and returns true when the statement ran without an exception. A Binc that matches
        /// nothing inserts no row but still returns true.
        /// </summary>
        public bool SaveCopyWorkTech(string sBinc, string sNewYes)
        {
            bool bSaveCopyWorkTech = false;
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            string sCustID = sModifyOper;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                sQuery = "insert [" + sDBZenlebex + "].dnBoardCust";
                sQuery += " (BoardInc, CustID, Bgroup, Depth, Title, Question, Answer, Accept, DevTxt, AnswerYes, AcceptYes,";
                sQuery += " NewYes, ClickCnt, Fyes, Fname, FyesA, FnameA, CustOper, Email, Cell, PayDone, NewSecretYes,";
                sQuery += " NewIngYes, NewOper, PayDate8,";
                sQuery += " MallKind, MallID, WorkKind,TransKind,";
                sQuery += " CreateDate, CreateDate8, ModifyDate, ModifyDate8, AnswerDate, AnswerDate8,";
                sQuery += "  AcceptDate, AcceptDate8, CreateOper, ModifyOper, DeleteYes)";
                sQuery += " select BoardInc, CustID, Bgroup, Depth, Title, Question, Answer, Accept, DevTxt, AnswerYes, AcceptYes,";
                // 'all' keeps the source row's NewYes; any other text is stored as the copy's
                // NewYes value.
                sQuery = sQuery + "  NewYes=case when @NewYes ='all' then NewYes else @NewYes end,";
                sQuery += " ClickCnt, Fyes, Fname, FyesA, FnameA, CustOper, Email, Cell, PayDone, NewSecretYes,";
                // NewIngYes, NewOper and PayDate8 are reset to 0 and empty strings in the copy.
                // Every other listed column, including dates, operators and payment flags, is
                // copied unchanged.
                sQuery += " 0, '', '',";
                sQuery += " MallKind, MallID, WorkKind,TransKind,";
                sQuery += "  CreateDate, CreateDate8, ModifyDate, ModifyDate8, AnswerDate, AnswerDate8, ";
                sQuery += " AcceptDate, AcceptDate8, CreateOper, ModifyOper, 0";
                sQuery = sQuery + " from [" + sDBZenlebex + "].dnBoardCust where Binc = @Binc";
                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@NewYes", sNewYes);
                oComm.Parameters.AddWithValue("@Binc", sBinc);
                oComm.ExecuteNonQuery();

                db.Close(conn);
                bSaveCopyWorkTech = true;
            }
            catch (Exception ex)
            {
                msgbox.Error("문의사항분리:Query:" + sQuery, ex, true);
            }
            return bSaveCopyWorkTech;
        }
        /// <summary>
        /// Soft-deletes every checked row by setting deleteyes to 1, one UPDATE per row with no
        /// count cap, and returns true if no exception occurred. With nothing checked it still
        /// returns true.
        /// </summary>
        public bool DeleteItemWorkTech(ListView lvwMain)
        {
            bool bChecked = false;
            string sQuery = string.Empty;
            string sModifyOper = login.GetLoginID();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                string sBinc = string.Empty;
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // Binc comes from subitem 1, so this works with lists built in the
                    // Binc-in-column-1 layout.
                    sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    sQuery = "update [" + sDBZenlebex + "].dnBoardCust set deleteyes = 1 where Binc = @Binc";
                    SqlCommand oComm = new SqlCommand();
                    oComm.Connection = conn;
                    oComm.CommandType = System.Data.CommandType.Text;
                    oComm.CommandText = sQuery;
                    oComm.Parameters.AddWithValue("@Binc", sBinc);
                    oComm.ExecuteNonQuery();

                }
                db.Close(conn);
                bChecked = true;
            }
            catch (Exception ex)
            {
                msgbox.Error("항목삭제:Query:" + sQuery, ex, true);
            }
            return bChecked;
        }
    }
}
