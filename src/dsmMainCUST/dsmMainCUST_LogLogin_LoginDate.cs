/*
 * Lists the rows returned by the stored procedure dsmMainCUST_LogLogin_LoginDate_List_Main for one
 * login ID. Each row becomes a numbered ListView item with LoginID, LoginDate8 and CntLogin, in
 * the order the procedure returns them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_LogLogin_LoginDate
    {
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// 로그인내역 일을 기준으로 보기
        /// </summary>
        /// <param name="sLoginID"></param>
        /// <param name="lvwMain"></param>
        public void DisplayMain(string sLoginID, ListView lvwMain)
        {
            // The list is cleared before the query, so a failed load leaves it empty or partly
            // filled.
            lvwMain.Items.Clear();

            try
            {
                int iRow = 0;

                SqlConnection cnn = db.Open("zenlebex");
                string sCompany = db.GetDBO("zenlebex");
                
                string sProc = "dsmMainCUST_LogLogin_LoginDate_List_Main";

                // The procedure name is qualified with the GetDBO value, as the table names are in
                // the other methods.
                SqlCommand cmd = new SqlCommand(sCompany + "." + sProc);
                cmd.Connection = cnn;
                cmd.CommandType = CommandType.StoredProcedure;
                // The login ID is sent as VarChar(30).
                cmd.Parameters.Add("@LoginID", SqlDbType.VarChar, 30).Value = sLoginID;

                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iRow += 1;
                    string sLoginIDs = dr["LoginID"].ToString().Trim();
                    string sLoginDate8 = dr["LoginDate8"].ToString().Trim();
                    string sCntLogin = dr["CntLogin"].ToString().Trim();
                    
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sLoginIDs);
                    lvi.SubItems.Add(sLoginDate8);
                    lvi.SubItems.Add(sCntLogin);
                }
                dr.Close();
                db.Close(cnn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_LogLogin_LoginDate_List_Main", ex, true);
            }
        }
    }
}
