/*
 * Maintains per-mall image download settings in csTreeImgDown and lists malls to choose from.
 * DisplayMain fills a list with one row per setting and stores each row's Tinc in the item's Tag.
 * DeleteTreeDown reads those Tags from checked items and flags the rows by setting DeleteYes to 1.
 * SaveTreeDown inserts or updates the setting for a mall kind and ID pair and sets DeleteYes to 0.
 * DisplayMallID lists malls from csMallMain with kind in column 1 and ID in column 2. Each method
 * reports errors through msgbox.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;

namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_TreeDown
    {
        private norteDex.norteDexCommon common = new pelroVio.norteDex.norteDexCommon();
        private norteDex.norteDexField field = new pelroVio.norteDex.norteDexField();

        private norteDex.norteDexDB db = new pelroVio.norteDex.norteDexDB();
        private norteDex.norteDexLogin login = new pelroVio.norteDex.norteDexLogin();
        private norteDex.norteDexMsgBox msgbox = new pelroVio.norteDex.norteDexMsgBox();

        /// <summary>
        /// Works on items filled by DisplayMain, since it relies on their Tag holding Tinc. An item
        /// with a null Tag throws into the catch, and updates already run for earlier items stay
        /// applied.
        /// </summary>
        public void DeleteTreeDown(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string strOperID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // sMallID here holds the item's Tag, which is the Tinc key set by DisplayMain.
                    string sMallID = lvi.Tag.ToString().Trim();

                    // The builder is not cleared between items, so the command for the nth checked
                    // item holds n copies of this update, all bound to that item's @Tinc. Each row
                    // still ends up with DeleteYes = 1, and rows are flagged, not removed.
                    sb.AppendLine("update [" + strDBO + "].csTreeImgDown set DeleteYes = 1 where " +
                                                   " Tinc = @Tinc");

                    sQuery = sb.ToString().Trim();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@Tinc", sMallID);
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("트리다운 삭제하기", ex);
            }
        }//end of DeleteTreeDown

        /// <summary>
        /// The combo's SelectedValue is compared with DeleteYes, and 'all' shows both active and
        /// flagged rows. The combo must have a selected value, because it is read before the try
        /// block.
        /// </summary>
        public void DisplayMain(TextBox txtKeyword, ComboBox cboDeleteYes, ListView lvwMain)
        {
            string sQuery = string.Empty;


            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sDeleteYes = cboDeleteYes.SelectedValue.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {
                int iSeq = 0;

                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select Tinc,MallKind,MallID, DownType,ImgDownYes,ResizeYes,ImgWayYes, ParamTxt,MemoTxt,");
                sb.AppendLine(" DeleteYes,CreateDate8, ModifyDate8 from [" + strDBO + "].csTreeImgDown ");
                // With 'all', DeleteYes is compared to itself, which leaves out rows where it is
                // null.
                sb.AppendLine(" where DeleteYes = case when @DeleteYes='all' then DeleteYes else @DeleteYes end");

                if (sKeyword.Length > 0)
                {
                    // MemoTxt is cast to varchar(6000) so it can be concatenated and searched with
                    // like. Memo text beyond 6000 characters is not searched.
                    sb.AppendLine(" and MallID+'|'+ParamTxt+'|'+ cast(MemoTxt as varchar(6000)) like '%' + @Keyword + '%'"); 
                }

                sb.AppendLine(" ");

                sb.AppendLine(" order by MallID");

                sQuery = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@DeleteYes", sDeleteYes);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iSeq = iSeq + 1;

                    string sTinc = dr["Tinc"].ToString().Trim();
                    string sMallKind = dr["MallKind"].ToString().Trim();
                    string sMallID = dr["MallID"].ToString().Trim();
                    string sDownType = dr["DownType"].ToString().Trim();

                    string sImgDownYes = dr["ImgDownYes"].ToString().Trim();
                    string sResizeYes = dr["ResizeYes"].ToString().Trim();
                    string sImgWayYes = dr["ImgWayYes"].ToString().Trim();

                    string sParamTxt = dr["ParamTxt"].ToString().Trim();
                    string sMemoTxt = dr["MemoTxt"].ToString().Trim();
                    string sDY = dr["DeleteYes"].ToString().Trim();

                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();

                    string sImgDown = field.Chang01ToXO(sImgDownYes);
                    string sResize = field.Chang01ToXO(sResizeYes);
                    string sImgWay = field.Chang01ToXO(sImgWayYes);
                    string sDeleteYesText = field.Chang01ToXO(sDY);

                    ListViewItem lvitem = lvwMain.Items.Add(iSeq.ToString());
                    // The Tag keeps the key that DeleteTreeDown reads back from checked items.
                    lvitem.Tag = sTinc;
                    lvitem.SubItems.Add(sMallKind);
                    lvitem.SubItems.Add(sMallID);
                    lvitem.SubItems.Add(sDownType);

                    lvitem.SubItems.Add(sImgDown);
                    lvitem.SubItems.Add(sResize);
                    lvitem.SubItems.Add(sImgWay);

                    lvitem.SubItems.Add(sParamTxt);
                    lvitem.SubItems.Add(sMemoTxt);
                    lvitem.SubItems.Add(sDeleteYesText);

                    lvitem.SubItems.Add(sCreateDate8);
                    lvitem.SubItems.Add(sModifyDate8);

                    // Flagged rows are shown in gray.
                    if (sDY == "1")
                    {
                        lvitem.BackColor = Color.Gray;
                    }

                }//end of while
                dr.Close();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("트리다운 보기", ex);
            }
        }//end of DisplayMain

        /// <summary>
        /// Works as an upsert keyed by mall kind and ID: the first save inserts, and later saves
        /// overwrite every setting field. Each checkbox becomes "1" when checked and "0" otherwise.
        /// </summary>
        public void SaveTreeDown(string sMallKind, string sMallID, TextBox txtDownType, TextBox txtParamTxt, TextBox txtMemo,
                CheckBox chkDownYes, CheckBox chkResizeYes, CheckBox chkWayYes)
        {
            string sQuery = string.Empty;
            string strOperID = login.GetLoginID();

            string sDownYes = string.Empty;
            string sResizeYes = string.Empty;
            string sWayYes = string.Empty;

            string sDownType = txtDownType.Text.ToString().Trim();
            string sParamTxt = txtParamTxt.Text.ToString().Trim();
            string sMemoTxt = txtMemo.Text.ToString().Trim();

            if (chkDownYes.Checked) { sDownYes = "1"; }else { sDownYes = "0"; }
            if (chkResizeYes.Checked) { sResizeYes = "1"; }  else { sResizeYes = "0"; }
            if (chkWayYes.Checked) { sWayYes = "1"; }  else { sWayYes = "0"; }

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("if not exists(select Tinc from [" + strDBO + "].csTreeImgDown ");
                sb.AppendLine(" where MallKind = @MallKind and MallID = @MallID)");
                
                sb.AppendLine(" begin ");

                sb.AppendLine(" insert [" + strDBO + "].csTreeImgDown (MallKind, MallID,");
                sb.AppendLine(" DownType, ImgDownYes, ResizeYes, ImgWayYes, ParamTxt, MemoTxt,DeleteYes, ");
                sb.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                sb.AppendLine(" values ");
                sb.AppendLine(" (@MallKind,@MallID,");
                // New rows start with DeleteYes set to 0.
                sb.AppendLine(" @DownType,@DownYes,@ResizeYes,@WayYes,@ParamTxt,@MemoTxt, 0,");
                sb.AppendLine(" getdate(), convert(varchar,getdate(),112), @OperID, getdate(), convert(varchar,getdate(),112), @OperID)");

                sb.AppendLine(" end ");
                sb.AppendLine(" else ");
                sb.AppendLine(" begin ");

                sb.AppendLine(" update [" + strDBO + "].csTreeImgDown set DownType =@DownType, ImgDownYes =@DownYes, ResizeYes =@ResizeYes,");
                // The update also sets DeleteYes to 0, so saving the settings of a flagged mall
                // brings it back into the active list.
                sb.AppendLine(" ImgWayYes =@WayYes, ParamTxt =@ParamTxt, MemoTxt =@MemoTxt,DeleteYes =0, ");
                sb.AppendLine(" ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @OperID");

                sb.AppendLine(" where MallKind =@MallKind and MallID =@MallID ");

                sb.AppendLine(" end ");

                sQuery = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@MallID", sMallID);
                cmd.Parameters.AddWithValue("@DownType", sDownType);
                cmd.Parameters.AddWithValue("@DownYes", sDownYes);
                cmd.Parameters.AddWithValue("@ResizeYes", sResizeYes);
                cmd.Parameters.AddWithValue("@WayYes", sWayYes);
                cmd.Parameters.AddWithValue("@ParamTxt", sParamTxt);
                cmd.Parameters.AddWithValue("@MemoTxt", sMemoTxt);
                cmd.Parameters.AddWithValue("@OperID", strOperID);
                cmd.ExecuteNonQuery();


                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("트리다운 저장하기", ex);
            }
        }//end of SaveTreeDown

        /// <summary>
        /// Puts mall kind and ID in columns 1 and 2, the positions that MainStock and CodeStock
        /// read from checked items with SubItems[1] and [2].
        /// </summary>
        public void DisplayMallID(ListView lvwMain, ComboBox cboMallKind, TextBox txtKeyword)
        {
            string sQuery = string.Empty;

            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            // Single quotes are removed before binding, so a keyword of o'mall searches for omall.
            sKeyword = sKeyword.Replace("'", "");

            lvwMain.Items.Clear();

            

            try
            {
                int iSeq = 0;

                SqlConnection conn = db.Open("zenlebex");
                string strDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select MallKind,MallID from [" + strDBO + "].csMallMain ");
                // With 'all', MallKind is compared to itself, so every row with a non-null kind is
                // listed.
                sb.AppendLine(" where MallKind = case when @MallKind ='all' then MallKind else @MallKind end ");

                if (sKeyword.Length > 0)
                {
                    sb.AppendLine(" and MallID like '%' + @Keyword + '%'");
                }

                sb.AppendLine(" order by MallID");

                sQuery = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQuery;
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iSeq = iSeq + 1;

                    string sDBMallKind = dr["MallKind"].ToString().Trim();
                    string sMallID = dr["MallID"].ToString().Trim();

                    ListViewItem lvitem = lvwMain.Items.Add(iSeq.ToString());
                    lvitem.SubItems.Add(sDBMallKind);
                    lvitem.SubItems.Add(sMallID);
                }
                dr.Close();

                db.Close(conn);

                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("트리다운 쇼핑몰보기", ex);
            }

        }//end of DisplayMallID()

    }
}
