/*
 * Shows the operator activity log in a ListView. It first purges log rows older than two days,
 * then reads up to 7000 of the newest rows, each left-joined to its board entry, and adds one item
 * per row with derived columns and a row colour. The operator filter comes from the combo's
 * SelectedValue, where 'all' turns it off. The keyword and the "Main" display kind add optional
 * conditions, and the ID from login.GetLoginID marks the user's own rows. Any exception is shown
 * through msgbox together with the query text built so far.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Data;


namespace pelroVio.dsmMainLog
{
    class dsmMainLog_Main
    {
        private norteDex.norteDexDB db = new pelroVio.norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new pelroVio.norteDex.norteDexMsgBox();



        /// <summary>
        /// sDisplayKind "Main" limits rows to three fixed operator IDs, and any other value leaves
        /// them unrestricted. The list is cleared before querying, so after an error it stays
        /// empty.
        /// </summary>
        public void DisplayLogMain(string sDisplayKind, ComboBox cboOperID, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sOperID = login.GetLoginID();
            StringBuilder sb = new StringBuilder();

            // Precondition: the combo must have a selected value, because this runs before the try
            // block and is not covered by its catch.
            string sLogOperID = cboOperID.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {

                // 날짜가 2일 넘은것은 삭제한다.
                int iSeq = 0;

                SqlConnection conn = db.Open("zenlebex");
                string strDBO = "amseed";

                // datediff(day, ...) counts calendar-day boundaries, so a row created on day 1 is
                // removed from day 4 onward (difference 3 > 2).
                sb.AppendLine("delete from [" + strDBO + "].dnDenielLog where datediff(day,CreateDate,getdate()) > 2");
                sQuery = sb.ToString();

                SqlCommand cmd0 = new SqlCommand();
                cmd0.Connection = conn;
                cmd0.CommandType = CommandType.Text;
                cmd0.CommandText = sQuery;
                    cmd0.ExecuteNonQuery();

                
                // The builder is appended to, not cleared, so this command text still begins with
                // the delete statement. The delete returns no result set, so the reader sees the
                // select's rows.
                sb.AppendLine("select top 7000 d.Linc, d.LogKind, d.LogKindDetail, d.BoardInc,");
                // isnull turns missing board data from the left join into empty strings. MinPass
                // is whole minutes elapsed since CreateDate; for example, created at 10:00 and
                // read at 11:30 gives 90.
                sb.AppendLine("CustID=isnull(c.CustID,''), Title=isnull(c.Title,''), AnswerYes=isnull(c.AnswerYes,''), d.OperID, d.CreateDate,d.CreateDate8, MinPass=datediff(minute,d.CreateDate,getdate()), d.CreateOper ");

                sb.AppendLine(" from [" + strDBO + "].dnDenielLog d left outer join [" + strDBO + "].dnBoardCust c ");
                sb.AppendLine(" on d.BoardInc = c.Binc ");

                // With 'all', OperID is compared to itself, which matches every row whose OperID
                // is not null.
                sb.AppendLine(" where d.OperID = case when @LogOperID = 'all' then d.OperID else @LogOperID end");

                if (sKeyword.Length > 0)
                {
                    // Searches one joined string, so a keyword can match any of the three fields
                    // and also text spanning the '|' separators. @Keyword is bound even when this
                    // clause is absent.
                    sb.AppendLine(" and d.LogKind+'|'+d.LogKindDetail+'|'+d.OperID like '%' + @Keyword + '%' ");
                }

                if (sDisplayKind.Equals("Main"))
                {
                    sb.AppendLine(" and d.OperID in ('staff01','staff02','staff03')");
                }

                // Newest first by Linc, so top 7000 keeps the most recent rows.
                sb.AppendLine(" order by d.Linc desc");

                sQuery = sb.ToString();

                
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@LogOperID", sLogOperID);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iSeq = iSeq + 1;

                    string sLogKind = dr["LogKind"].ToString().Trim();
                    string sLogKindDetail = dr["LogKindDetail"].ToString().Trim();
                    string sBoardInc = dr["BoardInc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sTitle = dr["Title"].ToString().Trim();
                    string sAnswerYes = dr["AnswerYes"].ToString().Trim();
                    string sLogOperID1 = dr["OperID"].ToString().Trim();
                    string sCreateDate = dr["CreateDate"].ToString().Trim();
                    string sMinPass = dr["MinPass"].ToString().Trim();
                    
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sCreateOper = dr["CreateOper"].ToString().Trim();

                    string sAnswerYesText = "";
                    // Only '0' and '1' get a mark. Anything else, including the empty string from
                    // an unmatched board row, shows blank.
                    if (sAnswerYes.Equals("0"))
                    {
                        sAnswerYesText = "X";
                    }
                    else  if (sAnswerYes.Equals("1"))
                    {
                        sAnswerYesText = "●";
                    }
                    
                    string sKindMe = sLogKind;

                    // Rows written by the logged-in operator get a [me] suffix in the kind column.
                    if (sLogOperID1.Equals(sOperID))
                    {
                        sKindMe = sLogKind + "[me]";
                    }


                    // Appends the minutes unit to the elapsed value.
                    string sMinPass1 = sMinPass+" 분";

                    // Column order: sequence, kind, detail, operator, board number, customer,
                    // title, answer mark, create date, elapsed minutes, date8, creator.
                    ListViewItem lvitem = lvwMain.Items.Add(iSeq.ToString());
                    lvitem.SubItems.Add(sKindMe);
                    lvitem.SubItems.Add(sLogKindDetail);
                    lvitem.SubItems.Add(sLogOperID1);
                    lvitem.SubItems.Add(sBoardInc);
                    lvitem.SubItems.Add(sCustID);
                    lvitem.SubItems.Add(sTitle);
                    lvitem.SubItems.Add(sAnswerYesText);
                    lvitem.SubItems.Add(sCreateDate);
                    lvitem.SubItems.Add(sMinPass1);
                    lvitem.SubItems.Add(sCreateDate8);
                    lvitem.SubItems.Add(sCreateOper);


                    // The first three colour tests use the filter value sLogOperID, not the row's
                    // operator, so filtering on staff02 colours every row LightSkyBlue. Only when
                    // none of them match does the row's own operator pick LightCyan (current user)
                    // or GreenYellow (staff04); otherwise the default colour stays.
                    if (sLogOperID.StartsWith("staff01"))
                    {
                        lvitem.BackColor = Color.YellowGreen;
                    }
                    else if (sLogOperID.StartsWith("staff02"))
                    {
                        lvitem.BackColor = Color.LightSkyBlue;
                    }
                    else if (sLogOperID.StartsWith("staff03"))
                    {
                        lvitem.BackColor = Color.LightCoral;
                    }

                    else
                        if (sLogOperID1.Equals(sOperID))
                    {
                        lvitem.BackColor = Color.LightCyan;
                    }
                    else if (sLogOperID1.Equals("staff04"))
                    {
                        lvitem.BackColor = Color.GreenYellow;
                    }
                   

                }
                dr.Close();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                // sQuery holds the last text built, so the message shows which statement was being
                // prepared.
                msgbox.Error("재택근무 목록보기:" + sQuery, ex);
            }
        }//end of DisplayLogMain


    }
}
