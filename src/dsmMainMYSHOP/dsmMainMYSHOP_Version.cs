/*
 * Lists and deletes rows of csLogTreeViewVersion in the fixed obvedex schema through a ListView.
 * DisplayMyShop fills the list, optionally filtered by a keyword in VerTxt, and puts each row's
 * Linc in column 1. DeleteMyShop reads that column from the checked rows to delete them, so it
 * relies on the layout DisplayMyShop builds.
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
    class dsmMainMYSHOP_Version
    {
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        /****************************************************/
        public void DeleteMyShop(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string szSql = string.Empty;
            //------------------------------------------------------------------------------
            SqlCommand SqlComm = new SqlCommand();
            //------------------------------------------------------------------------------
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                // Only checked rows are deleted; with none checked, the method just opens and
                // closes the connection.
                foreach (ListViewItem lif in lvwMain.CheckedItems)
                {
                    string szLinc = lif.SubItems[1].Text.ToString().Trim();
                    szSql = "delete from obvedex.csLogTreeViewVersion where Linc=@Linc";
                    SqlComm.Connection = conn;
                    SqlComm.CommandType = CommandType.Text;
                    SqlComm.CommandText = szSql;
                    // One command object is reused for every row, and clearing its parameters each
                    // time leaves only the current row's @Linc.
                    SqlComm.Parameters.Clear();
                    SqlComm.Parameters.AddWithValue("@Linc", szLinc);
                    // Each delete commits on its own, so rows removed before a failure stay
                    // removed.
                    SqlComm.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이샵항목삭제: " + szSql, ex, true);
            }
        }
        /****************************************************/
        public void DisplayMyShop(ListView lvwMain,TextBox txtKeyword)
        {
            // The list is cleared before the query, so a failed load leaves it empty or partly
            // filled.
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            string szSql = string.Empty;
            int iCnt = 0;
            //------------------------------------------------------------------------------
            SqlCommand sqlComm2 = new SqlCommand();
            SqlCommand sqlComm = new SqlCommand();
            try
            {
                //------------------------------------------------------------------------------
                string szKeyword = txtKeyword.Text.ToString().Trim();
                SqlConnection conn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                szSql = "select Linc,CustID,VerTxt,IPTxt,CreateDate8,ModifyDate8 from obvedex.csLogTreeViewVersion ";
                // An empty keyword, after trimming, lists every row. Otherwise the keyword goes in
                // as a parameter wrapped in %, so any VerTxt containing it matches, and a % or _
                // typed into it still acts as a LIKE wildcard.
                if (szKeyword.Length > 0)
                {
                    szSql = szSql + " where VerTxt like '%' + @Keyword + '%' ";
                    sqlComm.Parameters.AddWithValue("@Keyword", szKeyword);
                }
                szSql = szSql + " order by CustID ";
                sqlComm.Connection = conn;
                sqlComm.CommandType = CommandType.Text;
                sqlComm.CommandText = szSql;
                SqlDataReader SqlReader = sqlComm.ExecuteReader();
                while (SqlReader.Read())
                {
                    iCnt++;
                    string szLinc       = SqlReader["Linc"].ToString().Trim();
                    string szCustID     = SqlReader["CustID"].ToString().Trim();
                    string szVerTxt     = SqlReader["VerTxt"].ToString().Trim();
                    string szIPTxt      = SqlReader["IPTxt"].ToString().Trim();
                    string szCreateDate = SqlReader["CreateDate8"].ToString().Trim();
                    string szModifyDate = SqlReader["ModifyDate8"].ToString().Trim();
                    //------------------------------------------------------------------------------
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    // Layout: 0 running number, 1 Linc, 2 CustID, 3 VerTxt, 4 IPTxt, 5
                    // CreateDate8, 6 ModifyDate8.
                    lvi.SubItems.Add(szLinc);
                    lvi.SubItems.Add(szCustID);
                    lvi.SubItems.Add(szVerTxt);
                    lvi.SubItems.Add(szIPTxt);
                    lvi.SubItems.Add(szCreateDate);
                    lvi.SubItems.Add(szModifyDate);
                }
                SqlReader.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("마이샵목록보기: " + szSql, ex, true);
            }
        }
        /****************************************************/
    }
}
