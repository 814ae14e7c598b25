using System;
using System.Linq;
using System.Windows.Forms;

namespace pelroVio
{
    public partial class dsMain : Form
    {

        #region 작업_READY
        //작업_READY 메인
        //입금일자저장 클릭
        void btnWorkTechNew입금일자저장_Click(object sender, EventArgs e)
        {
            string sPayDoneDate = txtWorkTechNewPayDate8.Text.ToString().Trim();
            string sToday =  System.DateTime.Now.ToString("yyyyMMdd");
            int iPayDoneDate;
            // TryParse leaves iPayDoneDate at 0 when the text is not a whole number, such as
            // "2024-03-15". iToday minus 0 is far above 365, so non-numeric input is rejected by
            // the range check below.
            int.TryParse(sPayDoneDate, out iPayDoneDate);
            int iToday  = int.Parse(sToday);


            //체크된 항목 수 파악
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("입금일자를 저장하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }

            // The confirmation comes before the date is validated. An accepted prompt can still
            // end in a validation message with nothing saved.
            if (!msgbox.Confirm("선택하신 항목의 입금일자를 저장하시겠습니까?", "항목확인")) 
                return;

            //입금일자 입력확안
            if (sPayDoneDate.Length < 1) 
            {
                msgbox.Exclamation("입금일자가 입력되지 않았습니다", "입금일자입력확인");
                return;
            }

            if ((iPayDoneDate - iToday > 365) || (iToday - iPayDoneDate > 365)) 
            {
                msgbox.Exclamation("입금일자가 현시점에서 1년 이상의 범위를 넘어갔습니다.\n정확한 날짜를 입력해주세요", "입력날짜확인");
                return;
            }

            mainWORK_Tech.UpdatePayDoneDate(lvwWorkTech, sPayDoneDate);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID,
                                            cboWorkTechNewYes,
                                            cboWorkTechAnswerYes,
                                            cboWorkTechOper,
                                            txtWorkTechKeyword,
                                            lvwWorkTech);

            lblWorkTechNewBinc.Text = lvwWorkTech.CheckedItems.Count.ToString() + "건의 입금일자가 저장되었습니다";
        }

        //작업_READY 담당자저장 클릭
        void btnWorkTechNew분석담당자저장_Click(object sender, EventArgs e)
        {
            string sNewOper = txtWorkTechNewNewOper.Text.ToString().Trim();

            //체크된 항목 수 파악
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("저장하실 분석담당자 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }

            if (!msgbox.Confirm("선택하신 항목의 분석담당자를 입력하신 내용으로 처리하시겠습니까?", "항목확인"))
                return;

            //분석담당자 입력확인
            if ((sNewOper.Length < 1) || (sNewOper.Length > 12))
            {
                msgbox.Exclamation("분석담당자가 입력되지 않았거나 입력되었다면 12글자 이하로 해주세요.", "분석담당자 입력확인");
                return;
            }

            mainWORK_Tech.UpdateNewOper(lvwWorkTech, sNewOper);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID,
                                            cboWorkTechNewYes,
                                            cboWorkTechAnswerYes,
                                            cboWorkTechOper,
                                            txtWorkTechKeyword,
                                            lvwWorkTech);

            lblWorkTechNewBinc.Text = lvwWorkTech.CheckedItems.Count.ToString() + "건의 분석담당자가 저장되었습니다.";
        }
        #endregion

        #region DEVColumn 컬럼
        //DEVColumn 컬럼 세로컬럼을 컬럼으로 클릭
        void btnDEVColt세로컬럼을컬럼으로_Click(object sender, EventArgs e)
        {
            string sSrc = richDEVColSrc.Text.ToString().Trim();
            // The pasted column list is trimmed before conversion, and the single-line result
            // replaces the target box.
            string sValue = dev_col.GetColSrc(sSrc);
            txtDEVColCol.Text = sValue;
        }

        #endregion

        #region MALL_Main 쇼핑몰목록

