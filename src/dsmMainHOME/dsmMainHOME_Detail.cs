/*
 * Checks and saves the detail forms for csManuMain manual rows and dnBoardHome board rows. The two
 * Chech methods return an empty string when the form is complete; otherwise they return a Korean
 * message for the first empty field and move focus to it. The Save methods write whatever the
 * controls hold, so running the check first is what keeps empty fields out. A Save inserts a new
 * row when its key label shows the placeholder "준비", which is mapped to "0", and otherwise updates
 * the row with that key. Deletes only set DeleteYes to 1.
 */
namespace pelroVio.dsmMainHOME
{
    using pelroVio.norteDex;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Like dsmMainHOME, it keeps no state between calls beyond its helpers, and every database
    /// method opens and closes its own connection.
    /// </summary>
    internal class dsmMainHOME_Detail
    {
        /// <summary>
        /// Helper instances of its own, separate from those in dsmMainHOME: login supplies the
        /// operator ID stamped on rows, db handles connections and msgbox reports errors.
        /// </summary>
        private norteDexCommon common = new norteDexCommon();
        private norteDexDate date = new norteDexDate();
        private norteDexDB db = new norteDexDB();
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// 홈페이지 메뉴얼 상세 - 체크
        /// </summary>
        public string ChechHomeManuDetail(TextBox txtMcname1, TextBox txtMcname2, TextBox txtPos, TextBox txtFname, TextBox txtFpath, RichTextBox richTitle)
        {
            string rtnStr = string.Empty;
            string getMcname1 = txtMcname1.Text.ToString().Trim();
            string getMcname2 = txtMcname2.Text.ToString().Trim();
            string getPos = txtPos.Text.ToString().Trim();
            string getFname = txtFname.Text.ToString().Trim();
            string getFpath = txtFpath.Text.ToString().Trim();
            string getTitle = richTitle.Text.ToString().Trim();

            // Values are trimmed first, so a field holding only spaces counts as empty.
            if (getMcname1.Length < 1)
            {
                rtnStr = "대분류가 입력되지 않았습니다. 입력해주세요";
                txtMcname1.Focus();
                return rtnStr;
            }
            else if (getMcname2.Length < 1)
            {
                rtnStr = "중분류가 입력되지 않았습니다. 입력해주세요";
                txtMcname2.Focus();
                return rtnStr;
            }
            else if (getPos.Length < 1)
            {
                rtnStr = "스코어가 입력되지 않았습니다. 입력해주세요";
                txtPos.Focus();
                return rtnStr;
            }
            else if (getFname.Length < 1)
            {
                rtnStr = "파일명이 입력되지 않았습니다. 입력해주세요";
                txtFname.Focus();
                return rtnStr;
            }
            else if (getFpath.Length < 1)
            {
                rtnStr = "파일경로가 입력되지 않았습니다. 입력해주세요";
                txtFpath.Focus();
                return rtnStr;
            }
            else if (getTitle.Length < 1)
            {
                rtnStr = "제목이 입력되지 않았습니다. 입력해주세요";
                richTitle.Focus();
                return rtnStr;
            }
            // Reached only when all six fields are filled; the empty result tells the caller the
            // form is complete.
            return rtnStr;
        }

        /// <summary>
        /// Soft-deletes one csManuMain row by Minc and stamps the modify fields with the current
        /// login ID; a key that matches no row changes nothing.
        /// </summary>
        public void DeleteHomeManuDetail(string sMinc)
        {
            string query = string.Empty;
            string str = this.login.GetLoginID();
            try
            {
                StringBuilder finds = new StringBuilder();
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");

                finds.AppendLine("update [" + dbo + "].csManuMain set DeleteYes =1,");
                finds.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @ModifyOper");
                finds.AppendLine(" where Minc = @Minc");
                query = finds.ToString();
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = query
                };
                sqlCommand.Parameters.AddWithValue("@ModifyOper", str);
                sqlCommand.Parameters.AddWithValue("@Minc", sMinc);
                sqlCommand.ExecuteNonQuery();
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("메뉴얼 삭제항목확인:" + query, e, true);
            }
        }


