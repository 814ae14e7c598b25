/*
 * Fills WinForms ListViews with customer logins and malls, and adds or removes rows in csMallCust,
 * the table that pairs a customer ID with a mall. DisplayMallOpen and DisplayMallMain put MallKind
 * in subitem 2 and MallID in subitem 3. The insert and delete methods read those same positions
 * from the checked rows, so that column order is a contract between the display and write methods.
 * On success, each method opens its connection with db.Open, asks db.GetDBO for the schema name
 * and closes through db.Close. DeleteMallCust works on the tables alone, with no list involved,
 * and removes the malls of customers whose fee date has lapsed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using pelroVio.norteDex;

namespace pelroVio.dsmMainMALL
{
    /// <summary>
    /// Back-office operations on customer-to-mall assignments. Each method opens its own connection
    /// to the "zenlebex" database and builds its SQL text on every call. Exceptions raised inside a
    /// method's try block are reported through msgbox rather than passed to the caller.
    /// </summary>
    class dsmMainMALL_Open
    {
        norteDexCommon common = new norteDexCommon();
        /// <summary>
        /// db supplies the connection and also the schema name that each query wraps in square
        /// brackets in front of its table names.
        /// </summary>
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        //-------------------------------------------------------------------------
        public void DisplayMallSyncCustID(ListView lvwMain, TextBox txtSearch)
        {
            String sQuery = String.Empty;
            // The keyword goes to SQL as a parameter, but single quotes are still stripped first,
            // so typing o'neil searches for oneil.
            String sCustID = txtSearch.Text.ToString().Trim();
            sCustID = sCustID.Replace("'", string.Empty);


            // The list is emptied before the try block, so a failed query leaves it blank rather
            // than showing stale rows.
            lvwMain.Items.Clear();

            try
            {
                // One-based running number shown in the first column, counted in the order the
                // rows are read.
                int Seq = 0;

                SqlConnection sqlConn = db.Open("zenlebex");

                String sDbo = db.GetDBO("zenlebex");
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select Linc,LoginID from [" + sDbo + "].csLoginMain");
                // Two fixed login IDs are always left out, along with any login that is hidden or
                // marked deleted.
                sb.AppendLine(" where LoginID <> 'sampleuser'");
                sb.AppendLine(" and LoginID <> 'devmall'");
                sb.AppendLine(" and ViewYes = 1 and DeleteYes = 0");
                // The LIKE filter is appended only for a non-empty search, so an empty box lists
                // every login that qualifies. The @CustID parameter is added either way, and SQL
                // Server ignores it when the text does not use it.
                if (sCustID.Length>0)
                {
                    // Substring match: a search for abc finds xabcy as well as abc.
                    sb.AppendLine(" and loginID like '%' + @CustID + '%'");
                }
                sb.AppendLine(" order by LoginID");

                sQuery = sb.ToString().Trim();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;
                sqlCmd.Parameters.AddWithValue("@CustID", sCustID);

                SqlDataReader sqlDR = sqlCmd.ExecuteReader();
                while (sqlDR.Read())
                {
                    Seq++;
                    String CustID = sqlDR["LoginID"].ToString().Trim();

                    ListViewItem nRow = lvwMain.Items.Add(Seq.ToString());
                    nRow.SubItems.Add(CustID);
                }
                sqlDR.Close();
                db.Close(sqlConn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                // Errors are reported under a fixed label rather than the query text. Control
                // returns normally and the list stays cleared.
                msgbox.Error("Mall_Open고객사보기", ex, true);
            }




        }
        //-------------------------------------------------------------------------
        public void DeleteMallCust()
        {
            String sQuery = String.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                // datediff counts day boundaries. A fee date 101 days back is purged, and one
                // exactly 100 days back is kept. A null FeeDate8, or one that isdate rejects, makes
                // the comparison unknown, so that customer's malls stay.
                sb.AppendLine("delete from obvedex.csMallCust where CustID in (select LoginID "
                    + " from obvedex.csLoginMain"
                    + " where CustFee > 0 and (case when isdate(FeeDate8) = 1 then datediff(day,FeeDate8,getdate()) end) >100)");

                sQuery = sb.ToString().Trim();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;

                // The affected-row count is discarded, so the caller cannot tell how many
                // assignments were removed.
                sqlCmd.ExecuteNonQuery();

                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                // If db.Open fails, sQuery is still empty when it is shown here.
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        /// 동시보기 허용
        public void MultiUseYesMallOpen(String sCustID, ListView lvwMain)
        {
            // Gives the customer passed in sCustID every mall checked in lvwMain, copying each
            // mall's settings from its csMallMain row.
            String sQuery = String.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                // One insert runs per checked row. With nothing checked, the connection is opened
                // and closed and no SQL is executed.
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    // Positions 2 and 3 must hold MallKind and MallID, matching the layout that
                    // DisplayMallOpen and DisplayMallMain build.
                    String sMallKind = item.SubItems[2].Text.ToString().Trim();
                    String sMallID = item.SubItems[3].Text.ToString().Trim();

                    // DB Insert
                    sb.AppendLine("insert [" + sDbo + "].csMallCust (CustID, MallKind, MallID, MallUrl,UseCnt, UseDate, UseDate8, ViewYes, ViewYesF, ViewYesS, SecretYes, CartYes, MemoA, MemoC,");
                    sb.AppendLine("CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper, AmazonYes)");
                    // A new assignment starts with a use count of 0 and a use date of now, with
                    // UseDate8 set by convert style 112 to an eight-digit yyyymmdd string.
                    // ViewYesF and ViewYesS are forced to 1, and the other flags and memos come
                    // from the mall's csMallMain row.
                    sb.AppendLine("select CustID=@CustID, MallKind, MallID, MallUrl,0, getdate(),convert(varchar,getdate(),112), ViewYes, ViewYesF=1, ViewYesS=1, SecretYes, CartYes, MemoA, MemoC,");
                    sb.AppendLine("CreateDate8=convert(varchar,getdate(),112), CreateDate=getdate(), CreateOper, ModifyDate8, ModifyDate, ModifyOper, AmazonYes ");
                    // The NOT IN test returns no source row when this customer already has the
                    // kind and ID pair, so repeating the action adds no duplicates. A kind and ID
                    // that are missing from csMallMain also insert nothing, and no error is
                    // raised.
                    sb.AppendLine("from [" + sDbo + "].csMallMain where MallKind=@MallKind and MallID=@MallID  and MallKind+''+MallID not in (select MallKind+''+MallID from [" + sDbo + "].csMallCust where CustID=@CustID)");

                    sQuery = sb.ToString().Trim();
                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    // A null customer ID is sent as an empty string, so the rows would be inserted
                    // under an empty CustID.
                    sqlCmd.Parameters.AddWithValue("@CustID", sCustID ?? String.Empty);
                    sqlCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                    sqlCmd.Parameters.AddWithValue("@MallID", sMallID);

                    // The statements run one at a time with no transaction. If a later row fails,
                    // the inserts already made stay in place and the catch reports the error.
                    sqlCmd.ExecuteNonQuery();
                }
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        public void DeleteUseYesMallOpen(Label lblCustID, ListView lvwMain)
        {
            // The customer whose assignments are removed is whatever the label shows, trimmed.
            String sCustID = lblCustID.Text.ToString().Trim();

            String sQuery = String.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    String sMallKind = item.SubItems[2].Text.ToString().Trim();
                    String sMallID = item.SubItems[3].Text.ToString().Trim();

                    // Only an exact customer, kind and ID match is deleted. A pair the customer
                    // does not have deletes nothing and raises no error.
                    sb.AppendLine("delete from [" + sDbo + "].csMallCust where CustID=@CustID and MallKind=@MallKind and MallID=@MallID");

                    sQuery = sb.ToString().Trim();
                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    sqlCmd.Parameters.AddWithValue("@CustID", sCustID);
                    sqlCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                    sqlCmd.Parameters.AddWithValue("@MallID", sMallID);

                    // There is no transaction, so deletes that ran before a failure are kept.
                    sqlCmd.ExecuteNonQuery();
                }
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        public void UseYesMallOpen(Label lblCustID, ListView lvwMain)
        {
            // Runs the same guarded insert as MultiUseYesMallOpen, but the customer ID is taken
            // from the label text.
            String sCustID = lblCustID.Text.ToString().Trim();

            String sQuery = String.Empty;
            try
            {
                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                foreach (ListViewItem item in lvwMain.CheckedItems)
                {
                    String sMallKind = item.SubItems[2].Text.ToString().Trim();
                    String sMallID = item.SubItems[3].Text.ToString().Trim();

                    // DB Insert
                    sb.AppendLine("insert [" + sDbo + "].csMallCust (CustID, MallKind, MallID, MallUrl, UseCnt, UseDate, UseDate8, ViewYes, ViewYesF, ViewYesS, SecretYes, CartYes, MemoA, MemoC,");
                    sb.AppendLine("CreateDate8, CreateDate, CreateOper, ModifyDate8, ModifyDate, ModifyOper, AmazonYes)");
                    sb.AppendLine("select CustID=@CustID, MallKind, MallID, MallUrl, 0, getdate(),convert(varchar,getdate(),112), ViewYes, ViewYesF=1, ViewYesS=1, SecretYes, CartYes, MemoA, MemoC,");
                    sb.AppendLine("CreateDate8=convert(varchar,getdate(),112), CreateDate=getdate(), CreateOper, ModifyDate8, ModifyDate, ModifyOper, AmazonYes ");
                    sb.AppendLine("from [" + sDbo + "].csMallMain where MallKind=@MallKind and MallID=@MallID  and MallKind+''+MallID not in (select MallKind+''+MallID from [" + sDbo + "].csMallCust where CustID=@CustID)");

                    sQuery = sb.ToString().Trim();
                    SqlCommand sqlCmd = new SqlCommand();
                    sqlCmd.Connection = sqlConn;
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.CommandText = sQuery;
                    sqlCmd.Parameters.AddWithValue("@CustID", sCustID);
                    sqlCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                    sqlCmd.Parameters.AddWithValue("@MallID", sMallID);

                    sqlCmd.ExecuteNonQuery();
                }
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        public void DisplayMallOpen(Label lblCustID, String sMallKind, TextBox txtKeyword, ListView lvwMain)
        {
            // Shows every active mall and marks the ones the customer in the label already has.
            String sCustID = lblCustID.Text.ToString().Trim();
            String sKeyword = txtKeyword.Text.ToString().Trim();
            String sQuery = String.Empty;

            lvwMain.Items.Clear();

            try
            {
                int Seq = 0;

                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                // isnull turns the assignment columns into empty strings for malls the customer
                // does not have. The highlight test later relies on that.
                sb.AppendLine("select Minc=isnull(c.Minc,''),m.MallKind,m.MallID,c.CustID, m.SecretYes,CreateDate8=isnull(c.CreateDate8,'') ");
                // The customer filter sits inside the derived table, not in the outer WHERE, so
                // the join still keeps every mall that has no assignment.
                sb.AppendLine("from [" + sDbo + "].csMallMain m left outer join (select Minc, MallKind, MallID, CustID, CreateDate8 from [" + sDbo + "].csMallCust  where CustID =@CustID) c ");
                sb.AppendLine(" on m.MallKind = c.MallKind and m.MallID = c.MallID");
                // Passing all turns the kind test into m.MallKind = m.MallKind, which matches
                // every kind that is not null. Only malls that are not deleted and have DoneYes =
                // 1 are listed.
                sb.AppendLine(" where m.MallKind  = case when @MallKind ='all' then m.MallKind else @MallKind  end  and m.DeleteYes=0 and m.DoneYes=1");
                if (sKeyword.Length > 0)
                {
                    sb.AppendLine("and m.MallID like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" order by m.MallKind, m.MallID ");

                sQuery = sb.ToString().Trim();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;
                sqlCmd.Parameters.AddWithValue("@CustID", sCustID);
                // A null kind is sent as an empty string, which matches only malls whose kind is
                // blank.
                sqlCmd.Parameters.AddWithValue("@MallKind", sMallKind ?? String.Empty);
                sqlCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sqlDR = sqlCmd.ExecuteReader();
                while (sqlDR.Read())
                {
                    Seq++;
                    String sMincC = sqlDR["Minc"].ToString().Trim();
                    String sCustIDC = sqlDR["MallKind"].ToString().Trim();
                    String sMallIDC = sqlDR["MallID"].ToString().Trim();
                    String sCustIDF = sqlDR["CustID"].ToString().Trim();
                    String sSecret = sqlDR["SecretYes"].ToString().Trim();
                    String sCreateDateS = sqlDR["CreateDate8"].ToString().Trim();

                    // Column order is row number, Minc, MallKind, MallID, CustID, secret flag,
                    // date. The write methods depend on positions 2 and 3.
                    ListViewItem nRow = lvwMain.Items.Add(Seq.ToString());
                    nRow.SubItems.Add(sMincC);
                    nRow.SubItems.Add(sCustIDC);
                    nRow.SubItems.Add(sMallIDC);
                    nRow.SubItems.Add(sCustIDF);

                    // The raw SecretYes text is not shown directly; the display form returned by
                    // common.ChangeO1ToOX is shown instead.
                    String sSecret1 = common.ChangeO1ToOX(sSecret);
                    nRow.SubItems.Add(sSecret1);
                    // 상점추가일자
                    nRow.SubItems.Add(sCreateDateS);

                    // CustID가 표시되는것은 이미 사용중인 Mall이다.
                    if (sCreateDateS.Length > 0)
                    {
                        nRow.BackColor = Color.LightCyan;
                    }
                }
                sqlDR.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        public void DisplayLoginMain(TextBox txtKeyword, ListView lvwMain)
        {
            String sKeyword = txtKeyword.Text.ToString().Trim();
            String sQuery = String.Empty;
            lvwMain.Items.Clear();

            try
            {
                int Seq = 0;

                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                // Unlike DisplayMallSyncCustID, no login is excluded here, whether hidden, deleted
                // or one of the two fixed IDs.
                sb.AppendLine("select LoginID ");
                sb.AppendLine("from [" + sDbo + "].csLoginMain ");
                if (sKeyword.Length > 0)
                {
                    // The WHERE clause exists only when a keyword is given. An empty box lists
                    // every row of csLoginMain.
                    sb.AppendLine("where LoginID like '%' + @Keyword + '%'");
                }
                sb.AppendLine(" order by LoginID ");

                sQuery = sb.ToString().Trim();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;
                sqlCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sqlDR = sqlCmd.ExecuteReader();
                while (sqlDR.Read())
                {
                    Seq++;
                    String sLogin = sqlDR["LoginID"].ToString().Trim();

                    ListViewItem nRow = lvwMain.Items.Add(Seq.ToString());

                    // 회원ID
                    nRow.SubItems.Add(sLogin);
                }
                sqlDR.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
        public void DisplayMallMain(ComboBox cboMallKind, TextBox txtKeyword, ListView lvwMain)
        {
            String sKeyword = txtKeyword.Text.ToString().Trim();
            // This runs before the try block, so a ComboBox with no selected value throws to the
            // caller instead of being reported through msgbox.
            String sMallKind = cboMallKind.SelectedValue.ToString();
            String sQuery = String.Empty;

            lvwMain.Items.Clear();

            try
            {
                int Seq = 0;

                StringBuilder sb = new StringBuilder();
                SqlConnection sqlConn = db.Open("zenlebex");
                String sDbo = db.GetDBO("zenlebex");
                sb.AppendLine("select Minc,MallKind,MallID,SecretYes,CreateDate8 ");
                // Only deleted malls are excluded here, so malls with DoneYes = 0 appear, unlike
                // in DisplayMallOpen. The all value skips the kind filter in the same way.
                sb.AppendLine("from [" + sDbo + "].csMallMain where MallKind = case when @MallKind ='all' then MallKind else @MallKind end and deleteyes=0");
                if (sKeyword.Length > 0)
                {
                    sb.AppendLine("and MallID like '%' + @Keyword + '%'");
                }
                // Rows are sorted by MallID alone, so when all is selected the different kinds are
                // interleaved.
                sb.AppendLine(" order by MallID ");

                sQuery = sb.ToString().Trim();
                SqlCommand sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = sQuery;
                sqlCmd.Parameters.AddWithValue("@MallKind", sMallKind);
                sqlCmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader sqlDR = sqlCmd.ExecuteReader();
                while (sqlDR.Read())
                {
                    Seq++;
                    String sMinc = sqlDR["Minc"].ToString().Trim();
                    String sMallKindC = sqlDR["MallKind"].ToString().Trim();
                    String sMallID = sqlDR["MallID"].ToString().Trim();
                    String sSecret = sqlDR["SecretYes"].ToString().Trim();
                    String sCreateDate = sqlDR["CreateDate8"].ToString().Trim();

                    ListViewItem nRow = lvwMain.Items.Add(Seq.ToString());
                    nRow.SubItems.Add(sMinc);
                    nRow.SubItems.Add(sMallKindC);
                    nRow.SubItems.Add(sMallID);

                    String sSecret1 = common.ChangeO1ToOX(sSecret);
                    nRow.SubItems.Add(sSecret1);
                    nRow.SubItems.Add(sCreateDate);

                    // The raw value is compared before conversion, so only a SecretYes of exactly
                    // 0 turns the row pink.
                    if (sSecret == "0")
                    {
                        nRow.BackColor = Color.LightPink;
                    }
                }
                sqlDR.Close();
                db.Close(sqlConn);
            }
            catch (Exception ex)
            {
                msgbox.Error("Query:" + sQuery, ex, true);
            }
        }
        //-------------------------------------------------------------------------
    }
}
