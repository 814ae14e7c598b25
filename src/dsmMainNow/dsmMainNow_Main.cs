/*
 * Shows recent work reports from dnWorkNow over the "zenlebex" connection. DisplayNowWork loads up
 * to 1000 rows, newest Ninc first, and swaps known developer IDs for display labels.
 * SelectedNowWork takes a Ninc value, the same key DisplayNowWork puts in sub-item 1, and shows
 * the start of that report's WorkTxt in a text box. Each call opens and closes its own connection
 * and reports errors, together with the SQL text built so far, through the message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainNow
{
    /// <summary>
    /// Read-only view of recent work reports in dnWorkNow over the "zenlebex" connection.
    /// </summary>
    class dsmMainNow_Main
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /// <summary>
        /// Looks up one report by Ninc and puts up to 100 characters of its trimmed WorkTxt into
        /// txtWorkTxt.
        /// </summary>
        public void SelectedNowWork(string sNinc, TextBox txtWorkTxt)
        {
            string sSql = string.Empty;
            StringBuilder sbSql = new StringBuilder();

            try
            {
                SqlConnection dbcon = db.Open("zenlebex");
                string sDBname = db.GetDBO("zenlebex");

                sbSql.Append(" select WorkTxt from [" + sDBname + "].dnWorkNow where Ninc = @Ninc");
                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                cmd.Parameters.AddWithValue("@Ninc", sNinc);

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sWorkTxt = dr["WorkTxt"].ToString().Trim();

                    string sWorkTxt1 = sWorkTxt;
                    // Length is checked after Trim. A 250-character text shows characters 0 to 99,
                    // while an 80-character text is shown whole.
                    if (sWorkTxt.Length > 100)
                    {
                        sWorkTxt1 = sWorkTxt.Substring(0, 100);
                    }
                    // The box is only written when a row is read, so a Ninc that matches nothing
                    // leaves whatever text was already there.
                    txtWorkTxt.Text = sWorkTxt1;
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                // sSql is included in the message. If the failure happens while opening the
                // connection, it is still empty.
                msgbox.Error("업무보고 상세정보보기:" + sSql, err, true);
            }
        }

        public void DisplayNowWork(ListView lvwMain)
        {
            string sSql = string.Empty;
            int iCnt = 0;
            StringBuilder sbSql = new StringBuilder();
            lvwMain.Items.Clear();

            try
            {
                SqlConnection dbcon = db.Open("zenlebex");
                string sDBname = db.GetDBO("zenlebex");

                // top 1000 with order by Ninc desc keeps the 1000 highest Ninc values; no
                // parameters are needed because nothing from the user enters this query.
                sbSql.Append(" select top 1000 Ninc, DevID, WorkTxt, TimeTxt, SecTxt, CreateDate8 from [" + sDBname + "].dnWorkNow order by Ninc desc");
                sSql = sbSql.ToString();
                SqlCommand cmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;

                    string sNinc = dr["Ninc"].ToString().Trim();
                    string sDevID = dr["DevID"].ToString().Trim();
                    string sWorkTxt = dr["WorkTxt"].ToString().Trim();
                    string sTimeTxt = dr["TimeTxt"].ToString().Trim();
                    string sSecTxt = dr["SecTxt"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

                    // Substring match, checked in this order, and the first hit wins. For example,
                    // an ID containing "dev_b" becomes the B label, and an ID matching none of the
                    // eight keeps its stored text.
                    if (sDevID.IndexOf("dev_a") > -1)
                    {
                        sDevID = "A차장";
                    }
                    else if (sDevID.IndexOf("dev_b") > -1)
                    {
                        sDevID = "B팀장";
                    }
                    else if(sDevID.IndexOf("dev_c") > -1)
                    {
                        sDevID = "C팀장";
                    }
                    else if (sDevID.IndexOf("dev_d") > -1)
                    {
                        sDevID = "D팀장";
                    }
                    else if (sDevID.IndexOf("dev_e") > -1)
                    {
                        sDevID = "E과장";
                    }
                    else if (sDevID.IndexOf("dev_f") > -1)
                    {
                        sDevID = "F차장";
                    }
                    else if (sDevID.IndexOf("dev_g") > -1)
                    {
                        sDevID = "이사님";
                    }
                    else if (sDevID.IndexOf("dev_h") > -1)
                    {
                        sDevID = "사장님";
                    }                   


                    // Column order is running number, Ninc, label, WorkTxt, TimeTxt, SecTxt,
                    // CreateDate8; the columns defined on lvwMain have to follow it.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sNinc);
                    lvi.SubItems.Add(sDevID);
                    lvi.SubItems.Add(sWorkTxt);
                    lvi.SubItems.Add(sTimeTxt);
                    lvi.SubItems.Add(sSecTxt);
                    lvi.SubItems.Add(sCreateDate8);
                }
                dr.Close();
                db.Close(dbcon);
            }
            catch (Exception err)
            {
                msgbox.Error("현재업무관리 정보보기:" + sSql, err, true);
            }
        }
    }
}
