/*
 * Keeps two customer tables in step with list views on a form. csEnuriCust holds a DoUrl and a
 * UseYes flag for each customer. csEnuriCustSet holds a separate set of chosen customers, which
 * are soft-deleted rather than removed. DisplayEnuriCust first copies into csEnuriCust any
 * csLogCust customer it lacks and then lists the join, while DisplayEnuriCustSetting lists the
 * active set; the update methods act on the checked rows and read the customer ID from sub-item 1,
 * where both display methods put it. Each method opens one connection, runs its statements on it
 * and closes it after the work, and exceptions from its try block go to msgbox.Error with the last
 * query text.
 */
using pelroVio.norteDex;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pelroVio.dsmMainENURI {
    class dsmMainENURI_Cust {
        /// <summary>
        /// Helper objects from the shared norteDex library, created for each instance. db opens and
        /// closes connections to the zenlebex source and supplies the schema name that is bracketed
        /// in front of each table name; msgbox reports failures.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        norteDexField field = new norteDexField();
        norteDexDate date = new norteDexDate();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();

        /// <summary>
        /// Sets UseYes to 1 in csEnuriCust for every checked row; the two-argument overload further
        /// down sets any given value instead. A customer ID with no csEnuriCust row changes
        /// nothing.
        /// </summary>
        public void UseYesEnuriCust(ListView lvwMain) {
            string csLoginID = login.GetLoginID();
            string sQry = string.Empty;
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    // Sub-item 1 holds the customer ID in the lists built by DisplayEnuriCust and
                    // DisplayEnuriCustSetting; sub-item 0 is only the running row number.
                    string csCustID = Items.SubItems[1].Text.ToString().Trim();

                    sQry = "update [" + sDBO + "].csEnuriCust set UseYes = 1 where CustID = @CustID";

                    // A fresh command is made for each row, so its single @CustID parameter never
                    // collides with one from an earlier pass.
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    cmd.Parameters.AddWithValue("@CustID", csCustID);
                    cmd.ExecuteNonQuery();
                }

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("세팅삭제: " + sQry, ex, true);
            }
        }

        /// <summary>
        /// Soft-deletes the checked customers from csEnuriCustSet by setting DeleteYes to 1 on all
        /// their rows. DisplayEnuriCustSetting then hides them, and SettingEnuriCust will add them
        /// again, because both look only at DeleteYes = 0.
        /// </summary>
        public void DeleteSettingCust(ListView lvwMain) {
            string csLoginID = login.GetLoginID();
            string sQry = string.Empty;

            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    string csCustID = Items.SubItems[1].Text.ToString().Trim();

                    sQry = "update [" + sDBO + "].csEnuriCustSet set DeleteYes = 1 where CustID = @CustID";

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    cmd.Parameters.AddWithValue("@CustID", csCustID);
                    cmd.ExecuteNonQuery();
                }

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("세팅삭제: " + sQry, ex, true);
            }
        }

        public void DisplayEnuriCustSetting(ListView lvwMain, TextBox txtKeyword) {
            lvwMain.Items.Clear(); string csLoginID = login.GetLoginID();
            string sQry = string.Empty;
            int iNum = 0;

            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd1 = new SqlCommand();
            try {
                string sKeyword = txtKeyword.Text.ToString().Trim();

                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // Only active entries are listed. An empty keyword leaves the filter off;
                // otherwise the ID is matched as a substring, e.g. keyword 12 matches C120 and
                // A512.
                sQry = "select CustID, CreateDate8, ModifyDate8 from [" + sDBO + "].csEnuriCustSet where DeleteYes =0";
                
                if (sKeyword.Length > 0) {
                    sQry = sQry + " and CustID like '%' + @Keyword + '%'";
                }
                sQry = sQry + " order by CustID ";

                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                if (sKeyword.Length > 0) {
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }

                // Each row becomes a list item whose text is the 1-based row number, followed by
                // the ID and the two eight-digit date strings as stored.
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read()) {
                    iNum++;
                    string csCustID = reader["CustID"].ToString().Trim();
                    string dtCreate8 = reader["CreateDate8"].ToString().Trim();
                    string dtModify8 = reader["ModifyDate8"].ToString().Trim();

                    ListViewItem Items = lvwMain.Items.Add(iNum.ToString());
                    Items.SubItems.Add(csCustID);
                    Items.SubItems.Add(dtCreate8);
                    Items.SubItems.Add(dtModify8);
                }

                reader.Close();
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("고객목록: " + sQry, ex, true);
            }
        }

        /// <summary>
        /// Adds each checked customer to csEnuriCustSet unless it already has an active (DeleteYes
        /// = 0) entry there, so repeated calls don't create duplicates.
        /// </summary>
        public void SettingEnuriCust(ListView lvwMain) {
            string csLoginID = login.GetLoginID();
            string sQry = string.Empty;

            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    string csCustID = Items.SubItems[1].Text.ToString().Trim();
                    
                    sQry = "select count(*) from [" + sDBO + "].csEnuriCustSet where CustID = @CustID and DeleteYes = 0";
                    
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    cmd.Parameters.AddWithValue("@CustID", csCustID);

                    // count(*) always returns one row, so ExecuteScalar is not null here; the
                    // result is compared as text.
                    string sExistYes = cmd.ExecuteScalar().ToString();

                    if (sExistYes == "0") {
                        sQry = "insert [" + sDBO + "].csEnuriCustSet(CustID, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                        // The insert selects from csEnuriCust, so a customer with no row there
                        // inserts nothing. Style 112 of convert gives the date as eight-digit
                        // yyyymmdd text, which fills the Date8 columns.
                        sQry = sQry + "select @CustID, 0, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID from [" + sDBO + "].csEnuriCust where CustID = @CustID";

                        // The same command is reused. @CustID from the count query is still
                        // attached and is used again, so only @LoginID is added.
                        cmd.Connection = sCon;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = sQry;
                        cmd.Parameters.AddWithValue("@LoginID", csLoginID ?? string.Empty);
                        cmd.ExecuteNonQuery();
                    }
                }

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("에누리세팅: " + sQry, ex, true);
            }
        }

        /// <summary>
        /// Stores the trimmed text of txtDoUrl as DoUrl for one customer. A null ID is sent as an
        /// empty string, and an unknown ID updates no row.
        /// </summary>
        public void UpdateEnuriCust(string sCustID, TextBox txtDoUrl) {
            string csLoginID = login.GetLoginID();

            string sQry = string.Empty;
            string  csDoURL = txtDoUrl.Text.ToString().Trim();
            
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd1 = new SqlCommand();
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                sQry = "update [" + sDBO + "].csEnuriCust set DoUrl = @DoUrl where CustID = @CustID";

                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@DoUrl", csDoURL);
                cmd.Parameters.AddWithValue("@CustID", sCustID ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("고객정보저장하기: " + sQry, ex, true);
            }
        }

        /// <summary>
        /// Sets UseYes to the value in sCnt for every checked row; a null sCnt is sent as an empty
        /// string.
        /// </summary>
        public void UseYesEnuriCust(ListView lvwMain, string sCnt) {
            string csLoginID = login.GetLoginID();
            string sQry = string.Empty;

            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd1 = new SqlCommand();
            try {
                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                
                foreach (ListViewItem Items in lvwMain.CheckedItems) {
                    string sCustID = Items.SubItems[1].Text.ToString().Trim();

                    sQry = "update [" + sDBO + "].csEnuriCust set UseYes = @UseYes where CustID = @CustID";

                    cmd.Connection = sCon;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sQry;
                    // One command is shared across the loop, so its parameters must be cleared
                    // each time. Adding @UseYes and @CustID a second time would leave duplicate
                    // names, and the next execution would fail.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@UseYes", sCnt ?? string.Empty);
                    cmd.Parameters.AddWithValue("@CustID", sCustID);
                    cmd.ExecuteNonQuery();
                }

                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("전송사용여부: " + sQry, ex, true);
            }
        }
        
        /// <summary>
        /// Lists csEnuriCust joined to csLogCust. The combo box values filter by TransKind and
        /// UseYes, and the keyword filters by customer ID.
        /// </summary>
        public void DisplayEnuriCust(ListView lvwMain, TextBox txtKeyword, ComboBox cboTransKind, ComboBox cboUseYes) {
            lvwMain.Items.Clear(); string csLoginID = login.GetLoginID();
            string sQry = string.Empty;
            int iNum = 0;
            
            SqlCommand cmd = new SqlCommand();
            SqlCommand cmd1 = new SqlCommand();
            try {
                string sKeyword = txtKeyword.Text.ToString().Trim();
                string sTransKind = cboTransKind.SelectedValue.ToString();
                string sUseYes = cboUseYes.SelectedValue.ToString();

                SqlConnection sCon = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                
                // Copies every csLogCust customer not yet in csEnuriCust, with an empty DoUrl,
                // UseYes 0 and DeleteYes 0. This lets the inner join below show new log customers
                // the first time the list is displayed.
                sQry = "insert [" + sDBO + "].csEnuriCust(CustID, DoUrl, UseYes, DeleteYes, CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper) ";
                sQry = sQry + "select CustID, '', 0, 0, convert(varchar,getdate(),112), getdate(), @LoginID, convert(varchar,getdate(),112), getdate(), @LoginID from [" + sDBO + "].csLogCust ";
                sQry = sQry + "where CustID not in (select CustID from [" + sDBO + "].csEnuriCust)";
                
                cmd.Connection = sCon;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = sQry;
                cmd.Parameters.AddWithValue("@LoginID", csLoginID ?? string.Empty);
                cmd.ExecuteNonQuery();

                sQry = "select e.CustID, e.DoUrl, l.TransKind, l.CntP, e.UseYes from [" + sDBO + "].csEnuriCust e inner join [" + sDBO + "].csLogCust l on e.CustID = l.CustID ";
                // Passing 'all' compares a column with itself, which turns that filter off for
                // non-null values; any other value must equal the column. For example, TransKind
                // 'all' with UseYes '1' lists only enabled customers of every kind.
                sQry = sQry + " where TransKind = case when @TransKind = 'all' then TransKind else @TransKind end and UseYes = case when @UseYes = 'all' then UseYes else @UseYes end";
                if (sKeyword.Length > 0) {
                    sQry = sQry + " and e.CustID like '%' + @Keyword + '%'";
                }
                // Customers with the highest CntP come first.
                sQry = sQry + " order by l.CntP desc ";

                cmd1.Connection = sCon;
                cmd1.CommandType = CommandType.Text;
                cmd1.CommandText = sQry;
                cmd1.Parameters.AddWithValue("@TransKind", sTransKind);
                cmd1.Parameters.AddWithValue("@UseYes", sUseYes);
                if (sKeyword.Length > 0) {
                    cmd1.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                
                SqlDataReader reader = cmd1.ExecuteReader();
                while (reader.Read()) {
                    iNum++;
                    string sCustID = reader["CustID"].ToString().Trim();
                    string sDoURL = reader["DoUrl"].ToString().Trim();
                    string sTransKind1 = reader["TransKind"].ToString().Trim();
                    string sCntP = reader["CntP"].ToString().Trim();
                    string sUseYes1 = reader["UseYes"].ToString().Trim();
                    // The stored UseYes stays in sUseYes1 for the colour test below; the column
                    // shows the form returned by field.Chang01ToXO.
                    string sUseYes2 = field.Chang01ToXO(sUseYes1);
                    
                    ListViewItem Items = lvwMain.Items.Add(iNum.ToString());
                    Items.SubItems.Add(sCustID);
                    Items.SubItems.Add(sDoURL);
                    Items.SubItems.Add(sTransKind1);
                    Items.SubItems.Add(sCntP);
                    Items.SubItems.Add(sUseYes2);

                    // Rows with UseYes 1 are shaded light cyan so enabled customers stand out in
                    // the list.
                    if (sUseYes1 == "1") {
                        Items.BackColor = System.Drawing.Color.LightCyan;
                    }
                }

                reader.Close();
                db.Close(sCon);
            } catch (Exception ex) {
                msgbox.Error("고객정보목록보기: " + sQry, ex, true);
            }
        }
    }
}
