using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        #region 공통모듈 선언
        norteDex.norteDexMsgBox msgbox = new norteDex.norteDexMsgBox();
        norteDex.norteDexDate date = new norteDex.norteDexDate();
        norteDex.norteDexListView listview = new norteDex.norteDexListView();
        norteDex.norteDexDB db = new norteDex.norteDexDB();
        norteDex.norteDexLogin login = new norteDex.norteDexLogin();
        norteDex.norteDexExcel excel = new norteDex.norteDexExcel();
        norteDex.norteDexNotepad notepad = new norteDex.norteDexNotepad();
        norteDex.norteDexCommon common = new norteDex.norteDexCommon();
        norteDex.norteDexWeb web = new norteDex.norteDexWeb();

        static class Settings { public static norteDex.norteDexSelect select = new norteDex.norteDexSelect(); }
        static class alrovio { public static dsmMainWORK.dsmMainWORK_Alrovio work_alrovio = new dsmMainWORK.dsmMainWORK_Alrovio(); }
        static class Common_Sche { public static dsmMainWORK.dsmMainWORK_Sche work_sche = new dsmMainWORK.dsmMainWORK_Sche(); }
        static class BlankClear { public static norteDex.norteDexBlankLineClear blanklineclear = new norteDex.norteDexBlankLineClear(); }

        int piWorkNum = 0;
        int piWorkNumSave = 0;
        int piModifyOperIndex = 0;
        int piWorkTechListSec = 0;
        int piProc = 0;
        int piProcS = 0;
        #endregion

        #region CUST 모듈 선언
        dsmMainCUST.dsmMainCUST_Info cust_info = new dsmMainCUST.dsmMainCUST_Info();
        dsmMainCUST.dsmMainCUST_Info_Detail cust_info_detail = new dsmMainCUST.dsmMainCUST_Info_Detail();
        dsmMainCUST.dsmMainCUST_NewCust cust_newcust = new dsmMainCUST.dsmMainCUST_NewCust();
        dsmMainCUST.dsmMainCUST_TaxMain cust_taxmain = new dsmMainCUST.dsmMainCUST_TaxMain();
        dsmMainCUST.dsmMainCUST_Amount cust_amount = new dsmMainCUST.dsmMainCUST_Amount();
        dsmMainCUST.dsmMainCUST_LogLogin_Main cust_loglogin_main = new dsmMainCUST.dsmMainCUST_LogLogin_Main();
        dsmMainCUST.dsmMainCUST_LogLogin_LoginDate cust_loglogin_logindate = new dsmMainCUST.dsmMainCUST_LogLogin_LoginDate();
        dsmMainCUST.dsmMainCUST_Log cust_log = new dsmMainCUST.dsmMainCUST_Log();
        dsmMainCUST.dsmMainCUST_Set cust_set = new dsmMainCUST.dsmMainCUST_Set();
        #endregion

        #region WORK 모듈 선언
        dsmMainWORK.dsmMainWORK_Tech mainWORK_Tech = new dsmMainWORK.dsmMainWORK_Tech();
        dsmMainWORK.dsmMainWORK_WorkDetail mainWORK_WorkDetail = new dsmMainWORK.dsmMainWORK_WorkDetail();
        dsmMainWORK.dsmMainWORK_Oper work_oper = new dsmMainWORK.dsmMainWORK_Oper();
        dsmMainWORK.dsmMainWORK_Total work_total = new dsmMainWORK.dsmMainWORK_Total();
        dsmMainWORK.dsmMainWORK_NewMall work_newmall = new dsmMainWORK.dsmMainWORK_NewMall();
        dsmMainWORK.dsmMainWORK_Tech_TodayMemo todaymemo = new dsmMainWORK.dsmMainWORK_Tech_TodayMemo();
        dsmMainWORK.dsmMainWORK_Gowork gowork = new dsmMainWORK.dsmMainWORK_Gowork();
        dsmMainLog.dsmMainLog_Save log_save = new dsmMainLog.dsmMainLog_Save();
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
        #endregion

        #region MY / ACC 모듈 선언
        dsmMainACC.dsmMainACC_Main accmain = new dsmMainACC.dsmMainACC_Main();
        #endregion

        #region Sales / HOME / TECH / BACKUP / DEV 모듈 선언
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
        #endregion

        #region TREE / Server / Log / Now 모듈 선언
        dsmMainTREE.dsmMainTREE_FTPMain tree_ftpmain = new dsmMainTREE.dsmMainTREE_FTPMain();
        dsmMainTREE.dsmMainTREE_ImgType tree_imgtype = new dsmMainTREE.dsmMainTREE_ImgType();
        dsmMainServer.dsmMainServer_Main server_main = new dsmMainServer.dsmMainServer_Main();
        dsmMainLog.dsmMainLog_Main log_main = new dsmMainLog.dsmMainLog_Main();
        dsmMainNow.dsmMainNow_Main now_main = new dsmMainNow.dsmMainNow_Main();
        #endregion

        public dsMain()
        {
            InitializeComponent();
        }

        private void btnDEVEventSrc칼럼초기화_Click(object sender, EventArgs e)
        {
            txtDEVEventSrcDetailColList.Clear();
            txtDEVEventSrcInitColList.Clear();
            txtDEVEventSrcCheckColList.Clear();
            txtDEVEventSrcSaveColList.Clear();
            txtDEVEventSrcDisplayColList.Clear();
        }

        private void btnDEVCol컬럼초기화_Click(object sender, EventArgs e)
        {
            txtDEVCodeCol.Clear();
        }

        private void btnDEVCol소스초기화_Click(object sender, EventArgs e)
        {
            richDEVColSrc.Clear();
        }

        private void btnDEVCol컬럼생성_Click(object sender, EventArgs e)
        {
            dev_col.DisplayCol(this.txtDEVColCol, this.richDEVColSrc);
        }

        private void btnDEVCol코드준비_Click(object sender, EventArgs e)
        {
            txtDEVCodeCol.Text = txtDEVColCol.Text;
        }

        private void btnDEVCol프로시저준비_Click(object sender, EventArgs e)
        {
            txtDEVProcMakeColList.Text = txtDEVColCol.Text;
        }

        private void btnDEVProcMake컬럼생성초기화_Click(object sender, EventArgs e)
        {
            richDEVProcMakeSrcCol.Clear();
        }

        private void btnCUST_LogLogin_Main목록보기_Click(object sender, EventArgs e)
        {
            string sLoginID = cboCustLogLoginMainLoginID.SelectedValue.ToString().Trim();
            // The "all" value is shown as "전체". Any other ID is shown as it is and passed on to
            // the login-date list.
            if (sLoginID == "all")
            {
                lblCust_LogLogin_LoginDateLoginID.Text = "전체";
            }
            else
            {
                lblCust_LogLogin_LoginDateLoginID.Text = sLoginID;
            }

            // The login ID list is rebuilt from the same combo the selected ID was read from, so
            // the ID is taken first.
            cust_loglogin_main.DisplayMain(this.cboCustLogLoginMainLoginID, this.lvwCust_LogLogin_Main);
            cust_loglogin_logindate.DisplayMain(sLoginID, this.lvwCust_LogLogin_LoginDate);
            
        }

        private void btnCUST_Info목록보기_Click(object sender, EventArgs e)
        {
            cust_info.DisplayMain(txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            if (this.lvwCUST_Info.Items.Count < 1)
            {
                msgbox.Infomation("검색된 결과가 없습니다.", "항목없음");
                return;
            }
        }

        private void btnCUST_Info초기화_Click(object sender, EventArgs e)
        {
            cust_info_detail.InitCUST_InfoDetail(lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                , txtCUST_InfoMail, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoCell, txtCUST_InfoZipCode
                , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                , txtCUST_InfoOcell, txtCUST_InfoOmail
            );
        }

        private void btnCUST_Info저장_Click(object sender, EventArgs e)
        {
            string sCheck = cust_info_detail.CheckCUST_InfoDetail(txtCUST_InfoCustID, txtCUST_InfoCname);
            if (sCheck.Length > 0)
            {
                msgbox.Infomation(sCheck, "입력오류");
                return;
            }

            cust_info_detail.SaveCUST_InfoDetail(
                lblCUST_InfoIinc, txtCUST_InfoCustID, txtCUST_InfoCname, txtCUST_InfoCeo
                , txtCUST_InfoMail, txtCUST_InfoBizNo, txtCUST_InfoBizType, txtCUST_InfoBizKind
                , txtCUST_InfoUrl, txtCUST_InfoTel, txtCUST_InfoCell, txtCUST_InfoZipCode
                , txtCUST_Infoaddr1, txtCUST_Infoaddr2, richCUST_InfoMemo, txtCUST_InfoOname, txtCUST_InfoOtel
                , txtCUST_InfoOcell, txtCUST_InfoOmail
            );

            // The list is reloaded after saving so that the saved row shows in it.
            this.cust_info.DisplayMain(this.txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            // A key label that still holds "준비" means a new record was saved. The form is then
            // cleared for the next entry. An edited existing record stays on screen.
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

            string sTime = DateTime.Now.ToString("HH시mm분ss초");
            this.lblCust_InfoMsg.Text = "정상적으로 저장되었습니다.[" + sTime + "]";
            this.lblCust_InfoMsg.ForeColor = Color.SteelBlue;
        }

        private void tbnlvwCUST_Info삭제_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            cust_info.DeleteCUST_Info(this.lvwCUST_Info);
            cust_info.DisplayMain(this.txtCUST_InfoKeyword, this.lvwCUST_Info, this.chkCUST_Info최신);
            msgbox.Infomation("정상적으로 삭제되었습니다.", "정상처리");
        }

        private void lvwCUST_Info_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvwCUST_Info.SelectedItems.Count < 1) return;
            // Column 1 of the list row holds the record key used for the detail load.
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
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            if (this.lvwTECH_Faq.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void btnTechFaqDetail초기화_Click(object sender, EventArgs e)
        {
            TECH_Faq_Detail.InitTechFaqDetail(this.lblTechFaqDetailFinc, this.lblTechFaqDetailCreateOper, this.txtTechFaqDetailFkind, this.txtTechFaqDetailQuestion, this.richTechFaqDetailAnswer);
        }

        private void btnTECH_FaqKeyword삭제_Click(object sender, EventArgs e)
        {
            // The time is taken at the click, before the confirm dialog, so the message shows when
            // the delete was started.
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            if (lvwTECH_Faq.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }

            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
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

            string sCheck = TECH_Faq_Detail.CheckTechFaqDetail(this.txtTechFaqDetailQuestion, this.richTechFaqDetailAnswer);
            if (sCheck.Length > 0)
            {
                msgbox.Infomation(sCheck, "입력오류");
                return;
            }
            TECH_Faq_Detail.SaveTechFaqDetail(lblTechFaqDetailFinc, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTechFaqDetailMsg.Text = "정상적으로 저장되었습니다[" + sTime + "]";
        }

        private void btnTechFaqDetail삭제_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // "준비" in the key label means no FAQ is loaded. Deleting is refused in that case.
            if (this.lblTechFaqDetailFinc.Text.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목이 선택되지 않았습니다", "선택안됨");
                return;
            }

            if (!msgbox.Confirm("선택하신 정보를 삭제하시겠습니까?", "삭제확인")) return;
            // The current field values are saved first, then the record named by the key label is
            // deleted.
            TECH_Faq_Detail.SaveTechFaqDetail(lblTechFaqDetailFinc, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
            TECH_Faq_Detail.DeleteTechFaqDetail(lblTechFaqDetailFinc);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTechFaqDetailMsg.Text = "정상적으로 삭제되었습니다[" + sTime + "]";
        }

        private void btnMALL_Main브랜드올리기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("브랜드 올리기를 실행하시겠습니까?", "실행확인")) return;
            mall_main.SaveBrandUploadMALLMain();
            lblMALL_MainMsg.Text = "* 브랜드 올리기가 정상적으로 실행되었습니다";
            
        
        }
        private void lvwTECH_Faq_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwTECH_Faq.SelectedItems.Count < 1) return;
            richTechFaqDetailAnswer.Clear();
            string sFinc = lvwTECH_Faq.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The label gets the key before the detail call, which also receives this label.
            lblTechFaqDetailFinc.Text = sFinc;
            TECH_Faq_Detail.DetailTECH_FaqDetail(sFinc, lblTechFaqDetailFinc, lblTechFaqDetailCreateDateInfo, lblTechFaqDetailCreateOper, txtTechFaqDetailFkind, txtTechFaqDetailQuestion, richTechFaqDetailAnswer);
        }

        private void txtCUST_InfoKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the keyword box runs the list button with null sender and args.
            if (e.KeyCode.ToString() == "Return")
            {
                btnCUST_Info목록보기_Click(null, null);
            }
        }

        private void txtTECH_FaqKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnTECH_FaqKeyword목록보기_Click(null, null);
            }
        }


        private void btnMallNewDetail저장_Click(object sender, EventArgs e)
        {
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
            // Changing the mall kind reloads the mall ID choices for that kind.
            mall_new.DisplayMallID(cboMallNewDetailMallKindS, cboMallNewDetailMallIDS, false, 0);
        }

        private void btnMallNewDetail초기화_Click(object sender, EventArgs e)
        {
            // Clearing asks for confirmation first, because typed text is lost.
            if (!msgbox.Confirm("입력하신 내용을 초기화하시겠습니까?", "초기화확인"))return;
            mall_new.InitDetailMallNew(txtMallNewDetailRequestDate8, richMallNewDetailMallUrl, richMallNewDetailMemo);
        }

        private void btnMallNew목록보기_Click(object sender, EventArgs e)
        {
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
            string sNinc = lvwMallNew.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Only the key is stored. The detail fields are not loaded from the row.
            this.lblMallNewNinc.Text = sNinc;

        }

        private void btnMallNew삭제_Click(object sender, EventArgs e)
        {
            // With no checked rows this returns without a message.
            if (lvwMallNew.CheckedItems.Count < 1) return;
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            mall_new.DeleteMallNew(lvwMallNew);
            mall_new.DisplayMallNew(cboMallNewVenIDS, cboMallNewMallKindS, cboMallNewDifiYesS, cboMallNewOperS, lvwMallNew);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "삭제확인");

        }


        #region 업무리스트
        private void btnWorkTech목록보기_Click(object sender, EventArgs e)
        {

            // The memo box is read before the list loads, so the check below sees what the user
            // typed.
            string sConString = txtTodayWork.Text.ToString().Trim();
            string sLoginID = login.GetLoginID();
            // user01 and user02 list with the new-yes filter at index 1. Every other login uses
            // index 0.
            if (sLoginID == "user01" || sLoginID == "user02")
            {
                cboWorkTechNewYes.SelectedIndex = 1;
            }
            else
            {
                cboWorkTechNewYes.SelectedIndex = 0;
            }

            DiplayWorkTech();
            this.lblWorkTechMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";
            // An empty result returns here, so the memo, the multi-data text and the minute box
            // are not refreshed.
            if (this.lvwWorkTech.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }

            // Today's memo is loaded only into an empty box, so typed text is never replaced.
            if (sConString.Length < 1)
            {
                todaymemo.DisplayTodayMemo(txtTodayWork);
            }

            string sSearchKeyWord = mainWORK_Tech.DisplayMultiData();
            richWorkTechSendMsg.Text = sSearchKeyWord;

            mainWORK_Tech.DisplayPassMin(txtAmmiMin);

         
            
        }

        private void DiplayWorkTech()
        {
                mainWORK_Tech.DisplayWorkTech(
                  this.cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, this.cboWorkTechOper, this.txtWorkTechKeyword, this.lvwWorkTech
              );
                Common_Sche.work_sche.DisplayScheToday(txtWorkTechTodaySche);
                
        }

        private void lvwWorkTech_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking any column header passes column 0 to Column0Check, whatever column was
            // clicked.
            listview.Column0Check(this.lvwWorkTech, 0);
        }

        private void lvwWorkTech_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvwWorkTech.SelectedItems.Count < 1) return;
            mainWORK_Tech.SelectedCustSet(txtWorkTechConString, lvwWorkTech);

            string sBinc = this.lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCustID = this.lvwWorkTech.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // Column layout of a board row: 1 key, 2 customer ID, 7 title, 8 operator, 9 new-yes,
            // 10 created date, 11 one-point.
            string sCreateDate = this.lvwWorkTech.SelectedItems[0].SubItems[10].Text.ToString().Trim();

            string sTitle = this.lvwWorkTech.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            string sROper = this.lvwWorkTech.SelectedItems[0].SubItems[8].Text.ToString().Trim();
            string sOnePoint = this.lvwWorkTech.SelectedItems[0].SubItems[11].Text.ToString().Trim();
            string sNewYes = this.lvwWorkTech.SelectedItems[0].SubItems[9].Text.ToString().Trim();

            
            string sOper = this.txtWorkTechCustOper.Text.ToString().Trim();
            string sCell = this.txtWorkTechCell.Text.ToString().Trim();
            string sMail = this.txtWorkTechEmail.Text.ToString().Trim();



            // The detail load fills richWorkTechQuestion, so the blank-line cleanup below must
            // come after it.
            DisplayWorkTechDetail(sBinc, sCustID, sCreateDate);
            alrovio.work_alrovio.SetAlrovioInfo(sCustID, txtWorkTechCustOper, txtWorkTechCell, txtWorkTechEmail);
            
            string sQusetionIntro = this.richWorkTechQuestion.Text.ToString().Trim();
            string sNewQusetionIntro = BlankClear.blanklineclear.BlankLineClear(sQusetionIntro);
            richWorkTechQuestion.Text = sNewQusetionIntro;

            lblWorkTechSMSEmailBinc.Text = sBinc;
            txtWorkTechSMSEmailTitle.Text = sTitle;
            lblWorkTechROper.Text = sROper;
            txtWorkTechSMSEmailOper.Text = sOper;
            txtWorkTechSMSEmailCell.Text = sCell;
            txtWorkTechSMSEmailMail.Text = sMail;

            string sLoginID = sCustID;
            string sLoginPwd1 = mainWORK_Tech.GetLoginPwd(sCustID);
            string sLoginPwd2 = mainWORK_Tech.GetLoginPwd2(sCustID);
            // The two stored password parts are joined and every parenthesis is removed. For
            // example, "ab(" and "cd)" give "abcd".
            string sLoginPwd = sLoginPwd1 + sLoginPwd2;
            sLoginPwd = sLoginPwd.Replace("(", "");
            sLoginPwd = sLoginPwd.Replace(")", "");
            string sConString = sLoginID + " " + sLoginPwd;
            this.txtWorkTechCustInfo.Text = sCustID + " " + sLoginPwd;

            lblWorkTechAnswerOper.Text = sROper;

            txtWorkTech_QuestionNewBinc.Text = sBinc + " / " + sCustID;
            lblWorkTech_QuestionNewMsgF.Text = "제목 : " + sTitle;

            // Fills the password, max count and fee-date boxes from the selected customer ID.
            cust_set.SelectedCustInfo(txtCustSetLoginPwd, txtWorkTechMaxCnt, txtCustSetFeeDate8, sCustID);

            txtWorkTechDetailCustInfoBinc.Text = sBinc;
            txtWorkTechDetailCustInfoTitle.Text = sTitle;

            // Each row click writes a log entry keyed by the board key.
            log_save.SaveDanilLog("Board_Detail", "고객게시판_항목클릭", sBinc);
            
        }

        private void DisplayWorkTechDetail(string sBinc, string sCustID, string sCreateDate)
        {
            lblWorkTechBinc.Text = sBinc;
            lblNewAnalysisCustID.Text = sCustID;
            lblWorkTechAnswerCreateDate.Text = sCreateDate;
           
            // "준비" marks that no record is chosen. The key, customer and date labels are still
            // set, but the detail is not loaded.
            if (sBinc == "준비")return;
            mainWORK_Tech.DetailWorkTech(sBinc,lblWorkTechBinc, txtWorkTechCustInfo,
                this.lblWorkTechCreateDateInfo, this.lblWorkTechOperInfo, this.txtWorkTechTitle,
                this.richWorkTechQuestion, this.txtWorkTechFpath, this.btnWorkTech첨부파일, 
                this.richWorkTechAccept, this.richWorkTechDevTxt, this.richWorkTechAnswer, txtWorkTechCustOper, txtWorkTechEmail, txtWorkTechCell);
            this.lblWorkTechMsg.Text = "내용을 입력하시고 버튼을 클릭해주세요";

            // Tab 1 is kept if it is showing. Any other tab is switched back to tab 0.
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

            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }

            if (sTitle.Length < 1)
            {
                msgbox.Infomation("제목을 입력해 주세요.", "입력안됨");
                txtWorkTechTitle.Focus();
                return;
            }

            mainWORK_Tech.SaveTitleWorkTech(sBinc, sTitle);
            // Only column 4 of the matching row gets the new title, so the list is not reloaded.
            mainWORK_Tech.RowSetTitle(lvwWorkTech, sBinc, sTitle, 4);
            string sNow = date.GetNow();
            lblWorkTechMsg.Text = "제목수정" + sNow;
          

        }

        private void btnWorkTechAccept답변달기_Click(object sender, EventArgs e)
        {
            // The value logged is column 1 of the selected row, or the key label when no row is
            // selected.
            string sCustID = lvwWorkTech.SelectedItems.Count > 0
                ? lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim()
                : lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            string sNow = date.GetNow();
            lblWorkTechMsg.Text = "작성하신 중간답변이 정상적으로 저장되었습니다." + sNow;
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_중간답변", sCustID);
        }

        private void SaveAccept()
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();

            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            string sLoginID = login.GetLoginID();

            string sDevTxt = richWorkTechDevTxt.Text.ToString().Trim();
            string sOper = lblWorkTechAnswerOper.Text.ToString().Trim();
            // The stamp "[loginID]MM월dd일HH시mm분(^^*)" is added in front of the dev note only when
            // the note does not already start with this login's tag. A tag found later in the text
            // does not count. Saving again therefore does not stack stamps for the same operator.
            if(sDevTxt.IndexOf("[" + sLoginID + "]") != 0)
            {
                bool bYes = true;
                
                // No stamp is added when the operator label reads "신규" and the login is user03 or
                // before.
                if (sOper.Equals("신규"))
                {
                    if (sLoginID.Equals("user03") || sLoginID.Equals("before"))
                    {
                        bYes = false;
                    }
                }

                if (bYes)
                {
                    sDevTxt = "[" + sLoginID + "]" + DateTime.Now.ToString("MM월dd일HH시mm분") + "(^^*)" + sDevTxt;
                }
            }
            // The stamped text is written back to the box first, because SaveAcceptWorkTech takes
            // the control, not the string.
            richWorkTechDevTxt.Text = sDevTxt;
            mainWORK_Tech.SaveAcceptWorkTech(sBinc, this.richWorkTechAccept, this.richWorkTechDevTxt);
          // The list row is recoloured and its column 8 updated in place, so the whole list is not
          // reloaded.
          mainWORK_Tech.RowColoring(lvwWorkTech, sBinc, sLoginID);
          mainWORK_Tech.RowSetOperID(lvwWorkTech, sBinc, 8);
        }

        private void btnWorkTechAnswer답변달기_Click(object sender, EventArgs e)
        {
            SaveAnswer();
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장하기1", sBinc);
        }

        private void btnWorkTechAnswer답변달기1_Click(object sender, EventArgs e)
        {
            SaveAnswer();
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장하기2", sBinc);
        }

        private void SaveAnswer()
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();

            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            string sLoginID = login.GetLoginID();
            mainWORK_Tech.SaveAnswerWorkTech(sBinc, this.richWorkTechAnswer);
            mainWORK_Tech.RowSetOperID(lvwWorkTech, sBinc, 8);
            this.lblWorkTechMsg.Text = "작성하신 최종답변이 정상적으로 저장되었습니다";
            
        }

        #endregion

        private void btnTECH_FaqFkind전체_Click(object sender, EventArgs e)
        {
            this.cboTECH_FaqFkind.SelectedIndex = 0;
        }

        private void btnTECH_FaqFkind전체1_Click(object sender, EventArgs e)
        {
            this.cboTECH_FaqFkind.SelectedIndex = 0;
        }

        private void btnTECH_FaqKeyword복원_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            if (lvwTECH_Faq.CheckedItems.Count < 1)
            {
                msgbox.Infomation("복원할 항목을 한개이상 선택해주세요", "항목확인");
            }

            TECH_Faq.NoDeleteTECHMain(this.lvwTECH_Faq);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTECH_FaqMsg.Text = "선택하신 항목이 복원되었습니다[" + sTime + "]";
        }

        
       

        /// <summary>
        /// Stopping clears the procedure log, resets both counters to zero and disables the
        /// procedure timer.
        /// </summary>
        private void btnDEVProc실행중단_Click(object sender, EventArgs e)
        {
            lvwDEVProc_Log.Items.Clear();

            piProc = 0;
            piProcS = 0;
            tmrDEVProc.Enabled = false;         
            msgbox.Infomation("실행이 정상적으로 중단되었습니다." , "실행중단");
            
        }

        private void cboCUST_FeeTimeLast_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sTime = cboCUST_FeeTimeLast.Text.ToString().Trim();
            txtCUST_FeeFeeMemo.Text = sTime;
        }

        private void cboTECH_FaqDeleteYN_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAmount저장_Click(object sender, EventArgs e)
        {
            if(!msgbox.Confirm("입력하신 내용을 저장하시겠습니까?" , "저장확인"))return;

            cust_amount.SaveAmount(dtpAmountInDate, cboAmountCustID, txtAmountIncome, cboAmountInKind, cboAmountNewYes, cboAmountBank, txtAmountCustName, txtAmountMemo);
            // The income-month choices are reloaded before the list, which filters by them.
            Settings.select.DisplayIncomeMonth(cboAmountInMonthS, false, 0);
            cust_amount.DisplayMain(lvwAmount, cboAmountInYearS, cboAmountInMonthS, cboAmountNewYesS, cboAmountBankS, txtAmountKeyword);
            msgbox.Infomation("입력하신 내용이 저장되었습니다." , "정상처리");    

        }

        private void btnAmount목록보기_Click(object sender, EventArgs e)
        {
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
            cust_amount.SelectedItems(lvwAmount, cboAmountCustID, txtAmountIncome, txtAmountCustName, txtAmountMemo);
        }

        private void btnAmount엑셀_Click(object sender, EventArgs e)
        {
            // The same name is passed as both the title and the column argument.
            string sTitle = "lvwAmount"; string sCoulmn = "lvwAmount";
            excel.ExcelListView(this.lvwAmount, sTitle, sCoulmn, true);
        }

        private void lvwAmount_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwAmount , e);
        }

        private void btnAmount입금월새로고침_Click(object sender, EventArgs e)
        {
            Settings.select.DisplayIncomeMonth(cboAmountInMonthS, false, 0);
        }

        private void btnTECH_FaqKeyword완전삭제_Click(object sender, EventArgs e)
        {
            string sTime = System.DateTime.Now.ToString("HH시mm분ss초");
            // This acts on the listed search result and deletes it completely. Only the confirm
            // dialog stands before it.
            if (!msgbox.Confirm("검색항목을 완전삭제하시겠습니까? ", "삭제확인")) return;
            TECH_Faq.DeleteAllTECHMain(this.lvwTECH_Faq);
            TECH_Faq.DisplayTECHMain(this.cboTECH_FaqFkind, this.txtTECH_FaqKeyword, this.cboTECH_FaqDeleteYN, this.lvwTECH_Faq);
            this.lblTECH_FaqMsg.Text = "정상적으로 삭제되었습니다[" + sTime + "]";
        }

        private void btnTECH_FaqFkindAD_Click(object sender, EventArgs e)
        {
            // The kind is picked by value, so the combo must already hold the "AD" value. The same
            // holds for "CS" and "WORK" below.
            this.cboTECH_FaqFkind.SelectedValue = "AD";
        }

        private void btnTECH_FaqFkindCS_Click(object sender, EventArgs e)
        {
            this.cboTECH_FaqFkind.SelectedValue = "CS";
        }

        private void btnTECH_FaqFkindWORK_Click(object sender, EventArgs e)
        {
            this.cboTECH_FaqFkind.SelectedValue = "WORK";
        }

        private void btnTECH_FaqKeyword초기화_Click(object sender, EventArgs e)
        {
            this.txtTECH_FaqKeyword.Clear();
        }

        private void btnCUST_FeeFeeDate8새로고침_Click(object sender, EventArgs e)
        {
            FeeDate8Refresh();
        }

        /// <summary>
        /// Moves the fee date from the list label forward by one month, in yyyyMMdd form, and keeps
        /// the day digits. Month 07 becomes 08. Month 12 becomes 01 of the next year.
        /// </summary>
        private void FeeDate8Refresh()
        {
            string sFee = lblCUST_FeeFeeDate8.Text.ToString().Trim();
            // Only an 8-character value goes on. int.Parse below throws if the year or month
            // digits are not numeric.
            if (sFee == string.Empty || sFee.Length != 8)
            {
                msgbox.Infomation("리스트에서 항목을 선택해주세요", "선택않됨");
                return;
            }

            string sMonth = sFee.Substring(4, 2);
            int iMonth = int.Parse(sMonth);
            if (iMonth < 12)
            {
                iMonth = iMonth + 1;
            }
            else
            {
                iMonth = 1;
            }

            sMonth = iMonth.ToString();
            // The month is padded back to two digits so that the result stays 8 characters long.
            if (sMonth.Length == 1)
            {
                sMonth = "0" + sMonth;
            }

            string sNewFeeDate = string.Empty;
            string sYear = sFee.Substring(0, 4);
            // A month of 01 here can only come from rolling over month 12, so the year is raised
            // by one.
            if (sMonth == "01")
            {
                sNewFeeDate = (int.Parse(sYear) + 1).ToString() + sMonth + sFee.Substring(6, 2);
            }
            else
            {
                sNewFeeDate = sYear + sMonth + sFee.Substring(6, 2);
            }
            txtCUST_FeeFeeDate8.Text = sNewFeeDate;
            
        }

        private void btnCUST_Info초기화_목록_Click(object sender, EventArgs e)
        {
            this.txtCUST_InfoKeyword.Clear();
        }

        private void btnWorkTech초기화_Click(object sender, EventArgs e)
        {
            this.txtWorkTechKeyword.Clear();
        }

        private void btnWorkTech첨부파일_Click(object sender, EventArgs e)
        {
            string sFpath = txtWorkTechFpath.Text.ToString().Trim();
            // The host part of the stored attachment path is swapped before the path is opened in
            // the browser. This happens before the empty check, so an empty path still reaches the
            // no-attachment message below.
            if (sFpath.IndexOf("203.0.113.10") > -1)
            {
                sFpath = sFpath.Replace("203.0.113.10", "203.0.113.20");
            }
            if (sFpath.Length < 1)
            {
                msgbox.Infomation("첨부파일이 없습니다.", "첨부파일없음");
                return;
            }
            web.PopupChrome(sFpath);
        }

        private void btnWorkTech전체_Click(object sender, EventArgs e)
        {
            cboWorkTechCustID.SelectedIndex = 0;
            cboWorkTechAnswerYes.SelectedIndex = 0;
            cboWorkTechOper.SelectedIndex = 0;
            DiplayWorkTech();

            mainWORK_WorkDetail.DisplayLogList(lvwZenlebexLogList);
            mainWORK_WorkDetail.DisPlayNotice(txtZenlebexNotice);

            log_save.SaveDanilLog("Board_Dispay", "고객게시판_전체목록", "0");

        }

        private void txtWorkTechKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnWorkTech목록보기_Click(null, null);
            }
        }

        private void btnWorkTech자동목록_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("자동목록보기를 시작하시겠습니까?", "자동목록보기 시작")) return;
            // The timer runs until it is disabled elsewhere. Only the tick handler stops and
            // restarts it.
            tmrWorkTech.Enabled = true;
        }
        /// <summary>
        /// Reloads the board list in one of two modes, chosen by the label text. The "내목록보기" mode
        /// forces the new-yes filter to index 1 and loads only the operator's own list. Any other
        /// label text takes the same path as the normal list button.
        /// </summary>
        public void DisPlayAutoLwvKind()
        {

            string sLoginID = login.GetLoginID();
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




        /// <summary>
        /// Each tick adds one to piWorkTechListSec, and every 300th tick reloads the board list.
        /// The label counts ticks against 300, and the counter then starts again from zero.
        /// </summary>
        private void tmrWorkTech_Tick(object sender, EventArgs e)
        {

            // The timer is stopped while the tick runs so that no second tick is raised during the
            // list reload. It is restarted at the end whether or not a reload happened. If the
            // reload throws, it stays stopped.
            tmrWorkTech.Enabled = false;
            piWorkTechListSec++;
            lblWorkTechAutoInfo.Text = piWorkTechListSec.ToString() + " / 300초";

            if (piWorkTechListSec == 300)
            {
                DisPlayAutoLwvKind();
                piWorkTechListSec = 0;
            }
            tmrWorkTech.Enabled = true;
            
        }







    }
}
