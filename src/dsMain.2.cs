using System;
using System.Windows.Forms;
using static _ZenlebexCore.General;
using _ZenlebexCore;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        private void lvwWorkTechTotal_Click(object sender, EventArgs e)
        {
            if (lvwWorkTechTotal.SelectedItems.Count < 1)
            {
                return;
            }
            // Columns 1 to 3 of the summary row give the request key, count and last date used to
            // fill the detail list.
            string Reqinc = lvwWorkTechTotal.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string ReqCnt = lvwWorkTechTotal.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string LastDate = lvwWorkTechTotal.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            work_total.DisplayMyWorkTechTotalD(Reqinc, ReqCnt, LastDate, lvwWorkTechTotalD);
            // Checked after the detail list is filled, so the message appears only when the lookup
            // returned no rows.
            if (lvwWorkTechTotalD.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwWorkTechTotalD_Click(object sender, EventArgs e)
        {
            if (lvwWorkTechTotalD.SelectedItems.Count < 1)
            {
                return;
            }
            // Column 1 of the detail row is the code number. The save button later reads it back
            // from txtWorkTechTotalBinc.
            string Binc = lvwWorkTechTotalD.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            work_total.SelectedWorkTechTotalDetail(Binc, txtWorkTechTotalBinc, txtWorkTechTotalCustID, txtWorkTechTotalPwd, txtWorkTechTotalTitle, txtWorkTechTotalMallKind, txtWorkTechTotalMallID, txtWorkTechTotalWorkKind, txtWorkTechTotalAFile, richWorkTechTotalQuestion, richWorkTechTotalAccept, richWorkTechTotalAnswer, richWorkTechTotalDevTxt);
        }

        private void btnWorkTechTotal저장하기_Click(object sender, EventArgs e)
        {
            string Binc = txtWorkTechTotalBinc.Text.ToString().Trim();
            string QuestionTxt = richWorkTechTotalQuestion.Text.ToString().Trim();
            string AcceptTxt = richWorkTechTotalAccept.Text.ToString().Trim();
            string AnswerTxt = richWorkTechTotalAnswer.Text.ToString().Trim();
            string DevTxt = richWorkTechTotalDevTxt.Text.ToString().Trim();
            // Binc is filled only by a detail row click, so an empty box means nothing is loaded
            // and nothing is saved.
            if (Binc.Length < 1)
            {
                msgbox.Infomation("저장하실 항목이 없습니다.", "저장확인");
                return;
            }
            // The confirmation shows the code number so the operator can check which record will
            // be overwritten.
            if (!msgbox.Confirm("코드번호 [" + Binc + "]을 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            work_total.SaveWorkTechTotal(Binc, QuestionTxt, AcceptTxt, AnswerTxt, DevTxt);
            msgbox.Infomation("입력하신 항목이 저장되었습니다.", "정상저장");
        }
        private void btnWorkTechTotal첨부보기_Click(object sender, EventArgs e)
        {
            string AFile = txtWorkTechTotalAFile.Text.ToString().Trim();
            // Opens the stored attachment path in the browser only when it is non-empty.
            if (AFile.Length > 0)
            {
                web.PopupChrome(AFile);
            }
            else
            {
                msgbox.Infomation("불러올 첨부파일이 없습니다.", "파일없음");
            }
        }
        //작업실  /*웹페이지 다운로드*/ /*탭3*/
        //----------------------------------------------------

        private void lvwTreeDownMallID_Click(object sender, EventArgs e)
        {
            // The ID comes from column 2 and the kind from column 1, the reverse of the order they
            // are read here.
            string MallID = lvwTreeDownMallID.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string MallKind = lvwTreeDownMallID.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblTreeDownMallID.Text = MallID;
            lblTreeDownMallKind.Text = MallKind;
        }

        private void btnTreeDown저장하기_Click(object sender, EventArgs e)
        {
            string MallKind = lblTreeDownMallKind.Text.ToString().Trim();
            string MallID = lblTreeDownMallID.Text.ToString().Trim();
            // "준비" is the label's placeholder text meaning no mall has been picked yet, so the
            // save is refused.
            if (MallID.Equals("준비"))
            {
                lblTreeDownMsg.Text = "목록보기 버튼을 클릭해주세요.";
                return;
            }
            mall_treedown.SaveTreeDown(MallKind, MallID, txtTreeDownMallIDDownType, txtTreeDownMallIDParamTxt, txtTreeDownMallIDMemo, chkTreeDownMallIDImgDownYes, chkTreeDownMallIDResizeYes, chkTreeDownMallIDWayYes);
            // The list is redrawn after the save so it shows the values just written.
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            lblTreeDownMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다.";
        }

        private void btnlvwTreeDown쇼핑몰보기_Click(object sender, EventArgs e)
        {
            mall_treedown.DisplayMallID(lvwTreeDownMallID, cboTreeDownMallKind, txtTreeDownMallIDKeyword);
        }

        private void btnTreeDown목록보기_Click(object sender, EventArgs e)
        {
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            if (lvwTreeDownN.Items.Count < 1)
            {
                lblTreeDownMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        private void btnTreeDown삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwTreeDownN.CheckedItems.Count < 1)
            {
                return;
            }
            // Deleting needs two separate confirmations, and cancelling either one stops the
            // delete.
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?(1/2)", "삭제확인"))
            {
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?(2/2)", "삭제확인"))
            {
                return;
            }
            mall_treedown.DeleteTreeDown(lvwTreeDownN);
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            lblTreeDownMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }
        private void txtTreeDownKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.ToString() == "Return")
            {
                // Reuses the list handler with null sender and args; that handler reads neither.
                btnTreeDown목록보기_Click(null, null);
            }
        }
        //작업실  /*메일코워크*/ /*탭4*/
        //----------------------------------------------------
        private void btnCustListByCowork목록보기_Click(object sender, EventArgs e)
        {
            /*웹 미개발*/
        }
        //작업실  /*나이스인증 이력*/ /*탭5*/
        //----------------------------------------------------

        private void btnNHTransLogCust목록보기_Click(object sender, EventArgs e)
        {
            cust_log.DisplayNHTransLogCust(lvwNHTransLogCust, txtNHTransLogCustKeyword);
            if (lvwNHTransLogCust.Items.Count < 1)
            {
                lblNHTransLogCustMsg.Text = "검색된 항목이 없습니다.";
            }
        }
        private void lvwTreeDownN_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column clicks on this list go to Column0Check with column 0, not ColumnClickMain as
            // on the other lists.
            listview.Column0Check(lvwTreeDownN, 0);
        }

        private void lvwTreeDownN_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// SelectedIndexChanged can fire with nothing selected while the selection moves from one
        /// row to another, so the empty case must return before any SubItems index.
        /// </summary>
        private void lvwTreeDownN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwTreeDownN.SelectedItems.Count < 1)
            {
                return;
            }
            // Columns are read by fixed index: 1 kind, 2 ID, 3 down type, 4 image download, 5
            // resize, 6 way, 7 parameter text, 8 memo. Reordering the list columns breaks this
            // mapping.
            string MallKind = lvwTreeDownN.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string MallID = lvwTreeDownN.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string DownType = lvwTreeDownN.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string ImgDown = lvwTreeDownN.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string Resize = lvwTreeDownN.SelectedItems[0].SubItems[5].Text.ToString().Trim();
            string Way = lvwTreeDownN.SelectedItems[0].SubItems[6].Text.ToString().Trim();
            string ParamTxt = lvwTreeDownN.SelectedItems[0].SubItems[7].Text.ToString().Trim();
            string Memo = lvwTreeDownN.SelectedItems[0].SubItems[8].Text.ToString().Trim();
            lblTreeDownMallKind.Text = MallKind;
            lblTreeDownMallID.Text = MallID;
            txtTreeDownMallIDDownType.Text = DownType;
            txtTreeDownMallIDParamTxt.Text = ParamTxt;
            txtTreeDownMallIDMemo.Text = Memo;

            // Only the exact text "X" clears a checkbox. Any other value, including an empty cell,
            // checks it.
            if (ImgDown == "X")
            {
                chkTreeDownMallIDImgDownYes.Checked = false;
            }
            else
            {
                chkTreeDownMallIDImgDownYes.Checked = true;
            }
            if (Resize == "X")
            {
                chkTreeDownMallIDResizeYes.Checked = false;
            }
            else
            {
                chkTreeDownMallIDResizeYes.Checked = true;
            }
            if (Way == "X")
            {
                chkTreeDownMallIDWayYes.Checked = false;
            }
            else
            {
                chkTreeDownMallIDWayYes.Checked = true;
            }
        }

        private void btnNoticeList수정하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("공지내용을 수정하시겠습니까?", "공지내용 확인"))
            {
                return;
            }
            // The notice number comes from the label set by a list click, and the list is redrawn
            // after saving.
            home_notice.SaveNoticeList(lblNoticeListNinc, txtNoticeListNoticeKind, txtNoticeListTitleTxt, txtNoticeListLinkTxt, txtNoticeListContentTxt);
            home_notice.DisplayNoticeListMain(txtNoticeListKeyword, lvwNoticeList);
            lblNoticeListMsg.Text = "공지내용이 정상적으로 저장되었습니다.";
        }

        private void btnNoticeList초기화_Click(object sender, EventArgs e)
        {
            // Clears only the keyword; the list and the edit boxes are left unchanged.
            txtNoticeListKeyword.Clear();
        }

        private void btnNoticeList삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwNoticeList.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제할 항목을 선택해주세요","선택않됨");
                return;
            }
            // Only the first checked notice is deleted, and no confirmation is asked.
            string Ninc = lvwNoticeList.CheckedItems[0].SubItems[1].Text.ToString().Trim();
            home_notice.DeleteNoticeList(Ninc);
            home_notice.DisplayNoticeListMain(txtNoticeListKeyword, lvwNoticeList);
            lblNoticeListMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }

        private void btnNoticeList목록보기_Click(object sender, EventArgs e)
        {
            home_notice.DisplayNoticeListMain(txtNoticeListKeyword, lvwNoticeList);
            if (lvwNoticeList.Items.Count < 1)
            {
                lblNoticeListMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        private void lvwNoticeList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwNoticeList, e);
        }

        private void lvwNoticeList_Click(object sender, EventArgs e)
        {
            if (lvwNoticeList.SelectedItems.Count < 1)
            {
                return;
            }
            string Ninc = lvwNoticeList.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            home_notice.SelectedNoticeList(Ninc, lblNoticeListNinc, txtNoticeListNoticeKind, txtNoticeListTitleTxt, txtNoticeListLinkTxt, txtNoticeListContentTxt);
        }

        private void btnNewCust초기화_Click(object sender, EventArgs e)
        {
            // Clears the keyword and every input box but leaves lblNewCustNinc as it is. 글번호초기화
            // resets that label separately.
            txtNewCustKeyword.Clear();
            txtNewCustTitleTxt.Clear();
            txtNewCustCustName.Clear();
            txtNewCustCustOper.Clear();
            txtNewCustCustCell.Clear();
            txtNewCustCustEmail.Clear();
            txtNewCustCustPwd.Clear();
            txtNewCustUserList.Clear();
            txtNewCustQuestionTxt.Clear();
            txtNewCustAdminMemo.Clear();
            txtNewCustProgKind.Clear();
            txtNewCustProgMemo.Clear();
            txtNewCustContactList.Clear();
        }

        private void btnNewCust저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("입력하신 항목들을 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            cust_newcust.SaveNewCust(lblNewCustNinc, txtNewCustTitleTxt, txtNewCustCustName, txtNewCustCustOper, txtNewCustCustCell, txtNewCustCustEmail, txtNewCustCustPwd, txtNewCustUserList, txtNewCustQuestionTxt, txtNewCustAdminMemo, txtNewCustProgKind, txtNewCustProgMemo, txtNewCustContactList);
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            msgbox.Infomation("입력하신 항목들이 정상적으로 저장되었습니다. ", "정상저장");
        }

        private void btnNewCust삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwNewCust.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            // The whole list is passed; which rows are removed is decided inside DeleteNewCust.
            cust_newcust.DeleteNewCust(lvwNewCust);
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        private void btnNewCust목록보기_Click(object sender, EventArgs e)
        {
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            if (lvwNewCust.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwNewCust_Click(object sender, EventArgs e)
        {
            if (lvwNewCust.SelectedItems.Count < 1)
            {
                return;
            }
            string Ninc = lvwNewCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            cust_newcust.SelectedNewCust(Ninc, lblNewCustNinc, txtNewCustTitleTxt, txtNewCustCustName, txtNewCustCustOper, txtNewCustCustCell, txtNewCustCustEmail, txtNewCustCustPwd, txtNewCustUserList, txtNewCustQuestionTxt, txtNewCustAdminMemo, txtNewCustProgKind, txtNewCustProgMemo, txtNewCustContactList);
        }

        private void btnNewCust글번호초기화_Click(object sender, EventArgs e)
        {
            // Puts the number label back to the same "준비" placeholder that other tabs treat as no
            // record chosen.
            lblNewCustNinc.Text = "준비";
        }

        //작업실  /*최초발급&장축 링크*/ /*탭7*/
        //----------------------------------------------------
        private void btnAccountLink카페24정산보기_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://203.0.113.50:8017/wcmCafe/wcmCafeAccMain.aspx";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountLink샵링커정산보기_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://203.0.113.50:8017/wcmLinker/wcmLinkerAccMain";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountLinkRU정산보기_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://203.0.113.50:8017/wcmRU/wcmRUAccMain";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountLinkCafe24관리자_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://eclogin.cafe24.com/Shop/";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountLink샵링커관리자_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://www.shoplinker.co.kr/";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountLink샵링커api키발급_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://apiweb.shoplinker.co.kr/ShoplinkerApi/ver3/index.html";
            web.PopupChrome(LinkUrl);
        }

        private void btnAccountLink페이팔_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://www.paypal.com/";
            web.PopupChrome(LinkUrl);
        }
        private void btnAccountGodo초기화_Click(object sender, EventArgs e)
        {
            txtAccountAlrovioKeyword.Clear();
        }

        private void btnAccountGodo목록보기_Click(object sender, EventArgs e)
        {
            // Every list request first runs the insert and then the update, so pressing the list
            // button writes to stored data before anything is shown.
            accmain.InsertAccountAlrovio();
            accmain.UpdateAccountAlrovio();
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            if (lvwAccountAlrovio.Items.Count < 1)
            {
                lblAccountAlrovioMsg.Text = "검색된 항목이 없습니다.";
            }
        }

        private void btnAccountGodo저장하기_Click(object sender, EventArgs e)
        {
            string Ainc = lblAccountAlrovioAinc.Text.ToString().Trim();
            // The same "준비" placeholder means no account row has been loaded. It is set only from
            // a list click.
            if (Ainc == "준비")
            {
                lblAccountAlrovioMsg.Text = "저장하실 항목을 선택해주세요.";
                return;
            }
            accmain.SaveAccountAlrovio(Ainc, txtAccountAlrovioGoodsNo, txtAccountAlrovioOrderNo, txtAccountAlrovioTokenTxt, txtAccountAlrovioClientID, cboAccountAlrovioStatusTxt, txtAccountAlrovioMaxCnt, txtAccountAlrovioFeeDate8, txtAccountAlrovioAPIKey, cboAccountAlrovioPayType, txtAccountAlrovioResultTxt, txtAccountAlrovioMemoTxt);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            lblAccountAlrovioMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다.";
        }

        private void lvwAccountAlrovio_Click(object sender, EventArgs e)
        {
            if (lvwAccountAlrovio.SelectedItems.Count < 1)
            {
                return;
            }
            string Ainc = lvwAccountAlrovio.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Ainc is copied to the label here; the save and both status buttons read it back from
            // that label.
            lblAccountAlrovioAinc.Text = Ainc;
            accmain.SelectedAccountAlrovio(Ainc, txtAccountAlrovioGoodsNo, txtAccountAlrovioOrderNo, txtAccountAlrovioTokenTxt, txtAccountAlrovioClientID, cboAccountAlrovioStatusTxt, txtAccountAlrovioMaxCnt, txtAccountAlrovioFeeDate8, txtAccountAlrovioResultTxt, txtAccountAlrovioMemoTxt, txtAccountAlrovioAPIKey, cboAccountAlrovioPayType);
        }

        private void btnAccountGodo삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwAccountAlrovio.CheckedItems.Count < 1)
            {
                lblAccountAlrovioMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // Only the first checked row is deleted, even when several are checked.
            string Ainc = lvwAccountAlrovio.CheckedItems[0].SubItems[1].Text.ToString().Trim();
            accmain.DeleteAccountAlrovio(Ainc);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
        }

        private void lvwAccountAlrovio_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwAccountAlrovio, e);
        }
        private void btnAccountGodo고도구매상태변경_Click(object sender, EventArgs e)
        {
            string Ainc = lblAccountAlrovioAinc.Text.ToString().Trim();
            accountgodo_transcustid.UpdateTransCustID(Ainc, txtAccountAlrovioGoodsNo, txtAccountAlrovioOrderNo, txtAccountAlrovioTokenTxt, txtAccountAlrovioClientID);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            msgbox.Infomation("구매상태 변경이 정상적으로 실행되었습니다.", "정상처리");
        }
        private void btnAccountGodo상태값초기화_Click(object sender, EventArgs e)
        {
            string Ainc = lblAccountAlrovioAinc.Text.ToString().Trim();
            accountgodo_transstatus.UpdateTransStatus(Ainc, txtAccountAlrovioAPIKey, cboAccountAlrovioStatusTxt, txtAccountAlrovioTokenTxt);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            msgbox.Infomation("상태값 동기화가 정상적으로 실행되었습니다.", "정상처리");
        }
        //작업실  /*웹 바로가기*/ /*탭2*/
        //----------------------------------------------------
        private void btnWorkTechDetailCustInfo웹보기_Click(object sender, EventArgs e)
        {
            string Binc = txtWorkTechDetailCustInfoBinc.Text.ToString().Trim();
            string LinkUrl = string.Empty;
            // With an empty Binc, LinkUrl stays string.Empty and PopupChrome is still called with
            // it.
            if (Binc.Length > 0)
            {
                LinkUrl = "http://203.0.113.50:8007/jamManage/jamZenlebexDetail0408s.aspx?Binc=" + Binc;
            }
            web.PopupChrome(LinkUrl);
        }
        //작업실  /*매출발표*/ /*탭14*/
        //----------------------------------------------------
        private void lvwBillMainCust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwBillMainCust.SelectedItems.Count < 1)
            {
                return;
            }
            // Only copies the customer ID into the bill form, and nothing is saved until the edit
            // button is pressed.
            string CustID = lvwBillMainCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtBillMainCustID.Text = CustID;
        }

        private void btnBillMain수정하기_Click(object sender, EventArgs e)
        {
            string Binc = lblBillMainBinc.Text.ToString().Trim();
            sales_billmain.UpdateBill(Binc, txtBillMainCustID, txtBillMainFee, txtBillMainPlusYes, txtBillMainSendExDate8, txtBillMainSendDoneDate8, txtBillMainMemoText);
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            lblBillMainMsg.Text = "입력하신 항목이 정상적으로 수정되었습니다.";
        }

        private void btnBillMain목록보기_Click(object sender, EventArgs e)
        {
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            if (lvwBillMain.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void lvwBillMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwBillMain.SelectedItems.Count < 1)
            {
                return;
            }
            string Binc = lvwBillMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            sales_billmain.SelectedItem(Binc, lblBillMainBinc, txtBillMainCustID, txtBillMainFee, txtBillMainPlusYes, txtBillMainSendExDate8, txtBillMainSendDoneDate8, txtBillMainMemoText);
        }
        //작업실  /*답변하기*/ /*탭2*/
        //----------------------------------------------------
        private void btnWorkTechAcceptKmj_Click(object sender, EventArgs e)
        {
            // Each accept button hard-codes the operator it assigns. The steps are: put the
            // template text in the box, run SaveAccept, record the operator, then recolor the row
            // for that operator.
            string OperID = "staff01";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptKmj);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            // SaveAccept comes after the template text has been put into the box.
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            // The row is recolored after the operator is saved, using the same key and operator.
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnWorkTechAcceptbefore_Click(object sender, EventArgs e)
        {
            string OperID = "before";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptbefore);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnWorkTechAcceptcrystal_Click(object sender, EventArgs e)
        {
            string OperID = "crystal";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptcrystal);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnWorkTechAcceptRim_Click(object sender, EventArgs e)
        {
            string OperID = "staff02";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptRim);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnWorkTechAcceptGreat_Click(object sender, EventArgs e)
        {
            // The Great button assigns "sun"; "great" is used only by the 고객정리 handler.
            string OperID = "sun";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptGreat);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnWorkTechAcceptSulyn94_Click(object sender, EventArgs e)
        {
            string OperID = "staff03";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptSulyn94);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        private void btnBillMainCust고객사보기_Click(object sender, EventArgs e)
        {
            sales_billmain.DisplayCust(lvwBillMainCust, txtBillMainCustKeyword);
            if (lvwBillMainCust.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }
        //작업실  /*질문그후답*/ /*탭2*/
        //----------------------------------------------------
        private void lvwWorkTechD_Click(object sender, EventArgs e)
        {
            if (lvwWorkTechD.SelectedItems.Count < 1)
            {
                return;
            }
            string MallIDD = lvwWorkTechD.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtWorkTechMallIDD.Text = MallIDD;
        }

        private void btnWorkTechD쇼핑몰보기_Click(object sender, EventArgs e)
        {
            // When the kind combo reads "00", the mall list is left unchanged.
            if (cboWorkTechDMallKind.Text.ToString().Trim().Equals("00"))
            {
                return;
            }
            mainWORK_Tech.DisplayMallID(cboWorkTechDMallKind, txtWorkTechDKeyword, lvwWorkTechD);
        }
        private void btnBillMain초기화_Click(object sender, EventArgs e)
        {
            // Resets the bill number label to the placeholder and clears the keyword. The list and
            // the edit boxes keep their contents.
            lblBillMainBinc.Text = "준비";
            txtBillMainKeyword.Clear();
        }

        private void btnBillMain발급완료_Click(object sender, EventArgs e)
        {
            // The cancel button makes the same call with "0" in place of "1". The list is redrawn
            // afterwards so the issue state shows.
            sales_billmain.DoneBillRelease(lvwBillMain, "1");
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            lblBillMainMsg.Text = "선택하신 항목이 정상적으로 발급완료되었습니다.";
        }

        private void btnBillMain삭제_Click(object sender, EventArgs e)
        {
            sales_billmain.DeleteBill(lvwBillMain);
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            lblBillMainMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }

        private void btnBillMain발급취소_Click(object sender, EventArgs e)
        {
            sales_billmain.DoneBillRelease(lvwBillMain, "0");
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            lblBillMainMsg.Text = "선택하신 항목이 정상적으로 발급취소되었습니다.";
        }
        private void btnWorkTechAnswer다시로긴A_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer다시로긴A);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            // The answer template is placed in the box before SaveAnswer runs. The log entry is
            // written only after the row has been recolored.
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_다시로긴", Reqinc);
        }

        private void btnWorkTechAnswer유선답변_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer유선답변);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            // Recolors through RowColoringAnswer, whereas the 다시로긴 button uses RowColoring with
            // "answer".
            mainWORK_Tech.RowColoringAnswer(lvwWorkTech, Reqinc);
        }
        private void btnWorkTechAnswerFAQ참조_Click(object sender, EventArgs e)
        {
            // Unlike GetAnswerMsg, the current answer text is not passed in. The box is
            // overwritten with whatever the call returns for the entry in txtWorkTechAnswerHinc.
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsgRef("Answer", btnWorkTechAnswerFAQ참조, txtWorkTechAnswerHinc);
        }

        private void btnWorkTechAnswerF_Click(object sender, EventArgs e)
        {
            string LinkUrl = "http://www.vendor-portal.example/jmmMain/jmmFAQ.aspx";
            web.PopupChrome(LinkUrl);
        }

        private void btnWorkTechAnswerN_Click(object sender, EventArgs e)
        {
            string LinkUrl = "http://www.vendor-portal.example/jmmMain/jmmNotice.aspx";
            web.PopupChrome(LinkUrl);
        }

        private void btnWorkTechAccept유료신규_Click(object sender, EventArgs e)
        {
            // Only fills the accept box and writes a log entry. SaveAccept, the operator save and
            // the row coloring are not called here.
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAccept유료신규);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_유료신규", Reqinc);
        }
        private void btnWorkTechAccept일반답변_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAccept일반답변);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_일반답변", Reqinc);
        }

        /// <summary>
        /// Marks the current post as a "[고객정리]" case. It tags the title, fills and saves the accept
        /// text, assigns the post to "great", tags the developer note, runs the answer handler,
        /// then recolors the row as "sun". Because the "sun" recoloring comes last, it overrides
        /// the "great" coloring applied a few lines earlier.
        /// </summary>
        private void btnWorkTechAccept고객정리_Click(object sender, EventArgs e)
        {
            string OperID = "great";
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            string TitleTxt = txtWorkTechTitle.Text.ToString().Trim();
            // The tag is added only when it is not already present, so repeated clicks do not
            // stack it. Example: "[고객정리] 로그인" stays unchanged on a second click.
            if (TitleTxt.IndexOf("[고객정리]") < 0)
            {
                TitleTxt = "[고객정리] " + TitleTxt;
            }
            // The box is written back before UpdateTitle because UpdateTitle is given the textbox,
            // not the string.
            txtWorkTechTitle.Text = TitleTxt;
            mainWORK_Tech.UpdateTitle(Reqinc, txtWorkTechTitle);
            string AcceptTxt = richWorkTechAccept.Text.Trim();
            // This passes btnWorkTechAcceptGreat, not this handler's own button, so the accept
            // template is the one tied to the Great button.
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(AcceptTxt, "Accept", btnWorkTechAcceptGreat);
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
            string DevTxt = richWorkTechDevTxt.Text.ToString().Trim();
            if (DevTxt.IndexOf("[고객정리]") < 0)
            {
                // Unlike the title tag, no space is put between the tag and the note.
                richWorkTechDevTxt.Text = "[고객정리]" + DevTxt;
            }
            // Runs the answer handler directly with null sender and args. It comes after DevTxt is
            // tagged so that the tagged note is already in the box when it runs.
            btnWorkTechAccept답변달기_Click(null, null);
            // Must stay after the answer handler so that "sun" is the row color left on screen.
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "sun");
        }

        private void btnWorkTechAccept웹다니엘_Click(object sender, EventArgs e)
        {
            string Binc = lblWorkTechBinc.Text.ToString().Trim();
            string CustID = txtWorkTechCustID.Text.ToString().Trim();
            // Only Binc is required. An empty CustID still opens the page with an empty CustID
            // parameter.
            if (Binc.Length < 1)
            {
                return;
            }
            string LinkUrl = "http://203.0.113.50:8007/jamManage/jamZenlebexDetail0408s.aspx?Binc=" + Binc + "&CustID=" + CustID;
            web.PopupChrome(LinkUrl);
        }

        private void btnEstimateMain목록보기_Click(object sender, EventArgs e)
        {
            estimate_main.DisplayEstimateMain(lvwEstimateMain, txtEstimateMainKeyword);
            if (lvwEstimateMain.Items.Count < 1)
            {
                lblEstimateMainMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }
        private void btnEstimateMain완료_Click(object sender, EventArgs e)
        {
            // Between 1 and 10 checked rows are accepted, inclusive. For example, 11 checked rows
            // show the message and nothing is updated.
            int iSC = lvwEstimateMain.CheckedItems.Count;
            if (iSC < 1)
            {
                lblEstimateMainMsg.Text = "완료처리하실 항목을 1 개 이상 선택해 주세요";
                return;
            }
            if (iSC > 10)
            {
                lblEstimateMainMsg.Text = "완료 처리하실 항목을 10 개 이하로 선택해 주세요";
                return;
            }
            // The list is not redrawn after this update.
            estimate_main.UpdateEstimateDone(lvwEstimateMain, "Yes");
            lblEstimateMainMsg.Text = "체크한 항목들이 정상적으로 완료처리되었습니다.";
        }
    }
}
