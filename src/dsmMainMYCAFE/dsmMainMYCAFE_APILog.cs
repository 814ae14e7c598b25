/*
 * Shows recent rows of the cafe API log and copies a chosen row into detail controls.
 * DisplayMyCafeAPILog reads the log and writes one ListView item per row. SelectedMyCafeAPILog
 * never touches the database: it reads the values back from the selected item's subitems. The two
 * methods therefore depend on each other's column order, and the list must be filled before a
 * selection can be shown. Both methods catch exceptions and report them through msgbox.Error.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// Browses csMyCafeAPILog in "zenlebex" and fills the detail controls from the selected row.
    /// </summary>
    class dsmMainMYCAFE_APILog
    {
        //norteDex사용
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// With nothing selected, SelectedItems[0] throws and the catch shows the error. The SQL
        /// part of that message is empty, because no query is built here.
        /// </summary>
        public void SelectedMyCafeAPILog(Label lblLinc, TextBox txtCafeID, TextBox txtFkind, TextBox txtAkind, TextBox txtStatusNum, TextBox txtTurl, RichTextBox richTransTxt, ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sSqlCmd = string.Empty;
            StringBuilder sbSql = new StringBuilder();
            SqlCommand cmd = new SqlCommand();

            try
            {
                // Subitem indexes follow the order written by DisplayMyCafeAPILog: 1 Linc, 2
                // CafeID, 3 Fkind, 4 Akind, 5 StatusNum, 6 Turl, 7 TransTxt. Reordering the
                // columns in one method requires the same change in the other.
                string sLinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                string sCafeID = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                string sFkind = lvwMain.SelectedItems[0].SubItems[3].Text.ToString().Trim();
                string sAkind = lvwMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
                string sStatusNum = lvwMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();
                string sTurl = lvwMain.SelectedItems[0].SubItems[6].Text.ToString().Trim();
                string sTransTxt = lvwMain.SelectedItems[0].SubItems[7].Text.ToString().Trim();

                // Linc goes into a label rather than a text box, so it is shown but cannot be
                // edited in the detail area.
                lblLinc.Text = sLinc;
                txtCafeID.Text = sCafeID;
                txtFkind.Text = sFkind;
                txtAkind.Text = sAkind;
                txtStatusNum.Text = sStatusNum;
                txtTurl.Text = sTurl;
                richTransTxt.Text = sTransTxt;


            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페APILog 상세보기: " + sSqlCmd, ex, true);
            }
        }

        public void DisplayMyCafeAPILog(TextBox txtKeyword, ListView lvwMain)
        {
            // The list is cleared before the query, so a failure leaves it empty rather than
            // showing earlier results.
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();

            string sSqlCmd = string.Empty;
            int iRow = 0;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            StringBuilder sbSql = new StringBuilder();

            SqlCommand cmd = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");

                // top 1000 combined with order by Linc desc returns the 1000 highest Linc values.
                // Once the table grows beyond that, older entries stop appearing.
                sbSql.AppendLine("select top 1000 Linc, CafeID, Fkind, Akind, StatusNum, Turl, TransTxt, CreateDate8, CreateDate, CreateOper from [" + sDbo + "].csMyCafeAPILog ");
                if (sKeyword.Length > 0)
                {
                    // The keyword is a substring match on CafeID only. An empty box lists the
                    // newest rows for all cafes.
                    sbSql.AppendLine(" where CafeID like '%' + @Keyword + '%' ");
                }
                sbSql.AppendLine(" order by Linc desc  ");

                sSqlCmd = sbSql.ToString();

                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sSqlCmd;
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    // iRow counts the rows read, so column 0 runs 1, 2, 3 no matter what the Linc
                    // values are.
                    iRow = iRow + 1;

                    string sLinc = dr["Linc"].ToString().Trim();
                    string sCafeID = dr["CafeID"].ToString().Trim();
                    string sFkind = dr["Fkind"].ToString().Trim();
                    string sAkind = dr["Akind"].ToString().Trim();
                    string sStatusNum = dr["StatusNum"].ToString().Trim();
                    string sTurl = dr["Turl"].ToString().Trim();
                    string sTransTxt = dr["TransTxt"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();

                    // The item gets nine columns: the row number, the seven fields copied back by
                    // SelectedMyCafeAPILog, and CreateDate8 at index 8.
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sLinc);
                    lvi.SubItems.Add(sCafeID);
                    lvi.SubItems.Add(sFkind);
                    lvi.SubItems.Add(sAkind);
                    lvi.SubItems.Add(sStatusNum);
                    lvi.SubItems.Add(sTurl);
                    lvi.SubItems.Add(sTransTxt);
                    lvi.SubItems.Add(sCreateDate8);
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이카페APILog 정보보기: " + sSqlCmd, ex, true);
            }
        }
    }
}