        //MALL_Main 오랜정보삭제 클릭
        void btnMALL_Main오랜정보삭제_Click(object sender, EventArgs e)
        {
          
            //confirm
            if (!msgbox.Confirm("비용일자가 200일 이상 경과된 고객사의 쇼핑몰 세팅정보를 삭제 하시곘습니까?(1/2)",
                                "삭제")) return;

            //confirm2
            if (!msgbox.Confirm("비용일자가 200일 이상 경과된 고객사의 쇼핑몰 세팅정보를 삭제 하시곘습니까?(2/2)",
                                 "삭제")) return;

            // The age rule for what counts as old lives in DeleteOldDate. This handler only gates
            // it behind the two prompts.
            mall_main.DeleteOldDate();

            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = "오랜정보가 정상적으로 삭제 되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion

        #region 작업_TECH 테스크
        //메인 담당자저장 클릭
        void btnWorkTechAccept담당자저장_Click(object sender, EventArgs e)
        {
            // Column 1 of the selected row holds the customer code. Column 0 is not used here.
            string sCustCode = lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sNewOperID = cboWorkTechAcceptOperIDS.SelectedValue.ToString().Trim();

            // The customer code and operator ID are read before SaveAccept runs, so both reflect
            // the row and combo at the moment of the click.
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(sCustCode, sNewOperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, sCustCode, sNewOperID);

            string sNow = date.GetNow();
            lblWorkTechMsg.Text = "담당자가 변경되었습니다(" + sNewOperID + ")" + sNow;
        }
        #endregion

        #region MALL_Main 쇼핑몰목록

        //Cust목록보기 클릭
        void btnMALL_Main_Cust목록보기_Click(object sender, EventArgs e)
        { 
            if(lvwMALL_Main.SelectedIndices.Count < 1)
            {
                msgbox.Exclamation("먼저 왼쪽리스트를 선택해주세요.", "선택않됨");
                return;
            }

            if (lvwMALL_Main.SelectedIndices.Count > 0)
            { 
                // Columns 2 and 3 of the selected row hold mall kind and mall ID, the keys for the
                // customer search.
                string sMallKind = lvwMALL_Main.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                string sMallID = lvwMALL_Main.SelectedItems[0].SubItems[3].Text.ToString().Trim();
                mall_main.DisplayCustKeyword(sMallKind, sMallID, txtMALL_Main_CustKeyword, lvwMALL_Main_Cust);            
            }        
        }
        #endregion

        #region 작업_TECH 테스크최신키보드
        //작업_READY 전화표시 클릭
        void btnWorkTech_QuestionNew전화_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTech_QuestionNewTitle.Text.ToString().Trim();

            // The mark is added only when it is absent anywhere in the title. Repeated clicks
            // never stack a second ☎ at the front.
            if(sTitle.IndexOf("☎")  < 0)
            {
                sTitle = "☎" + sTitle;                
            }
            txtWorkTech_QuestionNewTitle.Text = sTitle;
        }
        #endregion

