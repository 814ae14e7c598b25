/*
 * Fills WinForms ListViews and a TextBox with workload figures from the customer board tables of
 * the zenlebex database. DisplayControlSum lists totals for the fixed asDevID developers and
 * appends those IDs to the caller's alDevList. That list can be lengthened by GetArrayList_DevList
 * and passed to DisplayControlCustCustID_Rate_Binc, which gives each unanswered post a round-robin
 * assignee, with iWorkNum carrying the rotation position between calls. Other methods list
 * per-mall counts, the latest log activity per operator, and dnWorkList rows; DeleteWorkDetail
 * deletes those rows by the Winc held in the second column of the checked items. Every method
 * opens and closes its own connection and reports failures through msgbox.Error together with the
 * query text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// 고객게시판 업무현황: 담당자별 합계, 고객별/몰별 미답변 목록, 개발자 최근활동, 공지, 업무처리내역(dnWorkList).
    /// </summary>
    class dsmMainWORK_WorkDetail
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// mainWORK_Tech turns operator IDs into display names (GetOperTxt_ByOperID) for the sum
        /// and customer lists, and supplies the notice text for DisPlayNotice.
        /// </summary>
        dsmMainWORK_Tech mainWORK_Tech = new dsmMainWORK_Tech();

        // 업무분류 대상 개발자 (dsmMainWORK_Tech.SetOperNewQuestion 과 같은 목록)
        string[] asDevID = { "staff02", "staff03", "staff01", "staff05", "staff04", "staff08", "staff06" };

        //담당자별 합계 (최근 30일, 신규 제외)
        public void DisplayControlSum(ListView lvwMain, ref ArrayList alDevList)
        {
            // Declared outside the try so the catch can show the query text; it stays empty if the
            // failure comes before the query is built.
            string sQuery = string.Empty;
            // Cleared first, so a failure leaves the list without the previous rows instead of
            // mixing old and new.
            lvwMain.Items.Clear();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // CntO sums AnswerYes, so it counts answered posts as long as that column holds 0
                // or 1.
                sbSQL.AppendLine("select ModifyOper, CntTotal=count(*), CntO=sum(AnswerYes)");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                // datediff(day) counts midnight boundaries, so < 31 keeps posts from today (0)
                // back through 30 calendar days ago; new and deleted posts are excluded.
                sbSQL.AppendLine(" where NewYes = 0 and DeleteYes = 0 and datediff(day,CreateDate8,getdate()) < 31");
                sbSQL.AppendLine(" group by ModifyOper");
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                Dictionary<string, int[]> dicCnt = new Dictionary<string, int[]>();
                while (oRead.Read())
                {
                    string sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    int iCntTotal = int.Parse(oRead["CntTotal"].ToString().Trim());
                    int iCntO = int.Parse(oRead["CntO"].ToString().Trim());
                    // Keyed by the trimmed operator ID; operators not in asDevID are read here but
                    // never displayed.
                    dicCnt[sModifyOper] = new int[] { iCntTotal, iCntO };
                }
                oRead.Close();
                db.Close(conn);

                int idx = 0;
                // One row per asDevID entry, in array order and numbered from 1, even for a
                // developer with no posts in the period (counts 0, "0 %").
                foreach (string sDevID in asDevID)
                {
                    idx++;
                    int iCntTotal = 0; int iCntO = 0;
                    if (dicCnt.ContainsKey(sDevID))
                    {
                        iCntTotal = dicCnt[sDevID][0];
                        iCntO = dicCnt[sDevID][1];
                    }
                    string sPer = "0 %";
                    // Guards the division: with a zero total the rate stays "0 %".
                    if (iCntTotal > 0)
                    {
                        // Answered share, e.g. 7 of 9 is 77.8 and shows "78 %"; Math.Round rounds
                        // halves to even by default, so 1 of 8 (12.5) shows "12 %".
                        sPer = Math.Round(((double)iCntO / iCntTotal) * 100).ToString() + " %";
                    }
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(mainWORK_Tech.GetOperTxt_ByOperID(sDevID));
                    lvi.SubItems.Add(iCntTotal.ToString());
                    lvi.SubItems.Add(sPer);
                    lvi.SubItems.Add(iCntO.ToString());
                    // Last column is the unanswered count, e.g. 9 - 7 = 2.
                    lvi.SubItems.Add((iCntTotal - iCntO).ToString());
                    // The caller's list is appended to and never cleared, so a second call with
                    // the same list adds the seven IDs again, and they then come up twice in the
                    // assignment rotation.
                    alDevList.Add(sDevID);
                }
            }
            catch (Exception ex)
            {
                msgbox.Error("담당자별합계:" + sQuery, ex, true);
            }
        }

        //배정순서 목록 (개발자 목록을 차례로 iMaxCnt 개까지 반복)
        public void GetArrayList_DevList(ArrayList alDevList, ref ArrayList alDevListNew, int iMaxCnt)
        {
            // An empty source list leaves alDevListNew unchanged; without this return the modulo
            // below would divide by zero.
            if (alDevList.Count < 1)
            {
                return;
            }
            for (int i = 0; i < iMaxCnt; i++)
            {
                // Cycles through the source in order, e.g. [A, B, C] with iMaxCnt 5 appends A, B,
                // C, A, B; entries already in alDevListNew are kept.
                alDevListNew.Add(alDevList[i % alDevList.Count]);
            }
        }

        //고객순 목록 + 지정담당자 배정
        public void DisplayControlCustCustID_Rate_Binc(ListView lvwMain, ArrayList alDevList, ref int iWorkNum)
        {
            // No keyword filter. The rotation list and iWorkNum are passed through, so the last
            // column gets assigned developers and iWorkNum comes back advanced by one per listed
            // row.
            DisplayControlCust(lvwMain, string.Empty, "CustID", alDevList, ref iWorkNum);
        }

        //고객순 목록 (검색어)
        public void DisplayControlCustCustID_Rate(ListView lvwMain, TextBox txtKeyword)
        {
            int iWorkNum = 0;
            // A null rotation list makes the assignee column repeat the current operator, and the
            // local iWorkNum is simply discarded.
            DisplayControlCust(lvwMain, txtKeyword.Text.ToString().Trim(), "CustID", null, ref iWorkNum);
        }

        //항목순 목록 (고객별 미답변 건수 많은 순)
        public void DisplayControlCustCntP(ListView lvwMain, TextBox txtKeyword)
        {
            int iWorkNum = 0;
            // Same rows as the customer-order list but sorted by each customer's unanswered count,
            // largest first; no assignment is made.
            DisplayControlCust(lvwMain, txtKeyword.Text.ToString().Trim(), "CntP", null, ref iWorkNum);
        }

        /// <summary>
        /// 미답변 게시글 목록. 1 고객사, 2 담당자(고객사 최근 답변 담당자 한글명), 3 경과일, 4 제목, 5 게시글(Binc),
        /// 6 지정, 7 누적수, 8 현재담당자, 9 지정담당자(배정순서 목록의 다음 개발자, 없으면 현재담당자).
        /// </summary>
        private void DisplayControlCust(ListView lvwMain, string sKeyword, string sOrder, ArrayList alDevList, ref int iWorkNum)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // PassDay counts day boundaries since CreateDate8, so a post made late yesterday
                // shows 1 even when it is under 24 hours old.
                sbSQL.AppendLine("select b.Binc, b.CustID, b.Title, b.ModifyOper, PassDay=datediff(day,b.CreateDate8,getdate()),");
                // CntP counts the unanswered, non-new, non-deleted posts of the same customer, so
                // every row of one customer carries the same value.
                sbSQL.AppendLine(" CntP=(select count(*) from [" + sDBZenlebex + "].dnBoardCust c where c.CustID = b.CustID and c.AnswerYes = 0 and c.NewYes = 0 and c.DeleteYes = 0),");
                // LastOper is the ModifyOper of the customer's answered, non-deleted post with the
                // highest Binc; isnull falls back to this post's own ModifyOper when the customer
                // has no answered post.
                sbSQL.AppendLine(" LastOper=isnull((select top 1 d.ModifyOper from [" + sDBZenlebex + "].dnBoardCust d where d.CustID = b.CustID and d.AnswerYes = 1 and d.DeleteYes = 0 order by d.Binc desc), b.ModifyOper)");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust b");
                sbSQL.AppendLine(" where b.AnswerYes = 0 and b.NewYes = 0 and b.DeleteYes = 0");
                if (sKeyword.Length > 0)
                {
                    // The keyword is matched against CustID and Title joined with '|', so one
                    // pattern searches both (e.g. "abc|Re" matches customer abc with a title
                    // starting "Re"); % and _ in the keyword still work as LIKE wildcards.
                    sbSQL.AppendLine(" and b.CustID+'|'+b.Title like '%' + @Keyword + '%'");
                }
                // Any sOrder other than "CntP" sorts by customer, then Binc.
                if (sOrder == "CntP")
                {
                    sbSQL.AppendLine(" order by CntP desc, b.CustID, b.Binc");
                }
                else
                {
                    sbSQL.AppendLine(" order by b.CustID, b.Binc");
                }
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    idx++;
                    string sBinc = oRead["Binc"].ToString().Trim();
                    string sCustID = oRead["CustID"].ToString().Trim();
                    string sTitle = oRead["Title"].ToString().Trim();
                    string sModifyOper = oRead["ModifyOper"].ToString().Trim();
                    string sPassDay = oRead["PassDay"].ToString().Trim();
                    string sCntP = oRead["CntP"].ToString().Trim();
                    string sLastOper = oRead["LastOper"].ToString().Trim();

                    string sPassDayStr = common.IntToCurrency(sPassDay) + " 일경과";
                    // A pass-day count of "0" (same day) shows as 오늘; any other count is formatted
                    // by common.IntToCurrency.
                    if (sPassDay == "0")
                    {
                        sPassDayStr = "오늘";
                    }
                    string sSetYes = "X";
                    // O marks a post whose current ModifyOper is one of asDevID; any other ID,
                    // including a blank one, gives X.
                    if (Array.IndexOf(asDevID, sModifyOper) > -1)
                    {
                        sSetYes = "O";
                    }
                    string sNewOper = sModifyOper;
                    // Round-robin continues from the caller's iWorkNum, e.g. list [A, B] with
                    // iWorkNum 3 gives B, A, B for three rows and leaves iWorkNum at 6, so a later
                    // call picks up where this one stopped.
                    if (alDevList != null && alDevList.Count > 0)
                    {
                        sNewOper = alDevList[iWorkNum % alDevList.Count].ToString();
                        iWorkNum++;
                    }

                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sCustID);
                    // Column 2 shows the name of LastOper, while column 8 keeps the raw ID of the
                    // current ModifyOper.
                    lvi.SubItems.Add(mainWORK_Tech.GetOperTxt_ByOperID(sLastOper));
                    lvi.SubItems.Add(sPassDayStr);
                    lvi.SubItems.Add(sTitle);
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sSetYes);
                    lvi.SubItems.Add(sCntP);
                    lvi.SubItems.Add(sModifyOper);
                    lvi.SubItems.Add(sNewOper);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객별업무목록:" + sQuery, ex, true);
            }
        }

        //몰별합계 항목순 (미답변 건수 많은 순)
        public void DisplayControlMallCntP(ListView lvwMain, TextBox txtKeyword)
        {
            DisplayControlMall(lvwMain, txtKeyword.Text.ToString().Trim(), "CntP");
        }

        //몰별합계 이름순
        public void DisplayControlMallCustID(ListView lvwMain, TextBox txtKeyword)
        {
            DisplayControlMall(lvwMain, txtKeyword.Text.ToString().Trim(), "MallID");
        }

        /// <summary>
        /// 미답변 게시글의 국가/쇼핑몰별 건수. 1 국가, 2 쇼핑몰, 3 미리처리건.
        /// </summary>
        private void DisplayControlMall(ListView lvwMain, string sKeyword, string sOrder)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select MallKind, MallID, CntP=count(*)");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnBoardCust");
                // Unlike the customer list, NewYes is not filtered here, so new unanswered posts
                // are counted; posts with an empty MallID are left out.
                sbSQL.AppendLine(" where AnswerYes = 0 and DeleteYes = 0 and MallID <> ''");
                if (sKeyword.Length > 0)
                {
                    // One pattern searches MallKind and MallID joined with '|'.
                    sbSQL.AppendLine(" and MallKind+'|'+MallID like '%' + @Keyword + '%'");
                }
                sbSQL.AppendLine(" group by MallKind, MallID");
                if (sOrder == "CntP")
                {
                    // Ties on the count fall back to MallKind, then MallID.
                    sbSQL.AppendLine(" order by count(*) desc, MallKind, MallID");
                }
                else
                {
                    sbSQL.AppendLine(" order by MallKind, MallID");
                }
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    idx++;
                    string sMallKind = oRead["MallKind"].ToString().Trim();
                    string sMallID = oRead["MallID"].ToString().Trim();
                    string sCntP = oRead["CntP"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sMallKind);
                    lvi.SubItems.Add(sMallID);
                    lvi.SubItems.Add(sCntP);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("몰별업무목록:" + sQuery, ex, true);
            }
        }

        //개발자별 최근활동 (dnDenielLog)
        public void DisplayLogList(ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select OperID, LastDate=max(CreateDate),");
                // Both elapsed values count unit boundaries, so a last entry at 10:00:59 read at
                // 10:01:00 gives PassMin 1 and PassSec 1.
                sbSQL.AppendLine(" PassMin=datediff(minute,max(CreateDate),getdate()), PassSec=datediff(second,max(CreateDate),getdate())");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnDenielLog");
                sbSQL.AppendLine(" group by OperID");
                // Most recently active operator comes first; every OperID in dnDenielLog is
                // listed, not only those in asDevID.
                sbSQL.AppendLine(" order by max(CreateDate) desc");
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    idx++;
                    string sOperID = oRead["OperID"].ToString().Trim();
                    string sPassMin = oRead["PassMin"].ToString().Trim();
                    string sPassSec = oRead["PassSec"].ToString().Trim();
                    // LastDate is the DateTime formatted by ToString in the current culture, with
                    // every '-' in that text turned into '.'.
                    string sLastDate = oRead["LastDate"].ToString().Trim().Replace("-", ".");

                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(sOperID);
                    lvi.SubItems.Add(sPassMin);
                    lvi.SubItems.Add(sPassSec);
                    lvi.SubItems.Add(sLastDate);
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("개발자최근활동:" + sQuery, ex, true);
            }
        }

        //공지보기 (한 줄 공지, csMeeting: 오늘미팅과 같은 글)
        public void DisPlayNotice(TextBox txtNotice)
        {
            // Delegates entirely to mainWORK_Tech.DisplayMeetingToday.
            mainWORK_Tech.DisplayMeetingToday(txtNotice);
        }

        //업무처리내역 목록 (dnWorkList + dnBoardCust)
        public void DisplayWorkDetail(ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // Only the 1000 highest Winc rows are listed, newest first. The left joins keep
                // work rows that have no matching post or login; their WorkKind, Title or
                // LoginKind then read as empty text, because DBNull.ToString() is empty.
                sbSQL.AppendLine("select top 1000 w.Winc, w.DevID, w.Binc, w.CustID, w.CreateDate8, b.WorkKind, b.Title, l.LoginKind");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].dnWorkList w");
                sbSQL.AppendLine(" left outer join [" + sDBZenlebex + "].dnBoardCust b on w.Binc = b.Binc");
                sbSQL.AppendLine(" left outer join [" + sDBZenlebex + "].csLoginMain l on w.CustID = l.LoginID");
                sbSQL.AppendLine(" order by w.Winc desc");
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    idx++;
                    string sWinc = oRead["Winc"].ToString().Trim();
                    string sWorkKind = oRead["WorkKind"].ToString().Trim();
                    string sDevID = oRead["DevID"].ToString().Trim();
                    string sBinc = oRead["Binc"].ToString().Trim();
                    string sCustID = oRead["CustID"].ToString().Trim();
                    string sLoginKind = oRead["LoginKind"].ToString().Trim();
                    string sTitle = oRead["Title"].ToString().Trim();
                    string sCreateDate8 = oRead["CreateDate8"].ToString().Trim();

                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    // Winc must stay in SubItems[1], because DeleteWorkDetail reads the ID to
                    // delete from that column.
                    lvi.SubItems.Add(sWinc);
                    lvi.SubItems.Add(sWorkKind);
                    lvi.SubItems.Add(sDevID);
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sLoginKind);
                    lvi.SubItems.Add(sTitle);
                    lvi.SubItems.Add(date.ChangeDate8Dot(sCreateDate8));
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("업무처리내역:" + sQuery, ex, true);
            }
        }

        //업무처리내역 삭제 (체크된 항목의 Winc)
        public void DeleteWorkDetail(ListView lvwMain)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // Deletes one row per checked item on a single connection with no transaction, so
                // an error stops the loop after the earlier deletes have already run; the ListView
                // is not reloaded here.
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sWinc = lvi.SubItems[1].Text.ToString().Trim();
                    // sQuery is reassigned for each item so an error message shows the statement;
                    // the Winc is passed as a text parameter.
                    sQuery = "delete from [" + sDBZenlebex + "].dnWorkList where Winc = @Winc";
                    SqlCommand oComm = new SqlCommand();
                    oComm.Connection = conn;
                    oComm.CommandType = System.Data.CommandType.Text;
                    oComm.CommandText = sQuery;
                    oComm.Parameters.AddWithValue("@Winc", sWinc);
                    oComm.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("업무처리내역삭제:" + sQuery, ex, true);
            }
        }
    }
}