        /// <summary>
        /// Inserts a new csManuMain row or updates the existing one, depending on whether lblMinc
        /// holds a real key.
        /// </summary>
        public void SaveHomeManuDetail(Label lblMinc, TextBox txtCname1, TextBox txtCname2, TextBox txtPos,
            TextBox txtFname, TextBox txtFpath, CheckBox chkMovie, RichTextBox richTitle)
        {
            string str1 = string.Empty;
            string str = this.login.GetLoginID();
            string Minc = lblMinc.Text.ToString().Trim();
            // The placeholder text means no row is loaded, and "0" is the value that selects the
            // insert branch below.
            if (Minc == "준비")
            {
                Minc = "0";
            }
            string getCname1 = txtCname1.Text.ToString().Trim();
            string getCname2 = txtCname2.Text.ToString().Trim();
            string getPos = txtPos.Text.ToString().Trim();
            string getFname = txtFname.Text.ToString().Trim();
            string getFpath = txtFpath.Text.ToString().Trim();
            string getRich = richTitle.Text.ToString().Trim();
            string getMovie = string.Empty;
            // The checkbox is stored as "1" or "0", which is the same text SelectedHomeManu and
            // DisplayHomeNanuMain test for.
            if (chkMovie.Checked)
            {
                getMovie = "1";
            }
            else
            {
                getMovie = "0";
            }

            try
            {
                StringBuilder finds = new StringBuilder();
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                // A new row gets a single space for Mcname3, ViewYes 1 and DeleteYes 0, and the
                // create and modify stamps both get the current time and the same operator.
                if (Minc == "0")
                {
                    finds.AppendLine("insert [" + dbo + "].csManuMain (Mcname1, Mcname2, Mcname3, Title, Pos, Fpath, Fname, ViewYes, MovieYes, DeleteYes, ");
                    finds.AppendLine(" CreateDate, CreateDate8, CreateOper, ModifyDate, ModifyDate8, ModifyOper)");
                    finds.AppendLine(" values");
                    finds.AppendLine(" (@Mcname1,@Mcname2, ' ', @Title, @Pos, @Fpath, @Fname, 1, @MovieYes, 0,");
                    finds.AppendLine(" getdate(), convert(varchar,getdate(),112), @Oper, getdate(), convert(varchar,getdate(),112), @Oper) ");
                }
                else
                {
                    finds.AppendLine(" update [" + dbo + "].csManuMain set Mcname1 =@Mcname1, Mcname2 =@Mcname2, Title = @Title, Pos =@Pos,");
                    finds.AppendLine(" Fpath =@Fpath, Fname=@Fname, MovieYes =@MovieYes,");
                    finds.AppendLine(" ModifyDate8 = convert(varchar,getdate(),112), ModifyDate = getdate(), ModifyOper = @Oper ");
                    finds.AppendLine(" where Minc = @Minc");
                }
                str1 = finds.ToString();
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = str1
                };
                sqlCommand.Parameters.AddWithValue("@Mcname1", getCname1);
                sqlCommand.Parameters.AddWithValue("@Mcname2", getCname2);
                sqlCommand.Parameters.AddWithValue("@Title", getRich);
                sqlCommand.Parameters.AddWithValue("@Pos", getPos);
                sqlCommand.Parameters.AddWithValue("@Fpath", getFpath);
                sqlCommand.Parameters.AddWithValue("@Fname", getFname);
                sqlCommand.Parameters.AddWithValue("@MovieYes", getMovie);
                sqlCommand.Parameters.AddWithValue("@Oper", str);
                // @Minc is added on both paths; the insert text does not use it, and the update
                // uses it as the row key.
                sqlCommand.Parameters.AddWithValue("@Minc", Minc);
                sqlCommand.ExecuteNonQuery();
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("메뉴얼관리:" + str1, e, true);
            }
        }
        /// <summary>
        /// Soft-deletes one dnBoardHome row by Hinc. When the label still shows the placeholder, it
        /// shows an information message and returns without opening a connection.
        /// </summary>
        public void DeleteHomeDetail(string sHinc)
        {
            string sql = string.Empty;
            string loginID = this.login.GetLoginID();
            if (sHinc == "준비")
            {
                this.msgbox.Infomation("삭제하실 항목이 선택되지 않았습니다.", "삭제항목확인");
                return;
            }
            try
            {
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                sql = "update [" + dbo + "].dnBoardHome set DeleteYes =1,";
                sql = sql + " ModifyDate = getdate(), ModifyDate8 = convert(varchar,getdate(),112), ModifyOper = @Oper";
                sql = sql + " where Hinc = @Hinc";
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = sql
                };
                sqlCommand.Parameters.AddWithValue("@Oper", loginID);
                sqlCommand.Parameters.AddWithValue("@Hinc", sHinc);
                sqlCommand.ExecuteNonQuery();
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("삭제항목확인:" + sql, e, true);
            }
        }
        /// <summary>
        /// Checks kind, score and title in that order, focusing the first empty field and returning
        /// its message. Remark is never checked, and an empty Contents is not an error.
        /// </summary>
        public string ChechHomeDetail(TextBox txtBkind, TextBox txtPos, TextBox txtTitle, RichTextBox richContents)
        {
            string str = string.Empty;
            string getKind = txtBkind.Text.ToString().Trim();
            string getPos = txtPos.Text.ToString().Trim();
            string getTitle = txtTitle.Text.ToString().Trim();
            string getCont = richContents.Text.ToString().Trim();
            if (getKind.Length < 1)
            {
                str = "구분이 입력되지 않았습니다. 입력해주세요";
                txtBkind.Focus();
            }
            else if (getPos.Length < 1)
            {
                str = "스코어가 입력되지 않았습니다. 입력해주세요";
                txtPos.Focus();
            }
            else if (getTitle.Length < 1)
            {
                str = "제목이 입력되지 않았습니다. 입력해주세요";
                txtTitle.Focus();
            }
            else
            {
                // When every required field is present but Contents is blank, the title is copied
                // into richContents. For example, title "Notice" with empty contents saves
                // "Notice" as both. This happens only on the success path.
                if (getCont.Length < 1)
                {
                    richContents.Text = getTitle;
                }
                return str;
            }
            return str;
        }


        /// <summary>
        /// Inserts or updates a dnBoardHome row from the board detail controls, using "준비" in
        /// lblHinc as the signal for a new row.
        /// </summary>
        public void SaveHomeDetail(Label lblHinc, TextBox txtBkind, TextBox txtPos, TextBox txtTitle, RichTextBox richContent,
          RichTextBox richRemark)
        {
            string sql = string.Empty;
            string loginID = this.login.GetLoginID();
            string Hinc = lblHinc.Text.ToString().Trim();
            if (Hinc == "준비")
            {
                Hinc = "0";
            }
            string getBkind = txtBkind.Text.ToString().Trim();
            string getPos = txtPos.Text.ToString().Trim();
            string getTitle = txtTitle.Text.ToString().Trim();
            string getCont = richContent.Text.ToString().Trim();
            string getRemark = richRemark.Text.ToString().Trim();
            try
            {
                SqlConnection connection = this.db.Open("zenlebex");
                string dbo = this.db.GetDBO("zenlebex");
                // A new row also gets Fyes 0, an empty Fname, ViewYes 1 and DeleteYes 0, none of
                // which the update path changes.
                if (Hinc == "0")
                {
                    sql = "insert [" + dbo + "].dnBoardHome (Bkind,Pos,Title,Contents,Remark,Fyes,Fname,";
                    sql += " CreateDate8,CreateDate,CreateOper,ModifyDate8,ModifyDate,ModifyOper,ViewYes,DeleteYes)";
                    sql = sql + " values(@Bkind,@Pos,@Title,@Contents,@Remark,0,'',";
                    sql = sql + " convert(varchar,getdate(),112), getdate(), @Oper,convert(varchar,getdate(),112), getdate(), @Oper,1,0)";
                }
                else
                {
                    sql = "update [" + dbo + "].dnBoardHome set Bkind=@Bkind,";
                    sql = sql + "Pos=@Pos,";
                    sql = sql + "Title=@Title,";
                    sql = sql + "Contents=@Contents,";
                    sql = sql + "Remark=@Remark,";
                    sql += "ModifyDate8 = convert(varchar,getdate(),112),";
                    sql += "ModifyDate = getdate(),";
                    sql = sql + "ModifyOper = @Oper";
                    sql = sql + " where Hinc = @Hinc";
                }
                SqlCommand sqlCommand = new SqlCommand
                {
                    Connection = connection,
                    CommandType = CommandType.Text,
                    CommandText = sql
                };
                sqlCommand.Parameters.AddWithValue("@Bkind", getBkind);
                sqlCommand.Parameters.AddWithValue("@Pos", getPos);
                sqlCommand.Parameters.AddWithValue("@Title", getTitle);
                sqlCommand.Parameters.AddWithValue("@Contents", getCont);
                sqlCommand.Parameters.AddWithValue("@Remark", getRemark);
                sqlCommand.Parameters.AddWithValue("@Oper", loginID);
                // On insert the value "0" is passed but not used by the SQL; on update it selects
                // the row to change.
                sqlCommand.Parameters.AddWithValue("@Hinc", Hinc);
                sqlCommand.ExecuteNonQuery();
                this.db.Close(connection);
            }
            catch (Exception e)
            {
                this.msgbox.Error("홈페이지저장:" + sql, e, true);
            }
        }
    }
}