        #region MALL_Main 쇼핑몰목록
        //검색어 keyDown
        void txtMALL_Main_CustKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                // Passing null works because the called click handler never reads sender or e. Any
                // handler that starts using them must handle null when reached from a key press.
                btnMALL_Main_Cust목록보기_Click(null, null);
            }
        }

        //Cust초기화 클릭
        void btnMALL_Main_Cust초기화_Click(object sender, EventArgs e)
        {
            txtMALL_Main_CustKeyword.Clear();
        }
        #endregion

        #region 메인 쇼핑몰비용
        //메인 목록보기 클릭
        void btnCustTaxInput목록보기_Click(object sender, EventArgs e)
        {
            DisplayTaxMain();
        }

        //각종 목록보기
        void DisplayTaxMain()
        { 
            // The client list and the issuer list are refreshed together, each with its own
            // keyword and filters.
            cust_taxmain.DisplayCustMain(txtCustTaxInputKeyword,
                                         cboCustTaxInputViewYes,
                                         lvwCustTaxInput);

            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);
        }

        //목록클릭시 정렬표시
        void lvwCustTaxInput_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwCustTaxInput, e);
        }

        //목록클릭시
        void lvwCustTaxInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires while the selection is empty, such as on deselection
            // or between two selections. Returning here keeps SelectedItems[0] from being read
            // with nothing selected.
            if (lvwCustTaxInput.SelectedItems.Count < 1) return;

            string sLoginID =    lvwCustTaxInput.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCustFee =    lvwCustTaxInput.SelectedItems[0].SubItems[2].Text.ToString().Trim();

            txtCustTaxLoginID.Text = sLoginID;
            txtCustTaxCustFee.Text = sCustFee;
            // The issuer name and memo are cleared so a previously shown issuer is not carried
            // over to the newly picked client.
            txtCustTaxCname.Clear();
            txtCustTaxMemo.Clear();
        }

        //계산서발행사 초기화 클릭
        void btnCustTaxMain초기화_Click(object sender, EventArgs e)
        {
            txtCustTaxCname.Clear();
            txtCustTaxMemo.Clear();
        }

        //계산서발행사 저장하기 클릭
        void btnCustTaxMain저장하기_Click(object sender, EventArgs e)
        {
            // Only the login ID is required. The issuer name and memo may be saved empty.
            if(txtCustTaxLoginID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("저장하실 고객사항목을 왼쪽에서 선택해주세요", "선택않됨");
                return;
            }

            cust_taxmain.SaveMain(txtCustTaxLoginID,
                                  txtCustTaxCname,
                                  txtCustTaxMemo,
                                  cboCustTaxMainDeleteYes,
                                  cboCustTaxMainComKindS);

            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //고객비용 변경하기 클릭
        void btnCustTaxMain변경하기_Click(object sender, EventArgs e)
        {
            string sLoginID =  txtCustTaxLoginID.Text.ToString().Trim();
            string sCustFee = txtCustTaxCustFee.Text.ToString().Trim();

            //변경 유효성 파악
            if(sLoginID.Length < 1)
            {
                lblCustTaxMainMsg.Text = "저장하실 고객사항목을 왼쪽에서 선택해주세요";
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
                return;
            }
            // The fee must pass common.IsNumeric, for example 165000. Invalid input only sets the
            // label, with no dialog shown.
            if (!common.IsNumeric(sCustFee))
            {
                lblCustTaxMainMsg.Text = "고객비용을 숫자형으로 입력해 주세요.(ex:165000)";
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
                return;
            }
            cust_taxmain.SaveCustFee(sLoginID, sCustFee);

            DisplayTaxMain();

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //일괄변경 클릭
        void btnCustTaxMain일괄변경_Click(object sender, EventArgs e)
        {
            // sNow is taken before the save, so the shown time is when the click started, not when
            // the save finished.
            int iTot = lvwCustTaxMain.CheckedItems.Count;
            string sNow = date.GetNow();

            if (iTot < 1)
            {
                lblCustTaxMainMsg.Text = "변경하실 항목을 선택해 주세요." + sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            cust_taxmain.SaveCustFeeAll(lvwCustTaxMain);

            DisplayTaxMain();

            lblCustTaxMainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //계산서담당사 항목 삭제 클릭
        void btnCustTaxMain삭제_Click(object sender, EventArgs e)
        {
            int iTot = lvwCustTaxMain.CheckedItems.Count;
            string sNow = date.GetNow();

            if (iTot < 1)
            {
                lblCustTaxMainMsg.Text = "삭제하실 항목을 선택해 주세요." + sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            // One to five checked rows can be deleted in one action. Six or more stop here with
            // nothing changed.
            if (iTot > 5)
            {
                lblCustTaxMainMsg.Text = "5건 이상의 자료를 한꺼번에 삭제할 수 없습니다." +sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 계산서발행사를 삭제하시겠습니까?", "삭제확인")) return;

            string sSeq = lvwCustTaxMain.CheckedItems[0].SubItems[1].Text.ToString().Trim();

            // Flag 1 is used for deleting and flag 0 for restoring, both applied to the checked
            // rows of this list.
            cust_taxmain.TaxMainDeleteYN(1, lvwCustTaxMain);

            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                                cboCustTaxMainDeleteYes,
                                                cboCustTaxMainComKindS,
                                                lvwCustTaxMain);
            lblCustTaxMainMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;

        }

        //계산서담당사 항목 복구 클릭
        void btnCustTaxMain복구_Click(object sender, EventArgs e)
        {
            if (lvwCustTaxMain.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("복구하실 항목을 선택해주세요", "선택않됨");
                return;
            }

            string sSeq = txtCustTaxLoginID.Text.ToString().Trim();
            // Flag 0 reverses the delete flag for the checked rows.
            cust_taxmain.TaxMainDeleteYN(0, lvwCustTaxMain);

            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = lvwCustTaxMain.CheckedItems.Count.ToString() + "건의 자료가 정상적으로 복구되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }


        //목록보기 클릭
        void  btnCustTaxMain목록보기_Click(object sender, EventArgs e)
        {
            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);

            string sNow = date.GetNow();
            // The count is taken after DisplayTaxMain refills the list, so it shows the rows found
            // by this search.
            lblCustTaxMainMsg.Text = lvwCustTaxMain.Items.Count.ToString() + "건의 자료가 검색되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //목록클릭시 정렬표시
        void lvwCustTaxMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwCustTaxMain, e);
        }

        //계산서담당사목록 클릭
        void lvwCustTaxMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCustTaxMain.SelectedItems.Count < 1) return;

            // Column 3 is skipped. Columns 1, 2, 4 and 5 fill the login, issuer name, memo and fee
            // boxes.
            string sLoginID =    lvwCustTaxMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCname =      lvwCustTaxMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sMemo =       lvwCustTaxMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string sCustFee =    lvwCustTaxMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();

            txtCustTaxLoginID.Text =  sLoginID;
            txtCustTaxCname.Text = sCname;
            txtCustTaxMemo.Text = sMemo;
            txtCustTaxCustFee.Text = sCustFee;
        }
        //검색어 keyDown  클릭시 실행
        void txtCustTaxInputKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnCustTaxInput목록보기_Click(null, null);
            }
        }
        //검색어 keyDown  클릭시 실행
        void txtCustTaxMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnCustTaxMain목록보기_Click(null, null);
            }
        }
        #endregion
 

        #region MALL_Url
        //쇼핑몰URL목록 클릭
        void btnMallUrl목록보기_Click(object sender, EventArgs e)
        {
            mall_url.DisplayMain(cboMallUrlMallKindS,
                                 lvwMallUrl,
                                 txtMallUrlKeyword);

            string sNow = date.GetNow();
            lblMallUrlMsg.Text = lvwMallUrl.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰URL목록 선택시 클릭
        void lvwMallUrl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        //쇼핑몰URL목록 클릭하기
        void lvwMallUrl_Click(object sender, EventArgs e)
        {
            // The browser loads on Click rather than SelectedIndexChanged, whose handler is empty.
            // Changing the selection with the keyboard does not navigate.
            if (lvwMallUrl.SelectedItems.Count < 1) return;

            string sMallKind =  lvwMallUrl.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sMallID =    lvwMallUrl.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sUrl =       lvwMallUrl.SelectedItems[0].SubItems[3].Text.ToString().Trim();

            txtMallUrlMallKind.Text = sMallKind;
            txtMallUrlMallID.Text = sMallID;
            txtMallUrlUrl.Text = sUrl;

            // The URL is loaded into the embedded browser as soon as a row is clicked.
            web.NaviageUrl(webbMallUrl, sUrl);
        }

        //팝업보기 클릭
        void btnMallUrl팝업보기_Click(object sender, EventArgs e)
        {
            string sUrl = txtMallUrlUrl.Text.ToString().Trim();
            web.PopupChrome(sUrl);
        }

        //중단하기 클릭
        void btn중단하기_Click(object sender, EventArgs e)
        {
            // Navigation is stopped first, then the browser is set to a blank page, so a
            // half-loaded site does not stay shown.
            webbMallUrl.Stop();
            web.InitWebBlank(webbMallUrl);
        }

        //단일- 저장하기 클릭
        void btnMallUrl저장하기_Click(object sender, EventArgs e)
        {

            string sMallKind = txtMallUrlMallKind.Text.ToString().Trim();
            string sMallID = txtMallUrlMallID.Text.ToString().Trim();
            string sUrl = txtMallUrlUrl.Text.ToString().Trim();
            string sNow = date.GetNow();
            // Kind and ID are both required. The URL only needs to be non-empty and is not
            // otherwise checked.
            if (sMallKind.Length < 1 || sMallID.Length < 1)
            {
                lblMallUrlMsg.Text = "쇼핑몰을 선택해 주세요." + sNow;
                lblMallUrlMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (sUrl.Length < 1)
            {

                lblMallUrlMsg.Text = "경로를 선택해 주세요." + sNow;
                lblMallUrlMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            mall_url.SaveMain(sMallKind, sMallID, sUrl);

            lblMallUrlMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //입력-쇼핑몰키워드 KeyDown하기
        void txtMallUrlKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnMallUrl목록보기_Click(null, null);
            }
        }
        //다중- 체크된 항목에 선택저장 클릭
        void btnMallUrl선택저장_Click(object sender, EventArgs e)
        {
            // The same URL is written to every checked row, for one to twenty rows at a time.
            int iTot = lvwMallUrl.CheckedItems.Count;
            string sUrl = txtMallUrlUrl.Text.ToString().Trim();
            string sNow = date.GetNow();

            if (iTot < 1)
            {
                lblMallUrlMsg.Text = "선택항목이 없습니다." + sNow;
                lblMallUrlMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            if (iTot > 20)
            {
                lblMallUrlMsg.Text = "20개 이하 항목만 선택해 주세요." + sNow;
                lblMallUrlMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            if (sUrl.Length < 1)
            {
                lblMallUrlMsg.Text = "경로를 입력해 주세요." + sNow;
                lblMallUrlMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            // The count shown afterwards is iTot, taken before the save.
            mall_url.SaveMainCheck(lvwMallUrl, sUrl);
            lblMallUrlMsg.Text = iTot.ToString() + "건이 정상적으로 저장되었습니다." + sNow;
            lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //목록컬럼 클릭
        void lvwMallUrl_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // e.Column is not used. A click on any header calls Column0Check with column 0.
            listview.Column0Check(lvwMallUrl, 0);
        }
        #endregion
        #region WORK_Board

        //탭게시판 클릭
        void tbpWORK고객게시판_Click(object sender, EventArgs e)
        {
        }
        #endregion
 
        #region MALL_Main 쇼핑몰목록

        //MALL_Main 구쇼핑몰 백업하기 클릭
        void btnMALL_Main백업하기_Click(object sender, EventArgs e)
        {
            mall_main.BackUpMallMain();
            lblMALL_MainMsg.Text = "쇼핑몰백업이 완료되었습니다.";
        }
        #endregion

        #region 작업_TECH 테스크
        //작업_READY 전화표시 클릭
        void btnWorkTech전화_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTechTitle.Text.ToString().Trim();

            // The mark is added only when it is absent anywhere in the title. Repeated clicks
            // never stack a second ☎ at the front.
            if (sTitle.IndexOf("☎") < 0)
            {
                sTitle = "☎" + sTitle;
            }
            txtWorkTechTitle.Text = sTitle;
        }
        #endregion

        #region MALL_Dev 쇼핑몰개발
        //쇼핑몰개발메인 목록보기 클릭
        void btnMallDev목록보기_Click(object sender, EventArgs e)
        {
            // The last argument is the only difference from the setting-list button, which passes
            // true. Both share the same filters and result label.
            mall_dev.DisplayMain(cboMallDevMallKindS,
                                 cboMallDevDoneYesS,
                                 cboMallDevViewYesS,
                                 cboMallDevSecretYesS,
                                 txtMallDevKeyword,
                                 lvwMallDev,
                                 false);

            string sNow = date.GetNow();
            lblMallDevMallIDView.Text = lvwMallDev.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallDevMallIDView.ForeColor = System.Drawing.Color.SteelBlue;
        }

        
        //쇼핑몰개발메인 목록 클릭
        void lvwMallDev_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallDev.SelectedIndices.Count > 0)
            {
                // Columns 2, 3 and 4 hold kind, ID and URL. Columns 0 and 1 are not read.
                string sMallKind = lvwMallDev.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                string sMallID = lvwMallDev.SelectedItems[0].SubItems[3].Text.ToString().Trim();
                string sMallUrl = lvwMallDev.SelectedItems[0].SubItems[4].Text.ToString().Trim();

                txtMallDevMallKind.Text = sMallKind;
                txtMallDevMallID.Text = sMallID;
                txtMallDevMallUrl.Text = sMallUrl;

                // The two "View" boxes are what the save button reads. A row must be selected here
                // before saving, or the save stops at its empty-kind check.
                txtMallDevMallIDView.Text = sMallID;
                txtMallDevMallKindView.Text = sMallKind;
                // The development notes for the selected mall are loaded into the rich text box,
                // which the save button writes back.
                mall_dev.DetailMain(sMallKind, sMallID, richMallDevDevTxt);
            }
        }

        //쇼핑몰개발메인 저장하기 클릭
        void btnMallDev저장하기_Click(object sender, EventArgs e)
        {
            string sMallKind = txtMallDevMallKindView.Text.ToString().Trim();
            string sMallID = txtMallDevMallIDView.Text.ToString().Trim();
            // The time uses local time with Korean unit suffixes, for example "14시05분09초", unlike
            // the date.GetNow used elsewhere.
            string sNow =System.DateTime.Now.ToString("HH시mm분ss초");

            string sDevTxt = richMallDevDevTxt.Text.ToString().Trim();
            // Each single quote is doubled before saving, so "it's" reaches SaveMain as "it''s".
            // The doubling happens before the selection check, and SaveMain always receives the
            // doubled text.
            sDevTxt = sDevTxt.Replace("'", "''");
            if (sMallKind.Length < 1 || sMallID.Length < 1)
            {
                msgbox.Exclamation("저장하실 항목을 왼쪽리스트에서 선택해주세요", "선택않됨");
                return;
            }

            mall_dev.SaveMain(sMallKind, sMallID, sDevTxt);
            lblMallDevMallIDView.Text = "입력하신 내용이 저장되었습니다 [" + sNow + "]";
        }

        //쇼핑몰개발메인 KeyDown 클릭
        void txtMallDevKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnMallDev목록보기_Click(null, null);
            }
        }

        //쇼핑몰개발메인 초기화 클릭
        void btnMallDevC_Click(object sender, EventArgs e)
        {
            txtMallDevKeyword.Clear();
        }

        //쇼핑몰개발메인 세팅목록 클릭
        void btnMallDev세팅목록_Click(object sender, EventArgs e)
        {
            mall_dev.DisplayMain(cboMallDevMallKindS,
                                 cboMallDevDoneYesS,
                                 cboMallDevViewYesS,
                                 cboMallDevSecretYesS,
                                 txtMallDevKeyword,
                                 lvwMallDev,
                                 true);

            string sNow = date.GetNow();
            lblMallDevMallIDView.Text = lvwMallDev.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallDevMallIDView.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion
 
        #region MALL_Set 쇼핑몰개발
        //쇼핑몰세팅_메인 목록보기 클
        void btnMallSet목록보기_Click(object sender, EventArgs e)
        {
            // "NEW" and "ABC" are the only list modes passed from this form. DeleteLogMall runs
            // only from this button, after the list has been filled.
            mall_set.DisplayMain(cboMallSetMallKind,
                                 cboMallSetDelayYes,
                                 txtMallSetKeyword,
                                 lvwMallSet,
                                 "NEW");

            string sNow = date.GetNow();
            // This runs after DisplayMain, so the list is filled before the log deletion is
            // requested.
            mall_set.DeleteLogMall();
            lblMallSetMsg.Text = lvwMallSet.Items.Count.ToString() + "건의 쇼핑몰이 검색되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰세팅_메인 알파벳순목록보기 클
        void btnMallSet알파벳순목록보기_Click(object sender, EventArgs e)
        {
            mall_set.DisplayMain(cboMallSetMallKind,
                                 cboMallSetDelayYes,
                                 txtMallSetKeyword,
                                 lvwMallSet,
                                 "ABC");

            string sNow = date.GetNow();

            lblMallSetMsg.Text = lvwMallSet.Items.Count.ToString() + "건의 쇼핑몰이 검색되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰세팅_메인 목록 클릭
        void lvwMallSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallSet.SelectedIndices.Count > 0)
            {
                // Columns 1 and 2 hold kind and ID. The same pair fills both the setting boxes and
                // the code boxes.
                string sMallKind = lvwMallSet.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                string sMallID = lvwMallSet.SelectedItems[0].SubItems[2].Text.ToString().Trim();

                // The MALL_Main combo is moved to the same mall kind, so that tab follows the
                // selection made here.
                cboMALL_MainMallKind.SelectedValue = sMallKind;
                txtMallSetMallKind.Text = sMallKind;
                txtMallSetMallID.Text = sMallID;

                txtMallSetCodeMallKind.Text = sMallKind;
                txtMallSetCodeMallID.Text = sMallID;

                string sMallUrl = string.Empty;
                string sCateTxt = string.Empty;
                string sMemoA = string.Empty;
                string sMemoB = string.Empty;
                string sMemoC = string.Empty;
                string sMemoD = string.Empty;

                mall_set.GetMallDetail(sMallKind,
                                       sMallID,
                                       out sMallUrl,
                                       out sCateTxt,
                                       out sMemoA,
                                       out sMemoB,
                                       out sMemoC,
                                       out sMemoD);

                txtMallSetCodeMallKind.Text = sMallKind;
                txtMallSetCodeMallID.Text = sMallID;
                txtMallSetMallUrl.Text = sMallUrl;
                txtMallSetMemoC.Text = sMemoD;
                txtMallSetCateTxt.Text = sMemoD;
                txtMallSetMemoA.Text = sMemoB;
                txtMallSetMemoC.Text = sMemoC; 

                lblMALL_MainMsg.Text = "목록보기를 클릭해주세요";
                lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;

            }

        }

        //쇼핑몰세팅_메인 목록 컬럼 클릭
        void lvwMallSet_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMallSet, e);
        }

        //쇼핑몰세팅_메인 초기화 클릭
        void btnMallSet검색어Clear_Click(object sender, EventArgs e)
        {
            txtMallSetKeyword.Clear();
        }

        //쇼핑몰세팅_메인 KeyDown클릭
        void txtMallSetKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                btnMallSet목록보기_Click(null, null);
            }

        }

        //쇼핑몰세팅-쇼핑몰코드 저장하기
        void btnMallSet저장하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            string sMallKind = txtMallSetCodeMallKind.Text.ToString().Trim();
            string sMallID = txtMallSetCodeMallID.Text.ToString().Trim();

            mall_set.SaveMallDetail(sMallKind,
                                    sMallID,
                                    txtMallSetCateTxt,
                                    txtMallSetMallUrl,
                                    txtMallSetMemoA,
                                    txtMallSetMemoC);

            lblMallSetMsg.Text = "입력하신 내용이 저장되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;

        }

        //쇼핑몰세팅-쇼핑몰코드 일반형목록 클릭
        void btnMallSet일반형목록_Click(object sender, EventArgs e)
        {
            DisplayMainMallSet();
        }

        //쇼핑몰세팅-쇼핑몰코드 보기
        void DisplayMainMallSet()
        {
            string sNow = date.GetNow();
            string sResult = string.Empty;
            //checked 체크

            if (!chkMallSetOneYes.Checked)
            {
                if (lvwMallSet.CheckedItems.Count < 1)
                {
                    lblMallSetCodeMsg.Text = "선택된 쇼핑몰이 없습니다." + sNow;
                    lblMallSetCodeMsg.ForeColor = System.Drawing.Color.OrangeRed;
                    return;

                }
            }

            string sMallKind = txtMallSetCodeMallKind.Text.ToString().Trim();
            string sMallID = txtMallSetCodeMallID.Text.ToString().Trim();
            // The current kind and ID are passed together with the list and the one-item flag.
            // GetResult decides which of them it uses.
            sResult = mall_set_main.GetResult(lvwMallSet, sMallKind, sMallID,  chkMallSetOneYes.Checked);

            // Every ".0" in the generated source becomes ".", anywhere in the text. For example,
            // "1.05" becomes "1.5", "10.01" becomes "10.1", and "a.0b" becomes "a.b".
            sResult = sResult.Replace(".0", ".");

            richMallSetResult.Text = sResult;
            lblMallSetCodeMsg.Text = lvwMallSet.CheckedItems.Count.ToString()  + "건에 대한 소스가 출력되었습니다." + sNow;
            lblMallSetCodeMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion
 
        #region DEVSBQuery SB클래스쿼리
        //DEVSBQuery C소스변경 클릭
        void btnDEVSBQueryC소스변경_Click(object sender, EventArgs e)
        {
            string sSrc = richDEVSBQuerySrc.Text.ToString().Trim();
            // The result box is cleared before the converted text is assigned.
            string sValue = dev_sbquery.GetStringSB_C(sSrc);
            richDEVSBQueryResult.Clear();
            richDEVSBQueryResult.Text = sValue;
        }
        #endregion
  

        #region GO_WORK 출퇴근관리
        //창열림: 콤보 목록을 채우고 출근을 기록
        private void dsMain_Load(object sender, EventArgs e)
        {
            LoadCUST();
            LoadWORK();
            LoadMALL();
            LoadMY();
            LoadSHTBD();
            LoadMISC();

            gowork.SaveMain("I", login.GetLoginID());
        }

        private void dsMain_Resize(object sender, EventArgs e)
        {
            // tbcMain is anchored on all four sides, so it follows the form by itself.
        }

        private void tbcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab fills its lists from its own buttons.
        }

        //창닫힘
        void dsMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On every close, the current login ID is written with "O", the leave-work entry.
            string sOperID = login.GetLoginID();
            gowork.SaveMain("O", sOperID);
        }
        #endregion

        #region MALL_Set 쇼핑몰개발

        //쇼핑몰세팅-쇼핑몰코드 소스변환 클릭
        void btnMallSet소스변환_Click(object sender, EventArgs e)
        {
            string sSrc = richMallSetCodeSrc.Text.ToString().Trim();
            // The pasted source is trimmed before conversion, so leading and trailing blank lines
            // never reach GetCodeResult.
            string sValue = mall_set_code.GetCodeResult(sSrc);
            richMallSetCodeResult.Clear();
            richMallSetCodeResult.Text = sValue;
        }

        //쇼핑몰세팅-쇼핑몰코드 메모장 클릭
        void btnMallSet메모장_Click(object sender, EventArgs e)
        {
            // Trimmed text is handed to notepad, so surrounding whitespace in the result box is
            // dropped.
            string sResult = richMallSetResult.Text.Trim();
            notepad.Notepad(sResult);
        }

        //쇼핑몰세팅-쇼핑몰코드 메모장 클릭
        void btnMallSetCode메모장_Click(object sender, EventArgs e)
        {
            string sResult = richMallSetCodeResult.Text.Trim();
            notepad.Notepad(sResult);
        }

        //쇼핑몰세팅-쇼핑몰코드 Clear 클릭
        void btnMallSetClear_Click(object sender, EventArgs e)
        {
            txtMallSetCodeMallKind.Clear();
            txtMallSetCodeMallID.Clear();
        }

        //MALL_Main 위아래 Clear 클릭
        void btnMALL_MainClear_Click(object sender, EventArgs e)
        {
            txtMALL_MainMallID.Clear();
            txtMALL_MainCateTxt.Clear();
            txtMALL_MainMallUrl.Clear();
            // The status label goes back to its "준비" text along with the three cleared boxes.
            lblMALL_MainSecretYes.Text = "준비";
        }

        //세팅완료버튼 클릭
        void btnMallSet세팅완료_Click(object sender, EventArgs e)
        {
            // One to twenty checked rows are accepted. These early messages keep the label's
            // previous colour.
            if(lvwMallSet.CheckedItems.Count < 1)
            {
                lblMallSetMsg.Text = "세팅완료처리하실 항목을 선택해주세요";
                return;
            }
            string sNow = date.GetNow();
            if (lvwMallSet.CheckedItems.Count > 20)
            {
                lblMallSetMsg.Text = "세팅완료처리하실 항목을 20개 이내로 선택해주세요";
                return;
            }

            int iTot = lvwMallSet.CheckedItems.Count;

            // "1" marks the checked rows as setting complete. The incomplete button passes "0".
            mall_set.SaveSetYes(lvwMallSet, "1");

            mall_set.DisplayMain(cboMallSetMallKind,
                            cboMallSetDelayYes,
                            txtMallSetKeyword,
                            lvwMallSet, 
                            "NEW");

            lblMallSetMsg.Text = iTot.ToString() + "개의 항목이 세팅완료처리되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //세팅미완료버튼 클릭
        void btnMallSet세팅미완료_Click(object sender, EventArgs e)
        {
            if (lvwMallSet.CheckedItems.Count < 1)
            {
                lblMallSetMsg.Text = "세팅미완료처리하실 항목을 선택해주세요";
                return;
            }
            string sNow = date.GetNow();
            if (lvwMallSet.CheckedItems.Count > 20)
            {
                lblMallSetMsg.Text = "세팅미완료처리하실 항목을 20개 이내로 선택해주세요";
                return;
            }

            int iTot = lvwMallSet.CheckedItems.Count;

            // "0" marks the checked rows as setting incomplete, mirroring the "1" used by the
            // complete button.
            mall_set.SaveSetYes(lvwMallSet, "0");

            mall_set.DisplayMain(cboMallSetMallKind,
                            cboMallSetDelayYes,
                            txtMallSetKeyword,
                            lvwMallSet,
                            "NEW");

            lblMallSetMsg.Text = iTot.ToString() + "개의 항목이 세팅미완료처리되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //세팅담당자저장 클릭
        void btnMallSet담당자저장_Click(object sender, EventArgs e)
        {
            if (lvwMallSet.CheckedItems.Count < 1)
            {
                lblMallSetSetMsg.Text = "세팅완료처리하실 항목을 선택해주세요";
                return;
            }
            string sNow = date.GetNow();
            if (lvwMallSet.CheckedItems.Count > 20)
            {
                lblMallSetSetMsg.Text = "세팅완료처리하실 항목을 20개 이내로 선택해주세요";
                return;
            }

            int iTot = lvwMallSet.CheckedItems.Count;
            // The operator comes from the combo's bound value, not its displayed text.
            string sOperIDS = cboMallSetOperID.SelectedValue.ToString().Trim();

            mall_set.SaveSetOper(lvwMallSet, sOperIDS);

            // The list is reloaded in "NEW" order after the save, so the new operator shows in the
            // rows.
            mall_set.DisplayMain(cboMallSetMallKind,
                            cboMallSetDelayYes,
                            txtMallSetKeyword,
                            lvwMallSet,
                            "NEW");

            lblMallSetMsg.Text = iTot.ToString() + "개의 항목의 담당자가 변경되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //초기화 클릭
        void btnMallSet초기화_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            lblMallSetMsg.Text = "초기화되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;

            // The code-tab kind and ID boxes are not cleared here. The separate Clear button
            // handles those.
            txtMallSetMallKind.Clear();
            txtMallSetMallID.Clear();


            txtMallSetMallUrl.Clear();
            txtMallSetMemoA.Clear();
            txtMallSetMemoC.Clear();

        }
        #endregion
        #region MallSetNew 쇼핑몰개발
        //세팅신규 보기 클릭
        void btnMallSetNew신규보기_Click(object sender, EventArgs e)
        {
            mall_set.DisplayMallSetNew(txtMallSetNewKeyword,
                                       lvwMallSetNew);
            string sNow = date.GetNow();
            lblMallSetNewMsg.Text = lvwMallSetNew.Items.Count.ToString() + "건의 항목이 검색되었습니다." + sNow;
            lblMallSetNewMsg.ForeColor = System.Drawing.Color.SteelBlue;

        }
        #endregion
    }
}
