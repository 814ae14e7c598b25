/*
 * Event handlers for many tabs of the dsMain form, where each handler reads the tab's controls,
 * hands them to a helper object that saves, deletes, updates or lists records, and then usually
 * reloads the tab's ListView and reports in a label or message box. On several tabs a label holds
 * either "준비" or the key of the selected row, and the save helper receives that value: clearing a
 * tab writes "준비" back, and picking a row copies its key in. On most of these lists the key sits
 * in column 1. The 업무분류 button checks the list mode and resets piModifyOperIndex, then
 * tmrModifyOper updates one checked customer row per tick and leaves the final index in
 * piWorkNumSave, which the 고객순 listing later reads. A second timer compares the date on each tick
 * and builds and runs the database backup script once per date.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics; //Process.Start 메소드(프로그램 실행 및 명령프롬프트 명령 실행)
using System.Net; //ftp 관련
using System.Data.SqlClient;

namespace pelroVio
{
    public partial class dsMain : Form
    {
        /// <summary>
        /// Marks the checked estimate rows as not finished by passing "No" to UpdateEstimateDone;
        /// at least 1 and at most 10 rows must be checked.
        /// </summary>
        private void btnEstimateMain미완료_Click(object sender, EventArgs e)
        {
            int piCnt = lvwEstimateMain.CheckedItems.Count;
            // Both limits return before any update: 0 checked rows shows the first message, 11 or
            // more shows the second, and 1 to 10 go on to the update.
            if (piCnt < 1)
            {
                lblEstimateMainMsg.Text = "미완료 처리하실 항목을 1 개 이상 선택해 주세요";
                return;
            }
            else if (piCnt > 10)
            {
                lblEstimateMainMsg.Text = "미완료 처리하실 항목을 10 개 이하로 선택해 주세요";
                return;
            }

            // The list is not reloaded after this update, unlike the delete handler below, so the
            // rows keep their old display until the next listing.
            estimate_main.UpdateEstimateDone(lvwEstimateMain, "No");
            lblEstimateMainMsg.Text = "체크한 항목들이 정상적으로 미완료처리되었습니다.";
        }

        /// <summary>
        /// Deletes every checked estimate row without a confirmation dialog and without an upper
        /// limit, then lists the rows again with the current keyword.
        /// </summary>
        private void btnEstimateMain삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwEstimateMain.CheckedItems.Count < 1)
            {
                lblEstimateMainMsg.Text = "삭제하실 항목을 1 개 이상 선택해 주세요";
                return;
            }
            // The delete runs before the reload so that the refreshed list no longer shows the
            // removed rows.
            estimate_main.DeleteEstimateMain(lvwEstimateMain);
            estimate_main.DisplayEstimateMain(lvwEstimateMain, txtEstimateMainKeyword);
            lblEstimateMainMsg.Text = "체크한 항목들이 정상적으로 삭제되었습니다.";
        }

        /// <summary>
        /// Replaces the reply text in richWorkTechAccept with the text GetAnswerMsg builds from it,
        /// then writes a log entry for the post shown in lblWorkTechBinc.
        /// </summary>
        private void btnWorkTechAccept리뉴얼답변_Click(object sender, EventArgs e)
        {
            string clMsg = richWorkTechAccept.Text.Trim();

            // The trimmed current text goes in and the returned text overwrites the box; the
            // button itself is passed along with the "Accept" kind.
            richWorkTechAccept.Text = TECH_Faq.GetAnswerMsg(clMsg, "Accept", btnWorkTechAccept리뉴얼답변);

            // The post key is read after the reply text has been replaced, and it is used only for
            // the log entry.
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();
            log_save.SaveDanilLog("Board_Save", "고객게시판_저장_리뉴얼답변", clBinc);
        }

        /// <summary>
        /// Lists the blog entries that match txtBlogMainKeyword and shows a message when nothing is
        /// found.
        /// </summary>
        private void btnBlogMain목록보기_Click(object sender, EventArgs e)
        {
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);

            // The return only ends the handler; the list has already been refilled, empty or not.
            if (lvwBlogMain.Items.Count < 1)
            {
                lblBlogMainMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Saves the blog entry in the form, as a new entry when lblBlogMainBinc reads "준비" and
        /// otherwise as an update of the entry whose key it holds.
        /// </summary>
        private void btnBlogMain저장하기_Click(object sender, EventArgs e)
        {
            string clFinc = lblBlogMainBinc.Text.ToString().Trim();
            string clTitleTxt = txtBlogMainTitleTxt.Text.ToString().Trim();
            string clLinkTxt = txtBlogMainLinkTxt.Text.ToString().Trim();

            // Title and link are both required; each check stops the save with its own message
            // before any dialog appears.
            if (clTitleTxt.Length < 1) { lblBlogMainMsg.Text = "제목을 입력해주세요."; return; }
            if (clLinkTxt.Length < 1) { lblBlogMainMsg.Text = "링크를 입력해주세요."; return; }

            // Only updates of an existing entry need two confirmations in a row; declining either
            // one cancels the save, while a new entry is saved at once.
            if (!clFinc.Equals("준비"))
            {
                if (!msgbox.Confirm("해당 정보가 수정됩니다.\n정말 수정하시겠습니까?(1/2)", "수정확인")) { return; }
                if (!msgbox.Confirm("해당 정보가 수정됩니다.\n정말 수정하시겠습니까?(2/2)", "수정확인")) { return; }
            }

            // The text boxes themselves are passed rather than the trimmed strings read above, so
            // the helper reads their values on its own.
            sales_blogmain.SaveBlogMain(clFinc, txtBlogMainTitleTxt, txtBlogMainLinkTxt);
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            msgbox.Infomation("정상적으로 저장되었습니다.", "정상처리");
        }

        /// <summary>
        /// Sets the notice flag to "Yes" on the blog rows given by lvwBlogMain, then reloads the
        /// list so the new flag shows.
        /// </summary>
        private void btnBlogMain공지O_Click(object sender, EventArgs e)
        {
            sales_blogmain.UpdateBlogNotice(lvwBlogMain, "Yes");
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            lblBlogMainMsg.Text = "선택하신 항목의 공지가 정상적으로 업데이트되었습니다.";
        }

        /// <summary>
        /// The same as 공지O but with "No", which clears the notice flag on the chosen rows.
        /// </summary>
        private void btnBlogMain공지X_Click(object sender, EventArgs e)
        {
            sales_blogmain.UpdateBlogNotice(lvwBlogMain, "No");
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            lblBlogMainMsg.Text = "선택하신 항목의 공지가 정상적으로 업데이트되었습니다.";
        }

        /// <summary>
        /// Sets the visibility flag to "Yes" on the chosen blog rows and reloads the list.
        /// </summary>
        private void btnBlogMain보이기O_Click(object sender, EventArgs e)
        {
            sales_blogmain.UpdateBlogView(lvwBlogMain, "Yes");
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            lblBlogMainMsg.Text = "선택하신 항목의 보이기가 정상적으로 업데이트되었습니다.";
        }

        /// <summary>
        /// Clears the visibility flag with "No" on the chosen blog rows and reloads the list.
        /// </summary>
        private void btnBlogMain보이기X_Click(object sender, EventArgs e)
        {
            sales_blogmain.UpdateBlogView(lvwBlogMain, "No");
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            lblBlogMainMsg.Text = "선택하신 항목의 보이기가 정상적으로 업데이트되었습니다.";
        }

        /// <summary>
        /// Column clicks on this list are handed to the shared listview helper along with the
        /// clicked column.
        /// </summary>
        private void lvwBlogMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwBlogMain, e);
        }

        /// <summary>
        /// Copies the selected blog row into the edit form, and this also puts its key into
        /// lblBlogMainBinc so the next 저장하기 updates that entry.
        /// </summary>
        private void lvwBlogMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwBlogMain.SelectedItems.Count < 1) { return; }

            // Column 1 of a blog row holds the key; with no selection the handler has already
            // returned, so SelectedItems[0] is present.
            string clBinc = lvwBlogMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();

            sales_blogmain.SelectedBlogMain(clBinc, lblBlogMainBinc, txtBlogMainTitleTxt, txtBlogMainLinkTxt);
        }

        /// <summary>
        /// Writes "준비" back into the key label so the next save adds a new blog entry, and empties
        /// the keyword, title and link boxes.
        /// </summary>
        private void btnBlogMain초기화_Click(object sender, EventArgs e)
        {
            lblBlogMainBinc.Text = "준비";
            txtBlogMainKeyword.Clear();
            txtBlogMainTitleTxt.Clear();
            txtBlogMainLinkTxt.Clear();
        }

        /// <summary>
        /// Lists customers in 목록 mode: it gathers a list from DisplayControlSum, reverses it,
        /// builds a second list from it and shows that list with a running work number.
        /// </summary>
        private void btnControlCust고객순_Click(object sender, EventArgs e)
        {
            // 업무분류 runs only when this label reads "목록", so this handler and 비율목록 are the ones
            // that allow it.
            lblControlCustListMode.Text = "목록";

            // DisplayControlSum fills lvwControlSum and also adds entries to alDevList through the
            // ref parameter.
            ArrayList alDevList = new ArrayList();
            mainWORK_WorkDetail.DisplayControlSum(lvwControlSum, ref alDevList);
            // The reversal turns the gathered list around before it is turned into alDevList_new.
            alDevList.Reverse();

            ArrayList alDevList_new = new ArrayList();
            // The reversed list is the input, the new list comes back through ref, and 1000 is
            // passed as given.
            mainWORK_WorkDetail.GetArrayList_DevList(alDevList, ref alDevList_new, 1000);

            // piWorkNumSave keeps the index left behind by the last 업무분류 run; any value above 5000
            // starts over at 0.
            if (piWorkNumSave > 5000)
            {
                piWorkNumSave = 0;
            }
            // Example: a run over 120 checked rows leaves piWorkNumSave at 120, so piWorkNum
            // starts at 120 here; a saved value of 5001 starts at 0.
            piWorkNum = piWorkNumSave;
            // piWorkNum is passed by reference, so the called method can both read it and change
            // it.
            mainWORK_WorkDetail.DisplayControlCustCustID_Rate_Binc(lvwControlCust, alDevList_new, ref piWorkNum);
        }
        /// <summary>
        /// Lists customers by rate in 목록 mode, filtered by txtControlCustKeyword, which also allows
        /// 업무분류.
        /// </summary>
        private void btnControlCust비율목록_Click(object sender, EventArgs e)
        {
            lblControlCustListMode.Text = "목록";

            mainWORK_WorkDetail.DisplayControlCustCustID_Rate(lvwControlCust, txtControlCustKeyword);
        }

        /// <summary>
        /// Lists malls by item count into lvwControlMall while setting the customer list mode to
        /// "항목몰".
        /// </summary>
        private void btnControlMall항목순_Click(object sender, EventArgs e)
        {
            // This writes the label that belongs to the customer list, so after this button 업무분류
            // refuses to run until a 목록 listing is shown again.
            lblControlCustListMode.Text = "항목몰";

            mainWORK_WorkDetail.DisplayControlMallCntP(lvwControlMall, txtControlMallKeyword);
        }

        /// <summary>
        /// Lists customers by item count in "항목" mode, and in that mode 업무분류 is refused.
        /// </summary>
        private void btnControlCust항목순_Click(object sender, EventArgs e)
        {
            lblControlCustListMode.Text = "항목";

            mainWORK_WorkDetail.DisplayControlCustCntP(lvwControlCust, txtControlCustKeyword);
        }

        /// <summary>
        /// Turns the clicked customer row into a search keyword for the work-tech board and runs
        /// that search at once.
        /// </summary>
        private void lvwControlCust_Click(object sender, EventArgs e)
        {
            if (lvwControlCust.SelectedItems.Count < 1) { return; }

            // Column 1 gives the customer ID and column 5 gives the post key used in the keyword.
            string clCustID = lvwControlCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string clBinc = lvwControlCust.SelectedItems[0].SubItems[5].Text.ToString().Trim();

            // With chkFilterCustYes checked the search uses the customer ID alone, so every post
            // of that customer matches.
            if (chkFilterCustYes.Checked)
            {
                txtWorkTechKeyword.Text = clCustID;
            }
            else
            {
                // Otherwise key and ID are joined with "^"; for example a key of 77 and an ID of
                // shopA give the keyword "77^shopA".
                txtWorkTechKeyword.Text = clBinc + "^" + clCustID;
            }

            // The search reads the keyword box that was just filled, so the keyword has to be
            // written before this call.
            DiplayWorkTech();
        }

        private void lvwControlCust_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lists malls by name using the mall keyword; unlike the other mall listing it leaves the
        /// customer list mode unchanged.
        /// </summary>
        private void btnControlMall이름순_Click(object sender, EventArgs e)
        {
            mainWORK_WorkDetail.DisplayControlMallCustID(lvwControlMall, txtControlMallKeyword);
        }

        /// <summary>
        /// Uses the clicked mall row's column 2 value as the work-tech keyword and runs the board
        /// search.
        /// </summary>
        private void lvwControlMall_Click(object sender, EventArgs e)
        {
            if (lvwControlMall.SelectedItems.Count < 1) { return; }

            // The keyword is the bare column 2 value, with no key joined to it as in the customer
            // click.
            string clMallID = lvwControlMall.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            txtWorkTechKeyword.Text = clMallID;

            DiplayWorkTech();
        }

        #region WORK 업무분류
        /// <summary>
        /// Hands column sorting on the customer list to the shared listview helper.
        /// </summary>
        private void lvwControlCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwControlCust, e);
        }

        /// <summary>
        /// Assigns the posts of the listed customers to staff, after a confirmation that names the
        /// number of listed rows; then it lists the customers again.
        /// </summary>
        private void btnWorkTech게시글지정_Click(object sender, EventArgs e)
        {
            // The count checked here is of all listed rows, not checked ones, so an empty list
            // stops the handler before the dialog.
            if (lvwControlCust.Items.Count < 1)
            {
                msgbox.Infomation("게시글지정을 진행할 고객사 불러오기를 진행해 주세요.", "목록없음");
                return;
            }
            // Each listed post goes to the staff named in column 2 of its row. 완전재배정 also
            // takes posts that are already with a staff member.
            if (!msgbox.Confirm(lvwControlCust.Items.Count.ToString() + "건의 게시글지정을 진행하시겠습니까?", "진행확인")) return;

            // The checkbox state decides whether posts that already have a staff member are taken
            // over as well.
            mainWORK_Tech.SetOperNewQuestion(chkModifyOperReSetYes.Checked, lvwControlCust);
            // Calling the 고객순 handler directly reloads the list and puts the mode label back to
            // "목록" after the assignment.
            btnControlCust고객순_Click(null, null);
        }

        /// <summary>
        /// Lists customer development entries matching the trimmed keyword and shows a message box
        /// when there are none.
        /// </summary>
        private void btnCustDev목록보기_Click(object sender, EventArgs e)
        {
            work_custdev.Display_CustDev(txtCustDevKeyword.Text.ToString().Trim(), lvwCustDev);
            if (lvwCustDev.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        /// <summary>
        /// Pressing Enter in the keyword box runs the same listing as the button; the handler does
        /// not use the null arguments.
        /// </summary>
        private void txtCustDevKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnCustDev목록보기_Click(null, null); }
        }

        /// <summary>
        /// Loads the log list and the current notice text together.
        /// </summary>
        private void btnZenlebexLogList목록보기_Click(object sender, EventArgs e)
        {
            mainWORK_WorkDetail.DisplayLogList(lvwZenlebexLogList);
            mainWORK_WorkDetail.DisPlayNotice(txtZenlebexNotice);
        }

        /// <summary>
        /// Saves the notice text after a confirmation and reads it back into the same box.
        /// </summary>
        private void btnZenlebexLogList공지저장_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("공지내용을 저장하시겠습니까?", "저장확인")) { return; }

            // The save is followed by a reload, so the box then shows what was stored rather than
            // what was typed.
            mainWORK_Tech.SaveMeetingToday(txtZenlebexNotice);
            mainWORK_WorkDetail.DisPlayNotice(txtZenlebexNotice);
            msgbox.Infomation("공지내용이 정상적으로 저장되었습니다.", "정상처리");
        }

        private void btnWorkTech신규선택_Click(object sender, EventArgs e)
        {
            // Checks the board rows whose operator column reads "신규".
            mainWORK_Tech.CheckNewQuestion(lvwWorkTech);
        }
        #endregion

        /// <summary>
        /// Marks the tax rows given by lvwCustTaxMain as issued with "1", then reloads the list
        /// using the keyword, delete filter and kind filter.
        /// </summary>
        private void btnCustTaxMain발급완료_Click(object sender, EventArgs e)
        {
            cust_taxmain.DoneTaxRelease(lvwCustTaxMain, "1");
            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword, cboCustTaxMainDeleteYes, cboCustTaxMainComKindS, lvwCustTaxMain);
        }

        /// <summary>
        /// Sets the issued state of the tax rows back with "0" and reloads the list with the same
        /// filters.
        /// </summary>
        private void btnCustTaxMain발급취소_Click(object sender, EventArgs e)
        {
            cust_taxmain.DoneTaxRelease(lvwCustTaxMain, "0");
            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword, cboCustTaxMainDeleteYes, cboCustTaxMainComKindS, lvwCustTaxMain);
        }

        /// <summary>
        /// Deletes blog entries after two confirmations, then reloads the list and reports success.
        /// </summary>
        private void btnBlogMain삭제하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("삭제하시겠습니까?(1/2)", "삭제하기")) { return; }
            if (!msgbox.Confirm("삭제하시겠습니까?(2/2)", "삭제하기")) { return; }

            // Which rows are removed is decided by the helper from the ListView passed in.
            sales_blogmain.DeleteBlogMain(lvwBlogMain);
            sales_blogmain.DisplayBlogMain(lvwBlogMain, txtBlogMainKeyword);
            msgbox.Infomation("정상적으로 삭제되었습니다.", "정상처리");
        }

        /// <summary>
        /// Pressing Enter in the blog keyword box runs the blog listing.
        /// </summary>
        private void txtBlogMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnBlogMain목록보기_Click(null, null); }
        }

        /// <summary>
        /// Writes "준비" back into the estimate key label so the next save adds a new estimate, and
        /// empties the customer, price and memo boxes.
        /// </summary>
        private void btnEstimateMain초기화_Click(object sender, EventArgs e)
        {
            lblEstimateMainEinc.Text = "준비";
            txtEstimateMainCustID.Clear();
            txtEstimateMainCustName.Clear();
            txtEstimateMainPrice.Clear();
            txtEstimateMainMemo.Clear();
        }

        /// <summary>
        /// Saves the estimate in the form, as new or as an update depending on lblEstimateMainEinc,
        /// then reloads the list; no field is checked first.
        /// </summary>
        private void btnEstimateMain저장하기_Click(object sender, EventArgs e)
        {
            // This label holds "준비" after 초기화 or the key copied from a clicked estimate row.
            string clEinc = lblEstimateMainEinc.Text.ToString().Trim();
            // txtEstimateMainCustKind is passed here but is not cleared by 초기화, so it keeps its
            // last value for a new estimate.
            estimate_main.SaveEstimateMain(clEinc, txtEstimateMainCustID, txtEstimateMainCustName, txtEstimateMainCustKind, txtEstimateMainPrice, txtEstimateMainMemo);
            estimate_main.DisplayEstimateMain(lvwEstimateMain, txtEstimateMainKeyword);
            lblEstimateMainMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다.";
        }

        /// <summary>
        /// Copies the clicked customer's ID (column 1) and name (column 2) into the estimate form.
        /// </summary>
        private void lvwEstimateCust_Click(object sender, EventArgs e)
        {
            if (lvwEstimateCust.SelectedItems.Count < 1) { return; }

            string clCustID = lvwEstimateCust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string clCustName = lvwEstimateCust.SelectedItems[0].SubItems[2].Text.ToString().Trim();

            txtEstimateMainCustID.Text = clCustID;
            txtEstimateMainCustName.Text = clCustName;
        }

        /// <summary>
        /// Lists customers for the estimate form, filtered by txtEstimateCustKeyword.
        /// </summary>
        private void btnEstimateMain고객사보기_Click(object sender, EventArgs e)
        {
            estimate_main.DisplayEstimateCust(lvwEstimateCust, txtEstimateCustKeyword);

            if (lvwEstimateCust.Items.Count < 1)
            {
                lblEstimateMainMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Loads the clicked estimate into the form; column 1 holds its key, which also goes into
        /// lblEstimateMainEinc so the next save updates it.
        /// </summary>
        private void lvwEstimateMain_Click(object sender, EventArgs e)
        {
            if (lvwEstimateMain.SelectedItems.Count < 1) { return; }

            string clEinc = lvwEstimateMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();

            estimate_main.SelectedEstimateMain(clEinc, lblEstimateMainEinc, txtEstimateMainCustID, txtEstimateMainCustName, txtEstimateMainCustKind, txtEstimateMainPrice, txtEstimateMainMemo);
        }

        /// <summary>
        /// Sets the star flag on the post shown in lblWorkTechBinc to "1" and lists the board
        /// again.
        /// </summary>
        private void btnWorkTech여름별O_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();

            // The key comes from the label, not from the list selection, so the flag goes to the
            // post last loaded into the form.
            mainWORK_Tech.SaveSummerStar(clBinc, "1");
            // The reload uses the customer, answer-state and keyword filters currently set on the
            // board.
            mainWORK_Tech.DisplayMyWorkTech2_MyWork(cboWorkTechCustID, cboWorkTechAnswerYes, txtWorkTechKeyword, lvwWorkTech, false, false);
        }

        /// <summary>
        /// Clears the star flag on the post in lblWorkTechBinc with "0", then reloads the board.
        /// </summary>
        private void btnWorkTech여름별X_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();

            mainWORK_Tech.SaveSummerStar(clBinc, "0");
            mainWORK_Tech.DisplayMyWorkTech2_MyWork(cboWorkTechCustID, cboWorkTechAnswerYes, txtWorkTechKeyword, lvwWorkTech, false, false);
        }

        /// <summary>
        /// Hands column sorting on the estimate list to the shared listview helper.
        /// </summary>
        private void lvwEstimateMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwEstimateMain, e);
        }

        /// <summary>
        /// Runs one step of 업무분류: it writes the staff value of one checked customer row onto that
        /// row's unanswered post and moves on to the next row.
        /// </summary>
        private void tmrModifyOper_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, because a message box or a slow query could otherwise
            // let another tick start the same row again before this one is done.
            tmrModifyOper.Enabled = false;

            // The run ends once the index passes the last checked row; example: with 3 checked
            // rows, ticks with index 0, 1 and 2 update rows, and the fourth tick sees 3 > 2.
            if (piModifyOperIndex > (lvwControlCust.CheckedItems.Count - 1))
            {
                // The final index is kept for the next 고객순 listing, and returning here leaves the
                // timer stopped, so the run is over.
                piWorkNumSave = piModifyOperIndex;
                msgbox.Infomation("업무분류가 정상적으로 실행되었습니다.", "정상처리");
                return;
            }

            string clQry = string.Empty;

            try
            {
                // The schema name is looked up first and placed in brackets in the query text;
                // only the two values go in as parameters.
                string clDBO = db.GetDBO("zenlebex");

                StringBuilder oSb = new StringBuilder();

                // Column 5 of the checked row gives the post key and column 9 gives the staff
                // value, which is why 업무분류 insists on the 목록 layout.
                string clBinc = lvwControlCust.CheckedItems[piModifyOperIndex].SubItems[5].Text.ToString().Trim();
                string clModifyOper = lvwControlCust.CheckedItems[piModifyOperIndex].SubItems[9].Text.ToString().Trim();

                oSb.AppendLine("update [" + clDBO + "].dnBoardCust");
                oSb.AppendLine(" set ModifyOper=@ModifyOper");
                oSb.AppendLine(" where Binc = @Binc");
                // Only posts with AnswerYes = 0 change, so a post that has already been answered
                // keeps its staff value.
                oSb.AppendLine(" and AnswerYes = 0");

                clQry = oSb.ToString();

                SqlConnection sqlCon = db.Open("zenlebex");

                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = sqlCon;
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = clQry;
                // AddWithValue passes both values as strings, so the values are not spliced into
                // the query text.
                sqlCommand.Parameters.AddWithValue("@ModifyOper", clModifyOper);
                sqlCommand.Parameters.AddWithValue("@Binc", clBinc);

                // The connection is closed only after the update succeeds.
                sqlCommand.ExecuteNonQuery();
                db.Close(sqlCon);

                // Coloring the row shows which rows are done while the run continues.
                lvwControlCust.CheckedItems[piModifyOperIndex].BackColor = Color.YellowGreen;

                // The index moves on only after the update and the coloring have both gone
                // through.
                piModifyOperIndex++;
            }
            catch (Exception ex)
            {
                // The error dialog shows the query text together with the exception.
                msgbox.Error("업무분류:쿼리:" + clQry, ex, true);
            }

            // Turning the timer back on lets the next tick handle the next row; only the
            // end-of-list return above leaves it off.
            tmrModifyOper.Enabled = true;
        }
        /// <summary>
        /// Starts 업무분류 over the checked customer rows; the rows themselves are updated one per tick
        /// by tmrModifyOper.
        /// </summary>
        private void btnControlCust업무분류_Click(object sender, EventArgs e)
        {
            //1.체크박스가 선택되어 있는지 확인한다.
            int piCustCnt = lvwControlCust.CheckedItems.Count;
            // The mode label is read here so the check below can require a listing from 고객순 or
            // 비율목록.
            string clListMode = lblControlCustListMode.Text.Trim();

            if (piCustCnt < 1)
            {
                msgbox.Infomation("업무분류를 진행할 고객사 불러오기를 진행해 주세요.", "목록없음");
                return;
            }

            // Any other mode, such as "항목" or "항목몰", stops here, because the timer reads columns 5
            // and 9 as laid out in the 목록 listing.
            if (!clListMode.Equals("목록"))
            {
                msgbox.Infomation("[목록보기] 모드에서 업무 분류를 진행해 주세요.", "모드오류");
                return;
            }

            // The number of checked customers is shown in the confirmation; declining leaves both
            // index and timer untouched.
            if (!msgbox.Confirm(piCustCnt.ToString() + "고객사에 대한 업무분류를 진행하시곘습니까?", "진행확인"))
            {
                return;
            }

            // Resetting the index starts the timer at the first checked row; the checked rows are
            // read anew on each tick.
            piModifyOperIndex = 0;

            //5. 타이머를 돌려서 정확한 처리가 되도록 한다.

            tmrModifyOper.Enabled = true;
        }

        /// <summary>
        /// Joins the new-customer form fields into a labeled text and opens it through the notepad
        /// helper.
        /// </summary>
        private void btnNewCust메모장_Click(object sender, EventArgs e)
        {
            string clTitleTxt = txtNewCustTitleTxt.Text.ToString().Trim();
            string clCustName = txtNewCustCustName.Text.ToString().Trim();
            string clCustOper = txtNewCustCustOper.Text.ToString().Trim();
            string clCustCell = txtNewCustCustCell.Text.ToString().Trim();
            string clCustEmail = txtNewCustCustEmail.Text.ToString().Trim();
            string clProgKind = txtNewCustProgKind.Text.ToString().Trim();
            string clCustPwd = txtNewCustCustPwd.Text.ToString().Trim();

            string clUserList = txtNewCustUserList.Text.ToString().Trim();
            string clProgMemo = txtNewCustProgMemo.Text.ToString().Trim();
            string clContactList = txtNewCustContactList.Text.ToString().Trim();
            string clQuestionTxt = txtNewCustQuestionTxt.Text.ToString().Trim();
            string clAdminMemo = txtNewCustAdminMemo.Text.ToString().Trim();

            // Each field goes on its own "label: value" line, while the question text and the
            // staff memo get their own blocks after a line break.
            notepad.Notepad("[메모내용]\n===========================" 
                + "\n제목: " + clTitleTxt
                + "\n고객명: " + clCustName
                + "\n담당자명:" + clCustOper
                + "\n연락처: " + clCustCell
                + "\n이메일: " + clCustEmail
                + "\n진행구분: " + clProgKind
                + "\n비밀번호: " + clCustPwd
                + "\n이용예정: " + clUserList
                + "\n진행사항: " + clProgMemo
                + "\n연락형태: " + clContactList
                + "\n문의내용:\n" + clQuestionTxt
                + "\n\n담당자메모:\n" + clAdminMemo
                + "\n");
        }

        /// <summary>
        /// Saves the FTP entry after a confirmation and reloads the list; lblTreeFTPFinc decides
        /// whether a new entry is added or an existing one updated.
        /// </summary>
        private void btnTreeFTP저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("해당정보를 저장하시겠습니까?", "저장확인")) { return; }

            string clFinc = lblTreeFTPFinc.Text.ToString().Trim();

            // The text boxes are passed in, so the helper reads the current ID, address, login and
            // password values itself.
            tree_ftpmain.SaveFTPMain(clFinc, txtTreeFTPCustID, txtTreeFTPFTPIPTxt, txtTreeFTPFTPID,  txtTreeFTPFTPPwd);
            tree_ftpmain.DisplayFTPMain(txtTreeFTPKeyword, lvwTreeFTP);
        }

        /// <summary>
        /// Lists FTP entries matching txtTreeFTPKeyword and reports an empty result in
        /// lblTreeFTPMsg.
        /// </summary>
        private void btnTreeFTP목록보기_Click(object sender, EventArgs e)
        {
            tree_ftpmain.DisplayFTPMain(txtTreeFTPKeyword, lvwTreeFTP);

            if (lvwTreeFTP.Items.Count < 1)
            {
                lblTreeFTPMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Deletes FTP entries after two confirmations, then reloads and reports in the label.
        /// </summary>
        private void btnTreeFTP삭제하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(1/2)", "저장확인")) { return; }
            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(2/2)", "저장확인")) { return; }

            // Which rows go is decided by the helper from lvwTreeFTP.
            tree_ftpmain.DeleteFTPMain(lvwTreeFTP);
            tree_ftpmain.DisplayFTPMain(txtTreeFTPKeyword, lvwTreeFTP);

            lblTreeFTPMsg.Text = "체크하신 항목이 정상적으로 삭제되었습니다.";
        }

        /// <summary>
        /// Hands column sorting on the FTP list to the shared listview helper.
        /// </summary>
        private void lvwTreeFTP_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwTreeFTP, e);
        }

        /// <summary>
        /// Empties the keyword and writes "준비" into the key label so the next save adds a new FTP
        /// entry, then clears the entry fields.
        /// </summary>
        private void btnTreeFTP초기화_Click(object sender, EventArgs e)
        {
            txtTreeFTPKeyword.Clear();

            lblTreeFTPFinc.Text = "준비";
            txtTreeFTPCustID.Clear();
            txtTreeFTPFTPIPTxt.Clear();
            txtTreeFTPFTPID.Clear();
            txtTreeFTPFTPPwd.Clear();
        }

        /// <summary>
        /// Copies the selected FTP row into the form; columns 1 to 5 hold key, customer ID,
        /// address, login ID and password.
        /// </summary>
        private void lvwTreeFTP_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwTreeFTP.SelectedItems.Count < 1) { return; }

            string clFinc = lvwTreeFTP.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string clCustID = lvwTreeFTP.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string clFTPIPTxt = lvwTreeFTP.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string clFTPID = lvwTreeFTP.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string clFTPPwd = lvwTreeFTP.SelectedItems[0].SubItems[5].Text.ToString().Trim();

            // The key goes into the label, so the next 저장하기 updates this entry.
            lblTreeFTPFinc.Text = clFinc;
            txtTreeFTPFTPIPTxt.Text = clFTPIPTxt;
            txtTreeFTPCustID.Text = clCustID;
            txtTreeFTPFTPID.Text = clFTPID;
            txtTreeFTPFTPPwd.Text = clFTPPwd;
        }

        /// <summary>
        /// Empties the keyword and writes "준비" back; the entry fields of this tab are left as they
        /// are.
        /// </summary>
        private void btnTreeImgType초기화_Click(object sender, EventArgs e)
        {
            txtTreeImgTypeKeyword.Clear();

            lblTreeImgTypeTinc.Text = "준비";
        }

        /// <summary>
        /// Lists image types filtered by the mall-kind and image-type combo boxes and the keyword.
        /// </summary>
        private void btnTreeImgType목록보기_Click(object sender, EventArgs e)
        {
            tree_imgtype.DisplayImgType(cboTreeImgTypeMallKindS, cboTreeImgTypeImgType, txtTreeImgTypeKeyword, lvwTreeImgType);

            if (lvwTreeImgType.Items.Count < 1)
            {
                lblTreeImgTypeMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Saves an image-type entry after a confirmation, then reloads with the current filters.
        /// </summary>
        private void btnTreeImgType저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("해당정보를 저장하시겠습니까?", "저장확인")) { return; }

            string clTinc = lblTreeImgTypeTinc.Text.ToString().Trim(); //준비, 혹은 Tinc값

            // The edit combo cboTreeImgTypeMallKind is saved, not the filter combo
            // cboTreeImgTypeMallKindS used for listing.
            tree_imgtype.SaveTreeImgType(clTinc, cboTreeImgTypeMallKind, txtTreeImgTypeCustID, txtTreeImgTypeMallID, txtTreeImgTypeImgType);
            tree_imgtype.DisplayImgType(cboTreeImgTypeMallKindS, cboTreeImgTypeImgType, txtTreeImgTypeKeyword, lvwTreeImgType);

            lblTreeImgTypeMsg.Text = "입력하신 정보가 정상적으로 저장되었습니다.";
        }

        /// <summary>
        /// Deletes the checked image-type rows; having none checked stops the handler before the
        /// two confirmations.
        /// </summary>
        private void btnTreeImgType삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwTreeImgType.CheckedItems.Count < 1)
            {
                lblTreeImgTypeMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }

            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(1/2)", "저장확인")) { return; }
            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(2/2)", "저장확인")) { return; }

            tree_imgtype.DeleteTreeImgType(lvwTreeImgType);
            tree_imgtype.DisplayImgType(cboTreeImgTypeMallKindS, cboTreeImgTypeImgType, txtTreeImgTypeKeyword, lvwTreeImgType);

            lblTreeImgTypeMsg.Text = "체크하신 항목이 정상적으로 삭제되었습니다.";
        }

        /// <summary>
        /// Copies the selected image-type row into the form; column 1 holds the key.
        /// </summary>
        private void lvwTreeImgType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwTreeImgType.SelectedItems.Count < 1) { return; }

            string clTinc = lvwTreeImgType.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string clCustID = lvwTreeImgType.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string clMallKind = lvwTreeImgType.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            string clMallID = lvwTreeImgType.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string clImgType = lvwTreeImgType.SelectedItems[0].SubItems[5].Text.ToString().Trim();

            // Writing the key into the label makes the next save update this entry; the mall kind
            // is set on the combo's Text.
            lblTreeImgTypeTinc.Text = clTinc;
            txtTreeImgTypeCustID.Text = clCustID;
            cboTreeImgTypeMallKind.Text = clMallKind;
            txtTreeImgTypeMallID.Text = clMallID;
            txtTreeImgTypeImgType.Text = clImgType;
        }

        /// <summary>
        /// Hands column sorting on the image-type list to the shared listview helper.
        /// </summary>
        private void lvwTreeImgType_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwTreeImgType, e);
        }

        /// <summary>
        /// Opens the trimmed server detail text through the notepad helper.
        /// </summary>
        private void btnServerMain메모장_Click(object sender, EventArgs e)
        {
            string clMsg = richServerDetail.Text.ToString().Trim();
            notepad.Notepad(clMsg);
        }

        /// <summary>
        /// Sets the staff of the post in lblWorkTechBinc to "hana", reports it and recolors that
        /// post's row in the board.
        /// </summary>
        private void btnWorkTechAccept상세분석_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();
            // The key is taken from the label, so the change goes to the post loaded into the form
            // and not to a highlighted row.
            work_oper.UpdateWorkOper(clBinc, "hana");

            lblWorkTechMsg.Text = "상세분석 담당자 변경완료";

            // Only the matching row is recolored and the board is not reloaded.
            mainWORK_Tech.RowColoring(lvwWorkTech, clBinc, "hana");
        }

        /// <summary>
        /// Sends the post to "yrk"; 옵션분석 below passes the same value, so the two buttons differ
        /// only in their message.
        /// </summary>
        private void btnWorkTechAccept가격분석_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();
            work_oper.UpdateWorkOper(clBinc, "yrk");

            lblWorkTechMsg.Text = "가격분석 담당자 변경완료";

            mainWORK_Tech.RowColoring(lvwWorkTech, clBinc, "yrk");
        }

        /// <summary>
        /// Sends the post to "yrk" as 가격분석 does, with its own message.
        /// </summary>
        private void btnWorkTechAccept옵션분석_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();
            work_oper.UpdateWorkOper(clBinc, "yrk");

            lblWorkTechMsg.Text = "옵션분석 담당자 변경완료";

            mainWORK_Tech.RowColoring(lvwWorkTech, clBinc, "yrk");
        }
        
        /// <summary>
        /// Sends the post to "dev" and recolors its row.
        /// </summary>
        private void btnWorkTechAccept개발팀_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();
            work_oper.UpdateWorkOper(clBinc, "dev");
            lblWorkTechMsg.Text = "담당자 개발팀으로 변경완료";

            mainWORK_Tech.RowColoring(lvwWorkTech, clBinc, "dev");
        }

        /// <summary>
        /// Runs SaveAccept first and then sends the post to "cs", so the 접수 state is saved before
        /// the staff changes.
        /// </summary>
        private void btnWorkTechAccept고객팀_Click(object sender, EventArgs e)
        {
            string clBinc = lblWorkTechBinc.Text.ToString().Trim();

            SaveAccept();
            work_oper.UpdateWorkOper(clBinc, "cs");
            lblWorkTechMsg.Text = "담당자 고객팀으로 변경완료";

            mainWORK_Tech.RowColoring(lvwWorkTech, clBinc, "cs");
        }

        private void btnServerMain업데이트저장_Click(object sender, EventArgs e)
        {
            // The time is written with Korean unit labels, for example 14시05분09초, and shown in the
            // message.
            string clHHMM = DateTime.Now.ToString("HH시mm분ss초");
            string clJungMessage = richServerDetail.Text.ToString().Trim();

            // The trimmed box text is stored as the server info; LoadMISC fills the box
            // beforehand.
            cust_info_detail.UpdateServerInfoValnoMex(clJungMessage);

            richServerDetail.Refresh();

            string clMsg = "하늘서버 정보업데이트 완료!!\n[" + clHHMM + "]";

            msgbox.Infomation(clMsg, "정상처리");
        }

        #region TREE / Server / Log / Now
        /// <summary>
        /// Fills the combo boxes of the Server, Tree image-type and House tabs and loads the server
        /// memo.
        /// </summary>
        private void LoadMISC()
        {
            // The server name combo is filled by server_main; the 새로고침 button makes the same call.
            server_main.DisplaySname(cboServerMainSname, true, 0);
            // The filter combos get an extra "전체"/"all" pair, while the edit combo on the next
            // line gets null for both.
            Settings.select.SelectDistinct(cboTreeImgTypeMallKindS, "전체", "all", 0, "zenlebex", "csMallMain", "MallKind", false);
            Settings.select.SelectDistinct(cboTreeImgTypeMallKind, null, null, 0, "zenlebex", "csMallMain", "MallKind", false);
            Settings.select.SelectDistinct(cboTreeImgTypeImgType, "전체", "all", 0, "renlefen", "csTreeImgType", "ImgType", false);
            Settings.select.SelectDistinct(cboHouseOper, "전체", "all", 0, "zenlebex", "dnDenielLog", "OperID", false);

            // The server memo is loaded here, so [업데이트저장] saves the stored text and not an
            // empty box.
            cust_info_detail.ServerInfoValnoMex(richServerDetail);
        }

        /// <summary>
        /// Pressing Enter in the image-type keyword box runs that listing.
        /// </summary>
        private void txtTreeImgTypeKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnTreeImgType목록보기_Click(null, null);
            }
        }

        /// <summary>
        /// Lists servers by the selected name and keyword, then reports the number of rows or none,
        /// with the current time added.
        /// </summary>
        private void btnServerMain목록보기_Click(object sender, EventArgs e)
        {
            server_main.DisplayServerMain(cboServerMainSname, txtServerMainKeyword, lvwServerMain);

            // The time is read once, so both outcomes show the same time.
            string sNow = date.GetNow();
            if (lvwServerMain.Items.Count < 1)
            {
                lblServerMainMsg.Text = "검색된 항목이 없습니다." + sNow;
                return;
            }
            lblServerMainMsg.Text = lvwServerMain.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
        }

        /// <summary>
        /// Saves the server entry after a confirmation, as new or as an update depending on
        /// lblServerMainSinc, and reloads.
        /// </summary>
        private void btnServerMain저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("해당정보를 저장하시겠습니까?", "저장확인")) { return; }

            string clSinc = lblServerMainSinc.Text.ToString().Trim();

            // Name, customer ID and IP are read from their boxes by the helper.
            server_main.SaveServerMain(clSinc, txtServerMainSname, txtServerMainCustID, txtServerMainIPTxt);
            server_main.DisplayServerMain(cboServerMainSname, txtServerMainKeyword, lvwServerMain);

            lblServerMainMsg.Text = "입력하신 정보가 정상적으로 저장되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Deletes the checked server rows after two confirmations; none checked stops the handler
        /// with a label message.
        /// </summary>
        private void btnServerMain삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwServerMain.CheckedItems.Count < 1)
            {
                lblServerMainMsg.Text = "삭제하실 항목을 한개이상 선택해주세요.";
                return;
            }

            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(1/2)", "저장확인")) { return; }
            if (!msgbox.Confirm("해당정보를 삭제하시겠습니까?(2/2)", "저장확인")) { return; }

            server_main.DeleteServerMain(lvwServerMain);
            server_main.DisplayServerMain(cboServerMainSname, txtServerMainKeyword, lvwServerMain);

            lblServerMainMsg.Text = "체크하신 항목이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Empties the keyword and the entry fields of the server tab.
        /// </summary>
        private void btnServerMain초기화_Click(object sender, EventArgs e)
        {
            txtServerMainKeyword.Clear();

            // "준비" marks a new entry, as on the Tree FTP tab.
            lblServerMainSinc.Text = "준비";
            txtServerMainCustID.Clear();
            txtServerMainSname.Clear();
            txtServerMainIPTxt.Clear();
        }

        /// <summary>
        /// Copies the clicked server row into the form, including its key.
        /// </summary>
        private void lvwServerMain_Click(object sender, EventArgs e)
        {
            if (lvwServerMain.SelectedItems.Count < 1) { return; }

            // Column order of DisplayServerMain: Sinc, Sname, IPTxt, CustID.
            lblServerMainSinc.Text = lvwServerMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            txtServerMainSname.Text = lvwServerMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            txtServerMainIPTxt.Text = lvwServerMain.SelectedItems[0].SubItems[3].Text.ToString().Trim();
            txtServerMainCustID.Text = lvwServerMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
        }

        /// <summary>
        /// Hands column sorting on the server list to the shared listview helper.
        /// </summary>
        private void lvwServerMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwServerMain, e);
        }

        /// <summary>
        /// Pressing Enter in the server keyword box runs the server listing.
        /// </summary>
        private void txtServerMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnServerMain목록보기_Click(null, null);
            }
        }

        /// <summary>
        /// Fills the server name combo again, for example after servers were added.
        /// </summary>
        private void btnServerMain새로고침_Click(object sender, EventArgs e)
        {
            server_main.DisplaySname(cboServerMainSname, true, 0);
        }

        /// <summary>
        /// Lists log entries of kind "Main", filtered by the operator combo and the keyword.
        /// </summary>
        private void btnHouse목록보기_Click(object sender, EventArgs e)
        {
            log_main.DisplayLogMain("Main", cboHouseOper, txtHouseKeyword, lvwHouse);
            if (lvwHouse.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        private void House전체목록_Click(object sender, EventArgs e)
        {
            // Any kind other than "Main" lists every operator.
            log_main.DisplayLogMain("All", cboHouseOper, txtHouseKeyword, lvwHouse);
        }

        /// <summary>
        /// Lists the current work entries into lvwNowWork1.
        /// </summary>
        private void btnNowWork1목록보기_Click(object sender, EventArgs e)
        {
            now_main.DisplayNowWork(lvwNowWork1);
        }

        /// <summary>
        /// Loads the work text of the selected entry (key in column 1) into txtNowWork1WorkTxt.
        /// </summary>
        private void lvwNowWork1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwNowWork1.SelectedItems.Count < 1) { return; }

            string clNinc = lvwNowWork1.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            now_main.SelectedNowWork(clNinc, txtNowWork1WorkTxt);
        }

        /// <summary>
        /// Lists the current work entries into lvwNowWork; tmrWorkNow also calls this on each tick.
        /// </summary>
        private void btnNowWork목록보기_Click(object sender, EventArgs e)
        {
            now_main.DisplayNowWork(lvwNowWork);
        }

        private void lvwNowWork_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This tab has no box to fill; the row already shows the whole text.
        }

        /// <summary>
        /// Each tick reloads the lvwNowWork list through the button handler.
        /// </summary>
        private void tmrWorkNow_Tick(object sender, EventArgs e)
        {
            btnNowWork목록보기_Click(null, null);
        }
        #endregion

        /// <summary>
        /// Hands column sorting on the new-customer list to the shared listview helper.
        /// </summary>
        private void lvwNewCust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwNewCust, e);
        }

        /// <summary>
        /// Builds the backup script into richDBBackup and reports that it is done; nothing is run
        /// yet.
        /// </summary>
        private void btnDBBackup백업하기_Click(object sender, EventArgs e)
        {
            backupmain.DBBackup(richDBBackup);
            msgbox.Infomation("백업이 완료되었습니다.", "백업완료");
        }

        /// <summary>
        /// Runs the script in richDBBackup after a confirmation; an empty box stops at once.
        /// </summary>
        private void btnDBBackup백업실행_Click(object sender, EventArgs e)
        {
            if (richDBBackup.Text.ToString().Trim().Length < 1) { msgbox.Infomation("쿼리가 없습니다.", "쿼리없음"); return; }

            if (!msgbox.Confirm("백업을 진행하시겠습니까?", "백업진행")) { return; }
            // A count below 1 from the run ends the handler without the success message.
            if (backupmain.DBBackupRun(richDBBackup) < 1) { return; }
            msgbox.Infomation("백업이 실행되었습니다.", "백업실행완료");
        }

        /// <summary>
        /// Shows the state of the backup files through the helper, using richDBBackup.
        /// </summary>
        private void btnDBBackup백업파일확인_Click(object sender, EventArgs e)
        {
            backupmain.DBBackupCheck(richDBBackup);
        }

        #region SHTBD 백업정책 / 자동백업 / 재택근무자
        /// <summary>
        /// Number of records in a backup dump; each record ends with "[EOF]".
        /// </summary>
        private int GetBackUpCnt(string sList)
        {
            // The count is one less than the number of pieces: "a[EOF]b[EOF]" splits into three
            // pieces and gives 2, and an empty string gives 0.
            return sList.Split(new string[] { "[EOF]" }, StringSplitOptions.None).Length - 1;
        }

        /// <summary>
        /// Loads the customer dump into the box and reports how many records it holds.
        /// </summary>
        private void btnBackUp고객정보_Click(object sender, EventArgs e)
        {
            // The helper both writes the box and returns the dump text, and the count is taken
            // from that returned text.
            string sList = backup_login.DisplayLoginMain(richBackUpList);
            lblBackUpMsg.Text = "고객정보 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Loads the mall dump and reports its record count.
        /// </summary>
        private void btnBackUp쇼핑몰정보_Click(object sender, EventArgs e)
        {
            string sList = backup_mall.DisplayMallMain(richBackUpList);
            lblBackUpMsg.Text = "쇼핑몰정보 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Loads the settings dump and reports its record count.
        /// </summary>
        private void btnBackUp세팅정보_Click(object sender, EventArgs e)
        {
            string sList = backup_custset.DisplayCustSet(richBackUpList);
            lblBackUpMsg.Text = "세팅정보 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Loads the first board dump and reports its record count.
        /// </summary>
        private void btnBackUp게시판정보_Click(object sender, EventArgs e)
        {
            string sList = backup_boardcust.DisplayBoardCust(richBackUpList);
            lblBackUpMsg.Text = "게시판정보1 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Loads the second board dump and reports its record count.
        /// </summary>
        private void btnBackUp게시판정보2_Click(object sender, EventArgs e)
        {
            string sList = backup_boardcust.DisplayBoardCust2(richBackUpList);
            lblBackUpMsg.Text = "게시판정보2 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Joins all five dumps with line breaks and counts the "[EOF]" markers over the whole
        /// text.
        /// </summary>
        private void btnBackUp통합보기_Click(object sender, EventArgs e)
        {
            // Each dump also writes the box; the joined text replaces it at the end.
            string sList = backup_login.DisplayLoginMain(richBackUpList) + "\n"
                + backup_mall.DisplayMallMain(richBackUpList) + "\n"
                + backup_custset.DisplayCustSet(richBackUpList) + "\n"
                + backup_boardcust.DisplayBoardCust(richBackUpList) + "\n"
                + backup_boardcust.DisplayBoardCust2(richBackUpList);
            // Without this line the box would keep only the last dump written into it.
            richBackUpList.Text = sList;
            lblBackUpMsg.Text = "통합정보 " + GetBackUpCnt(sList).ToString() + "건을 불러왔습니다." + date.GetNow();
        }

        /// <summary>
        /// Writes the box content to a file after checking that it is not empty, and shows the
        /// helper's result with the file name.
        /// </summary>
        private void btnBackUp저장하기_Click(object sender, EventArgs e)
        {
            if (richBackUpList.Text.ToString().Trim().Length < 1) { msgbox.Infomation("저장할 내용이 없습니다.", "내용없음"); return; }

            // Written as BackUp_<yyyyMMddHHmmss>.txt in the current folder and opened in Notepad.
            string sFname = "BackUp_" + date.BackUPTime();
            string sRtn = notepad.NotepadMain(richBackUpList.Text.ToString(), sFname);
            lblBackUpMsg.Text = sRtn + "(" + sFname + ".txt)" + date.GetNow();
        }

        /// <summary>
        /// The backup files are named per day (Last_Full_<db>_<yyyymmdd>, DBBackup), so the
        /// automatic backup runs once a day: on the first tick of each date it builds that day's
        /// script and runs it. The other ticks only compare the date. The date is kept before the
        /// run, so a failed run is not tried again every second.
        /// </summary>
        private void trmAutoDBBackup_Tick(object sender, EventArgs e)
        {
            // The date is compared as a yyyyMMdd string, for example 20240105, so any change of
            // day triggers a run.
            string sToday = DateTime.Now.ToString("yyyyMMdd");
            if (sToday == psAutoDBBackupDate) return;
            psAutoDBBackupDate = sToday;

            // The script is built into richDBBackup first, because the run reads it from that box;
            // this matches the two manual buttons but without confirmation.
            backupmain.DBBackup(richDBBackup);
            // The number returned by the run is shown in the label, so 0 shows that nothing was
            // run.
            int iCnt = backupmain.DBBackupRun(richDBBackup);
            lblWorkAutoDBBackupMsg.Text = "자동백업 " + iCnt.ToString() + "건이 실행되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Backs up the database after a confirmation and shows the name returned by BackUpDB.
        /// </summary>
        private void btnWorkTechBackUpDB_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("DB백업을 진행하시겠습니까?", "백업진행")) { return; }
            string sDBName = mainWORK_Tech.BackUpDB();
            lblWorkAutoDBBackupMsg.Text = "DB백업: " + sDBName + date.GetNow();
        }

        /// <summary>
        /// Lists the remote staff entries and reports when there are none.
        /// </summary>
        private void btnHomeOper목록보기_Click(object sender, EventArgs e)
        {
            work_remote.DisplayHomeOper(lvwHomeOper);
            if (lvwHomeOper.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        /// <summary>
        /// Saves the staff chosen in cboHomeOperOperID after a confirmation and reloads the list.
        /// </summary>
        private void btnHomeOper저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("선택하신 담당자를 저장하시겠습니까?", "저장확인")) { return; }
            work_remote.SaveRemoteOper(cboHomeOperOperID);
            work_remote.DisplayHomeOper(lvwHomeOper);
        }

        /// <summary>
        /// Deletes the checked remote staff rows after one confirmation; none checked stops the
        /// handler first.
        /// </summary>
        private void btnHomeOper삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwHomeOper.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) { return; }
            work_remote.DeleteRemoteOper(lvwHomeOper);
            work_remote.DisplayHomeOper(lvwHomeOper);
        }

        private void lvwHomeOper_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwHomeOper, e);
        }
        #endregion

        /// <summary>
        /// Lists new-mall entries filtered by the mall-kind combo and the keyword.
        /// </summary>
        private void btnNewMall목록보기_Click(object sender, EventArgs e)
        {
            work_newmall.DisplayNewMall(cboNewMallMallkind, txtNewMallKeyword, lvwNewMall);

            if (lvwNewMall.Items.Count < 1) { msgbox.Infomation("검색된 항목이 없습니다.", "항목없음"); }
        }

        private void chkNewMallTakeStockYes_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the new-mall form back to the entry whose key is in lblNewMallNinc.
        /// </summary>
        private void btnNewMall저장하기_Click(object sender, EventArgs e)
        {
            string clNinc = lblNewMallNinc.Text.ToString().Trim();
            // "준비" or an empty label means no row was selected, so this tab only updates existing
            // entries and never adds one.
            if (clNinc.Equals("준비") || clNinc.Length < 1) { msgbox.Infomation("저장하실 항목을 선택해주세요", "선택않됨"); return; }

            // Every form box and flag checkbox is passed to the helper, which reads their values.
            work_newmall.SaveNewMall(clNinc, txtNewMallCustID, txtNewMallMallKind, txtNewMallMallID, txtNewMallOtherCust,
                txtNewMallCustMallKind, txtNewMallCustMallID, txtNewMallMallUrl, txtNewMallCustMallUrl, txtNewMallLoginPwd,
                txtNewMallExDate8, txtNewMallDoneDate8, txtNewMallLoginID, txtNewMallEstFee, txtNewMallPayFee,
                txtNewMallMemoDevTeam, txtNewMallMemoCust, txtNewMallMemoCustTeam, txtNewMallMemoDevToCust, txtNewMallMemoStar, txtNewMallCustMallInfo,
                chkNewMallSecretYes, chkNewMallPayYes, chkNewMallArrangeYes, chkNewMallTakeSetYes, chkNewMallTakeProdYes, chkNewMallHtmlYes,
                chkNewMallTakeDetailYes, chkNewMallTakePriceYes, chkNewMallTakeOptionYes, chkNewMallTakeStockYes, chkNewMallGetWebYes, chkNewMallDoneYes);
            work_newmall.DisplayNewMall(cboNewMallMallkind, txtNewMallKeyword, lvwNewMall);
        }

        /// <summary>
        /// Deletes the checked new-mall rows after one confirmation and reloads.
        /// </summary>
        private void btnNewMall삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwNewMall.CheckedItems.Count < 1) { msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨"); return; }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) { return; }

            work_newmall.DeleteNewMall(lvwNewMall);
            work_newmall.DisplayNewMall(cboNewMallMallkind, txtNewMallKeyword, lvwNewMall);
        }

        private void tbpMALL신규분석관리_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the selected new-mall row's full record into the form through SelectedNewMall.
        /// </summary>
        private void lvwNewMall_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwNewMall.SelectedItems.Count < 1) { return; }

            // Column 1 holds the Ninc key that DisplayNewMall writes.
            string clNinc = lvwNewMall.SelectedItems[0].SubItems[1].Text.ToString().Trim();

            // The key label is filled here too, which makes 저장하기 usable for this entry.
            work_newmall.SelectedNewMall(clNinc, lblNewMallNinc, txtNewMallCustID, txtNewMallMallKind, txtNewMallMallID,
                txtNewMallOtherCust, txtNewMallCustMallKind, txtNewMallCustMallID, txtNewMallMallUrl, txtNewMallCustMallUrl, txtNewMallLoginPwd,
                txtNewMallExDate8, txtNewMallDoneDate8, txtNewMallLoginID, txtNewMallDoneDate, txtNewMallEstFee, txtNewMallPayFee,
                txtNewMallMemoDevTeam, txtNewMallMemoCust, txtNewMallMemoCustTeam, txtNewMallMemoDevToCust, txtNewMallMemoStar, txtNewMallCustMallInfo,
                chkNewMallSecretYes, chkNewMallPayYes, chkNewMallArrangeYes, chkNewMallTakeSetYes, chkNewMallTakeProdYes, chkNewMallHtmlYes,
                chkNewMallTakeDetailYes, chkNewMallTakePriceYes, chkNewMallTakeOptionYes, chkNewMallTakeStockYes, chkNewMallGetWebYes, chkNewMallDoneYes);
        }

        /// <summary>
        /// Only the keyword is emptied; the form and the key label keep the last selection.
        /// </summary>
        private void btnNewMall초기화_Click(object sender, EventArgs e)
        {
            txtNewMallKeyword.Clear();
        }

        /// <summary>
        /// Saves the standard estimate in the form, as new or as an update depending on
        /// lblEstimateCustREinc, and reloads the list.
        /// </summary>
        private void btnEstimateCustR저장하기_Click(object sender, EventArgs e)
        {
            string clRinc = lblEstimateCustREinc.Text.ToString().Trim();// Estimate - Cust - Rinc
            sales_estimatecust.SaveEstimatecustR(clRinc, cboEstimateCustRNewYes, txtEstimateCustREname, txtEstimateCustREkind, txtEstimateCustRMaxCnt, txtEstimateCustREstFee, txtEstimateCustREstTxt, txtEstimateCustREstMemo);
            sales_estimatecust.DisplayMain(lvwEstimateCustR, txtEstimateCustRKeyword);
        }

        private void btnEstimateCustR초기화_Click(object sender, EventArgs e)
        {
            // "준비" again, so the next 저장하기 adds a new standard estimate (as btnBillMain초기화).
            lblEstimateCustREinc.Text = "준비";
            txtEstimateCustRKeyword.Clear();
        }

        /// <summary>
        /// Lists standard estimates matching the keyword and reports an empty result.
        /// </summary>
        private void btnEstimateCustR목록보기_Click(object sender, EventArgs e)
        {
            sales_estimatecust.DisplayMain(lvwEstimateCustR, txtEstimateCustRKeyword);

            if (lvwEstimateCustR.Items.Count < 1)
            {
                lblEstimateCustRMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
        }

        /// <summary>
        /// Deletes through the helper without a confirmation or a check for checked rows, then
        /// reloads.
        /// </summary>
        private void btnEstimateCustR삭제하기_Click(object sender, EventArgs e)
        {
            sales_estimatecust.DeleteEstimateCust(lvwEstimateCustR);
            sales_estimatecust.DisplayMain(lvwEstimateCustR, txtEstimateCustRKeyword);

            lblEstimateCustRMsg.Text = "선택하신 항목이 정상적으로 삭제되었습니다.";
        }

        private void lvwEstimateCustR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills the detail form and the standard-estimate form from the same selected row.
            if (lvwEstimateCustR.SelectedItems.Count < 1) { return; }

            // The detail form gets the kind, name, count and fee of the row through the shared
            // SelectedItem helper.
            sales_estimatecust.SelectedItem(cboEstimateCustDetailNewYes, txtEstimateCustDetailEkind, txtEstimateCustDetailEname, txtEstimateCustDetailMaxCnt, txtEstimateCustDetailEstFee, lvwEstimateCustR);

            // The standard-estimate form gets the row too, with its key, so 저장하기 updates it.
            lblEstimateCustREinc.Text = lvwEstimateCustR.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            sales_estimatecust.SelectedItem(cboEstimateCustRNewYes, txtEstimateCustREkind, txtEstimateCustREname, txtEstimateCustRMaxCnt, txtEstimateCustREstFee, lvwEstimateCustR);
            // Columns 7 and 8 hold the estimate text and memo, which SelectedItem does not fill.
            txtEstimateCustREstTxt.Text = lvwEstimateCustR.SelectedItems[0].SubItems[7].Text;
            txtEstimateCustREstMemo.Text = lvwEstimateCustR.SelectedItems[0].SubItems[8].Text;
        }

        /// <summary>
        /// Only the detail keyword is emptied.
        /// </summary>
        private void btnEstimateCustDetail초기화_Click(object sender, EventArgs e)
        {
            txtEstimateCustDetailKeyword.Clear();
        }

        /// <summary>
        /// Loads the selected customer estimate into the detail form through SelectedItemDetail.
        /// </summary>
        private void lvwEstimateCustDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwEstimateCustDetail.SelectedItems.Count < 1) { return; }

            sales_estimatecust.SelectedItemDetail(txtEstimateCustDetailCustID, txtEstimateCustDetailCustName, cboEstimateCustDetailNewYes, txtEstimateCustDetailEkind, txtEstimateCustDetailEname, txtEstimateCustDetailMaxCnt,
                txtEstimateCustDetailEstFee, txtEstimateCustDetailEstFeeCust, txtEstimateCustDetailEstFeeIncome, cboEstimateCustDetailPayDone, txtEstimateCustDetailEstMemoDetail, lvwEstimateCustDetail);
        }

        #region SHTBD 견적관리
        /// <summary>
        /// Lists customer estimate details matching the keyword and reports the count with the
        /// current time.
        /// </summary>
        private void btnEstimateCustDetail목록보기_Click(object sender, EventArgs e)
        {
            sales_estimatecust.DisplayCsutDetail(lvwEstimateCustDetail, txtEstimateCustDetailKeyword);

            if (lvwEstimateCustDetail.Items.Count < 1)
            {
                lblEstimateCustDetailMsg.Text = "검색된 항목이 없습니다.";
                return;
            }
            lblEstimateCustDetailMsg.Text = lvwEstimateCustDetail.Items.Count.ToString() + "건이 검색되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Saves the customer estimate detail and reloads; an empty customer ID stops the save and
        /// puts the focus on that box.
        /// </summary>
        private void btnEstimateCustDetail저장하기_Click(object sender, EventArgs e)
        {
            // One row per customer: the CustID is the key of the save.
            if (txtEstimateCustDetailCustID.Text.ToString().Trim().Length < 1)
            {
                lblEstimateCustDetailMsg.Text = "고객사를 입력해주세요.";
                txtEstimateCustDetailCustID.Focus();
                return;
            }

            // Besides the estimate values, the customer fee, income and payment state are read
            // from their boxes.
            sales_estimatecust.SaveEstimatecustDetail(txtEstimateCustDetailCustID, txtEstimateCustDetailCustName, cboEstimateCustDetailNewYes, txtEstimateCustDetailEname, txtEstimateCustDetailEkind,
                txtEstimateCustDetailMaxCnt, txtEstimateCustDetailEstFee, txtEstimateCustDetailEstFeeCust, txtEstimateCustDetailEstFeeIncome, cboEstimateCustDetailPayDone, txtEstimateCustDetailEstMemoDetail);
            sales_estimatecust.DisplayCsutDetail(lvwEstimateCustDetail, txtEstimateCustDetailKeyword);
            lblEstimateCustDetailMsg.Text = "입력하신 항목이 정상적으로 저장되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Deletes the checked detail rows and reports how many were removed.
        /// </summary>
        private void btnEstimateCustDetail삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwEstimateCustDetail.CheckedItems.Count < 1)
            {
                lblEstimateCustDetailMsg.Text = "삭제하실 항목을 1 개 이상 선택해 주세요";
                return;
            }
            // The count is taken before the delete and the reload, so the message gives the number
            // checked when the button was pressed.
            int iCnt = lvwEstimateCustDetail.CheckedItems.Count;
            sales_estimatecust.DeleteEstimateCustDetail(lvwEstimateCustDetail);
            sales_estimatecust.DisplayCsutDetail(lvwEstimateCustDetail, txtEstimateCustDetailKeyword);

            lblEstimateCustDetailMsg.Text = iCnt.ToString() + "건이 정상적으로 삭제되었습니다." + date.GetNow();
        }

        /// <summary>
        /// Hands column sorting on the detail list to the shared listview helper.
        /// </summary>
        private void lvwEstimateCustDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwEstimateCustDetail, e);
        }

        private void lvwEstimateCustR_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwEstimateCustR, e);
        }
        #endregion
    }
}
