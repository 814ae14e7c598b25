/*
 * Manages an on/off flag per shopping mall in csEnuriMall. DisplayEnuriMall first copies into that
 * table any mall from csMallMain not yet there, then lists malls joined with their csLogMall
 * totals. UseYesEnuriMall writes the flag for checked rows, reading the MallID from the column
 * position DisplayEnuriMall fills. Both open the connection by name through db, prefix table names
 * with the schema from GetDBO, and show failures with msgbox.Error together with the SQL text.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

using pelroVio.norteDex;

namespace pelroVio.dsmMainENURI
{
    class dsmMainENURI_Mall
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Sets UseYes to sCnt for every checked row, with null passed as an empty string. One
        /// command is reused, and its parameters are cleared on each pass so values do not pile up.
        /// </summary>
        public void UseYesEnuriMall(ListView lvwMain, string sCnt)
        {
            String sLoginID = login.GetLoginID();

            String sSql = String.Empty;
            String sMallID = String.Empty;
            SqlCommand sqlCom = new SqlCommand();
            SqlCommand sqlCom2 = new SqlCommand();

            try
            {
                SqlConnection sqlCon1 = db.Open("zenlebex");
                String sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem lvItem in lvwMain.CheckedItems)
                {
                    // Subitem 2 is MallID in the layout DisplayEnuriMall builds (row number,
                    // MallKind, MallID, CntCust, CntP, flag).
                    sMallID = lvItem.SubItems[2].Text.ToString().Trim();
                    sSql = "update [" + sDBO + "].csEnuriMall set UseYes = @UseYes where MallID = @MallID";

                    sqlCom.Connection = sqlCon1;
                    sqlCom.CommandType = CommandType.Text;
                    sqlCom.CommandText = sSql;
                    sqlCom.Parameters.Clear();
                    sqlCom.Parameters.AddWithValue("@UseYes", sCnt ?? String.Empty);
                    sqlCom.Parameters.AddWithValue("@MallID", sMallID);
                    sqlCom.ExecuteNonQuery();
                }
                db.Close(sqlCon1);

            }
            catch (Exception ex)
            {
                msgbox.Error("사용여부: " + sSql, ex, true);
            }
        }
        /// <summary>
        /// The list is cleared before the try, so after a failure it stays empty.
        /// </summary>
        public void DisplayEnuriMall(ListView lvwMain, ComboBox cboMallKind, TextBox txtKeyword, ComboBox cboUseYesS)
        {
            //ListView 초기화
            lvwMain.Items.Clear();

            String sLoginID = login.GetLoginID();

            string sSql = string.Empty;
            int iCntRec = 0;

            SqlCommand sqlCom1 = new SqlCommand();
            SqlCommand sqlCom2 = new SqlCommand();

            try
            {
                string sMallKind = cboMallKind.SelectedValue.ToString();
                string sUseYes = cboUseYesS.SelectedValue.ToString();
                String sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection sqlCon1 = db.Open("zenlebex");
                String sDBO = db.GetDBO("zenlebex");

                //쇼핑몰 리스트 등록
                sSql = "insert [" + sDBO + "].csEnuriMall(MallKind, MallID, UseYes, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                // New malls start with UseYes 0. The "not in" test means repeated calls do not
                // insert the same MallID twice.
                sSql = sSql + "select MallKind, MallID, 0,0, convert(varchar,getdate(),112), getdate(), @Oper,convert(varchar,getdate(),112), getdate(), @Oper from [" + sDBO + "].csMallMain ";
                sSql = sSql + "where MallID not in (select MallID from [" + sDBO + "].csEnuriMall) and deleteyes=0 and viewyes=1";
                sqlCom1.Connection = sqlCon1;
                sqlCom1.CommandType = CommandType.Text;
                sqlCom1.CommandText = sSql;
                sqlCom1.Parameters.AddWithValue("@Oper", sLoginID ?? String.Empty);
                sqlCom1.ExecuteNonQuery();

                //쇼핑몰 리스트 보기
                sSql = "select e.MallKind, e.MallID, UseYes=max(e.UseYes), CntCust=count(CustID), CntP=sum(l.CntP) ";
                // Because of the inner join, a mall with no csLogMall rows is not listed. CntCust
                // counts log rows that have a non-null CustID, and CntP sums their CntP values.
                sSql = sSql + " from [" + sDBO + "].csEnuriMall e inner join [" + sDBO + "].csLogMall l on e.MallKind = l.MallKind and e.MallID = l.MallID";
                // The value 'all' makes each filter compare the column with itself, which turns
                // the filter off.
                sSql = sSql + " where e.MallKind = case when @MallKind ='all' then e.MallKind else @MallKind end ";
                sSql = sSql + " and e.UseYes = case when @UseYes ='all' then e.UseYes else @UseYes end ";
                // The keyword is passed as a parameter and wrapped in % in SQL, so it matches
                // anywhere in the MallID.
                if (sKeyword.Length > 0) { sSql = sSql + "and e.MallID like '%' + @Keyword + '%'"; sqlCom2.Parameters.AddWithValue("@Keyword", sKeyword); }
                sSql = sSql + " group by e.MallKind, e.MallID order by CntP desc";
                sqlCom2.Connection = sqlCon1;
                sqlCom2.CommandType = CommandType.Text;
                sqlCom2.CommandText = sSql;
                sqlCom2.Parameters.AddWithValue("@MallKind", sMallKind);
                sqlCom2.Parameters.AddWithValue("@UseYes", sUseYes);
                SqlDataReader Reader = sqlCom2.ExecuteReader();
                while (Reader.Read())
                {
                    iCntRec = iCntRec + 1;

                    string sMallKind2 = Reader["MallKind"].ToString().Trim();
                    string sMallID = Reader["MallID"].ToString().Trim();
                    string sCntCust = Reader["CntCust"].ToString().Trim();
                    string sCntP = Reader["CntP"].ToString().Trim();
                    string sUseYes2 = Reader["UseYes"].ToString().Trim();
                    string sUseYesXO = field.Chang01ToXO(sUseYes2);

                    ListViewItem itm = lvwMain.Items.Add(iCntRec.ToString());
                    itm.SubItems.Add(sMallKind2);
                    itm.SubItems.Add(sMallID);
                    itm.SubItems.Add(sCntCust);
                    itm.SubItems.Add(sCntP);
                    itm.SubItems.Add(sUseYesXO);

                    // The highlight depends on the raw 0/1 value, not on the converted text shown
                    // in the last column.
                    if (sUseYes2 == "1")
                    {
                        itm.BackColor = Color.LightCyan;
                    }
                }
                Reader.Close();

                db.Close(sqlCon1);
            }
            catch (Exception ex)
            {
                msgbox.Error("쇼핑몰정보보기: " + sSql, ex, true);

            }
        }
    }
}
