/*
 * Lists, per customer ID, a summary of board posts from the last 30 days, tagging each row with
 * the staff title assigned by the first letter of the ID. One grouped query returns total posts,
 * answered posts, newest post date and days since that post for rows with NewYes and DeleteYes
 * both 0. The unanswered count and answer rate are then worked out on the client for each row. The
 * ListView is cleared first, so each call replaces its contents. Any failure is reported through
 * the shared message box together with the SQL text.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// 고객별 담당자 담기
    /// </summary>
    class dsmMainWORK_CustDev
    {
        //---------------------------------------------------------------------
        // 클래스 로드
        //---------------------------------------------------------------------
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainWORK_Tech mainWORK_Tech = new dsmMainWORK_Tech();

        public void Display_CustDev(string sKeyword, ListView lvwMain)
        {
            // Single quotes are removed before the keyword is bound, so a search for ab'c actually
            // matches on abc.
            sKeyword = sKeyword.Replace("'", string.Empty);
            string sQuery = string.Empty;

            try
            {
                lvwMain.Items.Clear();
                int iCnt = 0;

                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select CustID,CntTotal=count(*),CntO=sum(AnswerYes),MaxDate8=max(CreateDate8),");
                sb.AppendLine(" PassDay=datediff(day,max(CreateDate8), getdate())");
                sb.AppendLine(" from [" + sDBO + "].dnBoardCust where NewYes =0");
                sb.AppendLine(" and DeleteYes = 0");
                // datediff counts day boundaries, not 24-hour spans, so this keeps posts created
                // from today back to 30 calendar days ago.
                sb.AppendLine(" and datediff(day,CreateDate8, getdate())<31");
                if (sKeyword.Length > 0)
                {
                    // The keyword is matched against CustID and Binc joined by a caret, so it can
                    // hit either part or span the join. @Keyword is always added to the command
                    // but is only referenced when this line is present.
                    sb.AppendLine(" and CustID+'^'+convert(varchar,Binc) like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" group by CustID");
                sb.AppendLine(" order by CustID");

                sQuery = sb.ToString().Trim();

                SqlDataReader rd = new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery,
                    Parameters = { new SqlParameter("@Keyword", sKeyword) }
                }.ExecuteReader();

                while (rd.Read())
                {
                    iCnt++;
                    string sCustID = rd["CustID"].ToString().Trim();
                    string sCntTotal = rd["CntTotal"].ToString().Trim();
                    string sCntO = rd["CntO"].ToString().Trim();
                    string sMaxDate8 = rd["MaxDate8"].ToString().Trim();
                    string sPassDay = rd["PassDay"].ToString().Trim();

                    string sPassDayJ = sPassDay + " 일";

                    // Unanswered equals total minus the AnswerYes sum; for example, 8 posts with
                    // CntO 5 give sCntX 3.
                    double dCntTotal = double.Parse(sCntTotal);
                    double dCntO = double.Parse(sCntO);
                    double dCntX = (dCntTotal - dCntO);
                    string sCntX = dCntX.ToString();

                    // The rate is rounded to a whole percent by Math.Round, which rounds halves to
                    // even by default: 5 of 8 gives 62.5, shown as "62 %".
                    double dPer = Math.Round((dCntO / dCntTotal) * 100);
                    string sPer = dPer.ToString() + " %";

                    // PassDay is the number of days since the customer's newest post and is shown
                    // with a day suffix. The single exception is 0, which is replaced by the word
                    // for today.
                    if (sPassDay.Equals("0"))
                    {
                        sPassDayJ = "오늘";
                    }

                    // The first column is a 1-based counter in read order, which follows CustID
                    // because of the order by.
                    ListViewItem liv = lvwMain.Items.Add(iCnt.ToString());
                    liv.SubItems.Add(sCustID);

                    //------------------------------------------------
                    // 담당자 출력
                    //------------------------------------------------
                    string sDev = string.Empty;
                    string sNm1 = string.Empty;
                    // Only the upper-cased first character decides the assignee group below.
                    if (sCustID.Length > 0)
                    {
                        sNm1 = sCustID.Substring(0, 1).ToUpper();
                    }

                    // CompareTo is culture-sensitive, so an empty ID or one starting with a digit
                    // sorts before "a" and joins the A–D group. The letters are then split A–D,
                    // E–G, H–L, M–O and P–R, and everything else falls to the last branch.
                    if (sCustID.CompareTo("a") < 0
                        || sNm1.Equals("A")
                        || sNm1.Equals("B")
                        || sNm1.Equals("C")
                        || sNm1.Equals("D"))
                    {
                        sDev = "A팀장";
                    }
                    else if (sNm1.Equals("E")
                        || sNm1.Equals("F")
                        || sNm1.Equals("G"))
                    {
                        sDev = "이사님";
                        // Three of the six groups get a YellowGreen background, and these
                        // alternate with the plain groups down the CustID-sorted list.
                        liv.BackColor = Color.YellowGreen;
                    }
                    else if (sNm1.Equals("H")
                        || sNm1.Equals("I")
                        || sNm1.Equals("J")
                        || sNm1.Equals("K")
                        || sNm1.Equals("L"))
                    {
                        sDev = "B차장";
                    }
                    else if (sNm1.Equals("M")
                        || sNm1.Equals("N")
                        || sNm1.Equals("O"))
                    {
                        sDev = "C차장";
                        liv.BackColor = Color.YellowGreen;
                    }
                    else if (sNm1.Equals("P")
                        || sNm1.Equals("Q")
                        || sNm1.Equals("R"))
                    {
                        sDev = "D팀장";
                    }
                    else
                    {
                        sDev = "E과장";
                        liv.BackColor = Color.YellowGreen;
                    }

                    liv.SubItems.Add(sDev);

                    // After the counter, ID and assignee, the sub-items follow in this order:
                    // unanswered count, elapsed days, rate, total, answered, newest date.
                    liv.SubItems.Add(sCntX);
                    liv.SubItems.Add(sPassDayJ);
                    liv.SubItems.Add(sPer);
                    liv.SubItems.Add(sCntTotal);
                    liv.SubItems.Add(sCntO);
                    liv.SubItems.Add(sMaxDate8);
                }
                rd.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                // A failure on any row, including a parse error, stops the loop; rows already
                // added stay in the list.
                msgbox.Error("고객별담당자: " + sQuery, ex, true);
            }
        }//-------------------------------------------------------------
    }
}
