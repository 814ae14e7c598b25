/*
 * Main window of a back-office desktop tool. Each tab's buttons, lists and timers hand the tab's
 * controls to a module object kept in a field, then reload a list or write a status line stamped
 * with date.GetNow. Many handlers follow the same order: check the input or the selection, ask for
 * confirmation, call the module to save or delete, reload the list with the same filters, and
 * report. A label that holds "준비" marks that no record is loaded, and several saves, deletes and
 * uploads refuse to run while it does. Two timers split long jobs into steps: tmrWorkTech reloads
 * the board list every 300 ticks (counted in piWorkTechListSec), and tmrDEVProc runs a query on
 * one checked customer per tick (tracked by piProc and piProcS). LoadWORK, LoadSHTBD and LoadCUST
 * bind the combo boxes that the handlers and modules later read.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        #region 공통모듈 선언
        /// <summary>
        /// Helpers shared by every tab: message boxes, the time stamp text that ends most status
        /// lines (date.GetNow), list-view header handling, the login ID lookup, Excel export,
        /// notepad output and the browser popup. Each one is created once with the form and kept
        /// for the form's lifetime.
        /// </summary>
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexListView listview = new norteDex.norteDexListView();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexExcel excel = new norteDex.norteDexExcel();
        norteDex.norteDexNotepad notepad = new norteDex.norteDexNotepad();
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexWeb web = new norteDex.norteDexWeb();

        /// <summary>
        /// Each of these nested static classes holds one module in a static field, so every dsMain
        /// instance shares that object instead of owning its own. Settings.select is the binder
        /// that LoadWORK, LoadSHTBD and LoadCUST use, and the refresh buttons use it too
        /// (InitCboList, SelectDistinct, DisplayIncomeMonth).
        /// </summary>
        static class Settings { public static norteDex.norteDexSelect select = new norteDex.norteDexSelect(); }
        /// <summary>
        /// alrovio.work_alrovio fills the contact boxes of the board detail (operator, phone, mail)
        /// when a board row is selected.
        /// </summary>
        static class alrovio { public static dsmMainWORK.dsmMainWORK_Alrovio work_alrovio = new dsmMainWORK.dsmMainWORK_Alrovio(); }
        /// <summary>
        /// Common_Sche.work_sche loads and saves the text of the board tab's today-schedule box;
        /// DiplayWorkTech loads it and 오늘일정저장 writes it back.
        /// </summary>
        static class Common_Sche { public static dsmMainWORK.dsmMainWORK_Sche work_sche = new dsmMainWORK.dsmMainWORK_Sche(); }
        /// <summary>
        /// BlankClear.blanklineclear strips blank lines from the board question text after a post
        /// loads, and from the source box of the HTML converter.
        /// </summary>
        static class BlankClear { public static norteDex.norteDexBlankLineClear blanklineclear = new norteDex.norteDexBlankLineClear(); }

        int piWorkNum = 0;
        int piWorkNumSave = 0;
        int piModifyOperIndex = 0;
        /// <summary>
        /// Tick counter of tmrWorkTech. tmrWorkTech_Tick adds one per tick and reloads the board
        /// list when the counter reaches 300. 자동중단 sets it back to 0, so a restarted auto list
        /// waits a full 300 ticks again.
        /// </summary>
        int piWorkTechListSec = 0;
        /// <summary>
        /// Index into the checked rows of lvwDEVProc_Mall that the next tmrDEVProc tick runs. At
        /// the end of a run it equals the number of customers tried, which the closing message
        /// reports.
        /// </summary>
        int piProc = 0;
        /// <summary>
        /// Counts the customers whose RunProcCust call set its ok flag. It is shown only in the
        /// closing message of the run.
        /// </summary>
        int piProcS = 0;
        #endregion

        #region CUST 모듈 선언
        /// <summary>
        /// One instance of each customer-tab module, created when the form is built. The CUST
        /// handlers below pass their controls to these objects and never create new ones.
        /// </summary>
        dsmMainCUST.dsmMainCUST_Info cust_info = new dsmMainCUST.dsmMainCUST_Info();
        dsmMainCUST.dsmMainCUST_Info_Detail cust_info_detail = new dsmMainCUST.dsmMainCUST_Info_Detail();
        dsmMainCUST.dsmMainCUST_NewCust cust_newcust = new dsmMainCUST.dsmMainCUST_NewCust();
        dsmMainCUST.dsmMainCUST_TaxMain cust_taxmain = new dsmMainCUST.dsmMainCUST_TaxMain();
        dsmMainCUST.dsmMainCUST_Amount cust_amount = new dsmMainCUST.dsmMainCUST_Amount();
        dsmMainCUST.dsmMainCUST_LogLogin_Main cust_loglogin_main = new dsmMainCUST.dsmMainCUST_LogLogin_Main();
        dsmMainCUST.dsmMainCUST_LogLogin_LoginDate cust_loglogin_logindate = new dsmMainCUST.dsmMainCUST_LogLogin_LoginDate();
        dsmMainCUST.dsmMainCUST_Log cust_log = new dsmMainCUST.dsmMainCUST_Log();
        dsmMainCUST.dsmMainCUST_Set cust_set = new dsmMainCUST.dsmMainCUST_Set();
        dsmMainCUST.dsmMainCUST_Common cust_common = new dsmMainCUST.dsmMainCUST_Common();
        dsmMainCUST.dsmMainCUST_Login cust_login = new dsmMainCUST.dsmMainCUST_Login();
        dsmMainCUST.dsmMainCUST_Fee cust_fee = new dsmMainCUST.dsmMainCUST_Fee();
        dsmMainCUST.dsmMainCUST_IniMain cust_inimain = new dsmMainCUST.dsmMainCUST_IniMain();
        dsmMainCUST.dsmMainCUST_JoinCust cust_joincust = new dsmMainCUST.dsmMainCUST_JoinCust();
        dsmMainCUST.dsmMainCUST_JoinCust_Contract cust_contract = new dsmMainCUST.dsmMainCUST_JoinCust_Contract();
        dsmMainCUST.dsmMainCUST_Dallefen cust_dallefen = new dsmMainCUST.dsmMainCUST_Dallefen();
        dsmMainCUST.dsmMainCUST_SellMain cust_sellmain = new dsmMainCUST.dsmMainCUST_SellMain();
        /// <summary>
        /// Used by the customer info tab's mail button, which passes it the text of the mail box
        /// and shows the returned text in the status label.
        /// </summary>
        norteDex.norteDexMail cust_mail = new norteDex.norteDexMail();

        /// <summary>
        /// Page counter for the contract print. It is a field so that successive PrintPage calls in
        /// one run, and the BeginPrint reset, all work on the same value; 계약서보기 passes it by ref.
        /// </summary>
        int piPageCont = 2;
        #endregion

        #region WORK 모듈 선언
        /// <summary>
        /// Board (WORK) tab modules. mainWORK_Tech serves the customer board: its list variants,
        /// the post detail, answers, mail, SMS and row updates in place.
        /// </summary>
        dsmMainWORK.dsmMainWORK_Tech mainWORK_Tech = new dsmMainWORK.dsmMainWORK_Tech();
        dsmMainWORK.dsmMainWORK_WorkDetail mainWORK_WorkDetail = new dsmMainWORK.dsmMainWORK_WorkDetail();
        dsmMainWORK.dsmMainWORK_Oper work_oper = new dsmMainWORK.dsmMainWORK_Oper();
        dsmMainWORK.dsmMainWORK_Total work_total = new dsmMainWORK.dsmMainWORK_Total();
        dsmMainWORK.dsmMainWORK_NewMall work_newmall = new dsmMainWORK.dsmMainWORK_NewMall();
        dsmMainWORK.dsmMainWORK_Tech_TodayMemo todaymemo = new dsmMainWORK.dsmMainWORK_Tech_TodayMemo();
        dsmMainWORK.dsmMainWORK_Gowork gowork = new dsmMainWORK.dsmMainWORK_Gowork();
        dsmMainLog.dsmMainLog_Save log_save = new dsmMainLog.dsmMainLog_Save();
        dsmMainWORK.dsmMainWORK_Main work_main = new dsmMainWORK.dsmMainWORK_Main();
        dsmMainWORK.dsmMainWORK_Tel work_tel = new dsmMainWORK.dsmMainWORK_Tel();
        dsmMainWORK.dsmMainWORK_RemoteWork work_remote = new dsmMainWORK.dsmMainWORK_RemoteWork();
        dsmMainWORK.dsmMainWORK_DailyPlan work_dailyplan = new dsmMainWORK.dsmMainWORK_DailyPlan();
        dsmMainWORK.dsmMainWORK_CustDev work_custdev = new dsmMainWORK.dsmMainWORK_CustDev();
        dsmMainWORK.dsmMainWORK_CustWorkVersion work_version = new dsmMainWORK.dsmMainWORK_CustWorkVersion();
        dsmMainWORK.dsmMainWORK_Tech_SMSEmail work_smsemail = new dsmMainWORK.dsmMainWORK_Tech_SMSEmail();
        dsmMainWORK.dsmMainWORK_Amazon work_amazon = new dsmMainWORK.dsmMainWORK_Amazon();
        /// <summary>
        /// A second dsmMainCUST_JoinCust object beside cust_joincust. The board's 신규보기 button and
        /// lvwJoinCust2 use this one; the 구매신청관리 tab uses cust_joincust.
        /// </summary>
        dsmMainCUST.dsmMainCUST_JoinCust work_joincust = new dsmMainCUST.dsmMainCUST_JoinCust();
        #endregion

        #region MALL 모듈 선언
        dsmMainMALL.dsmMainMALL_Main mall_main = new dsmMainMALL.dsmMainMALL_Main();
        dsmMainMALL.dsmMainMALL_Set mall_set = new dsmMainMALL.dsmMainMALL_Set();
        dsmMainMALL.dsmMainMALL_Set_Main mall_set_main = new dsmMainMALL.dsmMainMALL_Set_Main();
        dsmMainMALL.dsmMainMALL_Set_Code mall_set_code = new dsmMainMALL.dsmMainMALL_Set_Code();
        dsmMainMALL.dsmMainMALL_New mall_new = new dsmMainMALL.dsmMainMALL_New();
        dsmMainMALL.dsmMainMALL_Url mall_url = new dsmMainMALL.dsmMainMALL_Url();
        dsmMainMALL.dsmMainMALL_TreeDown mall_treedown = new dsmMainMALL.dsmMainMALL_TreeDown();
        dsmMainMALL.dsmMainMALL_Dev mall_dev = new dsmMainMALL.dsmMainMALL_Dev();
        dsmMainMALL.dsmMainMALL_Analysis mall_analysis = new dsmMainMALL.dsmMainMALL_Analysis();
        dsmMainMALL.dsmMainMALL_Menu mall_menu = new dsmMainMALL.dsmMainMALL_Menu();
        dsmMainMALL.dsmMainMALL_Open mall_open = new dsmMainMALL.dsmMainMALL_Open();
        dsmMainMALL.dsmMainMALL_Popular mall_popular = new dsmMainMALL.dsmMainMALL_Popular();
        dsmMainMALL.dsmMainMALL_PurlLenChange mall_purl = new dsmMainMALL.dsmMainMALL_PurlLenChange();
        dsmMainMALL.dsmMainMALL_LogMallValid mall_logmallvalid = new dsmMainMALL.dsmMainMALL_LogMallValid();
        dsmMainMALL.dsmMainMALL_Step6Main mall_step6 = new dsmMainMALL.dsmMainMALL_Step6Main();
        #endregion

        #region MY / ACC 모듈 선언
        dsmMainACC.dsmMainACC_Main accmain = new dsmMainACC.dsmMainACC_Main();
        dsmMainACC.dsmMainACC_MyCafe accmycafe = new dsmMainACC.dsmMainACC_MyCafe();
        dsmMainMYCAFE.dsmMainMYCAFE_CafeV2Token mycafe_token = new dsmMainMYCAFE.dsmMainMYCAFE_CafeV2Token();
        dsmMainMYCAFE.dsmMainMYCAFE_Cafe2FTP mycafe_ftp = new dsmMainMYCAFE.dsmMainMYCAFE_Cafe2FTP();
        dsmMainMYCAFE.dsmMainMYCAFE_CafeV2Trans mycafe_trans = new dsmMainMYCAFE.dsmMainMYCAFE_CafeV2Trans();
        dsmMainMYCAFE.dsmMainMYCAFE_CustSet mycafe_cust = new dsmMainMYCAFE.dsmMainMYCAFE_CustSet();
        dsmMainMYCAFE.dsmMainMYCAFE_MyCafeInicis mycafe_inicis = new dsmMainMYCAFE.dsmMainMYCAFE_MyCafeInicis();
        dsmMainMYCAFE.dsmMainMYCAFE_APIEndDate mycafe_enddate = new dsmMainMYCAFE.dsmMainMYCAFE_APIEndDate();
        dsmMainMYCAFE.dsmMainMYCAFE_Contact mycafe_contact = new dsmMainMYCAFE.dsmMainMYCAFE_Contact();
        dsmMainMYCAFE.dsmMainMYCAFE_APILog mycafe_apilog = new dsmMainMYCAFE.dsmMainMYCAFE_APILog();
        dsmMainMYCAFE.dsmMainMYCAFE_FeeRn mycafe_feern = new dsmMainMYCAFE.dsmMainMYCAFE_FeeRn();
        dsmMainMYCAFE.dsmMainMYCAFE_MyCafeSet mycafe_set = new dsmMainMYCAFE.dsmMainMYCAFE_MyCafeSet();
        dsmMainMYSHOP.dsmMainMYSHOP_ItemCode myshop_item = new dsmMainMYSHOP.dsmMainMYSHOP_ItemCode();
        dsmMainMYSHOP.dsmMainMYSHOP_DBXml myshop_dbxml = new dsmMainMYSHOP.dsmMainMYSHOP_DBXml();
        dsmMainMYSHOP.dsmMainMYSHOP_MyShopImg myshop_img = new dsmMainMYSHOP.dsmMainMYSHOP_MyShopImg();
        dsmMainMYSHOP.dsmMainMYSHOP_Version myshop_ver = new dsmMainMYSHOP.dsmMainMYSHOP_Version();
        dsmMainMYPLAY.dsmMainMYPLAY_Cate myplay_cate = new dsmMainMYPLAY.dsmMainMYPLAY_Cate();
        dsmMainMYLG.dsmMainMYLG_Cate mylg_cate = new dsmMainMYLG.dsmMainMYLG_Cate();
        norteDex.norteDexCSV_MyLG csv_mylg = new norteDex.norteDexCSV_MyLG();

        string[] asCate = new string[0];
        int piCateSaveIndex = 0;
        int piCafeV2TokenIndex = 0;
        int piCafeV2Sec = 0;
        #endregion

        #region Sales / HOME / TECH / BACKUP / DEV 모듈 선언
        /// <summary>
        /// Sales, estimate, home, tech, backup and dev modules. The TECH and DEV handlers in this
        /// file call TECH_Faq, TECH_Faq_Detail, TECH_Guide, dev_col, dev_code and dev_proc.
        /// </summary>
        dsmMainSales.dsmMainSales_BillMain sales_billmain = new dsmMainSales.dsmMainSales_BillMain();
        dsmMainSales.dsmMainSales_BlogMain sales_blogmain = new dsmMainSales.dsmMainSales_BlogMain();
        dsmMainSales.dsmMainSales_EstimateCust sales_estimatecust = new dsmMainSales.dsmMainSales_EstimateCust();
        dsmMainEstimate.dsmMainEstimate_Main estimate_main = new dsmMainEstimate.dsmMainEstimate_Main();
        dsmMainHOME.dsmMainHOME_Notice home_notice = new dsmMainHOME.dsmMainHOME_Notice();
        dsmMainTECH.dsmMainTECH_Faq TECH_Faq = new dsmMainTECH.dsmMainTECH_Faq();
        dsmMainTECH.dsmMainTECH_Faq_Detail TECH_Faq_Detail = new dsmMainTECH.dsmMainTECH_Faq_Detail();
        dsmMainBACKUP.dsmMainBACKUP_Main backupmain = new dsmMainBACKUP.dsmMainBACKUP_Main();
        dsmMainDEV.dsmMainDEV_Col dev_col = new dsmMainDEV.dsmMainDEV_Col();
        dsmMainDEV.dsmMainDEV_SBQuery dev_sbquery = new dsmMainDEV.dsmMainDEV_SBQuery();
        dsmMainHOME.dsmMainHOME home_main = new dsmMainHOME.dsmMainHOME();
        dsmMainHOME.dsmMainHOME_Detail home_detail = new dsmMainHOME.dsmMainHOME_Detail();
        dsmMainTECH.dsmMainTECH_Guide TECH_Guide = new dsmMainTECH.dsmMainTECH_Guide();
        dsmMainBACKUP.dsmMainBACKUP_Main_LoginMain backup_login = new dsmMainBACKUP.dsmMainBACKUP_Main_LoginMain();
        dsmMainBACKUP.dsmMainBACKUP_Main_MallMain backup_mall = new dsmMainBACKUP.dsmMainBACKUP_Main_MallMain();
        dsmMainBACKUP.dsmMainBACKUP_Main_BoardCust backup_boardcust = new dsmMainBACKUP.dsmMainBACKUP_Main_BoardCust();
        dsmMainBACKUP.dsmMainBACKUP_Main_CustSet backup_custset = new dsmMainBACKUP.dsmMainBACKUP_Main_CustSet();
        dsmMainDEV.dsmMainDEV_Code dev_code = new dsmMainDEV.dsmMainDEV_Code();
        dsmMainDEV.dsmMainDEV_Proc dev_proc = new dsmMainDEV.dsmMainDEV_Proc();
        string psAutoDBBackupDate = string.Empty;
        #endregion

        #region TREE / Server / Log / Now 모듈 선언
        /// <summary>
        /// Tree, server, log and status modules, each created once with the form.
        /// </summary>
        dsmMainTREE.dsmMainTREE_FTPMain tree_ftpmain = new dsmMainTREE.dsmMainTREE_FTPMain();
        dsmMainTREE.dsmMainTREE_ImgType tree_imgtype = new dsmMainTREE.dsmMainTREE_ImgType();
        dsmMainServer.dsmMainServer_Main server_main = new dsmMainServer.dsmMainServer_Main();
        dsmMainLog.dsmMainLog_Main log_main = new dsmMainLog.dsmMainLog_Main();
        dsmMainNow.dsmMainNow_Main now_main = new dsmMainNow.dsmMainNow_Main();
        #endregion

        /// <summary>
        /// Field initializers run before this body, so every module above already exists when the
        /// designer controls are built. The combo bindings come from LoadWORK, LoadSHTBD and
        /// LoadCUST.
        /// </summary>
        public dsMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empties the five column-list boxes that 칼럼정리 tidies and 코드생성 turns into event source, so
        /// a new set of columns can be typed.
        /// </summary>
        private void btnDEVEventSrc칼럼초기화_Click(object sender, EventArgs e)
        {
            txtDEVEventSrcDetailColList.Clear();
            txtDEVEventSrcInitColList.Clear();
            txtDEVEventSrcCheckColList.Clear();
            txtDEVEventSrcSaveColList.Clear();
            txtDEVEventSrcDisplayColList.Clear();
        }

        /// <summary>
        /// Clears only the column box; the generated source box keeps its text until 소스초기화.
        /// </summary>
        private void btnDEVCol컬럼초기화_Click(object sender, EventArgs e)
        {
            txtDEVColCol.Clear();
        }

        private void btnDEVCol소스초기화_Click(object sender, EventArgs e)
        {
            richDEVColSrc.Clear();
        }

        private void btnDEVCol컬럼생성_Click(object sender, EventArgs e)
        {
            // DisplayCol is given the column box and the source box. The same column text is what
            // 코드준비 and 프로시저준비 copy to the other dev pages.
            dev_col.DisplayCol(this.txtDEVColCol, this.richDEVColSrc);
        }

        private void btnDEVCol코드준비_Click(object sender, EventArgs e)
        {
            // Copies the column list as typed into the code page's column box, where 코드생성 reads
            // it.
            txtDEVCodeCol.Text = txtDEVColCol.Text;
        }

        private void btnDEVCol프로시저준비_Click(object sender, EventArgs e)
        {
            // Copies the same column list into the procedure page, where 코드생성 of that page builds
            // a procedure from it.
            txtDEVProcMakeColList.Text = txtDEVColCol.Text;
        }

        private void btnDEVProcMake컬럼생성초기화_Click(object sender, EventArgs e)
        {
            // Clears the generated column part of the procedure page only; the table, column list
            // and procedure text stay.
            richDEVProcMakeSrcCol.Clear();
        }

        private void btnCUST_LogLogin_Main목록보기_Click(object sender, EventArgs e)
        {
            // SelectedValue is the login ID bound by SelectCustID in LoadCUST. If the combo has no
            // selection, SelectedValue is null and ToString throws, so the combo must have been
            // filled first.
            string sLoginID = cboCustLogLoginMainLoginID.SelectedValue.ToString().Trim();
            // The value "all" is shown as 전체 in the caption of the login-date panel; any other
            // value is shown as the ID itself.
            if (sLoginID == "all")
            {
                lblCust_LogLogin_LoginDateLoginID.Text = "전체";
            }
            else
            {
                lblCust_LogLogin_LoginDateLoginID.Text = sLoginID;
            }

            // Both lists are reloaded from the same selection: the main list reads the combo
            // directly, and the login-date list gets the ID read above.
            cust_loglogin_main.DisplayMain(this.cboCustLogLoginMainLoginID, this.lvwCust_LogLogin_Main);
            cust_loglogin_logindate.DisplayMain(sLoginID, this.lvwCust_LogLogin_LoginDate);
            
        }

        private void btnCUST_Info목록보기_Click(object sender, EventArgs e)
        {
            // DisplayMain is given the keyword box, the list and the 최신 check box. An empty list
            // afterwards is reported as no result; the return only ends the handler.
            cust_info.DisplayMain(txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            if (this.lvwCUST_Info.Items.Count < 1)
            {
                msgbox.Infomation("검색된 결과가 없습니다.", "항목없음");
                return;
            }
        }

        private void btnCUST_Info초기화_Click(object sender, EventArgs e)
        {
            // Hands the key label and every detail box to InitCUST_InfoDetail. The save handler
            // calls the same method after saving a record whose key label still reads "준비".
            cust_info_detail.InitCUST_InfoDetail(lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                , txtCUST_InfoMail, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoCell, txtCUST_InfoZipCode
                , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                , txtCUST_InfoOcell, txtCUST_InfoOmail
            );
        }

        private void btnCUST_Info저장_Click(object sender, EventArgs e)
        {
            // CheckCUST_InfoDetail is given only the ID and name boxes. A non-empty result is the
            // message to show, and nothing is saved.
            string sCheck = cust_info_detail.CheckCUST_InfoDetail(txtCUST_InfoCustID, txtCUST_InfoCname);
            if (sCheck.Length > 0)
            {
                msgbox.Infomation(sCheck, "입력오류");
                return;
            }

            // The key label goes in with all the boxes. The check below reads the same label after
            // the save to tell a new entry from an edited one.
            cust_info_detail.SaveCUST_InfoDetail(
                lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                , txtCUST_InfoMail, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoCell, txtCUST_InfoZipCode
                , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                , txtCUST_InfoOcell, txtCUST_InfoOmail
            );

            // The list is reloaded with the same keyword and 최신 filter before the form is reset,
            // so the new or changed row is already visible.
            this.cust_info.DisplayMain(this.txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            // If the key label still holds "준비" after the save, the entry was a new one, and the
            // form is cleared for the next entry. An edited record stays on screen.
            if (lblCUST_InfoIinc.Text.Trim().IndexOf("준비") > -1)
            {
                cust_info_detail.InitCUST_InfoDetail(
                    lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                    , txtCUST_InfoMail, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                    , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoCell, txtCUST_InfoZipCode
                    , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                    , txtCUST_InfoOcell, txtCUST_InfoOmail
                );
               
            }

            // The time-only stamp (hours, minutes, seconds with Korean unit letters) makes the
            // message change on every save, so a repeated save can be told apart.
            string sTime = DateTime.Now.ToString("HH시mm분ss초");
            this.lblCust_InfoMsg.Text = "정상적으로 저장되었습니다.[" + sTime + "]";
            this.lblCust_InfoMsg.ForeColor = Color.SteelBlue;
        }

        private void tbnlvwCUST_Info삭제_Click(object sender, EventArgs e)
        {
            // After the confirmation, the whole list goes to DeleteCUST_Info. The list is then
            // reloaded with the current filters before the success box appears.
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            cust_info.DeleteCUST_Info(this.lvwCUST_Info);
            cust_info.DisplayMain(this.txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            msgbox.Infomation("정상적으로 삭제되었습니다.", "정상처리");
        }

        private void lvwCUST_Info_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so the empty case is
            // ignored.
            if (this.lvwCUST_Info.SelectedItems.Count < 1) return;
            // Column 1 holds the record key. The memo box is cleared before DetailCUST_InfoDetail
            // fills the form for that key.
            string sBinc = this.lvwCUST_Info.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            this.richCUST_InfoMemo.Clear();

            cust_info_detail.DetailCUST_InfoDetail(
                    sBinc, lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                    , txtCUST_InfoMail, txtCUST_InfoCell, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                    , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoZipCode
                    , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                    , txtCUST_InfoOcell, txtCUST_InfoOmail
                );
        }

        private void btnTECH_FaqKeyword목록보기_Click(object sender, EventArgs e)
        {
            // Lists FAQ entries by kind, keyword and deleted flag. An empty list after the call is
            // reported as no result.
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            if (this.lvwTECH_Faq.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void btnTechFaqDetail초기화_Click(object sender, EventArgs e)
        {
            // Hands the key label, the creator label, the kind box, the question box and the
            // answer box to InitTechFaqDetail.
            TECH_Faq_Detail.InitTechFaqDetail(this.lblTechFaqDetailFinc, this.lblTechFaqDetailCreateOper, this.txtTechFaqDetailFkind, this.txtTechFaqDetailQuestion, this.richTechFaqDetailAnswer);
        }

        private void btnTECH_FaqKeyword삭제_Click(object sender, EventArgs e)
        {
            // The stamp is taken before the delete, so the message shows when the button was
            // pressed.
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // This delete works on checked rows, not on the selected row, so nothing checked means
            // nothing to do.
            if (lvwTECH_Faq.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }

            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            // DeleteTECHMain gets the whole list, and the list is then reloaded with the same
            // kind, keyword and deleted-flag filters.
            TECH_Faq.DeleteTECHMain(this.lvwTECH_Faq);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTECH_FaqMsg.Text = "정상적으로 삭제되었습니다[" + sTime + "]";
        }

        private void tbpTECH_Faq_Click(object sender, EventArgs e)
        {

        }

        private void btnTechFaqDetail저장_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");

            // Only the question and answer boxes are checked. A non-empty result is the message to
            // show, and the save is skipped.
            string sCheck = TECH_Faq_Detail.CheckTechFaqDetail(this.txtTechFaqDetailQuestion, this.richTechFaqDetailAnswer);
            if (sCheck.Length > 0)
            {
                msgbox.Infomation(sCheck, "입력오류");
                return;
            }
            // The key label is passed with the kind, question and answer boxes. 제목제외초기화 sets it to
            // "준비" while keeping the question and kind.
            TECH_Faq_Detail.SaveTechFaqDetail(lblTechFaqDetailFinc, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTechFaqDetailMsg.Text = "정상적으로 저장되었습니다[" + sTime + "]";
        }

        private void btnTechFaqDetail삭제_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // A key label containing "준비" means no entry is loaded, so there is nothing to delete.
            if (this.lblTechFaqDetailFinc.Text.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목이 선택되지 않았습니다", "선택안됨");
                return;
            }

            if (!msgbox.Confirm("선택하신 정보를 삭제하시겠습니까?", "삭제확인")) return;
            // The form is saved first and then deleted, both by the same key label. The list is
            // reloaded afterwards with the current filters.
            TECH_Faq_Detail.SaveTechFaqDetail(lblTechFaqDetailFinc, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
            TECH_Faq_Detail.DeleteTechFaqDetail(lblTechFaqDetailFinc);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTechFaqDetailMsg.Text = "정상적으로 삭제되었습니다[" + sTime + "]";
        }

        private void btnMALL_Main브랜드올리기_Click(object sender, EventArgs e)
        {
            // The brand upload takes no input from this form, so the confirmation is the only
            // guard. The label is written once the call returns.
            if (!msgbox.Confirm("브랜드 올리기를 실행하시겠습니까?", "실행확인")) return;
            mall_main.SaveBrandUploadMALLMain();
            lblMALL_MainMsg.Text = "* 브랜드 올리기가 정상적으로 실행되었습니다";
            
        
        }
        private void lvwTECH_Faq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored. Column 1 holds the FAQ key, and the answer box is
            // cleared before the detail is loaded.
            if (lvwTECH_Faq.SelectedItems.Count < 1) return;
            richTechFaqDetailAnswer.Clear();
            string sFinc = lvwTECH_Faq.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The key goes into the label at once and is also passed to DetailTECH_FaqDetail
            // together with that label.
            lblTechFaqDetailFinc.Text = sFinc;
            TECH_Faq_Detail.DetailTECH_FaqDetail(sFinc, lblTechFaqDetailFinc, lblTechFaqDetailCreateDateInfo, lblTechFaqDetailCreateOper, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
        }

        private void txtCUST_InfoKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the button. The null sender and
            // arguments do no harm because the button handler reads neither.
            if (e.KeyCode == Keys.Return)
            {
                btnCUST_Info목록보기_Click(null, null);
            }
        }

        private void txtTECH_FaqKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the FAQ keyword box runs the FAQ search. The handler it calls ignores its
            // arguments, so null is passed.
            if (e.KeyCode == Keys.Return)
            {
                btnTECH_FaqKeyword목록보기_Click(null, null);
            }
        }


        private void btnMallNewDetail저장_Click(object sender, EventArgs e)
        {
            // Nothing is checked before saving. The key label, the five detail combos, the request
            // date and the URL and memo boxes all go to SaveMallNew.
            if(!msgbox.Confirm("해당내용을 저장하시겠습니까?" , "저장확인"))return;
            mall_new.SaveMallNew(lblMallNewNinc, cboMallNewDetailVenIDS, cboMallNewDetailMallKindS,
                cboMallNewDetailMallIDS, cboMallNewDetailDifiYesS, cboMallNewDetailOperS,
                txtMallNewDetailRequestDate8, richMallNewDetailMallUrl, richMallNewDetailMemo);
            msgbox.Infomation("해당내용이 정상적으로 저장되었습니다." , "정상처리");  

        }

        private void cboMallNewMallKindS_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void cboMallNewDetailMallKindS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The detail mall-ID combo is refilled whenever the detail kind changes, so the ID
            // list always belongs to the chosen kind.
            mall_new.DisplayMallID(cboMallNewDetailMallKindS, cboMallNewDetailMallIDS, false, 0);
        }

        private void btnMallNewDetail초기화_Click(object sender, EventArgs e)
        {
            // Only the request date, URL and memo boxes are reset; the combos and the key label
            // keep their values.
            if (!msgbox.Confirm("입력하신 내용을 초기화하시겠습니까?", "초기화확인"))return;
            mall_new.InitDetailMallNew(txtMallNewDetailRequestDate8, richMallNewDetailMallUrl, richMallNewDetailMemo);
        }

        private void btnMallNew목록보기_Click(object sender, EventArgs e)
        {
            // Lists requests by vendor, kind, done flag and operator. An empty list after the call
            // is reported as no result.
            mall_new.DisplayMallNew(cboMallNewVenIDS, cboMallNewMallKindS, cboMallNewDifiYesS, cboMallNewOperS, lvwMallNew);
            if (lvwMallNew.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwMallNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallNew.SelectedItems.Count < 1) return;
            // Only the key label is set from column 1. The detail boxes are not loaded from the
            // row, so 저장 then uses this key with whatever the boxes hold.
            string sNinc = lvwMallNew.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            this.lblMallNewNinc.Text = sNinc;

        }

        private void btnMallNew삭제_Click(object sender, EventArgs e)
        {
            // With nothing checked the handler returns without a message.
            if (lvwMallNew.CheckedItems.Count < 1) return;
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            mall_new.DeleteMallNew(lvwMallNew);
            mall_new.DisplayMallNew(cboMallNewVenIDS, cboMallNewMallKindS, cboMallNewDifiYesS, cboMallNewOperS, lvwMallNew);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "삭제확인");

        }


        #region 업무리스트
        private void btnWorkTech목록보기_Click(object sender, EventArgs e)
        {

            // The memo box text is read before anything loads. Today's memo is fetched further
            // down only when this text is empty, so typed but unsaved memo text is kept.
            string sConString = txtTodayWork.Text.ToString().Trim();
            string sLoginID = login.GetLoginID();
            // The two IDs compared here start on index 1 of cboWorkTechNewYes, which LoadWORK
            // binds as "O"/1, so they see new posts only. Every other login gets index 0, 전체.
            // DisPlayAutoLwvKind repeats this rule.
            if (sLoginID == "user01" || sLoginID == "user02")
            {
                cboWorkTechNewYes.SelectedIndex = 1;
            }
            else
            {
                cboWorkTechNewYes.SelectedIndex = 0;
            }

            // Reloads the list with the filter combos and reloads today's schedule box; the status
            // line is then reset to its prompt.
            DiplayWorkTech();
            this.lblWorkTechMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";
            // When the list comes back empty, the handler stops here, so the memo, the multi-data
            // text and the minutes box keep their previous contents.
            if (this.lvwWorkTech.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }

            if (sConString.Length < 1)
            {
                todaymemo.DisplayTodayMemo(txtTodayWork);
            }

            // DisplayMultiData takes no controls. Its returned text replaces the whole
            // send-message box.
            string sSearchKeyWord = mainWORK_Tech.DisplayMultiData();
            richWorkTechSendMsg.Text = sSearchKeyWord;

            // DisplayPassMin writes its value into txtAmmiMin.
            mainWORK_Tech.DisplayPassMin(txtAmmiMin);

         
            
        }

        /// <summary>
        /// Reload shared by 목록보기, 삭제, 전체 and the auto timer: first the board list with its five
        /// filters, then today's schedule text.
        /// </summary>
        private void DiplayWorkTech()
        {
                mainWORK_Tech.DisplayWorkTech(
                  this.cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, this.cboWorkTechOper, this.txtWorkTechKeyword, this.lvwWorkTech
              );
                Common_Sche.work_sche.DisplayScheToday(txtWorkTechTodaySche);
                
        }

        private void lvwWorkTech_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Any header click goes to Column0Check with column 0; the clicked column in e is not
            // read, so headers of this list do not sort by column here.
            listview.Column0Check(this.lvwWorkTech, 0);
        }

        private void lvwWorkTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (this.lvwWorkTech.SelectedItems.Count < 1) return;
            // SelectedCustSet is given the connection box and the list before the detail loads.
            mainWORK_Tech.SelectedCustSet(txtWorkTechConString, lvwWorkTech);

            // Column layout of the board list as read here: 1 key, 2 customer ID, 7 title, 8
            // answering operator, 9 new flag, 10 created date, 11 one-point text. A row with fewer
            // than 12 columns would make SubItems throw.
            string sBinc = this.lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCustID = this.lvwWorkTech.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sCreateDate = this.lvwWorkTech.SelectedItems[0].SubItems[10].Text.ToString().Trim();

            string sTitle = this.lvwWorkTech.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            string sROper = this.lvwWorkTech.SelectedItems[0].SubItems[8].Text.ToString().Trim();
            string sOnePoint = this.lvwWorkTech.SelectedItems[0].SubItems[11].Text.ToString().Trim();
            string sNewYes = this.lvwWorkTech.SelectedItems[0].SubItems[9].Text.ToString().Trim();

            
            // The three contact boxes are read here and copied into the SMS/mail tab further down.
            string sOper = this.txtWorkTechCustOper.Text.ToString().Trim();
            string sCell = this.txtWorkTechCell.Text.ToString().Trim();
            string sMail = this.txtWorkTechEmail.Text.ToString().Trim();



            // DisplayWorkTechDetail sets the key, customer and date labels and loads the detail
            // boxes. SetAlrovioInfo then fills the contact boxes for the same customer.
            DisplayWorkTechDetail(sBinc, sCustID, sCreateDate);
            alrovio.work_alrovio.SetAlrovioInfo(sCustID, txtWorkTechCustOper, txtWorkTechCell, txtWorkTechEmail);
            
            // The question text written by the detail load has its blank lines removed and is
            // written back, so this step must stay after DisplayWorkTechDetail.
            string sQusetionIntro = this.richWorkTechQuestion.Text.ToString().Trim();
            string sNewQusetionIntro = BlankClear.blanklineclear.BlankLineClear(sQusetionIntro);
            richWorkTechQuestion.Text = sNewQusetionIntro;

            // Points the SMS/mail tab at the same post: key label, title, answering operator and
            // the contact values read above.
            lblWorkTechSMSEmailBinc.Text = sBinc;
            txtWorkTechSMSEmailTitle.Text = sTitle;
            lblWorkTechROper.Text = sROper;
            txtWorkTechSMSEmailOper.Text = sOper;
            txtWorkTechSMSEmailCell.Text = sCell;
            txtWorkTechSMSEmailMail.Text = sMail;

            // Joins the customer ID with the two password parts from GetLoginPwd and GetLoginPwd2
            // and strips parentheses. For the parts "(ab" and "cd)" the info box shows the ID, a
            // space and "abcd".
            string sLoginID = sCustID;
            string sLoginPwd1 = mainWORK_Tech.GetLoginPwd(sCustID);
            string sLoginPwd2 = mainWORK_Tech.GetLoginPwd2(sCustID);
            string sLoginPwd = sLoginPwd1 + sLoginPwd2;
            sLoginPwd = sLoginPwd.Replace("(", "");
            sLoginPwd = sLoginPwd.Replace(")", "");
            string sConString = sLoginID + " " + sLoginPwd;
            // Written after the detail load, so this ID-and-password text is what the box finally
            // shows.
            this.txtWorkTechCustInfo.Text = sCustID + " " + sLoginPwd;

            // The answer-operator label mirrors column 8. SaveAccept reads it to decide whether
            // the signature prefix is skipped.
            lblWorkTechAnswerOper.Text = sROper;

            // The question-new panel shows "key / customer ID" and the title as its caption.
            txtWorkTech_QuestionNewBinc.Text = sBinc + " / " + sCustID;
            lblWorkTech_QuestionNewMsgF.Text = "제목 : " + sTitle;

            // SelectedCustInfo looks up the customer ID and fills the setup tab's password box,
            // the board's max-count box and the fee date box.
            cust_set.SelectedCustInfo(txtCustSetLoginPwd, txtWorkTechMaxCnt, txtCustSetFeeDate8, sCustID);

            // The detail-info boxes get the same key and title as the labels above.
            txtWorkTechDetailCustInfoBinc.Text = sBinc;
            txtWorkTechDetailCustInfoTitle.Text = sTitle;

            // Each row selection is logged with the event name Board_Detail and the post key.
            log_save.SaveDanilLog("Board_Detail", "고객게시판_항목클릭", sBinc);
            
        }

        /// <summary>
        /// Used by the board list and by lvwWorkTech2. It writes the three labels first, so they
        /// show even for a "준비" key, and loads the detail only for a real key.
        /// </summary>
        private void DisplayWorkTechDetail(string sBinc, string sCustID, string sCreateDate)
        {
            lblWorkTechBinc.Text = sBinc;
            lblNewAnalysisCustID.Text = sCustID;
            lblWorkTechAnswerCreateDate.Text = sCreateDate;
           
            // A key of "준비" means no post. The labels are set, but no detail is fetched and the
            // tab is not touched.
            if (sBinc == "준비")return;
            // DetailWorkTech is given the key and every detail control at once, including the
            // attachment button and the three contact boxes.
            mainWORK_Tech.DetailWorkTech(sBinc,lblWorkTechBinc, txtWorkTechCustInfo,
                this.lblWorkTechCreateDateInfo, this.lblWorkTechOperInfo, this.txtWorkTechTitle,
                this.richWorkTechQuestion, this.txtWorkTechFpath, this.btnWorkTech첨부파일, 
                this.richWorkTechAccept, this.richWorkTechDevTxt, this.richWorkTechAnswer, txtWorkTechCustOper, txtWorkTechEmail, txtWorkTechCell);
            this.lblWorkTechMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";

            // Keeps the detail tab on index 1 when it is already there and sends any other index
            // to 0. For example, index 2 becomes 0.
            if (tbcWorkTechDetail.SelectedIndex == 1)
            {
                tbcWorkTechDetail.SelectedIndex = 1;
            }
            else
            {
                tbcWorkTechDetail.SelectedIndex = 0;
            }
        }

        private void btnWorkTech제목저장_Click(object sender, EventArgs e)
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            string sTitle = this.txtWorkTechTitle.Text.ToString().Trim();

            // A key label that still holds "준비" means no post is loaded, so the title has no row
            // to belong to.
            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }

            // An empty title is refused and the cursor goes back to the title box.
            if (sTitle.Length < 1)
            {
                msgbox.Infomation("제목을 입력해 주세요.", "입력안됨");
                txtWorkTechTitle.Focus();
                return;
            }

            // The title is saved by the post key alone.
            mainWORK_Tech.SaveTitleWorkTech(sBinc, sTitle);
            // Only the title column (7) of the matching row gets the new title, so the list is not
            // reloaded.
            mainWORK_Tech.RowSetTitle(lvwWorkTech, sBinc, sTitle, 7);
            // The status shows which field was saved and when.
            string sNow = date.GetNow();
            lblWorkTechMsg.Text = "제목수정" + sNow;
          

        }

        private void btnWorkTechAccept답변달기_Click(object sender, EventArgs e)
        {
            // The logged value is column 1 of the selected row (the post key, as in
            // lvwWorkTech_SelectedIndexChanged), or the key label when nothing is selected.
            string sCustID = lvwWorkTech.SelectedItems.Count > 0
                ? lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim()
                : lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            string sNow = date.GetNow();
            lblWorkTechMsg.Text = "작성하신 중간답변이 정상적으로 저장되었습니다." + sNow;
            // The interim-answer save is logged with the event name Board_Save.
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_중간답변", sCustID);
        }

        /// <summary>
        /// Saves the interim answer. It stamps the dev text with the login and time unless the text
        /// already starts with that login's tag, then saves, recolours the row and updates operator
        /// column 8.
        /// </summary>
        private void SaveAccept()
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();

            // With the "준비" key nothing is saved, and the method returns to its caller.
            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            string sLoginID = login.GetLoginID();

            string sDevTxt = richWorkTechDevTxt.Text.ToString().Trim();
            string sOper = lblWorkTechAnswerOper.Text.ToString().Trim();
            // IndexOf(...) != 0 means the dev text does not begin with "[login]". Text that
            // already begins with it is saved unchanged, so repeated saves by the same login add
            // no second prefix.
            if(sDevTxt.IndexOf("[" + sLoginID + "]") != 0)
            {
                bool bYes = true;
                
                // For posts whose operator label is "신규", the logins user03 and before save
                // without the prefix; everyone else gets it.
                if (sOper.Equals("신규"))
                {
                    if (sLoginID.Equals("user03") || sLoginID.Equals("before"))
                    {
                        bYes = false;
                    }
                }

                if (bYes)
                {
                    // The prefix is the login in brackets, then month-day-hour-minute with Korean
                    // unit letters, then "(^^*)". For login user05 and text "done", the box
                    // becomes "[user05]", the time, "(^^*)" and "done".
                    sDevTxt = "[" + sLoginID + "]" + DateTime.Now.ToString("MM월dd일HH시mm분") + "(^^*)" + sDevTxt;
                }
            }
            // The box is updated before the save because SaveAcceptWorkTech is given the rich text
            // boxes, not strings.
            richWorkTechDevTxt.Text = sDevTxt;
            // The accept box and the dev box are saved together under the post key.
            mainWORK_Tech.SaveAcceptWorkTech(sBinc, this.richWorkTechAccept, this.richWorkTechDevTxt);
          // The list row with this key is recoloured for the login and its operator column 8
          // refreshed, without reloading the list.
          mainWORK_Tech.RowColoring(lvwWorkTech, sBinc, sLoginID);
          mainWORK_Tech.RowSetOperID(lvwWorkTech, sBinc, 8);
        }

        private void btnWorkTechAnswer답변달기_Click(object sender, EventArgs e)
        {
            // Both answer buttons run the same save. Only the log event name differs ("저장하기1"
            // here, "저장하기2" below), so the log shows which button was used.
            SaveAnswer();
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장하기1", sBinc);
        }

        private void btnWorkTechAnswer답변달기1_Click(object sender, EventArgs e)
        {
            // The second answer button: same save, logged as "고객게시판_저장하기2".
            SaveAnswer();
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장하기2", sBinc);
        }

        /// <summary>
        /// Saves the final answer of the loaded post, then updates operator column 8 of its row in
        /// place.
        /// </summary>
        private void SaveAnswer()
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();

            // With the "준비" key nothing is saved.
            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            string sLoginID = login.GetLoginID();
            // Only the final answer box is passed; the accept and dev boxes are not saved here.
            mainWORK_Tech.SaveAnswerWorkTech(sBinc, this.richWorkTechAnswer);
            mainWORK_Tech.RowSetOperID(lvwWorkTech, sBinc, 8);
            this.lblWorkTechMsg.Text = "작성하신 최종답변이 정상적으로 저장되었습니다";
            
        }

        private void btnWorkTechTodaySche오늘일정저장_Click(object sender, EventArgs e)
        {
            // UpdateScheToday writes the box text back, and the label records the time of the
            // save.
            Common_Sche.work_sche.UpdateScheToday(txtWorkTechTodaySche);
            lblWorkTechTodayScheTime.Text = date.GetNow();
        }

        private void btnWorkTechDEV_Click(object sender, EventArgs e)
        {
            // Same five filters as the normal list, but the DEV variant. The status line shows the
            // count with a "DEV:" prefix.
            mainWORK_Tech.DisplayWorkTechDEV(
                this.cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, this.cboWorkTechOper, this.txtWorkTechKeyword, this.lvwWorkTech
            );
            if (this.lvwWorkTech.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
            this.lblWorkTechMsg.Text = "DEV: " + lvwWorkTech.Items.Count.ToString() + "건" + date.GetNow();
        }

        private void btnWorkTechOV_Click(object sender, EventArgs e)
        {
            // Same filters with the OV variant. The status line shows the count with an "SP:"
            // prefix.
            mainWORK_Tech.DisplayWorkTechOV(
                this.cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, this.cboWorkTechOper, this.txtWorkTechKeyword, this.lvwWorkTech
            );
            if (this.lvwWorkTech.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
            this.lblWorkTechMsg.Text = "SP: " + lvwWorkTech.Items.Count.ToString() + "건" + date.GetNow();
        }

        private void btnWorkTech세팅건_Click(object sender, EventArgs e)
        {
            // Same filters with the setup-case variant. The status line shows the count as 입력건.
            mainWORK_Tech.DisplayWorkTechSet(
                this.cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, this.cboWorkTechOper, this.txtWorkTechKeyword, this.lvwWorkTech
            );
            if (this.lvwWorkTech.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
            this.lblWorkTechMsg.Text = "입력건: " + lvwWorkTech.Items.Count.ToString() + "건" + date.GetNow();
        }

        private void btnWorkTech내목록보기_Click(object sender, EventArgs e)
        {
            // The label switches the auto list (DisPlayAutoLwvKind) to this mode as well.
            lblBoardCustLvwKind.Text = "내목록보기";
            // Index 1 ("O") is forced so that this view and the auto reload both ask for new
            // posts. The two false flags differ from 내작업목록, which passes false, true.
            cboWorkTechNewYes.SelectedIndex = 1;
            mainWORK_Tech.DisplayMyWorkTech2(this.cboWorkTechCustID, cboWorkTechAnswerYes,
                   this.txtWorkTechKeyword, this.lvwWorkTech, false, false);
            this.lblWorkTechMsg.Text = "내목록: " + lvwWorkTech.Items.Count.ToString() + "건" + date.GetNow();
        }

        private void btnWorkTechAnswer내작업목록_Click(object sender, EventArgs e)
        {
            // Same filters, but DisplayMyWorkTech2_MyWork with its last flag true.
            // lblBoardCustLvwKind is not changed, so the auto reload keeps the mode set before.
            mainWORK_Tech.DisplayMyWorkTech2_MyWork(cboWorkTechCustID, cboWorkTechAnswerYes, txtWorkTechKeyword, lvwWorkTech, false, true);
            this.lblWorkTechMsg.Text = "내작업목록: " + lvwWorkTech.Items.Count.ToString() + "건" + date.GetNow();
        }

        private void btnWorkTech신규보기_Click(object sender, EventArgs e)
        {
            // Fills three side lists in one go: new board posts, the new-customer quick view and
            // the join requests (through work_joincust).
            mainWORK_Tech.DisplayWorkTech2(lvwWorkTech2);
            cust_newcust.DisplayNewCUST_QuickView(lvwDetailNewCust);
            work_joincust.DisplayJoinCust2(lvwJoinCust2);
        }

        private void btnWorkTech삭제_Click(object sender, EventArgs e)
        {
            // The checked count is taken before the delete, because the reload below replaces the
            // rows and the message needs the old number.
            int iCnt = lvwWorkTech.CheckedItems.Count;
            if (iCnt < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCnt.ToString() + "건을 삭제하시겠습니까?", "삭제확인")) return;

            // The list is reloaded and the count reported only when DeleteItemWorkTech returns
            // true. On false the handler ends without a message.
            if (mainWORK_Tech.DeleteItemWorkTech(lvwWorkTech))
            {
                DiplayWorkTech();
                lblWorkTechMsg.Text = iCnt.ToString() + "건이 삭제되었습니다." + date.GetNow();
            }
        }

        private void btnWorkTech자동중단_Click(object sender, EventArgs e)
        {
            // Stopping also resets the tick counter, so a later 자동목록 waits a full 300 ticks again.
            tmrWorkTech.Enabled = false;
            piWorkTechListSec = 0;
            lblWorkTechAutoInfo.Text = "중단";
        }

        private void btnWorkTech엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwWorkTech"; string sCoulmn = "lvwWorkTech";
            // Exports lvwWorkTech with its own name as title and column label. The false flag
            // differs from the amount, join and setup exports, which pass true.
            excel.ExcelListView(this.lvwWorkTech, sTitle, sCoulmn, false);
        }

        private void lvwWorkTech_Click(object sender, EventArgs e)
        {
            // Runs on every click, not only on a selection change, so clicking the
            // already-selected row loads the classification boxes again.
            if (this.lvwWorkTech.SelectedItems.Count < 1) return;
            // Loads the classification boxes of the 상세정보 tab and the attachment count for the
            // clicked post.
            string sBinc = this.lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The key is also shown in its own box on the 상세정보 tab.
            txtWorkTechBinc.Text = sBinc;
            mainWORK_Tech.DisplayWorkTechD(sBinc, txtWorkTechCustID, cboWorkTechDMallKind, cboWorkTechWorkCate,
                txtWorkTechCreateDate8, txtWorkTechMallIDD, cboWorkTechWorkKind, txtWorkTechTitleD);
            mainWORK_Tech.DisplayWorkTechDClickCnt(sBinc, lblFnameCnt);
        }

        private void btnWorkTechAccept오늘메모저장_Click(object sender, EventArgs e)
        {
            // Stores the memo box text; the label shows when it was saved.
            todaymemo.InsertTodayMemo(txtTodayWork.Text.ToString().Trim());
            lblWorkTechAcceptMemoSave.Text = date.GetNow();
        }

        private void btnWorkTechAccept메일전송_Click(object sender, EventArgs e)
        {
            // An empty mail box stops the send and puts the cursor there.
            if (txtWorkTechEmail.Text.ToString().Trim().Length < 1)
            {
                msgbox.Infomation("이메일을 입력해 주세요.", "입력안됨");
                txtWorkTechEmail.Focus();
                return;
            }
            if (!msgbox.Confirm("답변 메일을 전송하시겠습니까?", "메일전송")) return;

            string sMsg;
            // SendMail gets the mail, title, interim answer, final answer and key controls, and
            // reports back through sMsg.
            mainWORK_Tech.SendMail(txtWorkTechEmail, txtWorkTechTitle, richWorkTechAccept, richWorkTechAnswer, lblWorkTechBinc, out sMsg);
            // The first line of the returned text is the mail subject.
            lblWorkTechMsg.Text = sMsg.Split('\n')[0] + date.GetNow();
        }

        private void btnWorkTechAccept문자전송_Click(object sender, EventArgs e)
        {
            // An empty phone box stops the send and puts the cursor there. No confirmation is
            // asked here, unlike the mail button.
            if (txtWorkTechCell.Text.ToString().Trim().Length < 1)
            {
                msgbox.Infomation("연락처를 입력해 주세요.", "입력안됨");
                txtWorkTechCell.Focus();
                return;
            }
            // Sends the final answer text to the phone number together with the operator name box.
            mainWORK_Tech.SendSMS(richWorkTechAnswer.Text.ToString().Trim(), txtWorkTechCell.Text.ToString().Trim(), txtWorkTechCustOper.Text.ToString().Trim());
            lblWorkTechMsg.Text = "문자전송" + date.GetNow();
        }

        private void lvwWorkTech2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwWorkTech2.SelectedItems.Count < 1) return;
            // Columns: 1 customer ID, 2 title, 3 key, 4 created date.
            string sCustID = lvwWorkTech2.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Column 3 of this side list is the post key, unlike lvwWorkTech, where the key is
            // column 1.
            string sBinc = lvwWorkTech2.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string sCreateDate = lvwWorkTech2.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            // Goes through DisplayWorkTechDetail, so the main detail boxes show this post even
            // though it is not a row of lvwWorkTech.
            DisplayWorkTechDetail(sBinc, sCustID, sCreateDate);
        }

        private void lvwDetailNewCust_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwDetailNewCust.SelectedItems.Count < 1) return;
            // Columns 5 title, 6 inquiry, 7 phone of the new-customer quick list.
            string sTitleTxt = lvwDetailNewCust.SelectedItems[0].SubItems[5].Text.ToString().Trim();
            // Column 6 is the inquiry text.
            string sQuestionTxt = lvwDetailNewCust.SelectedItems[0].SubItems[6].Text.ToString().Trim();
            string sCustCell = lvwDetailNewCust.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            // The question box is overwritten with a composed text. For title T, phone P and
            // inquiry Q it reads "제목: T", "연락처: P", "문의내용:" and Q on separate lines.
            richWorkTechQuestion.Text = "제목: " + sTitleTxt + "\n연락처: " + sCustCell + "\n문의내용:\n" + sQuestionTxt;
        }

        private void lvwDetailNewCust_Click(object sender, EventArgs e)
        {
            // Clicking the already-selected row raises no SelectedIndexChanged, so Click calls the
            // handler directly to show the row again.
            lvwDetailNewCust_SelectedIndexChanged(null, null);
        }

        private void lvwJoinCust2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwJoinCust2.SelectedItems.Count < 1) return;
            // Column 1 is the join customer ID. DisplayJoinCust2_Detail writes its details into
            // the board's question box.
            string sCustID = lvwJoinCust2.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            work_joincust.DisplayJoinCust2_Detail(sCustID, richWorkTechQuestion);
        }

        private void lvwJoinCust2_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected row shows its details again.
            lvwJoinCust2_SelectedIndexChanged(null, null);
        }

        //문자메일전송
        private void btnWorkTechSMSEmail문자전송_Click(object sender, EventArgs e)
        {
            // The SMS tab sends its own contents box, not the answer box. The number and operator
            // were copied in when a board row was selected.
            if (txtWorkTechSMSEmailCell.Text.ToString().Trim().Length < 1)
            {
                msgbox.Infomation("연락처를 입력해 주세요.", "입력안됨");
                return;
            }
            // Contents, number and operator go to work_smsemail as trimmed text.
            work_smsemail.SendSMS(txtWorkTechSMSEmailSMSContents.Text.ToString().Trim(), txtWorkTechSMSEmailCell.Text.ToString().Trim(), txtWorkTechSMSEmailOper.Text.ToString().Trim());
            lblWorkTechSMSEmailMsg.Text = "문자전송" + date.GetNow();
        }

        private void btnWorkTechSMSEmailM메일전송_Click(object sender, EventArgs e)
        {
            // An empty address stops the send before the confirmation.
            if (txtWorkTechSMSEmailMail.Text.ToString().Trim().Length < 1)
            {
                msgbox.Infomation("이메일을 입력해 주세요.", "입력안됨");
                return;
            }
            if (!msgbox.Confirm("메일을 전송하시겠습니까?", "메일전송")) return;
            // SendMail returns false when it did not send; the status label is then left
            // unchanged.
            if (!work_smsemail.SendMail(txtWorkTechSMSEmailMail, txtWorkTechSMSEmailMailTitle, txtWorkTechSMSEmailMailContents)) return;
            lblWorkTechSMSEmailMsg.Text = "메일전송" + date.GetNow();
        }

        private void btnWorkTechSMSEmail초기화_Click(object sender, EventArgs e)
        {
            // Clears only the SMS contents. The number and operator stay for the next message.
            txtWorkTechSMSEmailSMSContents.Clear();
        }

        private void btnWorkTechSMSEmailM초기화_Click(object sender, EventArgs e)
        {
            // Clears the mail title and body; the address stays.
            txtWorkTechSMSEmailMailTitle.Clear();
            txtWorkTechSMSEmailMailContents.Clear();
        }

        //신규분석관리B
        private void btnNewAnalysis목록보기_Click(object sender, EventArgs e)
        {
            // The customer label is set when a board row is selected.
            string sCustID = lblNewAnalysisCustID.Text.ToString().Trim();
            // Equals rather than IndexOf: only the exact placeholder text blocks the search.
            if (sCustID.Equals("준비"))
            {
                msgbox.Infomation("게시판 목록에서 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // The analysis list is loaded for the customer of the selected board post. An empty
            // list is reported as no result.
            mainWORK_Tech.DisplayNewAnalysis(sCustID, lvwNewAnalysis);
            if (lvwNewAnalysis.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwNewAnalysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwNewAnalysis.SelectedItems.Count < 1) return;
            // The column-1 key loads the analysis detail into its own boxes, separate from the
            // board detail.
            string sBinc = lvwNewAnalysis.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            mainWORK_Tech.DisplayDetailNewAnalysis(sBinc, lblNewAnalysisBinc, txtNewAnalysisTitle, richNewAnalysisQuestion,
                richNewAnalysisAccept, richNewAnalysisAnswer, txtNewAnalysisOper);
        }

        //일일업무
        private void btnDailyPlan목록보기_Click(object sender, EventArgs e)
        {
            // Loads the daily plans with no filter. An empty list is reported as no result.
            work_dailyplan.DisplayDailyPlan(lvwDailyPlan);
            if (lvwDailyPlan.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwDailyPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwDailyPlan.SelectedItems.Count < 1) return;
            // Column 2 shows a display name, so the plan is loaded by its key in column 1.
            string sPinc = lvwDailyPlan.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            work_remote.SelectedDailyPlan(lblDailyPlanOperID, lblDailyPlanPlanDate8, txtDailyPlanPlanTxt, txtDailyPlanPlanDev, sPinc);
        }

        private void lvwDailyPlan_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected plan loads it again, since that raises no
            // SelectedIndexChanged.
            lvwDailyPlan_SelectedIndexChanged(null, null);
        }

        private void btnDailyPlan초기화_Click(object sender, EventArgs e)
        {
            // A new plan is written for the signed-in operator and today.
            lblDailyPlanOperID.Text = login.GetLoginID();
            // The plan date is today in yyyyMMdd, the format the date label holds when a plan is
            // selected.
            lblDailyPlanPlanDate8.Text = DateTime.Now.ToString("yyyyMMdd");
            txtDailyPlanPlanTxt.Clear();
            txtDailyPlanPlanDev.Clear();
        }

        private void btnDailyPlan저장하기_Click(object sender, EventArgs e)
        {
            string sOperID = lblDailyPlanOperID.Text.ToString().Trim();
            string sPlanDate8 = lblDailyPlanPlanDate8.Text.ToString().Trim();
            // Both labels must hold real values, set either by 초기화 or by selecting a plan. "준비" in
            // either one stops the save.
            if (sOperID.Equals("준비") || sPlanDate8.Equals("준비"))
            {
                msgbox.Infomation("초기화 버튼을 클릭하시거나 목록에서 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // Save errors go to msgbox.Error with the exception, and the list is not reloaded.
            try
            {
                work_dailyplan.SaveDailyPlan(sOperID, sPlanDate8, txtDailyPlanPlanTxt.Text.ToString().Trim(), txtDailyPlanPlanDev.Text.ToString().Trim());
            }
            catch (Exception ex)
            {
                msgbox.Error("일일업무 저장", ex, true);
                return;
            }
            // After a successful save the list is reloaded so the new or changed plan shows.
            work_dailyplan.DisplayDailyPlan(lvwDailyPlan);
            msgbox.Infomation("입력하신 내용이 저장되었습니다.", "정상처리");
        }

        private void btnDailyPlan여름별다변_Click(object sender, EventArgs e)
        {
            // Saves only the reply box, through SaveDailyPlanStar, for the loaded operator and
            // date; the plan text itself is not sent.
            string sOperID = lblDailyPlanOperID.Text.ToString().Trim();
            string sPlanDate8 = lblDailyPlanPlanDate8.Text.ToString().Trim();
            // Without a selected or initialized plan there is no operator and date to attach the
            // reply to.
            if (sOperID.Equals("준비") || sPlanDate8.Equals("준비"))
            {
                msgbox.Infomation("목록에서 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            try
            {
                // Errors are reported through msgbox.Error and stop the handler before the reload.
                work_dailyplan.SaveDailyPlanStar(sOperID, sPlanDate8, txtDailyPlanPlanDev.Text.ToString().Trim());
            }
            catch (Exception ex)
            {
                msgbox.Error("일일업무 답변저장", ex, true);
                return;
            }
            work_dailyplan.DisplayDailyPlan(lvwDailyPlan);
            msgbox.Infomation("입력하신 답변이 저장되었습니다.", "정상처리");
        }

        private void btnDailyPlan암호검색_Click(object sender, EventArgs e)
        {
            // DisplayLowPwd is given the keyword box and the result box.
            work_dailyplan.DisplayLowPwd(txtDailyPlanKeyword, txtDailyPlanResult);
        }

        private void txtDailyPlanKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the same search as the button.
            if (e.KeyCode == Keys.Return)
            {
                btnDailyPlan암호검색_Click(null, null);
            }
        }

        //재택관리
        private void btnRemoteWork목록보기_Click(object sender, EventArgs e)
        {
            // Loads the attendance list. An empty list is reported as no result.
            work_remote.DisplayRemoteWork(lvwRemoteWork);
            if (lvwRemoteWork.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        /// <summary>
        /// Both boxes are checked for length only, 8 for the date and 4 for the time, before the
        /// confirmation; any other length stops the save with an example of the format.
        /// </summary>
        private void btnRemoteWork저장하기_Click(object sender, EventArgs e)
        {
            // SaveRemoteWork stores the date and the time as typed: yyyyMMdd and HHmm.
            if (txtRemoteWorkDate8.Text.ToString().Trim().Length != 8)
            {
                msgbox.Exclamation("근무일자를 8자리로 입력해 주세요.(예: 20240315)", "입력확인");
                return;
            }
            // A time of another length, empty included, stops the save.
            if (txtRemoteWorkTime4.Text.ToString().Trim().Length != 4)
            {
                msgbox.Exclamation("근무시간을 4자리로 입력해 주세요.(예: 0900)", "입력확인");
                return;
            }
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;
            try
            {
                // Both radio buttons go in, together with the operator combo and the date and time
                // boxes. An exception is shown through msgbox.Error and skips the reload.
                work_remote.SaveRemoteWork(rdoRemoteWorkInYes, rdoRemoteWorkOutYes, cboRemoteWorkOperID, txtRemoteWorkDate8, txtRemoteWorkTime4);
            }
            catch (Exception ex)
            {
                msgbox.Error("재택근무 저장하기", ex, true);
                return;
            }
            work_remote.DisplayRemoteWork(lvwRemoteWork);
            msgbox.Infomation("입력하신 내용이 저장되었습니다.", "정상처리");
        }

        private void btnRemoteWork삭제하기_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows, so nothing checked means nothing to do.
            if (lvwRemoteWork.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            try
            {
                // Errors are shown through msgbox.Error, and the list then keeps its old rows.
                work_remote.DeleteRemoteWork(lvwRemoteWork);
            }
            catch (Exception ex)
            {
                msgbox.Error("재택근무 삭제하기", ex, true);
                return;
            }
            work_remote.DisplayRemoteWork(lvwRemoteWork);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        private void lvwRemoteWork_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwRemoteWork.SelectedItems.Count < 1) return;
            // Columns: 1 operator, 2 출근/퇴근, 3 date, 4 time.
            string sOperID = lvwRemoteWork.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sInOutKind = lvwRemoteWork.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sWorkDate8 = lvwRemoteWork.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string sWorkTime4 = lvwRemoteWork.SelectedItems[0].SubItems[4].Text.ToString().Trim();

            // The operator combo is set by value from column 1, so the row's ID must match one of
            // the values bound in LoadWORK.
            cboRemoteWorkOperID.SelectedValue = sOperID;
            // Any kind other than the exact text 출근 checks the 퇴근 button instead.
            rdoRemoteWorkInYes.Checked = sInOutKind.Equals("출근");
            rdoRemoteWorkOutYes.Checked = !rdoRemoteWorkInYes.Checked;
            txtRemoteWorkDate8.Text = sWorkDate8;
            txtRemoteWorkTime4.Text = sWorkTime4;
        }

        private void lvwRemoteWork_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected row loads it into the form again.
            lvwRemoteWork_SelectedIndexChanged(null, null);
        }

        private void lvwRemoteWork_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwRemoteWork, e);
        }

        //종합관리
        private void btnWorkTechTotal목록보기_Click(object sender, EventArgs e)
        {
            // Loads the summary list with no filter. An empty list is reported as no result.
            work_total.DisplayMyWorkTechTotal(lvwWorkTechTotal);
            if (lvwWorkTechTotal.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        //업무버전관리
        private void btnCustWorkVersion목록보기_Click(object sender, EventArgs e)
        {
            // comboBox2 is the developer filter bound in LoadWORK from the operator list, with
            // 전체/all first.
            work_version.DisplayCustWorkVersion(comboBox2, txtCustWorkVersionKeyword, lvwCustWorkVersion);
            string sNow = date.GetNow();
            if (lvwCustWorkVersion.Items.Count < 1)
            {
                lblCustWorkVersionMsg.Text = "검색된 항목이 없습니다." + sNow;
                return;
            }
            // The count and the time stamp go to the label; no message box is used on this tab.
            lblCustWorkVersionMsg.Text = lvwCustWorkVersion.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
        }

        private void txtCustWorkVersionKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the version search.
            if (e.KeyCode == Keys.Return)
            {
                btnCustWorkVersion목록보기_Click(null, null);
            }
        }

        private void btnCustWorkVersion공개_Click(object sender, EventArgs e)
        {
            // Nothing checked leaves only a hint in the label.
            if (lvwCustWorkVersion.CheckedItems.Count < 1)
            {
                lblCustWorkVersionMsg.Text = "공개하실 항목을 한개이상 선택해주세요.";
                return;
            }
            // UpdateOpenYes gets "1" for 공개 and "0" for 비공개, together with the checked rows, and
            // the list is then reloaded with the same filters.
            work_version.UpdateOpenYes("1", lvwCustWorkVersion);
            work_version.DisplayCustWorkVersion(comboBox2, txtCustWorkVersionKeyword, lvwCustWorkVersion);
            lblCustWorkVersionMsg.Text = "선택하신 항목이 공개되었습니다." + date.GetNow();
        }

        private void btnCustWorkVersion비공개_Click(object sender, EventArgs e)
        {
            if (lvwCustWorkVersion.CheckedItems.Count < 1)
            {
                lblCustWorkVersionMsg.Text = "비공개하실 항목을 한개이상 선택해주세요.";
                return;
            }
            // "0" marks the checked versions as not public.
            work_version.UpdateOpenYes("0", lvwCustWorkVersion);
            work_version.DisplayCustWorkVersion(comboBox2, txtCustWorkVersionKeyword, lvwCustWorkVersion);
            lblCustWorkVersionMsg.Text = "선택하신 항목이 비공개되었습니다." + date.GetNow();
        }

        private void btnCustWorkVersion삭제_Click(object sender, EventArgs e)
        {
            if (lvwCustWorkVersion.CheckedItems.Count < 1)
            {
                lblCustWorkVersionMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // The whole table is copied to a dated backup table before rows are deleted.
            work_version.BackUpWorkVersion();
            // Each checked row is deleted by its column-1 key, one call per row.
            foreach (ListViewItem lvi in lvwCustWorkVersion.CheckedItems)
            {
                work_version.DeleteWorkVersion(lvi.SubItems[1].Text.ToString().Trim());
            }
            // The list is reloaded only after all deletes have run.
            work_version.DisplayCustWorkVersion(comboBox2, txtCustWorkVersionKeyword, lvwCustWorkVersion);
            lblCustWorkVersionMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnCustWorkVersion초기화_Click(object sender, EventArgs e)
        {
            txtCustWorkCosVer.Clear();
            // Clears the version, the work text and the shared text boxes.
            txtCustWorkWorkTxt.Clear();
            txtCustWorkWorkTxtS.Clear();
        }

        private void lvwCustWorkVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwCustWorkVersion.SelectedItems.Count < 1) return;
            // Columns: 2 version, 3 work text, 4 text shared with the developers.
            txtCustWorkCosVer.Text = lvwCustWorkVersion.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            txtCustWorkWorkTxt.Text = lvwCustWorkVersion.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            txtCustWorkWorkTxtS.Text = lvwCustWorkVersion.SelectedItems[0].SubItems[4].Text.ToString().Trim();
        }

        private void lvwCustWorkVersion_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCustWorkVersion, e);
        }

        //아마존관리 정보관리
        private void btnAmazonKeyMain목록보기_Click(object sender, EventArgs e)
        {
            // Lists the key rows for the customer ID in the box. The label reports the count or
            // that nothing was found.
            work_amazon.DisplayAmazonKey(txtAmazonKeyCustID, lvwAmazonKeyMain);
            string sNow = date.GetNow();
            if (lvwAmazonKeyMain.Items.Count < 1)
            {
                lblAmazonKeyMsg.Text = "검색된 항목이 없습니다." + sNow;
                return;
            }
            lblAmazonKeyMsg.Text = lvwAmazonKeyMain.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
        }

        private void txtAmazonKeyCustID_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the customer ID box runs the search.
            if (e.KeyCode == Keys.Return)
            {
                btnAmazonKeyMain목록보기_Click(null, null);
            }
        }

        private void lvwAmazonKeyMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwAmazonKeyMain.SelectedItems.Count < 1) return;
            // Columns 4 and 5 hold the access key and the secret key; their lengths are shown to
            // check a pasted key.
            string sAcessKey = lvwAmazonKeyMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string sSecretKey = lvwAmazonKeyMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();
            txtAmazonKeyAcessKey.Text = sAcessKey;
            txtAmazonKeyKeyLength.Text = sAcessKey.Length.ToString();
            txtAmazonKeySecretKey.Text = sSecretKey;
            txtAmazonKeySecretKeyLength.Text = sSecretKey.Length.ToString();
        }

        private void btnAmazonKey테이블백업_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("아마존 정보 테이블을 백업하시겠습니까?", "백업확인")) return;
            // The backup returns the name of the table it wrote. An empty name leaves the status
            // label unchanged.
            string sTableName = work_amazon.BackUpAmazonKey();
            if (sTableName.Length > 0)
            {
                lblAmazonKeyMsg.Text = sTableName + " 백업이 완료되었습니다." + date.GetNow();
            }
        }

        //아마존관리 대분류관리
        private void btnAmazonCate목록보기_Click(object sender, EventArgs e)
        {
            // Loads the category list. This result goes to lblAmazonCateMessage, while save and
            // delete report in lblAmazonCateMsg.
            work_amazon.DisplayAmazonCate(lvwAmazonCate);
            string sNow = date.GetNow();
            if (lvwAmazonCate.Items.Count < 1)
            {
                lblAmazonCateMessage.Text = "검색된 항목이 없습니다." + sNow;
                return;
            }
            lblAmazonCateMessage.Text = lvwAmazonCate.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
        }

        private void lvwAmazonCate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwAmazonCate.SelectedItems.Count < 1) return;
            // Columns 1 to 3 fill the key, name and URL. The key label is what 저장 passes on.
            lblAmazonCate1Cinc.Text = lvwAmazonCate.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtAmazonCate1Cname.Text = lvwAmazonCate.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            richAmazonCate1Curl.Text = lvwAmazonCate.SelectedItems[0].SubItems[3].Text.ToString().Trim();
        }

        private void lvwAmazonCate_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwAmazonCate, e);
        }

        private void btnAmazonCate1저장_Click(object sender, EventArgs e)
        {
            // An empty category name stops the save and puts the cursor in the name box.
            if (txtAmazonCate1Cname.Text.ToString().Trim().Length < 1)
            {
                lblAmazonCateMsg.Text = "분류명을 입력해주세요.";
                txtAmazonCate1Cname.Focus();
                return;
            }
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;

            // "준비" makes the save add a new category; a Cinc value updates that one.
            string sCinc = lblAmazonCate1Cinc.Text.ToString().Trim();
            // The name box and the URL box are passed as controls together with the key text.
            work_amazon.SaveAmazonCate(sCinc, txtAmazonCate1Cname, richAmazonCate1Curl);
            work_amazon.DisplayAmazonCate(lvwAmazonCate);
            lblAmazonCateMsg.Text = "입력하신 내용이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnAmazonCate1삭제_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows.
            if (lvwAmazonCate.CheckedItems.Count < 1)
            {
                lblAmazonCateMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // DeleteAmazonCate gets the list, and the list is then reloaded.
            work_amazon.DeleteAmazonCate(lvwAmazonCate);
            work_amazon.DisplayAmazonCate(lvwAmazonCate);
            lblAmazonCateMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnAmazonCate1초기화_Click(object sender, EventArgs e)
        {
            // Resetting the key to "준비" makes the next 저장 add a category.
            lblAmazonCate1Cinc.Text = "준비";
            txtAmazonCate1Cname.Clear();
            richAmazonCate1Curl.Clear();
        }

        //업무처리내역
        private void btnWorkDetail목록보기_Click(object sender, EventArgs e)
        {
            // Loads the work history list. The label reports the count or that nothing was found.
            mainWORK_WorkDetail.DisplayWorkDetail(lvwWorkDetail);
            string sNow = date.GetNow();
            if (lvwWorkDetail.Items.Count < 1)
            {
                lblbtnWorkDetailMsg.Text = "검색된 항목이 없습니다." + sNow;
                return;
            }
            lblbtnWorkDetailMsg.Text = lvwWorkDetail.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
        }

        private void btnWorkDetail삭제하기_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows.
            if (lvwWorkDetail.CheckedItems.Count < 1)
            {
                lblbtnWorkDetailMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // Rows are deleted from the checked items, and the list is reloaded without filters.
            mainWORK_WorkDetail.DeleteWorkDetail(lvwWorkDetail);
            mainWORK_WorkDetail.DisplayWorkDetail(lvwWorkDetail);
            lblbtnWorkDetailMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        //개발업무
        private void btnWORK_Main_목록보기_Click(object sender, EventArgs e)
        {
            // Lists by mall kind, mall ID, customer, operator and the date range in the two date
            // boxes.
            work_main.DisplayMain(lvwWORK_Main, cboWORK_Main_MallKindS, cboWORK_Main_MallIDS, cboWORK_Main_CustIDS, cboWORK_Main_OperIDS,
                txtWORK_Main_WorkDate8S, txtWORK_Main_WorkDate8E);
            // An empty list is reported as no result.
            if (lvwWORK_Main.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwWORK_Main_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwWORK_Main, e);
        }

        private void btnWORK_Main_Today_Click(object sender, EventArgs e)
        {
            // Both ends of the date range become today in yyyyMMdd, for a one-day search.
            string sToday = DateTime.Now.ToString("yyyyMMdd");
            txtWORK_Main_WorkDate8S.Text = sToday;
            txtWORK_Main_WorkDate8E.Text = sToday;
        }

        private void btnWORK_Main_Clear_Click(object sender, EventArgs e)
        {
            // Empty date boxes give the date range nothing to work with, whatever DisplayMain does
            // with that.
            txtWORK_Main_WorkDate8S.Clear();
            txtWORK_Main_WorkDate8E.Clear();
        }

        private void cboWORK_Main_MallKindS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding the kind list raises this before its ValueMember is set; LoadWORK fills the
            // mall IDs once the kinds are bound.
            if (cboWORK_Main_MallKindS.ValueMember.Length < 1 || cboWORK_Main_MallKindS.SelectedValue == null) return;
            // Refills the mall IDs of the chosen kind, with the true flag that the search combos
            // use.
            work_tel.SelectMallID(cboWORK_Main_MallKindS, cboWORK_Main_MallIDS, true, 0);
        }

        private void btnWORK_Main_쇼핑몰목록보기_Click(object sender, EventArgs e)
        {
            // DisplayMall reads the kind combo and fills the mall picker list.
            work_main.DisplayMall(lvwWORK_Main_Mall, cboWORK_Main_MallKind);
        }

        private void lvwWORK_Main_Mall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORK_Main_Mall.SelectedItems.Count < 1) return;
            // SetMall copies the chosen mall's kind and ID into the two labels that 저장 checks.
            work_main.SetMall(lvwWORK_Main_Mall, lblWORK_Main_MallKind, lblWORK_Main_MallID);
        }

        private void lvwWORK_Main_Cust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORK_Main_Cust.SelectedItems.Count < 1) return;
            // Column 2 is the customer ID; column 1 is only the kind ("CUST" for the fixed rows).
            lblWORK_Main_CustID.Text = lvwWORK_Main_Cust.SelectedItems[0].SubItems[2].Text.ToString().Trim();
        }

        private void lvwWORK_Main_WorkID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORK_Main_WorkID.SelectedItems.Count < 1) return;
            // SetWorkID copies the work key and ID into the two labels that 저장 checks.
            work_main.SetWorkID(lvwWORK_Main_WorkID, lblWORK_Main_Winc, lblWORK_Main_WorkID);
        }

        private void btnWORK_Main_저장_Click(object sender, EventArgs e)
        {
            // Checks run in this order: mall, customer, work, date. Only the first one that fails
            // is reported.
            if (lblWORK_Main_MallKind.Text.Trim().Equals("준비") || lblWORK_Main_MallID.Text.Trim().Equals("준비"))
            {
                msgbox.Infomation("쇼핑몰을 선택해 주세요.", "선택안됨");
                return;
            }
            if (lblWORK_Main_CustID.Text.Trim().Equals("준비"))
            {
                msgbox.Infomation("고객사를 선택해 주세요.", "선택안됨");
                return;
            }
            if (lblWORK_Main_Winc.Text.Trim().Equals("준비") || lblWORK_Main_WorkID.Text.Trim().Equals("준비"))
            {
                msgbox.Infomation("업무를 선택해 주세요.", "선택안됨");
                return;
            }
            // The work date must be exactly 8 characters; an empty box fails too.
            if (txtWORK_Main_WorkDate8.Text.Trim().Length != 8)
            {
                msgbox.Exclamation("작업일자를 8자리로 입력해 주세요.(예: 20240315)", "입력확인");
                txtWORK_Main_WorkDate8.Focus();
                return;
            }
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;

            // UpdateMain receives the five labels and the date box. The list is then rebuilt
            // through the 목록보기 handler, which also reports an empty result.
            work_main.UpdateMain(lblWORK_Main_MallKind, lblWORK_Main_MallID, lblWORK_Main_CustID, lblWORK_Main_Winc, lblWORK_Main_WorkID, txtWORK_Main_WorkDate8);
            btnWORK_Main_목록보기_Click(null, null);
        }

        private void btnWORK_Main_삭제_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows.
            if (lvwWORK_Main.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // After the delete the list is reloaded with the same filters and date range.
            work_main.DeleteMain(lvwWORK_Main);
            work_main.DisplayMain(lvwWORK_Main, cboWORK_Main_MallKindS, cboWORK_Main_MallIDS, cboWORK_Main_CustIDS, cboWORK_Main_OperIDS,
                txtWORK_Main_WorkDate8S, txtWORK_Main_WorkDate8E);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        //전화업무
        private void btnWorkTel목록보기_Click(object sender, EventArgs e)
        {
            // Lists calls by kind, mall ID, customer, date range, operator and call kind.
            work_tel.DisplayMain(lvwWORKTel, cboWorkTelMallKindS, cboWorkTelMallIDS, cboWorkTelCustIDS, txtWorkTelCreateDate8S, txtWorkTelCreateDate8E, cboWorkTelOperIDS, cboWorkTelTkindS);
            if (lvwWORKTel.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwWORKTel_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwWORKTel, e);
        }

        private void lvwWORKTel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORKTel.SelectedItems.Count < 1) return;
            // The column-1 key goes to the key label, which 수정 tests and UpdateMain receives.
            string sMinc = lvwWORKTel.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblWorkTelMinc.Text = sMinc;
            // DisplayDetail fills memo, customer, mall, done flag, contact data, second memo and
            // call kind for this key.
            work_tel.DisplayDetail(sMinc, txtWorkTelMemo, txtWorkTelCustID, cboWorkTelMallKind, txtWorkTelMallID, chkWorkTelWorkDone,
                txtWorkTelUname, txtWorkTelUtel, txtWorkTelUmail, txtWorkTelMemoS, cboWorkTelTkind);
        }

        private void btnWorkTel신규저장_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("입력하신 내용을 신규로 저장하시겠습니까?", "저장확인")) return;

            // UpdateMain gets "NEW" here and "EDIT" in 수정, with the same controls.
            work_tel.UpdateMain("NEW", lblWorkTelMinc, txtWorkTelMemo, txtWorkTelCustID, cboWorkTelMallKind, txtWorkTelMallID, chkWorkTelWorkDone,
                txtWorkTelUname, txtWorkTelUtel, txtWorkTelUmail, txtWorkTelMemoS, cboWorkTelTkind);
            // After a new save the form is reset through InitDetail and the list reloaded, so the
            // next call starts empty.
            work_tel.InitDetail(lblWorkTelMinc, txtWorkTelMemo, txtWorkTelCustID, cboWorkTelMallKind, txtWorkTelMallID, chkWorkTelWorkDone,
                txtWorkTelUname, txtWorkTelUtel, txtWorkTelUmail, txtWorkTelMemoS, cboWorkTelTkind);
            btnWorkTel목록보기_Click(null, null);
        }

        private void btnWorkTel수정_Click(object sender, EventArgs e)
        {
            // An edit needs a loaded call. "준비" means none is loaded.
            if (lblWorkTelMinc.Text.ToString().Trim().Equals("준비"))
            {
                msgbox.Infomation("목록에서 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            if (!msgbox.Confirm("입력하신 내용으로 수정하시겠습니까?", "수정확인")) return;

            // The form is not reset after an edit, so the edited call stays on screen.
            work_tel.UpdateMain("EDIT", lblWorkTelMinc, txtWorkTelMemo, txtWorkTelCustID, cboWorkTelMallKind, txtWorkTelMallID, chkWorkTelWorkDone,
                txtWorkTelUname, txtWorkTelUtel, txtWorkTelUmail, txtWorkTelMemoS, cboWorkTelTkind);
            btnWorkTel목록보기_Click(null, null);
        }

        private void btnWorkTel초기화_Click(object sender, EventArgs e)
        {
            // Resets the key label and every detail control through InitDetail.
            work_tel.InitDetail(lblWorkTelMinc, txtWorkTelMemo, txtWorkTelCustID, cboWorkTelMallKind, txtWorkTelMallID, chkWorkTelWorkDone,
                txtWorkTelUname, txtWorkTelUtel, txtWorkTelUmail, txtWorkTelMemoS, cboWorkTelTkind);
        }

        private void btnWorkTel삭제_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows.
            if (lvwWORKTel.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            work_tel.DeleteMain(lvwWORKTel);
            work_tel.DisplayMain(lvwWORKTel, cboWorkTelMallKindS, cboWorkTelMallIDS, cboWorkTelCustIDS, txtWorkTelCreateDate8S, txtWorkTelCreateDate8E, cboWorkTelOperIDS, cboWorkTelTkindS);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        private void btnWorkTelToday_Click(object sender, EventArgs e)
        {
            // Both ends of the creation-date range become today, for a one-day search.
            string sToday = DateTime.Now.ToString("yyyyMMdd");
            txtWorkTelCreateDate8S.Text = sToday;
            txtWorkTelCreateDate8E.Text = sToday;
        }

        private void btnWorkTelClear_Click(object sender, EventArgs e)
        {
            txtWorkTelCreateDate8S.Clear();
            txtWorkTelCreateDate8E.Clear();
        }

        private void cboWorkTelMallKindS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding the kind list raises this before its ValueMember is set; LoadWORK fills the
            // mall IDs once the kinds are bound.
            if (cboWorkTelMallKindS.ValueMember.Length < 1 || cboWorkTelMallKindS.SelectedValue == null) return;
            // Refills the mall IDs of the chosen kind, with the true flag that the search combos
            // use.
            work_tel.SelectMallID(cboWorkTelMallKindS, cboWorkTelMallIDS, true, 0);
        }

        private void btnWorkTel쇼핑몰새로고침_Click(object sender, EventArgs e)
        {
            // Refills the mall IDs for the current kind, for malls added while the form is open.
            work_tel.SelectMallID(cboWorkTelMallKindS, cboWorkTelMallIDS, true, 0);
        }

        private void btnWorkTel고객사새로고침_Click(object sender, EventArgs e)
        {
            // Refills the customer filter from the data.
            work_tel.SelectCustID(cboWorkTelCustIDS, true, 0);
        }

        private void cboWorkTelTkind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The kind is read from the combo when the call is saved.
        }

        private void btnWorkTel고객사목록보기_Click(object sender, EventArgs e)
        {
            // Fills the customer picker list.
            work_tel.DisplayCust(lvwWORKTelCust);
        }

        private void lvwWORKTelCust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORKTelCust.SelectedItems.Count < 1) return;
            // Column 1 of the customer picker becomes the call's customer ID.
            txtWorkTelCustID.Text = lvwWORKTelCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        private void btnWorkTel쇼핑몰목록보기_Click(object sender, EventArgs e)
        {
            // Lists malls by the keyword box and the kind combo of the picker.
            work_tel.DisplayMall(lvwWORKTelMall, txtWorkTelKeyword_Mall, cboWorkTelMallKindS_Mall);
        }

        private void lvwWORKTelMall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWORKTelMall.SelectedItems.Count < 1) return;
            // Column 1 selects the mall kind by value and column 2 is copied as the mall ID.
            cboWorkTelMallKind.SelectedValue = lvwWORKTelMall.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtWorkTelMallID.Text = lvwWORKTelMall.SelectedItems[0].SubItems[2].Text.ToString().Trim();
        }

        private void btnWorkTel담당자명을고객사로_Click(object sender, EventArgs e)
        {
            // The contact name is copied as typed into the customer ID box.
            txtWorkTelCustID.Text = txtWorkTelUname.Text.ToString().Trim();
        }

        /// <summary>
        /// Binds every combo of the 업무정책 tab (the modules read SelectedValue) and fills the
        /// lists the tab shows from the start.
        /// </summary>
        private void LoadWORK()
        {
            // Operator IDs the board, the attendance and the work records use.
            string[] asOperID = { "staff01", "staff01", "staff02", "staff02", "staff03", "staff03", "staff04", "staff04",
                                  "staff05", "staff05", "staff06", "staff06", "staff07", "staff07", "staff08", "staff08",
                                  "user01", "user01", "user02", "user02", "user03", "user03", "jhkim", "jhkim" };
            // A copy with 전체/all in front, for the search combos: 24 entries become 26. It is read
            // as caption/value pairs, as in the other InitCboList calls, so the first pair is
            // 전체→all.
            string[] asOperIDS = new string[asOperID.Length + 2];
            asOperIDS[0] = "전체"; asOperIDS[1] = "all";
            asOperID.CopyTo(asOperIDS, 2);

            //고객게시판
            work_main.DisplayCustIDdnBoardCust(cboWorkTechCustID, true, 0);
            // Index 1 is "O" (1): the new-post list that user01/user02 open with.
            Settings.select.InitCboList(cboWorkTechNewYes, 0, "전체", "all", "O", "1", "X", "0");
            // Answer filter: 전체/all, then O→1 and X→0, starting at 전체.
            Settings.select.InitCboList(cboWorkTechAnswerYes, 0, "전체", "all", "O", "1", "X", "0");
            // The operator filter gets the list with 전체. The accept-operator combo below gets the
            // plain list without it.
            Settings.select.InitCboList(cboWorkTechOper, 0, asOperIDS);
            Settings.select.InitCboList(cboWorkTechAcceptOperIDS, 0, asOperID);
            //상세정보 (read and set through Text, so caption and value are the same)
            work_tel.SelectMallKind(cboWorkTechDMallKind, false, 0);
            // Three kind lists are loaded by the keys WorkKind, WorkCate and TransKind, each
            // starting at index 0.
            work_main.DisplayBoardKind(cboWorkTechWorkKind, "WorkKind", 0);
            work_main.DisplayBoardKind(cboWorkTechWorkCate, "WorkCate", 0);
            work_main.DisplayBoardKind(cboWorkTechTransKind, "TransKind", 0);

            //업무버전관리 (DevID)
            Settings.select.InitCboList(comboBox2, 0, asOperIDS);

            //재택관리: home-working operators as named in dsmMainWORK_RemoteWork
            string[] asRemoteOper = { "이사님", "user01", "조차장", "user02", "윤팀장", "user03", "서팀장", "user04",
                                      "장과장", "user05", "문차장", "user06", "오팀장", "user07" };
            // The remote-work combo and the home-operator combo share the same pairs: a title
            // caption with an ID value.
            Settings.select.InitCboList(cboRemoteWorkOperID, 0, asRemoteOper);
            Settings.select.InitCboList(cboHomeOperOperID, 0, asRemoteOper);

            //출퇴근관리
            Settings.select.InitCboList(cboWorkGoWorkOperIDS, 0, asOperIDS);

            //개발업무
            work_tel.SelectMallKind(cboWORK_Main_MallKindS, true, 0);
            // The search kind combo is bound first (above), so its mall IDs can be filled here.
            // Then the edit kind combo is bound with false.
            work_tel.SelectMallID(cboWORK_Main_MallKindS, cboWORK_Main_MallIDS, true, 0);
            work_tel.SelectMallKind(cboWORK_Main_MallKind, false, 0);
            // Customer filter of the 개발업무 tab, with three true flags and index 0.
            work_main.DisplayCustID(cboWORK_Main_CustIDS, true, true, true, 0);
            Settings.select.InitCboList(cboWORK_Main_OperIDS, 0, asOperIDS);
            // The customer and work pickers of the 개발업무 tab are filled at start, because 저장 needs
            // a choice in each.
            work_main.DisplayCust(lvwWORK_Main_Cust);
            work_main.DisplayWorkID(lvwWORK_Main_WorkID);

            //전화업무
            work_tel.SelectMallKind(cboWorkTelMallKindS, true, 0);
            // The search kind combo is bound first (line above), then its mall IDs.
            work_tel.SelectMallID(cboWorkTelMallKindS, cboWorkTelMallIDS, true, 0);
            work_tel.SelectMallKind(cboWorkTelMallKindS_Mall, true, 0);
            // The edit kind combo of the call detail is bound without the true flag that the
            // search combos get.
            work_tel.SelectMallKind(cboWorkTelMallKind, false, 0);
            work_tel.SelectCustID(cboWorkTelCustIDS, true, 0);
            Settings.select.InitCboList(cboWorkTelOperIDS, 0, asOperIDS);
            work_tel.SelectTkind(cboWorkTelTkindS, true, 0);
            // With no call kinds yet, index 0 would not exist.
            work_tel.SelectTkind(cboWorkTelTkind, false, -1);
            // With no call kinds the combo stays unselected, because index 0 would not exist.
            if (cboWorkTelTkind.Items.Count > 0) cboWorkTelTkind.SelectedIndex = 0;
        }

        #endregion

        private void btnTECH_FaqFkind전체_Click(object sender, EventArgs e)
        {
            // Index 0 is the first entry of the kind list bound in LoadSHTBD.
            this.cboTECH_FaqFkind.SelectedIndex = 0;
        }

        private void btnTECH_FaqFkind전체1_Click(object sender, EventArgs e)
        {
            // A second button doing the same: the kind filter goes back to index 0.
            this.cboTECH_FaqFkind.SelectedIndex = 0;
        }

        private void btnTECH_FaqKeyword복원_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // Restoring works on checked rows, and no confirmation is asked, unlike delete.
            if (lvwTECH_Faq.CheckedItems.Count < 1)
            {
                msgbox.Infomation("복원할 항목을 한개이상 선택해주세요", "항목확인");
                return;
            }

            // NoDeleteTECHMain gets the whole list, and the list is reloaded with the same
            // filters.
            TECH_Faq.NoDeleteTECHMain(this.lvwTECH_Faq);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTECH_FaqMsg.Text = "선택하신 항목이 복원되었습니다[" + sTime + "]";
        }

        
       

        private void btnDEVProc실행중단_Click(object sender, EventArgs e)
        {
            // Clears the log and both counters and turns the timer off, so a later 프로시저실행 starts
            // again from the first checked row.
            lvwDEVProc_Log.Items.Clear();

            piProc = 0;
            piProcS = 0;
            tmrDEVProc.Enabled = false;         
            msgbox.Infomation("실행이 정상적으로 중단되었습니다." , "실행중단");
            
        }

        private void cboCUST_FeeTimeLast_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen past memo into the fee memo box, which 일자저장 saves.
            string sTime = cboCUST_FeeTimeLast.Text.ToString().Trim();
            txtCUST_FeeFeeMemo.Text = sTime;
        }

        private void cboTECH_FaqDeleteYN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAmount저장_Click(object sender, EventArgs e)
        {
            if(!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?" , "저장확인"))return;

            // Saves the date picker, customer, amount, kind, new flag, bank, name and memo as
            // passed.
            cust_amount.SaveAmount(dtpAmountInDate, cboAmountCustID, txtAmountIncome, cboAmountInKind, cboAmountNewYes, cboAmountBank, txtAmountCustName, txtAmountMemo);
            // The income-month combo is rebuilt after a save, so a month added by this save shows
            // in the filter. The list then reloads with the filters.
            Settings.select.DisplayIncomeMonth(cboAmountInMonthS, false, 0);
            cust_amount.DisplayMain(lvwAmount, cboAmountInYearS, cboAmountInMonthS, cboAmountNewYesS, cboAmountBankS, txtAmountKeyword);
            msgbox.Infomation("입력하신 내용이 저장되었습니다." , "정상처리");    

        }

        private void btnAmount목록보기_Click(object sender, EventArgs e)
        {
            // Lists by year, month, new flag, bank and keyword. An empty list is reported as no
            // result.
            cust_amount.DisplayMain(lvwAmount, cboAmountInYearS, cboAmountInMonthS, cboAmountNewYesS, cboAmountBankS, txtAmountKeyword);
            if (lvwAmount.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다." , "항목없음");
                return;
            }
        }

        private void lvwAmount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwAmount.SelectedItems.Count < 1) return;
            // SelectedItems copies the row into the customer, amount, name and memo boxes.
            cust_amount.SelectedItems(lvwAmount, cboAmountCustID, txtAmountIncome, txtAmountCustName, txtAmountMemo);
        }

        private void btnAmount엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwAmount"; string sCoulmn = "lvwAmount";
            // Exports lvwAmount with its own name as title and column label, and the true flag.
            excel.ExcelListView(this.lvwAmount, sTitle, sCoulmn, true);
        }

        private void lvwAmount_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwAmount , e);
        }

        private void btnAmount입금월새로고침_Click(object sender, EventArgs e)
        {
            // Refills the month filter, for months added by other saves.
            Settings.select.DisplayIncomeMonth(cboAmountInMonthS, false, 0);
        }

        private void btnTECH_FaqKeyword완전삭제_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // One confirmation and then DeleteAllTECHMain with the whole list; checked rows are
            // not counted first.
            if (!msgbox.Confirm("검색항목을 완전삭제하시겠습니까? ", "삭제확인")) return;
            TECH_Faq.DeleteAllTECHMain(this.lvwTECH_Faq);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTECH_FaqMsg.Text = "정상적으로 삭제되었습니다[" + sTime + "]";
        }

        private void btnTECH_FaqFkindAD_Click(object sender, EventArgs e)
        {
            // Selects the kind whose value is AD.
            this.cboTECH_FaqFkind.SelectedValue = "AD";
        }

        private void btnTECH_FaqFkindCS_Click(object sender, EventArgs e)
        {
            // Selects the kind whose value is CS.
            this.cboTECH_FaqFkind.SelectedValue = "CS";
        }

        private void btnTECH_FaqFkindWORK_Click(object sender, EventArgs e)
        {
            // Selects the kind whose value is WORK.
            this.cboTECH_FaqFkind.SelectedValue = "WORK";
        }

        private void btnTECH_FaqKeyword초기화_Click(object sender, EventArgs e)
        {
            // Clears only the keyword; the kind and deleted-flag filters stay.
            this.txtTECH_FaqKeyword.Clear();
        }

        #region SHTBD 기술정책 / 여리고 / 시작
        /// <summary>
        /// Binds every combo of the Sales, HOME, TECH and DEV tabs and fills the kind list and the
        /// template of the code page. Filters with "전체" start on "all".
        /// </summary>
        private void LoadSHTBD()
        {
            // 홈페이지관리: kind from dnBoardHome, deleted flag 1/0.
            Settings.select.SelectDistinct(cboHOME_Bkind, "전체", "all", 0, "zenlebex", "dnBoardHome", "Bkind", false);
            // Deleted filter: 전체/all, O→1, X→0, starting at 전체.
            Settings.select.InitCboList(cboHOME_DeleteYN, 0, "전체", "all", "O", "1", "X", "0");

            // 메뉴얼관리: categories from csManuMain.
            Settings.select.SelectDistinct(cboHomeManuCname1, "전체", "all", 0, "zenlebex", "csManuMain", "Mcname1", false);
            // The second manual category is read from the same table as the first.
            Settings.select.SelectDistinct(cboHomeManuCname2, "전체", "all", 0, "zenlebex", "csManuMain", "Mcname2", false);
            Settings.select.InitCboList(cboHomeManuDeleteYes, 0, "전체", "all", "O", "1", "X", "0");

            // 기술지원: the quick buttons pick AD, CS, WORK and W by value.
            TECH_Faq.DisplayFkind(cboTECH_FaqFkind, true, 0);
            // FAQ deleted filter with the same four pairs as the other flags.
            Settings.select.InitCboList(cboTECH_FaqDeleteYN, 0, "전체", "all", "O", "1", "X", "0");

            // 메뉴얼관리 (TECH_Guide): search combos with "all", edit combos without. No code names a
            // kind (the module compares only 'all'), so the edit combos also take a typed kind,
            // as the FAQ and HOME detail forms take theirs in a text box; the first guide of an
            // empty table can then be saved.
            Settings.select.SelectDistinct(cboGuideMainAppKindS, "전체", "all", 0, "zenlebex", "csGuideMain", "AppKind", false);
            // Guide kind search filter, with 전체/all first.
            Settings.select.SelectDistinct(cboGuideMainGkindS, "전체", "all", 0, "zenlebex", "csGuideMain", "Gkind", false);
            // The null caption and value give the edit combos no 전체 entry, so a save never
            // receives "all" as a kind.
            Settings.select.SelectDistinct(cboGuideMainAppKind, null, null, 0, "zenlebex", "csGuideMain", "AppKind", false);
            Settings.select.SelectDistinct(cboGuideMainGkind, null, null, 0, "zenlebex", "csGuideMain", "Gkind", false);
            // DropDown lets a kind be typed as well as picked, as described above.
            cboGuideMainAppKind.DropDownStyle = ComboBoxStyle.DropDown;
            cboGuideMainGkind.DropDownStyle = ComboBoxStyle.DropDown;

            // 견적관리: NewYes and PayDone are stored as 1/0.
            Settings.select.InitCboList(cboEstimateCustRNewYes, 0, "신규O", "1", "신규X", "0");
            // The detail NewYes combo uses the same pairs as the search combo and starts on 신규O.
            Settings.select.InitCboList(cboEstimateCustDetailNewYes, 0, "신규O", "1", "신규X", "0");
            // PayDone starts on 결제X (0).
            Settings.select.InitCboList(cboEstimateCustDetailPayDone, 0, "결제X", "0", "결제O", "1");
            // Estimate kinds come without a 전체 entry, from a different database name than the
            // other lists.
            Settings.select.SelectDistinct(cboEstimateCustREkind, null, null, 0, "renlefen", "csEstimateCust", "Ekind", false);
            Settings.select.SelectDistinct(cboEstimateCustDetailEkind, null, null, 0, "renlefen", "csEstimateCust", "Ekind", false);

            // 프로시저관리: customer kinds (csCustSet.TransKind).
            Settings.select.SelectDistinct(cboDEV_ProcCustKind, "전체", "all", 0, "zenlebex", "csCustSet", "TransKind", false);

            // 코드생성
            dev_code.DisplayKind(lvwDEVCodeKind, txtDEVCodeFormat);
            // DisplayKind (above) fills the kind list and the format box, and this call fills the
            // template box; 코드생성 reads all three.
            dev_code.DisplayTemplate(richDEVCodeTemplate);
        }

        private void btnTECH_FaqFkindW_Click(object sender, EventArgs e)
        {
            // Selects the kind whose value is W.
            this.cboTECH_FaqFkind.SelectedValue = "W";
        }

        private void btnTechFaqDetail제목제외초기화_Click(object sender, EventArgs e)
        {
            // Like 초기화, but the question (title) and the kind stay, so a new entry can start
            // from them.
            lblTechFaqDetailFinc.Text = "준비";
            // The creator label goes back to "준비" too, since the next save is a new entry.
            lblTechFaqDetailCreateOper.Text = "준비";
            richTechFaqDetailAnswer.Clear();
        }

        private void btnTechFaqDetail메모장_Click(object sender, EventArgs e)
        {
            string sMsg = richTechFaqDetailAnswer.Text.ToString().Trim();
            // Opens the trimmed answer text in the notepad helper.
            notepad.Notepad(sMsg);
        }

        private void btnGuideMain목록보기_Click(object sender, EventArgs e)
        {
            // Lists guides by app kind, guide kind and keyword. The label reports the count or
            // that nothing was found.
            TECH_Guide.DisplayGuideMain(cboGuideMainAppKindS, cboGuideMainGkindS, txtGuideMainKeywordS, lvwGuideMain);
            if (lvwGuideMain.Items.Count < 1)
            {
                lblGuideMainMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
            lblGuideMainMsg.Text = lvwGuideMain.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwGuideMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwGuideMain.SelectedItems.Count < 1) return;
            // SelectedGuideMain is given the list and fills the key, both kinds and the keyword
            // from its selected row.
            TECH_Guide.SelectedGuideMain(lblGuideMainGinc, cboGuideMainAppKind, cboGuideMainGkind, txtGuideMainKeyword, lvwGuideMain);
        }

        private void btnGuideMain저장하기_Click(object sender, EventArgs e)
        {
            // Saves at once, without check or confirmation, then reloads with the search filters.
            TECH_Guide.SaveGuideMain(cboGuideMainAppKind, cboGuideMainGkind, txtGuideMainKeyword, lblGuideMainGinc);
            TECH_Guide.DisplayGuideMain(cboGuideMainAppKindS, cboGuideMainGkindS, txtGuideMainKeywordS, lvwGuideMain);
            lblGuideMainMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnGuideMain삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwGuideMain.CheckedItems.Count < 1)
            {
                lblGuideMainMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }
            // The rows are removed for good, not flagged.
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            // The count is read before the delete, so the message can report it after the reload.
            int iCnt = lvwGuideMain.CheckedItems.Count;
            TECH_Guide.DeleteGuideMain(lvwGuideMain);
            TECH_Guide.DisplayGuideMain(cboGuideMainAppKindS, cboGuideMainGkindS, txtGuideMainKeywordS, lvwGuideMain);
            lblGuideMainMsg.Text = iCnt.ToString() + "건이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnGuideMain초기화_Click(object sender, EventArgs e)
        {
            // Clears only the search keyword.
            txtGuideMainKeywordS.Clear();
        }

        private void btnGuideMainSv초기화_Click(object sender, EventArgs e)
        {
            // "준비" makes the next save insert a new guide.
            lblGuideMainGinc.Text = "준비";
            // The edit kinds stay, so a new guide can start from them.
            txtGuideMainKeyword.Clear();
        }

        private void btnDEVCode코드생성_Click(object sender, EventArgs e)
        {
            // DisplayResult reads the kind list, columns, init text, format, name and the CR check
            // box, and writes the result box.
            dev_code.DisplayResult(lvwDEVCodeKind, txtDEVCodeCol, richDEVCodeResult, txtDEVCodeInit, txtDEVCodeFormat, txtDEVCodeName, chkDEVCodeCR);
        }

        private void btnDEVCode결과초기화_Click_1(object sender, EventArgs e)
        {
            // Clears the generated code only.
            richDEVCodeResult.Clear();
        }

        private void btnDEVCode컬럼초기화_Click_1(object sender, EventArgs e)
        {
            txtDEVCodeCol.Clear();
        }

        private void btnDEVCode포맷포기화_Click(object sender, EventArgs e)
        {
            // Clears the format box that DisplayKind filled.
            txtDEVCodeFormat.Clear();
        }

        private void lvwDEVCodeKind_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwDEVCodeKind, e);
        }

        private void btnDEVHtmlString실행하기_Click(object sender, EventArgs e)
        {
            // Every line break of the source becomes an HTML line break.
            string sValue = richDEVHtmlStringValue.Text.ToString().Replace("\r", string.Empty);
            // Carriage returns are removed first, so "a\r\nb" becomes "a\nb" and then "a<br>\nb";
            // a lone "\r" is dropped.
            richDEVHtmlStringResult.Text = sValue.Replace("\n", "<br>\n");
        }

        private void btnDEVHtmlString빈줄지우기_Click(object sender, EventArgs e)
        {
            // Strips blank lines from the source in place, before 실행하기 turns the breaks into <br>.
            richDEVHtmlStringValue.Text = BlankClear.blanklineclear.BlankLineClear(richDEVHtmlStringValue.Text.ToString());
        }

        private void btnDEVHtmlStringClear_Click(object sender, EventArgs e)
        {
            // Clears both source and result.
            richDEVHtmlStringValue.Clear();
            richDEVHtmlStringResult.Clear();
        }

        private void btnDEVEventSrc칼럼정리_Click(object sender, EventArgs e)
        {
            // Each list becomes "a,b,c": one name per comma or line, spaces and empty entries
            // dropped.
            txtDEVEventSrcDetailColList.Text = dev_col.GetColSrc(txtDEVEventSrcDetailColList.Text.Replace(",", "\n"));
            // The same tidy-up applied to the init list.
            txtDEVEventSrcInitColList.Text = dev_col.GetColSrc(txtDEVEventSrcInitColList.Text.Replace(",", "\n"));
            txtDEVEventSrcCheckColList.Text = dev_col.GetColSrc(txtDEVEventSrcCheckColList.Text.Replace(",", "\n"));
            txtDEVEventSrcSaveColList.Text = dev_col.GetColSrc(txtDEVEventSrcSaveColList.Text.Replace(",", "\n"));
            txtDEVEventSrcDisplayColList.Text = dev_col.GetColSrc(txtDEVEventSrcDisplayColList.Text.Replace(",", "\n"));
        }

        private void btnDEVEventSrc코드생성_Click(object sender, EventArgs e)
        {
            // DisplayEventSrc builds the source from the procedure name, the key column and the
            // five lists, in that order.
            dev_code.DisplayEventSrc(txtDEVEventSrcPname, txtDEVEventSrcKeyCol, txtDEVEventSrcDetailColList, txtDEVEventSrcInitColList,
                txtDEVEventSrcCheckColList, txtDEVEventSrcSaveColList, txtDEVEventSrcDisplayColList, richDEVEventSrcSrc);
        }

        private void btnDEVProc고객사목록_Click(object sender, EventArgs e)
        {
            // Lists customers of the chosen kind. An empty list is reported as no result.
            dev_proc.DisplayProcCust(cboDEV_ProcCustKind, lvwDEVProc_Mall);
            if (lvwDEVProc_Mall.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwDEVProc_Mall_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwDEVProc_Mall, e);
        }

        /// <summary>
        /// Starts the run: tmrDEVProc_Tick takes one checked customer per tick. 실행중단 stops it.
        /// </summary>
        private void btnDEVProc프로시저실행_Click(object sender, EventArgs e)
        {
            // At least one checked customer and a non-empty query are needed before the
            // confirmation.
            if (lvwDEVProc_Mall.CheckedItems.Count < 1)
            {
                msgbox.Infomation("실행하실 고객사를 선택해주세요", "선택않됨");
                return;
            }
            if (txtDEVProc.Text.ToString().Trim().Length < 1)
            {
                msgbox.Infomation("실행하실 쿼리를 입력해주세요", "쿼리없음");
                return;
            }
            // The confirmation names the number of checked customers.
            if (!msgbox.Confirm(lvwDEVProc_Mall.CheckedItems.Count.ToString() + "고객사에 입력하신 쿼리를 실행하시겠습니까?", "실행확인")) return;

            // The log is cleared and the counters reset so the run starts at the first checked
            // row. The first tick comes one timer interval later.
            lvwDEVProc_Log.Items.Clear();
            piProc = 0;
            piProcS = 0;
            tmrDEVProc.Enabled = true;
        }

        /// <summary>
        /// One checked customer per tick: piProc is the position in the checked rows, piProcS the
        /// number of customers run without error. Each run adds a row to the log and colours the
        /// customer row (YellowGreen done, LightPink error).
        /// </summary>
        private void tmrDEVProc_Tick(object sender, EventArgs e)
        {
            // The timer is off while this customer runs and on again at the end, so a slow
            // RunProcCust cannot let a second tick start on the same index.
            tmrDEVProc.Enabled = false;

            // The run is finished when piProc passes the last checked index. With 3 rows checked,
            // ticks run indices 0, 1 and 2, and the fourth tick shows 3 against piProcS and
            // returns with the timer still off.
            if (piProc > (lvwDEVProc_Mall.CheckedItems.Count - 1))
            {
                msgbox.Infomation(piProc.ToString() + "고객사 중 " + piProcS.ToString() + "고객사에서 정상적으로 실행되었습니다.", "정상처리");
                return;
            }

            ListViewItem lvItem = lvwDEVProc_Mall.CheckedItems[piProc];
            // Column 2 of the customer row is the ID the query runs against. The query text is
            // passed untrimmed.
            string sCustID = lvItem.SubItems[2].Text.ToString().Trim();
            bool bOk = false;
            // RunProcCust sets bOk through ref and returns the text that goes into the log.
            string sResult = dev_proc.RunProcCust(sCustID, txtDEVProc.Text.ToString(), ref bOk);

            // piProc goes up before the log row is added, so the log numbers start at 1.
            piProc++;
            ListViewItem lvLog = lvwDEVProc_Log.Items.Add(piProc.ToString());
            lvLog.SubItems.Add(sCustID);
            lvLog.SubItems.Add(sResult);

            if (bOk)
            {
                piProcS++;
                lvItem.BackColor = Color.YellowGreen;
            }
            else
            {
                lvItem.BackColor = Color.LightPink;
            }

            tmrDEVProc.Enabled = true;
        }

        private void btnDEVProc색상지우기_Click(object sender, EventArgs e)
        {
            // Resets every row, checked or not, to white, clearing the colours of the last run.
            foreach (ListViewItem lvItem in lvwDEVProc_Mall.Items)
            {
                lvItem.BackColor = Color.White;
            }
        }

        private void btnDEVProc입력내용지우기_Click(object sender, EventArgs e)
        {
            // Clears the query box.
            txtDEVProc.Clear();
        }

        private void btnDEVProcMake코드생성_Click(object sender, EventArgs e)
        {
            // DisplayProcMake builds from the table, the column list and the all-delete flag,
            // writing source, column part and procedure text.
            dev_code.DisplayProcMake(txtDEVProcMakeTable, txtDEVProcMakeColList, chkDEVProcMakeAllDelete, richDEVProcMakeSrc, richDEVProcMakeSrcCol, richDEVProcMakeProc);
        }

        private void btnDEVProcMake실행_Click(object sender, EventArgs e)
        {
            // The procedure text runs on amseed with the password typed next to the button.
            string sProc = richDEVProcMakeProc.Text.ToString().Trim();
            // A trimmed text equal to "create proc" is the template that 결과초기화 leaves ("create
            // proc " with a trailing space), so it counts as empty.
            if (sProc.Length < 1 || sProc == "create proc") { msgbox.Infomation("쿼리가 없습니다.", "쿼리없음"); return; }

            if (!msgbox.Confirm("생성하신 프로시저를 실행하시겠습니까?", "실행확인")) return;
            // RunProcMake returns a count. Zero or less gives no message here.
            int iCnt = dev_proc.RunProcMake(richDEVProcMakeProc, txtDEVProcMakePwd.Text.ToString());
            if (iCnt > 0)
            {
                msgbox.Infomation(iCnt.ToString() + "건의 쿼리가 정상적으로 실행되었습니다.", "정상처리");
            }
        }

        private void btnDEVProcMake결과초기화_Click(object sender, EventArgs e)
        {
            // Resets the procedure box to the template that 실행 treats as empty.
            richDEVProcMakeProc.Text = "create proc ";
        }

        private void btnDEVProcMake소스초기화_Click(object sender, EventArgs e)
        {
            // Clears the generated source only.
            richDEVProcMakeSrc.Clear();
        }

        private void btnDEVProcMake컬럼초기화_Click(object sender, EventArgs e)
        {
            // Clears the column list.
            txtDEVProcMakeColList.Clear();
        }

        private void btnDEVProcMake테이블초기화_Click(object sender, EventArgs e)
        {
            // Clears the table name.
            txtDEVProcMakeTable.Clear();
        }
        #endregion

        private void btnCUST_FeeFeeDate8새로고침_Click(object sender, EventArgs e)
        {
            // Computes the next month's fee date into the text box.
            FeeDate8Refresh();
        }

        private void FeeDate8Refresh()
        {
            // Needs an 8-character yyyyMMdd label, which is set when a fee row is selected.
            // Anything else asks for a selection.
            string sFee = lblCUST_FeeFeeDate8.Text.ToString().Trim();
            if (sFee == string.Empty || sFee.Length != 8)
            {
                msgbox.Infomation("리스트에서 항목을 선택해주세요", "선택않됨");
                return;
            }

            // The month is characters 5 and 6. int.Parse throws if they are not digits.
            string sMonth = sFee.Substring(4, 2);
            int iMonth = int.Parse(sMonth);
            // The month goes up by one, and 12 wraps to 1.
            if (iMonth < 12)
            {
                iMonth = iMonth + 1;
            }
            else
            {
                iMonth = 1;
            }

            sMonth = iMonth.ToString();
            // Pads to two digits, so 3 becomes "03".
            if (sMonth.Length == 1)
            {
                sMonth = "0" + sMonth;
            }

            string sNewFeeDate = string.Empty;
            string sYear = sFee.Substring(0, 4);
            // A wrapped month "01" also moves the year up by one, and the day (characters 7 and 8)
            // is copied unchanged. Year Y, month 12, day D gives Y+1, 01, D; month 05 gives 06 in
            // year Y.
            if (sMonth == "01")
            {
                sNewFeeDate = (int.Parse(sYear) + 1).ToString() + sMonth + sFee.Substring(6, 2);
            }
            else
            {
                sNewFeeDate = sYear + sMonth + sFee.Substring(6, 2);
            }
            // Only the text box changes. The label keeps the loaded date, so repeated clicks give
            // the same result and do not step further.
            txtCUST_FeeFeeDate8.Text = sNewFeeDate;
            
        }

        private void btnCUST_Info초기화_목록_Click(object sender, EventArgs e)
        {
            // Clears only the keyword.
            this.txtCUST_InfoKeyword.Clear();
        }

        #region CUST 고객정책
        /// <summary>
        /// Binds every combo box of the customer tab (the modules read SelectedValue) and runs the
        /// fills the CUST modules offer at start.
        /// </summary>
        private void LoadCUST()
        {
            //신규상담관리: DevID codes as DisplayNewCUST names them
            Settings.select.InitCboList(cboNewCustOperID, 0, "가과장", "user01", "나팀장", "user02", "다팀장", "user03", "라차장", "user04", "마팀장", "user05");

            //판매관리
            Settings.select.SelectDistinct(cboSellMainDevID, "전체", "all", 0, "zenlebex", "csSellMain", "DevID", false);
            // Done filter: 전체/all, O→1, X→0.
            Settings.select.InitCboList(cboSellMainSellDoneS, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboSellMainCancelYesS, 0, "전체", "all", "O", "1", "X", "0");
            // The second argument is the starting index. 1 selects "X" in these two edit combos,
            // while the search combos start at 0 (전체).
            Settings.select.InitCboList(cboSellMainSellDone, 1, "O", "1", "X", "0");
            Settings.select.InitCboList(cboSellMainCancelYes, 1, "O", "1", "X", "0");

            //고객계정관리 / 고객비용관리
            Settings.select.InitCboList(cboCUST_LoginViewYes, 0, "전체", "all", "O", "1", "X", "0");
            // Fee view filter with the same four pairs.
            Settings.select.InitCboList(cboCUST_FeeViewYes, 0, "전체", "all", "O", "1", "X", "0");
            // Login kinds for the fee filter, with 전체/all first.
            Settings.select.SelectDistinct(cboCUST_FeeLoginKind, "전체", "all", 0, "zenlebex", "csLoginMain", "LoginKind", false);
            // Its text is copied into the fee memo: the memos already written to the fee log.
            Settings.select.SelectDistinct(cboCUST_FeeTimeLast, null, null, 0, "zenlebex", "csLogFee", "FeeMemo", false);
            // The monthly fee log list is filled at start.
            cust_fee.DisplayLogMonth(lvwCUST_Fee_Log_Month);

            //구매신청관리: DisPlayJoinCust compares the month with left(CreateDate8,6)
            Settings.select.SelectDistinct(cboJoinCustProdKindS, "전체", "all", 0, "zenlebex", "dnJoinCust", "ProdKind", false);
            // Partner kind filter, with 전체/all first.
            Settings.select.SelectDistinct(cboJoinCustCokindS, "전체", "all", 0, "zenlebex", "dnJoinCust", "CoKind", false);
            // Month filter of yyyyMM values from left(CreateDate8,6), with 전체 first. 새로고침 reruns
            // the same call.
            Settings.select.SelectDistinct(cboJoinCustMonth, "전체", "all", 0, "zenlebex", "dnJoinCust", "left(CreateDate8,6)", true);

            //고객사세팅
            Settings.select.InitCboList(cboCustSetSetYes, 0, "전체", "all", "O", "1", "X", "0");
            // Setup type filter, from the TransKind values of the setup table.
            Settings.select.SelectDistinct(cboCustSetType, "전체", "all", 0, "zenlebex", "csCustSet", "TransKind", false);
            // Partner filter of the setup sign-up list.
            Settings.select.SelectDistinct(cboCustSetSettingCokindS, "전체", "all", 0, "zenlebex", "dnJoinCust", "CoKind", false);

            //고객현황
            Settings.select.SelectDistinct(cboLogCustTransKind, "전체", "all", 0, "zenlebex", "csLogCust", "TransKind", false);

            //계산서발행: SaveMain also writes DeleteYes from cboCustTaxMainDeleteYes, so "사용" is the default
            Settings.select.InitCboList(cboCustTaxInputViewYes, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboCustTaxMainDeleteYes, 1, "전체", "all", "사용", "0", "삭제", "1");
            // Company filter with 커머스→COM and 소프트→SOFT.
            Settings.select.InitCboList(cboCustTaxMainComKindS, 0, "전체", "all", "커머스", "COM", "소프트", "SOFT");
            // The edit combo has the same two companies without 전체.
            Settings.select.InitCboList(cboCustTaxComKind, 0, "커머스", "COM", "소프트", "SOFT");

            //매출관리: codes as dsmMainCUST_Amount names them
            Settings.select.SelectDistinct(cboAmountInYearS, "전체", "all", 0, "zenlebex", "csAmount", "left(Indate8,4)", true);
            // Months for the amount filter, through DisplayIncomeMonth.
            Settings.select.DisplayIncomeMonth(cboAmountInMonthS, false, 0);
            // 신규→1, 월비→0.
            Settings.select.InitCboList(cboAmountNewYesS, 0, "전체", "all", "신규", "1", "월비", "0");
            Settings.select.InitCboList(cboAmountBankS, 0, "전체", "all", "국민은행", "K", "신한은행", "S", "현금", "M", "카드", "C");
            Settings.select.InitCboList(cboAmountNewYes, 0, "월비", "0", "신규", "1");
            // Bank codes K, S, M, C for the entry form, without 전체.
            Settings.select.InitCboList(cboAmountBank, 0, "국민은행", "K", "신한은행", "S", "현금", "M", "카드", "C");
            // Income kinds stored as the English codes after each caption.
            Settings.select.InitCboList(cboAmountInKind, 0, "월사용료", "MonthFee", "신규구매", "NewBuy", "신규분석", "NewAnalysis", "기능수정", "WorkFix");
            // The customer combo starts with 신규고객사 (value NEW) before the login IDs.
            Settings.select.SelectDistinct(cboAmountCustID, "신규고객사", "NEW", 0, "zenlebex", "csLoginMain", "LoginID", false);

            //접속로그
            cust_loglogin_main.SelectCustID(cboCustLogLoginMainLoginID, true, 0);
            // 칸나접속로그 has no module that reads this combo.
            Settings.select.InitCbo(comboBox1, "전체", "all");
        }

        //판매관리 목록보기
        private void btnSellMain목록보기_Click(object sender, EventArgs e)
        {
            // Lists by keyword, done, cancel and developer. The label shows the count even when it
            // is 0.
            cust_sellmain.DisplaySellMain(txtSellMainKeyword, cboSellMainSellDoneS, cboSellMainCancelYesS, cboSellMainDevID, lvwSellMain);
            lblSellMainMsg.Text = lvwSellMain.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void lvwSellMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwSellMain.SelectedItems.Count < 1) return;
            // Column 1 key. SelectedSellMain fills every detail box and both O/X combos.
            string sSinc = lvwSellMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            cust_sellmain.SelectedSellMain(sSinc, lblSellMainSinc,
                txtSellMainCname, txtSellMainCustID, txtSellMainCnameList,
                txtSellMainCustDomain, txtSellMainDevID, txtSellMainSiteName,
                txtSellMainCustUrl1, txtSellMainCustUrl2, txtSellMainSiteTxt,
                txtSellMainMailTxt, txtSellMainCellTxt, txtSellMainContactTxt,
                txtSellMainCustOper, txtSellMainCustCeo, txtSellMainAddrTxt,
                txtSellMainGoodsEx, txtSellMainGoodsBuy, txtSellMainCntEx, txtSellMainCntBuy,
                txtSellMainWriteDate8, txtSellMainBuyDate8, txtSellMainWriteFee, txtSellMainBuyFee,
                txtSellMainSellTxt, txtSellMainSellMemo, txtSellMainStarTxt, txtSellMainSellKind,
                cboSellMainSellDone, cboSellMainCancelYes);
        }

        private void lvwSellMain_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected row loads it again.
            lvwSellMain_SelectedIndexChanged(sender, e);
        }

        private void btnSellMain저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;
            // SaveSellMain returns an error text. When it is non-empty it is shown and the list is
            // not reloaded.
            string sResult = cust_sellmain.SaveSellMain(lblSellMainSinc,
                txtSellMainCname, txtSellMainCustID, txtSellMainCnameList,
                txtSellMainCustDomain, txtSellMainDevID, txtSellMainSiteName,
                txtSellMainCustUrl1, txtSellMainCustUrl2, txtSellMainSiteTxt,
                txtSellMainMailTxt, txtSellMainCellTxt, txtSellMainContactTxt,
                txtSellMainCustOper, txtSellMainCustCeo, txtSellMainAddrTxt,
                txtSellMainGoodsEx, txtSellMainGoodsBuy, txtSellMainCntEx, txtSellMainCntBuy,
                txtSellMainWriteDate8, txtSellMainBuyDate8, txtSellMainWriteFee, txtSellMainBuyFee,
                txtSellMainSellTxt, txtSellMainSellMemo, txtSellMainStarTxt, txtSellMainSellKind,
                cboSellMainSellDone, cboSellMainCancelYes);
            if (sResult.Length > 0)
            {
                msgbox.Exclamation(sResult, "입력오류");
                return;
            }
            cust_sellmain.DisplaySellMain(txtSellMainKeyword, cboSellMainSellDoneS, cboSellMainCancelYesS, cboSellMainDevID, lvwSellMain);
            lblSellMainMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnSellMain삭제하기_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwSellMain.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건을 삭제하시겠습니까?", "삭제확인")) return;
            // DeleteSellMain gets the list, and the list is then reloaded with the same filters.
            cust_sellmain.DeleteSellMain(lvwSellMain);
            cust_sellmain.DisplaySellMain(txtSellMainKeyword, cboSellMainSellDoneS, cboSellMainCancelYesS, cboSellMainDevID, lvwSellMain);
            lblSellMainMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnSellMain초기화_Click(object sender, EventArgs e)
        {
            // Resets the key to "준비" and clears every box. The two O/X combos keep their current
            // choice.
            lblSellMainSinc.Text = "준비";
            txtSellMainCname.Clear();
            txtSellMainCustID.Clear();
            txtSellMainCnameList.Clear();
            txtSellMainCustDomain.Clear();
            txtSellMainDevID.Clear();
            txtSellMainSiteName.Clear();
            txtSellMainCustUrl1.Clear();
            txtSellMainCustUrl2.Clear();
            txtSellMainSiteTxt.Clear();
            txtSellMainMailTxt.Clear();
            txtSellMainCellTxt.Clear();
            txtSellMainContactTxt.Clear();
            txtSellMainCustOper.Clear();
            txtSellMainCustCeo.Clear();
            txtSellMainAddrTxt.Clear();
            txtSellMainGoodsEx.Clear();
            txtSellMainGoodsBuy.Clear();
            txtSellMainCntEx.Clear();
            txtSellMainCntBuy.Clear();
            txtSellMainWriteDate8.Clear();
            txtSellMainBuyDate8.Clear();
            txtSellMainWriteFee.Clear();
            txtSellMainBuyFee.Clear();
            txtSellMainSellTxt.Clear();
            txtSellMainSellMemo.Clear();
            txtSellMainStarTxt.Clear();
            txtSellMainSellKind.Clear();
        }

        private void lvwSellMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwSellMain, e);
        }

        private void tbpCUST판매관리_Click(object sender, EventArgs e)
        {

        }

        private void label728_Click(object sender, EventArgs e)
        {

        }

        private void lblSellMainSinc_Click(object sender, EventArgs e)
        {

        }

        //판매관리 메일발송 목록
        private void btnSellMail목록보기_Click(object sender, EventArgs e)
        {
            // Loads the stored mail texts with no filter.
            cust_sellmain.DisplaySellMail(lvwSellMail);
            lblSellMailMsg.Text = lvwSellMail.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void lvwSellMail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwSellMail.SelectedItems.Count < 1) return;
            string sMinc = lvwSellMail.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Column 1 key. SelectedSellMail fills the key label, title and body.
            cust_sellmain.SelectedSellMail(sMinc, lblSellMailMinc, txtSellMailTitleTxt, txtSellMailMailTxt);
        }

        private void lvwSellMail_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected row loads it again.
            lvwSellMail_SelectedIndexChanged(sender, e);
        }

        private void btnSellMail저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("입력하신 메일내용을 저장하시겠습니까?", "저장확인")) return;
            // Saves by the key label, then reloads the list.
            cust_sellmain.SaveSellMail(lblSellMailMinc, txtSellMailTitleTxt, txtSellMailMailTxt);
            cust_sellmain.DisplaySellMail(lvwSellMail);
            lblSellMailMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnSellMail삭제하기_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwSellMail.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건을 삭제하시겠습니까?", "삭제확인")) return;
            cust_sellmain.DeleteSellMail(lvwSellMail);
            cust_sellmain.DisplaySellMail(lvwSellMail);
            lblSellMailMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnSellMail초기화_Click(object sender, EventArgs e)
        {
            // "준비" as key, with empty title and body.
            lblSellMailMinc.Text = "준비";
            txtSellMailTitleTxt.Clear();
            txtSellMailMailTxt.Clear();
        }

        private void lvwSellMail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwSellMail, e);
        }

        private void btnSellMail메일발송_Click(object sender, EventArgs e)
        {
            // The mail goes to the address of the sales record shown in the form.
            string sMail = txtSellMainMailTxt.Text.ToString().Trim();
            // An empty address means no sales record with a mail is loaded.
            if (sMail.Length < 1)
            {
                msgbox.Exclamation("판매관리 목록에서 메일주소가 있는 고객을 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm(sMail + " 으로 메일을 발송하시겠습니까?", "발송확인")) return;
            // The second argument is an empty string. On false the status label is left unchanged.
            if (!cust_sellmain.SendMail(sMail, string.Empty, txtSellMailTitleTxt, txtSellMailMailTxt)) return;
            lblSellMailMsg.Text = "메일이 발송되었습니다." + date.GetNow();
        }

        //고객정보 상세
        private void btnCUST_Info메모장_Click(object sender, EventArgs e)
        {
            // Builds one text block of all customer boxes, one "label: value" per line with the
            // memo last, and opens it in the notepad helper.
            notepad.Notepad("[고객정보]\n==========================="
                + "\n고객사ID: " + txtCUST_InfoCustID.Text.ToString().Trim()
                + "\n상호: " + txtCUST_InfoCname.Text.ToString().Trim()
                + "\n대표자: " + txtCUST_InfoCeo.Text.ToString().Trim()
                + "\n메일: " + txtCUST_InfoMail.Text.ToString().Trim()
                + "\n전화: " + txtCUST_InfoTel.Text.ToString().Trim()
                + "\n핸드폰: " + txtCUST_InfoCell.Text.ToString().Trim()
                + "\n홈페이지: " + txtCUST_InfoUrl.Text.ToString().Trim()
                + "\n사업자번호: " + txtCUST_InfoBizNo.Text.ToString().Trim()
                + "\n업태: " + txtCUST_InfoBizType.Text.ToString().Trim()
                + "\n종목: " + txtCUST_InfoBizKind.Text.ToString().Trim()
                + "\n주소: " + txtCUST_InfoZipCode.Text.ToString().Trim() + " " + txtCUST_Infoaddr1.Text.ToString().Trim() + " " + txtCUST_Infoaddr2.Text.ToString().Trim()
                + "\n담당자: " + txtCUST_InfoOname.Text.ToString().Trim()
                + "\n담당자전화: " + txtCUST_InfoOtel.Text.ToString().Trim()
                + "\n담당자핸드폰: " + txtCUST_InfoOcell.Text.ToString().Trim()
                + "\n담당자메일: " + txtCUST_InfoOmail.Text.ToString().Trim()
                + "\n\n메모:\n" + richCUST_InfoMemo.Text.ToString().Trim());
        }

        private void btnCUST_Info메일_Click(object sender, EventArgs e)
        {
            // RunOutlook is given the mail box text and returns a result text, shown before the
            // time stamp.
            string sResult = cust_mail.RunOutlook(txtCUST_InfoMail.Text.ToString().Trim());
            lblCust_InfoMsg.Text = sResult + date.GetNow();
        }

        //고객계정관리
        private void btnCUST_Main목록보기_Click(object sender, EventArgs e)
        {
            // Lists accounts by the view flag and the search text. The label shows the count.
            cust_login.DisplayMain(lvwCUST_Login, cboCUST_LoginViewYes, txtCUST_LoginSearch);
            lblCUST_LoginMallMsg.Text = lvwCUST_Login.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void txtCUST_LoginSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the account list.
            if (e.KeyCode == Keys.Return)
            {
                btnCUST_Main목록보기_Click(null, null);
            }
        }

        private void txtCUST_LoginSearch_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnCUST_LoginC_Click(object sender, EventArgs e)
        {
            // Clears only the search text.
            txtCUST_LoginSearch.Clear();
        }

        private void lvwCUST_Login_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCUST_Login, e);
        }

        private void lvwCUST_Login_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwCUST_Login.SelectedItems.Count < 1) return;
            // Columns as DisplayMain adds them: 1 Linc, 2 LoginID, 3 LoginPwd, 4 LoginKind,
            // 5 MaxCnt in units of 10,000, 6 CustFee, 7 SellFee, 16 FeeDate8.
            ListViewItem lvi = lvwCUST_Login.SelectedItems[0];
            // The key goes to the label that 저장 passes and 글번호초기화 resets.
            string sLinc = lvi.SubItems[1].Text.ToString().Trim();
            lblCUST_LoginLinc.Text = sLinc;
            txtCUST_LoginLoginID.Text = lvi.SubItems[2].Text.ToString().Trim();
            txtCUST_LoginLoginPwd.Text = lvi.SubItems[3].Text.ToString().Trim();
            txtCUST_LoginLoginKind.Text = lvi.SubItems[4].Text.ToString().Trim();
            txtCUST_LoginMaxCnt.Text = lvi.SubItems[5].Text.ToString().Trim();
            txtCUST_LoginCustFee.Text = lvi.SubItems[6].Text.ToString().Trim();
            txtCUST_LoginSellFee.Text = lvi.SubItems[7].Text.ToString().Trim();
            txtCUST_LoginFeeDate8.Text = lvi.SubItems[16].Text.ToString().Trim();
            // DisplayMainCust fills the mall and account-name boxes for this key.
            cust_login.DisplayMainCust(sLinc, txtCUST_LoginMallLkname, txtCUST_LoginMallLename, txtCUST_LoginMallMkind, txtCUST_LoginMallMname, txtCust_LoginAccountName);
        }

        private void btnCUST_Login저장_Click(object sender, EventArgs e)
        {
            // An empty login ID stops the save before the confirmation.
            if (txtCUST_LoginLoginID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("고객사 아이디를 입력해주세요", "입력오류");
                return;
            }
            if (!msgbox.Confirm("입력하신 계정을 저장하시겠습니까?", "저장확인")) return;
            // Saves with the key label and all boxes. After the reload the boxes keep their text.
            cust_login.SaveMain(lblCUST_LoginLinc, txtCUST_LoginLoginID, txtCUST_LoginLoginPwd, txtCUST_LoginLoginKind,
                txtCUST_LoginFeeDate8, txtCUST_LoginMaxCnt, txtCUST_LoginCustFee,
                txtCUST_LoginSellFee, txtCUST_LoginMallLkname, txtCUST_LoginMallLename,
                txtCUST_LoginMallMkind, txtCUST_LoginMallMname, txtCust_LoginAccountName);
            cust_login.DisplayMain(lvwCUST_Login, cboCUST_LoginViewYes, txtCUST_LoginSearch);
            lblCUST_LoginMallMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCUST_Login보이기_Click(object sender, EventArgs e)
        {
            // Changing visibility works on checked rows.
            if (lvwCUST_Login.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // SaveViewYes gets "1" to show and "0" to hide the checked accounts.
            cust_login.SaveViewYes(lvwCUST_Login, "1");
            cust_login.DisplayMain(lvwCUST_Login, cboCUST_LoginViewYes, txtCUST_LoginSearch);
            lblCUST_LoginMallMsg.Text = "정상적으로 변경되었습니다." + date.GetNow();
        }

        private void btnCUST_Login감추기_Click(object sender, EventArgs e)
        {
            if (lvwCUST_Login.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // "0" hides the checked accounts.
            cust_login.SaveViewYes(lvwCUST_Login, "0");
            cust_login.DisplayMain(lvwCUST_Login, cboCUST_LoginViewYes, txtCUST_LoginSearch);
            lblCUST_LoginMallMsg.Text = "정상적으로 변경되었습니다." + date.GetNow();
        }

        private void btnCUST_Login삭제_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwCUST_Login.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 계정을 삭제하시겠습니까?", "삭제확인")) return;
            cust_login.DeleteMain(lvwCUST_Login);
            cust_login.DisplayMain(lvwCUST_Login, cboCUST_LoginViewYes, txtCUST_LoginSearch);
            lblCUST_LoginMallMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnCUST_Login백업_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("고객계정 테이블을 백업하시겠습니까?", "백업확인")) return;
            // Copies the account table after confirmation.
            cust_login.SaveBackUp();
            msgbox.Infomation("고객계정 테이블이 정상적으로 백업되었습니다.", "정상처리");
        }

        private void btnCUST_Login글번호초기화_Click(object sender, EventArgs e)
        {
            // Only the key changes, so the next save works from the boxes with the key "준비".
            lblCUST_LoginLinc.Text = "준비";
        }

        private void btnCUST_Login초기화_Click(object sender, EventArgs e)
        {
            // The key label is not touched here; 글번호초기화 handles it.
            txtCUST_LoginLoginID.Clear();
            txtCUST_LoginLoginPwd.Clear();
            txtCUST_LoginLoginKind.Clear();
            txtCUST_LoginFeeDate8.Clear();
            txtCUST_LoginCustFee.Clear();
            txtCUST_LoginSellFee.Clear();
            txtCUST_LoginMallLkname.Clear();
            txtCUST_LoginMallLename.Clear();
            txtCUST_LoginMallMkind.Clear();
            txtCUST_LoginMallMname.Clear();
            txtCust_LoginAccountName.Clear();
            // "1" is the designer default: one unit of 10,000.
            txtCUST_LoginMaxCnt.Text = "1";
        }

        //고객비용관리
        private void DisplayCustFee(bool bFeeCustYes, string sDisplayKind, string sLvwKind)
        {
            // Shared by the three list buttons, which differ only in the fee-customer flag, the
            // display kind and the caption written to lblCUST_FeeLvwKind. The admin password box
            // goes to DisplayMain as typed.
            cust_fee.DisplayMain(lvwCUST_Fee, cboCUST_FeeViewYes, cboCUST_FeeLoginKind, txtCUST_FeeSearch, bFeeCustYes, txtCUST_FeeAdminPwd.Text.ToString().Trim(), sDisplayKind);
            lblCUST_FeeLvwKind.Text = sLvwKind;
            lblCust_FeeMsg.Text = lvwCUST_Fee.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void btnCUST_Fee목록보기_Click(object sender, EventArgs e)
        {
            // 전체 view: every fee row, no fee-customer filter.
            DisplayCustFee(false, "ALL", "전체");
        }

        private void btnCUST_Fee유효목록_Click(object sender, EventArgs e)
        {
            // 유효 view: the VALID display kind.
            DisplayCustFee(false, "VALID", "유효");
        }

        private void btnCUST_Fee비용고객사_Click(object sender, EventArgs e)
        {
            // Fee customers only, shown as the ALL kind.
            DisplayCustFee(true, "ALL", "비용고객사");
        }

        private void txtCUST_FeeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the 전체 view, whichever view was shown before.
            if (e.KeyCode == Keys.Return)
            {
                btnCUST_Fee목록보기_Click(null, null);
            }
        }

        private void btnCUST_FeeC_Click(object sender, EventArgs e)
        {
            // Clears only the search text.
            txtCUST_FeeSearch.Clear();
        }

        private void lvwCUST_Fee_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCUST_Fee, e);
        }

        private void lvwCUST_Fee_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwCUST_Fee.SelectedItems.Count < 1) return;
            ListViewItem lvi = lvwCUST_Fee.SelectedItems[0];
            string sLinc = lvi.SubItems[1].Text.ToString().Trim();
            // Linc 0 is the totals row; it has no account behind it.
            if (sLinc == "0") return;

            // Columns as DisplayMain adds them: 2 LoginID, 3 LoginPwd, 4 CustFee, 5 SellFee,
            // 6 FeeDate8, 8 AccountName, 11 MaxCnt, 14 MallFee, 15 AddTax.
            string sLoginID = lvi.SubItems[2].Text.ToString().Trim();
            // The fee date is kept in a variable because it goes both to the editable box and to
            // the label.
            string sFeeDate8 = lvi.SubItems[6].Text.ToString().Trim();
            txtCUST_FeeLoginID.Text = sLoginID;
            txtCUST_FeeLoginPwd.Text = lvi.SubItems[3].Text.ToString().Trim();
            txtCUST_FeeCustFee.Text = lvi.SubItems[4].Text.ToString().Trim();
            txtCUST_FeeSellFee.Text = lvi.SubItems[5].Text.ToString().Trim();
            txtCUST_FeeFeeDate8.Text = sFeeDate8;
            // FeeDate8Refresh reads the date from this label.
            lblCUST_FeeFeeDate8.Text = sFeeDate8;
            // Column 11 is the max count, and 14 and 15 are the mall fee and the added tax.
            txtCUST_FeeMaxCnt.Text = lvi.SubItems[11].Text.ToString().Trim();
            txtCUST_FeeMallFee.Text = lvi.SubItems[14].Text.ToString().Trim();
            txtCUST_FeeAddTax.Text = lvi.SubItems[15].Text.ToString().Trim();

            // The account-name panel gets its own copy of the key and login, which its save button
            // reads.
            lblCustFeeAccountNameLinc.Text = sLinc;
            lblCustFeeAccountNameLoginID.Text = sLoginID;
            txtCustFeeAccountNameAccountName.Text = lvi.SubItems[8].Text.ToString().Trim();

            // The fee log of this login is loaded last.
            cust_fee.DisplayLog(sLoginID, lvwCUST_Fee_Log);
        }

        private void btnCUST_FeeFeeDate8새로고침1_Click(object sender, EventArgs e)
        {
            // Copies the chosen past memo into the fee memo box.
            txtCUST_FeeFeeMemo.Text = cboCUST_FeeTimeLast.Text.ToString().Trim();
        }

        private void btnCUST_Fee일자저장_Click(object sender, EventArgs e)
        {
            // The login comes from the box filled on selection, so an empty box means no row was
            // picked.
            string sLoginID = txtCUST_FeeLoginID.Text.ToString().Trim();
            string sFeeDate8 = txtCUST_FeeFeeDate8.Text.ToString().Trim();
            if (sLoginID.Length < 1)
            {
                msgbox.Exclamation("저장하실 고객사를 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // DateValidYes decides what counts as a valid 8-digit date. An invalid one stops the
            // save before the confirmation.
            if (!date.DateValidYes(sFeeDate8))
            {
                msgbox.Exclamation("비용일자를 8자리 날짜로 입력해주세요.(ex:20240105)", "입력오류");
                return;
            }
            if (!msgbox.Confirm(sLoginID + " 의 비용일자를 " + sFeeDate8 + " 로 저장하시겠습니까?", "저장확인")) return;
            // Saves date and memo. The fee list is then reloaded through 목록보기, so the 전체 view
            // replaces whichever view was shown, along with this login's log and the monthly log.
            cust_fee.SaveMain(sLoginID, sFeeDate8, txtCUST_FeeFeeMemo.Text.ToString().Trim());
            btnCUST_Fee목록보기_Click(null, null);
            cust_fee.DisplayLog(sLoginID, lvwCUST_Fee_Log);
            cust_fee.DisplayLogMonth(lvwCUST_Fee_Log_Month);
            lblCust_FeeMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCUST_Fee비용저장_Click(object sender, EventArgs e)
        {
            string sLoginID = txtCUST_FeeLoginID.Text.ToString().Trim();
            if (sLoginID.Length < 1)
            {
                msgbox.Exclamation("저장하실 고객사를 목록에서 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm(sLoginID + " 의 비용을 저장하시겠습니까?", "저장확인")) return;
            // The five fee values are passed as trimmed text with no checks in this handler.
            cust_fee.SaveFee(sLoginID, txtCUST_FeeCustFee.Text.ToString().Trim(), txtCUST_FeeMallFee.Text.ToString().Trim(),
                txtCUST_FeeAddTax.Text.ToString().Trim(), txtCUST_FeeSellFee.Text.ToString().Trim(), txtCUST_FeeMaxCnt.Text.ToString().Trim());
            // Reloads in the 전체 view.
            btnCUST_Fee목록보기_Click(null, null);
            lblCust_FeeMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCUST_Fee보이기_Click(object sender, EventArgs e)
        {
            // Changing visibility works on checked rows.
            if (lvwCUST_Fee.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // Column 1 is Linc in this list too.
            cust_login.SaveViewYes(lvwCUST_Fee, "1");
            // Reloads in the 전체 view after the change.
            btnCUST_Fee목록보기_Click(null, null);
        }

        private void btnCUST_Fee감추기_Click(object sender, EventArgs e)
        {
            if (lvwCUST_Fee.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // Hides the checked rows through the account module, then reloads.
            cust_login.SaveViewYes(lvwCUST_Fee, "0");
            btnCUST_Fee목록보기_Click(null, null);
        }

        private void btnCUST_Fee항목삭제_해당고객사로그_Click(object sender, EventArgs e)
        {
            // The checked rows of the per-login log are the ones deleted.
            int iTot = lvwCUST_Fee_Log.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 입금내역을 삭제하시겠습니까?", "삭제확인")) return;
            // Both logs are reloaded after the delete, so the two views match.
            cust_fee.DeleteLog(lvwCUST_Fee_Log);
            cust_fee.DisplayLog(txtCUST_FeeLoginID.Text.ToString().Trim(), lvwCUST_Fee_Log);
            cust_fee.DisplayLogMonth(lvwCUST_Fee_Log_Month);
        }

        private void btnCUST_Fee항목삭제_전체고객사로그_Click(object sender, EventArgs e)
        {
            // The checked rows of the monthly log are the ones deleted.
            int iTot = lvwCUST_Fee_Log_Month.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 입금내역을 삭제하시겠습니까?", "삭제확인")) return;
            // Both logs are reloaded here as well.
            cust_fee.DeleteLog(lvwCUST_Fee_Log_Month);
            cust_fee.DisplayLogMonth(lvwCUST_Fee_Log_Month);
            cust_fee.DisplayLog(txtCUST_FeeLoginID.Text.ToString().Trim(), lvwCUST_Fee_Log);
        }

        private void btnCUST_IniMain목록보기_Click(object sender, EventArgs e)
        {
            // Lists card payments by the keyword. The label shows the count.
            cust_inimain.DisplayCardPayCont(txtCUST_IniMainKeyword.Text.ToString().Trim(), lvwCUST_IniMain);
            lblCUST_IniMainMsg.Text = lvwCUST_IniMain.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void btnCUST_IniMain삭제_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwCUST_IniMain.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 카드결제내역을 삭제하시겠습니까?", "삭제확인")) return;
            // DeleteCardPay gets the list, and the list is then reloaded with the keyword.
            cust_inimain.DeleteCardPay(lvwCUST_IniMain);
            cust_inimain.DisplayCardPayCont(txtCUST_IniMainKeyword.Text.ToString().Trim(), lvwCUST_IniMain);
            lblCUST_IniMainMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void txtCUST_IniMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the card payment list.
            if (e.KeyCode == Keys.Return)
            {
                btnCUST_IniMain목록보기_Click(null, null);
            }
        }

        private void lvwCUST_IniMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCUST_IniMain, e);
        }

        private void btnCustFeeAccountName저장_Click(object sender, EventArgs e)
        {
            // The label holds "준비" until a fee row is selected.
            if (lblCustFeeAccountNameLinc.Text.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("예금주를 저장하실 고객사를 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // Key and account name go in as trimmed text, and the fee list reloads in the 전체 view.
            cust_fee.SaveAccountName(lblCustFeeAccountNameLinc.Text.ToString().Trim(), txtCustFeeAccountNameAccountName.Text.ToString().Trim());
            btnCUST_Fee목록보기_Click(null, null);
            lblCustFeeAccountNameMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        //구매신청관리
        private void btnJoinCust목록보기_Click(object sender, EventArgs e)
        {
            // Lists by product kind, partner kind, month and keyword. An empty list is reported as
            // no result.
            cust_joincust.DisPlayJoinCust(cboJoinCustProdKindS, cboJoinCustCokindS, cboJoinCustMonth, txtJoinCustKeyword, lvwJoinCust);
            if (lvwJoinCust.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void btnJoinCust전체_Click(object sender, EventArgs e)
        {
            // Sets all three filters to "all" and clears the keyword, then lists everything.
            cboJoinCustProdKindS.SelectedValue = "all";
            cboJoinCustCokindS.SelectedValue = "all";
            cboJoinCustMonth.SelectedValue = "all";
            txtJoinCustKeyword.Clear();
            btnJoinCust목록보기_Click(null, null);
        }

        private void btnJoinCust초기화_Click(object sender, EventArgs e)
        {
            // Clears only the keyword.
            txtJoinCustKeyword.Clear();
        }

        private void txtJoinCustKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the join list.
            if (e.KeyCode == Keys.Return)
            {
                btnJoinCust목록보기_Click(null, null);
            }
        }

        private void lvwJoinCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwJoinCust, e);
        }

        private void btnJoinCustMonth새로고침_Click(object sender, EventArgs e)
        {
            // The same call as in LoadCUST, to pick up months added since the start.
            Settings.select.SelectDistinct(cboJoinCustMonth, "전체", "all", 0, "zenlebex", "dnJoinCust", "left(CreateDate8,6)", true);
        }

        private void lvwJoinCust_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwJoinCust.SelectedItems.Count < 1) return;
            string sJinc = lvwJoinCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // SelectecdJoinCust does not set the key label; the save buttons read it.
            lblDetailJoinCustJinc.Text = sJinc;
            // The rest of the form is filled from the key; the list is passed as well.
            cust_joincust.SelectecdJoinCust(sJinc, txtDetailJoinCustCustID, txtDetailJoinCustPW, txtDetailJoinCustProdkind,
                txtDetailJoinCustCokind, txtDetailJoinCustDBCom, richDetailJoinCustQuestion, richDetailJoinCustAnswer, txtDetailJoinCustCname, lblDetailJoinCustCreateDate8,
                txtDetailJoinCustFpath, btnDetailJoinCust첨부파일, txtDetailJoinCustEmail, txtDetailJoinCustAddr, txtDetailJoinCustZipCode,
                txtDetailJoinCustTel, txtDetailJoinCustCell, txtDetailJoinCustCeo, txtDetailJoinCustOper, txtDetailJoinCustZipCodeMail, txtDetailJoinCustAddrMail, txtDetailJoinCustBizNo, txtDetailJoinCustBizType, txtDetailJoinCustBizKind,
                chkDetailJoinCustSetDone, chkDetailJoinCustPayDone, chkDetailJoinCustReYes,
                chkDetailJoinCustContDone, rdoDetailJoinCustRefundYes2, rdoDetailJoinCustRefundYes1, rdoDetailJoinCustRefundYes0, txtDetailJoinCustFeeSet, txtDetailJoinCustFeeMonth, lvwJoinCust);
        }

        private void btnDetailJoinCust수정저장_Click(object sender, EventArgs e)
        {
            // An edit needs a selected request; "준비" means none.
            string sJinc = lblDetailJoinCustJinc.Text.ToString().Trim();
            if (sJinc.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("수정하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;
            // Every text box is trimmed and passed as a string. The check boxes and refund radios
            // follow in a second call with the same key.
            cust_joincust.UpdateDetailJoinCust(sJinc, txtDetailJoinCustCname.Text.ToString().Trim(), txtDetailJoinCustCustID.Text.ToString().Trim(), txtDetailJoinCustPW.Text.ToString().Trim(),
                txtDetailJoinCustProdkind.Text.ToString().Trim(), txtDetailJoinCustCokind.Text.ToString().Trim(), txtDetailJoinCustDBCom.Text.ToString().Trim(),
                richDetailJoinCustQuestion.Text.ToString().Trim(), richDetailJoinCustAnswer.Text.ToString().Trim(), txtDetailJoinCustCeo.Text.ToString().Trim(),
                txtDetailJoinCustOper.Text.ToString().Trim(), txtDetailJoinCustTel.Text.ToString().Trim(), txtDetailJoinCustCell.Text.ToString().Trim(),
                txtDetailJoinCustEmail.Text.ToString().Trim(), txtDetailJoinCustAddr.Text.ToString().Trim(), txtDetailJoinCustZipCode.Text.ToString().Trim(),
                txtDetailJoinCustAddrMail.Text.ToString().Trim(), txtDetailJoinCustZipCodeMail.Text.ToString().Trim(), txtDetailJoinCustBizNo.Text.ToString().Trim(),
                txtDetailJoinCustBizType.Text.ToString().Trim(), txtDetailJoinCustBizKind.Text.ToString().Trim(), txtDetailJoinCustFeeSet.Text.ToString().Trim(),
                txtDetailJoinCustFeeMonth.Text.ToString().Trim());
            cust_joincust.UpdateDetailJoinCustChkBox(sJinc, chkDetailJoinCustSetDone, chkDetailJoinCustPayDone, chkDetailJoinCustReYes, chkDetailJoinCustContDone,
                rdoDetailJoinCustRefundYes2, rdoDetailJoinCustRefundYes1, rdoDetailJoinCustRefundYes0);
            // The list reloads with the current filters after both updates.
            cust_joincust.DisPlayJoinCust(cboJoinCustProdKindS, cboJoinCustCokindS, cboJoinCustMonth, txtJoinCustKeyword, lvwJoinCust);
            lblDetailJoinCustMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnDetailJoinCust메모및기술저장_Click(object sender, EventArgs e)
        {
            // Needs a selected request, like the full save.
            string sJinc = lblDetailJoinCustJinc.Text.ToString().Trim();
            if (sJinc.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("저장하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // Saves only the question (memo) and answer (tech) texts; the list is not reloaded.
            cust_joincust.UpdateDetailJoinCustPart(sJinc, richDetailJoinCustQuestion.Text.ToString().Trim(), richDetailJoinCustAnswer.Text.ToString().Trim());
            lblDetailJoinCustMsg.Text = "메모 및 기술이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnDetailJoinCust고객계정에올리기_Click(object sender, EventArgs e)
        {
            // An empty customer ID box means no request is loaded.
            string sCustID = txtDetailJoinCustCustID.Text.ToString().Trim();
            if (sCustID.Length < 1)
            {
                msgbox.Exclamation("반영하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // A non-empty text from the check is shown as a duplicate warning and stops the
            // upload.
            string sMsg = cust_joincust.DisplayJoinCustCallFromLoginMain(sCustID);
            if (sMsg.Length > 0)
            {
                msgbox.Exclamation(sMsg, "중복확인");
                return;
            }
            if (!msgbox.Confirm(sCustID + " 을 고객계정에 올리시겠습니까?", "반영확인")) return;
            // The upload uses the customer ID and the product kind box.
            cust_joincust.UpdateJoinCustToLoginMain(sCustID, txtDetailJoinCustProdkind.Text.ToString().Trim());
            lblDetailJoinCustUpdateMsg.Text = "고객계정에 정상적으로 반영되었습니다." + date.GetNow();
        }

        private void btnDetailJoinCust고객정보에올리기_Click(object sender, EventArgs e)
        {
            string sCustID = txtDetailJoinCustCustID.Text.ToString().Trim();
            if (sCustID.Length < 1)
            {
                msgbox.Exclamation("반영하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // The check against customer info uses the same rule: any returned text stops.
            string sMsg = cust_joincust.DisplayJoinCustFromCustInfo(sCustID);
            if (sMsg.Length > 0)
            {
                msgbox.Exclamation(sMsg, "중복확인");
                return;
            }
            if (!msgbox.Confirm(sCustID + " 을 고객정보에 올리시겠습니까?", "반영확인")) return;
            // Uploads the customer ID to customer info after confirmation.
            cust_joincust.UpdateJoinCustToCustInfo(sCustID);
            lblDetailJoinCustUpdateMsg.Text = "고객정보에 정상적으로 반영되었습니다." + date.GetNow();
        }

        private void btnJoinCust삭제_Click(object sender, EventArgs e)
        {
            // Deletion works on checked rows.
            if (lvwJoinCust.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            // After the delete the list reloads with the current filters.
            cust_joincust.DeleteJoinCust(lvwJoinCust);
            cust_joincust.DisPlayJoinCust(cboJoinCustProdKindS, cboJoinCustCokindS, cboJoinCustMonth, txtJoinCustKeyword, lvwJoinCust);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        private void btnJoinCust엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwJoinCust"; string sCoulmn = "lvwJoinCust";
            // Exports lvwJoinCust with its own name as title and column label, and the true flag.
            excel.ExcelListView(this.lvwJoinCust, sTitle, sCoulmn, true);
        }

        private void btnDetailJoinCust계약서보기_Click(object sender, EventArgs e)
        {
            string sJinc = lblDetailJoinCustJinc.Text.ToString().Trim();
            // A contract needs a selected request.
            if (sJinc.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("계약서를 보실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // DiplayContractPrint draws one of the three pages per call and counts piPageCont
            // down from 2 to 0; each print run starts again at 2.
            System.Drawing.Printing.PrintDocument pdContract = new System.Drawing.Printing.PrintDocument();
            // BeginPrint sets the counter back to 2 at the start of every run, and a print started
            // from the preview is a new run.
            pdContract.BeginPrint += (s, ev) => piPageCont = 2;
            // The key is captured by the lambda, so a later selection does not change what this
            // preview prints.
            pdContract.PrintPage += (s, ev) => cust_contract.DiplayContractPrint(sJinc, s, ev, ref piPageCont);
            PrintPreviewDialog ppdContract = new PrintPreviewDialog();
            ppdContract.Document = pdContract;
            // ShowDialog blocks until the preview window is closed.
            ppdContract.ShowDialog();
        }

        private void btnDetailJoinCust첨부파일_Click(object sender, EventArgs e)
        {
            // An empty path means no attachment. A non-empty path goes to the browser popup as it
            // is.
            string sFpath = txtDetailJoinCustFpath.Text.ToString().Trim();
            if (sFpath.Length < 1)
            {
                msgbox.Infomation("첨부파일이 없습니다.", "첨부파일없음");
                return;
            }
            web.PopupChrome(sFpath);
        }

        private void btnDetailJoinCust메모장_Click(object sender, EventArgs e)
        {
            // Builds a text block of the request, one field per line with the inquiry and
            // technical texts last, and opens it in the notepad helper.
            notepad.Notepad("[구매신청정보]\n==========================="
                + "\n코드: " + lblDetailJoinCustJinc.Text.ToString().Trim()
                + "\n신청일자: " + lblDetailJoinCustCreateDate8.Text.ToString().Trim()
                + "\n상품: " + txtDetailJoinCustProdkind.Text.ToString().Trim()
                + "\n협력사: " + txtDetailJoinCustCokind.Text.ToString().Trim()
                + "\n고객ID: " + txtDetailJoinCustCustID.Text.ToString().Trim()
                + "\n고객PW: " + txtDetailJoinCustPW.Text.ToString().Trim()
                + "\n상호: " + txtDetailJoinCustCname.Text.ToString().Trim()
                + "\n대표자: " + txtDetailJoinCustCeo.Text.ToString().Trim()
                + "\n사업자번호: " + txtDetailJoinCustBizNo.Text.ToString().Trim()
                + "\n업태/종목: " + txtDetailJoinCustBizType.Text.ToString().Trim() + " / " + txtDetailJoinCustBizKind.Text.ToString().Trim()
                + "\n담당자: " + txtDetailJoinCustOper.Text.ToString().Trim()
                + "\n전화: " + txtDetailJoinCustTel.Text.ToString().Trim()
                + "\n핸드폰: " + txtDetailJoinCustCell.Text.ToString().Trim()
                + "\n이메일: " + txtDetailJoinCustEmail.Text.ToString().Trim()
                + "\n주소: " + txtDetailJoinCustZipCode.Text.ToString().Trim() + " " + txtDetailJoinCustAddr.Text.ToString().Trim()
                + "\n발송주소: " + txtDetailJoinCustZipCodeMail.Text.ToString().Trim() + " " + txtDetailJoinCustAddrMail.Text.ToString().Trim()
                + "\nDB구매사: " + txtDetailJoinCustDBCom.Text.ToString().Trim()
                + "\n세팅비용: " + txtDetailJoinCustFeeSet.Text.ToString().Trim()
                + "\n월비용: " + txtDetailJoinCustFeeMonth.Text.ToString().Trim()
                + "\n\n문의:\n" + richDetailJoinCustQuestion.Text.ToString().Trim()
                + "\n\n기술:\n" + richDetailJoinCustAnswer.Text.ToString().Trim());
        }

        //나우앤신청
        private void btnCustNowand목록보기_Click(object sender, EventArgs e)
        {
            // Lists applications by keyword. The label shows the count.
            cust_dallefen.DisplayDallefen(txtCustDallefenKeyword, lvwCustDallefen);
            lblCustDallefenMsg.Text = lvwCustDallefen.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void btnCustNowand초기화_Click(object sender, EventArgs e)
        {
            // Clears only the keyword.
            txtCustDallefenKeyword.Clear();
        }

        private void btnCustNowand삭제_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwCustDallefen.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건을 삭제하시겠습니까?", "삭제확인")) return;
            // DeleteNowandjoin gets the list, and the list is then reloaded with the keyword.
            cust_dallefen.DeleteNowandjoin(lvwCustDallefen);
            cust_dallefen.DisplayDallefen(txtCustDallefenKeyword, lvwCustDallefen);
            lblCustDallefenMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void lvwCustDallefen_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCustDallefen, e);
        }

        private void lvwCustDallefen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty selection is ignored.
            if (lvwCustDallefen.SelectedItems.Count < 1) return;
            ListViewItem lvi = lvwCustDallefen.SelectedItems[0];
            string sNinc = lvi.SubItems[1].Text.ToString().Trim();
            // SelectedItemsDallefen sets neither the key, the date nor the paid box: they come from
            // the row (14 구매 O/X, 15 작성일자).
            lblCustDallefenDetailNinc.Text = sNinc;
            // Column 15 is the creation date, shown in its label.
            lblCustDallefenDetailCreateDate8.Text = lvi.SubItems[15].Text.ToString().Trim();
            // The paid box is checked only for the exact text "O" in column 14.
            chkCustDallefenDetailPayDone.Checked = (lvi.SubItems[14].Text.ToString().Trim() == "O");
            // The remaining boxes, from customer login to remote access and memo, are filled from
            // the key.
            cust_dallefen.SelectedItemsDallefen(sNinc, txtCustDallefenDetailCustID, txtCustDallefenDetailCustPW, txtCustDallefenDetailCname,
                txtCustDallefenDetailCeo, txtCustDallefenDetailCell, txtCustDallefenDetailEmail,
                txtCustDallefenDetailSerCom, txtCustDallefenDetailSerID, txtCustDallefenDetailSerPW,
                txtCustDallefenDetailRemoteIP, txtCustDallefenDetailRemoteID, txtCustDallefenDetailRemotePW,
                richCustDallefenDetailMemo);
        }

        private void btnCustDallefenDetail수정저장_Click(object sender, EventArgs e)
        {
            // "준비" (초기화) inserts a new application; a number updates that one.
            string sNinc = lblCustDallefenDetailNinc.Text.ToString().Trim();
            // Only an empty key stops the save; "준비" passes through to SaveNowandjoin.
            if (sNinc.Length < 1)
            {
                msgbox.Exclamation("저장하실 항목을 목록에서 선택하거나 초기화를 눌러주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?", "저장확인")) return;
            // All boxes go in as trimmed text, with the paid check box as a control.
            cust_dallefen.SaveNowandjoin(sNinc, txtCustDallefenDetailCname.Text.ToString().Trim(), txtCustDallefenDetailCustID.Text.ToString().Trim(),
                txtCustDallefenDetailCustPW.Text.ToString().Trim(), txtCustDallefenDetailSerCom.Text.ToString().Trim(),
                txtCustDallefenDetailSerID.Text.ToString().Trim(), txtCustDallefenDetailSerPW.Text.ToString().Trim(),
                txtCustDallefenDetailCeo.Text.ToString().Trim(), txtCustDallefenDetailCell.Text.ToString().Trim(),
                txtCustDallefenDetailEmail.Text.ToString().Trim(), txtCustDallefenDetailRemoteIP.Text.ToString().Trim(),
                txtCustDallefenDetailRemoteID.Text.ToString().Trim(), txtCustDallefenDetailRemotePW.Text.ToString().Trim(),
                richCustDallefenDetailMemo.Text.ToString().Trim(), chkCustDallefenDetailPayDone);
            cust_dallefen.DisplayDallefen(txtCustDallefenKeyword, lvwCustDallefen);
            lblCustDallefenDetailMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCustDallefenDetail고객정보에올리기_Click(object sender, EventArgs e)
        {
            // An empty customer ID box means no application is loaded.
            string sCustID = txtCustDallefenDetailCustID.Text.ToString().Trim();
            if (sCustID.Length < 1)
            {
                msgbox.Exclamation("반영하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            // A non-empty text from the check is shown as a duplicate warning and stops the
            // upload.
            string sMsg = cust_dallefen.DisplayJoinCustCallFromLoginMain(sCustID);
            if (sMsg.Length > 0)
            {
                msgbox.Exclamation(sMsg, "중복확인");
                return;
            }
            if (!msgbox.Confirm(sCustID + " 을 고객계정에 올리시겠습니까?", "반영확인")) return;
            // Uploads the customer ID to the account table after confirmation.
            cust_dallefen.UpdateDallefenToLoginMain(sCustID);
            lblCustDallefenDetailUpdateMsg.Text = "고객계정에 정상적으로 반영되었습니다." + date.GetNow();
        }

        private void btnCustDallefenDetail초기화_Click(object sender, EventArgs e)
        {
            // Resets the key to "준비", blanks the date label and every box, and unchecks the paid
            // box.
            lblCustDallefenDetailNinc.Text = "준비";
            lblCustDallefenDetailCreateDate8.Text = string.Empty;
            txtCustDallefenDetailCustID.Clear();
            txtCustDallefenDetailCustPW.Clear();
            txtCustDallefenDetailCname.Clear();
            txtCustDallefenDetailCeo.Clear();
            txtCustDallefenDetailCell.Clear();
            txtCustDallefenDetailEmail.Clear();
            txtCustDallefenDetailSerCom.Clear();
            txtCustDallefenDetailSerID.Clear();
            txtCustDallefenDetailSerPW.Clear();
            txtCustDallefenDetailRemoteIP.Clear();
            txtCustDallefenDetailRemoteID.Clear();
            txtCustDallefenDetailRemotePW.Clear();
            richCustDallefenDetailMemo.Clear();
            chkCustDallefenDetailPayDone.Checked = false;
        }

        //고객사세팅
        private void btnCustSet목록보기_Click(object sender, EventArgs e)
        {
            // The last argument is "1" for 목록보기 and "0" for 고객순보기. Saves and status changes reload
            // with "1".
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetViewMsg.Text = lvwCustSet.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void btnCustSet고객순보기_Click(object sender, EventArgs e)
        {
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "0");
            lblCustSetViewMsg.Text = lvwCustSet.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void txtCustSetKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the list in the "1" order.
            if (e.KeyCode == Keys.Return)
            {
                btnCustSet목록보기_Click(null, null);
            }
        }

        private void btnCustSet초기화_목록_Click(object sender, EventArgs e)
        {
            // Clears only the keyword.
            txtCustSetKeyword.Clear();
        }

        private void lvwCustSet_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Passes the list and the clicked column to the shared list helper.
            listview.ColumnClickMain(lvwCustSet, e);
        }

        private void lvwCustSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCustSet.SelectedItems.Count < 1) return;
            // Column 1 is Sinc and column 2 CustID; the module methods read the selected row too.
            lblCustSetSinc.Text = lvwCustSet.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Column 2 is the customer ID used for the account data below.
            string sCustID = lvwCustSet.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // SelectedCustSet is given every setup box and the list itself.
            cust_set.SelectedCustSet(txtCustSetCustID, txtCustSetVersion, txtCustSetConString, txtCustSetDBOTxt, txtCustSetCateKind
                , txtCustSetTransKind, txtCustSetStockListKind, txtCustSetStockTransKind
                , txtCustSetDoUrl, txtCustSetUrlAdd, txtCustSetMDID, txtCustSetMDName, txtCustSetAmmiKind
                , richCustSetSetList
                , txtCustSetMyID, txtCustSetMyPwd, txtCustSetMyKey
                , txtCustSetMyUrlMain, txtCustSetMyUrlMainUrlImg, txtCustSetMyDriver, txtCustSetMyExtend
                , richCustSetDevMemo, lvwCustSet);
            // Three more fills follow from the same selection: the account data for the ID, the
            // script tab and the completion-mail tab.
            cust_set.SelectedCustInfo(txtCustSetLoginPwd, txtCustSetMaxCnt, txtCustSetFeeDate8, sCustID);
            cust_set.DisplayDBInfo(lblCustSetScriptSinc, txtCustSetScriptCustID, txtCustSetScriptDBInfo, txtCustSetScriptDBO, lvwCustSet);
            cust_set.DisplayCustInfoToMail(txtCustSetMailCustID, txtCustSetMailCname, txtCustSetMailCeo, txtCustSetMailCosMosID, txtCustSetMailCosMosPW, lvwCustSet);
        }

        private void lvwCustSet_Click(object sender, EventArgs e)
        {
            // Re-clicking the selected row loads it again.
            lvwCustSet_SelectedIndexChanged(sender, e);
        }

        private void btnCustSet저장_Click(object sender, EventArgs e)
        {
            // An empty customer ID stops the save before the confirmation.
            if (txtCustSetCustID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("고객사ID를 입력해주세요", "입력오류");
                return;
            }
            if (!msgbox.Confirm("입력하신 세팅정보를 저장하시겠습니까?", "저장확인")) return;
            // Every setup box and both rich boxes are passed as controls.
            cust_set.SaveCustSet(txtCustSetCustID, txtCustSetVersion, txtCustSetConString, txtCustSetDBOTxt, txtCustSetCateKind
                , txtCustSetTransKind, txtCustSetStockListKind, txtCustSetStockTransKind
                , txtCustSetDoUrl, txtCustSetUrlAdd, txtCustSetMDID, txtCustSetMDName, txtCustSetAmmiKind
                , richCustSetSetList
                , txtCustSetMyID, txtCustSetMyPwd, txtCustSetMyKey
                , txtCustSetMyUrlMain, txtCustSetMyUrlMainUrlImg
                , txtCustSetMyDriver, txtCustSetMyExtend
                , richCustSetDevMemo);
            // Reloads in the "1" order, even after a 고객순 view.
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCustSet세팅_Click(object sender, EventArgs e)
        {
            // Changing the setup flag works on checked rows.
            if (lvwCustSet.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // UpdateCustSetYes gets "1" for 세팅 and "0" for 미세팅.
            cust_set.UpdateCustSetYes("1", lvwCustSet);
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetMessage.Text = "정상적으로 변경되었습니다." + date.GetNow();
        }

        private void btnCustSet미세팅_Click(object sender, EventArgs e)
        {
            if (lvwCustSet.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("변경하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // "0" marks the checked rows as not set up.
            cust_set.UpdateCustSetYes("0", lvwCustSet);
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetMessage.Text = "정상적으로 변경되었습니다." + date.GetNow();
        }

        private void tbnlvwCustSet삭제_Click(object sender, EventArgs e)
        {
            // The checked count is taken first, for the confirmation and the final message.
            int iTot = lvwCustSet.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 세팅정보를 삭제하시겠습니까?", "삭제확인")) return;
            // DeleteSettingCust gets the list, and the list is then reloaded.
            cust_set.DeleteSettingCust(lvwCustSet);
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetMessage.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void tbnlvwCustSet백업_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("세팅정보 테이블을 백업하시겠습니까?", "백업확인")) return;
            // Copies the setup table after confirmation.
            cust_set.BackUpTable();
            lblCustSetMessage.Text = "세팅정보 테이블이 백업되었습니다." + date.GetNow();
        }

        private void tbnlvwCustSet엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwCustSet"; string sCoulmn = "lvwCustSet";
            // Exports lvwCustSet with its own name as title and column label, and the true flag.
            excel.ExcelListView(this.lvwCustSet, sTitle, sCoulmn, true);
        }

        private void btnCustSet고객아이디변경_Click(object sender, EventArgs e)
        {
            // The change needs a loaded setup key and the new ID typed in the ID box.
            string sSinc = lblCustSetSinc.Text.ToString().Trim();
            string sCustID = txtCustSetCustID.Text.ToString().Trim();
            if (sSinc.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("변경하실 세팅을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            if (sCustID.Length < 1)
            {
                msgbox.Exclamation("변경하실 고객사ID를 입력해주세요", "입력오류");
                return;
            }
            if (!msgbox.Confirm("고객사ID를 " + sCustID + " 로 변경하시겠습니까?", "변경확인")) return;
            // UpdateCustID changes the ID of the setup with this key, then the list reloads.
            cust_set.UpdateCustID(sSinc, sCustID);
            cust_set.DisplayCustSet(lvwCustSet, cboCustSetSetYes, cboCustSetType, txtCustSetKeyword, "1");
            lblCustSetMsg.Text = "고객사ID가 정상적으로 변경되었습니다." + date.GetNow();
        }

        private void btnCustSet초기화_Click(object sender, EventArgs e)
        {
            // Resets the key to "준비" and clears every setup, account and memo box.
            lblCustSetSinc.Text = "준비";
            txtCustSetCustID.Clear();
            txtCustSetVersion.Clear();
            txtCustSetConString.Clear();
            txtCustSetDBOTxt.Clear();
            txtCustSetCateKind.Clear();
            txtCustSetTransKind.Clear();
            txtCustSetStockListKind.Clear();
            txtCustSetStockTransKind.Clear();
            txtCustSetDoUrl.Clear();
            txtCustSetUrlAdd.Clear();
            txtCustSetMDID.Clear();
            txtCustSetMDName.Clear();
            txtCustSetAmmiKind.Clear();
            richCustSetSetList.Clear();
            txtCustSetMyID.Clear();
            txtCustSetMyPwd.Clear();
            txtCustSetMyKey.Clear();
            txtCustSetMyUrlMain.Clear();
            txtCustSetMyUrlMainUrlImg.Clear();
            txtCustSetMyDriver.Clear();
            txtCustSetMyExtend.Clear();
            richCustSetDevMemo.Clear();
            txtCustSetLoginPwd.Clear();
            txtCustSetMaxCnt.Clear();
            txtCustSetFeeDate8.Clear();
        }

        private void btnCustSet고객사ID초기화_Click(object sender, EventArgs e)
        {
            // Keeps the other boxes, so a setup can be saved again under a new customer ID.
            lblCustSetSinc.Text = "준비";
            // Clears only the ID box.
            txtCustSetCustID.Clear();
        }

        private void btnCustSet연결테스트_Click(object sender, EventArgs e)
        {
            // The connection string is tried exactly as typed.
            string sConString = txtCustSetConString.Text.ToString().Trim();
            if (sConString.Length < 1)
            {
                msgbox.Exclamation("DB접속정보를 입력해주세요", "입력오류");
                return;
            }
            try
            {
                // The using block closes the connection right after Open succeeds; only the
                // ability to connect is tested.
                using (System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(sConString))
                {
                    conn.Open();
                }
                lblCustSetMsg.Text = "DB 연결에 성공하였습니다." + date.GetNow();
            }
            catch (Exception ex)
            {
                // Any exception from the constructor (a malformed string) or from Open is shown in
                // the label with its message, not as a dialog.
                lblCustSetMsg.Text = "DB 연결에 실패하였습니다:" + ex.Message + date.GetNow();
            }
        }

        private void btnCustSetDBO_Click(object sender, EventArgs e)
        {
            // DisplayDBInfo is given the list, and this handler refuses to call it with no
            // selected row.
            if (lvwCustSet.SelectedItems.Count < 1)
            {
                msgbox.Exclamation("세팅 목록에서 항목을 선택해주세요", "선택않됨");
                return;
            }
            cust_set.DisplayDBInfo(lblCustSetScriptSinc, txtCustSetScriptCustID, txtCustSetScriptDBInfo, txtCustSetScriptDBO, lvwCustSet);
            // After the refresh the detail tab switches to 스크립트.
            CustSetDetail.SelectedTab = tbpCustSet스크립트;
        }

        private void btnCustSet메모장_Click(object sender, EventArgs e)
        {
            // Builds a text block of the ID, the connection text, the DBO text and the dev memo,
            // and opens it in the notepad helper.
            notepad.Notepad("[세팅정보]\n==========================="
                + "\n고객사ID: " + txtCustSetCustID.Text.ToString().Trim()
                + "\nDB접속정보: " + txtCustSetConString.Text.ToString().Trim()
                + "\nDBO: " + txtCustSetDBOTxt.Text.ToString().Trim()
                + "\n\n개발메모:\n" + richCustSetDevMemo.Text.ToString().Trim());
        }

        private void btnCustSet마이카페2에입력_Click(object sender, EventArgs e)
        {
            // Copies the setup's customer and My* login into the MyCafe2 FTP form and shows it;
            // saving there is left to that tab.
            txtCafe2FTPCustID.Text = txtCustSetCustID.Text.ToString().Trim();
            // The FTP login and URL come from the My* boxes of the setup form.
            txtCafe2FTPFTPID.Text = txtCustSetMyID.Text.ToString().Trim();
            txtCafe2FTPPwd.Text = txtCustSetMyPwd.Text.ToString().Trim();
            txtCafe2FTPCafeUrl.Text = txtCustSetMyUrlMain.Text.ToString().Trim();
            // Switches the main tab first, then the inner tab, so the FTP form is visible.
            tbcMain.SelectedTab = tbpMYCAFE;
            tabControl12.SelectedTab = tbpMyCafeAPI카페2FTP관리;
        }

        private void btnCustSetSetting목록보기_Click(object sender, EventArgs e)
        {
            // Lists sign-ups by partner kind.
            cust_set.DisplayCustSetSetting(cboCustSetSettingCokindS, lvwCustSetSetting);
        }

        private void lvwCustSetSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCustSetSetting.SelectedItems.Count < 1) return;
            // Column 2 holds the CustID of the sign-up; its account data fills the setup form.
            string sCustID = lvwCustSetSetting.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // The ID goes into the setup form, and its account data fills the password, max-count
            // and fee date boxes.
            txtCustSetCustID.Text = sCustID;
            cust_set.SelectedCustInfo(txtCustSetLoginPwd, txtCustSetMaxCnt, txtCustSetFeeDate8, sCustID);
        }

        private void btnCustSetNewJoin저장하기_Click(object sender, EventArgs e)
        {
            // An empty ID stops the save.
            if (txtCustSetNewJoinCustID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("고객사ID를 입력해주세요", "입력오류");
                return;
            }
            // SelectJoinCust checks the new ID. A non-empty text is the duplicate message.
            string sMsg = cust_set.SelectJoinCust(txtCustSetNewJoinCustID);
            if (sMsg.Length > 0)
            {
                msgbox.Exclamation(sMsg, "중복확인");
                return;
            }
            if (!msgbox.Confirm("입력하신 고객사를 추가하시겠습니까?", "저장확인")) return;
            // Inserts ID, name and partner kind, then reloads the sign-up list.
            cust_set.InsertJoinCust(txtCustSetNewJoinCustID, txtCustSetNewJoinCname, txtCustSetNewJoinCoKind);
            cust_set.DisplayCustSetSetting(cboCustSetSettingCokindS, lvwCustSetSetting);
            lblCustSetNewJoinMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCustSetScript목록보기_Click(object sender, EventArgs e)
        {
            // Loads the stored script into the script box.
            cust_set.DisplayDBScript(richCustSetCustScript);
            lblCustSetScriptMsg.Text = "스크립트를 불러왔습니다." + date.GetNow();
        }

        private void btnCustSetScript저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("스크립트를 저장하시겠습니까?", "저장확인")) return;
            // Saves the script box text.
            cust_set.SaveCustScriptTxt(richCustSetCustScript);
            lblCustSetScriptMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnCustSetScript초기화_Click(object sender, EventArgs e)
        {
            // Resets the key to "준비" and clears the script boxes.
            lblCustSetScriptSinc.Text = "준비";
            txtCustSetScriptCustID.Clear();
            txtCustSetScriptDBInfo.Clear();
            txtCustSetScriptDBO.Clear();
            richCustSetCustScript.Clear();
        }

        private void btnCustSetMail목록보기_Click(object sender, EventArgs e)
        {
            // Loads the stored completion mail into its box.
            cust_set.DisplayCustSetMailTxt(richCustSetMail);
            lblCustSetMailMsg.Text = "완료메일을 불러왔습니다." + date.GetNow();
        }

        private void btnCustSetMail저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("완료메일을 저장하시겠습니까?", "저장확인")) return;
            // Saves the completion mail text.
            cust_set.SaveCustMailTxt(richCustSetMail);
            lblCustSetMailMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }
        #endregion

        private void btnWorkTech초기화_Click(object sender, EventArgs e)
        {
            // Clears only the keyword; the filter combos stay.
            this.txtWorkTechKeyword.Clear();
        }

        private void btnWorkTech첨부파일_Click(object sender, EventArgs e)
        {
            // A path on one fixed host is rewritten to a second fixed host before it is checked
            // and opened. Other paths pass unchanged.
            string sFpath = txtWorkTechFpath.Text.ToString().Trim();
            if (sFpath.IndexOf("203.0.113.10") > -1)
            {
                sFpath = sFpath.Replace("203.0.113.10", "203.0.113.20");
            }
            // An empty path means no attachment.
            if (sFpath.Length < 1)
            {
                msgbox.Infomation("첨부파일이 없습니다.", "첨부파일없음");
                return;
            }
            web.PopupChrome(sFpath);
        }

        private void btnWorkTech전체_Click(object sender, EventArgs e)
        {
            // Resets the customer, answer and operator filters to index 0 (전체). The NewYes filter
            // and the keyword are kept.
            cboWorkTechCustID.SelectedIndex = 0;
            cboWorkTechAnswerYes.SelectedIndex = 0;
            cboWorkTechOper.SelectedIndex = 0;
            // After the list, the log list and the notice text are reloaded too.
            DiplayWorkTech();

            mainWORK_WorkDetail.DisplayLogList(lvwZenlebexLogList);
            mainWORK_WorkDetail.DisPlayNotice(txtZenlebexNotice);

            // Logged as a full-list view with "0" as its value.
            log_save.SaveDanilLog("Board_Dispay", "고객게시판_전체목록", "0");

        }

        private void txtWorkTechKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the board keyword box runs 목록보기, which also sets NewYes by login.
            if (e.KeyCode == Keys.Return)
            {
                btnWorkTech목록보기_Click(null, null);
            }
        }

        private void btnWorkTech자동목록_Click(object sender, EventArgs e)
        {
            // Starts tmrWorkTech. The counter continues from its current value, which 자동중단 resets
            // to 0.
            if (!msgbox.Confirm("자동목록보기를 시작하시겠습니까?", "자동목록보기 시작")) return;
            tmrWorkTech.Enabled = true;
        }
        /// <summary>
        /// Reload used by the timer. It repeats the 내목록보기 view when lblBoardCustLvwKind holds that
        /// text, and otherwise applies the same NewYes rule and reload as 목록보기, without its memo
        /// and message steps.
        /// </summary>
        public void DisPlayAutoLwvKind()
        {

            // Read once, for the NewYes rule in the else branch.
            string sLoginID = login.GetLoginID();
            // The label decides the mode. 내목록보기 is the only value written to it here, by its own
            // button.
            if (lblBoardCustLvwKind.Text.ToString().Trim() == "내목록보기")
            {
                cboWorkTechNewYes.SelectedIndex = 1;
                mainWORK_Tech.DisplayMyWorkTech2(this.cboWorkTechCustID, cboWorkTechAnswerYes,
                       this.txtWorkTechKeyword, this.lvwWorkTech,false,false);
            }
            else
            {
                if (sLoginID == "user01" || sLoginID == "user02")
                {
                    cboWorkTechNewYes.SelectedIndex = 1;
                }
                else
                {
                    cboWorkTechNewYes.SelectedIndex = 0;
                }

                DiplayWorkTech();
            }


        }




        private void tmrWorkTech_Tick(object sender, EventArgs e)
        {

            // Turned off while the tick runs and on again at the end, so a slow reload cannot
            // stack ticks.
            tmrWorkTech.Enabled = false;
            piWorkTechListSec++;
            // The label shows the count against 300.
            lblWorkTechAutoInfo.Text = piWorkTechListSec.ToString() + " / 300초";

            // At exactly 300 the list reloads and the count starts over, so reloads come every 300
            // ticks; ticks 1 to 299 only update the label.
            if (piWorkTechListSec == 300)
            {
                DisPlayAutoLwvKind();
                piWorkTechListSec = 0;
            }
            tmrWorkTech.Enabled = true;
            
        }







    }
}
