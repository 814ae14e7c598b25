/*
 * Fills a ListView with rows from csPurlLenChange, newest first, optionally filtered by a keyword.
 * The keyword is matched against the customer ID and mall ID joined by a bar, so one search can
 * span both fields. Errors are shown through msgbox together with the query text, and the list is
 * left cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_PurlLenChange
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        //-------------------------------------------------------------------------
        public void DisplayMain(TextBox txtKeyword, ListView lvwMain)
        {
            String sQuery = String.Empty;
            int Seq = 0;
            String sLoginID = login.GetLoginID();
            String sKeyword = txtKeyword.Text.ToString().Trim();
            // The list is cleared before the try block, so a failure leaves it empty.
            lvwMain.Items.Clear();

            try
            {
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                sQuery = "select Pinc, CustID, MallKind, MallID, ChangeLen, CreateDate8, ModifyDate8, CreateOper from [" + sDbo + "].csPurlLenChange";
                if (sKeyword.Length > 0)
                {
                    // The customer ID and mall ID are joined with a bar before matching. For
                    // CustID shop1 and MallID m9 the text is shop1|m9, so the keyword 1|m matches
                    // across the two fields.
                    sQuery = sQuery + " where CustID+'|'+MallID like '%' + @Keyword + '%'";
                }
                // Rows are sorted by CreateDate, which is not among the displayed columns, and the
                // newest comes first.
                sQuery = sQuery + " order by CreateDate desc";
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;
                sqlCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sqlDR = sqlCmd.ExecuteReader();
                while (sqlDR.Read())
                {
                    Seq++;
                    // Unlike the lists in dsmMainMALL_Open, the values here are not trimmed before
                    // display.
                    String Pinc = sqlDR["Pinc"].ToString();
                    String CustID = sqlDR["CustID"].ToString();
                    String AdperKind = sqlDR["MallKind"].ToString();
                    String AdperID = sqlDR["MallID"].ToString();
                    String ChangeLen = sqlDR["ChangeLen"].ToString();
                    String CreateDate8 = sqlDR["CreateDate8"].ToString();
                    String ModifyDate8 = sqlDR["ModifyDate8"].ToString();
                    String CreateOper = sqlDR["CreateOper"].ToString();
                    

                    // Column order is row number, Pinc, CustID, MallKind, MallID, ChangeLen, the
                    // two eight-character dates, and CreateOper.
                    ListViewItem nRow = lvwMain.Items.Add(Seq.ToString());
                    nRow.SubItems.Add(Pinc);
                    nRow.SubItems.Add(CustID);
                    nRow.SubItems.Add(AdperKind);
                    nRow.SubItems.Add(AdperID);
                    nRow.SubItems.Add(ChangeLen);
                    nRow.SubItems.Add(CreateDate8);
                    nRow.SubItems.Add(ModifyDate8);
                    nRow.SubItems.Add(CreateOper);
                }
                sqlDR.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // The message contains the SQL text built so far, which is empty if db.Open
                // failed.
                msgbox.Error("경로길이 : " + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
    }
}
