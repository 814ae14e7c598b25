/*
 * Keeps the csNewMall table in the "amlove" database in step with a WinForms screen.
 * DisplayNewMall first copies every new, undeleted dnBoardCust post that has no csNewMall row yet
 * into csNewMall as a blank row. It then fills a ListView with all undeleted rows. SelectedNewMall
 * loads one row, chosen by its Ninc key, into text boxes and check boxes, and SaveNewMall writes
 * those same controls back to that row. DeleteNewMall sets DeleteYes=1 on each checked list row,
 * reading Ninc from the list column that DisplayNewMall fills. Flags are stored as "1"/"0", and
 * every failure is shown through msgbox.Error together with the SQL text.
 */
using System;
using System.Data.SqlClient;
using pelroVio.norteDex;
using System.Text;
using System.Windows.Forms;

namespace pelroVio.dsmMainWORK
{
    class dsmMainWORK_NewMall
    {
        /// <summary>
        /// Each instance gets its own helper objects. db opens a connection by key, and for the
        /// same key GetDBO returns the name that is placed in square brackets ahead of each table
        /// name.
        /// </summary>
        norteDexCommon common = new norteDexCommon();
        norteDexDate date = new norteDexDate();
        norteDexField field = new norteDexField();
        norteDexSelect select = new norteDexSelect();
        norteDexDB db = new norteDexDB();
        norteDexLogin login = new norteDexLogin();
        norteDexMsgBox msgbox = new norteDexMsgBox();
        dsmMainWORK_Tech_Common mwork_tech_common = new dsmMainWORK_Tech_Common();

