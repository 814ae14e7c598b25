/*
 * Manages per-customer FTP settings stored in csMyCafeV2_FTPMain in the "zenlebex" database.
 * DisplayFTPMain lists rows that are not deleted and puts each row's Finc in subitem 1.
 * DeleteFTPMain reads Finc from that same subitem of every checked item. SelectedFTPMain loads a
 * single row by a Finc the caller passes in, so all three methods rely on that column layout.
 * SaveFTPMain writes the edit controls back with an upsert keyed on CustID. Every method opens and
 * closes its own connection and reports exceptions through msgbox.Error with the SQL built so far.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainMYCAFE
{
    /// <summary>
    /// Keeps one FTP setting row per CustID in csMyCafeV2_FTPMain ("zenlebex"). Delete only sets
    /// DeleteYes = 1, so the row stays in the table.
    /// </summary>
    class dsmMainMYCAFE_Cafe2FTP
    {

        //norteDex사용
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexSelect select = new norteDex.norteDexSelect();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();


        /// <summary>
        /// Fills the edit controls from the row whose Finc equals sFinc, and a null sFinc is sent
        /// as an empty string. If no row matches, the loop body never runs and the controls keep
        /// their previous values. PassiveMode text "1" checks the box; any other value clears it.
        /// </summary>
        public void SelectedFTPMain(string sFinc, TextBox txtCustID, TextBox txtCafeMallID, TextBox txtCafeUrl, TextBox txtPathS, TextBox txtFTPID, TextBox txtFTPPwd, CheckBox chkPassiveMode)
        {
            string sSqlCmd = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                // The select has no DeleteYes condition, so a Finc that was marked deleted still
                // loads.
                sbSql.AppendLine("select CustID, CafeMallID, CafeUrl, PathS, FTPID, FTPPwd, PassiveMode, CreateDate8, ModifyDate8");
                sbSql.AppendLine(" from [" + sDbo + "].csMyCafeV2_FTPMain where Finc = @Finc ");

                sSqlCmd = sbSql.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sSqlCmd,
                };
                cmd.Parameters.AddWithValue("@Finc", sFinc ?? string.Empty);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCafeMallID = dr["CafeMallID"].ToString().Trim();
                    string sCafeUrl = dr["CafeUrl"].ToString().Trim();
                    string sPathS = dr["PathS"].ToString().Trim();
                    string sFTPID = dr["FTPID"].ToString().Trim();
                    string sFTPPwd = dr["FTPPwd"].ToString().Trim();
                    string sPassiveMode = dr["PassiveMode"].ToString().Trim();
                    if (sPassiveMode.Equals("1")) { chkPassiveMode.Checked = true; } else { chkPassiveMode.Checked = false; }
                    
                    txtCustID.Text = sCustID;
                    txtCafeMallID.Text = sCafeMallID;
                    txtCafeUrl.Text = sCafeUrl;
                    txtPathS.Text = sPathS;
                    txtFTPID.Text = sFTPID;
                    txtFTPPwd.Text = sFTPPwd;
                    if (sPassiveMode == "1") { chkPassiveMode.Checked = true; } else { chkPassiveMode.Checked = false; }

                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("카페 FTP정보 불러오기:" + sSqlCmd, ex, true);
            }
        }

        /// <summary>
        /// Marks every checked item as deleted with its own UPDATE, all on one shared connection.
        /// With no checked items, nothing executes; the connection is still opened and closed. If
        /// one statement throws, items already processed stay marked, the remaining items are
        /// skipped, and the catch shows the error.
        /// </summary>
        public void DeleteFTPMain(ListView lvwMain)
        {
            string sSqlCmd = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    // Subitem 1 holds Finc, as written by DisplayFTPMain.
                    string sFinc = lvi.SubItems[1].Text.ToString().Trim();

                    // The builder is reused for each item, so clearing it keeps every command down
                    // to a single UPDATE statement.
                    sbSql.Clear();
                    sbSql.AppendLine(" update [" + sDbo + "].csMyCafeV2_FTPMain set DeleteYes = 1 where Finc = @Finc");

                    sSqlCmd = sbSql.ToString().Trim();

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = sSqlCmd,
                    };
                    cmd.Parameters.AddWithValue("@Finc", sFinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("FTP관리 삭제하기:" + sSqlCmd, ex, true);
            }
        }

        //FTP관리 저장하기
        public void SaveFTPMain(TextBox txtCustID, TextBox txtCafeMallID, TextBox txtCafeUrl, TextBox txtPathS, TextBox txtFTPID, TextBox txtFTPPwd, CheckBox chkPassiveMode)
        {
            string sSqlCmd = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                string sCustID = txtCustID.Text.ToString().Trim();
                string sCafeMallID = txtCafeMallID.Text.ToString().Trim();
                string sCafeUrl = txtCafeUrl.Text.ToString().Trim();
                string sPathS = txtPathS.Text.ToString().Trim();
                string sFTPID = txtFTPID.Text.ToString().Trim();
                string sFTPPwd = txtFTPPwd.Text.ToString().Trim();

                string sPassiveMode = string.Empty;
                // The checkbox is stored as "1" or "0", which is the same text SelectedFTPMain and
                // DisplayFTPMain compare against.
                if (chkPassiveMode.Checked) { sPassiveMode = "1"; } else { sPassiveMode = "0"; }

                // All six text fields must be non-empty after trimming. Otherwise a warning is
                // shown and the method returns before any connection is opened, so nothing is
                // written.
                if (sCustID.Length < 1 || sCafeMallID.Length < 1 || sCafeUrl.Length < 1 || sPathS.Length < 1 || sFTPID.Length < 1 || sFTPPwd.Length < 1)
                {
                    msgbox.Exclamation("입력값을 빠짐없이 입력해주세요.", "입력누락");
                    return;
                }

                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                // The upsert is keyed on CustID and checks for an existing row whatever its
                // DeleteYes value. A new CustID inserts a row with DeleteYes 0 and both sets of
                // stamps. An existing row has every setting overwritten, DeleteYes reset to 0 and
                // new modify stamps, while its create stamps stay unchanged.
                sbSql.AppendLine("if not exists(select Finc from [" + sDbo + "].csMyCafeV2_FTPMain where CustID = @CustID)");
                sbSql.AppendLine(" begin ");
                sbSql.AppendLine(" insert [" + sDbo + "].csMyCafeV2_FTPMain ");
                sbSql.AppendLine(" (CustID,CafeMallID, CafeUrl, PathS, FTPID, FTPPwd, PassiveMode, DeleteYes, ");
                sbSql.AppendLine(" CreateDate, CreateDate8,CreateOper,");
                sbSql.AppendLine(" ModifyDate, ModifyDate8, ModifyOper) ");
                sbSql.AppendLine(" values ");
                sbSql.AppendLine(" (@CustID, @CafeMallID, @CafeUrl, @PathS, @FTPID, @FTPPwd, @PassiveMode,0,");
                sbSql.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginID,");
                sbSql.AppendLine(" getdate(), convert(varchar,getdate(),112), @LoginID)");
                sbSql.AppendLine(" end ");
                sbSql.AppendLine(" else ");
                sbSql.AppendLine(" begin ");
                sbSql.AppendLine(" update [" + sDbo + "].csMyCafeV2_FTPMain set CafeMallID = @CafeMallID, CafeUrl = @CafeUrl, PathS = @PathS,");
                sbSql.AppendLine(" FTPID = @FTPID, FTPPwd = @FTPPwd, PassiveMode = @PassiveMode, DeleteYes =0,");
                sbSql.AppendLine(" ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112), ModifyOper = @LoginID");
                sbSql.AppendLine(" where CustID = @CustID");
                sbSql.AppendLine(" end ");

                sSqlCmd = sbSql.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sSqlCmd,
                };
                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@CafeMallID", sCafeMallID);
                cmd.Parameters.AddWithValue("@CafeUrl", sCafeUrl);
                cmd.Parameters.AddWithValue("@PathS", sPathS);
                cmd.Parameters.AddWithValue("@FTPID", sFTPID);
                cmd.Parameters.AddWithValue("@FTPPwd", sFTPPwd);
                cmd.Parameters.AddWithValue("@PassiveMode", sPassiveMode);
                // Only the login ID can be null here; the other values are trimmed control text.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("카페 FTP관리 저장하기:" + sSqlCmd, ex, true);
            }
        }


        public void DisplayFTPMain(TextBox txtKeyword, ListView lvwMain)
        {
            string sSqlCmd = string.Empty;

            // The list is cleared before the query runs, so an error leaves it empty.
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();

            try
            {
                int iRow = 0;
                string sKeyword = txtKeyword.Text.ToString().Trim();
                string sPassiveMode = string.Empty;

                SqlConnection conn = db.Open("zenlebex");
                string sDbo = db.GetDBO("zenlebex");
                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine("select Finc,CustID, CafeMallID, CafeUrl, PathS, FTPID, FTPPwd, PassiveMode, CreateDate8, ModifyDate8");
                sbSql.AppendLine(" from [" + sDbo + "].csMyCafeV2_FTPMain where DeleteYes = 0");
                // The keyword filter applies only when the trimmed keyword has two or more
                // characters; a single character lists every row that is not deleted. The match is
                // a substring search over CustID, CafeMallID, FTPID and FTPPwd joined with '|'.
                if (sKeyword.Length > 1)
                {
                    sbSql.AppendLine(" and CustID+'|'+CafeMallID + '|'+ FTPID+'|'+FTPPwd like '%' + @Keyword + '%'");
                }

                sSqlCmd = sbSql.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = sSqlCmd,
                };
                // The parameter is added whether or not the filter clause was appended.
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    iRow = iRow + 1;
                    string sFinc = dr["Finc"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sCafeMallID = dr["CafeMallID"].ToString().Trim();
                    string sCafeUrl = dr["CafeUrl"].ToString().Trim();
                    string sPathS = dr["PathS"].ToString().Trim();
                    string sFTPID = dr["FTPID"].ToString().Trim();
                    string sFTPPwd = dr["FTPPwd"].ToString().Trim();
                    string sPassiveMode2 = dr["PassiveMode"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = dr["ModifyDate8"].ToString().Trim();
                    // A stored "1" is shown as "O" and any other value as "X". sPassiveMode is
                    // reassigned on every row, so no value carries over from the previous one.
                    if (sPassiveMode2.Equals("1")) { sPassiveMode = "O"; } else { sPassiveMode = "X"; }

                    // Column layout: 0 is the row number, 1 is Finc (read back by DeleteFTPMain),
                    // then CustID, CafeMallID, CafeUrl, PathS, FTPID, FTPPwd, the O/X mark,
                    // CreateDate8 and ModifyDate8.
                    ListViewItem lvi = lvwMain.Items.Add(iRow.ToString());
                    lvi.SubItems.Add(sFinc);
                    lvi.SubItems.Add(sCustID);
                    lvi.SubItems.Add(sCafeMallID);
                    lvi.SubItems.Add(sCafeUrl);
                    lvi.SubItems.Add(sPathS);
                    lvi.SubItems.Add(sFTPID);
                    lvi.SubItems.Add(sFTPPwd);
                    lvi.SubItems.Add(sPassiveMode);
                    lvi.SubItems.Add(sCreateDate8);
                    lvi.SubItems.Add(sModifyDate8);
                }
                dr.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("카페 FTP관리 보기:" + sSqlCmd, ex, true);
            }
        }
    }
}
