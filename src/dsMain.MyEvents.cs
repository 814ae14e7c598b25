using System;
using System.Windows.Forms;
using static _ZenlebexCore.General;
using _ZenlebexCore;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        /// <summary>
        /// Fills the detail list for the clicked summary row. When nothing is selected, it returns
        /// before SelectedItems[0] is touched, because indexing an empty selection would throw.
        /// </summary>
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
            // DisplayMyWorkTechTotalD receives the three trimmed strings and the detail ListView
            // and fills that control itself. This handler only looks at the resulting item count
            // afterwards.
            work_total.DisplayMyWorkTechTotalD(Reqinc, ReqCnt, LastDate, lvwWorkTechTotalD);
            // Checked after the detail list is filled, so the message appears only when the lookup
            // returned no rows.
            if (lvwWorkTechTotalD.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        /// <summary>
        /// Loads one detail record into the edit boxes on the right. The code number from column 1
        /// is the only value read from the row here. Every other field comes from
        /// SelectedWorkTechTotalDetail, which is handed the boxes to fill.
        /// </summary>
        private void lvwWorkTechTotalD_Click(object sender, EventArgs e)
        {
            if (lvwWorkTechTotalD.SelectedItems.Count < 1)
            {
                return;
            }
            // Column 1 of the detail row is the code number. The save button later reads it back
            // from txtWorkTechTotalBinc.
            string Binc = lvwWorkTechTotalD.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // All thirteen controls are TextBox or RichTextBox, so the compiler cannot catch a
            // swapped argument. Their order must match the parameter order of
            // SelectedWorkTechTotalDetail exactly, or fields land in the wrong boxes.
            work_total.SelectedWorkTechTotalDetail(Binc, txtWorkTechTotalBinc, txtWorkTechTotalCustID, txtWorkTechTotalPwd, txtWorkTechTotalTitle, txtWorkTechTotalMallKind, txtWorkTechTotalMallID, txtWorkTechTotalWorkKind, txtWorkTechTotalAFile, richWorkTechTotalQuestion, richWorkTechTotalAccept, richWorkTechTotalAnswer, richWorkTechTotalDevTxt);
        }

        /// <summary>
        /// Saves the four rich-text bodies of the record whose code number is in
        /// txtWorkTechTotalBinc. All values are read and trimmed before the confirmation dialog, so
        /// the save writes the text as it stood at the click.
        /// </summary>
        private void btnWorkTechTotal저장하기_Click(object sender, EventArgs e)
        {
            // Trim removes leading and trailing whitespace, so a box holding only spaces counts as
            // empty in the check below and nothing is saved.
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
            // Only the question, accept, answer and developer texts are sent with the code number.
            // The customer, title, mall and work-kind boxes shown on the form are not part of this
            // save.
            work_total.SaveWorkTechTotal(Binc, QuestionTxt, AcceptTxt, AnswerTxt, DevTxt);
            // No result of SaveWorkTechTotal is read, so this message appears whenever the call
            // returns without throwing.
            msgbox.Infomation("입력하신 항목이 저장되었습니다.", "정상저장");
        }
        /// <summary>
        /// Opens the attachment of the loaded record. txtWorkTechTotalAFile is filled only by the
        /// detail row click, so before any row is loaded this box is empty and the no-file message
        /// is shown.
        /// </summary>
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
            // Copies the picked mall into the two labels that the tree-download save reads back.
            // No other box changes, so download settings typed earlier stay on the form and are
            // saved for the newly picked mall.
            if (lvwTreeDownMallID.SelectedItems.Count < 1)
            {
                return;
            }
            // The ID comes from column 2 and the kind from column 1, the reverse of the order they
            // are read here.
            string MallID = lvwTreeDownMallID.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string MallKind = lvwTreeDownMallID.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // From this point lblTreeDownMallID no longer holds the "준비" placeholder, which is
            // what lets the save button below go ahead.
            lblTreeDownMallID.Text = MallID;
            lblTreeDownMallKind.Text = MallKind;
        }

        /// <summary>
        /// Saves the download settings for the mall named in the two labels. Those labels are set
        /// either by a click in the mall picker or by selecting a row of lvwTreeDownN, so either
        /// path leads here.
        /// </summary>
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
            // The kind and ID are passed as strings taken from the labels. The three text boxes
            // and three check boxes are passed as controls, so SaveTreeDown reads their text and
            // check state at call time.
            mall_treedown.SaveTreeDown(MallKind, MallID, txtTreeDownMallIDDownType, txtTreeDownMallIDParamTxt, txtTreeDownMallIDMemo, chkTreeDownMallIDImgDownYes, chkTreeDownMallIDResizeYes, chkTreeDownMallIDWayYes);
            // The list is redrawn after the save so it shows the values just written.
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            // The result goes to lblTreeDownMsg rather than a dialog, like the other messages on
            // this tab.
            lblTreeDownMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다.";
        }

        /// <summary>
        /// Fills the mall picker from the kind combo and keyword box. Clicking a row of that picker
        /// then runs lvwTreeDownMallID_Click, which copies the mall into the save labels.
        /// </summary>
        private void btnlvwTreeDown쇼핑몰보기_Click(object sender, EventArgs e)
        {
            mall_treedown.DisplayMallID(lvwTreeDownMallID, cboTreeDownMallKind, txtTreeDownMallIDKeyword);
        }

        /// <summary>
        /// Also run by the Enter key in txtTreeDownKeyword, with null sender and args, which this
        /// handler never reads.
        /// </summary>
        private void btnTreeDown목록보기_Click(object sender, EventArgs e)
        {
            // The keyword box and the cboTreeDownDeleteYes combo are passed as controls, so
            // DisplayMain reads the current filter values itself.
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            // The message is written only when nothing is found. A non-empty result leaves the
            // previous text of lblTreeDownMsg in place, such as an earlier save message.
            if (lvwTreeDownN.Items.Count < 1)
            {
                lblTreeDownMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Deletes the checked rows of lvwTreeDownN. With nothing checked, it returns silently
        /// without any message, unlike most other delete buttons in this file.
        /// </summary>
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
            // The whole list is passed, and DeleteTreeDown works out from the check marks which
            // rows to remove.
            mall_treedown.DeleteTreeDown(lvwTreeDownN);
            // Redrawn with the same keyword and filter, so the removed rows leave the view and
            // their check marks are gone.
            mall_treedown.DisplayMain(txtTreeDownKeyword, cboTreeDownDeleteYes, lvwTreeDownN);
            lblTreeDownMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }
        private void txtTreeDownKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Return is the Enter key. Any other key is left to the text box's normal
            // handling.
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the list handler with null sender and args; that handler reads neither.
                btnTreeDown목록보기_Click(null, null);
            }
        }
        //작업실  /*메일코워크*/ /*탭4*/
        //----------------------------------------------------
        private void btnCustListByCowork목록보기_Click(object sender, EventArgs e)
        {
            // The transfer kind comes from the row picked in the count list.
            if (lblCustListByCoworkTransKind.Text.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("협력사별 목록에서 전송방식을 선택해주세요", "선택않됨");
                return;
            }
            // The trimmed label text is passed as the transfer kind. SelectedCustList fills
            // lvwCustListByCowork, so this button repeats the load that the count-list selection
            // already ran for that kind.
            cust_log.SelectedCustList(lblCustListByCoworkTransKind.Text.ToString().Trim(), lvwCustListByCowork);
        }
        //작업실  /*나이스인증 이력*/ /*탭5*/
        //----------------------------------------------------

        private void btnNHTransLogCust목록보기_Click(object sender, EventArgs e)
        {
            // The list and the keyword box are passed as controls. As on the tree-download tab,
            // the message is written only for an empty result, so an older message stays
            // otherwise.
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

        /// <summary>
        /// Row loading for this list happens in lvwTreeDownN_SelectedIndexChanged, so this click
        /// handler has no work.
        /// </summary>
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
            // The kind and ID go to the same labels that the mall picker fills. A later save
            // therefore writes back to this row's mall, together with the settings shown below.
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

        /// <summary>
        /// Saves the notice form. lblNoticeListNinc is passed as a control, so SaveNoticeList reads
        /// for itself whether it holds a notice number from a list click or the "준비" set by the
        /// reset button.
        /// </summary>
        private void btnNoticeList수정하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("공지내용을 수정하시겠습니까?", "공지내용 확인"))
            {
                return;
            }
            // The notice number comes from the label set by a list click, and the list is redrawn
            // after saving.
            home_notice.SaveNoticeList(lblNoticeListNinc, txtNoticeListNoticeKind, txtNoticeListTitleTxt, txtNoticeListLinkTxt, txtNoticeListContentTxt);
            // The list is redrawn with the current keyword, so the edited notice appears only if
            // it still matches the filter.
            home_notice.DisplayNoticeListMain(txtNoticeListKeyword, lvwNoticeList);
            lblNoticeListMsg.Text = "공지내용이 정상적으로 저장되었습니다.";
        }

        private void btnNoticeList초기화_Click(object sender, EventArgs e)
        {
            // Clears the keyword and puts the key label back to "준비", so the next save inserts a
            // new notice. The list and the edit boxes are left unchanged.
            lblNoticeListNinc.Text = "준비";
            txtNoticeListKeyword.Clear();
        }

        private void btnNoticeList삭제하기_Click(object sender, EventArgs e)
        {
            // The check mark is the only guard here. The key is then read from the first checked
            // row, and any further checked rows are left as they are.
            if (lvwNoticeList.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("삭제할 항목을 선택해주세요","선택않됨");
                return;
            }
            // Only the first checked notice is deleted, and no confirmation is asked.
            string Ninc = lvwNoticeList.CheckedItems[0].SubItems[1].Text.ToString().Trim();
            home_notice.DeleteNoticeList(Ninc);
            // The redraw replaces the rows, so the check marks set before the delete are gone
            // afterwards.
            home_notice.DisplayNoticeListMain(txtNoticeListKeyword, lvwNoticeList);
            lblNoticeListMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }

        /// <summary>
        /// Only the empty case writes a message. A non-empty result leaves whatever
        /// lblNoticeListMsg showed before.
        /// </summary>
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
            // ColumnClickMain gets the list and the click args, so it learns the clicked column
            // from e. The other lists below route their column clicks the same way, and
            // lvwTreeDownN is the one exception.
            listview.ColumnClickMain(lvwNoticeList, e);
        }

        private void lvwNoticeList_Click(object sender, EventArgs e)
        {
            if (lvwNoticeList.SelectedItems.Count < 1)
            {
                return;
            }
            string Ninc = lvwNoticeList.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The notice number from column 1 is handed to SelectedNoticeList together with
            // lblNoticeListNinc and the four edit boxes to fill. The save button later reads that
            // label back.
            home_notice.SelectedNoticeList(Ninc, lblNoticeListNinc, txtNoticeListNoticeKind, txtNoticeListTitleTxt, txtNoticeListLinkTxt, txtNoticeListContentTxt);
        }

        #region SHTBD 홈페이지관리
        private void btnHomeManu최신순보기_Click(object sender, EventArgs e)
        {
            DisplayHomeManu("M");
        }

        private void btnHomeManu위치순보기_Click(object sender, EventArgs e)
        {
            DisplayHomeManu("P");
        }

        /// <summary>
        /// Lists the manuals, "M" newest first, "P" by position.
        /// </summary>
        private void DisplayHomeManu(string sOrder)
        {
            // DisplayHomeNanuMain is given both name combos, the deleted combo and the keyword box
            // to read its filters from, plus the order code. The list control is filled inside the
            // call.
            home_main.DisplayHomeNanuMain(cboHomeManuCname1, cboHomeManuCname2, cboHomeManuDeleteYes, txtHomeManuKeyword, lvwHomeManu, sOrder);
            if (lvwHomeManu.Items.Count < 1)
            {
                lblHomeManuMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
            // Example: 12 rows found gives "12건이 검색되었습니다." followed by the text of date.GetNow().
            // An empty result shows the no-result message instead and returns before this line.
            lblHomeManuMsg.Text = lvwHomeManu.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwHomeManu_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwHomeManu, e);
        }

        private void lvwHomeManu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwHomeManu.SelectedItems.Count < 1) return;
            string sMinc = lvwHomeManu.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The list itself is passed along with the key from column 1. The three info labels,
            // the name, title, position and file boxes, and the movie check box are all filled by
            // SelectedHomeManu.
            home_main.SelectedHomeManu(sMinc, lvwHomeManu, lblHomeManuMinc, lblHomeManuCreateDate8, lblHomeManuCreateOper, txtHomeManuCname1, txtHomeManuCname2,
                richHomeManuTitle, txtHomeManuPos, txtHomeManuFname, txtHomeManuFpath, chkHomeManuMovie);
        }

        private void lvwHomeManu_Click(object sender, EventArgs e)
        {
            // A click on the row already selected raises no SelectedIndexChanged; it loads the row
            // again, as lvwNoticeList_Click does.
            lvwHomeManu_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Validates before saving. ChechHomeManuDetail returns an empty string when the boxes are
        /// acceptable and a message otherwise, and any message stops the save and is shown in
        /// lblHomeManuMsg2.
        /// </summary>
        private void btnHomeManu저장_Click(object sender, EventArgs e)
        {
            string sCheck = home_detail.ChechHomeManuDetail(txtHomeManuCname1, txtHomeManuCname2, txtHomeManuPos, txtHomeManuFname, txtHomeManuFpath, richHomeManuTitle);
            if (sCheck.Length > 0)
            {
                lblHomeManuMsg2.Text = sCheck;
                return;
            }
            // lblHomeManuMinc is passed as a control, so SaveHomeManuDetail reads the key from it.
            // The movie check box and the rich title box are passed among the text boxes.
            home_detail.SaveHomeManuDetail(lblHomeManuMinc, txtHomeManuCname1, txtHomeManuCname2, txtHomeManuPos, txtHomeManuFname, txtHomeManuFpath, chkHomeManuMovie, richHomeManuTitle);
            // After a save the list is always redrawn newest first ("M"), whatever order was shown
            // before, so a position-ordered view switches back.
            home_main.DisplayHomeNanuMain(cboHomeManuCname1, cboHomeManuCname2, cboHomeManuDeleteYes, txtHomeManuKeyword, lvwHomeManu, "M");
            lblHomeManuMsg2.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnHomeManu삭제_Click(object sender, EventArgs e)
        {
            // "준비" in the key label means no manual is loaded.
            if (lblHomeManuMinc.Text.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목이 선택되지 않았습니다", "선택안됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 정보를 삭제하시겠습니까?", "삭제확인")) return;
            // The trimmed key is passed as a string. The "준비" check above keeps the placeholder
            // itself from being sent.
            home_detail.DeleteHomeManuDetail(lblHomeManuMinc.Text.ToString().Trim());
            // Uses the same newest-first redraw as after a save, so a position-ordered view
            // switches back here too.
            home_main.DisplayHomeNanuMain(cboHomeManuCname1, cboHomeManuCname2, cboHomeManuDeleteYes, txtHomeManuKeyword, lvwHomeManu, "M");
            lblHomeManuMsg2.Text = "정상적으로 삭제되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Resets the whole manual form. The three info labels go back to "준비", the boxes are
        /// emptied, and the movie box is unchecked. The position box gets "0" rather than being
        /// left empty, and the search keyword and list are left alone.
        /// </summary>
        private void btnHomeManu초기화_Click(object sender, EventArgs e)
        {
            lblHomeManuMinc.Text = "준비";
            lblHomeManuCreateDate8.Text = "준비";
            lblHomeManuCreateOper.Text = "준비";
            txtHomeManuCname1.Clear();
            txtHomeManuCname2.Clear();
            txtHomeManuFname.Clear();
            txtHomeManuFpath.Clear();
            richHomeManuTitle.Clear();
            txtHomeManuPos.Text = "0";
            chkHomeManuMovie.Checked = false;
        }

        private void btnHomeManu코드초기화_Click(object sender, EventArgs e)
        {
            // Only the key goes back to "준비", so the next save stores the boxes as a new manual.
            lblHomeManuMinc.Text = "준비";
        }

        private void btnHomeManuCname1새로고침_Click(object sender, EventArgs e)
        {
            // Refills cboHomeManuCname1 through SelectDistinct, with csManuMain and Mcname1 as the
            // source arguments and "전체"/"all" with index 0 as the other values. The list is not
            // redrawn here.
            Settings.select.SelectDistinct(cboHomeManuCname1, "전체", "all", 0, "zenlebex", "csManuMain", "Mcname1", false);
        }

        /// <summary>
        /// Lists board posts by the kind combo, keyword and delete-state combo. The Enter key in
        /// txtHOME_Keyword runs this handler too, with null arguments.
        /// </summary>
        private void btnHOME목록보기_Click(object sender, EventArgs e)
        {
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            if (lvwHomeMain.Items.Count < 1)
            {
                lblHomeMain메시지.Text = "검색된 항목이 없습니다.";
                return;
            }
            // Unlike some tabs, a non-empty result always replaces the message with the count and
            // the time from date.GetNow().
            lblHomeMain메시지.Text = lvwHomeMain.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void txtHOME_Keyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnHOME목록보기_Click(null, null);
            }
        }

        private void lvwHomeMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwHomeMain, e);
        }

        private void btnHOME전체_Click(object sender, EventArgs e)
        {
            // Only moves the kind combo back to its first entry. The list is not redrawn until
            // 목록보기 is pressed or Enter is hit in the keyword box.
            cboHOME_Bkind.SelectedIndex = 0;
        }

        private void btnHOME_Bkind새로고침_Click(object sender, EventArgs e)
        {
            // Refills the kind combo through SelectDistinct with dnBoardHome and Bkind as the
            // source arguments, in the same form as the manual-name refresh above.
            Settings.select.SelectDistinct(cboHOME_Bkind, "전체", "all", 0, "zenlebex", "dnBoardHome", "Bkind", false);
        }

        private void btnHOME초기화_Click(object sender, EventArgs e)
        {
            txtHOME_Keyword.Clear();
        }

        /// <summary>
        /// Deletes the checked posts after one confirmation. The permanent delete further down asks
        /// twice, and restore asks none.
        /// </summary>
        private void btnHOME삭제_Click(object sender, EventArgs e)
        {
            if (lvwHomeMain.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;
            // Counted before DeleteHomeMain and the redraw, because the redraw replaces the rows
            // and their check marks. The message can then report how many were checked for
            // deletion.
            int iCnt = lvwHomeMain.CheckedItems.Count;
            home_main.DeleteHomeMain(lvwHomeMain);
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            lblHomeMain메시지.Text = iCnt.ToString() + "건이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Restore goes straight to NoDeleteHomeMain with no confirm dialog. It counts the checked
        /// rows first, for the same reason as the delete.
        /// </summary>
        private void btnHOME복원_Click(object sender, EventArgs e)
        {
            if (lvwHomeMain.CheckedItems.Count < 1)
            {
                msgbox.Infomation("복원할 항목을 한개이상 선택해주세요", "항목확인");
                return;
            }
            int iCnt = lvwHomeMain.CheckedItems.Count;
            home_main.NoDeleteHomeMain(lvwHomeMain);
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            lblHomeMain메시지.Text = iCnt.ToString() + "건이 복원되었습니다." + date.GetNow();
        }

        private void btnHOME완전삭제_Click(object sender, EventArgs e)
        {
            if (lvwHomeMain.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            // The rows are removed from dnBoardHome for good, so it is asked twice.
            if (!msgbox.Confirm("선택하신 항목을 완전삭제하시겠습니까?(1/2)", "삭제확인")) return;
            if (!msgbox.Confirm("선택하신 항목을 완전삭제하시겠습니까?(2/2)", "삭제확인")) return;
            int iCnt = lvwHomeMain.CheckedItems.Count;
            // DeleteAllHomeMain gets the whole list and decides from the check marks which posts
            // to remove. iCnt was read just before, while the marks were still there.
            home_main.DeleteAllHomeMain(lvwHomeMain);
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            lblHomeMain메시지.Text = iCnt.ToString() + "건이 완전삭제되었습니다." + date.GetNow();
        }

        private void lvwHomeMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwHomeMain.SelectedItems.Count < 1) return;
            string sHinc = lvwHomeMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // Loads the selected post into the detail form. The list is passed along with the key
            // from column 1, and the key label, both info labels and the five detail controls are
            // filled by SelectedHomeMain.
            home_main.SelectedHomeMain(sHinc, lvwHomeMain, lblHomeDetailHinc, lblHomeDetailCreateDateInfo, lblHomeDetailCreateOper, txtHomeDetailBkind,
                txtHomeDetailTitle, richHomeDetailContents, richHomeDetailRemark, txtHomeDetailPos);
        }

        private void btnHomeDetail저장_Click(object sender, EventArgs e)
        {
            // Validates the kind, position, title and contents before saving. A non-empty string
            // from ChechHomeDetail stops the save and is shown in lblHomeDetailMsg.
            string sCheck = home_detail.ChechHomeDetail(txtHomeDetailBkind, txtHomeDetailPos, txtHomeDetailTitle, richHomeDetailContents);
            if (sCheck.Length > 0)
            {
                lblHomeDetailMsg.Text = sCheck;
                return;
            }
            // The key label is passed as a control, and the remark box is saved with the other
            // fields although ChechHomeDetail does not look at it.
            home_detail.SaveHomeDetail(lblHomeDetailHinc, txtHomeDetailBkind, txtHomeDetailPos, txtHomeDetailTitle, richHomeDetailContents, richHomeDetailRemark);
            // The list is redrawn with the board filters as they stand, so the saved post appears
            // only if it matches them.
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            lblHomeDetailMsg.Text = "정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnHomeDetail삭제_Click(object sender, EventArgs e)
        {
            // DeleteHomeDetail itself refuses the "준비" key with a message.
            if (!msgbox.Confirm("선택하신 정보를 삭제하시겠습니까?", "삭제확인")) return;
            // The trimmed label text is passed as the key, and the list is redrawn after the call
            // whether or not a row was removed.
            home_detail.DeleteHomeDetail(lblHomeDetailHinc.Text.ToString().Trim());
            home_main.DisplayHOMEMain(cboHOME_Bkind, txtHOME_Keyword, cboHOME_DeleteYN, lvwHomeMain);
            lblHomeDetailMsg.Text = "정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnHomeDetail초기화_Click(object sender, EventArgs e)
        {
            // The kind stays, as in the FAQ form, so the next post of the same kind is quick.
            lblHomeDetailHinc.Text = "준비";
            lblHomeDetailCreateDateInfo.Text = "준비";
            lblHomeDetailCreateOper.Text = "준비";
            txtHomeDetailPos.Clear();
            txtHomeDetailTitle.Clear();
            richHomeDetailContents.Clear();
            richHomeDetailRemark.Clear();
        }
        #endregion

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

        /// <summary>
        /// Saves the consult form after one confirmation. lblNewCustNinc is passed as a control, so
        /// the record written depends on what that label holds, a number from a list click or "준비"
        /// after 글번호초기화.
        /// </summary>
        private void btnNewCust저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("입력하신 항목들을 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            cust_newcust.SaveNewCust(lblNewCustNinc, txtNewCustTitleTxt, txtNewCustCustName, txtNewCustCustOper, txtNewCustCustCell, txtNewCustCustEmail, txtNewCustCustPwd, txtNewCustUserList, txtNewCustQuestionTxt, txtNewCustAdminMemo, txtNewCustProgKind, txtNewCustProgMemo, txtNewCustContactList);
            // The list is redrawn with the current keyword before the dialog opens, so the saved
            // row is visible behind the message.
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
            // The redraw replaces the list, so the check marks that chose the deleted rows are
            // cleared.
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            msgbox.Infomation("선택하신 항목이 정상적으로 삭제되었습니다.", "정상삭제");
        }

        /// <summary>
        /// The empty case is reported in a dialog here, while several other tabs write it to a
        /// label instead.
        /// </summary>
        private void btnNewCust목록보기_Click(object sender, EventArgs e)
        {
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            if (lvwNewCust.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        /// <summary>
        /// Loads one consult record. lblNewCustNinc is among the controls handed to
        /// SelectedNewCust, which is how the save, staff and O/X buttons learn which record is
        /// current.
        /// </summary>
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

        #region CUST 신규상담관리 / 고객현황
        /// <summary>
        /// Assigns the staff member chosen in cboNewCustOperID to the loaded consult record, then
        /// redraws the list and stamps the message with the time.
        /// </summary>
        private void btnNewCust담당자저장_Click(object sender, EventArgs e)
        {
            // IndexOf > -1 matches "준비" anywhere in the label, not only as the whole text, so a
            // label such as "준비중" would also be refused.
            if (lblNewCustNinc.Text.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("담당자를 지정하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 담당자로 저장하시겠습니까?", "저장확인")) return;
            // The combo itself is passed, so SaveOperID reads the chosen value. The key is the
            // trimmed label text.
            cust_newcust.SaveOperID(lblNewCustNinc.Text.ToString().Trim(), cboNewCustOperID);
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            lblNewCustMsg.Text = "담당자가 정상적으로 저장되었습니다." + date.GetNow();
        }

        /// <summary>
        /// The O/X buttons set one flag of the record loaded in the form (lblNewCustNinc), as the
        /// staff save does, then reload the list.
        /// </summary>
        private void SaveNewCustFlag(string sFlag, string sOX)
        {
            // Trimmed before the check, as the other handlers read this label. The same trimmed
            // value is then the key for the save call.
            string sNinc = lblNewCustNinc.Text.ToString().Trim();
            if (sNinc.IndexOf("준비") > -1)
            {
                msgbox.Exclamation("변경하실 항목을 목록에서 선택해주세요", "선택않됨");
                return;
            }

            // sFlag picks the save call. Any value other than "WorkDone" or "BuyReqYes" falls
            // through to SaveBuyDoneYes, so the six buttons below must pass one of the three names
            // exactly.
            if (sFlag == "WorkDone")
            {
                cust_newcust.SaveWorkDone(sNinc, sOX);
            }
            else if (sFlag == "BuyReqYes")
            {
                cust_newcust.SaveBuyReqYes(sNinc, sOX);
            }
            else
            {
                cust_newcust.SaveBuyDoneYes(sNinc, sOX);
            }
            // One redraw and one message serve all three flags, and the time from date.GetNow()
            // shows when the last change ran.
            cust_newcust.DisplayNewCUST(txtNewCustKeyword, lvwNewCust);
            lblNewCustMsg.Text = "정상적으로 변경되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Each O/X button pair maps to one flag name. For example, 신청X calls
        /// SaveNewCustFlag("BuyReqYes", "X"), and 구매O calls SaveNewCustFlag("BuyDoneYes", "O").
        /// </summary>
        private void btnNewCust완료O_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("WorkDone", "O");
        }

        private void btnNewCust완료X_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("WorkDone", "X");
        }

        private void btnNewCust신청O_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("BuyReqYes", "O");
        }

        private void btnNewCust신청X_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("BuyReqYes", "X");
        }

        private void btnNewCust구매O_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("BuyDoneYes", "O");
        }

        private void btnNewCust구매X_Click(object sender, EventArgs e)
        {
            SaveNewCustFlag("BuyDoneYes", "X");
        }

        /// <summary>
        /// Sends a mail to the address typed in the consult form. The title and body come from
        /// txtNewCustMailTitle and txtNewCustMailContent, which are passed as controls.
        /// </summary>
        private void btnNewCust메일발송_Click(object sender, EventArgs e)
        {
            string sEmail = txtNewCustCustEmail.Text.ToString().Trim();
            if (sEmail.Length < 1)
            {
                msgbox.Exclamation("고객 이메일을 입력해주세요", "입력오류");
                return;
            }
            // The trimmed address is shown in the question so the operator can check it before
            // anything is sent.
            if (!msgbox.Confirm(sEmail + " 으로 메일을 발송하시겠습니까?", "발송확인")) return;
            // A false return from SendMail ends the handler without changing lblNewCustMsg. Only a
            // true return writes the sent message.
            if (!cust_newcust.SendMail(sEmail, txtNewCustMailTitle, txtNewCustMailContent)) return;
            lblNewCustMsg.Text = "메일이 발송되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Unlike several other list buttons, the count is always written, including "0건" when
        /// nothing matches.
        /// </summary>
        private void btnLogCust목록보기_Click(object sender, EventArgs e)
        {
            // The transfer-kind combo, keyword box and list are passed in that order, and
            // DisplayLogCust reads the filters itself.
            cust_log.DisplayLogCust(cboLogCustTransKind, txtLogCustKeyword, lvwLogCust);
            lblLogCustMsg.Text = lvwLogCust.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        private void btnLogCust초기화_Click(object sender, EventArgs e)
        {
            txtLogCustKeyword.Clear();
        }

        private void txtLogCustKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the keyword box runs the list button with null arguments, which that
                // handler never reads.
                btnLogCust목록보기_Click(null, null);
            }
        }

        private void lvwLogCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwLogCust, e);
        }

        private void btnLogCust삭제_Click(object sender, EventArgs e)
        {
            // The count is read once and used in both the question and the result message, because
            // the redraw after the delete clears the check marks.
            int iTot = lvwLogCust.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("삭제하실 항목을 선택해주세요", "항목확인");
                return;
            }
            // Example: 3 checked rows ask "선택하신 3건의 로그를 삭제하시겠습니까?" and, once confirmed, report
            // "3건의 자료가 정상적으로 삭제되었습니다.".
            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 로그를 삭제하시겠습니까?", "삭제확인")) return;
            cust_log.DeleteLogCust(lvwLogCust);
            cust_log.DisplayLogCust(cboLogCustTransKind, txtLogCustKeyword, lvwLogCust);
            lblLogCustMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnLogCust엑셀다운로드_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwLogCust"; string sCoulmn = "lvwLogCust";
            // Exports the log list with its own name as both title and column argument. The last
            // argument is true here, as in the count, account and partner exports, and false in
            // the item-code and category exports.
            excel.ExcelListView(this.lvwLogCust, sTitle, sCoulmn, true);
        }

        private void btnCustCntByCowork목록보기_Click(object sender, EventArgs e)
        {
            // Fills the count list of transfer kinds, and the message always shows the row count
            // and time.
            cust_log.DisplayCustCntByCowork(lvwCustCntByCowork);
            lblCustCntByCoworkMsg.Text = lvwCustCntByCowork.Items.Count.ToString() + "건의 자료가 검색되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Picking a count row stores the kind in lblCustListByCoworkTransKind and fills the
        /// customer list at once. The 목록보기 button on the customer tab only repeats this for the
        /// stored kind.
        /// </summary>
        private void lvwCustCntByCowork_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCustCntByCowork.SelectedItems.Count < 1) return;
            // Column 1 holds the transfer kind; the label keeps it for the customer-list button.
            string sTransKind = lvwCustCntByCowork.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblCustListByCoworkTransKind.Text = sTransKind;
            cust_log.SelectedCustList(sTransKind, lvwCustListByCowork);
        }

        private void btnCustCntByCowork엑셀_Click(object sender, EventArgs e)
        {
            // DisplayCustCntByCowork checks every row, so the whole count list is exported.
            string sTitle = "lvwCustCntByCowork"; string sCoulmn = "lvwCustCntByCowork";
            excel.ExcelListView(this.lvwCustCntByCowork, sTitle, sCoulmn, true);
        }
        #endregion

        #region MY / ACC 정산확인 / 고도정산 / 마이카페 / 마이샵 / 마이플 / 마이LG / 정산정책
        //작업실  /*최초발급&장축 링크*/ /*탭7*/
        //----------------------------------------------------
        private void btnAccountLink카페24정산보기_Click_1(object sender, EventArgs e)
        {
            string LinkUrl = "http://203.0.113.50:8017/wcmCafe/wcmCafeAccMain.aspx";
            // Each link button in this group passes a fixed address string to web.PopupChrome,
            // with no form data added.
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
            // Clears only the keyword. The loaded row, its key label and the edit boxes stay as
            // they were.
            txtAccountAlrovioKeyword.Clear();
        }

        private void btnAccountGodo목록보기_Click(object sender, EventArgs e)
        {
            // Every list request first runs the insert and then the update, so pressing the list
            // button writes to stored data before anything is shown.
            accmain.InsertAccountAlrovio();
            accmain.UpdateAccountAlrovio();
            // The list is filled after both writes, so what it shows already includes their
            // effect.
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
            // The status and pay-type combos are passed as controls. Their blank first entries,
            // set in LoadMY, are what rows without a code show, so such rows can be saved without
            // picking a value.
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
            // The argument order here differs from the save call. Result and memo come before the
            // API key and pay type here, but after them in SaveAccountAlrovio, so each list must
            // match its own method.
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
            // The key comes from the checked row rather than from lblAccountAlrovioAinc, so the
            // row loaded in the form and the one deleted can differ.
            accmain.DeleteAccountAlrovio(Ainc);
            // The list is redrawn, but lblAccountAlrovioAinc still holds the key of the row loaded
            // before the delete.
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
        }

        private void lvwAccountAlrovio_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwAccountAlrovio, e);
        }
        /// <summary>
        /// Sends the goods number, order number, token and client ID of the loaded row through
        /// UpdateTransCustID, then relists. The key comes from lblAccountAlrovioAinc, which only a
        /// list click sets.
        /// </summary>
        private void btnAccountGodo고도구매상태변경_Click(object sender, EventArgs e)
        {
            string Ainc = lblAccountAlrovioAinc.Text.ToString().Trim();
            if (Ainc == "준비")
            {
                lblAccountAlrovioMsg.Text = "변경하실 항목을 선택해주세요.";
                return;
            }
            accountgodo_transcustid.UpdateTransCustID(Ainc, txtAccountAlrovioGoodsNo, txtAccountAlrovioOrderNo, txtAccountAlrovioTokenTxt, txtAccountAlrovioClientID);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            msgbox.Infomation("구매상태 변경이 정상적으로 실행되었습니다.", "정상처리");
        }
        /// <summary>
        /// Syncs the status of the loaded row through UpdateTransStatus, using the API key box, the
        /// status combo and the token box, then relists and shows a dialog.
        /// </summary>
        private void btnAccountGodo상태값초기화_Click(object sender, EventArgs e)
        {
            string Ainc = lblAccountAlrovioAinc.Text.ToString().Trim();
            if (Ainc == "준비")
            {
                lblAccountAlrovioMsg.Text = "변경하실 항목을 선택해주세요.";
                return;
            }
            accountgodo_transstatus.UpdateTransStatus(Ainc, txtAccountAlrovioAPIKey, cboAccountAlrovioStatusTxt, txtAccountAlrovioTokenTxt);
            accmain.DisplayAccountAlrovio(txtAccountAlrovioKeyword, lvwAccountAlrovio);
            msgbox.Infomation("상태값 동기화가 정상적으로 실행되었습니다.", "정상처리");
        }

        /// <summary>
        /// Binds the combo boxes of the MY / ACC tabs (마이카페 승인관리, 정산정책 협력사정산, 고도정산).
        /// </summary>
        private void LoadMY()
        {
            // 협력사정산: partners and fee months come from the data. Index 0 ("all") is no filter
            // in the list and "nothing chosen" for CheckValid; SelectedAccMain relies on the fee
            // order all, SETTING, MONTHFEE.
            accmain.DisplayCowID(cboAccMainCowIDS, true, 0);
            // Both partner combos get the same list. The S-suffixed one is read by DisplayAccMain
            // as a search filter, and the plain one is read by CheckValid and SaveAccMain as the
            // form value.
            accmain.DisplayCowID(cboAccMainCowID, true, 0);
            Settings.select.InitCboList(cboAccMainFeeIDS, 0, "전체", "all", "세팅비", "SETTING", "월비용", "MONTHFEE");
            Settings.select.InitCboList(cboAccMainFeeID, 0, "전체", "all", "세팅비", "SETTING", "월비용", "MONTHFEE");
            // Only the search side has a fee-month combo. The form takes its date from
            // txtAccMainFeeDate8 instead.
            accmain.DisplayFeeMonth(cboAccMainFeeMonthS, true, 0);

            // 고도정산: the codes norteDexField.Status and PayType name; new rows hold "".
            Settings.select.InitCboList(cboAccountAlrovioStatusTxt, 0, "", "", "세팅완료", "complete", "세팅취소", "cancel", "만료", "expiration", "만료7일전경고", "warning");
            // Pay-type codes are new, extention and change, each behind its display text, with a
            // blank first entry like the status combo.
            Settings.select.InitCboList(cboAccountAlrovioPayType, 0, "", "", "신규", "new", "연장", "extention", "사양변경", "change");

            // 승인관리: the web API's own status codes are not in these files; the status codes
            // above are offered.
            Settings.select.InitCboList(cboMyCafeInicisStatus, 0, "세팅완료", "complete", "세팅취소", "cancel", "만료", "expiration", "만료7일전경고", "warning");
        }

        //마이카페  /*카페2토큰관리*/
        //----------------------------------------------------
        private void btnCafeV2Token목록보기_Click(object sender, EventArgs e)
        {
            // DisplayCafe2Token is the common redraw for this tab. The save, delete, app-save and
            // direct-run buttons, the manual token button and both timers also call it with the
            // same keyword box.
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
            if (lvwCafeV2Token.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
            }
        }

        private void lvwCafeV2Token_Click(object sender, EventArgs e)
        {
            // A click also raises SelectedIndexChanged, which loads the row.
        }

        private void lvwCafeV2Token_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCafeV2Token.SelectedItems.Count < 1)
            {
                return;
            }
            string sCustID = lvwCafeV2Token.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The CustID box is the key for the save below. Selecting a row therefore decides
            // which customer the next save writes, even if other boxes are then edited by hand.
            txtCafeV2TokenCustID.Text = sCustID;
            // SelectedCafe2Token gets the CustID string and sixteen boxes to fill, from the user
            // ID through the service key. The CustID box itself is already set by the line above.
            mycafe_token.SelectedCafe2Token(sCustID, txtCafeV2TokenUserID, txtCafeV2TokenCafeMallID, txtCafeV2TokenCafePwd, txtCafeV2TokenCodeTxt, txtCafeV2TokenTokenTxt1, txtCafeV2TokenTokenTxt2, txtCafeV2TokenTokenDate8, txtCafeV2TokenTokenOper,
                txtCafeV2TokenEtime1, txtCafeV2TokenEtimeTxt1, txtCafeV2TokenEtime2, txtCafeV2TokenEtimeTxt2, txtCafeV2TokenClientID, txtCafeV2TokenAppKey, txtCafeV2TokenAppSecretKey, txtCafeV2TokenServiceKey);
        }

        private void btnCafeV2Token저장하기_Click(object sender, EventArgs e)
        {
            // Only the CustID box is required. Every other field may be empty and is saved trimmed
            // as it stands.
            if (txtCafeV2TokenCustID.Text.ToString().Trim().Length < 1)
            {
                msgbox.InputPlease("코스모스ID를 입력해 주세요.");
                return;
            }
            // The seventeen values are passed as trimmed strings. Since every parameter is a
            // string, their order must match SaveCafeV2Token's parameter list exactly.
            mycafe_token.SaveCafeV2Token(txtCafeV2TokenCustID.Text.Trim(), txtCafeV2TokenCafeMallID.Text.Trim(), txtCafeV2TokenCafePwd.Text.Trim(), txtCafeV2TokenUserID.Text.Trim(), txtCafeV2TokenCodeTxt.Text.Trim(),
                txtCafeV2TokenTokenTxt1.Text.Trim(), txtCafeV2TokenTokenTxt2.Text.Trim(), txtCafeV2TokenTokenDate8.Text.Trim(), txtCafeV2TokenTokenOper.Text.Trim(),
                txtCafeV2TokenEtime1.Text.Trim(), txtCafeV2TokenEtimeTxt1.Text.Trim(), txtCafeV2TokenEtime2.Text.Trim(), txtCafeV2TokenEtimeTxt2.Text.Trim(),
                txtCafeV2TokenClientID.Text.Trim(), txtCafeV2TokenAppKey.Text.Trim(), txtCafeV2TokenAppSecretKey.Text.Trim(), txtCafeV2TokenServiceKey.Text.Trim());
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
            msgbox.SaveDone();
        }

        private void btnCafeV2Token삭제하기_Click(object sender, EventArgs e)
        {
            // The list checks every row when it loads, so the count is shown in the question.
            int iCnt = lvwCafeV2Token.CheckedItems.Count;
            if (iCnt < 1)
            {
                msgbox.SelectItemsPlease();
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCnt.ToString() + "건을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteCafe2Token removes rows by their check marks.
            // The redraw that follows checks every row again.
            mycafe_token.DeleteCafe2Token(lvwCafeV2Token);
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
            msgbox.DeleteDone();
        }

        private void btnCafeV2Token앱정보저장_Click(object sender, EventArgs e)
        {
            // The app information is written to every customer row.
            if (!msgbox.Confirm("앱정보를 전체 고객사에 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            // The four app values are taken from the boxes of whatever customer was loaded last
            // and written for all customers.
            mycafe_token.SaveAppCafeV2Token(txtCafeV2TokenClientID.Text.Trim(), txtCafeV2TokenAppKey.Text.Trim(), txtCafeV2TokenAppSecretKey.Text.Trim(), txtCafeV2TokenServiceKey.Text.Trim());
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
            msgbox.SaveDone();
        }

        private void btnCafeV2Token초기화_Click(object sender, EventArgs e)
        {
            // Clears all seventeen edit boxes that the save reads. The keyword box, the list and
            // the run log are left alone.
            txtCafeV2TokenCustID.Clear();
            txtCafeV2TokenCafeMallID.Clear();
            txtCafeV2TokenCafePwd.Clear();
            txtCafeV2TokenUserID.Clear();
            txtCafeV2TokenCodeTxt.Clear();
            txtCafeV2TokenTokenTxt1.Clear();
            txtCafeV2TokenTokenTxt2.Clear();
            txtCafeV2TokenTokenDate8.Clear();
            txtCafeV2TokenTokenOper.Clear();
            txtCafeV2TokenEtime1.Clear();
            txtCafeV2TokenEtimeTxt1.Clear();
            txtCafeV2TokenEtime2.Clear();
            txtCafeV2TokenEtimeTxt2.Clear();
            txtCafeV2TokenClientID.Clear();
            txtCafeV2TokenAppKey.Clear();
            txtCafeV2TokenAppSecretKey.Clear();
            txtCafeV2TokenServiceKey.Clear();
        }

        private void lvwCafeV2Token_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwCafeV2Token, e);
        }

        /// <summary>
        /// Renews the tokens of one listed customer with its refresh token. Columns: 1 CustID, 2
        /// CafeMallID, 7 TokenTxt2, 14 ClientID, 16 AppSecretKey. The result line goes to the log box.
        /// </summary>
        private void RunCafeV2Token(ListViewItem lvi)
        {
            // Argument order: CustID, CafeMallID, ClientID, AppSecretKey, the grant type, then the
            // refresh token from column 7. The manual token button makes the same call with
            // "authorization_code" and the typed code.
            string sLine = mycafe_token.TransCafeV2Token(lvi.SubItems[1].Text.Trim(), lvi.SubItems[2].Text.Trim(), lvi.SubItems[14].Text.Trim(), lvi.SubItems[16].Text.Trim(), "refresh_token", lvi.SubItems[7].Text.Trim());
            // Each result line is prefixed with date.GetNow() and ends with CR LF, so the log box
            // keeps one line per renewed customer.
            txtCafeV2Token.AppendText(date.GetNow() + sLine + "\r\n");
        }

        /// <summary>
        /// Renews every checked row one after another inside this handler, then relists once. The
        /// form does not respond to input until the last TransCafeV2Token call returns.
        /// </summary>
        private void btnCafeV2Token바로실행_Click(object sender, EventArgs e)
        {
            if (lvwCafeV2Token.CheckedItems.Count < 1)
            {
                msgbox.SelectItemsPlease();
                return;
            }
            foreach (ListViewItem lvi in lvwCafeV2Token.CheckedItems)
            {
                RunCafeV2Token(lvi);
            }
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
        }

        private void btnCafeV2Token자동실행_Click(object sender, EventArgs e)
        {
            // Resetting the counter means the first automatic renewal comes 3600 ticks after the
            // start, not right away. Use 바로실행 for an immediate run.
            piCafeV2Sec = 0;
            tmrCafeV2Sec.Enabled = true;
            txtCafeV2Token.AppendText(date.GetNow() + "자동실행 시작 (3600초마다 목록의 토큰을 재발행합니다)\r\n");
        }

        private void btnCafeV2Token실행중단_Click(object sender, EventArgs e)
        {
            // Stopping tmrCafeV2Token too ends a renewal pass between two rows. piCafeV2TokenIndex
            // keeps its value, but the next pass sets it back to 0 before starting.
            tmrCafeV2Sec.Enabled = false;
            tmrCafeV2Token.Enabled = false;
            txtCafeV2Token.AppendText(date.GetNow() + "실행중단\r\n");
        }

        /// <summary>
        /// Counts seconds; every 3600th tick relists the customers and starts tmrCafeV2Token, which
        /// renews the checked rows one per tick. The access token of a mall lasts two hours.
        /// </summary>
        private void tmrCafeV2Sec_Tick(object sender, EventArgs e)
        {
            // Stopped at the top and started again at the bottom, and this method has no other
            // exit, so the count keeps running until the stop button turns it off.
            tmrCafeV2Sec.Enabled = false;
            piCafeV2Sec++;

            // A pass starts only when none is running. If one is still going at 3600, the count
            // keeps growing and the pass starts on the first tick after it ends. Example: at 3600
            // with no pass, the count returns to 0, the list is redrawn and the row timer starts
            // at index 0.
            if (piCafeV2Sec >= 3600 && !tmrCafeV2Token.Enabled)
            {
                piCafeV2Sec = 0;
                // Relisting first gives the pass the current rows from storage. Which rows it
                // walks is decided by their check marks after this redraw.
                mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
                piCafeV2TokenIndex = 0;
                tmrCafeV2Token.Enabled = true;
            }
            tmrCafeV2Sec.Enabled = true;
        }

        private void tmrCafeV2Token_Tick(object sender, EventArgs e)
        {
            // The row timer turns itself back on only after running a row, so the end branch below
            // leaves it off until the next pass.
            tmrCafeV2Token.Enabled = false;

            // Example: with 3 checked rows, the ticks at index 0, 1 and 2 renew one row each. The
            // fourth tick sees 3 > 2, logs "3건의 토큰재발행이 끝났습니다." and relists.
            if (piCafeV2TokenIndex > (lvwCafeV2Token.CheckedItems.Count - 1))
            {
                txtCafeV2Token.AppendText(date.GetNow() + piCafeV2TokenIndex.ToString() + "건의 토큰재발행이 끝났습니다.\r\n");
                mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
                return;
            }

            // CheckedItems is read again on every tick. The row taken is the one at this index
            // among the rows checked at that moment.
            RunCafeV2Token(lvwCafeV2Token.CheckedItems[piCafeV2TokenIndex]);
            piCafeV2TokenIndex++;

            tmrCafeV2Token.Enabled = true;
        }

        /// <summary>
        /// Opens in the browser the address that GetCafeV2CodeUrl builds from the mall ID, client
        /// ID and CustID. The 데모토큰 button then sends a typed code with "authorization_code".
        /// </summary>
        private void btnCafeV2Token데모코드_Click(object sender, EventArgs e)
        {
            string sCafeMallID = txtCafeV2TokenCafeMallID.Text.ToString().Trim();
            string sClientID = txtCafeV2TokenClientID.Text.ToString().Trim();
            // Both the mall ID and the client ID are required. The CustID may be empty and is
            // passed trimmed as it is.
            if (sCafeMallID.Length < 1 || sClientID.Length < 1)
            {
                msgbox.InputPlease("카페MallID와 클라이언트ID를 입력해 주세요.");
                return;
            }
            web.PopupChrome(mycafe_token.GetCafeV2CodeUrl(sCafeMallID, sClientID, txtCafeV2TokenCustID.Text.ToString().Trim()));
        }

        /// <summary>
        /// Exchanges the typed code for tokens. It makes the same TransCafeV2Token call as the
        /// renewal, with "authorization_code" and the code box in place of the refresh token, then
        /// logs the line and relists.
        /// </summary>
        private void btnCafeV2Token데모토큰_Click(object sender, EventArgs e)
        {
            string sCustID = txtCafeV2TokenCustID.Text.ToString().Trim();
            string sCodeTxt = txtCafeV2TokenCodeTxt.Text.ToString().Trim();
            if (sCustID.Length < 1 || sCodeTxt.Length < 1)
            {
                msgbox.InputPlease("코스모스ID와 인증코드를 입력해 주세요.");
                return;
            }
            string sLine = mycafe_token.TransCafeV2Token(sCustID, txtCafeV2TokenCafeMallID.Text.Trim(), txtCafeV2TokenClientID.Text.Trim(), txtCafeV2TokenAppSecretKey.Text.Trim(), "authorization_code", sCodeTxt);
            txtCafeV2Token.AppendText(date.GetNow() + sLine + "\r\n");
            mycafe_token.DisplayCafe2Token(txtCafeV2TokenKeyword, lvwCafeV2Token);
        }

        //마이카페  /*카페2FTP관리*/
        //----------------------------------------------------
        private void btnCafe2FTP목록보기_Click(object sender, EventArgs e)
        {
            mycafe_ftp.DisplayFTPMain(txtCafe2FTPKeyword, lvwCafe2FTP);
            // The count message is always written, including "0건" for an empty result.
            lblCafe2FTPMsg.Text = lvwCafe2FTP.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwCafe2FTP_Click(object sender, EventArgs e)
        {
            // A click also raises SelectedIndexChanged, which loads the row.
        }

        private void lvwCafe2FTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCafe2FTP.SelectedItems.Count < 1)
            {
                return;
            }
            // Column 1 is the FTP row key. SelectedFTPMain fills the six text boxes and the
            // passive-mode check box from it.
            string sFinc = lvwCafe2FTP.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            mycafe_ftp.SelectedFTPMain(sFinc, txtCafe2FTPCustID, txtCafe2FTPCafeMallID, txtCafe2FTPCafeUrl, txtCafe2FTPPathS, txtCafe2FTPFTPID, txtCafe2FTPPwd, chkCafe2FTPPassiveMode);
        }

        private void btnCafe2FTP저장하기_Click(object sender, EventArgs e)
        {
            // SaveFTPMain receives only the form controls. No row number from the list is passed,
            // so the stored row is found from the box contents inside the call.
            mycafe_ftp.SaveFTPMain(txtCafe2FTPCustID, txtCafe2FTPCafeMallID, txtCafe2FTPCafeUrl, txtCafe2FTPPathS, txtCafe2FTPFTPID, txtCafe2FTPPwd, chkCafe2FTPPassiveMode);
            mycafe_ftp.DisplayFTPMain(txtCafe2FTPKeyword, lvwCafe2FTP);
            lblCafe2FTPMsg.Text = "저장하기가 실행되었습니다." + date.GetNow();
        }

        private void btnCafe2FTP삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwCafe2FTP.CheckedItems.Count < 1)
            {
                lblCafe2FTPMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteFTPMain removes rows by their check marks before
            // the list is redrawn.
            mycafe_ftp.DeleteFTPMain(lvwCafe2FTP);
            mycafe_ftp.DisplayFTPMain(txtCafe2FTPKeyword, lvwCafe2FTP);
            lblCafe2FTPMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnCafe2FTP초기화_Click(object sender, EventArgs e)
        {
            // Clears the keyword as well as every edit box and the passive-mode check, as the
            // settings reset further down also does.
            txtCafe2FTPKeyword.Clear();
            txtCafe2FTPCustID.Clear();
            txtCafe2FTPCafeMallID.Clear();
            txtCafe2FTPCafeUrl.Clear();
            txtCafe2FTPPathS.Clear();
            txtCafe2FTPFTPID.Clear();
            txtCafe2FTPPwd.Clear();
            chkCafe2FTPPassiveMode.Checked = false;
        }

        private void lvwCafe2FTP_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwCafe2FTP, e);
        }

        //마이카페  /*전송데이터관리*/
        //----------------------------------------------------
        private void btnCafeV2TransMallID목록보기_Click(object sender, EventArgs e)
        {
            // DisplayCafeV2TransCustID appends, so the list is cleared here.
            lvwCafeV2TransCustID.Items.Clear();
            mycafe_trans.DisplayCafeV2TransCustID(txtCafeV2TransCustIDKeyword, lvwCafeV2TransCustID);
        }

        private void btnCafeV2Trans목록보기_Click(object sender, EventArgs e)
        {
            if (lvwCafeV2TransCustID.CheckedItems.Count < 1)
            {
                msgbox.SelectPlease("고객사를 선택해 주세요.");
                return;
            }
            // The transfer rows of every checked customer are listed one after another.
            lvwCafeV2Trans.Items.Clear();
            // iCnt starts at 1 and is passed by ref, so whatever DisplayCafeV2TransDetail does
            // with it carries over from one customer to the next instead of restarting.
            int iCnt = 1;
            foreach (ListViewItem lvi in lvwCafeV2TransCustID.CheckedItems)
            {
                // Column 1 of each checked customer row is the customer key passed to the detail
                // lookup.
                mycafe_trans.DisplayCafeV2TransDetail(lvi.SubItems[1].Text.ToString().Trim(), lvwCafeV2Trans, ref iCnt);
            }
        }

        private void lvwCafeV2Trans_Click(object sender, EventArgs e)
        {
            // A click also raises SelectedIndexChanged, which loads the row.
        }

        private void lvwCafeV2Trans_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCafeV2Trans.SelectedItems.Count < 1)
            {
                return;
            }
            // Column 1 is Tinc, column 7 the transfer text.
            lblCafeV2TransTinc.Text = lvwCafeV2Trans.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The transfer text is not trimmed, unlike the key, so its exact whitespace is what
            // the update writes back.
            txtCafeV2TransTransTxt.Text = lvwCafeV2Trans.SelectedItems[0].SubItems[7].Text.ToString();
        }

        /// <summary>
        /// Updates the text of one transfer row, then rebuilds the list through the list button.
        /// The key is the Tinc label, which a row selection sets.
        /// </summary>
        private void btnCafeV2Trans수정하기_Click(object sender, EventArgs e)
        {
            string sTinc = lblCafeV2TransTinc.Text.ToString().Trim();
            if (sTinc == "준비")
            {
                msgbox.SelectPlease("수정하실 항목을 선택해 주세요.");
                return;
            }
            mycafe_trans.UpdateCafeV2Trans(sTinc, txtCafeV2TransTransTxt);
            // The relist goes through the list button, so it reads whichever customers are checked
            // at this moment.
            btnCafeV2Trans목록보기_Click(null, null);
            msgbox.SaveDone();
        }

        private void btnCafeV2Trans삭제하기_Click(object sender, EventArgs e)
        {
            int iCnt = lvwCafeV2Trans.CheckedItems.Count;
            if (iCnt < 1)
            {
                msgbox.SelectItemsPlease();
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCnt.ToString() + "건을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole transfer list is passed, and DeleteCafeV2Trans removes rows by their check
            // marks.
            mycafe_trans.DeleteCafeV2Trans(lvwCafeV2Trans);
            // Set back to "준비" because the loaded row may be one of those just deleted, so the
            // edit button refuses until a row is picked again.
            lblCafeV2TransTinc.Text = "준비";
            btnCafeV2Trans목록보기_Click(null, null);
            msgbox.DeleteDone();
        }

        private void lvwCafeV2TransCustID_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwCafeV2TransCustID, e);
        }

        //마이카페  /*고객관리*/
        //----------------------------------------------------
        private void btnMyCafeCust목록보기_Click(object sender, EventArgs e)
        {
            mycafe_cust.DisplayMyCafeCust(txtMyCafeCustKeyword, lvwMyCafeCust);
            lblMyCafeCustMsg.Text = lvwMyCafeCust.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnMyCafeCust삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwMyCafeCust.CheckedItems.Count < 1)
            {
                lblMyCafeCustMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteMyCafeCust removes rows by their check marks
            // before the redraw.
            mycafe_cust.DeleteMyCafeCust(lvwMyCafeCust);
            mycafe_cust.DisplayMyCafeCust(txtMyCafeCustKeyword, lvwMyCafeCust);
            lblMyCafeCustMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnMyCafeCust초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeCustKeyword.Clear();
        }

        private void lvwMyCafeCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyCafeCust, e);
        }

        //마이카페  /*승인관리*/
        //----------------------------------------------------
        private void btnMyCafeInicis목록보기_Click(object sender, EventArgs e)
        {
            mycafe_inicis.DisplayMyCafeInicis(txtMyCafeInicisKeyword, lvwMyCafeInicis);
            // The count message is always written with the time, including when nothing matches.
            lblMyCafeInicisMsg.Text = lvwMyCafeInicis.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnMyCafeInicis삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwMyCafeInicis.CheckedItems.Count < 1)
            {
                lblMyCafeInicisMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteMyCafeInicis removes rows by their check marks.
            mycafe_inicis.DeleteMyCafeInicis(lvwMyCafeInicis);
            mycafe_inicis.DisplayMyCafeInicis(txtMyCafeInicisKeyword, lvwMyCafeInicis);
            lblMyCafeInicisMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnMyCafeInicis상태변경_Click(object sender, EventArgs e)
        {
            // The count is taken before the call so the message reports how many rows were checked
            // when the change was sent.
            int iCnt = lvwMyCafeInicis.CheckedItems.Count;
            if (iCnt < 1)
            {
                lblMyCafeInicisMsg.Text = "상태를 변경하실 항목을 선택해주세요.";
                return;
            }
            // The rows are coloured by the reply and not relisted, so the colours stay.
            mycafe_inicis.APITransStatus(lvwMyCafeInicis, cboMyCafeInicisStatus);
            lblMyCafeInicisMsg.Text = iCnt.ToString() + "건의 상태변경이 실행되었습니다." + date.GetNow();
        }

        private void btnMyCafeInicis승인취소_Click(object sender, EventArgs e)
        {
            int iCnt = lvwMyCafeInicis.CheckedItems.Count;
            if (iCnt < 1)
            {
                lblMyCafeInicisMsg.Text = "승인취소하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCnt.ToString() + "건을 승인취소하시겠습니까?", "승인취소확인"))
            {
                return;
            }
            // The cancel status is sent the way 상태변경 sends the chosen one.
            cboMyCafeInicisStatus.SelectedValue = "cancel";
            mycafe_inicis.APITransStatus(lvwMyCafeInicis, cboMyCafeInicisStatus);
            lblMyCafeInicisMsg.Text = iCnt.ToString() + "건의 승인취소가 실행되었습니다." + date.GetNow();
        }

        private void btnMyCafeInicis가상계좌입금완료_Click(object sender, EventArgs e)
        {
            int iCnt = lvwMyCafeInicis.CheckedItems.Count;
            if (iCnt < 1)
            {
                lblMyCafeInicisMsg.Text = "입금완료하실 항목을 선택해주세요.";
                return;
            }
            // Column 1 is Minc; the deposit is stamped with the operator and the time.
            foreach (ListViewItem lvi in lvwMyCafeInicis.CheckedItems)
            {
                mycafe_inicis.SaveZenlebex(lvi.SubItems[1].Text.ToString().Trim());
            }
            // Relisting after the loop shows the stamped rows. The count in the message is the
            // number checked before the redraw.
            mycafe_inicis.DisplayMyCafeInicis(txtMyCafeInicisKeyword, lvwMyCafeInicis);
            lblMyCafeInicisMsg.Text = iCnt.ToString() + "건의 가상계좌입금완료가 저장되었습니다." + date.GetNow();
        }

        private void btnMyCafeInicis초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeInicisKeyword.Clear();
        }

        private void lvwMyCafeInicis_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyCafeInicis, e);
        }

        //마이카페  /*API연장관리*/
        //----------------------------------------------------
        private void btnEndDateCust고객사목록_Click(object sender, EventArgs e)
        {
            // The customer list filter comes from txtMyCafeEndDateCustCustID. That is a different
            // box from txtMyCafeEndDateCustID, which holds the picked customer.
            mycafe_enddate.DisplayCustIDAPIEndDate(txtMyCafeEndDateCustCustID, lvwMyCafeEndDateCust);
            lblMyCafeEndDateCustMsg.Text = lvwMyCafeEndDateCust.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwEndDateCust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMyCafeEndDateCust.SelectedItems.Count < 1)
            {
                return;
            }
            // Only the picked-customer box changes. The end-date list is loaded separately with
            // 목록보기.
            txtMyCafeEndDateCustID.Text = lvwMyCafeEndDateCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        private void txtMyCafeEndDateCust초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeEndDateCustCustID.Clear();
        }

        private void btnMyCafeEndDate목록보기_Click(object sender, EventArgs e)
        {
            // The end-date list is filtered by the picked-customer box, and its count message goes
            // to the same label as the customer list's.
            mycafe_enddate.DisplayAPIEndDate(txtMyCafeEndDateCustID, lvwMyCafeEndDate);
            lblMyCafeEndDateCustMsg.Text = lvwMyCafeEndDate.Items.Count.ToString() + "건의 만료일자가 검색되었습니다." + date.GetNow();
        }

        private void btnMyCafeEndDate저장하기_Click(object sender, EventArgs e)
        {
            string sCustID = txtMyCafeEndDateCustID.Text.ToString().Trim();
            string sEndDate8 = txtMyCafeEndDateEndDate8.Text.ToString().Trim();
            if (sCustID.Length < 1)
            {
                lblMyCafeEndDateCustMsg.Text = "고객사를 선택해주세요.";
                return;
            }
            // The format check is left to date.DateValidYes. The message asks for eight digits in
            // yyyyMMdd form.
            if (!date.DateValidYes(sEndDate8))
            {
                lblMyCafeEndDateCustMsg.Text = "만료일자를 8자리(yyyyMMdd)로 입력해주세요.";
                return;
            }
            // The customer and the validated date are passed as trimmed strings, and the date list
            // is then redrawn for the same customer box.
            mycafe_enddate.UpdateAPIEndDate(sCustID, sEndDate8);
            mycafe_enddate.DisplayAPIEndDate(txtMyCafeEndDateCustID, lvwMyCafeEndDate);
            lblMyCafeEndDateCustMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void lvwMyCafeEndDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMyCafeEndDate.SelectedItems.Count < 1)
            {
                return;
            }
            // Columns 1 and 2 are the customer and its end date. Both are copied into the edit
            // boxes so a save can change that customer's date.
            txtMyCafeEndDateCustID.Text = lvwMyCafeEndDate.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtMyCafeEndDateEndDate8.Text = lvwMyCafeEndDate.SelectedItems[0].SubItems[2].Text.ToString().Trim();
        }

        //마이카페  /*접속관리*/
        //----------------------------------------------------
        private void btnMyCafeContact목록보기_Click(object sender, EventArgs e)
        {
            mycafe_contact.DisplayMyCafeContact(txtMyCafeContactKeyword, lvwMyCafeContact);
            // The count message is always written with the time.
            lblMyCafeContactMsg.Text = lvwMyCafeContact.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnMyCafeContact초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeContactKeyword.Clear();
        }

        //마이카페  /*API관리*/
        //----------------------------------------------------
        private void btnMyCafeAPILog목록보기_Click(object sender, EventArgs e)
        {
            mycafe_apilog.DisplayMyCafeAPILog(txtMyCafeAPILogKeyword, lvwMyCafeAPILog);
            lblMyCafeAPILogMsg.Text = lvwMyCafeAPILog.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwMyCafeAPILog_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMyCafeAPILog.SelectedItems.Count < 1)
            {
                return;
            }
            // No key is read here. The list itself is passed last, so SelectedMyCafeAPILog takes
            // the selected row from it and fills the key label and the six fields.
            mycafe_apilog.SelectedMyCafeAPILog(lblMyCafeAPILogLinc, txtMyCafeAPILogCafeID, txtMyCafeAPILogFkind, txtMyCafeAPILogAkind, txtMyCafeAPILogStatusNum, txtMyCafeAPILogTurl, richMyCafeAPILogTransTxt, lvwMyCafeAPILog);
        }

        private void lvwMyCafeAPILog_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyCafeAPILog, e);
        }

        private void btnMyCafeAPILog초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeAPILogKeyword.Clear();
            // Setting the key label back to "준비" makes all three send buttons refuse until a log
            // row is picked again.
            lblMyCafeAPILogLinc.Text = "준비";
            txtMyCafeAPILogCafeID.Clear();
            txtMyCafeAPILogFkind.Clear();
            txtMyCafeAPILogAkind.Clear();
            txtMyCafeAPILogStatusNum.Clear();
            txtMyCafeAPILogTurl.Clear();
            richMyCafeAPILogTransTxt.Clear();
        }

        private void btnMyCafeAPILog메모장_Click(object sender, EventArgs e)
        {
            notepad.Notepad(richMyCafeAPILogTransTxt.Text.ToString().Trim());
        }

        /// <summary>
        /// Shows the reply of an API call in the tab's label; a failed call also shows the reply.
        /// </summary>
        private void ShowMyCafeAPILogResult(bool bResult, string sResponse)
        {
            if (bResult)
            {
                lblMyCafeAPILogMsg.Text = "API전송이 정상적으로 실행되었습니다." + date.GetNow();
                return;
            }
            lblMyCafeAPILogMsg.Text = "API전송중 오류가 발생하였습니다." + date.GetNow();
            msgbox.Exclamation(sResponse, "전송오류");
        }

        private void btnMyCafeAPILogAPI전송_Click(object sender, EventArgs e)
        {
            if (lblMyCafeAPILogLinc.Text.ToString().Trim() == "준비")
            {
                lblMyCafeAPILogMsg.Text = "전송하실 항목을 선택해주세요.";
                return;
            }
            // The result flag and the reply come back through out parameters and are passed on to
            // ShowMyCafeAPILogResult.
            bool bResult;
            string sResponse;
            // All six form values are sent as trimmed strings. The log key itself is not sent; it
            // is only checked for "준비" above.
            mycafe_inicis.APITransMain(txtMyCafeAPILogCafeID.Text.Trim(), txtMyCafeAPILogFkind.Text.Trim(), txtMyCafeAPILogAkind.Text.Trim(), txtMyCafeAPILogStatusNum.Text.Trim(),
                txtMyCafeAPILogTurl.Text.Trim(), richMyCafeAPILogTransTxt.Text.Trim(), out bResult, out sResponse);
            ShowMyCafeAPILogResult(bResult, sResponse);
        }

        /// <summary>
        /// Sends one changed value, the end date, with the log's URL and transfer text.
        /// APITransMain1 gets the field name "EndDate8" as its first argument.
        /// </summary>
        private void btnMyCafeAPILog만료일자변경_Click(object sender, EventArgs e)
        {
            string sEndDate8 = txtMyCafeAPILogEndDate8.Text.ToString().Trim();
            if (lblMyCafeAPILogLinc.Text.ToString().Trim() == "준비")
            {
                lblMyCafeAPILogMsg.Text = "전송하실 항목을 선택해주세요.";
                return;
            }
            if (!date.DateValidYes(sEndDate8))
            {
                lblMyCafeAPILogMsg.Text = "만료일자를 8자리(yyyyMMdd)로 입력해주세요.";
                return;
            }
            bool bResult;
            string sResponse;
            mycafe_inicis.APITransMain1("EndDate8", sEndDate8, txtMyCafeAPILogTurl.Text.Trim(), richMyCafeAPILogTransTxt.Text.Trim(), out bResult, out sResponse);
            ShowMyCafeAPILogResult(bResult, sResponse);
        }

        /// <summary>
        /// Same as the end-date button but with "MonthFee" and the amount. The amount must pass
        /// common.IsNumeric, for example "110000" as the message shows.
        /// </summary>
        private void btnMyCafeAPILog월비용변경_Click(object sender, EventArgs e)
        {
            string sAmount = txtMyCafeAPILogAmount.Text.ToString().Trim();
            if (lblMyCafeAPILogLinc.Text.ToString().Trim() == "준비")
            {
                lblMyCafeAPILogMsg.Text = "전송하실 항목을 선택해주세요.";
                return;
            }
            if (!common.IsNumeric(sAmount))
            {
                lblMyCafeAPILogMsg.Text = "월비용을 숫자형으로 입력해 주세요.(ex:110000)";
                return;
            }
            bool bResult;
            string sResponse;
            mycafe_inicis.APITransMain1("MonthFee", sAmount, txtMyCafeAPILogTurl.Text.Trim(), richMyCafeAPILogTransTxt.Text.Trim(), out bResult, out sResponse);
            ShowMyCafeAPILogResult(bResult, sResponse);
        }

        //마이카페  /*이니관리*/
        //----------------------------------------------------
        private void btnMyCafeFeeRn목록보기_Click(object sender, EventArgs e)
        {
            mycafe_feern.DisplayMain(txtMyCafeFeeRnKeyword, lvwMyCafeFeeRn);
            // The count message is always written with the time.
            lblMyCafeFeeRnMsg.Text = lvwMyCafeFeeRn.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnMyCafeFeeRn초기화_Click(object sender, EventArgs e)
        {
            txtMyCafeFeeRnKeyword.Clear();
        }

        private void txtMyCafeFeeRnKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMyCafeFeeRn목록보기_Click(null, null);
            }
        }

        private void tbpMyCafe이니관리_Click(object sender, EventArgs e)
        {
            // Clicking the page itself does nothing; the list loads from [목록보기].
        }

        //마이카페  /*설정관리*/
        //----------------------------------------------------
        private void btnMyCafe목록보기_Click(object sender, EventArgs e)
        {
            mycafe_set.DisplayMyCafeCustID(lvwMyCafe, txtMyCafeKeyword);
            // The count message is always written with the time.
            lblMyCafeMsg.Text = lvwMyCafe.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void txtMyCafeKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMyCafe목록보기_Click(null, null);
            }
        }

        private void lvwMyCafe_Click(object sender, EventArgs e)
        {
            if (lvwMyCafe.SelectedItems.Count < 1)
            {
                return;
            }
            // The chosen customer becomes the key the setting is saved under.
            lblMyCafeSetCustID.Text = lvwMyCafe.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        private void btnMyCafeSet목록보기_Click(object sender, EventArgs e)
        {
            mycafe_set.DisplayMyCafeSet(lvwMyCafeSet, txtMyCafeSetKeyword);
            lblMyCafeSetMsg.Text = lvwMyCafeSet.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void txtMyCafeSetKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMyCafeSet목록보기_Click(null, null);
            }
        }

        private void lvwMyCafeSet_Click(object sender, EventArgs e)
        {
            if (lvwMyCafeSet.SelectedItems.Count < 1)
            {
                return;
            }
            // The list is passed first and the customer label second. SelectedMyCafeSet takes the
            // selected row from the list and fills the label and the nine boxes.
            mycafe_set.SelectedMyCafeSet(lvwMyCafeSet, lblMyCafeSetCustID, txtMyCafeSetServiceType, txtMyCafeSetCafeMallID, txtMyCafeSetAuthCode, txtMyCafeSetTransUrl, txtMyCafeSetImgUrl,
                txtMyCafeSetFTPIP, txtMyCafeSetFTPID, txtMyCafeSetFTPPwd, txtMyCafeSetFTPPort);
        }

        private void btnMyCafeSet저장_Click(object sender, EventArgs e)
        {
            // The exact text "준비" is compared here, not IndexOf as on the consult tab, so only the
            // placeholder itself is refused.
            if (lblMyCafeSetCustID.Text.ToString().Trim() == "준비")
            {
                lblMyCafeSetMsg.Text = "왼쪽 목록에서 고객사를 선택해주세요.";
                return;
            }
            // The label and the nine boxes are passed in the same order as SelectedMyCafeSet takes
            // them, without the list.
            mycafe_set.SaveMyCafeSet(lblMyCafeSetCustID, txtMyCafeSetServiceType, txtMyCafeSetCafeMallID, txtMyCafeSetAuthCode, txtMyCafeSetTransUrl, txtMyCafeSetImgUrl,
                txtMyCafeSetFTPIP, txtMyCafeSetFTPID, txtMyCafeSetFTPPwd, txtMyCafeSetFTPPort);
            mycafe_set.DisplayMyCafeSet(lvwMyCafeSet, txtMyCafeSetKeyword);
            lblMyCafeSetMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnMyCafeSet삭제_Click(object sender, EventArgs e)
        {
            if (lvwMyCafeSet.CheckedItems.Count < 1)
            {
                lblMyCafeSetMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            mycafe_set.DeleteMyCafeSet(lvwMyCafeSet);
            mycafe_set.DisplayMyCafeSet(lvwMyCafeSet, txtMyCafeSetKeyword);
            lblMyCafeSetMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnMyCafeSet초기화_Click(object sender, EventArgs e)
        {
            // Resets the customer label as well, so the save is refused until a customer is picked
            // in the left list again.
            lblMyCafeSetCustID.Text = "준비";
            txtMyCafeSetKeyword.Clear();
            txtMyCafeSetServiceType.Clear();
            txtMyCafeSetCafeMallID.Clear();
            txtMyCafeSetAuthCode.Clear();
            txtMyCafeSetTransUrl.Clear();
            txtMyCafeSetImgUrl.Clear();
            txtMyCafeSetFTPIP.Clear();
            txtMyCafeSetFTPID.Clear();
            txtMyCafeSetFTPPwd.Clear();
            txtMyCafeSetFTPPort.Clear();
        }

        private void lvwMyCafeSet_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyCafeSet, e);
        }

        //마이카페  /*스타카페최종실행*/
        //----------------------------------------------------
        private void btnStarCafeLastRun목록보기_Click(object sender, EventArgs e)
        {
            mycafe_set.DisplayStarCafeLastRun(lvwStarCafeLastRun, txtStarCafeLastRunKeyword);
            // The count message is always written with the time.
            lblStarCafeLastRunMsg.Text = lvwStarCafeLastRun.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnStarCafeLastRun초기화_Click(object sender, EventArgs e)
        {
            txtStarCafeLastRunKeyword.Clear();
        }

        //마이샵  /*품목관리*/
        //----------------------------------------------------
        private void btnMyShopItemCode목록보기_Click(object sender, EventArgs e)
        {
            // Lists the stored item codes. The Excel import below fills the same list, so the rows
            // shown may be stored codes or only rows read from a file.
            myshop_item.DisplayItemCode(lvwMyShopItemCode);
            lblMyShopItemCodeMsg.Text = lvwMyShopItemCode.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void btnMyShopItemCode엑셀불러오기_Click(object sender, EventArgs e)
        {
            // The file name is cleared so the dialog does not offer the last picked file. The
            // filter accepts .xls, .xlsx and any other .xl* file.
            ofdMain.FileName = string.Empty;
            ofdMain.Filter = "Excel파일|*.xl*";
            if (ofdMain.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string sErrMsg;
            // An empty sheet name is passed. sErrMsg is tested by length, so any non-empty text
            // counts as a failure and the list is left untouched.
            System.Data.DataTable dt = excel.ExcelReadWithSheetName(ofdMain.FileName, string.Empty, out sErrMsg);
            if (sErrMsg.Length > 0)
            {
                lblMyShopItemCodeMsg.Text = "엑셀을 열때 오류가 발생하였습니다:" + sErrMsg;
                return;
            }
            // Nothing is stored at this point. The list only shows the sheet's codes until 저장하기 is
            // pressed.
            myshop_item.DisplayExcelItemCode(dt, lvwMyShopItemCode);
            lblMyShopItemCodeMsg.Text = lvwMyShopItemCode.Items.Count.ToString() + "건을 엑셀에서 불러왔습니다." + date.GetNow();
        }

        private void btnMyShopItemCode저장하기_Click(object sender, EventArgs e)
        {
            if (lvwMyShopItemCode.Items.Count < 1)
            {
                lblMyShopItemCodeMsg.Text = "저장하실 항목이 없습니다.";
                return;
            }
            // InsertItemCode adds the listed codes not stored yet; stored ones stay as they are.
            if (!msgbox.Confirm("목록의 " + lvwMyShopItemCode.Items.Count.ToString() + "건 중 저장되지 않은 품목을 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            myshop_item.InsertItemCode(lvwMyShopItemCode);
            // Relisting from storage replaces the imported rows with what is now saved.
            myshop_item.DisplayItemCode(lvwMyShopItemCode);
            lblMyShopItemCodeMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnMyShopItemCode엑셀파일다운받기_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMyShopItemCode"; string sCoulmn = "lvwMyShopItemCode";
            excel.ExcelListView(this.lvwMyShopItemCode, sTitle, sCoulmn, false);
        }

        //마이샵  /*디비xml*/
        //----------------------------------------------------
        private void btnMyShopDBXml목록보기_Click(object sender, EventArgs e)
        {
            myshop_dbxml.DisplayMain(lvwMyShopDBXml, txtMyShopDBXmlKeyword);
            lblMyShopDBXmlMsg.Text = lvwMyShopDBXml.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwMyShopDBXml_Click(object sender, EventArgs e)
        {
            // Each click passes the list, and SelectedDBxml works out the selected row and the
            // connection text from it, with richMyShopDBXmlConString as the box it is given.
            myshop_dbxml.SelectedDBxml(lvwMyShopDBXml, richMyShopDBXmlConString);
        }

        //마이샵  /*이미지테스트*/
        //----------------------------------------------------
        private void btnMyShopImg이미지만들기_Click(object sender, EventArgs e)
        {
            // MakeFolder runs once before the loop so the target folder is in place for every file
            // written below.
            myshop_img.MakeFolder();

            // One image per non-empty line, named by the time in the folder MakeFolder makes.
            int iCnt = 0;
            // Each line of the rich box is one image address. Blank and whitespace-only lines are
            // skipped.
            foreach (string sLine in richMyShopImgImgUrl.Lines)
            {
                string sUrl = sLine.Trim();
                if (sUrl.Length < 1)
                {
                    continue;
                }
                // File names use the time down to milliseconds ("fff"), so two images made in the
                // same second still get different names.
                string sFname = "D:\\MyShopIMg\\" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                // Only a true result counts the image and shows it in the browser control. A
                // failed download is skipped without any message.
                if (myshop_img.ImgDown(sUrl, sFname))
                {
                    iCnt++;
                    web.NaviageUrl(webbMyShopImg, sFname);
                }
            }
            lblMyShopImgMsg.Text = iCnt.ToString() + "건의 이미지가 만들어졌습니다." + date.GetNow();
        }

        //마이샵  /*버전관리*/
        //----------------------------------------------------
        private void btnMyShop목록보기_Click(object sender, EventArgs e)
        {
            myshop_ver.DisplayMyShop(lvwMyShop, txtMyShopKeyword);
            // The count message is always written with the time.
            lblMyShopMsg.Text = lvwMyShop.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void txtMyShopKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMyShop목록보기_Click(null, null);
            }
        }

        private void btnMyShop삭제_Click(object sender, EventArgs e)
        {
            if (lvwMyShop.CheckedItems.Count < 1)
            {
                lblMyShopMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteMyShop removes rows by their check marks before
            // the redraw.
            myshop_ver.DeleteMyShop(lvwMyShop);
            myshop_ver.DisplayMyShop(lvwMyShop, txtMyShopKeyword);
            lblMyShopMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnMyShop초기화_Click(object sender, EventArgs e)
        {
            txtMyShopKeyword.Clear();
        }

        private void lvwMyShop_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyShop, e);
        }

        //마이플  /*분류관리*/
        //----------------------------------------------------
        private void btnCateCatePlay엑셀불러오기_Click(object sender, EventArgs e)
        {
            ofdMain.FileName = string.Empty;
            ofdMain.Filter = "Excel파일|*.xl*";
            if (ofdMain.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string sErrMsg;
            System.Data.DataTable dt = excel.ExcelReadWithSheetName(ofdMain.FileName, string.Empty, out sErrMsg);
            if (sErrMsg.Length > 0)
            {
                lblCateCatePlayMsg.Text = "엑셀을 열때 오류가 발생하였습니다:" + sErrMsg;
                return;
            }
            // One slot per sheet row and an empty one after them, where the category passes stop.
            asCate = new string[dt.Rows.Count + 1];
            // asCate is passed by ref and filled from the sheet. btnCate최신분류 later builds the
            // category list from this array, so in the workflow the Excel load comes first.
            excel.DisplayMyPlayCateExcel(dt, lvwCateCatePlay, ref asCate);
            lblCateCatePlayMsg.Text = lvwCateCatePlay.Items.Count.ToString() + "건의 분류를 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Builds the category list through the 최신분류 handler, then switches to the update tab so
        /// the result is in view.
        /// </summary>
        private void btnCateCatePlay최신분류보기_Click(object sender, EventArgs e)
        {
            btnCate최신분류_Click(null, null);
            tbcCateWeb.SelectedTab = tbpCate_분류업데이트;
        }

        private void btnCate최신분류_Click(object sender, EventArgs e)
        {
            // DisplayMyPlayCateMain appends, so the list is cleared here.
            lvwCateCateXML.Items.Clear();
            // The list is built from asCate as the last Excel load left it.
            myplay_cate.DisplayMyPlayCateMain(asCate, lvwCateCateXML);
            lblCateCateXmlMsg.Text = lvwCateCateXML.Items.Count.ToString() + "건의 분류가 만들어졌습니다." + date.GetNow();
        }

        private void btnCate최신분류저장_Click(object sender, EventArgs e)
        {
            // Reading the count first lets an empty list stop before anything in storage is
            // touched.
            int iCnt = lvwCateCateXML.Items.Count;
            if (iCnt < 1)
            {
                lblCateCateXmlMsg.Text = "[최신분류보기] 버튼을 클릭해 주세요.";
                return;
            }
            if (!msgbox.Confirm("저장된 분류를 백업하고 지운 뒤 " + iCnt.ToString() + "건의 분류를 저장하시겠습니까?", "저장확인"))
            {
                return;
            }
            // Backup and delete run at once, before the first row is saved. Until the timer
            // finishes, the stored categories are only partly rebuilt.
            myplay_cate.BackUpCateCust();
            myplay_cate.DeleteCateCust();

            // tmrCateSave_Tick saves one row per tick.
            piCateSaveIndex = 0;
            tmrCateSave.Enabled = true;
        }

        private void tmrCateSave_Tick(object sender, EventArgs e)
        {
            // Same self-stopping pattern as the token timer. It stays off on the end branch and
            // turns itself back on after each saved row.
            tmrCateSave.Enabled = false;

            // Example: 4 rows are saved at indexes 0 to 3, showing "1 / 4 저장중" through "4 / 4
            // 저장중". The fifth tick sees 4 > 3 and writes the finished message.
            if (piCateSaveIndex > (lvwCateCateXML.Items.Count - 1))
            {
                lblCateCateXmlMsg.Text = piCateSaveIndex.ToString() + "건의 분류가 정상적으로 저장되었습니다." + date.GetNow();
                return;
            }

            // SaveCateCust gets the list and the index, so the row is read from lvwCateCateXML at
            // save time. Changing that list during the run changes what is saved.
            myplay_cate.SaveCateCust(lvwCateCateXML, piCateSaveIndex);
            piCateSaveIndex++;
            lblCateCateXmlMsg.Text = piCateSaveIndex.ToString() + " / " + lvwCateCateXML.Items.Count.ToString() + " 저장중";

            tmrCateSave.Enabled = true;
        }

        private void btnCate엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwCateCateXML"; string sCoulmn = "lvwCateCateXML";
            excel.ExcelListView(this.lvwCateCateXML, sTitle, sCoulmn, false);
        }

        //마이LG  /*분류관리*/
        //----------------------------------------------------
        private void btnMyLGCateCateCSV파일열기_Click(object sender, EventArgs e)
        {
            ofdMain.FileName = string.Empty;
            ofdMain.Filter = "CSV파일|*.csv";
            if (ofdMain.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string sMsg;
            // The CSV fills lvwMyLGCateCate and is handed lvwMyLGCateUpdate too. sMsg comes back
            // but is not shown, and the next call copies from the main list to the result list.
            csv_mylg.CSVToListView_MyLG_Cate(ofdMain.FileName, lvwMyLGCateCate, lvwMyLGCateUpdate, true, out sMsg);
            csv_mylg.ListMainToListResult_MyLG_Cate(lvwMyLGCateCate, lvwMyLGCateUpdate);
            lblMyLGCateCateMsg.Text = lvwMyLGCateCate.Items.Count.ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        private void btnMyLGCateCate불러오기_Click(object sender, EventArgs e)
        {
            // DisplayCateDetail appends, so the list is cleared here.
            lvwMyLGCateCate.Items.Clear();
            mylg_cate.DisplayCateDetail(lvwMyLGCateCate);
            lblMyLGCateCateMsg.Text = lvwMyLGCateCate.Items.Count.ToString() + "건의 저장된 분류를 불러왔습니다." + date.GetNow();
        }

        private void btnMyLGCateCate저장하기_Click(object sender, EventArgs e)
        {
            if (lvwMyLGCateCate.CheckedItems.Count < 1)
            {
                lblMyLGCateCateMsg.Text = "저장하실 항목을 선택해주세요.";
                return;
            }
            // SaveCateDetail reads the checked rows. The list is then rebuilt from storage through
            // the load button, which clears it first.
            mylg_cate.SaveCateDetail(lvwMyLGCateCate);
            btnMyLGCateCate불러오기_Click(null, null);
            lblMyLGCateCateMsg.Text = "선택하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnMyLGCateCate삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwMyLGCateCate.CheckedItems.Count < 1)
            {
                lblMyLGCateCateMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // After the delete, the same load button rebuilds the list, so the deleted rows and
            // all check marks are gone.
            mylg_cate.DeleteCateDetail(lvwMyLGCateCate);
            btnMyLGCateCate불러오기_Click(null, null);
            lblMyLGCateCateMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnMyLGCateCate엑셀불러오기_Click(object sender, EventArgs e)
        {
            // The button is hidden and marked [no]; the categories come in through [CSV파일열기].
        }

        private void lvwMyLGCateCate_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMyLGCateCate, e);
        }

        //정산정책  /*협력사정산*/
        //----------------------------------------------------
        private void btnAccMain목록보기_Click(object sender, EventArgs e)
        {
            // The search reads the three S-suffixed combos and the keyword box. The form combos
            // without the S do not affect it.
            accmain.DisplayAccMain(lvwAccMain, cboAccMainCowIDS, cboAccMainFeeIDS, cboAccMainFeeMonthS, txtAccMainKeyword);
            lblAccMainMsg.Text = lvwAccMain.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void txtAccMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAccMain목록보기_Click(null, null);
            }
        }

        private void btnAccMain초기화_Click(object sender, EventArgs e)
        {
            txtAccMainKeyword.Clear();
        }

        private void lvwAccMain_Click(object sender, EventArgs e)
        {
            // A click also raises SelectedIndexChanged, which loads the row.
        }

        private void lvwAccMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwAccMain.SelectedItems.Count < 1)
            {
                return;
            }
            // The list is passed last and holds the selected row. The key label and ten form
            // controls are filled from it.
            accmain.SelectedAccMain(lblAccMainAinc, cboAccMainCowID, cboAccMainFeeID, txtAccMainCustID, txtAccMainCustName, txtAccMainCustFee, txtAccMainSellFee, txtAccMainFeeDate8, txtAccMainCoworkAccDate8,
                txtAccMainFormalName, txtAccMainFeeMemo, lvwAccMain);
        }

        private void lvwAccMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwAccMain, e);
        }

        private void btnAccMain저장_Click(object sender, EventArgs e)
        {
            // CheckValid returns an empty string when the form passes. It also receives
            // lblAccMainMsg, and the returned text is written to that same label here.
            string sMsg = accmain.CheckValid(cboAccMainCowID, cboAccMainFeeID, txtAccMainCustID, txtAccMainCustName, txtAccMainFormalName, txtAccMainCustFee, txtAccMainSellFee, txtAccMainFeeDate8, txtAccMainCoworkAccDate8, txtAccMainFeeMemo, lblAccMainMsg);
            if (sMsg.Length > 0)
            {
                lblAccMainMsg.Text = sMsg;
                return;
            }
            // The argument order differs from SelectedAccMain. Here FormalName follows CustName,
            // while in SelectedAccMain the fees and dates come first.
            accmain.SaveAccMain(lblAccMainAinc, cboAccMainCowID, cboAccMainFeeID, txtAccMainCustID, txtAccMainCustName, txtAccMainFormalName, txtAccMainCustFee, txtAccMainSellFee, txtAccMainFeeDate8, txtAccMainCoworkAccDate8, txtAccMainFeeMemo);
            accmain.DisplayAccMain(lvwAccMain, cboAccMainCowIDS, cboAccMainFeeIDS, cboAccMainFeeMonthS, txtAccMainKeyword);
            lblAccMainMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        private void btnAccMain삭제_Click(object sender, EventArgs e)
        {
            // The list checks every row when it loads, and the delete cannot be undone, so the
            // count is shown in the question.
            int iCnt = lvwAccMain.CheckedItems.Count;
            if (iCnt < 1)
            {
                lblAccMainMsg.Text = "삭제하실 항목을 선택해주세요.";
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCnt.ToString() + "건을 삭제하시겠습니까?", "삭제확인"))
            {
                return;
            }
            // The whole list is passed, and DeleteAccMain removes the checked rows before the list
            // is redrawn with the search filters.
            accmain.DeleteAccMain(lvwAccMain);
            accmain.DisplayAccMain(lvwAccMain, cboAccMainCowIDS, cboAccMainFeeIDS, cboAccMainFeeMonthS, txtAccMainKeyword);
            lblAccMainMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        private void btnAccMain신규초기화_Click(object sender, EventArgs e)
        {
            // Index 0 of both form combos is the "all"/"전체" entry that LoadMY put first, which its
            // comment says CheckValid treats as nothing chosen.
            lblAccMainAinc.Text = "준비";
            cboAccMainCowID.SelectedIndex = 0;
            cboAccMainFeeID.SelectedIndex = 0;
            txtAccMainCustID.Clear();
            txtAccMainCustName.Clear();
            txtAccMainFormalName.Clear();
            txtAccMainCustFee.Clear();
            txtAccMainSellFee.Clear();
            txtAccMainFeeDate8.Clear();
            txtAccMainCoworkAccDate8.Clear();
            txtAccMainFeeMemo.Clear();
        }

        private void btnAccMain초기화S_Click(object sender, EventArgs e)
        {
            txtAccMainCustIDKeyword.Clear();
        }

        private void btnAccMainCustID목록보기_Click(object sender, EventArgs e)
        {
            // Lists customers from DisplayLoginMain to pick a CustID from. A click in that list
            // copies column 1 into the form's CustID box.
            accmain.DisplayLoginMain(lvwAccMainCustID, txtAccMainCustIDKeyword);
        }

        private void txtAccMainCustIDKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnAccMainCustID목록보기_Click(null, null);
            }
        }

        private void lvwAccMainCustID_Click(object sender, EventArgs e)
        {
            if (lvwAccMainCustID.SelectedItems.Count < 1)
            {
                return;
            }
            txtAccMainCustID.Text = lvwAccMainCustID.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        private void btnAccMain엑셀다운_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwAccMain"; string sCoulmn = "lvwAccMain";
            excel.ExcelListView(this.lvwAccMain, sTitle, sCoulmn, true);
        }

        private void btnAccMainCVS다운_Click(object sender, EventArgs e)
        {
            // CSV export of the same list, with one name argument and the same true flag as the
            // Excel export.
            excel.CSVListView(this.lvwAccMain, "lvwAccMain", true);
        }

        //정산정책  /*마이카페종료일자*/
        //----------------------------------------------------
        private void btnAccMyCafeEndDate목록보기_Click(object sender, EventArgs e)
        {
            accmycafe.DisplayMain(lvwAccMyCafeEndDate);
            lblAccMyCafeEndDateMsg.Text = lvwAccMyCafeEndDate.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        private void lvwAccMyCafeEndDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwAccMyCafeEndDate.SelectedItems.Count < 1)
            {
                return;
            }
            // Columns 1 to 3 are the customer, its end date and its memo, all copied into the edit
            // boxes.
            txtAccMyCafeEndDateCustID.Text = lvwAccMyCafeEndDate.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtAccMyCafeEndDateEndDate.Text = lvwAccMyCafeEndDate.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            txtAccMyCafeEndDateMemo.Text = lvwAccMyCafeEndDate.SelectedItems[0].SubItems[3].Text.ToString().Trim();
        }

        private void btnAccMyCafeEndDate저장하기_Click(object sender, EventArgs e)
        {
            string sCustID = txtAccMyCafeEndDateCustID.Text.ToString().Trim();
            string sEndDate = txtAccMyCafeEndDateEndDate.Text.ToString().Trim();
            if (sCustID.Length < 1)
            {
                lblAccMyCafeEndDateMsg.Text = "고객사를 선택해주세요.";
                return;
            }
            if (!date.DateValidYes(sEndDate))
            {
                lblAccMyCafeEndDateMsg.Text = "종료일자를 8자리(yyyyMMdd)로 입력해주세요.";
                return;
            }
            // The customer and the date are checked first. The memo may be empty and is passed
            // trimmed.
            accmycafe.SaveMyCafeEndDate(sCustID, sEndDate, txtAccMyCafeEndDateMemo.Text.ToString().Trim());
            accmycafe.DisplayMain(lvwAccMyCafeEndDate);
            lblAccMyCafeEndDateMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }
        #endregion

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

        /// <summary>
        /// Saves the bill form under the number in lblBillMainBinc. That label is set by a list
        /// selection and reset to "준비" by 초기화, and it is passed here as a trimmed string.
        /// </summary>
        private void btnBillMain수정하기_Click(object sender, EventArgs e)
        {
            string Binc = lblBillMainBinc.Text.ToString().Trim();
            sales_billmain.UpdateBill(Binc, txtBillMainCustID, txtBillMainFee, txtBillMainPlusYes, txtBillMainSendExDate8, txtBillMainSendDoneDate8, txtBillMainMemoText);
            // The list is redrawn with the current keyword and the message set, with no time stamp
            // unlike most tabs.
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
            // SelectedItem is handed lblBillMainBinc with the six edit boxes, and the edit button
            // reads that label back.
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
            // GetAnswerMsg gets the current box text and this button. Its return replaces the box,
            // so what SaveAccept then stores is that return value.
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptKmj);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            // SaveAccept comes after the template text has been put into the box.
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            // The row is recolored after the operator is saved, using the same key and operator.
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }
        /// <summary>
        /// Same sequence as btnWorkTechAcceptKmj_Click: only the operator string and the button
        /// passed to GetAnswerMsg differ. The other operator buttons below follow the same pattern.
        /// </summary>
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
            // Fills the customer picker of the bill tab. Selecting a row there only copies its ID
            // into the bill form.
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
            // Column 1 of the mall row goes into txtWorkTechMallIDD, which the 변경하기 button saves
            // with the other D-side fields.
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
            // DisplayMallID reads the kind combo and keyword itself and fills lvwWorkTechD.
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
            // DeleteBill gets the whole list and works out which rows to delete from it. The list
            // is redrawn afterwards with the current keyword.
            sales_billmain.DeleteBill(lvwBillMain);
            sales_billmain.DisplayMain(lvwBillMain, txtBillMainKeyword);
            lblBillMainMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }

        private void btnBillMain발급취소_Click(object sender, EventArgs e)
        {
            // The same call as 발급완료, with "0" as the state value.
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
            // Opens a fixed FAQ page in the browser. The N button below opens the notice page of
            // the same site.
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
        /// <summary>
        /// Same as 유료신규 with its own button and log text. It fills the accept box and logs, but
        /// saves nothing.
        /// </summary>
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

        #region WORK 게시판관리
        private void btnWorkTechAccept답변달기2_Click(object sender, EventArgs e)
        {
            // Same caption and work as the first accept save button.
            btnWorkTechAccept답변달기_Click(null, null);
        }

        /// <summary>
        /// Saves the answer box as it stands, with no template, and logs it. The row color is not
        /// changed.
        /// </summary>
        private void btnWorkTechAnswer답변달기2_Click(object sender, EventArgs e)
        {
            SaveAnswer();
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장하기3", Reqinc);
        }

        private void btnWorkTechAcceptlsj_Click(object sender, EventArgs e)
        {
            string OperID = "lsj";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptlsj);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }

        private void btnWorkTechAccept사장님께_Click(object sender, EventArgs e)
        {
            string OperID = "staff07";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAccept사장님께);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }

        private void btnWorkTechAccept이사님께_Click(object sender, EventArgs e)
        {
            string OperID = "staff08";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAccept이사님께);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }

        private void btnWorkTechAcceptgreen_Click(object sender, EventArgs e)
        {
            string OperID = "green";
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAcceptgreen);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(Reqinc, OperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, OperID);
        }

        /// <summary>
        /// Like 유료신규 and 일반답변, it only fills the accept box and logs, and nothing is saved.
        /// </summary>
        private void btnWorkTechAccept무료신규_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAccept.Text.Trim();
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Accept", btnWorkTechAccept무료신규);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_무료신규", Reqinc);
        }

        /// <summary>
        /// The answer buttons from here on share one sequence. Each fills the box from the template
        /// for its button, runs SaveAnswer, colors the row with "answer", then logs with a text
        /// naming the button.
        /// </summary>
        private void btnWorkTechAnswer200일_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer200일);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_200일", Reqinc);
        }

        private void btnWorkTechAnswer기본답변_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer기본답변);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_기본답변", Reqinc);
        }

        private void btnWorkTechAnswer입금확인_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer입금확인);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_입금확인", Reqinc);
        }

        // Wired to the 다시로긴C button.
        private void btnWorkTechAnswer다시로긴_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer다시로긴C);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_다시로긴C", Reqinc);
        }

        // Wired to the 신규입금 button.
        private void btnWorkTechAnswer신규완료_Click(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer신규입금);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_신규입금", Reqinc);
        }

        // Wired to the 신규완료 button.
        private void btnWorkTechAnswer신규완료_Click_1(object sender, EventArgs e)
        {
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswer신규완료);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_신규완료", Reqinc);
        }

        private void btnWorkTechAnswerA_Click(object sender, EventArgs e)
        {
            // No template has the caption "A", so the typed answer is saved as it stands.
            string TitleTxt = richWorkTechAnswer.Text.Trim();
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsg(TitleTxt, "Answer", btnWorkTechAnswerA);
            string Reqinc = lblWorkTechBinc.Text.ToString().Trim();
            SaveAnswer();
            mainWORK_Tech.RowColoring(lvwWorkTech, Reqinc, "answer");
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_A", Reqinc);
        }

        private void btnWorkTechAnswer공지참조_Click(object sender, EventArgs e)
        {
            // The caption "공지" selects the notice template for the number in txtWorkTechAnswerHinc.
            richWorkTechAnswer.Text = TECH_Faq.GetAnswerMsgRef("Answer", btnWorkTechAnswer공지참조, txtWorkTechAnswerHinc);
        }

        private void btnWorkTechAccept입금완료_Click(object sender, EventArgs e)
        {
            if (lvwWorkTech.CheckedItems.Count < 1)
            {
                msgbox.Infomation("입금완료 처리하실 항목을 선택해 주세요.", "선택확인");
                return;
            }
            // Only the first five checked new-analysis posts are updated.
            string sCnt = mainWORK_Tech.UpdatePayDoneYN(lvwWorkTech, 1);
            // DiplayWorkTech redraws the board list so the changed pay state shows. sCnt is the
            // count string returned by UpdatePayDoneYN.
            DiplayWorkTech();
            lblWorkTechMsg.Text = sCnt + "건 입금완료" + date.GetNow();
        }

        private void btnWorkTechAccept입금미완료_Click(object sender, EventArgs e)
        {
            if (lvwWorkTech.CheckedItems.Count < 1)
            {
                msgbox.Infomation("입금미완료 처리하실 항목을 선택해 주세요.", "선택확인");
                return;
            }
            // 0 is the reverse of the 1 passed by 입금완료, and the same first-five limit applies
            // inside UpdatePayDoneYN.
            string sCnt = mainWORK_Tech.UpdatePayDoneYN(lvwWorkTech, 0);
            DiplayWorkTech();
            lblWorkTechMsg.Text = sCnt + "건 입금미완료" + date.GetNow();
        }

        private void btnWorkTechAccept공개_Click(object sender, EventArgs e)
        {
            if (lvwWorkTech.CheckedItems.Count < 1)
            {
                msgbox.Infomation("공개 처리하실 항목을 선택해 주세요.", "선택확인");
                return;
            }
            // NewSecretYes 0 is public ("O" in the list).
            mainWORK_Tech.NewSecretYes(lvwWorkTech, 0);
            DiplayWorkTech();
            lblWorkTechMsg.Text = "공개 처리되었습니다." + date.GetNow();
        }

        private void btnWorkTechAccept비공개_Click(object sender, EventArgs e)
        {
            if (lvwWorkTech.CheckedItems.Count < 1)
            {
                msgbox.Infomation("비공개 처리하실 항목을 선택해 주세요.", "선택확인");
                return;
            }
            // 1 is private, the reverse of the 0 passed by 공개. The list is redrawn so the O/X
            // column shows the change.
            mainWORK_Tech.NewSecretYes(lvwWorkTech, 1);
            DiplayWorkTech();
            lblWorkTechMsg.Text = "비공개 처리되었습니다." + date.GetNow();
        }

        private void btnWorkTech변경하기_Click(object sender, EventArgs e)
        {
            // The key box is filled by a click on the board list.
            string sBinc = txtWorkTechBinc.Text.ToString().Trim();
            if (sBinc.Length < 1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // The D-side combos and boxes are passed as controls. Nothing is relisted, and only
            // the message label gets the time.
            mainWORK_Tech.UpdateWorkTechD(sBinc, cboWorkTechDMallKind, txtWorkTechMallIDD, cboWorkTechTransKind, cboWorkTechWorkKind, txtWorkTechTitleD);
            lblWorkTechMsg.Text = "저장" + date.GetNow();
        }
        #endregion

        private void btnEstimateMain목록보기_Click(object sender, EventArgs e)
        {
            // The list and the keyword box are passed, and only an empty result writes a message.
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