        /// <summary>
        /// Copies the csNewMall row whose Ninc equals sNinc into the given controls. If no row
        /// matches, the loop never runs and every control keeps whatever it showed before. If
        /// several rows match, the last row read wins.
        /// </summary>
        public void SelectedNewMall(
            string sNinc,
            Label lblNinc,
            TextBox txtCustID,
            TextBox txtMallKind,
            TextBox txtMallID,
            TextBox txtOtherCust,
            TextBox txtCustMallKind,
            TextBox txtCustMallID,
            TextBox txtMallUrl,
            TextBox txtCustMallUrl,
            TextBox txtLoginPwd,
            TextBox txtExDate8,
            TextBox txtDoneDate8,
            TextBox txtLoginID,
            TextBox txtDoneDate,
            TextBox txtEstFee,
            TextBox txtPayFee,
            TextBox txtMemoDevTeam,
            TextBox txtMemoCust,
            TextBox txtMemoCustTeam,
            TextBox txtMemoDevToCust,
            TextBox txtMemoStar,
            TextBox txtCustMallInfo,
            CheckBox chkSecretYes,
            CheckBox chkPayYes,
            CheckBox chkArrangeYes,
            CheckBox chkTakeSetYes,
            CheckBox chkTakeProdYes,
            CheckBox chkTakeHtmlYes,
            CheckBox chkTakeDetailYes,
            CheckBox chkTakePriceYes,
            CheckBox chkTakeOptionYes,
            CheckBox chkTakeStockYes,
            CheckBox chkGetWebYes,
            CheckBox chkDoneYes)
        {
            // Declared outside the try so that the catch block can include the query text in its
            // error message.
            string sQuery = string.Empty;
            StringBuilder sb = new StringBuilder();
            string sLoginID = login.GetLoginID();

            try
            {//TRY_B
                SqlConnection conn = db.Open("amlove");
                string sDB = db.GetDBO("amlove");

                //신규분석 쿼리문 생성
                sb.AppendLine("select Ninc,CustID, MallKind, MallID, OtherCust, CustMallKind, CustMallID, MallUrl, CustMallUrl,");
                sb.AppendLine(" LoginPwd, ExDate8, DoneDate8, LoginID, DoneDate, EstFee, PayFee, MemoDevTeam,");
                sb.AppendLine(" MemoCust, MemoCustTeam, MemoDevToCust, MemoStar, CustMallInfo,");
                sb.AppendLine(" SecretYes, PayYes, ArrangeYes, TakeSetYes, TakeProdYes, TakeHtmlYes, TakeDetailYes, ");
                sb.AppendLine(" TakePriceYes, TakeOptionYes, TakeStockYes, GetWebYes, DoneYes ");
                // The table is qualified with the GetDBO value for "amlove", so the same key must
                // be used here and in db.Open.
                sb.AppendLine(" from [" + sDB + "].csNewMall ");
                sb.AppendLine(" where Ninc = @Ninc");
                sQuery = sb.ToString();

                //SqlCommand명령
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // A null sNinc is sent as an empty string rather than as a missing value.
                cmd.Parameters.AddWithValue("@Ninc", sNinc ?? string.Empty);

                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // ToString on a DBNull column gives an empty string, so a NULL column shows as
                    // a blank box instead of throwing. Trim removes padding from fixed-width
                    // columns.
                    string CustID = sdr["CustID"].ToString().Trim();
                    string MallKind = sdr["MallKind"].ToString().Trim();
                    string MallID = sdr["MallID"].ToString().Trim();
                    string OtherCust = sdr["OtherCust"].ToString().Trim();
                    string CustMallKind = sdr["CustMallKind"].ToString().Trim();
                    string CustMallID = sdr["CustMallID"].ToString().Trim();
                    string MallUrl = sdr["MallUrl"].ToString().Trim();
                    string CustMallUrl = sdr["CustMallUrl"].ToString().Trim();
                    string LoginPwd = sdr["LoginPwd"].ToString().Trim();
                    string ExDate8 = sdr["ExDate8"].ToString().Trim();
                    string DoneDate8 = sdr["DoneDate8"].ToString().Trim();
                    string LoginID = sdr["LoginID"].ToString().Trim();
                    string DoneDate = sdr["DoneDate"].ToString().Trim();
                    string EstFee = sdr["EstFee"].ToString().Trim();
                    string PayFee = sdr["PayFee"].ToString().Trim();
                    string MemoDevTeam = sdr["MemoDevTeam"].ToString().Trim();
                    string MemoCust = sdr["MemoCust"].ToString().Trim();
                    string MemoCustTeam = sdr["MemoCustTeam"].ToString().Trim();
                    string MemoDevToCust = sdr["MemoDevToCust"].ToString().Trim();
                    string MemoStar = sdr["MemoStar"].ToString().Trim();
                    string CustMallInfo = sdr["CustMallInfo"].ToString().Trim();

                    // Flags are compared as text: only the exact value "1" ticks a box, while "0",
                    // an empty string or NULL leave it unticked. SaveNewMall writes the same
                    // "1"/"0" form back.
                    string SecretYes = sdr["SecretYes"].ToString().Trim();
                    string PayYes = sdr["PayYes"].ToString().Trim();
                    string ArrangeYes = sdr["ArrangeYes"].ToString().Trim();
                    string TakeSetYes = sdr["TakeSetYes"].ToString().Trim();
                    string TakeProdYes = sdr["TakeProdYes"].ToString().Trim();
                    string TakeHtmlYes = sdr["TakeHtmlYes"].ToString().Trim();
                    string TakeDetailYes = sdr["TakeDetailYes"].ToString().Trim();
                    string TakePriceYes = sdr["TakePriceYes"].ToString().Trim();
                    string TakeOptionYes = sdr["TakeOptionYes"].ToString().Trim();
                    string TakeStockYes = sdr["TakeStockYes"].ToString().Trim();
                    string GetWebYes = sdr["GetWebYes"].ToString().Trim();
                    string DoneYes = sdr["DoneYes"].ToString().Trim();
                    chkSecretYes.Checked = SecretYes.Equals("1");

                    chkPayYes.Checked = PayYes.Equals("1");

                    chkArrangeYes.Checked = ArrangeYes.Equals("1");

                    chkTakeSetYes.Checked = TakeSetYes.Equals("1");

                    chkTakeProdYes.Checked = TakeProdYes.Equals("1");

                    chkTakeHtmlYes.Checked = TakeHtmlYes.Equals("1");

                    chkTakeDetailYes.Checked = TakeDetailYes.Equals("1");

                    chkTakePriceYes.Checked = TakePriceYes.Equals("1");

                    chkTakeOptionYes.Checked = TakeOptionYes.Equals("1");

                    chkTakeStockYes.Checked = TakeStockYes.Equals("1");

                    chkGetWebYes.Checked = GetWebYes.Equals("1");

                    chkDoneYes.Checked = DoneYes.Equals("1");

                    // The label shows the requested key, not a value read from the row.
                    lblNinc.Text = sNinc;
                    txtCustID.Text = CustID;
                    txtMallKind.Text = MallKind;
                    txtMallID.Text = MallID;
                    txtOtherCust.Text = OtherCust;
                    txtCustMallKind.Text = CustMallKind;
                    txtCustMallID.Text = CustMallID;
                    txtMallUrl.Text = MallUrl;
                    txtCustMallUrl.Text = CustMallUrl;
                    txtLoginPwd.Text = LoginPwd;
                    txtExDate8.Text = ExDate8;
                    txtDoneDate8.Text = DoneDate8;
                    txtLoginID.Text = LoginID;
                    txtDoneDate.Text = DoneDate;
                    txtEstFee.Text = EstFee;
                    txtPayFee.Text = PayFee;
                    txtMemoDevTeam.Text = MemoDevTeam;
                    txtMemoCust.Text = MemoCust;
                    txtMemoCustTeam.Text = MemoCustTeam;
                    txtMemoDevToCust.Text = MemoDevToCust;
                    txtMemoStar.Text = MemoStar;
                    txtCustMallInfo.Text = CustMallInfo;

                }
                sdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                // The caption is joined directly to the query text, so the message shows which
                // statement failed.
                msgbox.Error("업무정책:신규분석관리:상세" + sQuery, ex, true);
            }
        }

