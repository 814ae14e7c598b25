/*
 * Lists the non-empty csNHMain tables of the "ammynh" database in lvwMall, each with its row count
 * and a fixed status text, optionally filtered by a keyword.
 */
using System;
using System.Windows.Forms;
using pelroVio.norteDex;
using System.Data.SqlClient;
using System.Text;
using System.Data;
namespace pelroVio.dsmMainMYNH
{
    class dsmMainMYNH_Main
    {
        #region CommonVariables
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        #endregion
        /// <summary>
        /// With bAutoYes the keyword box is cleared first, so the list shows every table. lvwMall
        /// is emptied before the query runs, so it stays empty if the query fails.
        /// </summary>
        public void DisplayMyNH(TextBox txtKeyword, ListView lvwMall, bool bAutoYes)
        {
            string sQuery = string.Empty;
            int iCnt = 0;
            if (bAutoYes) { txtKeyword.Clear(); }
            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMall.Items.Clear();

            try
            {
                SqlConnection dbConn = db.Open("ammynh");
                string sDboName = db.GetDBO("ammynh");

                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" select Tname = o.name,CntP=i.rows ");
                sbQuery.AppendLine(" from sysindexes i inner join sysobjects o on i.id = o.id");
                // Rows of sysindexes with indid below 2 are the heap or clustered index, one per
                // table, so rows gives each table's row count once. Tables with zero rows are left
                // out.
                sbQuery.AppendLine(" where i.indid < 2 and o.xtype = 'U' and o.name like 'csNHMain%'");
                sbQuery.AppendLine(" and i.rows > 0 ");
                // The keyword filters only when its trimmed length is at least 2, so a single
                // character lists all tables. The keyword matches anywhere in the name, for
                // example "ab" becomes %ab%.
                if (sKeyword.Length > 1)
                {
                    sbQuery.AppendLine(" and o.name like @Keyword ");
                }
                sbQuery.AppendLine(" order by o.name");

                sQuery = sbQuery.ToString().Trim();

                SqlCommand SqlCmd = new SqlCommand();
                SqlCmd.Connection = dbConn;
                SqlCmd.CommandType = CommandType.Text;
                SqlCmd.CommandText = sQuery;
                if (sKeyword.Length > 1)
                {
                    SqlCmd.Parameters.AddWithValue("@Keyword", "%" + sKeyword + "%");
                }
                SqlDataReader dr = SqlCmd.ExecuteReader();

                while (dr.Read())
                {
                    iCnt++;

                    string sTname = dr["Tname"].ToString();
                    string sCntMyP = dr["CntP"].ToString();
                    ListViewItem lvwItem = lvwMall.Items.Add(iCnt.ToString());
                    lvwItem.SubItems.Add(sTname);
                    lvwItem.SubItems.Add(sCntMyP);
                    lvwItem.SubItems.Add("준비");
                }
                db.Close(dbConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이앤 목록보기" + sQuery, ex, true);
            }
        }
    }
}
