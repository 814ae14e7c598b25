/*
 * Manages csLogWorkVersion work-version records: listing them, setting the OpenYes flag on checked
 * rows, deleting one by Linc, and copying the whole table to a timestamped backup. Each method
 * opens its own connection to zenlebex, gets the schema name from db.GetDBO, runs its statement
 * and closes the connection, so no state is kept between calls. UpdateOpenYes reads CosVer from
 * sub-item index 2 of each checked row, which is where DisplayCustWorkVersion puts it. It
 * therefore depends on the list having been filled by that method. Errors go to the shared error
 * box, in most methods together with the query text.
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

    //---------------------------------------------------------------------
    /// <summary>
    /// 업무버전관리
    /// </summary>
    class dsmMainWORK_CustWorkVersion
    {
        //---------------------------------------------------------------------
        // 클래스 로드
        //---------------------------------------------------------------------
        norteDexDB db = new norteDexDB();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        norteDexLogin login = new norteDexLogin();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexCommon common = new norteDexCommon();
        //---------------------------------------------------------------------

        //---------------------------------------------------------------------
        /// <summary>
        /// 업무버전 관리 백업
        /// </summary>
        public void BackUpWorkVersion()
        {
            string query = string.Empty;
            StringBuilder sb = new StringBuilder();

            try
            {
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // SELECT INTO creates a new table named csLogWorkVersion plus the local time as
                // yyyyMMdd_HHmmss and copies every row and column into it. Two backups within the
                // same second produce the same name, so the second one fails because that table
                // already exists, and the error is shown by the catch below.
                sb.AppendLine("select * into [" + sDBO + "].csLogWorkVersion" + DateTime.Now.ToString("yyyyMMdd_HHmmss") 
                    +" from [" + sDBO + "].csLogWorkVersion");
                query = sb.ToString();

                // ExecuteNonQuery returns the number of affected rows, which is ignored here.
                new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = query
                }.ExecuteNonQuery();


                db.Close(cnn);
            }//-----------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("업무버전관리 백업:Query:" + query, ex, true);
            }//------------------------------------------------
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// 업무버전관리 삭제
        /// </summary>
        /// <param name="sLinc"></param>
        public void DeleteWorkVersion(string sLinc)
        {
            string sPcID = login.GetLoginID();
            String query = string.Empty;

            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Removes every row whose Linc equals the argument. When no row matches, nothing
                // is deleted and no error is raised.
                sb.Append("Delete from [" + sDBO + "].csLogWorkVersion where Linc = @Linc");
                query = sb.ToString();

                new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = query,
                    Parameters = { new SqlParameter("@Linc", sLinc ?? string.Empty) }
                }.ExecuteNonQuery();


                db.Close(cnn);
            }//-----------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("업무버전공개삭제" + query, ex, true);
            }//------------------------------------------------
        }//-------------------------------------------------------------

        //---------------------------------------------------------------------
        /// <summary>
        /// 업무버전 관리 업데이트
        /// </summary>
        /// <param name="sOpenYes"></param>
        /// <param name="lvwMain"></param>
        public void UpdateOpenYes(string sOpenYes, ListView lvwMain)
        {
            string sDate8 = DateTime.Now.ToString("yyyyMMdd");
            string sPcID = login.GetLoginID();
            String query = string.Empty;

            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Each checked item gets its own update statement on the one open connection. With
                // nothing checked, the connection is only opened and closed.
                foreach(ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // Index 0 holds the row counter and index 1 holds Linc, so index 2 is CosVer
                    // in the layout built by DisplayCustWorkVersion.
                    string sCosVer = lvi.SubItems[2].Text.ToString().Trim();

                    sb.Clear();
                    // The update matches on CosVer, not Linc, so every record sharing that version
                    // number gets the same OpenYes value, including records outside the 1000
                    // shown.
                    sb.Append("update [" + sDBO + "].csLogWorkVersion set OpenYes = @OpenYes where CosVer = @CosVer");
                    query = sb.ToString();

                    new SqlCommand()
                    {
                        Connection = cnn,
                        CommandType = CommandType.Text,
                        CommandText = query,
                        Parameters =
                        {
                            new SqlParameter("@OpenYes", sOpenYes ?? string.Empty),
                            new SqlParameter("@CosVer", sCosVer)
                        }
                    }.ExecuteNonQuery();
                }
                
                // Updates run one by one with no enclosing transaction, so if a later item throws,
                // the earlier items stay changed.
                db.Close(cnn);
            }//-----------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("업무버전공개업데이트" + query, ex, true);
            }//------------------------------------------------
        }//-------------------------------------------------------------

        //-------------------------------------------------------------
        /// <summary>
        /// 업무 버전 관리
        /// </summary>
        /// <param name="cboOper"></param>
        /// <param name="txtKeyword"></param>
        /// <param name="lvwMain"></param>
        public void DisplayCustWorkVersion(ComboBox cboOper, TextBox txtKeyword, ListView lvwMain)
        {
            lvwMain.Items.Clear();
            string sDate8 = DateTime.Now.ToString("yyyyMMdd");
            string sPcID = login.GetLoginID();
            string query = string.Empty;
            int iCnt = 0;

            // The value "all" selects every developer, as the case expression in the query shows.
            string sDevID = cboOper.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            
            try
            {

                SqlConnection cnn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                query = "select top 1000 Linc,CosVer,WorkTxt,WorkTxtS,OpenYes,DevID,CreateDate8,CreateDate from [" + sDBO + "].csLogWorkVersion ";
                // For "all" the condition becomes DevID = DevID, which keeps every row whose DevID
                // is not NULL. Any other value keeps only that developer's rows.
                query = query + " where DevID = case when @DevID ='all' then DevID else @DevID end ";
                if (sKeyword.Length > 0)
                {
                    // str() right-aligns CosVer in 10 characters before both text columns are
                    // appended, so a keyword can match across the joins. A NULL in any part makes
                    // the whole expression NULL, and that row drops out.
                    query = query + " and str(CosVer)+WorkTxt+WorkTxtS like '%' + @Keyword + '%' ";
                }

                // Highest Linc comes first, capped at 1000 rows by top.
                query += " order by Linc desc";

                SqlDataReader rd = new SqlCommand()
                {
                    Connection = cnn,
                    CommandType = CommandType.Text,
                    CommandText = query,
                    Parameters =
                    {
                        new SqlParameter("@DevID", sDevID),
                        new SqlParameter("@Keyword", sKeyword)
                    }
                }.ExecuteReader();

                while (rd.Read())
                {
                    iCnt++;

                    string sLinc = rd["Linc"].ToString().Trim();
                    string sCosVer = rd["CosVer"].ToString().Trim();
                    string sWorkTxt = rd["WorkTxt"].ToString().Trim();
                    string sWorkTxtS = rd["WorkTxtS"].ToString().Trim();
                    string sOpenYes = rd["OpenYes"].ToString().Trim();
                    string sDevID2 = rd["DevID"].ToString().Trim();
                    string sCreateDate8 = rd["CreateDate8"].ToString().Trim();
                    string sCreateDate = rd["CreateDate"].ToString().Trim();

                    // CreateDate arrives as the reader value's ToString text, so its layout
                    // follows the current culture; only its dashes are changed to dots.
                    sCreateDate = sCreateDate.Replace("-", ".");

                    // The raw OpenYes value goes through field.Chang01ToXO for display, while the
                    // untouched value still drives the colouring below.
                    string sOpenYesTxt = field.Chang01ToXO(sOpenYes);

                    ListViewItem liv = lvwMain.Items.Add(iCnt.ToString());
                    liv.SubItems.Add(sLinc);
                    liv.SubItems.Add(sCosVer);
                    liv.SubItems.Add(sWorkTxt);
                    liv.SubItems.Add(sWorkTxtS);
                    liv.SubItems.Add(sOpenYesTxt);
                    liv.SubItems.Add(sDevID2);
                    liv.SubItems.Add(sCreateDate8);
                    liv.SubItems.Add(sCreateDate);

                    // Published rows get LightCyan, but a row created today is then repainted
                    // Honeydew, so today's colour wins when both conditions hold.
                    if (sOpenYes == "1")
                    {
                        liv.BackColor = Color.LightCyan;
                    }

                    // The comparison is a plain string match, which works because both sides use
                    // the yyyyMMdd form.
                    if (sCreateDate8 == sDate8)
                    {
                        liv.BackColor = Color.Honeydew;
                    }

                }
                rd.Close();

                db.Close(cnn);
            }//-----------------------------------------------
            catch (Exception ex)
            {
                msgbox.Error("업무버전관리", ex, true);
            }//------------------------------------------------
        }//------------------------------------------------------
    }//----------------------------------------------------------
}