        /// <summary>
        /// Rebuilds the list in two steps on one connection. It first imports pending board posts
        /// into csNewMall, then selects the undeleted csNewMall rows. Because of this order,
        /// freshly imported posts appear in the same refresh. The list is cleared before any
        /// database work, so after an error it stays empty or holds only the rows read so far.
        /// </summary>
        public void DisplayNewMall(ComboBox cboMallKind, TextBox txtKeyword, ListView lvwMain)
        {
            string sQuery = string.Empty;
            StringBuilder sb = new StringBuilder();
            lvwMain.Items.Clear();
            string sLoginID = login.GetLoginID();

            try
            {//TRY_B
                // Running 1-based counter shown in the first list column. It is independent of
                // Ninc.
                int iIndex = 0;
                // The keyword is trimmed before its length is checked below, so surrounding spaces
                // do not count.
                string sKeyword = txtKeyword.Text.ToString().Trim();
                SqlConnection conn = db.Open("amlove");
                string sDB = db.GetDBO("amlove");

                //신규소식 게시자료를 csNewMall로 Insert : 삭제상태(DeleteYes =0)인 경우이면서, NewYes=1인 경우(아직 배정안된 '게시자료')
                //Board_Cust의 NewYes=1은 게시자료에 게시자가 등록할 때 Default Value 이다. 따라서 Binc 자료 등록할 때 '게시자료'임.
                sb.AppendLine("insert [" + sDB + "].csNewMall ");
                sb.AppendLine("(Binc,CustID,OtherCust, MallKind, MallID, MallUrl, CustMallKind, CustMallID, CustMallUrl,");
                sb.AppendLine(" CustMallInfo, Fname, Fyes, CustOperName, CustOperEmail, CustOperCell, LoginID, LoginPwd, EstFee,");
                sb.AppendLine(" PayFee, SecretYes, PayYes, PayDate8, ArrangeYes, TakeSetYes,TakeProdYes, TakeHtmlYes, TakeDetailYes,");
                sb.AppendLine(" TakePriceYes,TakeOptionYes, TakeStockYes, MemoCust, MemoCustTeam, MemoDevTeam, MemoDevToCust,");
                sb.AppendLine(" MemoStar,GetWebYes, GetWebDoneYes, DoneYes, ExDate8,DoneDate8, DoneDate,");
                sb.AppendLine(" DeleteYes, CreateDate, CreateDate8, CreateOper, ModifyDate,ModifyDate8,ModifyOper)");
                // Only Binc and CustID are copied from the post. Every text column starts as ''
                // and every flag and fee starts at 0. LoginID, CreateOper and ModifyOper all
                // receive the current login.
                sb.AppendLine(" select Binc, CustID, OtherCust='', MallKind ='', MallID ='', MallUrl ='', CustMallKind='', CustMallID='', CustMallUrl='',");
                sb.AppendLine(" CustMallInfo='',Fname='',Fyes='',CustOperName='',CustOperEmail='',CustOperCell='',LoginID = @LoginID, LoginPwd='',EstFee=0,");
                sb.AppendLine(" PayFee=0, SecretYes=0, PayYes=0, PayDate8=0, ArrangeYes=0, TakeSetYes=0,TakeProdYes=0, TakeHtmlYes=0, TakeDetailYes=0,");
                sb.AppendLine(" TakePriceYes=0,TakeOptionYes=0, TakeStockYes=0, MemoCust='', MemoCustTeam='', MemoDevTeam='', MemoDevToCust='',");
                sb.AppendLine(" MemoStar='',GetWebYes =0, GetWebDoneYes=0, DoneYes =0, ExDate8='',DoneDate8='', DoneDate='',");
                // Convert style 112 turns getdate() into eight-digit year-month-day text, which
                // matches the other *Date8 columns.
                sb.AppendLine(" DeleteYes=0, CreateDate = getdate(), CreateDate8 = convert(varchar,getdate(),112), CreateOper = @LoginID,");
                sb.AppendLine(" ModifyDate=getdate(),ModifyDate8=convert(varchar,getdate(),112),ModifyOper = @LoginID");
                // The source table is always read from the fixed [amseed] prefix, not from the
                // GetDBO value.
                sb.AppendLine(" from [amseed].dnBoardCust where NewYes = 1 and DeleteYes = 0 ");
                // A post whose Binc already has a csNewMall row is skipped, so repeated refreshes
                // import each post at most once. The subquery does not filter on DeleteYes, so a
                // soft-deleted row still blocks its post from being imported again.
                sb.AppendLine(" and Binc not in (select Binc from [" + sDB + "].csNewMall) ");
                sQuery = sb.ToString();

                //SqlCommand명령(Excute NonQuery)
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // A null login is stored as an empty string in all three login-based columns.
                cmd.Parameters.AddWithValue("@LoginID", sLoginID ?? string.Empty);
                // The insert must run before the select so that new posts are listed. Its row
                // count is ignored.
                cmd.ExecuteNonQuery();

                //신규분석 쿼리문 생성
                sb.Clear();
                // PassDate is a constant empty column. It keeps a list column in place even though
                // no value is computed for it.
                sb.AppendLine("select Ninc,CustID,PayDate8,PassDate='', MallKind, MallID, MallUrl, SecretYes, PayYes,ArrangeYes,");
                sb.AppendLine(" TakeSetYes,TakeProdYes, TakeHtmlYes, TakeDetailYes, TakePriceYes,TakeOptionYes, TakeStockYes, ");
                sb.AppendLine(" GetWebYes,DoneYes, DeleteYes, ExDate8,EstFee,PayFee,DoneDate8, CreateDate8,ModifyDate8,CreateOper, ModifyOper");
                sb.AppendLine(" from [" + sDB + "].csNewMall ");
                sb.AppendLine(" where DeleteYes =0 ");

                // The filter applies only for keywords of two or more characters. For example, "a"
                // lists every row, while "ab" filters. The match runs against MallID and MallUrl
                // joined by '|'. With MallID "shop" and MallUrl "x.com", the searched text is
                // "shop|x.com", so "op|x" also matches.
                if (sKeyword.Length > 1)
                {
                    sb.AppendLine(" and MallID +'|'+ MallUrl like '%' + @Keyword + '%'");
                    // The keyword is bound as a parameter. The LIKE wildcards are added in SQL, so
                    // it matches as a substring anywhere.
                    cmd.Parameters.AddWithValue("@Keyword", sKeyword);
                }
                // Newest Ninc first. The counter therefore numbers the newest row as 1.
                sb.AppendLine(" order by Ninc desc ");
                sQuery = sb.ToString();

                //SqlCommand명령
                cmd.CommandText = sQuery;

                //Reader명령, SqlDataReader sdr
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    iIndex++;
                    string Ninc = sdr["Ninc"].ToString().Trim();
                    string CustID = sdr["CustID"].ToString().Trim();
                    string PayDate8 = sdr["PayDate8"].ToString().Trim();
                    string PassDate = sdr["PassDate"].ToString().Trim();
                    string MallKind = sdr["MallKind"].ToString().Trim();
                    string MallID = sdr["MallID"].ToString().Trim();
                    string MallUrl = sdr["MallUrl"].ToString().Trim();
                    string SecretYes = sdr["SecretYes"].ToString().Trim();
                    string PayYes = sdr["PayYes"].ToString().Trim();
                    string ArrangeYes = sdr["ArrangeYes"].ToString().Trim();
                    string TakeSetYes = sdr["TakeSetYes"].ToString().Trim();
                    string TakeProdYes = sdr["TakeProdYes"].ToString().Trim();
                    string TakeHtmlYes = sdr["TakeHtmlYes"].ToString().Trim();
                    string TakeDetailYes = sdr["TakeDetailYes"].ToString().Trim();
                    string TakePriceYes = sdr["TakePriceYes"].ToString().Trim();
                    string TakeOptionYes = sdr["TakeOptionYes"].ToString().Trim();
                    string TakeStockYes = sdr["TakeStockYes"].ToString().Trim();
                    string GetWebYes = sdr["GetWebYes"].ToString().Trim();
                    string DoneYes = sdr["DoneYes"].ToString().Trim();
                    string DeleteYes = sdr["DeleteYes"].ToString().Trim();
                    string ExDate8 = sdr["ExDate8"].ToString().Trim();
                    string EstFee = sdr["EstFee"].ToString().Trim();
                    string PayFee = sdr["PayFee"].ToString().Trim();
                    string DoneDate8 = sdr["DoneDate8"].ToString().Trim();
                    string CreateDate8 = sdr["CreateDate8"].ToString().Trim();
                    string ModifyDate8 = sdr["ModifyDate8"].ToString().Trim();
                    string CreateOper = sdr["CreateOper"].ToString().Trim();
                    string ModifyOper = sdr["ModifyOper"].ToString().Trim();

                    //체크변환
                    string txtSecretYes = field.Chang01ToXO(SecretYes);
                    string txtPayYes = field.Chang01ToXO(PayYes);
                    string txtArrangeYes = field.Chang01ToXO(ArrangeYes);
                    string txtTakeSetYes = field.Chang01ToXO(TakeSetYes);
                    string txtTakeProdYes = field.Chang01ToXO(TakeProdYes);
                    string txtTakeHtmlYes = field.Chang01ToXO(TakeHtmlYes);
                    string txtTakeDetailYes = field.Chang01ToXO(TakeDetailYes);
                    string txtTakePriceYes = field.Chang01ToXO(TakePriceYes);
                    string txtTakeOptionYes = field.Chang01ToXO(TakeOptionYes);
                    string txtTakeStockYes = field.Chang01ToXO(TakeStockYes);
                    string txtGetWebYes = field.Chang01ToXO(GetWebYes);
                    string txtDoneYes = field.Chang01ToXO(DoneYes);
                    string txtDeleteYes = field.Chang01ToXO(DeleteYes);

                    //ListView에 항목으로 분리
                    ListViewItem lvwitem = lvwMain.Items.Add((iIndex).ToString());
                    lvwitem.SubItems.Add(Ninc);
                    lvwitem.SubItems.Add(CustID);
                    lvwitem.SubItems.Add(PayDate8);
                    lvwitem.SubItems.Add(PassDate);
                    lvwitem.SubItems.Add(MallKind);
                    lvwitem.SubItems.Add(MallID);
                    lvwitem.SubItems.Add(MallUrl);
                    lvwitem.SubItems.Add(txtSecretYes);
                    lvwitem.SubItems.Add(txtPayYes);
                    lvwitem.SubItems.Add(txtArrangeYes);
                    lvwitem.SubItems.Add(txtTakeSetYes);
                    lvwitem.SubItems.Add(txtTakeProdYes);
                    lvwitem.SubItems.Add(txtTakeHtmlYes);
                    lvwitem.SubItems.Add(txtTakeDetailYes);
                    lvwitem.SubItems.Add(txtTakePriceYes);
                    lvwitem.SubItems.Add(txtTakeOptionYes);
                    lvwitem.SubItems.Add(txtTakeStockYes);
                    lvwitem.SubItems.Add(txtGetWebYes);
                    lvwitem.SubItems.Add(txtDoneYes);
                    lvwitem.SubItems.Add(txtDeleteYes);
                    lvwitem.SubItems.Add(ExDate8);
                    lvwitem.SubItems.Add(EstFee);
                    lvwitem.SubItems.Add(PayFee);
                    lvwitem.SubItems.Add(DoneDate8);
                    lvwitem.SubItems.Add(CreateDate8);
                    lvwitem.SubItems.Add(ModifyDate8);
                    lvwitem.SubItems.Add(CreateOper);
                    lvwitem.SubItems.Add(ModifyOper);
                }
                // The reader is closed before the connection is released.
                sdr.Close();
                db.Close(conn);

            }
            catch (Exception ex)
            {
                msgbox.Error("업무정책:신규분석관리" + sQuery, ex, true);
            }
        }

        //신규분석 저장 : 선택한 Ninc 한 건의 입력칸을 Update
        public void SaveNewMall(string sNinc, TextBox txtCustID, TextBox txtMallKind, TextBox txtMallID, TextBox txtOtherCust,
            TextBox txtCustMallKind, TextBox txtCustMallID, TextBox txtMallUrl, TextBox txtCustMallUrl, TextBox txtLoginPwd,
            TextBox txtExDate8, TextBox txtDoneDate8, TextBox txtLoginID, TextBox txtEstFee, TextBox txtPayFee,
            TextBox txtMemoDevTeam, TextBox txtMemoCust, TextBox txtMemoCustTeam, TextBox txtMemoDevToCust, TextBox txtMemoStar, TextBox txtCustMallInfo,
            CheckBox chkSecretYes, CheckBox chkPayYes, CheckBox chkArrangeYes, CheckBox chkTakeSetYes, CheckBox chkTakeProdYes, CheckBox chkTakeHtmlYes,
            CheckBox chkTakeDetailYes, CheckBox chkTakePriceYes, CheckBox chkTakeOptionYes, CheckBox chkTakeStockYes, CheckBox chkGetWebYes, CheckBox chkDoneYes)
        {
            // Writes the screen controls back to the single csNewMall row identified by sNinc.
            string sQuery = string.Empty;
            StringBuilder sb = new StringBuilder();
            string sLoginID = login.GetLoginID();

            try
            {//TRY_B
                SqlConnection conn = db.Open("amlove");
                string sDB = db.GetDBO("amlove");

                // Every editable column is overwritten with the current control contents. DoneDate
                // is not in the SET list and is left unchanged. LoginID comes from txtLoginID,
                // while ModifyOper records the person saving.
                sb.AppendLine("update [" + sDB + "].csNewMall set CustID=@CustID, MallKind=@MallKind, MallID=@MallID, OtherCust=@OtherCust,");
                sb.AppendLine(" CustMallKind=@CustMallKind, CustMallID=@CustMallID, MallUrl=@MallUrl, CustMallUrl=@CustMallUrl, LoginPwd=@LoginPwd,");
                sb.AppendLine(" ExDate8=@ExDate8, DoneDate8=@DoneDate8, LoginID=@LoginID, EstFee=@EstFee, PayFee=@PayFee,");
                sb.AppendLine(" MemoDevTeam=@MemoDevTeam, MemoCust=@MemoCust, MemoCustTeam=@MemoCustTeam, MemoDevToCust=@MemoDevToCust, MemoStar=@MemoStar, CustMallInfo=@CustMallInfo,");
                sb.AppendLine(" SecretYes=@SecretYes, PayYes=@PayYes, ArrangeYes=@ArrangeYes, TakeSetYes=@TakeSetYes, TakeProdYes=@TakeProdYes, TakeHtmlYes=@TakeHtmlYes,");
                sb.AppendLine(" TakeDetailYes=@TakeDetailYes, TakePriceYes=@TakePriceYes, TakeOptionYes=@TakeOptionYes, TakeStockYes=@TakeStockYes, GetWebYes=@GetWebYes, DoneYes=@DoneYes,");
                sb.AppendLine(" ModifyDate=getdate(), ModifyDate8=convert(varchar,getdate(),112), ModifyOper=@Oper");
                sb.AppendLine(" where Ninc = @Ninc");
                sQuery = sb.ToString();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.CommandText = sQuery;
                // All text values are trimmed and sent as strings. The fee boxes are also passed
                // as text, so the server converts them when it stores them.
                cmd.Parameters.AddWithValue("@CustID", txtCustID.Text.Trim());
                cmd.Parameters.AddWithValue("@MallKind", txtMallKind.Text.Trim());
                cmd.Parameters.AddWithValue("@MallID", txtMallID.Text.Trim());
                cmd.Parameters.AddWithValue("@OtherCust", txtOtherCust.Text.Trim());
                cmd.Parameters.AddWithValue("@CustMallKind", txtCustMallKind.Text.Trim());
                cmd.Parameters.AddWithValue("@CustMallID", txtCustMallID.Text.Trim());
                cmd.Parameters.AddWithValue("@MallUrl", txtMallUrl.Text.Trim());
                cmd.Parameters.AddWithValue("@CustMallUrl", txtCustMallUrl.Text.Trim());
                cmd.Parameters.AddWithValue("@LoginPwd", txtLoginPwd.Text.Trim());
                cmd.Parameters.AddWithValue("@ExDate8", txtExDate8.Text.Trim());
                cmd.Parameters.AddWithValue("@DoneDate8", txtDoneDate8.Text.Trim());
                cmd.Parameters.AddWithValue("@LoginID", txtLoginID.Text.Trim());
                cmd.Parameters.AddWithValue("@EstFee", txtEstFee.Text.Trim());
                cmd.Parameters.AddWithValue("@PayFee", txtPayFee.Text.Trim());
                cmd.Parameters.AddWithValue("@MemoDevTeam", txtMemoDevTeam.Text.Trim());
                cmd.Parameters.AddWithValue("@MemoCust", txtMemoCust.Text.Trim());
                cmd.Parameters.AddWithValue("@MemoCustTeam", txtMemoCustTeam.Text.Trim());
                cmd.Parameters.AddWithValue("@MemoDevToCust", txtMemoDevToCust.Text.Trim());
                cmd.Parameters.AddWithValue("@MemoStar", txtMemoStar.Text.Trim());
                cmd.Parameters.AddWithValue("@CustMallInfo", txtCustMallInfo.Text.Trim());
                // Each check box becomes "1" or "0", mirroring how SelectedNewMall reads the
                // flags.
                cmd.Parameters.AddWithValue("@SecretYes", chkSecretYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@PayYes", chkPayYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@ArrangeYes", chkArrangeYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeSetYes", chkTakeSetYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeProdYes", chkTakeProdYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeHtmlYes", chkTakeHtmlYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeDetailYes", chkTakeDetailYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakePriceYes", chkTakePriceYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeOptionYes", chkTakeOptionYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@TakeStockYes", chkTakeStockYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@GetWebYes", chkGetWebYes.Checked ? "1" : "0");
                cmd.Parameters.AddWithValue("@DoneYes", chkDoneYes.Checked ? "1" : "0");
                // The current login is recorded as ModifyOper. A null login is sent as an empty
                // string.
                cmd.Parameters.AddWithValue("@Oper", sLoginID ?? string.Empty);
                // If no row has this Ninc, the update changes nothing and no error is raised.
                cmd.Parameters.AddWithValue("@Ninc", sNinc ?? string.Empty);
                cmd.ExecuteNonQuery();

                db.Close(conn);
            }
            catch (Exception ex)
            {
                // Any failure, including a value the server cannot store, is reported with the
                // update text.
                msgbox.Error("업무정책:신규분석관리:저장" + sQuery, ex, true);
            }
        }

        //신규분석 삭제 : 체크한 항목 DeleteYes=1
        public void DeleteNewMall(ListView lvwMain)
        {
            // Rows are soft-deleted: DeleteYes=1 hides them from DisplayNewMall, but they stay in
            // the table.
            string sQuery = string.Empty;
            string sLoginID = login.GetLoginID();

            try
            {//TRY_B
                SqlConnection conn = db.Open("amlove");
                string sDB = db.GetDBO("amlove");
                // The SQL is built once. A fresh command with its own parameters is created for
                // each checked item.
                sQuery = "update [" + sDB + "].csNewMall set DeleteYes=1, ModifyDate=getdate(), ModifyDate8=convert(varchar,getdate(),112), ModifyOper=@Oper where Ninc = @Ninc";

                // Only items in CheckedItems are processed. With none checked, no update runs.
                foreach (ListViewItem lvwItem in lvwMain.CheckedItems)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.CommandText = sQuery;
                    cmd.Parameters.AddWithValue("@Oper", sLoginID ?? string.Empty);
                    // The key is read from SubItems[1], the Ninc column that DisplayNewMall fills.
                    cmd.Parameters.AddWithValue("@Ninc", lvwItem.SubItems[1].Text.Trim());
                    // Each update runs on its own. If one fails, the earlier ones stay applied and
                    // the remaining items are skipped by the jump to the catch.
                    cmd.ExecuteNonQuery();
                }
                db.Close(conn);
            }
            catch (Exception ex)
            {
                msgbox.Error("업무정책:신규분석관리:삭제" + sQuery, ex, true);
            }
        }

    }
}
