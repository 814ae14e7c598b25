/*
 * Reads and updates the URL stored for each mall in csMallMain. DisplayMain lists kind, ID and URL
 * for the chosen kind, or for all kinds, optionally filtered by an ID substring. SaveMain sets the
 * URL for one kind and ID pair. SaveMainCheck applies one URL to every checked row, taking kind
 * and ID from columns 1 and 2 as DisplayMain lays them out. Updates also stamp the modify date,
 * its yyyymmdd text and the current operator.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_Url
    {
        private norteDex.norteDexCommon common = new pelroVio.norteDex.norteDexCommon();

        private norteDex.norteDexDB db = new pelroVio.norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new pelroVio.norteDex.norteDexMsgBox();

        /// <summary>
        /// Sets the same sMallUrl on every checked item, running one update command per item, and
        /// with nothing checked no update runs. No transaction wraps the loop, so updates already
        /// run stay applied if a later one fails.
        /// </summary>
        public void SaveMainCheck(ListView lvwMain, string sMallUrl)
        {
            string sQuery = string.Empty;
            string strOperID = login.GetLoginID();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                // Mall Update 
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sMallKind = lvi.SubItems[1].Text.ToString().Trim();
                    string sMallID = lvi.SubItems[2].Text.ToString().Trim();

                    sQuery = "update [" + strDBO + "].csMallMain set MallUrl = @MallUrl," +
                            "ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),ModifyOper=@OperID";
                    // Matches on both kind and ID, so a pair that no longer exists changes nothing
                    // and raises no error.
                    sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID";

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@MallUrl", sMallUrl);
                    cmd.Parameters.AddWithValue("@OperID", strOperID);
                    cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                    cmd.Parameters.AddWithValue("@MallID", sMallID);
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex);
            }
        }//end of SaveMainCheck 

        /// <summary>
        /// Single-mall form of SaveMainCheck using the same statement. An empty sMallUrl is stored
        /// as an empty string.
        /// </summary>
        public void SaveMain(string sMallKind, string sMallID, string sMallUrl)
        {
            string sQuery = string.Empty;
            string strOperID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                sQuery = "update [" + strDBO + "].csMallMain set MallUrl = @MallUrl," +
                        "ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),ModifyOper=@OperID";
                sQuery = sQuery + " where MallKind = @MallKind and MallID = @MallID";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@MallUrl", sMallUrl);
                cmd.Parameters.AddWithValue("@OperID", strOperID);
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@MallID", sMallID);
                cmd.ExecuteNonQuery();

                db.Close(conn);


            }//end of try
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex);
            }
        }//end of SaveMain 


        public void DisplayMain(ComboBox cboMallKind, ListView lvwMain, TextBox txtSearch)
        {
            // SelectedValue is used untrimmed here, unlike the other list screens, and 'all' turns
            // off the kind filter.
            string sMallKind = cboMallKind.SelectedValue.ToString();
            string sSearch = txtSearch.Text.ToString().Trim();
            string sQuery = string.Empty;

            lvwMain.Items.Clear();

            try
            {
                int iSeq = 0;

                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

               

                    sQuery = "select MallKind,MallID,MallUrl";
                    sQuery = sQuery + " from [" + strDBO + "].csMallMain";
                    // With 'all', MallKind is compared to itself, which leaves out rows whose kind
                    // is null.
                    sQuery = sQuery + " where MallKind = case when @MallKind = 'all' then MallKind else @MallKind end ";

                    if (sSearch.Length > 0)
                    {
                        // The search is a substring match on MallID only. @Search is bound even
                        // when this clause is absent.
                        sQuery = sQuery + " and MallID like '%' + @Search + '%'";
                    }

                    // Ordering by kind, then ID, keeps each kind's malls together.
                    sQuery = sQuery + " order by MallKind,MallID ";

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@Search", sSearch);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iSeq = iSeq + 1;

                    string strMallKind = dr["MallKind"].ToString().Trim();
                    string strMallID = dr["MallID"].ToString().Trim();
                    string strMallUrl = dr["MallUrl"].ToString().Trim();

                    

                    // Column 1 is kind and column 2 is ID, the positions SaveMainCheck reads, and
                    // column 3 shows the URL.
                    ListViewItem lvitem = lvwMain.Items.Add(iSeq.ToString());
                    lvitem.SubItems.Add(strMallKind);
                    lvitem.SubItems.Add(strMallID);
                    lvitem.SubItems.Add(strMallUrl);
                }//end of while
                dr.Close();


                db.Close(conn);

            }
            catch (Exception ex)
            {
                // Errors show the last query text that was built.
                msgbox.Error("Query:" + sQuery, ex);
            }
        }//end of DisplayMain


    }
}
