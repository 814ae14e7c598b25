/*
 * Keeps one end date and memo per CustID in csMyCafeEndDate and shows them against the customer
 * list. SaveMyCafeEndDate writes the values for one customer: it inserts that customer's row the
 * first time and updates it afterwards. DisplayMain lists each active csCustSet customer whose
 * TransKind is PostCafe2, with whatever date is stored for it. Both methods open their own
 * "zenlebex" connection and report failures through msgbox.Error with the SQL text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using pelroVio.norteDex;
using Microsoft.Win32;
using System.Text;

namespace pelroVio.dsmMainACC
{
    class dsmMainACC_MyCafe
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        #region 마이카페 정산마감일자

        /// <summary>
        /// Upserts by CustID in one batch. Create stamps are written only by the first insert,
        /// while later saves replace the date, the memo and the modify stamps. Null arguments are
        /// sent as empty strings, and the end date is stored as given, without a format check. The
        /// CustID is not checked against csCustSet here.
        /// </summary>
        public void SaveMyCafeEndDate(string sCustID, string sEndDate, string sMemo)
        {
            string sSql = string.Empty;
            StringBuilder sb = new StringBuilder();
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine($" if not exists(select CustID from  [{sDBO}].csMyCafeEndDate where CustID = @CustID) ");
                sb.AppendLine($" begin ");
                sb.AppendLine($" insert [{sDBO}].csMyCafeEndDate (CustID, EndDate8, Memo, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper )");
                sb.AppendLine($" values ");
                sb.AppendLine(" (@CustID, @EndDate, @Memo, getdate(), convert(varchar,getdate(),112),@LoginID, getdate(), convert(varchar,getdate(),112),@LoginID  ) ");
                sb.AppendLine($" end ");
                sb.AppendLine($" else ");
                sb.AppendLine($" begin ");
                sb.AppendLine($" update [{sDBO}].csMyCafeEndDate set EndDate8 =@EndDate, Memo = @Memo, ModifyDate = getdate(), ModifyDate8 = convert(varchar, getdate(),112), ModifyOper =@LoginID where CustID =@CustID ");
                sb.AppendLine($" end ");

                sSql = sb.ToString().Trim();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.Parameters.AddWithValue("@EndDate", sEndDate ?? string.Empty);
                cmd.Parameters.AddWithValue("@Memo", sMemo ?? string.Empty);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception e1)
            {
                msgbox.Error("마이카페종료일자저장:" + sSql, e1, true);
            }

        }

        /// <summary>
        /// Rows are numbered from 1, with CustID in SubItems[1], followed by the end date, memo and
        /// modify date.
        /// </summary>
        public void DisplayMain(ListView lvwMain)
        {
            string sSql = string.Empty;
            int iCnt = 0;
            StringBuilder sb = new StringBuilder();
            string sLoginID = login.GetLoginID();
            lvwMain.Items.Clear();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // The left join keeps customers with no saved end date. Their EndDate8 and
                // ModifyDate8 come back as '' through isnull, and a null Memo also reads as ''
                // because DBNull.ToString returns an empty string.
                sb.AppendLine("select c.CustID, EndDate8=isnull(e.EndDate8,''), e.Memo, ModifyDate8=isnull(e.ModifyDate8,'') ");
                sb.AppendLine($" from [{sDBO}].csCustSet c left outer join [{sDBO}].csMyCafeEndDate e ");
                sb.AppendLine(" on c.CustID = e.CustID");
                sb.AppendLine($" where c.TransKind='PostCafe2' and c.DeleteYes = 0 order by c.CustID ");

                sSql = sb.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    iCnt++;
                    string sCustID = reader["CustID"].ToString();
                    string sEndDate8 = reader["EndDate8"].ToString();
                    string sMemo = reader["Memo"].ToString();
                    string sModifyDate8 = reader["ModifyDate8"].ToString();

                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sEndDate8);
                    lvi.SubItems.Add(sMemo);
                    lvi.SubItems.Add(sModifyDate8);
                }
                reader.Close();
                db.Close(conn);

            }
            catch (Exception e1)
            {
                msgbox.Error("마이카페종료일자보기:" + sSql, e1, true);
            }
        }

        #endregion

    }
}
