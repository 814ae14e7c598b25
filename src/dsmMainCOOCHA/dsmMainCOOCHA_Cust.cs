/*
 * Keeps two customer tables in the "zenlebex" database in step with a WinForms ListView.
 * csCoochaCust holds a DoUrl and a UseYes flag per customer, and csCoochaCustSet lists customers
 * put into a setting, with a DeleteYes soft-delete flag. DisplayCoochaCust first copies into
 * csCoochaCust any customer found in csLogCust but not yet present, then fills the list. The bulk
 * methods read CustID back from sub-item 1 of each checked row, so they depend on the column order
 * that DisplayCoochaCust and DisplayCoochaCustSetting produce. Each method opens its own
 * connection, qualifies table names with the value from GetDBO, and reports any exception with its
 * SQL text through norteDexMsgBox instead of rethrowing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace pelroVio.dsmMainCOOCHA
{
    class dsmMainCOOCHA_Cust
    {
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexField field = new norteDex.norteDexField();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        /// <summary>
        /// db supplies both the connection and the table qualifier used in every statement below.
        /// </summary>
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        /// <summary>
        /// GetLoginID supplies the operator ID that the insert statements stamp into CreateOper and
        /// ModifyOper.
        /// </summary>
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        
        /// <summary>
        /// Sets UseYes to 1 in csCoochaCust for each checked row. With no checked rows the loop
        /// does nothing, but the connection is still opened and closed. The two-argument overload
        /// below writes a caller-chosen value instead of the fixed 1.
        /// </summary>
        public void UseYesCoochaCust(ListView lvwMain)
        {
            login.GetLoginID();
            string sSql = string.Empty;

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sCustIDAll = lvwData.SubItems[1].Text.ToString().Trim();

                    // Only the qualifier is concatenated and CustID goes in as a parameter. A new
                    // command is built for each row, so parameters never pile up on one command.
                    sSql = "update [" + sDbQualifier + "].csCoochaCust set UseYes = 1 where CustID =@CustID";

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd.Parameters.AddWithValue("@CustID", sCustIDAll);
                    // Updates every row with that CustID. An ID with no match changes nothing and
                    // raises no error.
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                // The loop has no surrounding transaction, so a failure partway leaves rows from
                // earlier passes already updated.
                msgbox.Error("세팅삭제: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Soft-deletes setting rows by setting DeleteYes to 1 in csCoochaCustSet for each checked
        /// CustID. DisplayCoochaCustSetting then stops listing them, and SettingCoochaCust treats
        /// the customer as not yet set.
        /// </summary>
        public void DeleteSettingCust(ListView lvwMain)
        {
            login.GetLoginID();
            string sSql = string.Empty;

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sCustIDAll = lvwData.SubItems[1].Text.ToString().Trim();

                    sSql = "update [" + sDbQualifier + "].csCoochaCustSet set DeleteYes = 1 where CustID =@CustID";

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd.Parameters.AddWithValue("@CustID", sCustIDAll);
                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("세팅삭제: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the list from the csCoochaCustSet rows with DeleteYes = 0, ordered by CustID.
        /// Column 0 numbers the rows from 1, and columns 1 to 3 hold CustID, CreateDate8 and
        /// ModifyDate8, so this list also feeds DeleteSettingCust.
        /// </summary>
        public void DisplayCoochaCustSetting(ListView lvwMain, TextBox txtKeyword)
        {
            // The list is cleared before the try, so if the query fails the list stays empty.
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                sSql = "select CustID, CreateDate8, ModifyDate8 from [" + sDbQualifier + "].csCoochaCustSet where DeleteYes =0";
                // The LIKE clause is added only for a non-empty keyword; for example, "ab" matches
                // "xaby". @Keyword is bound either way, and when the clause is absent the
                // statement does not reference it.
                if (sKeyword.Length > 0)
                {
                    // The % wildcards are joined around the parameter inside SQL, so a % or _
                    // typed by the user still acts as a wildcard.
                    sSql += " and CustID like '%' + @Keyword + '%'";
                }
                sSql += " order by CustID ";

                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader rs = cmd.ExecuteReader();
                while (rs.Read())
                {
                    iCount++;
                    string sCustIDT = rs["CustID"].ToString().Trim();
                    string sCreateDate8 = rs["CreateDate8"].ToString().Trim();
                    string sModifyDate8 = rs["ModifyDate8"].ToString().Trim();

                    ListViewItem lvwData = lvwMain.Items.Add(iCount.ToString());
                    lvwData.SubItems.Add(sCustIDT);
                    lvwData.SubItems.Add(sCreateDate8);
                    lvwData.SubItems.Add(sModifyDate8);
                }
                rs.Close();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객목록: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Adds each checked customer to csCoochaCustSet unless a live row (DeleteYes = 0) already
        /// exists for it. A soft-deleted row does not block this, so adding a removed customer
        /// again inserts a new row and leaves the old one as it is.
        /// </summary>
        public void SettingCoochaCust(ListView lvwMain)
        {
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sCustID = lvwData.SubItems[1].Text.ToString().Trim();

                    sSql = "select count(*) from [" + sDbQualifier + "].csCoochaCustSet where CustID = @CustID and DeleteYes = 0";

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = CommandType.Text,
                        CommandText = sSql
                    };
                    cmd.Parameters.AddWithValue("@CustID", sCustID);

                    // count(*) comes back as an int, and only the text "0" leads to the insert.
                    if (cmd.ExecuteScalar().ToString() == "0")
                    {
                        // 세팅 입력하기
                        sSql = "insert [" + sDbQualifier + "].csCoochaCustSet(CustID, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                        // The insert selects from csCoochaCust filtered by CustID, so a customer
                        // missing from that table inserts nothing. Both the create and the modify
                        // columns get today's date as yyyymmdd text (style 112), the current time
                        // and the operator ID.
                        sSql += "select @CustID, 0, convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID from [" + sDbQualifier + "].csCoochaCust where CustID =@CustID";
                        SqlCommand cmd2 = new SqlCommand
                        {
                            Connection = conn,
                            CommandType = CommandType.Text,
                            CommandText = sSql
                        };
                        cmd2.Parameters.AddWithValue("@CustID", sCustID);
                        cmd2.Parameters.AddWithValue("@LoginID", sLoginID);
                        cmd2.ExecuteNonQuery();
                    }
                }

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("에누리세팅: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Stores the trimmed text of txtDoUrl as DoUrl for one customer ID. An empty box stores an
        /// empty string, and an unknown ID updates no rows.
        /// </summary>
        public void UpdateCoochaCust(string sCustID, TextBox txtDoUrl)
        {
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            string sDoUrl = txtDoUrl.Text.ToString().Trim();
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();
            
            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                sSql = "update [" + sDbQualifier + "].csCoochaCust set DoUrl =@DoUrl where CustID=@CustID";

                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@DoUrl", sDoUrl);
                cmd.Parameters.AddWithValue("@CustID", sCustID);

                cmd.ExecuteNonQuery();

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보저장하기: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Sets UseYes to the value in sCnt for each checked customer. DisplayCoochaCust highlights
        /// only the rows whose UseYes reads back as "1".
        /// </summary>
        public void UseYesCoochaCust(ListView lvwMain, string sCnt)
        {
            login.GetLoginID();
            string sSql = string.Empty;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                foreach (ListViewItem lvwData in lvwMain.CheckedItems)
                {
                    string sCustID = lvwData.SubItems[1].Text.ToString().Trim();

                    sSql = "update [" + sDbQualifier + "].csCoochaCust set UseYes = @UseYes where CustID =@CustID";

                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sSql;
                    // The same command is reused for every row, so its parameters must be cleared
                    // on each pass. Without Clear, the second row would declare @UseYes and
                    // @CustID a second time and the statement would fail.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UseYes", sCnt);
                    cmd.Parameters.AddWithValue("@CustID", sCustID);

                    cmd.ExecuteNonQuery();
                }

                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("전송사용여부: " + sSql, ex, true);
            }
        }

        /// <summary>
        /// Runs two steps on one connection: it first registers new customers, then lists them.
        /// Both combo boxes must have a SelectedValue, and the literal "all" turns off that filter.
        /// </summary>
        public void DisplayCoochaCust(ListView lvwMain, TextBox txtKeyword, ComboBox cboTransKind, ComboBox cboUseYes)
        {
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();
            string sSql = string.Empty;
            int iCount = 0;
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd2 = new SqlCommand();

            try
            {
                string sKeyword = txtKeyword.Text.ToString().Trim();
                string sTransKind = cboTransKind.SelectedValue.ToString();
                string sUseYes = cboUseYes.SelectedValue.ToString();

                SqlConnection conn = db.Open("zenlebex");
                String sDbQualifier = db.GetDBO("zenlebex");

                // Copies into csCoochaCust each CustID from csLogCust that is not yet present,
                // with an empty DoUrl, UseYes and DeleteYes of 0, and the current operator as
                // creator and modifier. Rows already present are left alone, so their DoUrl and
                // UseYes survive every refresh.
                sSql = "insert [" + sDbQualifier + "].csCoochaCust(CustID, DoUrl, UseYes, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                sSql += "select CustID, '', 0, 0, convert(varchar,getdate(),112), getdate(), @LoginID,convert(varchar,getdate(),112), getdate(), @LoginID from [" + sDbQualifier + "].csLogCust ";
                sSql += "where CustID not in (select CustID from [" + sDbQualifier + "].csCoochaCust)";

                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@LoginID", sLoginID);
                cmd.ExecuteNonQuery();

                sSql = "select e.CustID, e.DoUrl, l.TransKind, l.CntP, e.UseYes from [" + sDbQualifier + "].csCoochaCust e inner join [" + sDbQualifier + "].csLogCust l on e.CustID = l.CustID ";
                // When the parameter is "all", the column is compared with itself, which keeps
                // every row with a non-null value. Otherwise the column must equal the chosen
                // value.
                sSql += " where TransKind = case when @TransKind ='all' then TransKind else @TransKind end";
                sSql += " and UseYes = case when @UseYes ='all' then UseYes else @UseYes end";
                if (sKeyword.Length > 0)
                {
                    sSql += " and e.CustID like '%' + @Keyword + '%'";
                }
                // Rows come back with the highest CntP from csLogCust first, and rows with equal
                // CntP have no set order.
                sSql += " order by l.CntP desc ";

                cmd2.Connection = conn;
                cmd2.CommandType = CommandType.Text;
                cmd2.CommandText = sSql;
                cmd2.Parameters.AddWithValue("@TransKind", sTransKind);
                cmd2.Parameters.AddWithValue("@UseYes", sUseYes);
                cmd2.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader rs = cmd2.ExecuteReader();
                while (rs.Read())
                {
                    iCount++;

                    string sCustID2 = rs["CustID"].ToString().Trim();
                    string sDoUrl = rs["DoUrl"].ToString().Trim();
                    string sTransKind2 = rs["TransKind"].ToString().Trim();
                    string sCntP = rs["CntP"].ToString().Trim();
                    string sUseYes2 = rs["UseYes"].ToString().Trim();
                    // The raw value stays in sUseYes2 for the colour test below, and the value
                    // returned by Chang01ToXO is what the column shows.
                    string sUseYes3 = field.Chang01ToXO(sUseYes2);


                    ListViewItem lvwData = lvwMain.Items.Add(iCount.ToString());
                    lvwData.SubItems.Add(sCustID2);
                    lvwData.SubItems.Add(sDoUrl);
                    lvwData.SubItems.Add(sTransKind2);
                    lvwData.SubItems.Add(sCntP);
                    lvwData.SubItems.Add(sUseYes3);

                    // Rows whose UseYes is "1" are tinted LightCyan, and any other value keeps the
                    // default background.
                    if (sUseYes2 == "1")
                    {
                        lvwData.BackColor = Color.LightCyan;
                    }

                }
                rs.Close();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("고객정보목록보기: " + sSql, ex, true);
            }
        }
    }
}
