/*
 * Records and reports attendance rows in csGoWork: check-ins use Gkind "I" and check-outs use "O".
 * SaveMain stores the minutes past 09:00 as PassMin and lets each operator check in only once per
 * day. SaveFixed moves a row back to 09:00 of its date and sets PassMin to zero. DisplayMain lists
 * up to 300 recent rows filtered by operator and date, with the background colour set by lateness.
 * DisplayMainSum ranks operators by their late check-ins over the last month. Each method opens
 * and closes its own connection and reports errors with the query text through msgbox.Error.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// 출퇴근 체크
    /// </summary>
    class dsmMainWORK_Gowork
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        public void DisplayMainSum(ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int count = 0;
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                // For each operator, counts the qualifying rows and adds up their PassMin.
                sQuery = "select OperID, Cnt = count(*), PassMin = sum(PassMin) from [" + sDBO + "].csGoWork";
                // datediff in days below 31 keeps rows created today and up to 30 days back: a row
                // 30 days old is kept, a row 31 days old is not.
                sQuery += " where datediff(day, CreateDate8, convert(varchar,getdate(),112)) <31";
                // Only check-ins between 1 and 119 minutes late count: a 09:45 arrival (45) is
                // included, while an on-time one (0 or less) or an 11:30 one (150) is left out.
                sQuery += " and PassMin<120 and PassMin > 0 and Gkind ='I'";
                // Three fixed operator IDs are always left out of the ranking.
                sQuery += " and OperID <>'user09' and OperID <> 'user10' and OperID <> 'user02'";
                // The operator with the most late days comes first, so the running number shown is
                // that operator's rank.
                sQuery += " group by OperID order by count(*) desc";
                SqlDataReader rd = new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                }.ExecuteReader();
                while (rd.Read())
                {
                    count++;
                    string sOperID = rd["OperID"].ToString().Trim();
                    string sCnt = rd["Cnt"].ToString().Trim();
                    string sPassMin = rd["PassMin"].ToString().Trim();
                    ListViewItem liv = lvwMain.Items.Add(count.ToString());
                    liv.SubItems.Add(sOperID);
                    liv.SubItems.Add(sCnt);
                    liv.SubItems.Add(sPassMin);
                    liv.SubItems.Add(sPassMin);
                }
                rd.Close();
                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }

        //---------------------------------------------------------------------
        // 출근(I) / 퇴근(O) 기록: PassMin은 09:00부터 지난 분 (일찍 오면 음수), 출근은 하루 한 번
        //---------------------------------------------------------------------
        public void SaveMain(string sGkind, string sOperID)
        {
            string sQuery = string.Empty;
            // Both the date and the minute count use the client clock, not the database server's.
            string sToday8 = DateTime.Today.ToString("yyyyMMdd");
            // Minutes since 09:00 today, truncated by the int cast: 09:12:40 gives 12, and 08:50
            // gives -10. A check-out at 18:00 is stored as 540.
            int iPassMin = (int)(DateTime.Now - DateTime.Today.AddHours(9)).TotalMinutes;
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Only check-ins are checked for duplicates; check-outs can be recorded any number
                // of times per day.
                if (sGkind == "I")
                {
                    sQuery = "select count(*) from [" + sDBO + "].csGoWork where Gkind='I' and OperID=@OperID and CreateDate8=@CreateDate8";
                    SqlCommand cmdCheck = new SqlCommand(sQuery, cnn);
                    cmdCheck.Parameters.AddWithValue("@OperID", sOperID);
                    cmdCheck.Parameters.AddWithValue("@CreateDate8", sToday8);
                    // If a check-in already exists for today, the method closes the connection and
                    // returns without writing or showing any message.
                    if ((int)cmdCheck.ExecuteScalar() > 0)
                    {
                        db.Close(cnn);
                        return;
                    }
                }

                // GoWorkDate takes the server's getdate(), while CreateDate8 and PassMin come from
                // the client clock. Memo starts empty, and CreateOper is the same operator ID.
                sQuery = "insert [" + sDBO + "].csGoWork (Gkind, OperID, GoWorkDate, CreateDate8, PassMin, Memo, CreateOper)"
                + " values (@Gkind, @OperID, getdate(), @CreateDate8, @PassMin, '', @OperID)";

                new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery,
                    Parameters =
                    {
                        new SqlParameter("@Gkind", sGkind),
                        new SqlParameter("@OperID", sOperID),
                        new SqlParameter("@CreateDate8", sToday8),
                        new SqlParameter("@PassMin", iPassMin)
                    }
                }.ExecuteNonQuery();

                db.Close(cnn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }

        //---------------------------------------------------------------------
        // 지각 고정
        //---------------------------------------------------------------------
        public void SaveFixed(string sGinc, string sCreateDate8, string sMemo)
        {
            string sQuery = string.Empty;
            // Expects yyyyMMdd and rewrites it as yyyy-MM-dd. This runs before the try, so a
            // string shorter than 8 characters throws ArgumentOutOfRangeException to the caller.
            sCreateDate8 =
                sCreateDate8.Substring(0, 4)
                + "-" + sCreateDate8.Substring(4, 2)
                + "-" + sCreateDate8.Substring(6, 2);
            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Setting 09:00 and PassMin=0 makes the row show as on time, and it drops out of
                // DisplayMainSum, which counts only PassMin above 0.
                sQuery = "update [" + sDBO + "].csGoWork set GoWorkDate = @GoWorkDate"
                + ", Memo=@Memo"
               + ", PassMin=0"
                + " where Ginc=@Ginc";

                new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery,
                    Parameters =
                    {
                        new SqlParameter("@GoWorkDate", sCreateDate8 + " 09:00:00.000"),
                        new SqlParameter("@Memo", sMemo ?? string.Empty),
                        new SqlParameter("@Ginc", sGinc ?? string.Empty)
                    }
                }.ExecuteNonQuery();


                db.Close(cnn);
            }//------------------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }//--------------------------------------------------------------
        /// <summary>
        /// Filters by the selected operator ("all" means everyone) and by the two yyyyMMdd text
        /// boxes, then colours each row by its kind and lateness.
        /// </summary>
        public void DisplayMain(ComboBox cboOperID, TextBox txtCreateDate8S, TextBox txtCreateDate8E, ListView lvwMain)
        {
            // SelectedValue is read before the try, so a combo box with nothing selected throws to
            // the caller.
            string sTgOperID = cboOperID.SelectedValue.ToString();

            string sDateS = txtCreateDate8S.Text.ToString().Trim();
            string sDateE = txtCreateDate8E.Text.ToString().Trim();

            // Any start or end that is not exactly 8 characters becomes an open bound. These
            // values compare as text against CreateDate8, so a 7-digit entry is ignored rather
            // than rejected.
            if (sDateS.Length != 8)
            {
                sDateS = "00000000";
            }
            if (sDateE.Length != 8)
            {
                sDateE = "99999999";
            }

            string sQuery = string.Empty;
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;

                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                //-----------------------------------
                // 전체자료보기
                //-----------------------------------
                sQuery = "select  top 300 Ginc, Gkind, OperID, GoWorkDate, CreateDate8, PassMin, Memo from [" + sDBO + "].csGoWork";
                // When @TgOperID is 'all', the condition becomes OperID = OperID, which keeps
                // every row with a non-null OperID.
                sQuery = sQuery + " where OperID = case when @TgOperID = 'all' then OperID else @TgOperID end";
                sQuery = sQuery + " and CreateDate8 >= @DateS and CreateDate8 <= @DateE";
                // This one operator ID is never listed.
                sQuery += " and OperID <> 'user02'";

                // Together with top 300, the newest-first order keeps the 300 most recent rows.
                sQuery += " order by GoWorkDate desc";

                SqlDataReader rd = new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery,
                    Parameters =
                    {
                        new SqlParameter("@TgOperID", sTgOperID),
                        new SqlParameter("@DateS", sDateS),
                        new SqlParameter("@DateE", sDateE)
                    }
                }.ExecuteReader();

                while (rd.Read())
                {
                    iCnt++;
                    string sGinc = rd["Ginc"].ToString().Trim();
                    string sGoKind = rd["Gkind"].ToString().Trim();
                    string sOperID = rd["OperID"].ToString().Trim();
                    string GoWorkDate = rd["GoWorkDate"].ToString().Trim();
                    string sCreateDate8 = rd["CreateDate8"].ToString().Trim();
                    string sPassMin = rd["PassMin"].ToString().Trim();
                    string sMemo = rd["Memo"].ToString().Trim();

                    // Assumes the text begins with a 10-character date followed by one separator:
                    // after '-' becomes '.', the first 10 characters are the date and the rest
                    // after position 11 is the time.
                    GoWorkDate = GoWorkDate.Replace("-", ".");
                    string sGoWorkDate = GoWorkDate.Substring(0, 10);
                    string sGoWorkTime = GoWorkDate.Substring(11);

                    string sGkindKTxt = field.GkindGoWork(sGoKind);
                    string sPassMinTxt = sPassMin;
                    // Honeydew is the default for on-time check-ins and for rows whose PassMin is
                    // not numeric.
                    Color bc = Color.Honeydew;

                    // Check-out rows show no lateness text and get light cyan.
                    if (sGoKind == "O")
                    {
                        sPassMinTxt = string.Empty;
                        bc = Color.LightCyan;
                    }//-------------------------------------------------
                    else if (common.IsNumeric(sPassMin.Replace("-", string.Empty)))
                    {
                        int iP = int.Parse(sPassMin);

                        // Any positive value counts as late: "23" is shown as "지각 (23분)" on light
                        // pink.
                        if (iP > 0)
                        {
                            sPassMinTxt = "지각 (" + iP.ToString() + "분)";

                            bc = Color.LightPink;
                        }//-----------------------
                        else
                        {
                            sPassMinTxt = "정시출근(" + (iP * -1).ToString() + "분)";
                        }//----------------------------------------
                    }//-------------------------------------------------

                    // The column order here must match the ListView's column layout: row number,
                    // Ginc, kind text, operator, date, time, CreateDate8, lateness text, memo.
                    ListViewItem liv = lvwMain.Items.Add(iCnt.ToString());
                    liv.SubItems.Add(sGinc);
                    liv.SubItems.Add(sGkindKTxt);
                    liv.SubItems.Add(sOperID);
                    liv.SubItems.Add(sGoWorkDate);
                    liv.SubItems.Add(sGoWorkTime);
                    liv.SubItems.Add(sCreateDate8);
                    liv.SubItems.Add(sPassMinTxt);
                    liv.SubItems.Add(sMemo);
                    liv.BackColor = bc;
                }
                rd.Close();

                db.Close(cnn);
            }//-----------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }//------------------------------------------------
        }//------------------------------------------------------
    }//----------------------------------------------------------
}
