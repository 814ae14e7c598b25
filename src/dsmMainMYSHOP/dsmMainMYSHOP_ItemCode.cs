/*
 * Keeps the item-code table csMyShopItemCode and a ListView in step. DisplayItemCode reloads the
 * list from the table ordered by ItemCode, and DisplayExcelItemCode fills the list from a
 * DataTable, marking each row as new. InsertItemCode then writes every list row to the table,
 * skipping codes that already exist, and DeleteItemCode removes all rows. InsertItemCode reads
 * cells by position, so it depends on the layout DisplayExcelItemCode builds.
 */
using System;
using System.Windows.Forms;

using System.IO;                      // StreamReader("");
using System.Data;                    // System.Data.DataTable;
using System.Data.SqlClient;          // SqlConnection("connStr");
using System.Text.RegularExpressions; // Regex
using System.Net;                     // HTTP, DNS통신, WebClient 클래스 사용
using System.Text;                    // UTF-8
using System.Management;              // Management
using System.Drawing;                 // Image
using System.Runtime.InteropServices; // API 호출 
using System.IO;                      // 파일 스트림
using System.ServiceProcess;
using System.Linq;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMYSHOP
{
    class dsmMainMYSHOP_ItemCode
    {
        norteDexCommon   common = new norteDexCommon();
        norteDexDate     date   = new norteDexDate();
        norteDexField    field  = new norteDexField();
        norteDexSelect   select = new norteDexSelect();
        norteDexDB       db     = new norteDexDB();
        norteDexLogin    login  = new norteDexLogin();
        norteDexMsgBox   msgbox = new norteDexMsgBox();
        /****************************************************/
        public void DisplayItemCode(ListView lvwMain)
        {
            string szSql = string.Empty;
            int iCnt = 0;
            // The list is cleared before the query, so a failed load leaves it empty or partly
            // filled, not showing stale rows.
            lvwMain.Items.Clear();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                //------------------------------------------------------------------------------
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("select Minc, ItemCode, ItemName, DetailCode, DetailName, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper");
                sbSql.AppendLine(" from ["+DBO+"].csMyShopItemCode order by ItemCode ");
                szSql = sbSql.ToString();
                SqlCommand SqlComm = new SqlCommand();
                SqlComm.Connection = conn;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = szSql;
                SqlDataReader SqlReader = SqlComm.ExecuteReader();
                while (SqlReader.Read())
                {
                    iCnt++;
                    // ToString on a database NULL gives an empty string, so missing values show as
                    // blank cells.
                    string szMinc           = SqlReader["Minc"].ToString().Trim();
                    string szItemCode       = SqlReader["ItemCode"].ToString().Trim();
                    string szItemName       = SqlReader["ItemName"].ToString().Trim();
                    string szModifyDate8    = SqlReader["ModifyDate8"].ToString().Trim();
                    string szCreateDate8    = SqlReader["CreateDate8"].ToString().Trim();
                    //------------------------------------------------------------------------------
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    // Layout: 0 running number, 1 Minc, 2 ItemCode, 3 ItemName, 4 ModifyDate8, 5
                    // CreateDate8.
                    lvi.SubItems.Add(szMinc);
                    lvi.SubItems.Add(szItemCode);
                    lvi.SubItems.Add(szItemName);
                    lvi.SubItems.Add(szModifyDate8);
                    lvi.SubItems.Add(szCreateDate8);
                }
                SqlReader.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이샵 아이템코드 보기 " + szSql, ex, true);
            }
            finally { }
        }
        /****************************************************/
        public void InsertItemCode(ListView lvwMain)
        {
            string szSql = string.Empty;
            string szLoginID = login.GetLoginID();
            try
            {
                string sLoginID = login.GetLoginID();
                int iItemCnt = 0;
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                // Every row is written, checked or not, one statement at a time, so a failure
                // partway leaves the rows before it already inserted.
                foreach (ListViewItem lvi in lvwMain.Items)
                {
                    // A fresh batch is built per row with the existence check and the insert
                    // together, so an ItemCode already in the table is left untouched, and a code
                    // repeated in the list is inserted only for its first row.
                    StringBuilder sbSql = new StringBuilder();
                    iItemCnt++;
                    // Cells 2 to 5 are read as ItemCode, ItemName, DetailCode and DetailName; rows
                    // from DisplayExcelItemCode have empty strings in cells 4 and 5, so their
                    // detail fields are stored empty.
                    string szItemCode           = lvi.SubItems[2].Text.ToString().Trim();
                    string szItemName           = lvi.SubItems[3].Text.ToString().Trim();
                    string szDetailCode         = lvi.SubItems[4].Text.ToString().Trim();
                    string szDetailName         = lvi.SubItems[5].Text.ToString().Trim();
                    //------------------------------------------------------------------------------
                    sbSql.AppendLine(" if not exists(select Minc from [" + DBO + "].csMyShopItemCode where ItemCode = @ItemCode)");
                    sbSql.AppendLine(" begin ");
                    //------------------------------------------------------------------------------
                        sbSql.AppendLine(" insert [" + DBO + "].csMyShopItemCode ");
                        sbSql.AppendLine(" (ItemCode, ItemName, DetailCode, DetailName, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper) ");
                        sbSql.AppendLine(" values ");
                        // On insert, the create and modify stamps get the same moment and the same
                        // operator; style 112 gives yyyymmdd for the two Date8 columns.
                        sbSql.AppendLine(" (@ItemCode, @ItemName, @DetailCode, @DetailName, getdate(), convert(varchar,getdate(),112), @LoginID, getdate(), convert(varchar,getdate(),112), @LoginID ) ");
                    //------------------------------------------------------------------------------
                    sbSql.AppendLine(" end ");
                    //------------------------------------------------------------------------------
                    szSql = sbSql.ToString();
                    SqlCommand SqlComm = new SqlCommand();
                    SqlComm.Connection = conn;
                    SqlComm.CommandType = CommandType.Text;
                    SqlComm.CommandText = szSql;
                    SqlComm.Parameters.AddWithValue("@ItemCode", szItemCode);
                    SqlComm.Parameters.AddWithValue("@ItemName", szItemName);
                    SqlComm.Parameters.AddWithValue("@DetailCode", szDetailCode);
                    SqlComm.Parameters.AddWithValue("@DetailName", szDetailName);
                    // A null login ID is sent as DBNull so the operator columns get NULL; a
                    // parameter holding plain null would be treated as not supplied and the
                    // command would fail.
                    SqlComm.Parameters.AddWithValue("@LoginID", (object)sLoginID ?? DBNull.Value);
                    SqlComm.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아이템코드 삽입:" + szSql, ex, true);
            }
            finally { }
        }
        /****************************************************/
        public void DeleteItemCode()
        {
            string szSql        = string.Empty;
            string szLoginID    = login.GetLoginID();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                // With no where clause, every item code in the table is removed.
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("delete from [" + DBO + "].csMyShopItemCode");
                //------------------------------------------------------------------------------
                szSql = sbSql.ToString();
                SqlCommand SqlComm = new SqlCommand();
                SqlComm.Connection = conn;
                SqlComm.CommandType = CommandType.Text;
                SqlComm.CommandText = szSql;
                SqlComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아이템코드 삭제:" + szSql, ex, true);
            }
            finally { }
        }
        /****************************************************/
        public string DisplayExcelItemCode(DataTable dt, ListView lvwMain)
        {
            // szReturn is never assigned after this, so the method always returns an empty string.
            string szReturn = string.Empty;
            // The list is cleared first, so the DataTable replaces whatever was shown.
            lvwMain.Items.Clear();
            int iCnt = 0;
            string LoginID = login.GetLoginID();
            //------------------------------------------------------------------------------
            foreach (DataRow dataRow in dt.Rows)
            {
                // Column 0 of the DataTable is not read: index 1 is the code and index 2 the name.
                // A table with fewer than three columns throws out of this method, since it has no
                // try block.
                string szItemCode       = dataRow[1].ToString().Trim();
                string szItemName       = dataRow[2].ToString().Trim();
                //------------------------------------------------------------------------------
                string szDetailCode     = string.Empty;
                string szDetailName     = string.Empty;
                iCnt++;
                //------------------------------------------------------------------------------
                ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                //------------------------------------------------------------------------------
                lvi.SubItems.Add("신규");
                lvi.SubItems.Add(szItemCode);
                lvi.SubItems.Add(szItemName);
                lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(string.Empty);
                // Rows come in checked, with a light yellow background and a fixed marker text in
                // column 1 where DisplayItemCode shows Minc.
                lvi.Checked = true;
                lvi.BackColor = System.Drawing.Color.LightYellow;
            }
            //================================================================================
            return szReturn;
            //================================================================================
        }
    }
}
