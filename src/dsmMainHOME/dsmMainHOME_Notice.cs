/*
 * Manages notice entries in csNoticeList for a form: it lists them, loads one into edit boxes,
 * saves a new or edited notice and soft-deletes one. SaveNoticeList chooses between insert and
 * update from the key shown in lblNinc, which SelectedNoticeList sets; a placeholder in the label
 * means a new notice. Deleting sets DeleteYes rather than removing the row, and
 * DisplayNoticeListMain shows only rows where DeleteYes is 0. Each method opens a connection, runs
 * parameterised SQL built with a StringBuilder, closes the connection after the work, and passes
 * exceptions from its try block to msgbox.Error.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainHOME {
    class dsmMainHOME_Notice {
        /// <summary>
        /// Helper objects created for each instance. db opens and closes the zenlebex connection
        /// and supplies the bracketed schema name; msgbox reports failures.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Loads one notice into the label and text boxes, with the label set from the argument
        /// sNinc. If no row matches, the boxes keep their earlier text; a null key is sent as an
        /// empty string.
        /// </summary>
        public void SelectedNoticeList(string sNinc, Label lblNinc, TextBox txtNoticeKind, TextBox txtTitleTxt, TextBox txtLinkTxt, TextBox txtContentTxt) {
            string sQry = string.Empty;
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select Ninc,NoticeKind,TitleTxt,LinkTxt,ContentTxt ");
                sb.AppendLine(" from [" + sDBO + "].csNoticeList where Ninc = @Ninc");

                sQry = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@Ninc", sNinc ?? string.Empty);

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    string Ninc     = reader["Ninc"].ToString().Trim();
                    string csNoticeKind   = reader["NoticeKind"].ToString().Trim();
                    string csTitleTxt = reader["TitleTxt"].ToString().Trim();
                    string csLinkTxt       = reader["LinkTxt"].ToString().Trim();
                    string csContentTxt    = reader["ContentTxt"].ToString().Trim();

                    lblNinc.Text      = sNinc;
                    txtNoticeKind.Text  = csNoticeKind;
                    txtTitleTxt.Text    = csTitleTxt;
                    txtLinkTxt.Text     = csLinkTxt;
                    txtContentTxt.Text   = csContentTxt;
                }
                reader.Close();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("공지목록 상세보기", ex, true);
            }
        }

        /// <summary>
        /// Lists undeleted notices with the highest Ninc first. A non-empty keyword is matched as a
        /// substring of the title only, e.g. sale finds Summer sale notice.
        /// </summary>
        public void DisplayNoticeListMain(TextBox txtKeyword, ListView lvwMain) {
            string sQry = string.Empty;
            string sKeword = txtKeyword.Text.ToString().Trim();
            lvwMain.Items.Clear();

            try {
                int iNum = 0;
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                StringBuilder sb = new StringBuilder();

                sb.AppendLine("select Ninc,NoticeKind,TitleTxt,LinkTxt,ClickCnt,CreateDate8,CreateOper,ModifyDate8,ModifyOper ");
                sb.AppendLine(" from [" + sDBO + "].csNoticeList where DeleteYes = 0 ");
                if (sKeword.Length > 0) {
                    sb.AppendLine(" and TitleTxt like '%' + @Keyword + '%'");
                }

                sb.AppendLine(" order by Ninc desc");

                sQry = sb.ToString().Trim();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                if (sKeword.Length > 0) {
                    cmd.Parameters.AddWithValue("@Keyword", sKeword);
                }

                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    iNum++;
                    string Ninc     = reader["Ninc"].ToString().Trim();
                    string csNoticeKind   = reader["NoticeKind"].ToString().Trim();

                    string csTitleTxt = reader["TitleTxt"].ToString().Trim();
                    string csLinkTxt  = reader["LinkTxt"].ToString().Trim();
                    string siClickCnt  = reader["ClickCnt"].ToString().Trim();
                    string dtCreate8   = reader["CreateDate8"].ToString().Trim();
                    string csCreateOper = reader["CreateOper"].ToString().Trim();
                    string dtModify8   = reader["ModifyDate8"].ToString().Trim();
                    string csModitOper = reader["ModifyOper"].ToString().Trim();
                    
                    // Column 0 is the row number and sub-item 1 the Ninc key. They are followed by
                    // kind, title, link, click count, and the create and modify date and operator
                    // pairs.
                    ListViewItem Items = lvwMain.Items.Add(iNum.ToString());
                    Items.SubItems.Add(Ninc);
                    Items.SubItems.Add(csNoticeKind);
                    Items.SubItems.Add(csTitleTxt);
                    Items.SubItems.Add(csLinkTxt);
                    
                    Items.SubItems.Add(siClickCnt);
                    Items.SubItems.Add(dtCreate8);
                    Items.SubItems.Add(csCreateOper);
                    Items.SubItems.Add(dtModify8);
                    Items.SubItems.Add(csModitOper);
                }
                reader.Close();
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("공지목록 보기", ex, true);
            }
        }

        /// <summary>
        /// Soft-deletes one notice and stamps the modify date, the eight-digit yyyymmdd date and
        /// the operator. A Ninc that matches no row changes nothing; a null key is sent as an empty
        /// string.
        /// </summary>
        public void DeleteNoticeList(string sNinc) {
            string sQry = string.Empty;
            string csLoginID;

            csLoginID = login.GetLoginID();
            try {
                StringBuilder sb = new StringBuilder();

                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sb.AppendLine("update [" + sDBO + "].csNoticeList set DeleteYes =1,");
                sb.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @LoginID");
                sb.AppendLine(" where Ninc = @Ninc");

                sQry = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@LoginID", csLoginID ?? string.Empty);
                cmd.Parameters.AddWithValue("@Ninc", sNinc ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("공지목록 삭제:" + sQry, ex, true);
            }
        }

        public void SaveNoticeList(Label lblNinc, TextBox txtNoticeKind, TextBox txtTitleTxt, TextBox txtLinkTxt, TextBox txtContentTxt) {
            string sQry = string.Empty;
            string csLoginID = login.GetLoginID();

            string siNinc   = lblNinc.Text.ToString().Trim();
            // The placeholder in the label marks a notice not yet saved; it is turned into 0,
            // which selects the insert branch below.
            if (siNinc == "준비") { siNinc = "0"; }

            string csNoticeKind   = txtNoticeKind.Text.ToString().Trim();
            string csTitleTxt = txtTitleTxt.Text.ToString().Trim();
            string csLinkTxt       = txtLinkTxt.Text.ToString().Trim();
            string csContentTxt    = txtContentTxt.Text.ToString().Trim();

            try {
                StringBuilder sb = new StringBuilder();

                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Any other label text is used as the key of an update, so an unknown key updates
                // no row and nothing is inserted.
                if (siNinc == "0") {
                    sb.AppendLine("insert [" + sDBO + "].csNoticeList (NoticeKind, TitleTxt, LinkTxt, ClickCnt, ContentTxt, DeleteYes,");
                    sb.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                    sb.AppendLine(" values");
                    // New notices start with ClickCnt '0' and DeleteYes 0, so they appear in
                    // DisplayNoticeListMain at once.
                    sb.AppendLine(" (@NoticeKind, @TitleTxt, @LinkTxt, '0', @ContentTxt, 0,");
                    sb.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginID, getdate(), convert(varchar,getdate(),112), @LoginID) ");

                }
                else {
                    sb.AppendLine(" update [" + sDBO + "].csNoticeList set NoticeKind = @NoticeKind, TitleTxt = @TitleTxt, LinkTxt = @LinkTxt, ContentTxt = @ContentTxt,");
                    sb.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @LoginID ");
                    sb.AppendLine(" where Ninc = @Ninc");
                    
                }

                sQry = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@NoticeKind", csNoticeKind);
                cmd.Parameters.AddWithValue("@TitleTxt", csTitleTxt);
                cmd.Parameters.AddWithValue("@LinkTxt", csLinkTxt);
                cmd.Parameters.AddWithValue("@ContentTxt", csContentTxt);
                cmd.Parameters.AddWithValue("@LoginID", csLoginID ?? string.Empty);
                // @Ninc is added on both paths, but the insert text does not refer to it. Empty
                // boxes are saved as empty strings, since no field is checked here.
                cmd.Parameters.AddWithValue("@Ninc", siNinc);
                cmd.ExecuteNonQuery();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("공지목록관리:" + sQry, ex, true);
            }
        }
    }
}
