/*
 * Loads work-record data from the "zenlebex" database into WinForms controls and writes edits
 * back. It copies selections into labels between those steps. The combo fillers build a two-column
 * DataTable of display text and value around optional fixed rows, then bind it and select the
 * requested index. The list fillers clear a ListView and add one item per reader row, numbered
 * from 1. SetMall, SetWorkID and DeleteMain later read those sub-item positions by index, so the
 * layouts must stay in step. SetWorkID writes a WorkID label with a kind suffix that UpdateMain
 * strips before saving, so both depend on that text format.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
//
using pelroVio;
using pelroVio.norteDex;
namespace pelroVio.dsmMainWORK
{////////////sc:dsmMainWORK_Main(class)/////////////
    /// <summary>
    /// Data helpers for the work-record form. Every database method opens its own "zenlebex"
    /// connection and catches its exceptions, reporting them through msgbox.Error. Callers get no
    /// return value and no failure signal.
    /// </summary>
    internal class dsmMainWORK_Main
	{////sc:dsmMainWORK_Main///
        /// <summary>
        /// Helper objects created for each instance and used by the methods below. db opens
        /// connections and supplies the schema prefix put before each procedure or table name.
        /// login supplies the current operator ID. common's ChangeO1ToXO formats flag columns for
        /// display. msgbox reports caught exceptions.
        /// </summary>
        norteDexCommon       common = new norteDexCommon();
        norteDexDB               db = new norteDexDB();
        norteDexLogin         login = new norteDexLogin();
        norteDexMsgBox       msgbox = new norteDexMsgBox();

        /// <summary>
        /// Sends the label and textbox texts trimmed. The WorkID label loses the kind suffix
        /// that SetWorkID appends; the rest is saved as shown.
        /// </summary>
        public void UpdateMain(Label lblMallKind, Label lblMallID, Label lblCustID, Label lblWinc, Label lblWorkID, TextBox txtWorkDate8)
        {
            // Each value is read as displayed text and nothing is validated here. An empty label
            // is sent as an empty string, and type mismatches show up only when the command runs.
            string sMallKind = lblMallKind.Text.ToString().Trim();
            string sMallID = lblMallID.Text.ToString().Trim();
            string sCustID = lblCustID.Text.ToString().Trim();
            string sWinc = lblWinc.Text.ToString().Trim();
            string sWorkID = lblWorkID.Text.ToString().Trim();
            // Example: "W001 (A)" has " (" at index 4 and ends with ")", so it becomes "W001".
            // Text without that pair, such as "W001", is sent unchanged. Only the last " ("
            // counts, so "A (B) (C)" becomes "A (B)".
            int iKindPos = sWorkID.LastIndexOf(" (");
            if (iKindPos > -1 && sWorkID.EndsWith(")"))
            {
                sWorkID = sWorkID.Substring(0, iKindPos).Trim();
            }
            string sWorkDate8 = txtWorkDate8.Text.ToString().Trim();
            // The operator ID comes from the login helper, not from the form, so each update is
            // stamped with the current login.
            string sOperID = login.GetLoginID();
            //
            try
			{////try-B1:Execute Procedure-Update
                SqlConnection cn = db.Open("zenlebex");
                string        DBO = db.GetDBO("zenlebex");
                string strSQL = "dsmMainWORK_Main_Update_Main";
                // The procedure name is qualified with the schema from GetDBO; a schema "dbo"
                // would give "dbo.dsmMainWORK_Main_Update_Main".
                SqlCommand sqlCommand = new SqlCommand(DBO + "." + strSQL, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                    sqlCommand.Parameters.Add("@MallID",   SqlDbType.VarChar, 30).Value = sMallID;
                    sqlCommand.Parameters.Add("@CustID",   SqlDbType.VarChar, 30).Value = sCustID;
                    // @Winc is an Int parameter given a string, which SqlClient converts when the
                    // command executes. Label text that is not an integer, including an empty
                    // label, raises an exception that the catch below reports.
                    sqlCommand.Parameters.Add("@Winc",     SqlDbType.Int        ).Value = sWinc;
                    sqlCommand.Parameters.Add("@WorkID",   SqlDbType.VarChar, 30).Value = sWorkID;
                    // @WorkDate8 is fixed-length Char(8), and the text is passed as typed with no
                    // check that it holds eight digits.
                    sqlCommand.Parameters.Add("@WorkDate8",SqlDbType.Char, 8    ).Value = sWorkDate8;
                    sqlCommand.Parameters.Add("@OperID",   SqlDbType.VarChar, 12).Value = sOperID;
                    sqlCommand.ExecuteNonQuery();
                db.Close(cn);
            }////try-B1:Execute Procedure-Update
            catch (Exception Exp)
			{////try-B1:Execute Procedure-Update
                // The first argument names the procedure so the message shows which call failed.
                // The method then returns normally.
                msgbox.Error("dsmMainWORK_Main_Update_Main", Exp, true);
            }////try-B1:Execute Procedure-Update
        }
        /// <summary>
        /// 쇼핑몰 선택박스
        /// </summary>
        public void DisplayCustID(ComboBox cbo, bool bCapYes, bool bNewYes, bool bEtcYes, int iIndex)
        {
            // Caption rows use different display text and value. Database rows put the same CustID
            // in both columns.
            const string vcMember  = "CustIDTxt";
            const string vcValue   = "CustID";
            //
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(vcMember, typeof(string));
            dt.Columns.Add(vcValue,  typeof(string));
            //
            System.Data.DataRow dr   = null;
            //
            if (bCapYes)
			{
                dr = dt.NewRow();
                dr[vcMember] = "전체";
                dr[vcValue] = "all";
                dt.Rows.Add(dr);
            }
            if (bNewYes)
			{
                dr = dt.NewRow();
                dr[vcMember] = "신규고객사";
                dr[vcValue] = "NEW";
                dt.Rows.Add(dr);
            }
            //
            try
			{////try-B2:Display With Data Reader
                string LoginID = login.GetLoginID();
                int i = 0;
                // With no login ID the database is skipped and the combo gets only the optional
                // fixed rows.
                if (LoginID.Length > 0)
				{////if-B3-LoginID
                    SqlConnection cn = db.Open("zenlebex");
                    string        DBO = db.GetDBO("zenlebex");
                    //
                    string strSQL = "norteDexSelect_List_CustID";
                    SqlCommand sqlCommand = new SqlCommand(DBO + "." + strSQL, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    //
                    SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                    //
                    while (sqlReader.Read())
					{////db));
                        i = i + 1;
                        //
                        string strCustID   = sqlReader["CustID"].ToString().Trim();
                        //
                        dr = dt.NewRow();
                        dr[vcMember] = strCustID;
                        dr[vcValue] = strCustID;
                        dt.Rows.Add(dr);
                    }////db));
                    sqlReader.Close();
                    db.Close(cn);
                }////if-B3-LoginID
            }////try-B2:Display With Data Reader
            catch (Exception Exp)
			{
                // Rows read before a failure stay in the table. The method goes on to add the
                // optional "ETC" row and bind, so the combo still shows a partial list.
                msgbox.Error("쇼핑몰선택박스", Exp, true);
            }
            //
            if (bEtcYes)
			{
                dr = dt.NewRow();
                dr[vcMember] = "기타고객사";
                dr[vcValue] = "ETC";
                dt.Rows.Add(dr);
            }
            //
            cbo.DataSource    = dt;
            cbo.DisplayMember = vcMember;
            cbo.ValueMember   = vcValue;
            // iIndex counts rows in the order built above and must be -1 or less than the row
            // count. With only the caption row and no database rows, the valid values are -1 and
            // 0. An out-of-range value makes SelectedIndex throw ArgumentOutOfRangeException,
            // outside any try.
            cbo.SelectedIndex = iIndex;
        }
        /// <summary>
        /// 쇼핑몰 선택박스 dnBoardCust
        /// </summary>
        public void DisplayCustIDdnBoardCust(ComboBox cbo, bool bCapYes, int iIndex)
        {
            // Declared outside the try so the catch can put the query text into its error message.
            string sSQL = "";
            const string vcMember = "CustIDTxt";
            const string vcValue = "CustID";
            //
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(vcMember, typeof(string));
            dt.Columns.Add(vcValue, typeof(string));
            //
            System.Data.DataRow dr = null;
            //
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[vcMember] = "전체";
                dr[vcValue] = "all";
                dt.Rows.Add(dr);
            }
            //
            try
            {////try-B2:Display With Data Reader
                string LoginID = login.GetLoginID();
                int i = 0;
                // Only a logged-in user triggers the query; otherwise only the optional caption
                // row is bound.
                if (LoginID.Length > 0)
                {////if-B3-LoginID
                    SqlConnection cn = db.Open("zenlebex");
                    string DBO = db.GetDBO("zenlebex");
                    //
                    sSQL = "select CustID from ";
                    // The subquery takes the 200 newest non-deleted dnBoardCust rows by Binc, and
                    // the outer GROUP BY collapses repeated CustIDs and sorts them. If those 200
                    // rows belong to 3 customers, 3 entries are listed.
                    sSQL = sSQL + " (select top 200 CustID from [" + DBO + "].dnBoardCust where DeleteYes=0 order by Binc desc) a";
                    sSQL = sSQL + " group by CustID order by CustID";
                    //
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = cn;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = sSQL;
                    //
                    SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                    //
                    while (sqlReader.Read())
                    {////db));
                        i = i + 1;
                        //
                        string strCustID = sqlReader["CustID"].ToString().Trim();
                        //
                        dr = dt.NewRow();
                        dr[vcMember] = strCustID;
                        dr[vcValue] = strCustID;
                        dt.Rows.Add(dr);
                    }////db));
                    sqlReader.Close();
                    db.Close(cn);
                }////if-B3-LoginID
            }////try-B2:Display With Data Reader
            catch (Exception Exp)
            {
                msgbox.Error("쇼핑몰선택박스:Query" + sSQL, Exp, true);
            }
            //
            cbo.DataSource = dt;
            cbo.DisplayMember = vcMember;
            cbo.ValueMember = vcValue;
            // Same index rule as DisplayCustID: with bCapYes true the first customer is at index
            // 1, otherwise at 0.
            cbo.SelectedIndex = iIndex;
        }
        //

        /// <summary>
        /// 쇼핑몰 선택박스 csLoginMain
        /// </summary>
        public void DisplayCustIDWorkTech(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string sSQL = "";
            const string vcMember = "CustIDTxt";
            const string vcValue = "CustID";
            //
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(vcMember, typeof(string));
            dt.Columns.Add(vcValue, typeof(string));
            //
            System.Data.DataRow dr = null;
            //
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[vcMember] = "전체";
                dr[vcValue] = "all";
                dt.Rows.Add(dr);
            }
            //
            try
            {////try-B2:Display With Data Reader
                string LoginID = login.GetLoginID();
                int i = 0;
                if (LoginID.Length > 0)
                {////if-B3-LoginID
                    SqlConnection cn = db.Open("zenlebex");
                    string DBO = db.GetDBO("zenlebex");
                    //
                    sSQL = "select CustID from ";
                    // Same shape as the dnBoardCust query, but it reads csLoginMain and uses Linc
                    // for recency. LoginID is aliased as CustID so the reader below can use the
                    // same column name.
                    sSQL = sSQL + " (select top 200 CustID =LoginID from [" + DBO + "].csLoginMain where DeleteYes=0 order by Linc desc) a";
                    sSQL = sSQL + " group by CustID order by CustID";
                    //
                    SqlCommand sqlCommand = new SqlCommand();
                    sqlCommand.Connection = cn;
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.CommandText = sSQL;
                    //
                    SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                    //
                    while (sqlReader.Read())
                    {////db));
                        i = i + 1;
                        //
                        string strCustID = sqlReader["CustID"].ToString().Trim();
                        //
                        dr = dt.NewRow();
                        dr[vcMember] = strCustID;
                        dr[vcValue] = strCustID;
                        dt.Rows.Add(dr);
                    }////db));
                    sqlReader.Close();
                    db.Close(cn);
                }////if-B3-LoginID
            }////try-B2:Display With Data Reader
            catch (Exception Exp)
            {
                // A failed query leaves any rows already read and still binds the table.
                msgbox.Error("쇼핑몰선택박스:Query" + sSQL, Exp, true);
            }
            //
            cbo.DataSource = dt;
            cbo.DisplayMember = vcMember;
            cbo.ValueMember = vcValue;
            cbo.SelectedIndex = iIndex;
        }
        //
        /// <summary>
        /// 게시판 구분 선택박스 dnBoardCust (sColName: WorkKind, WorkCate, TransKind)
        /// </summary>
        public void DisplayBoardKind(ComboBox cbo, string sColName, int iIndex)
        {
            string sSQL = "";
            const string vcMember = "KindTxt";
            const string vcValue = "Kind";
            //
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(vcMember, typeof(string));
            dt.Columns.Add(vcValue, typeof(string));
            //
            System.Data.DataRow dr = null;
            //
            // An empty first row keeps a post with no kind saved as empty.
            dr = dt.NewRow();
            dr[vcMember] = "";
            dr[vcValue] = "";
            dt.Rows.Add(dr);
            //
            try
            {
                // Unlike the CustID fillers, this query runs without checking for a login ID.
                SqlConnection cn = db.Open("zenlebex");
                string DBO = db.GetDBO("zenlebex");
                //
                // sColName is one of the fixed column names the form passes, never user text.
                sSQL = "select " + sColName + " from [" + DBO + "].dnBoardCust";
                // The <> '' filter drops blank values, so the row inserted first is the only blank
                // entry. The GROUP BY yields one sorted row per distinct value.
                sSQL = sSQL + " where DeleteYes=0 and " + sColName + " <> ''";
                sSQL = sSQL + " group by " + sColName + " order by " + sColName;
                //
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = cn;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = sSQL;
                //
                SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                //
                while (sqlReader.Read())
                {////db));
                    // The reader column is looked up by the name passed in, which matches because
                    // the select returns that column without an alias.
                    string strKind = sqlReader[sColName].ToString().Trim();
                    //
                    dr = dt.NewRow();
                    dr[vcMember] = strKind;
                    dr[vcValue] = strKind;
                    dt.Rows.Add(dr);
                }////db));
                sqlReader.Close();
                db.Close(cn);
            }
            catch (Exception Exp)
            {
                msgbox.Error("게시판구분선택박스:Query" + sSQL, Exp, true);
            }
            //
            cbo.DataSource = dt;
            cbo.DisplayMember = vcMember;
            cbo.ValueMember = vcValue;
            // iIndex 0 selects the leading blank row, and values from the table start at index 1.
            cbo.SelectedIndex = iIndex;
        }
        //
        /// <summary>
        /// 고객사코드 결정을 위한 List-View
        /// </summary>
        public void DisplayCust(ListView lvwMain)
        {////sc:DisplayCust////
            lvwMain.Items.Clear();
            //
            try
			{////dsmMainWORK_Main_List_Cust-selectBox-B1
                //
                ListViewItem item01 = lvwMain.Items.Add("1");
                item01.SubItems.Add("CUST");
                item01.SubItems.Add("NEW");
                //
                ListViewItem item02 = lvwMain.Items.Add("2");
                item02.SubItems.Add("CUST");
                item02.SubItems.Add("ETC");
                //
                int i = 2;
                SqlConnection cn = db.Open("zenlebex");
                string        DBO= db.GetDBO("zenlebex");
                //
                string strSQL = "dsmMainWORK_Main_List_Cust";
                SqlCommand sqlCommand = new SqlCommand(DBO + "." +strSQL, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    //
                SqlDataReader sqlReader = sqlCommand.ExecuteReader();
                //
                while (sqlReader.Read())
				{////db));
                    i = i + 1;
                    //
                    string strCustKind  = sqlReader["CustKind"].ToString().Trim();
                    string strCustID    = sqlReader["CustID"].ToString().Trim();
                    //
                    ListViewItem item   = lvwMain.Items.Add(i.ToString());
                    item.SubItems.Add(strCustKind);
                    item.SubItems.Add(strCustID);
                }////db));
                sqlReader.Close();
                db.Close(cn);
            }////dsmMainWORK_Main_List_Cust-selectBox-B1
            catch (Exception Exp)
			{
                msgbox.Error("dsmMainWORK_Main_List_Cust", Exp, true);
            }
        }
        /// <summary>
        /// SelectedItems에서 세부사항만으로 frmMain 바꾸기
        /// </summary>
        public void SetMall(ListView lvwMain,
        Label lblMallKind, Label lblMallID)
        {
            // Needs at least one selected item: SelectedItems[0] throws when nothing is selected,
            // and this method has no try/catch. Only the first selected item is used.
            string vcMallKind = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string vcMallID   = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            //
            lblMallKind.Text  = vcMallKind;
            lblMallID.Text    = vcMallID;
        }
        /// <summary>
        /// SelectedItems에서 세부사항만으로 Set-WorkID
        /// </summary>
        public void SetWorkID(ListView lvwMain,
        Label lblWinc, Label lblWorkID)
        {
            //SubItems: i(1)    k(2)    w(3)    Fee(4)   Notice$(5)  Yn(6)   Pos(7) 
            string vcWinc     = lvwMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Positions 1 to 3 match the order in which DisplayWorkID adds Winc, Wkind and WorkID.
            string vcWkind    = lvwMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string vcWorkID   = lvwMain.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            //
            lblWinc.Text      = vcWinc;
            // Example: WorkID "W001" with kind "A" shows as "W001 (A)". UpdateMain relies on this
            // " (" … ")" ending to recover "W001".
            lblWorkID.Text    = vcWorkID + " (" + vcWkind + ")";
        }
        /// <summary>
        /// WORK_ID목록보기
        /// </summary>
        public void DisplayWorkID(ListView lvwMain )
        {////sc:DisplayWorkID-B1////
            // The list is cleared before the try, so a query that fails before reading any row
            // leaves it empty.
            lvwMain.Items.Clear();
            //
            try
			{////try-B1:
                int j = 0;
                SqlConnection cn = db.Open("zenlebex");
                string        DBO = db.GetDBO("zenlebex");
                string        spn = "dsmMainWORK_Main_List_WorkID";
                SqlCommand sqlCommand = new SqlCommand(DBO + "." +spn, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                SqlDataReader    dr = sqlCommand.ExecuteReader();
                //
                while (dr.Read())
				{////db)); 
                    //
                    j = j + 1;
                    string vcWinc       = dr["Winc"].ToString().Trim();
                    string vcWkind      = dr["Wkind"].ToString().Trim();
                    //
                    string vcWorkID     = dr["WorkID"].ToString().Trim();
                    string vcFee        = dr["Fee"].ToString().Trim();
                    string vcNoticeTxt  = dr["NoticeTxt"].ToString().Trim();
                    string vcNoticeYes  = dr["NoticeYes"].ToString().Trim();
                    string vcPos        = dr["Pos"].ToString().Trim();
                    string vcCreateDate8= dr["CreateDate8"].ToString().Trim();
                    string vcModifyDate8= dr["ModifyDate8"].ToString().Trim();
                    // NoticeYes is shown through common.ChangeO1ToXO; the other columns are shown
                    // as read.
                    string vcYes        = common.ChangeO1ToXO(vcNoticeYes);
                    //
                    ListViewItem item = lvwMain.Items.Add(j.ToString());
                    //
                    item.SubItems.Add(vcWinc);
                    item.SubItems.Add(vcWkind);
                    item.SubItems.Add(vcWorkID);
                    item.SubItems.Add(vcFee);
                    //
                    item.SubItems.Add(vcNoticeTxt);
                    item.SubItems.Add(vcYes);
                    item.SubItems.Add(vcPos);
                    //
                    item.SubItems.Add(vcCreateDate8);
                    item.SubItems.Add(vcModifyDate8);
                }/////db));
                dr.Close();
                db.Close(cn);
            }////try-B1:
            catch (Exception Exp)
			{
                msgbox.Error("WORK_ID목록보기", Exp, true);
            }
        }
        /// <summary>
        /// WORK_Main목록보기
        /// </summary>
        public void DisplayMall(ListView lvwMain, ComboBox cboMallKind)
        {////sc:DisplayMall-B1////
            // Runs before the try, so the combo must have a selected value. A null SelectedValue
            // throws here and is not caught.
            string strMallKind = cboMallKind.SelectedValue.ToString().Trim();
            lvwMain.Items.Clear();
            //
            try
			{////try-B1:
                int j = 0;
                SqlConnection cn = db.Open("zenlebex");
                string        DBO= db.GetDBO("zenlebex");
                string        spn= "dsmMainWORK_Main_List_Mall";
                SqlCommand sqlCommand = new SqlCommand(DBO + "." +spn, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // The kind filter is the combo's selected value, passed as VarChar(10) text.
                    sqlCommand.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = strMallKind;
                //
                SqlDataReader dr = sqlCommand.ExecuteReader();
                //
                while (dr.Read())
				{////db));
                    j = j + 1;
                    string vcMallKind    = dr["MallKind"].ToString().Trim();
                    string vcMallID      = dr["MallID"].ToString().Trim();
                    //
                    ListViewItem item = lvwMain.Items.Add(j.ToString());
                    item.SubItems.Add(vcMallKind);
                    item.SubItems.Add(vcMallID);
                }////db));
                dr.Close();
                db.Close(cn);
                //
                ListViewItem item2 = lvwMain.Items.Add(j.ToString() + (1).ToString());
                item2.SubItems.Add("ON");
                item2.SubItems.Add("samplemall");
                item2.BackColor = Color.AliceBlue;
                //
            }////try-B1:
            catch (Exception Exp)
			{
                msgbox.Error("WORK_Main목록보기", Exp, true);
            }
        }
        /// <summary>
        /// WORK_Main목록보기
        /// </summary>
        public void DisplayMain(ListView lvwMain, ComboBox cboMallKind,
        ComboBox cboMallID, ComboBox cboCustID, ComboBox cboOperID,
        TextBox txtWorkDate8S, TextBox txtWorkDate8E)
        {////sc:DisplayMain-B1////
            // All four combos must have selected values; a null SelectedValue throws here, before
            // the try, and is not caught.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();
            string sMallID   = cboMallID.SelectedValue.ToString().Trim();
            string sCustID   = cboCustID.SelectedValue.ToString().Trim();
            string sOperID   = cboOperID.SelectedValue.ToString().Trim();
            //
            //작업시작일
            string sWorkDate8S = txtWorkDate8S.Text.ToString().Trim();
            string sWorkDate8E = txtWorkDate8E.Text.ToString().Trim();
            //
            if (sWorkDate8S.Length != 8)
                { sWorkDate8S = "00000000";}
            //
            if (sWorkDate8E.Length != 8)
                { sWorkDate8E = "99999999";}
            //
            lvwMain.Items.Clear();
            //
            try
			{////try-B1:
                int j = 0;
                SqlConnection cn = db.Open("zenlebex");
                string        DBO= db.GetDBO("zenlebex");
                string        spn= "dsmMainWORK_Main_List_Main";
                SqlCommand sqlCommand = new SqlCommand(DBO + "." +spn, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    sqlCommand.Parameters.Add("@OperID",    SqlDbType.VarChar, 12).Value = sOperID;
                    sqlCommand.Parameters.Add("@MallKind",  SqlDbType.VarChar, 10).Value = sMallKind;
                    sqlCommand.Parameters.Add("@MallID",    SqlDbType.VarChar, 30).Value = sMallID;
                    sqlCommand.Parameters.Add("@CustID",    SqlDbType.VarChar, 30).Value = sCustID;
                    sqlCommand.Parameters.Add("@WorkDate8S",SqlDbType.VarChar, 8).Value = sWorkDate8S;
                    sqlCommand.Parameters.Add("@WorkDate8E",SqlDbType.VarChar, 8).Value = sWorkDate8E;
                //
                SqlDataReader dr = sqlCommand.ExecuteReader();
                //
                while (dr.Read())
				{////db));
                    j = j + 1;
                    //
                    string vcMinc            = dr["Minc"].ToString().Trim();
                    string vcWorkDate8       = dr["WorkDate8"].ToString().Trim();
                    string vcOperID          = dr["OperID"].ToString().Trim();
                    string vcMallKind        = dr["MallKind"].ToString().Trim();
                    string vcMallID          = dr["MallID"].ToString().Trim();
                    string vcCustID          = dr["CustID"].ToString().Trim();
                    //
                    string vcWkind           = dr["Wkind"].ToString().Trim();
                    string vcWorkID          = dr["WorkID"].ToString().Trim();
                    string vcFee             = dr["Fee"].ToString().Trim();
                    string vcPayDone         = dr["PayDone"].ToString().Trim();
                    // PayDone and NoticeYes both pass through common.ChangeO1ToXO for display,
                    // while NoticeTxt stays as read.
                    string vcPayDoneXO       = common.ChangeO1ToXO(vcPayDone);
                    string vcNoticeYes       = dr["NoticeYes"].ToString().Trim();
                    string vcNoticeTxt       = dr["NoticeTxt"].ToString().Trim();
                    string vcNoticeYesXO     = common.ChangeO1ToXO(vcNoticeYes);
                    //
                    string vcCreateDate8     = dr["CreateDate8"].ToString().Trim();
                    string vcCreateDate      = dr["CreateDate"].ToString().Trim();
                    //
                    ListViewItem item = lvwMain.Items.Add(j.ToString());
                    item.SubItems.Add(vcMinc);
                    item.SubItems.Add(vcWorkDate8);
                    item.SubItems.Add(vcOperID);
                    //
                    item.SubItems.Add(vcMallKind);
                    item.SubItems.Add(vcMallID);
                    item.SubItems.Add(vcCustID);
                    item.SubItems.Add(vcWkind);
                    //
                    item.SubItems.Add(vcWorkID);
                    item.SubItems.Add(vcFee);
                    item.SubItems.Add(vcPayDoneXO);
                    item.SubItems.Add(vcNoticeYesXO);
                    item.SubItems.Add(vcNoticeTxt);
                    //
                    item.SubItems.Add(vcCreateDate8);
                    item.SubItems.Add(vcCreateDate);
                    //합계인 경우 색칠하기
                    if (vcWorkDate8.IndexOf("합계") > -1)
					{
                        item.BackColor = Color.Pink;
                    }
                }////db));
                dr.Close();
                db.Close(cn);
            }////try-B1:
            catch (Exception Exp)
			{
                msgbox.Error("dsmMainWORK_Main_List_Main", Exp, true);
            }
        }
        /// <summary>
        /// Delete-Main-List-View
        /// </summary>
        public void DeleteMain(ListView lvw)
        {
            // Read once before the loop, so every deletion in one call carries the same operator
            // ID.
            string sOperID = login.GetLoginID();
            //
            try
            {////try-B2:Execute Procedure
                //
                SqlConnection cn = db.Open("zenlebex");
                string        DBO = db.GetDBO("zenlebex");
                //
                foreach (ListViewItem i in lvw.CheckedItems)
                {////foreach-B1:
                    // Position 1 holds Minc in the layout DisplayMain builds.
                    string sMinc = i.SubItems[1].Text.ToString().Trim();
                    //
                    string strSQL = "dsmMainWORK_Main_Delete_Main";
                    SqlCommand sqlCommand = new SqlCommand(DBO + "." + strSQL, cn);
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // The Minc text is converted to Int when the command runs. Non-numeric text
                    // throws, which stops the loop at that item.
                    sqlCommand.Parameters.Add("@Minc", SqlDbType.Int).Value = sMinc;
                    sqlCommand.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sOperID;
                    // Each item runs as its own call with no transaction in this method. If one
                    // call throws, items already processed stay deleted, the rest are skipped, and
                    // the catch reports the error once.
                    sqlCommand.ExecuteNonQuery();
                }////foreach-B1:
                db.Close(cn);
            }////try-B2:Execute Procedure
            catch (Exception Exp)
            {
                msgbox.Error("dsmMainWORK_Main_Delete_Main", Exp, true);
            }
        }

    }///sc:dsmMainWORK_Main///
}////sc:dsmMainWORK_Main(class)///////
