/*
 * Lists, loads, saves and deletes manual entries in csGuideMain. DisplayGuideMain fills a ListView
 * whose column 1 holds Ginc. SelectedGuideMain copies the selected row into the edit controls and
 * lblGinc, and DeleteGuideMain reads Ginc from each checked row. SaveGuideMain inserts when
 * lblGinc reads "준비" or "0" and otherwise updates the row with that Ginc, and deletion removes
 * rows outright rather than flagging them.
 */
using pelroVio.renbelix0Version;
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainTECH
{
    internal class dsmMainTECH_Guide
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private renbelixVersionInfo versioninfo = new renbelixVersionInfo();

        public void SelectedGuideMain(Label lblGinc, ComboBox cboAppKind, ComboBox cboGkind, TextBox txtGfname, ListView lvwMain)
        {
            string sQuery = string.Empty;

            string sSaveID = login.GetLoginID();
            string sSaveID1 = login.GetLoginID();

            try
            {
                // Takes the key from the selected row. With nothing selected this throws and the
                // error box is shown.
                string sGinc = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                StringBuilder sb = new StringBuilder();
                SqlCommand cmd = new SqlCommand();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine(" select ginc, Appkind, Gkind, Gtxt, Gfname from  [" + sDBO + "].csGuideMain where Ginc = @Ginc");

                sQuery = sb.ToString();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@Ginc", sGinc);

                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    string sGinc1 = sdr["Ginc"].ToString();
                    string sAppkind = sdr["Appkind"].ToString();
                    string sGkind = sdr["Gkind"].ToString();
                    string sGfname = sdr["Gfname"].ToString();
                    string sGtxt = sdr["Gtxt"].ToString();

                    // lblGinc gets the key taken from the list, and SaveGuideMain later uses it to
                    // pick the row to update.
                    lblGinc.Text = sGinc;
                    // Text selects the item with that kind, or shows a kind saved since the
                    // combos were filled.
                    cboAppKind.Text = sAppkind;
                    cboGkind.Text = sGkind;
                    txtGfname.Text = sGfname;
                }

                sdr.Close();
                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("메뉴얼관리보기:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Deletes every checked row outright, one statement per row over one connection. With
        /// nothing checked, the connection is only opened and closed.
        /// </summary>
        public void DeleteGuideMain(ListView lvwMain)
        {
            string sQuery = string.Empty;

            string sSaveID = login.GetLoginID();
            string sSaveID1 = login.GetLoginID();

            try
            {
                StringBuilder sb = new StringBuilder();
                SqlCommand cmd = new SqlCommand();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    string sGinc = lvItem.SubItems[1].Text.ToString().Trim();

                    sb.Clear();
                    sb.AppendLine(" delete from  [" + sDBO + "].csGuideMain where ginc = @Ginc");

                    sQuery = sb.ToString();

                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;

                    // The command object is reused across rows, so the previous @Ginc must be
                    // removed before the new one is added. Without this, a second parameter with
                    // the same name would be added on the next row.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@Ginc", sGinc);

                    cmd.ExecuteNonQuery();
                }

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("메뉴얼관리삭제:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Reloads lvwMain with entries that match both kind combos and, if one is given, a
        /// file-name fragment.
        /// </summary>
        public void DisplayGuideMain(ComboBox cboAppKind, ComboBox cboGkind, TextBox txtGfname, ListView lvwMain)
        {
            string sQuery = string.Empty;

            string sSaveID = login.GetLoginID();
            string sSaveID1 = login.GetLoginID();

            try
            {
                lvwMain.Items.Clear();

                string sAppKind = cboAppKind.SelectedValue.ToString().Trim();
                string sGkind = cboGkind.SelectedValue.ToString().Trim();
                string sGfname = txtGfname.Text.ToString().Trim();

                int iLine = 0;

                StringBuilder sb = new StringBuilder();
                SqlCommand cmd = new SqlCommand();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine(" select ginc, Appkind, Gkind, Gtxt, Gfname, Createdate8 from  [" + sDBO + "].csGuideMain ");
                // The value 'all' in either combo makes that condition compare the column with
                // itself, which keeps every row whose value is not NULL.
                sb.AppendLine(" where Appkind = case when @AppKind = 'all' then AppKind else @AppKind end");
                sb.AppendLine(" and  Gkind = case when @Gkind = 'all' then Gkind else @Gkind end");
                // The LIKE clause is added only for a non-empty name. @Gfname is still added
                // below, and SQL Server accepts a parameter that the command text does not use.
                if (sGfname.Length > 0)
                {
                    sb.AppendLine(" and  Gfname like  '%' + @Gfname + '%' ");
                }

                sQuery = sb.ToString();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@AppKind", sAppKind);
                cmd.Parameters.AddWithValue("@Gkind", sGkind);
                cmd.Parameters.AddWithValue("@Gfname", sGfname);

                SqlDataReader sdr = cmd.ExecuteReader();

                while (sdr.Read())
                {
                    iLine++;

                    string sGinc = sdr["Ginc"].ToString();
                    string sAppkind = sdr["Appkind"].ToString();
                    string sRowGkind = sdr["Gkind"].ToString();
                    string sRowGfname = sdr["Gfname"].ToString();
                    string sGtxt = sdr["Gtxt"].ToString();
                    string sCreateDate8 = sdr["CreateDate8"].ToString();

                    // Column 0 is the line number and column 1 is Ginc, the position
                    // SelectedGuideMain and DeleteGuideMain read.
                    ListViewItem lvItem = lvwMain.Items.Add(iLine.ToString());

                    lvItem.SubItems.Add(sGinc);
                    lvItem.SubItems.Add(sAppkind);
                    lvItem.SubItems.Add(sRowGkind);
                    lvItem.SubItems.Add(sGtxt);
                    lvItem.SubItems.Add(sRowGfname);
                    lvItem.SubItems.Add(sCreateDate8);
                }

                sdr.Close();
                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("메뉴얼관리보기:Query:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Inserts a new entry, or updates AppKind, Gkind and Gfname of the row keyed by lblGinc.
        /// Only the insert stamps dates and the operator.
        /// </summary>
        public void SaveGuideMain(ComboBox cboAppKind, ComboBox cboGkind, TextBox txtGfname, Label lblGinc)
        {
            string sQuery = string.Empty;

            string sSaveID = login.GetLoginID();
            string sSaveID1 = login.GetLoginID();

            try
            {
                // The edit combos may hold a typed kind that is not yet in their list.
                string sAppKind = cboAppKind.Text.ToString().Trim();
                string sGkind = cboGkind.Text.ToString().Trim();
                string sGfname = txtGfname.Text.ToString().Trim();
                string sGinc = lblGinc.Text.ToString().Trim();

                // Both the placeholder text and "0" lead to the insert branch.
                if (sGinc == "준비")
                {
                    sGinc = "0";
                }

                StringBuilder sb = new StringBuilder();
                SqlCommand cmd = new SqlCommand();

                SqlConnection cn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                if (sGinc == "0")
                {
                    sb.AppendLine(" insert  [" + sDBO + "].csGuideMain ");
                    sb.AppendLine(" ( AppKind, Gkind, Gtxt, Gfname, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ");
                    sb.AppendLine(" values ");
                    sb.AppendLine(" (@AppKind,@Gkind,'test',@Gfname, 0, convert(varchar,getdate(),112), getdate(), @Oper,convert(varchar,getdate(),112), getdate(), @Oper)  ");
                }
                else
                {
                    sb.AppendLine(" update  [" + sDBO + "].csGuideMain set AppKind=@AppKind, Gkind=@Gkind, Gfname =@Gfname where Ginc =@Ginc ");
                }

                sQuery = sb.ToString();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;

                cmd.Parameters.AddWithValue("@AppKind", sAppKind);
                cmd.Parameters.AddWithValue("@Gkind", sGkind);
                cmd.Parameters.AddWithValue("@Gfname", sGfname);
                // @Ginc below is added for both statements, but the insert text does not reference
                // it.
                cmd.Parameters.AddWithValue("@Oper", sSaveID1);
                cmd.Parameters.AddWithValue("@Ginc", sGinc);

                cmd.ExecuteNonQuery();

                db.Close(cn);
            }
            catch (Exception e)
            {
                msgbox.Error("메뉴얼관리저장:Query:" + sQuery, e, true);
            }
        }

    }
}
