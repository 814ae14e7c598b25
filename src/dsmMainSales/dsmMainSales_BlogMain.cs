/*
 * Maintains blog entries in csBlogMain on the "amlove" connection. It lists them, loads one for
 * editing, saves it, soft-deletes entries and toggles their visible and notice flags.
 * DisplayBlogMain fills a ListView whose item text is a row number and whose first subitem is
 * Binc. The delete and flag methods read Binc back from SubItems[1] of the checked rows.
 * SelectedBlogMain fills the edit boxes for one Binc and SaveBlogMain writes them back, inserting
 * when no row has that Binc. Each method opens its own connection, builds table names from
 * db.GetDBO, passes user values as parameters and sends errors raised in its try block to
 * msgbox.Error.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using pelroVio.norteDex;

namespace pelroVio.dsmMainSales
{
    class dsmMainSales_BlogMain
    {
        /// <summary>
        /// Helper instances shared by the methods below. No method keeps any other state between
        /// calls.
        /// </summary>
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        /// <summary>
        /// Supplies the operator ID that SaveBlogMain writes into CreateOper and ModifyOper on
        /// insert.
        /// </summary>
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();

        /// <summary>
        /// Sets DeleteYes to 1 for each checked row, one UPDATE at a time with no transaction.
        /// DisplayBlogMain filters on DeleteYes = 0, so these entries drop out of the list but stay
        /// in the table. A failure partway through leaves the earlier rows already changed.
        /// </summary>
        public void DeleteBlogMain(ListView lvwMain)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    sbQuery.Clear();
                    sbQuery.AppendLine(" update [" + sDBO + "].csBlogMain set DeleteYes =1 where Binc = @Binc");

                    Query = sbQuery.ToString().Trim();
                    SqlCommand cmdQuery = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = Query
                    };
                    cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                    cmdQuery.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그관리 삭제하기", ex, true);
            }
        }

        /// <summary>
        /// Loads one entry by Binc into the label and boxes. If several rows match, the last one
        /// read wins. If none match, the controls keep their previous text.
        /// </summary>
        public void SelectedBlogMain(string sBinc, Label lblBinc, TextBox txtTitleTxt, TextBox txtLinkTxt)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select Binc,TitleTxt, LinkTxt from [" + sDBO + "].csBlogMain ");
                sbQuery.AppendLine(" where Binc = @Binc");

                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    string sTempBinc    = sdrTemp["Binc"].ToString();
                    string sTempTitleTxt = sdrTemp["TitleTxt"].ToString();
                    string sTempLinkTxt  = sdrTemp["LinkTxt"].ToString();

                    lblBinc.Text    = sTempBinc;
                    txtTitleTxt.Text = sTempTitleTxt;
                    txtLinkTxt.Text = sTempLinkTxt;
                }
                sdrTemp.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그 보이기 업데이트:" + Query, ex, true);
            }
        }

        /// <summary>
        /// Sets ViewYes on every checked row. "Yes" becomes "1" and "No" becomes "0", while any
        /// other string, such as "1" passed directly, goes to the column unchanged.
        /// </summary>
        public void UpdateBlogView(ListView lvwMain, string sView)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            if (sView.Equals("Yes") == true)
            {
                sView = "1";
            }
            else if (sView.Equals("No") == true)
            {
                sView = "0";
            }

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    sbQuery.Clear();

                    sbQuery.AppendLine("update [" + sDBO + "].csBlogMain set ViewYes = @View");
                    sbQuery.AppendLine(" where Binc = @Binc");

                    Query = sbQuery.ToString().Trim();
                    SqlCommand cmdQuery = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = Query
                    };
                    cmdQuery.Parameters.AddWithValue("@View", sView);
                    cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                    cmdQuery.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그 보이기 업데이트:" + Query, ex, true);
            }
        }

        /// <summary>
        /// Sets NoticeYes on every checked row, using the same Yes/No mapping as UpdateBlogView.
        /// Entries with the flag set sort first and are tinted in DisplayBlogMain.
        /// </summary>
        public void UpdateBlogNotice(ListView lvwMain, string sNotice)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            if (sNotice.Equals("Yes") == true)
            {
                sNotice = "1";
            }
            else if (sNotice.Equals("No") == true)
            {
                sNotice = "0";
            }

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                foreach (ListViewItem lvi in lvwMain.CheckedItems)
                {
                    string sBinc = lvi.SubItems[1].Text.ToString().Trim();
                    sbQuery.Clear();

                    sbQuery.AppendLine("update [" + sDBO + "].csBlogMain set NoticeYes = @Notice");
                    sbQuery.AppendLine(" where Binc = @Binc");

                    Query = sbQuery.ToString().Trim();
                    SqlCommand cmdQuery = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = Query
                    };
                    cmdQuery.Parameters.AddWithValue("@Notice", sNotice);
                    cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                    cmdQuery.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그 공지 업데이트:" + Query, ex, true);
            }
        }

        public void SaveBlogMain(string sBinc, TextBox txtTitleTxt, TextBox txtLinkTxt)
        {
            string Query = string.Empty;
            string sOperNick = login.GetLoginID();

            string sTitleTxt = txtTitleTxt.Text.ToString().Trim();
            string sLinkTxt = txtLinkTxt.Text.ToString().Trim();

            // The "준비" placeholder becomes "0", so the count below finds no row, unless a row with
            // Binc 0 exists, and the insert branch runs.
            if(sBinc.Equals("준비") == true)
            {
                sBinc = "0";
            }

            try
            {
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine("select count(*) from [" + sDBO + "].csBlogMain where Binc = @Binc");

                Query = sbQuery.ToString();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);

                // ExecuteScalar returns the count as a boxed int. Only a count of exactly zero
                // leads to the insert.
                if (cmdQuery.ExecuteScalar().ToString().Equals("0") == true)
                {
                    // Binc is not supplied, so the table provides it. New entries start with
                    // NoticeYes, DeleteYes and ViewYes all at 0, so a new entry stays hidden until
                    // UpdateBlogView sets ViewYes.
                    sbQuery.AppendLine(" insert [" + sDBO + "].csBlogMain ");
                    sbQuery.AppendLine(" (TitleTxt, LinkTxt, NoticeYes, DeleteYes, ViewYes,");
                    sbQuery.AppendLine(" CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ");
                    sbQuery.AppendLine(" values ");
                    sbQuery.AppendLine(" (@TitleTxt, @LinkTxt, 0,0,0, ");
                    sbQuery.AppendLine(" convert(varchar,getdate(),112), getdate(), @OperNick, ");
                    sbQuery.AppendLine(" convert(varchar,getdate(),112), getdate(), @OperNick) ");
                }
                else
                {
                    // The update changes only the title and link of the existing row.
                    sbQuery.AppendLine(" update [" + sDBO + "].csBlogMain set TitleTxt = @TitleTxt, LinkTxt = @LinkTxt");
                    sbQuery.AppendLine(" where Binc = @Binc ");
                }

                Query = sbQuery.ToString().Trim();
                cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                // All four parameters are added for either branch. The insert leaves @Binc unused
                // and the update leaves @OperNick unused.
                cmdQuery.Parameters.AddWithValue("@Binc", sBinc);
                cmdQuery.Parameters.AddWithValue("@TitleTxt", sTitleTxt);
                cmdQuery.Parameters.AddWithValue("@LinkTxt", sLinkTxt);
                cmdQuery.Parameters.AddWithValue("@OperNick", sOperNick);
                cmdQuery.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그관리 업데이트", ex, true);
            }
        }

        /// <summary>
        /// Lists entries that are not deleted, optionally narrowed by a keyword matched against
        /// title and link.
        /// </summary>
        public void DisplayBlogMain(ListView lvwMain, TextBox txtKeyword)
        {
            string Query = string.Empty;
            string sKeyword = txtKeyword.Text.ToString().Trim();
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;
                SqlConnection conn = db.Open("amlove");
                string sDBO = db.GetDBO("amlove");
                StringBuilder sbQuery = new StringBuilder();

                sbQuery.AppendLine(" select Binc, TitleTxt, LinkTxt, NoticeYes, DeleteYes, ViewYes,");
                sbQuery.AppendLine(" CreateDate8, ModifyDate8 from [" + sDBO + "].csBlogMain where DeleteYes =0");
                if (sKeyword.Length > 0)
                {
                    // Title and link are joined with '|' before the substring match. With title
                    // "ab" and link "cd" the text is "ab|cd", so "bc" does not match but "b|c"
                    // does.
                    sbQuery.AppendLine(" and TitleTxt +'|'+ LinkTxt like '%' + @Keyword + '%'");
                }
                // Entries with NoticeYes set come first, then entries in descending Binc order.
                sbQuery.AppendLine(" order by NoticeYes desc, Binc desc ");


                Query = sbQuery.ToString().Trim();
                SqlCommand cmdQuery = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = Query
                };
                cmdQuery.Parameters.AddWithValue("@Keyword", sKeyword);
                SqlDataReader sdrTemp = cmdQuery.ExecuteReader();

                while (sdrTemp.Read())
                {
                    iCnt++;
                    string sBinc = sdrTemp["Binc"].ToString().Trim();
                    string sTitleTxt = sdrTemp["TitleTxt"].ToString().Trim();
                    string sLinkTxt = sdrTemp["LinkTxt"].ToString().Trim();
                    string sNoticeYes = sdrTemp["NoticeYes"].ToString().Trim();
                    string sViewYes = sdrTemp["ViewYes"].ToString().Trim();
                    string sCreateDate8 = sdrTemp["CreateDate8"].ToString().Trim();
                    // Both flags are shown in the form common.ChangeO1ToXO returns, while the raw
                    // NoticeYes value decides the row colour below.
                    string sNoticeYes2 = common.ChangeO1ToXO(sNoticeYes);
                    string sViewYes2 = common.ChangeO1ToXO(sViewYes);

                    // Columns are number, Binc, title, link, notice mark, view mark and
                    // CreateDate8. Keeping Binc first is what the delete and flag methods rely on.
                    ListViewItem lvi = lvwMain.Items.Add(iCnt.ToString());
                    lvi.SubItems.Add(sBinc);
                    lvi.SubItems.Add(sTitleTxt);
                    lvi.SubItems.Add(sLinkTxt);
                    lvi.SubItems.Add(sNoticeYes2);
                    lvi.SubItems.Add(sViewYes2);
                    lvi.SubItems.Add(sCreateDate8);

                    // Only a raw NoticeYes of exactly "1" tints the row Honeydew.
                    if (sNoticeYes.Equals("1") == true)
                    {
                        lvi.BackColor = Color.Honeydew;
                    }
                }
                sdrTemp.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("블로그관리 보기:" + Query, ex, true);
            }
        }
    }
}
