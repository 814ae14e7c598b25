/*
 * Keeps csCoochaMall, a table of per-mall UseYes flags, in step with csMallMain, and shows it in a
 * ListView together with figures summed from csLogMall. DisplayCoochaMall first inserts malls that
 * are shown and not deleted but not yet registered, then lists one row per MallKind and MallID.
 * UseYesCoochaMall reads MallID back from sub-item 2 of the checked rows, so it depends on the
 * column order DisplayCoochaMall produces. Both methods open their own connection and report
 * failures with their SQL text instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainCOOCHA
{
    class dsmMainCOOCHA_Mall
    {
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// Sets UseYes to sCnt for each checked mall. The match is on MallID alone, so rows that
        /// share a MallID under different MallKind values all change together.
        /// </summary>
        public void UseYesCoochaMall(ListView lvwMain, string sCnt)
        {
            login.GetLoginID();
            string sSql = string.Empty;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sMallIDALL = lvwData.SubItems[2].Text.ToString().Trim();
                    
                    sSql = "update [" + sDbQualifier + "].csCoochaMall set UseYes = @UseYes where MallID =@MallID";

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sSql;
                    // The single command is reused for every row, so clearing stops @UseYes and
                    // @MallID from being declared twice.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UseYes", sCnt);
                    cmd.Parameters.AddWithValue("@MallID", sMallIDALL);

                    cmd.ExecuteNonQuery();

                }

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("사용여부: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Registers new malls, then lists the malls filtered by kind, UseYes and keyword, with
        /// "all" turning off a combo filter.
        /// </summary>
        public void DisplayCoochaMall(ListView lvwMain, ComboBox cboMallKind, TextBox txtKeyword, ComboBox cboUseYesS)
        {
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                string sMallKind = cboMallKind.SelectedValue.ToString();
                string sUseYes = cboUseYesS.SelectedValue.ToString();
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                // Inserts the csMallMain rows with deleteyes = 0 and viewyes = 1 whose MallID is
                // not yet in csCoochaMall, starting each with UseYes 0. Existing rows keep their
                // flag. The NOT IN test looks only at MallID, so a MallID already present under
                // another MallKind is not added again.
                sSql = "insert [" + sDbQualifier + "].csCoochaMall(MallKind, MallID, UseYes, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                sSql += "select MallKind, MallID, 0,0, convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID from [" + sDbQualifier + "].csMallMain ";
                sSql += "where MallID not in (select MallID from [" + sDbQualifier + "].csCoochaMall) and deleteyes=0 and viewyes=1";

                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                cmd.ExecuteNonQuery();

                // Groups the inner join by mall. CntCust counts the non-null CustID values in the
                // matching csLogMall rows, and CntP sums their CntP. For example, three log rows
                // with CntP 2, 5 and 0 give CntCust 3 and CntP 7. A mall with no csLogMall rows is
                // dropped by the inner join. UseYes goes through max because it is not in the
                // group by.
                sSql = "select e.MallKind, e.MallID, UseYes=max(e.UseYes), CntCust=count(CustID), CntP=sum(l.CntP) ";
                sSql += " from [" + sDbQualifier + "].csCoochaMall e inner join [" + sDbQualifier + "].csLogMall l on e.MallKind = l.MallKind and e.MallID = l.MallID";
                sSql += " where e.MallKind = case when @MallKind ='all' then e.MallKind else @MallKind end ";
                sSql += " and e.UseYes = case when @UseYes ='all' then e.UseYes else @UseYes end ";
                if (sKeyword.Length > 0)
                {
                    sSql += "and e.MallID like '%' + @Keyword + '%'";
                }
                sSql += " group by e.MallKind, e.MallID order by CntP desc";

                cmd2.Connection = conn;
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandText = sSql;
                cmd2.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd2.Parameters.AddWithValue("@UseYes", sUseYes);
                cmd2.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader rs = cmd2.ExecuteReader();
                while (rs.Read())
                {
                    iCount++;

                    string sMallKind2 = rs["MallKind"].ToString().Trim();
                    string sMallID = rs["MallID"].ToString().Trim();
                    string sCntCust = rs["CntCust"].ToString().Trim();
                    string sCntP = rs["CntP"].ToString().Trim();
                    string sUseYes2 = rs["UseYes"].ToString().Trim();
                    string sUseYes3 = field.Chang01ToXO(sUseYes2);


                    ListViewItem lvwData = lvwMain.Items.Add(iCount.ToString());
                    lvwData.SubItems.Add(sMallKind2);
                    lvwData.SubItems.Add(sMallID);
                    lvwData.SubItems.Add(sCntCust);
                    lvwData.SubItems.Add(sCntP);
                    lvwData.SubItems.Add(sUseYes3);

                    // Malls whose aggregated UseYes is "1" are tinted LightCyan.
                    if (sUseYes2 == "1")
                    {
                        lvwData.BackColor = Color.LightCyan;
                    }

                }
                rs.Close();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("쇼핑몰정보보기: " + sSql, ex, true);
            }
        }
    }
}
