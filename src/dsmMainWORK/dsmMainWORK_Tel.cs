/*
 * Backs a phone-call log screen. It fills a main ListView and several filter combo boxes from
 * stored procedures in the "zenlebex" database, loads one record into the detail controls, and
 * saves or deletes records. The filter combos are bound to two-column DataTables, and DisplayMain
 * sends their selected values as procedure parameters. An optional first row has the caption "전체"
 * and the value "all". DisplayMain puts the record key Minc in subitem 1, and DeleteMain reads it
 * back from there for the checked rows. Each method opens its own connection, closes it after
 * success, and shows any exception through the shared message box instead of rethrowing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using pelroVio.norteDex;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_Tel
    {
        #region 공통 클래스

        norteDexCommon common = new norteDexCommon();
        norteDexSelect select = new norteDexSelect();

        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();

        norteDexMsgBox msgbox = new norteDexMsgBox();

        #endregion

        #region 상세화면

        // 상세화면 초기화
        public void InitDetail(Label lblMinc, TextBox txtMemo, TextBox txtCustID, ComboBox cboMallKind, TextBox txtMallID, CheckBox chkWorkDone, TextBox txtUname, TextBox txtUtel, TextBox txtUmail, TextBox txtMemoS, ComboBox cboTkind)
        {
            // Only the key label, the text boxes and the checkbox are reset; cboMallKind and
            // cboTkind keep their current selection.
            lblMinc.Text = "준비";
            txtMemo.Clear();
            txtCustID.Clear();
            txtMallID.Clear();
            chkWorkDone.Checked = false;
            txtUname.Clear();
            txtUtel.Clear();
            txtUmail.Clear();
            txtMemoS.Clear();
        }

        // 상세화면 불러오기
        public void DisplayDetail(string sMinc, TextBox txtMemo, TextBox txtCustID, ComboBox cboMallKind, TextBox txtMallID, CheckBox chkWorkDone, TextBox txtUname, TextBox txtUtel, TextBox txtUmail, TextBox txtMemoS, ComboBox cboTkind)
        {
            // Loads record sMinc into the detail controls. The string is assigned to an Int
            // parameter and converted when the command runs, so a non-numeric value fails there
            // and is reported through the catch. If no row matches, the loop body never runs and
            // the controls keep their previous contents.
            try
            {
                int iCnt = 0;

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string Proc = "dsmMainWORK_Tel_List_Detail";
                SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@Minc", SqlDbType.Int).Value = sMinc;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    txtMemo.Text = dr["Memo"].ToString().Trim();
                    txtCustID.Text = dr["CustID"].ToString().Trim();
                    // Setting SelectedValue looks the value up in the combo's ValueMember column,
                    // so cboMallKind and cboTkind must already be bound, for example by
                    // SelectMallKind and SelectTkind.
                    cboMallKind.SelectedValue = dr["MallKind"].ToString().Trim();

                    txtMallID.Text = dr["MallID"].ToString().Trim();

                    // Only the text "1" checks the box. Any other value, including NULL (which
                    // reads as empty text), clears it.
                    string sWorkDone = dr["WorkDone"].ToString().Trim();
                    if (sWorkDone == "1") { chkWorkDone.Checked = true; }
                    else { chkWorkDone.Checked = false; }

                    txtUname.Text = dr["Uname"].ToString().Trim();
                    txtUtel.Text = dr["Utel"].ToString().Trim();
                    txtUmail.Text = dr["Umail"].ToString().Trim();
                    txtMemoS.Text = dr["MemoS"].ToString().Trim();

                    cboTkind.SelectedValue = dr["Tkind"].ToString().Trim();
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_Detail", f, true);
            }
        }

        #endregion

        #region 메인 = 전화정보

        // 메인 화면 불러오기
        public void DisplayMain(ListView lvwMain, ComboBox cboMallKind, ComboBox cboMallID, ComboBox cboCustID, TextBox txtCreateDate8S, TextBox txtCreateDate8E, ComboBox cboOperID, ComboBox cboTkind)
        {
            // Each filter combo must have a selected item; otherwise SelectedValue is null and
            // ToString throws here. This code runs before the try block, so that exception reaches
            // the caller.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID = cboMallID.SelectedValue.ToString().Trim();
            string sCustID = cboCustID.SelectedValue.ToString().Trim();
            string sDate8S = txtCreateDate8S.Text.ToString().Trim();
            string sDate8E = txtCreateDate8E.Text.ToString().Trim();
            string sOperID = cboOperID.SelectedValue.ToString().Trim();
            string sTkind = cboTkind.SelectedValue.ToString().Trim();

            // A date box that does not hold exactly eight characters opens that end of the range.
            // For example, an empty start becomes "00000000" and a six-character end becomes
            // "99999999", the lowest and highest eight-digit strings.
            if (sDate8S.Length != 8) { sDate8S = "00000000"; }
            if (sDate8E.Length != 8) { sDate8E = "99999999"; }

            // The list is cleared before the try block, so a failed open leaves it empty, while
            // rows read before a later failure stay in the list.
            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string Proc = "dsmMainWORK_Tel_List_Main";
                SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                cmd.Parameters.Add("@MallID", SqlDbType.VarChar, 30).Value = sMallID;
                cmd.Parameters.Add("@CustID", SqlDbType.VarChar, 30).Value = sCustID;
                cmd.Parameters.Add("@CreateDate8S", SqlDbType.Char, 8).Value = sDate8S;
                cmd.Parameters.Add("@CreateDate8E", SqlDbType.Char, 8).Value = sDate8E;
                cmd.Parameters.Add("@OperID", SqlDbType.VarChar, 12).Value = sOperID;
                cmd.Parameters.Add("@Tkind", SqlDbType.VarChar, 10).Value = sTkind;
                


                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string sMinc = dr["Minc"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sOperID1 = dr["OperID"].ToString().Trim();
                    string sCustID1 = dr["CustID"].ToString().Trim();
                    string sMallKind1 = dr["MallKind"].ToString().Trim();
                    string sMallID1 = dr["MallID"].ToString().Trim();
                    string sTelID = dr["TelID"].ToString().Trim();
                    string sTkind1 = dr["Tkind"].ToString().Trim();

                    string sMemo = dr["Memo"].ToString().Trim();
                    string sMemoS = dr["MemoS"].ToString().Trim();
                    string sUname = dr["Uname"].ToString().Trim();
                    string sUtel = dr["Utel"].ToString().Trim();
                    string sUmail = dr["Umail"].ToString().Trim();
                    string sWorkDone = dr["WorkDone"].ToString().Trim();
                    string sCreateDate = dr["CreateDate"].ToString().Trim();

                    // Column 0 is a running number starting at 1. The order of the SubItems.Add
                    // calls fixes each field's index: Minc 1, CreateDate8 2, OperID 3 and so on up
                    // to CreateDate 15. DeleteMain depends on Minc being at index 1.
                    ListViewItem itm = lvwMain.Items.Add((iCnt).ToString());
                    itm.SubItems.Add(sMinc);
                    itm.SubItems.Add(sCreateDate8);
                    itm.SubItems.Add(sOperID1);
                    itm.SubItems.Add(sCustID1);
                    itm.SubItems.Add(sMallKind1);
                    itm.SubItems.Add(sMallID1);
                    itm.SubItems.Add(sTelID);
                    itm.SubItems.Add(sTkind1);
                    itm.SubItems.Add(sMemo);
                    itm.SubItems.Add(sMemoS);
                    itm.SubItems.Add(sUname);
                    itm.SubItems.Add(sUtel);
                    itm.SubItems.Add(sUmail);
                    itm.SubItems.Add(sWorkDone);
                    itm.SubItems.Add(sCreateDate);
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_Main", f, true);
            }
        }

        // 메인 화면 저장
        public void UpdateMain(string sKind, Label lblMinc, TextBox txtMemo, TextBox txtCustID, ComboBox cboMallKind, TextBox txtMallID, CheckBox chkWorkDone, TextBox txtUname, TextBox txtUtel, TextBox txtUmail, TextBox txtMemoS, ComboBox cboTkind)
        {
            // For sKind "NEW" the key is forced to 0, whatever the label shows. For any other
            // sKind the label text is sent to an Int parameter. For example, the "준비" that
            // InitDetail leaves in the label works only together with "NEW"; otherwise the
            // conversion fails inside the catch.
            string sMinc = lblMinc.Text.ToString().Trim();
            if (sKind == "NEW") { sMinc = "0"; }

            string sMemo = txtMemo.Text.ToString().Trim();
            string sCustID = txtCustID.Text.ToString().Trim();
            // cboMallKind and cboTkind need a selection; otherwise ToString on a null
            // SelectedValue throws before the try block.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID = txtMallID.Text.ToString().Trim();

            // The checkbox is sent as "0" or "1" to a TinyInt parameter.
            string sWorkDone = "0";
            if (chkWorkDone.Checked == true) { sWorkDone = "1"; }

            string sUname = txtUname.Text.ToString().Trim();
            string sUtel = txtUtel.Text.ToString().Trim();
            string sUmail = txtUmail.Text.ToString().Trim();
            string sMemoS = txtMemoS.Text.ToString().Trim();
            string sTkind = cboTkind.SelectedValue.ToString().Trim();
            // The logged-in operator is passed as @OperID with every save.
            string sOperID = login.GetLoginID();

            try
            {
                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string proc = "dsmMainWORK_Tel_Update_Main";
                SqlCommand cmd = new SqlCommand(sDBO + "." + proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@Minc", SqlDbType.Int).Value = sMinc;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar, 3000).Value = sMemo;
                cmd.Parameters.Add("@CustID", SqlDbType.VarChar, 30).Value = sCustID;
                cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                cmd.Parameters.Add("@MallID", SqlDbType.VarChar, 30).Value = sMallID;
                cmd.Parameters.Add("@WorkDone", SqlDbType.TinyInt).Value = sWorkDone;
                cmd.Parameters.Add("@Uname", SqlDbType.VarChar, 100).Value = sUname;
                cmd.Parameters.Add("@Utel", SqlDbType.VarChar, 100).Value = sUtel;
                cmd.Parameters.Add("@Umail", SqlDbType.VarChar, 100).Value = sUmail;
                cmd.Parameters.Add("@MemoS", SqlDbType.VarChar, 100).Value = sMemoS;
                cmd.Parameters.Add("@Tkind", SqlDbType.VarChar, 10).Value = sTkind;
                cmd.Parameters.Add("@OperID", SqlDbType.VarChar, 12).Value = sOperID;

                cmd.ExecuteNonQuery();
                db.Close(myConn);

            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_Update_Main", f, true);

            }
        }

        #endregion

        #region Tkind

        /// <summary>
        /// Rebuilds the combo's list from dsmMainWORK_Tel_List_Tkind, showing TelID as the caption
        /// and Tkind as the value. bCapYes puts the "전체"/"all" row first.
        /// </summary>
        public void SelectTkind(ComboBox cbo, Boolean bCapYes, int iIndex)
        {
            string sText = "TkindTxt";
            string sValue = "Tkind";

            System.Data.DataTable Data = new System.Data.DataTable();
            Data.Columns.Add(sText, typeof(string));
            Data.Columns.Add(sValue, typeof(string));

            System.Data.DataRow Row = null;

            if (bCapYes == true)
            {
                Row = Data.NewRow();
                Row[sText] = "전체";
                Row[sValue] = "all";
                Data.Rows.Add(Row);
            }

            try
            {
                string sDBNaDas = login.GetLoginID();
                int iCnt = 0;

                // With an empty login ID the procedure is not run, but the table is still bound
                // below, holding at most the caption row.
                if (sDBNaDas.Length > 0)
                {

                    SqlConnection myConn = db.Open("zenlebex");
                    string sDBO = db.GetDBO("zenlebex");

                    string Proc = "dsmMainWORK_Tel_List_Tkind";
                    SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        iCnt = iCnt + 1;

                        string sTelID = dr["TelID"].ToString().Trim();
                        string sTkind = dr["Tkind"].ToString().Trim();

                        Row = Data.NewRow();
                        Row[sText] = sTelID;
                        Row[sValue] = sTkind;
                        Data.Rows.Add(Row);
                    } dr.Close();

                    db.Close(myConn);


                }
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_Tkind", f, true);

            }

            // Binding happens after the catch, so even after a query error the combo receives
            // whatever rows were added. SelectedIndex is set after ValueMember, so SelectedValue
            // reads the Tkind column. iIndex must be -1 or a valid row index: for example, 0 on an
            // empty table throws ArgumentOutOfRangeException, and this happens outside the try
            // block.
            cbo.DataSource = Data;
            cbo.DisplayMember = sText;
            cbo.ValueMember = sValue;
            cbo.SelectedIndex = iIndex;
            return;
        }

        #endregion

        #region MallID
        
        public void SelectMallID(ComboBox cboMallKind, ComboBox cbo, Boolean bCapYes, int iIndex)
        {

            // Lists the mall IDs for the mall kind selected in cboMallKind, which must have a
            // selection for ToString to succeed.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();

            // For "all", the combo is first reset through select.InitCbo to a single "전체"/"all"
            // entry. The method then continues, rebinds the combo below and passes "all" to the
            // procedure like any other kind.
            if (sMallKind == "all")
            {
                select.InitCbo(cbo, "전체", "all");
            }

            string sText = "MallIDTxt";
            string sValue = "MallID";

            System.Data.DataTable Data = new System.Data.DataTable();
            Data.Columns.Add(sText, typeof(string));
            Data.Columns.Add(sValue, typeof(string));

            System.Data.DataRow Row = null;

            if (bCapYes == true)
            {
                Row = Data.NewRow();
                Row[sText] = "전체";
                Row[sValue] = "all";
                Data.Rows.Add(Row);
            }

            try
            {
                string sDBNaDas = login.GetLoginID();
                int iCnt = 0;

                if (sDBNaDas.Length > 0)
                {

                    SqlConnection myConn = db.Open("zenlebex");
                    string sDBO = db.GetDBO("zenlebex");

                    string Proc = "dsmMainWORK_Tel_List_MallID";
                    SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;

                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        iCnt = iCnt + 1;

                        string sMallIDTxt = dr["MallIDTxt"].ToString().Trim();
                        string sMallID = dr["MallID"].ToString().Trim();

                        Row = Data.NewRow();
                        Row[sText] = sMallIDTxt;
                        Row[sValue] = sMallID;
                        Data.Rows.Add(Row);
                    } dr.Close();

                    db.Close(myConn);


                }
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_MallID", f, true);

            }

            // The same binding order and the same iIndex precondition apply here as in
            // SelectTkind.
            cbo.DataSource = Data;
            cbo.DisplayMember = sText;
            cbo.ValueMember = sValue;
            cbo.SelectedIndex = iIndex;
            return;
        }

        /// <summary>
        /// Binds the mall kinds of csMallMain, caption and value alike. bCapYes puts "전체"/"all"
        /// first.
        /// </summary>
        public void SelectMallKind(ComboBox cbo, Boolean bCapYes, int iIndex)
        {
            string sText = "MallKindTxt";
            string sValue = "MallKind";

            System.Data.DataTable Data = new System.Data.DataTable();
            Data.Columns.Add(sText, typeof(string));
            Data.Columns.Add(sValue, typeof(string));

            System.Data.DataRow Row = null;

            if (bCapYes == true)
            {
                Row = Data.NewRow();
                Row[sText] = "전체";
                Row[sValue] = "all";
                Data.Rows.Add(Row);
            }

            try
            {
                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // GROUP BY yields each kind once, sorted. Both NULL and empty MallKind values fail
                // the <> '' test and are left out.
                string sQuery = "select MallKind from [" + sDBO + "].csMallMain where MallKind <> '' group by MallKind order by MallKind";
                SqlCommand cmd = new SqlCommand(sQuery, myConn);
                cmd.CommandType = CommandType.Text;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sMallKind = dr["MallKind"].ToString().Trim();

                    Row = Data.NewRow();
                    Row[sText] = sMallKind;
                    Row[sValue] = sMallKind;
                    Data.Rows.Add(Row);
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("csMallMain MallKind", f, true);
            }

            cbo.DataSource = Data;
            cbo.DisplayMember = sText;
            cbo.ValueMember = sValue;
            // With no row at all (no caption, no kinds) only -1 is a valid index.
            cbo.SelectedIndex = Data.Rows.Count > 0 ? iIndex : -1;
            return;
        }

        #endregion
        
        #region CustID

        /// <summary>
        /// Unlike SelectTkind and SelectMallID, this method runs its procedure without first
        /// checking for a login ID.
        /// </summary>
        public void SelectCustID(ComboBox cbo, Boolean bCapYes, int iIndex)
        {
            string sText = "CustIDTxt";
            string sValue = "CustID";

            System.Data.DataTable Data = new System.Data.DataTable();
            Data.Columns.Add(sText, typeof(string));
            Data.Columns.Add(sValue, typeof(string));

            System.Data.DataRow Row = null;

            if (bCapYes == true)
            {
                Row = Data.NewRow();
                Row[sText] = "전체";
                Row[sValue] = "all";
                Data.Rows.Add(Row);
            }

            try
            {

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string Proc = "dsmMainWORK_Tel_List_CustID";
                SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    string sCustIDTxt = dr["CustIDTxt"].ToString().Trim();
                    string sCustID = dr["CustID"].ToString().Trim();

                    Row = Data.NewRow();
                    Row[sText] = sCustIDTxt;
                    Row[sValue] = sCustID;
                    Data.Rows.Add(Row);
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_CustID", f, true);

            }

            cbo.DataSource = Data;
            cbo.DisplayMember = sText;
            cbo.ValueMember = sValue;
            // iIndex must be -1 or a valid row index, just as in SelectTkind.
            cbo.SelectedIndex = iIndex;
            return;
        }

        #endregion
        
        #region 거래처 거래내역

        public void DisplayCust(ListView lvwMain)
        {
            lvwMain.Items.Clear();

            try
            {
                // iCnt starts at 1 and is incremented before use, so iCnt - 1 numbers the rows 1,
                // 2, 3, matching the other lists.
                int iCnt = 1;

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string Proc = "dsmMainWORK_Tel_List_Cust";
                SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string sCustID = dr["CustID"].ToString().Trim();
                    string sTelCnt = dr["TelCnt"].ToString().Trim();
                    string sCreateDate8 = dr["CreateDate8"].ToString().Trim();
                    string sCustKind = dr["CustKind"].ToString().Trim();

                    ListViewItem itm = lvwMain.Items.Add((iCnt - 1).ToString());
                    itm.SubItems.Add(sCustID);
                    itm.SubItems.Add(sTelCnt);
                    itm.SubItems.Add(sCreateDate8);
                    itm.SubItems.Add(sCustKind);
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_Cust", f, true);
            }

        }

        #endregion

        #region 쇼핑몰

        public void DisplayMall(ListView lvwMain, TextBox txtKeyword, ComboBox cboMallKind)
        {
            // cboMallKind needs a selection. The trimmed keyword is sent as is, so an empty box
            // passes an empty string.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sKeyword = txtKeyword.Text.ToString().Trim();

            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;

                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                string Proc = "dsmMainWORK_Tel_List_Mall";
                SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                cmd.Parameters.Add("@Keyword", SqlDbType.VarChar, 30).Value = sKeyword;

                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    iCnt = iCnt + 1;
                    string sMallKind1 = dr["MallKind"].ToString().Trim();
                    string sMallID = dr["MallID"].ToString().Trim();

                    ListViewItem itm = lvwMain.Items.Add((iCnt).ToString());
                    itm.SubItems.Add(sMallKind1);
                    itm.SubItems.Add(sMallID);
                } dr.Close();

                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_List_Mall", f, true);

            }

        }
        #endregion

        #region 전화정보 선택방문 삭제

        // 체크된 전화정보 삭제
        public void DeleteMain(ListView lvw)
        {
            // Deletes each checked row with its own procedure call on one shared connection,
            // reading the key from subitem 1, where DisplayMain put Minc. The list itself is not
            // refreshed here.
            string sOperID = login.GetLoginID();

            try
            {
                SqlConnection myConn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // With no checked items no command runs, but the connection is still opened and
                // closed. A failure stops the loop: rows handled before it stay deleted, and later
                // rows are not attempted.
                foreach (ListViewItem itmx in lvw.CheckedItems)
                {
                    string sMinc = itmx.SubItems[1].Text.ToString().Trim();

                    string Proc = "dsmMainWORK_Tel_Delete_Main";
                    SqlCommand cmd = new SqlCommand(sDBO + "." + Proc, myConn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.Add("@Minc", SqlDbType.Int).Value = sMinc;
                    // The logged-in operator is passed along with each deleted key.
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sOperID;

                    cmd.ExecuteNonQuery();
                }
                db.Close(myConn);
            }
            catch (Exception f)
            {
                msgbox.Error("dsmMainWORK_Tel_Delete_Main", f, true);
            }
        }

        #endregion


    }
}
