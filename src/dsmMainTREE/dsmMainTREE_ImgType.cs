/*
 * Maintains image-type settings in csTreeImgType, one row per combination of customer, mall kind
 * and mall ID. DisplayImgType lists undeleted rows filtered by two combo boxes and an optional
 * mall ID keyword, SaveTreeImgType inserts or updates the row for a combination, and
 * DeleteTreeImgType soft-deletes checked rows by setting DeleteYes to 1. The delete reads Tinc
 * from the column where the display puts it, and saving a soft-deleted combination clears the flag
 * again. Each call opens its own connection and sends failures, with the SQL text, to a message
 * box.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainTREE
{
    class dsmMainTREE_ImgType
    {
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexField field = new norteDexField();
        private norteDexSelect select = new norteDexSelect();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Issues one update per checked item on a shared connection with no transaction; rows
        /// updated before a failing one stay deleted, and an empty selection runs nothing.
        /// </summary>
        public void DeleteTreeImgType(ListView lvwMain)
        {
            String sQuery = String.Empty;
            String sUpdateOper = login.GetLoginID();
            try
            {
                SqlConnection con = db.Open("renlefen");
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                foreach (ListViewItem thisLI in lvwMain.CheckedItems)
                {
                    // Subitem 1 is Tinc because DisplayImgType puts the row counter in the item
                    // text and Tinc in the first subitem.
                    String Tinc = thisLI.SubItems[1].Text.ToString().Trim();
                    SQL.Clear();
                    SQL.AppendLine(" update [" + sDBO + "].csTreeImgType set DeleteYes = 1 where Tinc =@Tinc");
                    sQuery = SQL.ToString().Trim();
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = con;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@Tinc", Tinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("이미지타입 삭제하기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Empty inputs are not rejected here, so blank customer, mall kind, mall ID or image type
        /// values are written as empty strings.
        /// </summary>
        public void SaveTreeImgType(String sTinc, ComboBox cboMallKind, TextBox txtCustID, TextBox txtMallID, TextBox txtImgType)
        {

            String sQuery = String.Empty;
            String sUpdateOper = login.GetLoginID();
            try
            {
                if (sTinc.Equals("준비")) { sTinc = "0"; }
                String CustID = txtCustID.Text.ToString().Trim();
                // Takes the combo box's displayed Text, whereas DisplayImgType filters by
                // SelectedValue.
                String MallKind = cboMallKind.Text.ToString().Trim();
                String MallID = txtMallID.Text.ToString().Trim();
                String ImgType = txtImgType.Text.ToString().Trim();
                SqlConnection con = db.Open("renlefen");
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                // The key is the CustID, MallKind and MallID triple; on update only ImgType,
                // DeleteYes and the modify columns change, so this method never edits the key
                // fields themselves.
                SQL.AppendLine("if not exists(select Tinc from [" + sDBO + "].csTreeImgType");
                SQL.AppendLine(" where CustID =@CustID and MallKind =@MallKind and MallID =@MallID)");
                SQL.AppendLine(" begin ");
                SQL.AppendLine(" insert [" + sDBO + "].csTreeImgType ");
                SQL.AppendLine(" (CustID, MallKind, MallID, ImgType, DeleteYes, CreateDate, CreateDate8, CreateOper,");
                SQL.AppendLine("  ModifyDate, ModifyDate8, ModifyOper) ");
                SQL.AppendLine(" values ");
                SQL.AppendLine(" (@CustID,@MallKind,@MallID,@ImgType,0, getdate(), convert(varchar,getdate(),112),@UpdateOper,");
                SQL.AppendLine(" getdate(), convert(varchar,getdate(),112),@UpdateOper)");
                SQL.AppendLine(" end ");
                SQL.AppendLine(" else ");
                SQL.AppendLine(" begin ");
                SQL.AppendLine(" update [" + sDBO + "].csTreeImgType ");
                // Resetting DeleteYes revives a combination that DeleteTreeImgType had marked
                // deleted.
                SQL.AppendLine(" set ImgType =@ImgType, DeleteYes = 0, ");
                SQL.AppendLine(" ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112), ModifyOper =@UpdateOper");
                SQL.AppendLine(" where CustID =@CustID and MallKind =@MallKind and MallID =@MallID");
                SQL.AppendLine(" end ");
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@CustID", CustID);
                cmd.Parameters.AddWithValue("@MallKind", MallKind);
                cmd.Parameters.AddWithValue("@MallID", MallID);
                cmd.Parameters.AddWithValue("@ImgType", ImgType);
                // A null login ID is sent as an empty string.
                cmd.Parameters.AddWithValue("@UpdateOper", sUpdateOper ?? String.Empty);
                cmd.ExecuteNonQuery();

                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("이미지타입 저장하기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Reads both combo boxes' SelectedValue before the try, so a box with no selected value
        /// throws out of the method instead of reaching the error box. The list is then cleared and
        /// refilled in MallKind, MallID order.
        /// </summary>
        public void DisplayImgType(ComboBox cboMallKind, ComboBox cboImgType, TextBox txtKeyword, ListView lvwMain)
        {
            String sQuery = String.Empty;
            String MallKind = cboMallKind.SelectedValue.ToString().Trim();
            String ImgType = cboImgType.SelectedValue.ToString().Trim();
            lvwMain.Items.Clear();
            String sOper = login.GetLoginID();
            try
            {
                int i = 0;
                String Keyword = txtKeyword.Text.ToString().Trim();

                SqlConnection con = db.Open("renlefen");
                String sDBO = db.GetDBO("renlefen");
                StringBuilder SQL = new StringBuilder();
                SQL.AppendLine("select Tinc,CustID, MallKind,MallID,ImgType, CreateDate8, ModifyDate8");
                SQL.AppendLine(" from [" + sDBO + "].csTreeImgType");
                SQL.AppendLine(" where DeleteYes = 0");
                // The CASE turns 'all' into a comparison of the column with itself: @MallKind =
                // 'all' keeps every mall kind, and any other value keeps only equal rows. Rows
                // whose column is NULL are dropped even for 'all', because NULL = NULL is not
                // true.
                SQL.AppendLine(" and MallKind = case when @MallKind = 'all' then MallKind else @MallKind end ");
                SQL.AppendLine(" and ImgType = case when @ImgType = 'all' then ImgType else @ImgType end ");
                
                // Only keywords of two or more characters filter, and they match MallID alone;
                // this test must stay the same as the one that adds @Keyword.
                if (Keyword.Length > 1)
                {
                    SQL.AppendLine(" and MallID like '%' + @Keyword + '%'");
                }
                SQL.AppendLine(" order by MallKind,MallID");
                sQuery = SQL.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@MallKind", MallKind);
                cmd.Parameters.AddWithValue("@ImgType", ImgType);
                if (Keyword.Length > 1)
                {
                    cmd.Parameters.AddWithValue("@Keyword", Keyword);
                }
                SqlDataReader sdrLoad = cmd.ExecuteReader();
                while (sdrLoad.Read())
                {
                    i++;
                    String Tinc = sdrLoad["Tinc"].ToString().Trim();
                    String CustID = sdrLoad["CustID"].ToString().Trim();
                    String DBMallKind = sdrLoad["MallKind"].ToString().Trim();
                    String DBMallID = sdrLoad["MallID"].ToString().Trim();
                    String DBImgType = sdrLoad["ImgType"].ToString().Trim();
                    String CreateDate8 = sdrLoad["CreateDate8"].ToString().Trim();
                    String ModifyDate8 = sdrLoad["ModifyDate8"].ToString().Trim();
                    // Item layout is the counter, then Tinc, CustID, MallKind, MallID, ImgType and
                    // the two dates, which is what DeleteTreeImgType relies on.
                    ListViewItem thisLI = lvwMain.Items.Add(i.ToString());
                    thisLI.SubItems.Add(Tinc);
                    thisLI.SubItems.Add(CustID);
                    thisLI.SubItems.Add(DBMallKind);
                    thisLI.SubItems.Add(DBMallID);
                    thisLI.SubItems.Add(DBImgType);
                    thisLI.SubItems.Add(CreateDate8);
                    thisLI.SubItems.Add(ModifyDate8);

                }
                sdrLoad.Close();
                db.Close(con);
            }
            catch (Exception e)
            {
                msgbox.Error("이미지타입 보기:" + sQuery, e, true);
            }
        }

    }
}
