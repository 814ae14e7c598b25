/*
 * Lists and soft-deletes card payment records in the csIniMain table of the "zenlebex" database
 * through a ListView. DisplayCardPayCont fills the list with up to 1000 undeleted rows, newest key
 * first, optionally filtered by a keyword. DeleteCardPay reads the key from the second column of
 * each checked row and sets that record's DeleteYes flag to 1, which keeps it out of later
 * listings. The two methods share the ListView column layout, so the key must stay in SubItems[1].
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;


namespace pelroVio.dsmMainCUST
{
    class dsmMainCUST_IniMain
    {
        norteDexCommon common = new norteDexCommon();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        // 결제서버 - 카드결제 하기
        public void DisplayCardPayCont(string sKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                // The list is emptied before the query, so on an error it stays empty rather than
                // showing stale rows.
                lvwMain.Items.Clear();
                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                int iCnt = 0;
                // Only rows with DeleteYes = 0 are listed; with the descending Iinc order below,
                // this returns the 1000 highest keys.
                sb.AppendLine("select top 1000 Iinc, CustID,Fee,CustName,Email,Cell,CreateDate from [" + sDBName + "].csIniMain where DeleteYes = 0 ");

                // DeleteYes = 0 (사용)
                if (sKeyword.Length > 0)
                {
                    // ID and name are joined with '|' and matched as one string, so the keyword
                    // can hit either field; for example, with keyword "kim" the pattern "%kim%"
                    // matches a record whose ID or name contains "kim".
                    sb.AppendLine("  and CustID +'|' + CustName like @Keyword");
                }
                sb.AppendLine(" order by Iinc desc");
                sQuery = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = DBCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", "%" + sKeyword + "%");
                }

                SqlDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    iCnt++;

                    string sIinc = rd["Iinc"].ToString().Trim();
                    string sCustID = rd["CustID"].ToString().Trim();
                    string sFee = rd["Fee"].ToString().Trim();
                    string sCustName = rd["CustName"].ToString().Trim();
                    string sEmail = rd["Email"].ToString().Trim();
                    string sCell = rd["Cell"].ToString().Trim();
                    string sCreateDate = rd["CreateDate"].ToString().Trim();

                    // The first column is a running row number starting at 1, and the record key
                    // goes into the next column, which DeleteCardPay reads back.
                    ListViewItem li = lvwMain.Items.Add(iCnt.ToString());
                    li.SubItems.Add(sIinc);
                    li.SubItems.Add(sCustID);
                    li.SubItems.Add(sFee);
                    li.SubItems.Add(sCustName);
                    li.SubItems.Add(sEmail);
                    li.SubItems.Add(sCell);
                    li.SubItems.Add(sCreateDate);
                }
                rd.Close();

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                // The query text is added to the error title to show which statement failed.
                msgbox.Error("카드결제내역:Query:" + sQuery, ex, true);
            }
        }

        // 결제서버 - 카드결제 삭제하기 .
        public void DeleteCardPay(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection DBCon = db.Open("zenlebex");
                string sDBName = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                foreach (ListViewItem li in lvwMain.CheckedItems)
                {
                    // SubItems[1] holds the Iinc written by DisplayCardPayCont.
                    string sIinc = li.SubItems[1].Text.ToString().Trim();
                    // Rows are only flagged, not removed; the ListView itself is not changed here.
                    sb.AppendLine("update [" + sDBName + "].csIniMain set DeleteYes = 1 where Iinc = @Iinc ");
                    sQuery = sb.ToString().Trim();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = DBCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@Iinc", sIinc);
                    cmd.ExecuteNonQuery();
                }

                db.Close(DBCon);
            }
            catch (Exception ex)
            {
                msgbox.Error("카드결제내역삭제:Query:" + sQuery, ex, true);
            }
        }
    }

}
