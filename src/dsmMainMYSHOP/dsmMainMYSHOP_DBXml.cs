/*
 * Lists customer rows from csCustSet over the "zenlebex" connection and shows the stored
 * connection string of selected rows wrapped in a small XML block. DisplayMain fills the list with
 * a running number, CustID and ConString. SelectedDBxml reads CustID back from sub-item 1 of each
 * selected row, so it relies on that column layout. Both methods open their own connection, get
 * the schema prefix from GetDBO, and report any exception through the shared message box instead
 * of throwing it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using pelroVio.norteDex;


namespace pelroVio.dsmMainMYSHOP
{
    /// <summary>
    /// Shows each customer shop's stored ConString from csCustSet over the "zenlebex" connection.
    /// </summary>
    class dsmMainMYSHOP_DBXml
    {
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();


        /// <summary>
        /// Runs one query per selected row and writes the XML text into richConString. Each write
        /// replaces the whole text, so with three rows selected only the last row read stays
        /// visible.
        /// </summary>
        public void SelectedDBxml(ListView lvwMain, RichTextBox richConString)
        {
            string sSql = string.Empty;
            // Cleared first so that, when nothing is selected or no CustID matches, the box ends
            // up empty rather than showing the previous result.
            richConString.Clear();
            try
            {
                SqlConnection dbcon = db.Open("zenlebex");
                string sDBname = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();
                foreach (ListViewItem eachRow in lvwMain.SelectedItems)
                {
                    // Sub-item 1 holds CustID because DisplayMain adds the running number as the
                    // item text and CustID as its first sub-item.
                    string sCustID = eachRow.SubItems[1].Text.ToString().Trim();

                    sbSql.Clear();
                    // The schema name is pasted into the brackets because identifiers cannot be
                    // SQL parameters; the customer ID itself goes in as @CustID.
                    sbSql.AppendLine("select ConString from [" + sDBname + "].csCustSet where CustID = @CustID");
                    sSql = sbSql.ToString().Trim();
                    SqlCommand sCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                    sCmd.Parameters.AddWithValue("@CustID", sCustID);

                    SqlDataReader dr = sCmd.ExecuteReader();
                    while (dr.Read())
                    {
                        string sConString = dr["ConString"].ToString().Trim();
                        string sConString1 = string.Empty;

                        sConString1 = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n";
                        sConString1 = sConString1 + "<MyShopDB>\n";
                        sConString1 = sConString1 + "<CustID>" + sCustID + "</CustID><ConString>" + sConString + "</ConString>\n";
                        sConString1 = sConString1 + "</MyShopDB>";

                        richConString.Text = sConString1;
                    }
                    // Closed before the next pass, because by default a SqlConnection allows only
                    // one open data reader, and the next selected row runs a new command on the
                    // same connection.
                    dr.Close();
                }
                db.Close(dbcon);
                lvwMain.Refresh();
            }
            catch (Exception err)
            {
                msgbox.Error("마이샵DBxml보기", err, true);
            }
        }
        /// <summary>
        /// Refills lvwMain from scratch, optionally narrowed to CustIDs containing the keyword,
        /// ordered by CustID.
        /// </summary>
        public void DisplayMain(ListView lvwMain, TextBox txtKeyword)
        {
            string sSql = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            sKeyword = sKeyword.Replace("'", string.Empty);

            lvwMain.Items.Clear();
            try
            {
                int iCnt = 0;
                SqlConnection dbcon = db.Open("zenlebex");
                string sDBname = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("select CustID, ConString from [" + sDBname + "].csCustSet ");
                // With an empty keyword no where clause is added and every row is listed. @Keyword
                // is still added below but is simply not referenced by the text.
                if (sKeyword.Length > 0)
                {
                    sbSql.AppendLine(" where CustID like '%' + @Keyword + '%'");
                }
                sbSql.AppendLine(" order by CustID");
                sSql = sbSql.ToString().Trim();
                SqlCommand dCmd = new SqlCommand() { Connection = dbcon, CommandType = CommandType.Text, CommandText = sSql };
                dCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = dCmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;

                    string sCustID = dr["CustID"].ToString().Trim();
                    string sConString = dr["ConString"].ToString().Trim();

                    // The item text is a 1-based running count (1, 2, 3, ...), not a database key.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sConString);
                }
                dr.Close();
                db.Close(dbcon);
                lvwMain.Refresh();
            }
            catch (Exception err)
            {
                msgbox.Error("마이샵DBxml보기", err, true);
            }
        }
    }
}
