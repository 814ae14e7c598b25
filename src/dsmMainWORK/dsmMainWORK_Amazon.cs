/*
 * Lists, backs up and edits two tables, csAmazonKey (per-customer key rows) and csAmazonCate
 * (category rows), in the database reached through db.Open("zenlebex"). Every method opens its own
 * connection and puts the owner name from db.GetDBO in brackets in front of the table name. It
 * then either fills a ListView or runs a write, and closes the connection. On any exception it
 * shows the query text with the error through msgbox.Error instead of throwing. The list methods
 * number rows from 1 in the first column and put the table key in sub-item 1. DeleteAmazonCate
 * reads that key back from the checked items.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    /// <summary>
    /// 아마존관리: 고객사별 API 키 정보(csAmazonKey)와 대분류(csAmazonCate).
    /// </summary>
    class dsmMainWORK_Amazon
    {
        /// <summary>
        /// Used only to turn the 8-digit CreateDate8/ModifyDate8 values into dotted display text
        /// through ChangeDate8Dot.
        /// </summary>
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        //정보관리 목록 (고객사 검색)
        public void DisplayAmazonKey(TextBox txtCustID, ListView lvwMain)
        {
            // Declared before the try so the catch block can show whatever query text was built;
            // it is still empty if the failure happens before the SQL is assembled.
            string sQuery = string.Empty;
            string sCustID = txtCustID.Text.ToString().Trim();
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine("select Ainc, CustID, Pkind, AcessKey, SecretKey, PrimeOnly, CreateDate8, ModifyDate8");
                sbSQL.AppendLine(" from [" + sDBZenlebex + "].csAmazonKey");
                // An empty search box adds no where clause, so every customer row is listed;
                // @CustID is still bound below, and an unused parameter does not change the
                // result.
                if (sCustID.Length > 0)
                {
                    // The wildcards are joined on the server side, so the typed text stays a
                    // parameter; for example, "AB" matches "XABY".
                    sbSQL.AppendLine(" where CustID like '%' + @CustID + '%'");
                }
                sbSQL.AppendLine(" order by CustID, Ainc");
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@CustID", sCustID);
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    // idx is only the on-screen row number starting at 1; the real key Ainc goes
                    // into the next column.
                    idx++;
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(oRead["Ainc"].ToString().Trim());
                    lvi.SubItems.Add(oRead["CustID"].ToString().Trim());
                    lvi.SubItems.Add(oRead["Pkind"].ToString().Trim());
                    lvi.SubItems.Add(oRead["AcessKey"].ToString().Trim());
                    lvi.SubItems.Add(oRead["SecretKey"].ToString().Trim());
                    lvi.SubItems.Add(oRead["PrimeOnly"].ToString().Trim());
                    lvi.SubItems.Add(date.ChangeDate8Dot(oRead["CreateDate8"].ToString().Trim()));
                    lvi.SubItems.Add(date.ChangeDate8Dot(oRead["ModifyDate8"].ToString().Trim()));
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아마존정보관리:" + sQuery, ex, true);
            }
        }

        //정보관리 테이블백업 (백업 테이블명을 돌려줌)
        public string BackUpAmazonKey()
        {
            string sQuery = string.Empty;
            // The name carries the time to the second, so each backup gets a new table. A second
            // backup in the same second fails because select into must create its target, and the
            // method then returns an empty string.
            string sTableName = "csAmazonKey" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // select into creates the new table with the source's columns and copies every row
                // in one statement.
                sQuery = "select * into [" + sDBZenlebex + "]." + sTableName + " from [" + sDBZenlebex + "].csAmazonKey";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아마존정보 백업:Query:" + sQuery, ex, true);
                // An empty return value tells the caller that no backup table was made.
                sTableName = string.Empty;
            }
            return sTableName;
        }

        //대분류 목록
        public void DisplayAmazonCate(ListView lvwMain)
        {
            string sQuery = string.Empty;
            lvwMain.Items.Clear();
            try
            {
                int idx = 0;
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // No filter; the rows are listed in Cinc order, and the first column is again just
                // a running number.
                sQuery = "select Cinc, Cname, Curl, CreateDate8, ModifyDate8 from [" + sDBZenlebex + "].csAmazonCate order by Cinc";

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                SqlDataReader oRead = oComm.ExecuteReader();

                while (oRead.Read())
                {
                    idx++;
                    ListViewItem lvi = lvwMain.Items.Add(idx.ToString());
                    lvi.SubItems.Add(oRead["Cinc"].ToString().Trim());
                    lvi.SubItems.Add(oRead["Cname"].ToString().Trim());
                    lvi.SubItems.Add(oRead["Curl"].ToString().Trim());
                    lvi.SubItems.Add(date.ChangeDate8Dot(oRead["CreateDate8"].ToString().Trim()));
                    lvi.SubItems.Add(date.ChangeDate8Dot(oRead["ModifyDate8"].ToString().Trim()));
                }
                oRead.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아마존대분류:" + sQuery, ex, true);
            }
        }

        //대분류 저장 ("준비"이면 신규)
        public void SaveAmazonCate(string sCinc, TextBox txtCname, RichTextBox richCurl)
        {
            string sQuery = string.Empty;
            // The login ID is stamped as CreateOper and/or ModifyOper, depending on the branch.
            string sLoginID = login.GetLoginID();
            string sCname = txtCname.Text.ToString().Trim();
            string sCurl = richCurl.Text.ToString().Trim();
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                StringBuilder sbSQL = new StringBuilder();
                // The sentinel "준비" means a new row. Any other value is taken as an existing Cinc,
                // and an update that matches no row changes nothing without any message.
                if (sCinc == "준비")
                {
                    sbSQL.AppendLine("insert [" + sDBZenlebex + "].csAmazonCate (Cname, Curl, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper)");
                    // convert style 112 writes today as yyyymmdd text into the Date8 columns, and
                    // getdate() fills the full datetime columns; an insert sets both the create
                    // and the modify stamps.
                    sbSQL.AppendLine(" values (@Cname, @Curl, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID)");
                }
                else
                {
                    sbSQL.AppendLine("update [" + sDBZenlebex + "].csAmazonCate set Cname=@Cname, Curl=@Curl,");
                    sbSQL.AppendLine(" ModifyDate8=convert(varchar,getdate(),112), ModifyDate=getdate(), ModifyOper=@LoginID where Cinc = @Cinc");
                }
                sQuery = sbSQL.ToString();

                SqlCommand oComm = new SqlCommand();
                oComm.Connection = conn;
                oComm.CommandType = System.Data.CommandType.Text;
                oComm.CommandText = sQuery;
                oComm.Parameters.AddWithValue("@Cname", sCname);
                oComm.Parameters.AddWithValue("@Curl", sCurl);
                oComm.Parameters.AddWithValue("@LoginID", sLoginID);
                // @Cinc is bound in both branches, though only the update statement uses it.
                oComm.Parameters.AddWithValue("@Cinc", sCinc);
                oComm.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아마존대분류저장:" + sQuery, ex, true);
            }
        }

        //대분류 삭제 (체크된 항목의 Cinc)
        public void DeleteAmazonCate(ListView lvwMain)
        {
            string sQuery = string.Empty;
            try
            {
                SqlConnection conn;
                conn = db.Open("zenlebex");
                string sDBZenlebex = db.GetDBO("zenlebex");

                // Only checked rows are deleted, each with its own command and no transaction. An
                // error part way stops the loop, and the rows already deleted stay deleted.
                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // Sub-item 1 holds Cinc, as placed there by DisplayAmazonCate; the first
                    // column is only the row number.
                    string sCinc = lvi.SubItems[1].Text.ToString().Trim();
                    // sQuery is reset on each pass so that the catch can show the statement that
                    // failed.
                    sQuery = "delete from [" + sDBZenlebex + "].csAmazonCate where Cinc = @Cinc";
                    SqlCommand oComm = new SqlCommand();
                    oComm.Connection = conn;
                    oComm.CommandType = System.Data.CommandType.Text;
                    oComm.CommandText = sQuery;
                    oComm.Parameters.AddWithValue("@Cinc", sCinc);
                    oComm.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("아마존대분류삭제:" + sQuery, ex, true);
            }
        }
    }
}
