/*
 * Lists customer IDs in a combo box and shows the login log rows for a chosen login in a list
 * view. Both read from stored procedures in the database reached through the "zenlebex" key.
 * SelectCustID binds a two-column table of display text and value, optionally headed by an "all"
 * row. DisplayMain later sends a combo box's SelectedValue as the @LoginID argument. Each method
 * opens and closes its own connection and reports failures through the message box instead of
 * throwing.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_LogLogin_Main
    {
        /// <summary>
        /// Opens connections and supplies the schema prefix that is joined with a dot to each
        /// stored procedure name below.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        /// <summary>
        /// Binding runs even when the query fails, because the catch only shows the error. With
        /// bCapYes the list then still holds the "all" row. iIndex must be a valid index into the
        /// final rows. For example, bCapYes true with three customers gives indexes 0–3, and 0
        /// selects the "all" row. An index out of range throws after the try block, so that error
        /// reaches the caller.
        /// </summary>
        public void SelectCustID(ComboBox cbo, bool bCapYes, int iIndex)
        {
            /* bCapYes : 전체 YES
             * iIndex  : 선택된 Index*/

            //[예약어대문자개체] =============================================
            const string CustID_TXT = "CustIDTxt";
            const string CustID = "CustID";

            //데이터 테이블 선언=============================================
            DataTable dt = new DataTable();
            // The column names double as DisplayMember and ValueMember. They are also the names
            // used to read the procedure's result, so renaming one means changing all three
            // places.
            dt.Columns.Add(CustID_TXT, typeof(string));
            dt.Columns.Add(CustID, typeof(string));
            DataRow dr = null;
            // Adding this row before the query keeps it at index 0, ahead of every customer row.
            if (bCapYes == true)
            {
                dr = dt.NewRow();
                dr[CustID_TXT] = "전체";
                dr[CustID] = "all";
                dt.Rows.Add(dr);
            }
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDB = db.GetDBO("zenlebex");
                String sp_Name = "dsmMainCUST_LogLogin_Main_List_CustID";
                SqlCommand Cmd = new SqlCommand
                {
                    CommandText = sDB + "." + sp_Name,
                    CommandType = CommandType.StoredProcedure,
                    Connection = conn
                };
                // The procedure must return columns named CustIDTxt and CustID, because each value
                // is read by those names.
                SqlDataReader dr2 = Cmd.ExecuteReader();
                while (dr2.Read())
                {
                    string sCustIDTxt = dr2[CustID_TXT].ToString().Trim();
                    string sCustID = dr2[CustID].ToString().Trim();
                    dr = dt.NewRow();
                    dr[CustID_TXT] = sCustIDTxt;
                    dr[CustID] = sCustID;
                    dt.Rows.Add(dr);
                }
                dr2.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_LogLogin_Main_List_CustID", ex, true);
            }
            cbo.DataSource = dt;
            cbo.DisplayMember = CustID_TXT;
            cbo.ValueMember = CustID;
            // The index is set only after DataSource and both members are assigned, so the
            // selected item already shows text and carries a value.
            cbo.SelectedIndex = iIndex;
        }

        /// <summary>
        /// SelectedValue is read before the try block, so an empty selection throws to the caller
        /// rather than showing the error box. The list is cleared first, so after a failed query it
        /// shows only the rows read before the error.
        /// </summary>
        public void DisplayMain(ComboBox cboLoginID, ListView lvwMain)
        {
            string sLoginID = cboLoginID.SelectedValue.ToString().Trim();
            lvwMain.Items.Clear();
            try
            {
                int iCnt = 0;
                SqlConnection conn = db.Open("zenlebex");
                /* "dsmMainCUST_LogLogin_Main_List_Main" */
                string sDB = db.GetDBO("zenlebex");
                String sp_Name = "dsmMainCUST_LogLogin_Main_List_Main";
                SqlCommand Cmd = new SqlCommand
                {
                    CommandText = sDB + "." + sp_Name,
                    CommandType = CommandType.StoredProcedure,
                    Connection = conn
                };
                // A login ID longer than the declared 30 characters is cut to that size when sent.
                Cmd.Parameters.Add("@LoginID", SqlDbType.VarChar, 30).Value = sLoginID;
                SqlDataReader dr = Cmd.ExecuteReader();
                while (dr.Read())
                {
                    // iCnt is a 1-based running number for the first column, not a database key.
                    iCnt = iCnt + 1;
                    string sLinc = dr["Linc"].ToString().Trim();
                    string sServiceID = dr["ServiceID"].ToString().Trim();
                    string sLoginIDTxt = dr["LoginID"].ToString().Trim();
                    string sMDID = dr["MDID"].ToString().Trim();
                    string sMDName = dr["MDName"].ToString().Trim();
                    string sWorkType = dr["WorkType"].ToString().Trim();
                    string sVersion = dr["Version"].ToString().Trim();
                    string sLoginDate8 = dr["LoginDate8"].ToString().Trim();
                    string sLoginDate = dr["LoginDate"].ToString().Trim();
                    // The first column and the nine subitems that follow must stay in this order
                    // to line up with the list view's columns.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sLinc);
                    lvi.SubItems.Add(sServiceID);
                    lvi.SubItems.Add(sLoginIDTxt);
                    lvi.SubItems.Add(sMDID);
                    lvi.SubItems.Add(sMDName);
                    lvi.SubItems.Add(sWorkType);
                    lvi.SubItems.Add(sVersion);
                    lvi.SubItems.Add(sLoginDate8);
                    lvi.SubItems.Add(sLoginDate);
                }
                dr.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainCUST_LogLogin_Main_List_Main",ex,true);
            }
        }
    }
}
