/*
 * Manages two kinds of records in the "zenlebex" database from WinForms controls: customer board
 * entries in the dnBoardCust table, written and read with parameterized inline SQL, and mall
 * request rows handled through the dsmMainMALL_New_* stored procedures. Each public method opens
 * its own connection through norteDexDB, gets the schema prefix from GetDBO, runs its command,
 * then fills or reads the passed-in ListView, ComboBox or text controls and closes the connection.
 * Exceptions are shown through norteDexMsgBox.Error and are not rethrown, so callers get no
 * failure signal. The combo builders bind a two-column DataTable of display text and value, which
 * SaveMallNew and DisplayMallNew later read back through SelectedValue. The delete methods read
 * each checked row's key from sub-item 1, which is the column where the list methods put it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using pelroVio.norteDex;
using pelroVio.dsmMainCUST;


namespace pelroVio.dsmMainMALL
{
    class dsmMainMALL_New
    {
        /// <summary>
        /// Database helper that every method uses to open and close its own connection and to
        /// resolve the schema prefix for "zenlebex".
        /// </summary>
        private norteDexDB db = new norteDexDB();
        /// <summary>
        /// Supplies the current login ID, used as the worker, customer and service IDs and to
        /// decide whether the mall ID list is queried.
        /// </summary>
        private norteDexLogin login = new norteDexLogin();
        private norteDexMsgBox msgbox = new norteDexMsgBox();
        private dsmMainCUST_Common cust_common = new dsmMainCUST_Common();

        //메물신규입력 저장
        public void SaveNewMallInput(string sCustID,string sTitle,string sMallKind, string sMallID,
            string sQuestion,string sCustOper,string sEmail,string sCell,string sFname,string sFyes)
        {
            // ModifyOper defaults to the passed operator, but a customer ID longer than 12
            // characters replaces it with its first 12 characters, e.g. a 16-character ID
            // "abcdefghijklmnop" gives "abcdefghijkl"; 12 matches the VarChar(12) Oper parameters
            // used elsewhere in this class.
            string sOper = sCustOper;
            if (sCustID.Length > 12)
            {
                sOper = sCustID.Substring(0, 12);
            }

            string strQuery = string.Empty;
            string sWorker = login.GetLoginID();


            StringBuilder strbQ = new StringBuilder();
            
            try
            {
                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                //입력
                strbQ.AppendLine(" insert [" + sDBO + "].dnBoardCust (Boardinc,CustID, Bgroup, Depth, Title, Question, Answer, Accept,DevTxt,");
                strbQ.AppendLine(" AnswerYes, AcceptYes, NewYes, ClickCnt,");
                strbQ.AppendLine(" Fyes, Fname, FyesA, FnameA,");
                strbQ.AppendLine(" CustOper, Email, Cell, PayDone, NewSecretYes,");
                strbQ.AppendLine(" NewIngYes, NewOper, PayDate8,");
                strbQ.AppendLine(" MallKind,MallID,WorkKind,");
                strbQ.AppendLine(" CreateDate, CreateDate8, ModifyDate, ModifyDate8, AnswerDate, AnswerDate8,");
                strbQ.AppendLine(" AcceptDate, AcceptDate8, CreateOper, ModifyOper, DeleteYes)");
                // Every inserted row gets the fixed Boardinc value 50000.
                strbQ.AppendLine(" values (50000,");
                // For these ten listed IDs the CustID column receives the literal 'demouser'. The
                // @CustID parameter is still added below, but in that case the command text never
                // references it.
                if(sCustID == "before" || sCustID == "dev"  || sCustID == "user01" || sCustID == "user02" || sCustID == "user03" ||  sCustID == "user07" ||  sCustID == "user08" ||  sCustID == "user04"   ||  sCustID == "user05" || sCustID == "user06")
                {
                    strbQ.AppendLine(" 'demouser',");
                }
                else
                {
                    strbQ.AppendLine(" @CustID,");
                }
                strbQ.AppendLine(" 1, 1, @Title,");
                // When a title is given and the question is empty, the title is stored in the
                // Question column as well, e.g. title "A" with question "" stores "A" in both; if
                // both are empty, Question gets the empty string.
                if (sTitle.Length > 0 && sQuestion.Length < 1)
                {
                    strbQ.AppendLine(" @Title,");
                }
                else
                {
                    strbQ.AppendLine("@Question,");
                }
                strbQ.AppendLine("'', '','', 0, 0, 0, 0,");
                strbQ.AppendLine("0,'', 0, '',");
                strbQ.AppendLine("@CustOper,@Email,@Cell,0, 0,");
                strbQ.AppendLine("0, '', '',");
                strbQ.AppendLine("@MallKind, @MallID, '',");
                // Each date column pair stores getdate() and its style-112 conversion, an
                // eight-digit yyyymmdd string, so the *Date8 columns sort and compare as text.
                strbQ.AppendLine("getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), getdate(), convert(varchar,getdate(),112), @CreateOper,@ModifyOper, 0)");

                strQuery = strbQ.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = strQuery
                };

                cmd.Parameters.AddWithValue("@CustID", sCustID);
                cmd.Parameters.AddWithValue("@Title", sTitle);
                cmd.Parameters.AddWithValue("@Question", sQuestion);
                cmd.Parameters.AddWithValue("@CustOper", sCustOper);
                cmd.Parameters.AddWithValue("@Email", sEmail);
                cmd.Parameters.AddWithValue("@Cell", sCell);
                cmd.Parameters.AddWithValue("@MallKind", sMallKind);
                cmd.Parameters.AddWithValue("@MallID", sMallID);
                // CreateOper marks the row as a demo entry by prefixing the logged-in worker ID
                // with "데모_".
                cmd.Parameters.AddWithValue("@CreateOper", "데모_" + sWorker);
                cmd.Parameters.AddWithValue("@ModifyOper", sOper);

                cmd.ExecuteNonQuery();
                //Db 커넥션 종료
                db.Close(conn);
            }
            catch (Exception ex)
            {
                // The error message includes the full query text, so a failure shows which of the
                // CustID and Question variants was built.
                msgbox.Error("신규등록저장:Query:" + strQuery, ex, true);
            }
        }

        //고객사보기
        public void DisplayMain(TextBox txtKeyword,ListView lvwMain)
        {
            string strQuery = string.Empty;
            // The list is cleared before the try block, so if the query fails the list stays empty
            // and does not show stale rows.
            lvwMain.Items.Clear();

            try {
                string sKeyword = txtKeyword.Text.ToString().Trim();

                int iCnt = 0;

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                StringBuilder strbQ = new StringBuilder();

                strbQ.AppendLine("select LoginID,TransKind ");
                strbQ.AppendLine(" from [" + sDBO + "].csLoginMain l left outer join [" + sDBO + "].csCustSet c on l.loginID = c.CustID");
                // In LIKE the underscore matches any single character, so these patterns exclude
                // every login ID that ends in "cts", "add1", "add2" or "add3" after at least one
                // other character, not only those with a literal underscore.
                strbQ.AppendLine(" where l.DeleteYes = 0 and l.ViewYes = 1 and LoginID not like '%_cts' and LoginID not like '%_add1' and LoginID not like '%_add2' and LoginID not like '%_add3'");

                if (sKeyword.Length > 0)
                {
                    // The keyword is bound as a parameter and wrapped in % wildcards for a
                    // substring match; the parameter added below is harmless when this clause is
                    // absent.
                    strbQ.AppendLine(" and LoginID like '%' + @Keyword + '%'");
                }

                strbQ.AppendLine(" order by LoginID");

                strQuery = strbQ.ToString();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = strQuery
                };

                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader reader = cmd.ExecuteReader();

                // Rows are numbered from 1 in the first column. Because of the left outer join,
                // TransKind can be NULL, and DBNull.ToString() gives an empty string, so such rows
                // show a blank cell.
                while (reader.Read())
                {
                    iCnt++;



                    string Binc = reader["LoginID"].ToString().Trim();
                    string TransKind = reader["TransKind"].ToString().Trim();

                    

                    //리스트 짜 맞추기 
                    ListViewItem lvwitem = lvwMain.Items.Add((iCnt).ToString());
                    lvwitem.SubItems.Add(Binc);
                    lvwitem.SubItems.Add(TransKind);

                }

                reader.Close();
                db.Close(conn);
                lvwMain.Refresh();
            }
            catch (Exception ex)
            {
                msgbox.Error("신규분석입력 고객사보기", ex, true);
            }
        }


        //신규분석 보기
        public void DisplayNewMallInput(ListView lvwMain,TextBox txtSearch)
        {
            string strQuery = string.Empty;
            string sKeyword = txtSearch.Text.ToString().Trim();
            // Apostrophes are stripped even though the keyword is bound as a parameter, so
            // "o'brien" is searched as "obrien".
            sKeyword = sKeyword.Replace("'", string.Empty);

            lvwMain.Items.Clear();

            try
            {
                int iCnt = 0;

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");
                StringBuilder strbQ = new StringBuilder();

                // Only the 50 rows with the highest Binc are returned, newest first by Binc, with
                // or without a keyword.
                strbQ.AppendLine("select top 50 Binc, CustID, MallKind, MallID,Title,CreateOper,CreateDate8 from [" + sDBO + "].dnBoardCust");
                strbQ.AppendLine(" where DeleteYes = 0 ");

                if (sKeyword.Length > 0)
                {
                    strbQ.AppendLine(" and CustID like '%' + @Keyword + '%'");
                }

                strbQ.AppendLine(" order by Binc desc");

                strQuery = strbQ.ToString().Trim();

                SqlCommand cmd = new SqlCommand
                {
                    Connection = conn,
                    CommandType = System.Data.CommandType.Text,
                    CommandText = strQuery
                };

                cmd.Parameters.AddWithValue("@Keyword", sKeyword);

                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    iCnt++;



                    string sBinc = reader["Binc"].ToString().Trim();
                    string sCustID = reader["CustID"].ToString().Trim();
                    string sMallKind = reader["MallKind"].ToString().Trim();
                    string sMallID = reader["MallID"].ToString().Trim();
                    string sTitle = reader["Title"].ToString().Trim();
                    string sCreateOper = reader["CreateOper"].ToString().Trim();
                    string sCreateDate8 = reader["CreateDate8"].ToString().Trim();

                    //리스트 짜 맞추기 
                    ListViewItem lvwitem = lvwMain.Items.Add((iCnt).ToString());
                    // Binc goes into sub-item 1, which is where DeleteNewMallInput reads the key
                    // of each checked row.
                    lvwitem.SubItems.Add(sBinc);
                    lvwitem.SubItems.Add(sCustID);
                    lvwitem.SubItems.Add(sMallKind);
                    lvwitem.SubItems.Add(sMallID);
                    lvwitem.SubItems.Add(sTitle);
                    lvwitem.SubItems.Add(sCreateOper);
                    lvwitem.SubItems.Add(sCreateDate8);

                }

                reader.Close();
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("신규분석입력 목록보기: " + strQuery, ex, true);
            }
        }

        //신규분석 삭제
        public void DeleteNewMallInput(ListView lvwMain)
        {
            string strQuery = string.Empty;
            
            try
            {

                StringBuilder strbQ = new StringBuilder(); 

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // One delete runs per checked item on a shared connection with no transaction, so
                // if a later delete fails the earlier ones stay committed. With nothing checked,
                // the connection is opened and closed without running any command.
                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    // Sub-item 1 holds Binc as laid out by DisplayNewMallInput; a list filled in
                    // another column order would delete the wrong keys.
                    string sBinc = lvwItem.SubItems[1].Text.ToString().Trim();

                    // The builder is cleared on each pass so the command text holds exactly one
                    // delete statement and not an accumulation of them.
                    strbQ.Clear();
                    strbQ.AppendLine("delete from [" + sDBO + "].dnBoardCust where Binc = @Binc");

                    strQuery = strbQ.ToString().Trim();

                    SqlCommand cmd = new SqlCommand
                    {
                        Connection = conn,
                        CommandType = System.Data.CommandType.Text,
                        CommandText = strQuery
                    };

                    cmd.Parameters.AddWithValue("@Binc", sBinc);

                    cmd.ExecuteNonQuery();


                }
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("신규분석입력 삭제: " + strQuery, ex, true);
            }

        }

        //수정
        public void SaveMallNew(Label lblNinc, ComboBox cboVenID,ComboBox cboMallKind,ComboBox cboMallID,
            ComboBox cboDifiYes,ComboBox cboOper,TextBox txtReqeuestDate8,
            RichTextBox richMallUrl, RichTextBox richMemo)
        {
            try
            {
                //패러미터 
                string sNinc = lblNinc.Text.ToString().Trim();
                // The label shows "준비" when no existing record is loaded, and that is sent as Ninc
                // 0 so the procedure receives a valid integer.
                if (sNinc == "준비")
                {
                    sNinc = "0";
                }
                
                // Each combo must have a selection: a null SelectedValue throws here, and the
                // catch below reports it before any database work.
                string sVenID = cboVenID.SelectedValue.ToString();
                string sMallKind = cboMallKind.SelectedValue.ToString();
                string sMallID = cboMallID.SelectedValue.ToString();
                string sDifiYes = cboDifiYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();
                string sRequestDate8 = txtReqeuestDate8.Text.ToString().Trim();
                string sMallUrl = richMallUrl.Text.ToString().Trim();
                string sMemo = richMemo.Text.ToString().Trim();
                // CustID and ServiceID both come from the login ID; ServiceID is declared
                // VarChar(10) below, CustID VarChar(30).
                string sCustID = login.GetLoginID();
                string sServiceID = login.GetLoginID();

                string sLoginID = login.GetLoginID();

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                //프로시져 쿼리 연결용 
                string procName = string.Empty;

                procName = "dsmMainMALL_New_Update_Main";

                //프로시저 짜 맞추기
                SqlCommand cmd = new SqlCommand(sDBO + "." + procName, conn);
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.Add("@CustID", SqlDbType.VarChar, 30).Value = sCustID;
                cmd.Parameters.Add("@ServiceID", SqlDbType.VarChar, 10).Value = sServiceID;
                cmd.Parameters.Add("@Ninc", SqlDbType.Int).Value = sNinc;
                cmd.Parameters.Add("@VenID", SqlDbType.VarChar, 30).Value = sVenID;
                cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                cmd.Parameters.Add("@MallID", SqlDbType.VarChar, 30).Value = sMallID;
                cmd.Parameters.Add("@DifiYes", SqlDbType.VarChar,3).Value = sDifiYes;
                cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sOper;
                // RequestDate8 is Char(8), matching the eight-digit yyyymmdd text used by the
                // other *Date8 columns.
                cmd.Parameters.Add("@RequestDate8", SqlDbType.Char, 8).Value = sRequestDate8;
                cmd.Parameters.Add("@MallUrl", SqlDbType.VarChar,1000).Value = sMallUrl;
                cmd.Parameters.Add("@Memo", SqlDbType.VarChar,3000).Value = sMemo;
                
                

                cmd.ExecuteNonQuery();
                db.Close(conn);


            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainMALL_New_Update_Main", ex, true);
            }
        }

        //배치명단 보기
        public void DisplayMallNew(ComboBox cboVenID, ComboBox cboMallKind,ComboBox cboDifiYes, ComboBox cboOper
                                    , ListView lvwMain)
        {
            lvwMain.Items.Clear();
            try
            {
                int iCnt = 0;

                //패러미터 
                string sVenID = cboVenID.SelectedValue.ToString();
                string sMallKind = cboMallKind.SelectedValue.ToString();
                string sDifiYes = cboDifiYes.SelectedValue.ToString();
                string sOper = cboOper.SelectedValue.ToString();

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                //프로시져 쿼리 연결용 
                string procName = string.Empty;

                procName = "dsmMainMALL_New_List_Main";

                //프로시저 짜 맞추기
                SqlCommand cmd = new SqlCommand(sDBO + "." + procName, conn);
                cmd.CommandType = CommandType.StoredProcedure;

                // The filter values, including the "all" rows the caption-enabled combos provide,
                // are passed to the procedure unchanged.
                cmd.Parameters.Add("@VenID", SqlDbType.VarChar, 30).Value = sVenID;
                cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;
                cmd.Parameters.Add("@DifiYes", SqlDbType.VarChar,3).Value = sDifiYes;
                cmd.Parameters.Add("@Oper", SqlDbType.VarChar,12).Value = sOper;

                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    iCnt++;



                    string sNinc = reader["Ninc"].ToString().Trim();
                    string sVenIDR = reader["VenID"].ToString().Trim();
                    string sMallKindR = reader["MallKind"].ToString().Trim();
                    string sMallIDR = reader["MallID"].ToString().Trim();
                    string sRequestDate8 = reader["RequestDate8"].ToString().Trim();
                    string sOverDate8 = reader["OverDate8"].ToString().Trim();
                    string sDifiYesR = reader["DifiYes"].ToString().Trim();
                    string sCreateDate8 = reader["CreateDate8"].ToString().Trim();
                    string sDifiYesTxt = string.Empty;

                    // DifiYes "0" is shown as "비난이" and every other value, including "1" or an
                    // empty string, as "난이", the same two labels DisplayDifiYes binds to "0" and
                    // "1".
                    if (sDifiYesR == "0") { sDifiYesTxt = "비난이"; }
                    else { sDifiYesTxt = "난이"; }

                    //리스트 짜 맞추기 
                    ListViewItem lvwitem = lvwMain.Items.Add((iCnt).ToString());
                    // Ninc goes into sub-item 1, which DeleteMallNew reads as the key of each
                    // checked row.
                    lvwitem.SubItems.Add(sNinc);
                    lvwitem.SubItems.Add(sVenIDR);
                    lvwitem.SubItems.Add(sMallKindR);
                    lvwitem.SubItems.Add(sMallIDR);
                    lvwitem.SubItems.Add(sRequestDate8);
                    lvwitem.SubItems.Add(sOverDate8);
                    lvwitem.SubItems.Add(sDifiYesTxt);
                    lvwitem.SubItems.Add(sCreateDate8);
                }
                reader.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainMALL_New_List_Main", ex, true);
            }
        }

        //삭제
        public void DeleteMallNew(ListView lvwMain)
        {

            try
            {
                //변수
                string sOper = "SampleSoft";

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                // One procedure call per checked row on a shared connection with no transaction,
                // so if a call fails, the rows deleted before it stay deleted.
                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    string sNinc = lvwItem.SubItems[1].Text.ToString().Trim();

                    //프로시져 쿼리 연결용 
                    string procName = string.Empty;

                    procName = "dsmMainMALL_New_Delete_Main";

                    //프로시저 짜 맞추기
                    SqlCommand cmd = new SqlCommand(sDBO + "." + procName, conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@Ninc", SqlDbType.Int).Value = sNinc;
                    cmd.Parameters.Add("@Oper", SqlDbType.VarChar, 12).Value = sOper;

                    cmd.ExecuteNonQuery();

                }
                db.Close(conn);
                

            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainMALL_New_Delete_Main", ex, true);
            }
        }

        //난이도
        public void DisplayDifiYes(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string strTxt = "DifiYesTxt";
            string strValue = "DifiYes";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // 첫 행 전체
            DataRow dr = null;
            // With the caption row, indices shift by one: iIndex 1 selects "난이" with the caption
            // and 0 selects it without. The valid range is 0 to 2 with the caption and 0 to 1
            // without.
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt] = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }


            dr = dt.NewRow();
            dr[strTxt] = "난이";
            dr[strValue] = "1";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[strTxt] = "비난이";
            dr[strValue] = "0";
            dt.Rows.Add(dr);

            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;

            // An iIndex outside the bound rows throws ArgumentOutOfRangeException, and this method
            // does not catch it.
            cbo.SelectedIndex = iIndex;


        }

        //오퍼
        public void DisplayOper(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string strTxt = "OperTxt";
            string strValue = "Oper";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // 첫 행 전체
            DataRow dr = null;
            // Four fixed operator rows follow the optional "all" caption, so iIndex ranges over 0
            // to 4 with the caption and 0 to 3 without.
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt]   = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }

            dr = dt.NewRow();
            // "미정" is bound to the value "Undecided" and filters like any other operator value.
            dr[strTxt]   = "미정";
            dr[strValue] = "Undecided";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[strTxt] = "Alpha";
            dr[strValue] = "alpha";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[strTxt] = "Beta";
            dr[strValue] = "Beta";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr[strTxt] = "Gamma";
            dr[strValue] = "Gamma";
            dt.Rows.Add(dr);

            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;

            // As in DisplayDifiYes, an out-of-range iIndex throws here without being caught.
            cbo.SelectedIndex = iIndex;


        }

        //초기 한 줄 닫기
        public void InitCbo(ComboBox cbo, string sTxt1,string sValue1)
        {
            // Binds a single text/value row and selects it, giving a combo one fixed choice;
            // DisplayMallID uses it with the "all" caption.
            string strTxt = "ColNameTxt";
            string strValue = "ColName";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // colName
            DataRow dr = null;

            dr = dt.NewRow();
            dr[strTxt] = sTxt1;
            dr[strValue] = sValue1;
            dt.Rows.Add(dr);
            

            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;

            cbo.SelectedIndex = 0;


        }

        //고객사 
        public void SelectCustID(ComboBox cbo, bool bCapYes, int iIndex)
        {
            string strTxt = "CustIDTxt";
            string strValue = "CustID";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // 첫 행 전체
            DataRow dr = null;
            // The caption row is added before the query so it stays in the table even if the
            // procedure fails.
            if (bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt] = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }

            try
            {

                //DB 커넥션 시작
                SqlConnection conn = db.Open("zenlebex");
                string sDBO = db.GetDBO("zenlebex");

                //프로시저 쿼리 연결용 
                string procName = string.Empty;
                procName = "dsmMainWORK_Tel_List_CustID";

                //프로시저 짜 맞추기
                SqlCommand cmd = new SqlCommand(sDBO + "." + procName, conn);
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {

                    string sCustIDTxt = reader["CustIDTxt"].ToString().Trim();
                    string sCustID = reader["CustID"].ToString().Trim();

                    dr = dt.NewRow();
                    dr[strTxt] = sCustIDTxt;
                    dr[strValue] = sCustID;
                    dt.Rows.Add(dr);
                    

                }
                reader.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("dsmMainWORK_Tel_List_CustID", ex, true);
            }

            // Binding happens after the catch, so the combo still receives any rows read before a
            // failure. iIndex must fit the rows actually loaded, and this assignment lies outside
            // the try block.
            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;
            cbo.SelectedIndex = iIndex;

        }

        //몰아이디
        public void DisplayMallID(ComboBox cboMallKind, ComboBox cbo, bool bCapYes, int iIndex)
        {
            // The selected mall kind both filters the procedure and, when it is "all", first
            // pre-binds a single "전체" row through InitCbo.
            string sMallKind = cboMallKind.SelectedValue.ToString().Trim();

            if(sMallKind == "all")
            {
                InitCbo(cbo, "전체", "all");
            }

            string strTxt = "MallIDTxt";
            string strValue = "MallID";

            DataTable dt = new DataTable();
            dt.Columns.Add(strTxt, typeof(string));
            dt.Columns.Add(strValue, typeof(string));

            // 첫 행 전체
            DataRow dr = null;

            if(bCapYes)
            {
                dr = dt.NewRow();
                dr[strTxt] = "전체";
                dr[strValue] = "all";
                dt.Rows.Add(dr);
            }

            try
            {
                string sLoginID = login.GetLoginID();
                int iCnt = 0;

                // The procedure runs only when a login ID exists; otherwise the combo is bound to
                // the caption row alone, or to an empty table when bCapYes is false.
                if (sLoginID.Length > 0)
                {

                    //DB 커넥션 시작
                    SqlConnection conn = db.Open("zenlebex");
                    string sDBO = db.GetDBO("zenlebex");

                    //프로시져 쿼리 연결용 
                    string procName = string.Empty;

                    procName = "norteDexSelect_List_MallID";

                    //프로시저 짜 맞추기
                    SqlCommand cmd = new SqlCommand(sDBO + "." + procName, conn);
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.Add("@MallKind", SqlDbType.VarChar, 10).Value = sMallKind;

                    SqlDataReader reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        iCnt++;

                        
                        string sMallID = reader["MallID"].ToString().Trim();

                        dr = dt.NewRow();
                        // The mall ID serves as both display text and value, so SelectedValue
                        // returns the raw mall ID.
                        dr[strTxt] = sMallID;
                        dr[strValue] = sMallID;
                        dt.Rows.Add(dr);
                    }

                    reader.Close();
                    db.Close(conn);
                }
            }
            catch (Exception ex)
            {
                msgbox.Error("쇼핑몰선택박스", ex, true);
            }

            // Unlike the other builders, this one does not set SelectedIndex, so the selection is
            // left to what data binding chooses.
            cbo.DataSource = dt;
            cbo.DisplayMember = strTxt;
            cbo.ValueMember = strValue;

        }

        //디테일부분 초기화하기
        public void InitDetailMallNew(TextBox txtRequestDate8,
            RichTextBox richMallUrl, RichTextBox richMemo)
        {
            
            // Only the three free-text detail fields are cleared; the combos and the Ninc label
            // keep their current values.
            txtRequestDate8.Clear();
            richMallUrl.Clear();
            richMemo.Clear();

        }



       
    }
}
