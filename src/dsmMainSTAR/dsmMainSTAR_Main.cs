/*
 * Backs a notice list screen over the csStarMain table. DisplayStarMain fills a ListView,
 * SelectedStarMain loads one row into edit controls, ChechStarDetail checks those controls, and
 * SaveStarDetail then inserts or updates the row. The delete methods act either on checked list
 * rows or on one Sinc. The list puts each row's Sinc in sub-item 1, which the checked-row methods
 * read back, so the column order and those methods must change together. DeleteYes is a soft flag
 * that NoDeleteStarMain clears again, while DeleteAllStarMain removes rows outright. Schema names
 * are built into the SQL text, and user values travel as parameters.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using pelroVio.norteDex;

namespace pelroVio.dsmMainSTAR
{
    /// <summary>
    /// Screen logic for the notice list. Every method opens its own connection on "zenlebex" and
    /// reports any failure through msgbox.Error with the SQL text it was running, instead of
    /// rethrowing.
    /// </summary>
    class dsmMainSTAR_Main
    {
        // 하위에서 호출하는 모든 공용성 있는 프로시저들
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        /// <summary>
        /// Supplies Open, Close and the schema name used in every table name below.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexField field = new norteDexField();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        // 별다방 목록 보여주기
        public void DisplayStarMain(ComboBox cboSkind, TextBox txtKeyword, ComboBox cboDeleteYN, ListView lvwMain)
        {
            string sQuery = string.Empty;
            // The combo values go to SQL unchanged. The value 'all' switches off the kind filter,
            // and the same holds for the delete filter on the next combo.
            string sSkind = cboSkind.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();
            string sDeleteYN = cboDeleteYN.SelectedValue.ToString().Trim();
            // Clear
            lvwMain.Items.Clear();

            try
            {
                int iCount = 0;
                // Read once per call and compared per row below to decide which rows stay hidden.
                string sLoginID = login.GetLoginID();
                bool bViewYes = true;

                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                sQuery = "select Sinc,Skind,Title,Contents,Fyes,Fname,CntClick,DeleteYes,CreateDate8,CreateDate,CreateOper,PassDay=datediff(day,CreateDate8,getdate()),ModifyOper, ModifyDate8,ModifyDate";
                sQuery += " from [" + strDbo + "].csStarMain";
                // When @Skind is 'all' the CASE compares Skind with itself, which is true for any
                // non-NULL kind. Any other value keeps only the rows whose Skind equals it
                // exactly.
                sQuery += " where Skind = case when @Skind = 'all' then Skind else @Skind end";
                sQuery += " and DeleteYes = case when @DeleteYN ='all' then DeleteYes else @DeleteYN end";
                // The keyword clause is added only for a non-empty keyword. The @Keyword parameter
                // is added under the same test further down, so the SQL text and the parameters
                // stay in step.
                if (sKeyword.Length > 0)
                {
                    // Contents is converted to nvarchar(max) so it can be joined to Title. A
                    // keyword therefore matches in either field, and it can only match across the
                    // two if it contains the '|' placed between them.
                    sQuery += " and Title +'|'+convert(nvarchar(max),Contents) like '%' + @Keyword + '%'";
                }
                // Sorted by Sinc descending, so the highest key is listed first.
                sQuery += " order by Sinc desc";

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                cmd.Parameters.AddWithValue("@Skind", sSkind);
                cmd.Parameters.AddWithValue("@DeleteYN", sDeleteYN);
                if (sKeyword.Length > 0)
                {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                SqlDataReader sr = cmd.ExecuteReader();
                while (sr.Read())
                {
                    // Reset for each row, because the hide test below only ever sets it to false.
                    bViewYes = true;
                    string sSinc = sr["Sinc"].ToString().Trim();
                    string sSkindN = sr["Skind"].ToString().Trim();
                    string sTitle = sr["Title"].ToString().Trim();
                    string sCntClick = sr["CntClick"].ToString().Trim();
                    string sContent = sr["Contents"].ToString().Trim();
                    string sCreateOper = sr["CreateOper"].ToString().Trim();
                    string sModifyOper = sr["ModifyOper"].ToString().Trim();
                    string sCreateDate = sr["CreateDate8"].ToString().Trim();
                    string sModifyDate = sr["ModifyDate8"].ToString().Trim();
                    string sDeleteYes = sr["DeleteYes"].ToString().Trim();

                    // Unless the current login is one particular ID, rows whose Skind contains a
                    // fixed text are skipped. SQL still returns them; they are just never added to
                    // the list.
                    if (sLoginID != "jhkim")
                    {
                        if (sSkindN.IndexOf("홍길동") > -1)
                        {
                            bViewYes = false;
                        }
                    }
                    // Only the display text is converted. The raw Skind is what the hide test
                    // above searched.
                    string sSkindView = field.Starkind(sSkindN);
                    string sCreateDateView = date.ChangeDate8Dot(sCreateDate);
                    string sModifyDateView = date.ChangeDate8Dot(sModifyDate);

                    if (bViewYes == true)
                    {
                        // Counts shown rows only, so the first column runs 1, 2, 3 without gaps
                        // even when rows are hidden.
                        iCount++;

                        // Columns are number, Sinc, kind, title, clicks, creator, create date,
                        // modifier and modify date. Sub-item 1 holds the Sinc that the delete and
                        // restore methods read back.
                        ListViewItem item = lvwMain.Items.Add(iCount.ToString());
                        item.SubItems.Add(sSinc);
                        item.SubItems.Add(sSkindView);
                        item.SubItems.Add(sTitle);
                        item.SubItems.Add(sCntClick);
                        item.SubItems.Add(sCreateOper);
                        item.SubItems.Add(sCreateDateView);
                        item.SubItems.Add(sModifyOper);
                        item.SubItems.Add(sModifyDateView);
                        // Soft-deleted rows (DeleteYes "1") stay in the list when the filter
                        // allows them, shaded gray.
                        if (sDeleteYes == "1") { item.BackColor = Color.LightGray; }
                    }

                }
                sr.Close();
                db.Close(conn);
                // Redraws the list after all rows are added.
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("별다방목록보기:" + sQuery, ex, true);
            }

        }

        // 별다방 디테일 리스트업
        public void SelectedStarMain(string sSinc, ListView lvwMain, Label lblSinc, Label lblCreateDate, Label lblCreateOper, TextBox txtSkind, TextBox txtTitle, RichTextBox richContents)
        {
            string sQuery = string.Empty;
            try
            {
                int iCount = 0;
                string sLoginID = login.GetLoginID();

                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                sQuery = "select Sinc,Skind,Title,Contents,CreateDate, CreateOper";
                sQuery = sQuery + " from [" + strDbo + "].csStarMain";
                sQuery = sQuery + " where Sinc = @Sinc";

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                // The Sinc arrives as text and is bound as a string parameter.
                cmd.Parameters.AddWithValue("@Sinc", sSinc);

                SqlDataReader sr = cmd.ExecuteReader();
                while (sr.Read())
                {
                    iCount++;
                    // Only the first returned row fills the controls. If no row matches, the
                    // controls keep whatever they showed before.
                    if (iCount == 1)
                    {
                        string sCreateDate = sr["CreateDate"].ToString().Trim();
                        string sCreateOper = sr["CreateOper"].ToString().Trim();
                        string sSkind = sr["Skind"].ToString().Trim();
                        string sTitle = sr["Title"].ToString().Trim();
                        string sContents = sr["Contents"].ToString().Trim();
                        // Shows the passed-in Sinc. SaveStarDetail later reads this label to
                        // choose an update over an insert.
                        lblSinc.Text = sSinc;
                        txtSkind.Text = sSkind;
                        txtTitle.Text = sTitle;
                        richContents.Text = sContents;
                        // Shows the full CreateDate value, not the 8-digit CreateDate8 used in the
                        // list.
                        lblCreateDate.Text = sCreateDate;
                        lblCreateOper.Text = sCreateOper;
                    }
                }
                sr.Close();
                db.Close(conn);
    
            }
            catch (Exception ex)
            {
                msgbox.Error("별다방목록보기:" + sQuery, ex, true);
            }
        }

        // 별다방 완전삭제 모드
        public void DeleteAllStarMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");
                // Each checked row is deleted by its own command on one connection, with no
                // transaction. An error midway leaves the earlier rows already deleted.
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // Sub-item 1 is the Sinc column written by DisplayStarMain.
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    // Removes the row whatever its DeleteYes flag, so this cannot be undone by
                    // NoDeleteStarMain.
                    sQuery = "delete from [" + strDbo + "].[csStarMain] where Sinc = @Sinc";

                    SqlCommand cmd = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    cmd.Parameters.AddWithValue("@Sinc", sSinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("삭제항목확인:" + sQuery, ex, true);
            }
        }

        // 별다방 항목자료 복원하기
        public void NoDeleteStarMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            // 고객정보 디비정보
            SqlConnection conn = db.Open("zenlebex");
            // Opened before the try block, unlike the other methods here.
            string strDbo = db.GetDBO("zenlebex");

            try
            {
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    // Clears the soft-delete flag and stamps the modify fields. Style 112 renders
                    // the date as yyyymmdd, the 8-digit form kept in ModifyDate8.
                    sQuery = "update [" + strDbo + "].[csStarMain] set DeleteYes = 0, ModifyDate=getdate(),";
                    sQuery = sQuery + " ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @LoginID where Sinc =@Sinc";
                    SqlCommand cmd = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    // The current login is recorded as ModifyOper for each restored row.
                    cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                    cmd.Parameters.AddWithValue("@Sinc", sSinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("데이터복원:" + sQuery, ex, true);
            }
        }

        // 별다방 항목자료 삭제하기
        public void DeleteStarMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {
                // 고객정보 디비정보
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    string sSinc = item.SubItems[1].Text.ToString().Trim();

                    // Soft-deletes the row: it sets DeleteYes to 1 and stamps the modify fields,
                    // the reverse of NoDeleteStarMain.
                    sQuery = "update [" + strDbo + "].[csStarMain] set DeleteYes = 1, ModifyDate = getdate(),";
                    sQuery = sQuery + " ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @LoginID where Sinc = @Sinc";

                    SqlCommand cmd = new SqlCommand()
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                    cmd.Parameters.AddWithValue("@Sinc", sSinc);
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("삭제항목확인:" + sQuery, ex, true);
            }
        }

        // 별다방 삭제하기
        public void DeleteStarDetail(string sSinc)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            // The label text "준비" means no row has been loaded. It shows a message and returns
            // before any database work.
            if (sSinc == "준비")
            {
                msgbox.Infomation("삭제하실 항목이 선택되지 않았습니다.", "삭제항목확인");
                return;
            }
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                // Same soft delete as DeleteStarMain, but for one Sinc.
                sQuery = "update [" + strDbo + "].csStarMain set DeleteYes =1,";
                sQuery = sQuery + " ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @LoginID";
                sQuery = sQuery + " where Sinc = @Sinc";

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                cmd.Parameters.AddWithValue("@Sinc", sSinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("삭제항목확인:" + sQuery, ex, true);
            }

        }

        // 별다 저장 체크
        public string ChechStarDetail(TextBox txtSkind, TextBox txtTitle, RichTextBox richContents)
        {
            // An empty string means the input passed. Otherwise it holds the message to show, and
            // focus moves to the first empty field.
            string sCheck = string.Empty;
            string sSkind = txtSkind.Text.ToString().Trim();
            string sTitle = txtTitle.Text.ToString().Trim();
            string sContent = richContents.Text.ToString().Trim();

            // Kind is checked first, then title, so only the first missing field is reported.
            if (sSkind.Length < 1)
            {
                sCheck = "구분이 입력되지 않았습니다. 입력해주세요";
                txtSkind.Focus();
            }
            else if (sTitle.Length < 1)
            {
                sCheck = "제목이 입력되지 않았습니다. 입력해주세요";
                txtTitle.Focus();
            }
            else if (sContent.Length < 1)
            {
                // Empty contents are not an error. The title is copied into the contents box, so
                // the check still passes and the save stores the title as the contents.
                richContents.Text = sTitle;
            }
            return sCheck;
        }

        // 별다 저장
        public void SaveStarDetail(Label lblSinc, TextBox txtSkind, TextBox txtTitle, RichTextBox richContent)
        {
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();
            string sSinc = lblSinc.Text.ToString().Trim();
            // "준비" (no row loaded) becomes "0", and "0" selects the insert branch below.
            if (sSinc == "준비")
            {
                sSinc = "0";
            }
            string sSkind = txtSkind.Text.ToString().Trim();
            string sTitle = txtTitle.Text.ToString().Trim();
            string sContent = richContent.Text.ToString().Trim();
            // Only the contents have single quotes swapped for double quotes; kind and title are
            // saved as typed.
            sContent = sContent.Replace("'", "\"");

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                string strDbo = db.GetDBO("zenlebex");

                if (sSinc == "0")
                {
                    // New rows start with Fyes 0, an empty Fname, CntClick 1 and DeleteYes 0. The
                    // create and modify stamps are both set to the current time and login.
                    sQuery = "insert [" + strDbo + "].csStarMain (Skind,Title,Contents,Fyes,Fname,CntClick,DeleteYes,";
                    sQuery += " CreateDate8,CreateDate,CreateOper,ModifyDate8,ModifyDate,ModifyOper)";
                    sQuery = sQuery + " values(@Skind,@Title,@Contents,0,'',1,0,";
                    sQuery = sQuery + "convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID)";
                }
                else
                {
                    // The update rewrites kind, title and contents and stamps the modify fields,
                    // leaving the create fields unchanged.
                    sQuery = "update [" + strDbo + "].csStarMain set Skind=@Skind,";
                    sQuery = sQuery + "Title=@Title,";
                    sQuery = sQuery + "Contents=@Contents,";
                    sQuery += "ModifyDate8 = convert(varchar,getdate(),112),";
                    sQuery += "ModifyDate = getdate(),";
                    sQuery = sQuery + "ModifyOper = @LoginID";
                    sQuery = sQuery + " where Sinc = @Sinc";
                }

                SqlCommand cmd = new SqlCommand()
                {
                    Connection = conn,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                cmd.Parameters.AddWithValue("@Skind", sSkind);
                cmd.Parameters.AddWithValue("@Title", sTitle);
                cmd.Parameters.AddWithValue("@Contents", sContent);
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                // @Sinc is also bound for the insert, whose SQL does not reference it. SqlCommand
                // accepts the unused parameter.
                cmd.Parameters.AddWithValue("@Sinc", sSinc);
                cmd.ExecuteNonQuery();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("별다방저장:" + sQuery, ex, true);
            }

        }

    }
}
