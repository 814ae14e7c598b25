/*
 * Reads and changes rows of two SQL Server tables, csManuMain and dnBoardHome, and moves their
 * values between the database and WinForms controls that the caller passes in. Each public method
 * opens its own connection through norteDexDB for the "zenlebex" key. It takes the schema name
 * from GetDBO and puts it in brackets in the SQL text, while values taken from controls go in as
 * parameters. DisplayHOMEMain writes the row key Hinc into SubItems[1] of each ListView row, and
 * the bulk restore and delete methods read that same column from checked items, so that column
 * order must stay fixed. Any exception inside a try is caught and passed to norteDexMsgBox.Error
 * together with the SQL text being run.
 */
namespace pelroVio.dsmMainHOME
{
    using pelroVio.norteDex;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Holds no state between calls apart from its helper objects, so its methods can be called in
    /// any order and each one opens and closes its own connection.
    /// </summary>
    internal class dsmMainHOME
    {
        /// <summary>
        /// Helpers created once for each dsmMainHOME instance: common formats the day count, date
        /// reformats the eight-character date columns, db opens and closes connections, login
        /// supplies the operator ID, and msgbox reports errors.
        /// </summary>
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Fills the manual detail controls from the csManuMain row whose Minc equals sMinc. If no
        /// row matches, the loop never runs and every control keeps the value it had before.
        /// </summary>
        public void SelectedHomeManu(string sMinc, ListView lvwMain, Label lblMinc, Label lblCreateDate, Label lblCreateOper, TextBox txtMcname1, TextBox txtMcname2, RichTextBox richTitle, TextBox txtPos,
            TextBox txtFname, TextBox txtFpath, CheckBox chkMovieYes)
        {
            // Declared before the try so the catch block can put the SQL text into the error
            // message.
            string sQuery = string.Empty;
            try
            {
                int rec = 0;
                this.login.GetLoginID();

                StringBuilder queryBuilder = new StringBuilder();
                SqlConnection sqlConnection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                queryBuilder.Append("select Minc, Mcname1, Mcname2, Pos, Fpath, Fname, Title, MovieYes,CreateDate, CreateOper");
                queryBuilder.Append(" from [" + dbo + "].csManuMain");
                queryBuilder.AppendLine("  where Minc = @Minc");

                sQuery = queryBuilder.ToString();

                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = sqlConnection,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                // AddWithValue infers the parameter type from the .NET string, so Minc is sent and
                // compared as text.
                sqlCommand.Parameters.AddWithValue("@Minc", sMinc);

                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    rec++;
                    // Only the first row is copied into the controls, so if a key matched more
                    // than one row the later rows would be read and ignored.
                    if (rec == 1)
                    {
                        string sCreateDate = sqlDataReader["CreateDate"].ToString().Trim();
                        string sCreateOper = sqlDataReader["CreateOper"].ToString().Trim();
                        string sMcname1 = sqlDataReader["Mcname1"].ToString().Trim();
                        string sMcname2 = sqlDataReader["Mcname2"].ToString().Trim();
                        string sPos = sqlDataReader["Pos"].ToString().Trim();
                        string sTitle = sqlDataReader["Title"].ToString().Trim();
                        string sFpath = sqlDataReader["Fpath"].ToString().Trim();
                        string sFname = sqlDataReader["Fname"].ToString().Trim();
                        string sMovie = sqlDataReader["MovieYes"].ToString().Trim();

                        lblMinc.Text = sMinc;
                        txtMcname1.Text = sMcname1;
                        txtMcname2.Text = sMcname2;
                        txtPos.Text = sPos;                        
                        richTitle.Text = sTitle;
                        txtFpath.Text=sFpath;
                        txtFname.Text=sFname;
                        // The text "1" checks the box; any other value, including an empty string
                        // from a null column, leaves it unchecked.
                        if (sMovie == "1")
                        {
                            chkMovieYes.Checked = true;
                        }
                        else
                        {
                            chkMovieYes.Checked = false;
                        }
                        // The raw CreateDate column is shown here as its ToString text, while the
                        // list views show the dotted form built from CreateDate8.
                        lblCreateDate.Text = sCreateDate;
                        lblCreateOper.Text = sCreateOper;
                    }
                }

                // The reader is closed before the connection is handed back to db.Close.
                sqlDataReader.Close();
                this.db.Close(sqlConnection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("홈페이지 메뉴얼 목록보기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Fills lvwMain with up to 1000 csManuMain rows filtered by two category combos, a
        /// delete-flag combo and a keyword. sOrder "M" sorts by Minc and "P" by Pos, both
        /// descending.
        /// </summary>
        public void DisplayHomeNanuMain(ComboBox cboMcname1, ComboBox cboMcname2, ComboBox cboDeleteYes, TextBox txtKeyword, ListView lvwMain, string sOrder)
        {
            string sQuery = string.Empty;
            // These SelectedValue reads sit before the try, so a combo with no selected value
            // throws to the caller and never reaches msgbox.Error.
            string cboMcname = cboMcname1.SelectedValue.ToString().Trim();
            string cboScourname = cboMcname2.SelectedValue.ToString().Trim();
            string DeleteYN = cboDeleteYes.SelectedValue.ToString().Trim();
            string keyword = txtKeyword.Text.ToString().Trim();
            // The list is cleared before the query runs, so a failing query leaves it empty rather
            // than showing stale rows.
            lvwMain.Items.Clear();

            try
            {
                int rec = 0;
                this.login.GetLoginID();
                bool bView = true;
                StringBuilder queryBuilder = new StringBuilder();
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");

                // When sOrder is neither "M" nor "P" no order by is added; SQL Server then returns
                // rows in no guaranteed order, and top 1000 may take any 1000 of the matches.
                queryBuilder.AppendLine(" select top 1000 Minc, Mcname1, Mcname2, Mcname3, Title, Pos, Fpath, Fname, ViewYes, MovieYes, DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper");
                queryBuilder.AppendLine(" from [" + dbo + "].csManuMain");
                // A value of 'all' makes the CASE compare the column with itself, which matches
                // every row where that column is not null; any other value is an exact match. For
                // example, @Mcname1 = 'all' with @Mcname2 = 'B' keeps every row whose Mcname2 is
                // 'B'.
                queryBuilder.AppendLine(" where Mcname1 = case when @Mcname1 = 'all' then Mcname1 else @Mcname1 end");
                queryBuilder.AppendLine(" and Mcname2 = case when @Mcname2 = 'all' then Mcname2 else @Mcname2 end");
                queryBuilder.AppendLine(" and DeleteYes = case when @DeleteYes ='all' then DeleteYes else @DeleteYes end");
                // The keyword is searched in one string made of Mcname1, '|', Mcname2, '|' and
                // Title. For example, "A", "B" and "Intro" give "A|B|Intro", which matches the
                // keyword "B|In". An empty keyword matches every row, but a null in any part makes
                // the whole string null, and that row drops out.
                queryBuilder.AppendLine(" and Mcname1 + '|' +Mcname2 + '|'+cast(Title as varchar(6000)) like '%' + @Keyword + '%'");
                
                if (sOrder == "M")
                {
                    queryBuilder.AppendLine(" order by Minc desc");
                }
                else if (sOrder == "P")
                {
                    queryBuilder.AppendLine(" order by Pos desc");
                }
                sQuery = queryBuilder.ToString();

                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = sQuery
                };
                sqlCommand.Parameters.AddWithValue("@Mcname1", cboMcname);
                sqlCommand.Parameters.AddWithValue("@Mcname2", cboScourname);
                sqlCommand.Parameters.AddWithValue("@DeleteYes", DeleteYN);
                sqlCommand.Parameters.AddWithValue("@Keyword", keyword);

                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    string Minc = sqlDataReader["Minc"].ToString().Trim();
                    string Mcname1 = sqlDataReader["Mcname1"].ToString().Trim();
                    string Mcname2 = sqlDataReader["Mcname2"].ToString().Trim();
                    string Title = sqlDataReader["Title"].ToString().Trim();
                    string Pos = sqlDataReader["Pos"].ToString().Trim();
                    string Fpath = sqlDataReader["Fpath"].ToString().Trim();
                    string Fname = sqlDataReader["Fname"].ToString().Trim();
                    string MovieYes = sqlDataReader["MovieYes"].ToString().Trim();
                    string CreateOper = sqlDataReader["CreateOper"].ToString().Trim();
                    string CreateDate = sqlDataReader["CreateDate8"].ToString().Trim();
                    string ModifyDate = sqlDataReader["ModifyDate8"].ToString().Trim();
                    string DeleteYes = sqlDataReader["DeleteYes"].ToString().Trim();

                    // Turns the stored flag into a display mark: "1" becomes "O" and anything else
                    // becomes "X".
                    if (MovieYes == "1")
                    {
                        MovieYes = "O";
                    }
                    else
                    {
                        MovieYes = "X";
                    }

                    // CreateDate8 and ModifyDate8 hold the yyyymmdd text written with style 112 in
                    // the save code, and ChangeDate8Dot turns them into their display form.
                    string cDate = this.date.ChangeDate8Dot(CreateDate);
                    string mDate = this.date.ChangeDate8Dot(ModifyDate);
                    if (bView)
                    {
                        rec++;
                        // The first column is a running count starting at 1, and SubItems[1] holds
                        // the Minc key.
                        ListViewItem listViewItem = lvwMain.Items.Add(rec.ToString());
                        listViewItem.SubItems.Add(Minc);
                        listViewItem.SubItems.Add(Mcname1);
                        listViewItem.SubItems.Add(Mcname2);
                        listViewItem.SubItems.Add(Title);
                        listViewItem.SubItems.Add(Pos);
                        listViewItem.SubItems.Add(Fname);
                        listViewItem.SubItems.Add(Fpath);
                        listViewItem.SubItems.Add(MovieYes);
                        listViewItem.SubItems.Add(cDate);
                        listViewItem.SubItems.Add(mDate);

                        // Rows with DeleteYes "1" stay in the list when the combo shows them, but
                        // they are greyed out.
                        if (DeleteYes == "1")
                        {
                            listViewItem.BackColor = Color.LightGray;
                        }
                    }
                }

                sqlDataReader.Close();
                this.db.Close(connection);
                lvwMain.Refresh();
            }
            catch (Exception e)
            {
                this.msgbox.Error("메뉴얼관리 목록보기:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Restores each checked dnBoardHome row by setting DeleteYes back to 0 and stamping the
        /// modify fields with the current login ID. The key is read from SubItems[1] as
        /// DisplayHOMEMain lays it out. Each row is a separate statement with no transaction, so an
        /// error partway through leaves the earlier rows already restored.
        /// </summary>
        public void NoDeleteHomeMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string loginID = this.login.GetLoginID();
            // The connection is opened before the try, so an error while opening it is not caught
            // by this method's catch.
            SqlConnection connection = this.db.Open("zenlebex");
            string dbo = this.db.GetDBO("zenlebex");

            try
            {
                foreach (ListViewItem listViewItem in lvwMain.CheckedItems)
                {
                    string sCode = listViewItem.SubItems[1].Text.ToString().Trim();

                    sQuery = "update [" + dbo + "].[dnBoardHome] set DeleteYes = 0, ModifyDate=getdate(),";
                    // Style 112 formats today as yyyymmdd, which is the same eight-character form
                    // that the lists pass to ChangeDate8Dot.
                    sQuery += " ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @ModifyOper where Hinc =@Hinc";

                    SqlCommand sqlCommand = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    sqlCommand.Parameters.AddWithValue("@ModifyOper", loginID);
                    sqlCommand.Parameters.AddWithValue("@Hinc", sCode);
                    // A key that matches no row updates nothing and raises no error.
                    sqlCommand.ExecuteNonQuery();
                }
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("데이터복원:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Permanently removes each checked dnBoardHome row by its Hinc in SubItems[1], one
        /// statement per row. Unlike DeleteHomeMain it leaves no DeleteYes row behind, so
        /// NoDeleteHomeMain cannot bring these rows back.
        /// </summary>
        public void DeleteAllHomeMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            this.login.GetLoginID();
            try
            {
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                foreach (ListViewItem listViewItem in lvwMain.CheckedItems)
                {
                    string Code = listViewItem.SubItems[1].Text.ToString().Trim();

                    sQuery = "delete from [" + dbo + "].[dnBoardHome] where Hinc = @Hinc";
                    SqlCommand sqlCommand = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    sqlCommand.Parameters.AddWithValue("@Hinc", Code);
                    sqlCommand.ExecuteNonQuery();
                }
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("삭제항목확인:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Soft-deletes each checked dnBoardHome row by setting DeleteYes to 1 and stamping the
        /// modify fields. DisplayHOMEMain then shows these rows in grey, and NoDeleteHomeMain can
        /// reverse the change.
        /// </summary>
        public void DeleteHomeMain(ListView lvwMain)
        {
            string sQuery = string.Empty;
            string str = this.login.GetLoginID();
            try
            {
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                foreach (ListViewItem listViewItem in lvwMain.CheckedItems)
                {
                    string Code = listViewItem.SubItems[1].Text.ToString().Trim();
                    sQuery = "update [" + dbo + "].[dnBoardHome] set DeleteYes = 1, ModifyDate = getdate(),";
                    sQuery += " ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @ModifyOper where Hinc = @Hinc";
                    SqlCommand sqlCommand = new SqlCommand
                    {
                        Connection = connection,
                        CommandType = CommandType.Text,
                        CommandText = sQuery
                    };
                    sqlCommand.Parameters.AddWithValue("@ModifyOper", str);
                    sqlCommand.Parameters.AddWithValue("@Hinc", Code);
                    sqlCommand.ExecuteNonQuery();
                }
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("삭제항목확인:" + sQuery, e, true);
            }
        }

        /// <summary>
        /// Loads one dnBoardHome row by Hinc into the board detail controls. It follows the same
        /// pattern as SelectedHomeManu: only the first row is copied, and if no row matches the
        /// controls are left untouched.
        /// </summary>
        public void SelectedHomeMain(string sHinc, ListView lvwMain, Label lblHinc, Label lblCreateDate, Label lblCreateOper, TextBox txtBkind, TextBox txtTitle, RichTextBox richContents, RichTextBox richRemark,
           TextBox txtPos)
        {
            string sql = string.Empty;
            try
            {
                int rec = 0;
                this.login.GetLoginID();
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                sql = "select Hinc,Bkind,Title,Contents,Remark,Pos,CreateDate, CreateOper";
                sql = sql + " from [" + dbo + "].dnBoardHome";
                sql = sql + " where Hinc = @Hinc";
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = sql
                };
                sqlCommand.Parameters.AddWithValue("@Hinc", sHinc);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    rec++;
                    if (rec == 1)
                    {
                        string sCreateDate = sqlDataReader["CreateDate"].ToString().Trim();
                        string sCreateOper = sqlDataReader["CreateOper"].ToString().Trim();
                        string sBkind = sqlDataReader["Bkind"].ToString().Trim();
                        string sPos = sqlDataReader["Pos"].ToString().Trim();
                        string sTitle = sqlDataReader["Title"].ToString().Trim();
                        string sContents = sqlDataReader["Contents"].ToString().Trim();
                        string sRemark = sqlDataReader["Remark"].ToString().Trim();

                        lblHinc.Text = sHinc;
                        txtBkind.Text = sBkind;
                        txtPos.Text = sPos;
                        txtTitle.Text = sTitle;
                        richContents.Text = sContents;
                        richRemark.Text = sRemark;
                        lblCreateDate.Text = sCreateDate;
                        lblCreateOper.Text = sCreateOper;
                    }
                }
                sqlDataReader.Close();
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("홈페이지목록보기:" + sql, e, true);
            }
        }

        /// <summary>
        /// Fills lvwMain with dnBoardHome rows matching the kind combo, the delete-flag combo and a
        /// keyword searched in Title and Contents. The number of rows is not capped. Each row is
        /// coloured by its age or its delete flag.
        /// </summary>
        public void DisplayHOMEMain(ComboBox cboBkind, TextBox txtKeyword, ComboBox cboDeleteYN, ListView lvwMain)
        {
            string query = string.Empty;
            string cboGubun = cboBkind.SelectedValue.ToString().Trim();
            string keyword = txtKeyword.Text.ToString().Trim();
            string DeleteYN = cboDeleteYN.SelectedValue.ToString().Trim();
            lvwMain.Items.Clear();
            
            try
            {
                int rec = 0;
                string loginID = this.login.GetLoginID();
                bool bView = true;
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                // PassDay counts the day boundaries between the yyyymmdd text in CreateDate8, read
                // as midnight of that day, and now. For example, a row created yesterday gives 1
                // whatever the current hour.
                query = "select Hinc,Bkind,Title,Contents, Remark,Pos,CreateOper,CreateDate8,PassDay=datediff(day,CreateDate8,getdate()),ModifyDate8,DeleteYes";
                query = query + " from [" + dbo + "].dnBoardHome";
                query = query + " where Bkind = case when @Bkind = 'all' then Bkind else @Bkind end";
                query = query + " and DeleteYes = case when @DeleteYes ='all' then DeleteYes else @DeleteYes end";
                // Contents is cast to varchar(6000) before it is joined with the title, and a null
                // Title or Contents makes the row fail the match.
                query = query + " and Title +'|'+cast(Contents as varchar(6000)) like '%' + @Keyword + '%'";
                // The kind "DELI" is sorted by Pos; every other kind, including 'all', is sorted
                // by newest Hinc first.
                if (cboGubun.Equals("DELI"))
                {
                    query += " order by Pos desc";
                }
                else
                {
                    query += " order by Hinc desc";
                }
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = query
                };
                sqlCommand.Parameters.AddWithValue("@Bkind", cboGubun);
                sqlCommand.Parameters.AddWithValue("@DeleteYes", DeleteYN);
                sqlCommand.Parameters.AddWithValue("@Keyword", keyword);
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                while (sqlDataReader.Read())
                {
                    string Hinc = sqlDataReader["Hinc"].ToString().Trim();
                    string Bkind = sqlDataReader["Bkind"].ToString().Trim();
                    string Title = sqlDataReader["Title"].ToString().Trim();
                    string Pos = sqlDataReader["Pos"].ToString().Trim();
                    string Remark = sqlDataReader["Remark"].ToString().Trim();
                    string CreateOper = sqlDataReader["CreateOper"].ToString().Trim();
                    string CreateDate = sqlDataReader["CreateDate8"].ToString().Trim();
                    string ModifyDate = sqlDataReader["ModifyDate8"].ToString().Trim();
                    string PassDay = sqlDataReader["PassDay"].ToString().Trim();
                    string DeleteYes = sqlDataReader["DeleteYes"].ToString().Trim();

                    // Reset for each row so that one hidden row does not hide the rows after it.
                    bView = true;
                    // Rows whose Bkind contains a fixed marker string are hidden from every login
                    // ID except one. Hidden rows do not increase rec, so the numbering stays
                    // continuous.
                    if (loginID != "gdhong" && Bkind.IndexOf("홍길동") > -1)
                    {
                        bView = false;
                    }
                    // The day count goes through IntToCurrency and gets a Korean "days elapsed"
                    // suffix; colouring below uses the raw PassDay string.
                    string pDate = this.common.IntToCurrency(PassDay) + " 일경과";
                    string cDate = this.date.ChangeDate8Dot(CreateDate);
                    string mDate = this.date.ChangeDate8Dot(ModifyDate);
                    if (bView)
                    {
                        rec++;
                        ListViewItem listViewItem = lvwMain.Items.Add(rec.ToString());
                        listViewItem.SubItems.Add(Hinc);
                        listViewItem.SubItems.Add(Bkind);
                        listViewItem.SubItems.Add(Title);
                        listViewItem.SubItems.Add(Remark);
                        listViewItem.SubItems.Add(Pos);
                        listViewItem.SubItems.Add(CreateOper);
                        listViewItem.SubItems.Add(cDate);
                        listViewItem.SubItems.Add(pDate);
                        listViewItem.SubItems.Add(mDate);
                        // Age colouring applies only to rows of kind "WORK". The bands are 3–4
                        // days Yellow, 5–9 YellowGreen, 10–19 LightSkyBlue, 20–99 LightPink and
                        // 100 or more Orange, and 0–2 days gets no colour. For example, PassDay
                        // "7" gives YellowGreen.
                        if (this.common.IsNumeric(PassDay) && Bkind == "WORK")
                        {
                            int passDays = int.Parse(PassDay);
                            if (passDays >= 3 && passDays < 5)
                            {
                                listViewItem.BackColor = Color.Yellow;
                            }
                            else if (passDays >= 5 && passDays < 10)
                            {
                                listViewItem.BackColor = Color.YellowGreen;
                            }
                            else if (passDays >= 10 && passDays < 20)
                            {
                                listViewItem.BackColor = Color.LightSkyBlue;
                            }
                            else if (passDays >= 20 && passDays < 100)
                            {
                                listViewItem.BackColor = Color.LightPink;
                            }
                            else if (passDays >= 100)
                            {
                                listViewItem.BackColor = Color.Orange;
                            }
                        }
                        // This runs after the age colouring, so a deleted row is always grey
                        // whatever its age.
                        if (DeleteYes == "1")
                        {
                            listViewItem.BackColor = Color.LightGray;
                        }
                    }
                }
                sqlDataReader.Close();
                this.db.Close(connection);
                lvwMain.Refresh();
            }
            catch (Exception e)
            {
                this.msgbox.Error("홈페이지목록보기:" + query, e, true);
            }
        }

    }
}
