/*
 * Event handlers for the main form's tabs. Most of them follow one path: read and trim control
 * values, check the selection (checked-row counts, lengths, or a label still holding the
 * placeholder "준비"), often ask for confirmation through msgbox, call a module object
 * (mainWORK_Tech, mall_main, mall_set, cust_taxmain, mall_open and others) to save, reload the
 * affected list from the same filter controls, and write a result with date.GetNow() into a status
 * label. The handlers share no fields. They share state through controls: SelectedIndexChanged and
 * Click handlers copy a row's key columns into labels and text boxes, and the later save buttons
 * read those boxes, so a row has to be picked before those buttons do anything. KeyDown handlers
 * send Enter to the matching list button by calling it with null arguments, which those handlers
 * never read. Opening the form fills the combo boxes and records a check-in through gowork, and
 * closing it records a check-out.
 */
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
            // The date is read before any check, but it is validated only after the count and the
            // confirmation. It is saved exactly as typed, so it must be the plain eight-digit
            // yyyyMMdd text the parse below accepts.
            string sPayDoneDate = txtWorkTechNewPayDate8.Text.ToString().Trim();


            //체크된 항목 수 파악
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                // The batch must hold 1 to 10 checked rows. Zero rows and eleven rows both stop
                // here with the same message, before any confirmation is shown.
                msgbox.Infomation("입금일자를 저장하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }

            // Confirmation comes before the date checks, so a user can say yes and still be
            // stopped by an empty or out-of-range date with nothing saved.
            if (!msgbox.Confirm("선택하신 항목의 입금일자를 저장하시겠습니까?", "항목확인")) 
                return;

            //입금일자 입력확안
            if (sPayDoneDate.Length < 1) 
            {
                // Only emptiness is tested here. Any other bad text, such as letters or
                // separators, falls through to the exact-format parse below.
                msgbox.Exclamation("입금일자가 입력되지 않았습니다", "입금일자입력확인");
                return;
            }

            // The parsed value is used only for the range test. UpdatePayDoneDate receives the
            // original string, not this DateTime.
            DateTime dtPayDone;
            // The exact yyyyMMdd format with the invariant culture accepts no separators, spaces
            // or time parts. The range runs from today in both directions and the test is strictly
            // greater than 365. A date 366 days away is refused, while one exactly 365 days ahead
            // or behind passes.
            if (!DateTime.TryParseExact(sPayDoneDate, "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dtPayDone)
                || Math.Abs((dtPayDone - DateTime.Today).TotalDays) > 365) 
            {
                // A bad format and an out-of-range date share this one message, so the user is not
                // told which of the two failed.
                msgbox.Exclamation("입금일자가 현시점에서 1년 이상의 범위를 넘어갔습니다.\n정확한 날짜를 입력해주세요", "입력날짜확인");
                return;
            }

            // The count is taken before the update and the reload. The result label then reports
            // the rows checked when saving, whatever state DisplayWorkTech leaves the list in.
            int iCnt = lvwWorkTech.CheckedItems.Count;
            // The whole list view is passed in, so the module finds the checked rows itself. The 1
            // to 10 limit above is the only bound this handler applies.
            mainWORK_Tech.UpdatePayDoneDate(lvwWorkTech, sPayDoneDate);
            // Reloads the task list with the current customer, new/answer flag, operator and
            // keyword filters, so the updated rows show their new values.
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID,
                                            cboWorkTechNewYes,
                                            cboWorkTechAnswerYes,
                                            cboWorkTechOper,
                                            txtWorkTechKeyword,
                                            lvwWorkTech);

            // The label shows the count taken before the save, not a count returned by the module.
            lblWorkTechNewBinc.Text = iCnt.ToString() + "건의 입금일자가 저장되었습니다";
        }

        //작업_READY 담당자저장 클릭
        void btnWorkTechNew분석담당자저장_Click(object sender, EventArgs e)
        {
            // The name is trimmed before its length is checked, so surrounding spaces count
            // neither toward the 12-character limit nor as input.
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
                // Reached when the trimmed name is empty or longer than 12 characters. A
                // 13-character name is refused even after the user confirmed.
                msgbox.Exclamation("분석담당자가 입력되지 않았거나 입력되었다면 12글자 이하로 해주세요.", "분석담당자 입력확인");
                return;
            }

            int iCnt = lvwWorkTech.CheckedItems.Count;
            // Every checked row is handed to the module with the same operator name. There is no
            // per-row choice.
            mainWORK_Tech.UpdateNewOper(lvwWorkTech, sNewOper);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID,
                                            cboWorkTechNewYes,
                                            cboWorkTechAnswerYes,
                                            cboWorkTechOper,
                                            txtWorkTechKeyword,
                                            lvwWorkTech);

            lblWorkTechNewBinc.Text = iCnt.ToString() + "건의 분석담당자가 저장되었습니다.";
        }

        //작업_READY 공개 클릭
        void btnWorkTechNew공개_Click(object sender, EventArgs e)
        {
            // Publish and hide share the same 1 to 10 limit and confirmation. The two handlers
            // differ only in the flag passed to NewSecretYes.
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("공개하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 공개로 처리하시겠습니까?", "항목확인"))
                return;

            int iCnt = lvwWorkTech.CheckedItems.Count;
            // Publishing passes 0 and hiding passes 1 to the same NewSecretYes call, so one method
            // both sets and clears the flag.
            mainWORK_Tech.NewSecretYes(lvwWorkTech, 0);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = iCnt.ToString() + "건이 공개로 처리되었습니다.";
        }

        //작업_READY 비공개 클릭
        void btnWorkTechNew비공개_Click(object sender, EventArgs e)
        {
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("비공개하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 비공개로 처리하시겠습니까?", "항목확인"))
                return;

            int iCnt = lvwWorkTech.CheckedItems.Count;
            // Passes 1, the value that marks the checked rows as hidden. The 공개 handler passes 0
            // to the same call.
            mainWORK_Tech.NewSecretYes(lvwWorkTech, 1);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = iCnt.ToString() + "건이 비공개로 처리되었습니다.";
        }

        //작업_READY 진행중 클릭
        void btnWorkTechNew진행중_Click(object sender, EventArgs e)
        {
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("진행중으로 처리하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 진행중으로 처리하시겠습니까?", "항목확인"))
                return;

            int iCnt = lvwWorkTech.CheckedItems.Count;
            // 진행중 passes 1 and 비진행 passes 0 to NewIngYes, so the same method sets and clears the
            // in-progress flag.
            mainWORK_Tech.NewIngYes(lvwWorkTech, 1);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = iCnt.ToString() + "건이 진행중으로 처리되었습니다.";
        }

        //작업_READY 비진행 클릭
        void btnWorkTechNew비진행_Click(object sender, EventArgs e)
        {
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("비진행으로 처리하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 비진행으로 처리하시겠습니까?", "항목확인"))
                return;

            int iCnt = lvwWorkTech.CheckedItems.Count;
            // Passes 0, the reverse of the 진행중 handler, and then reloads with the same filters.
            mainWORK_Tech.NewIngYes(lvwWorkTech, 0);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = iCnt.ToString() + "건이 비진행으로 처리되었습니다.";
        }

        //작업_READY 입금완료 클릭
        void btnWorkTechNew입금완료_Click(object sender, EventArgs e)
        {
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("입금완료 처리하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 입금완료로 처리하시겠습니까?", "항목확인"))
                return;

            // UpdatePayDoneYN updates the first five checked new-analysis posts only.
            string sCnt = mainWORK_Tech.UpdatePayDoneYN(lvwWorkTech, 1);
            // Unlike the handlers above, the count shown comes from the string UpdatePayDoneYN
            // returns, not from CheckedItems.Count. The message therefore reports what the module
            // updated, which can be fewer rows than were checked.
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = sCnt + "건이 입금완료로 처리되었습니다.";
        }

        //작업_READY 입금미완료 클릭
        void btnWorkTechNew입금미완료_Click(object sender, EventArgs e)
        {
            if ((lvwWorkTech.CheckedItems.Count < 1) || (lvwWorkTech.CheckedItems.Count > 10))
            {
                msgbox.Infomation("입금미완료 처리하실 항목을 1개이상 또는 10이하로 선택해주세요", "선택확인");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 입금미완료로 처리하시겠습니까?", "항목확인"))
                return;

            // Passes 0 for not paid. As with 입금완료, the label reports the count string the module
            // returns.
            string sCnt = mainWORK_Tech.UpdatePayDoneYN(lvwWorkTech, 0);
            mainWORK_Tech.DisplayWorkTech(cboWorkTechCustID, cboWorkTechNewYes, cboWorkTechAnswerYes, cboWorkTechOper, txtWorkTechKeyword, lvwWorkTech);
            lblWorkTechNewBinc.Text = sCnt + "건이 입금미완료로 처리되었습니다.";
        }
        #endregion

        #region DEVColumn 컬럼
        //DEVColumn 컬럼 세로컬럼을 컬럼으로 클릭
        void btnDEVColt세로컬럼을컬럼으로_Click(object sender, EventArgs e)
        {
            // The trimmed source goes straight to dev_col.GetColSrc. An empty box is not checked
            // and is passed through as an empty string.
            string sSrc = richDEVColSrc.Text.ToString().Trim();
            string sValue = dev_col.GetColSrc(sSrc);
            // The converted text replaces the column box in full. Nothing is appended.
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

            // Runs only if both confirmations are accepted. Cancelling either one returns before
            // any deletion.
            mall_main.DeleteOldDate();

            // The timestamp is appended directly to the message, the same way most status labels
            // in this form are built.
            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = "오랜정보가 정상적으로 삭제 되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion

        #region 작업_TECH 테스크
        //메인 담당자저장 클릭
        void btnWorkTechAccept담당자저장_Click(object sender, EventArgs e)
        {
            // With no selected row the click returns silently, with no message. Only the first
            // selected row is used.
            if (lvwWorkTech.SelectedItems.Count < 1) return;
            // Column 1 of the task list holds the customer code that the operator change is saved
            // against.
            string sCustCode = lvwWorkTech.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            // The operator comes from the combo's SelectedValue, not its display text.
            string sNewOperID = cboWorkTechAcceptOperIDS.SelectedValue.ToString().Trim();

            // SaveAccept runs first, and then the new operator is written. Only the row matching
            // the customer code is recoloured and the list is not reloaded, so other rows keep
            // their current state.
            SaveAccept();
            mainWORK_Tech.SaveOperIDWorkTech(sCustCode, sNewOperID);
            mainWORK_Tech.RowColoring(lvwWorkTech, sCustCode, sNewOperID);

            string sNow = date.GetNow();
            // The new operator ID is put into the message so the user can see which value was
            // saved.
            lblWorkTechMsg.Text = "담당자가 변경되었습니다(" + sNewOperID + ")" + sNow;
        }

        //메인 담당자 선택
        void cboWorkTechAcceptOperIDS_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen operator is read by the 담당자저장 button.
        }
        #endregion

        #region MALL_Main 쇼핑몰목록

        //Cust목록보기 클릭
        void btnMALL_Main_Cust목록보기_Click(object sender, EventArgs e)
        { 
            // Both this button and Enter in the customer keyword box need a row selected in the
            // mall list. Without one the user gets a message and no list is loaded.
            if(lvwMALL_Main.SelectedIndices.Count < 1)
            {
                msgbox.Exclamation("먼저 왼쪽리스트를 선택해주세요.", "선택않됨");
                return;
            }

            if (lvwMALL_Main.SelectedIndices.Count > 0)
            { 
                // Columns 2 and 3 of the mall list hold the mall kind and ID that scope the
                // customer list.
                string sMallKind = lvwMALL_Main.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                string sMallID = lvwMALL_Main.SelectedItems[0].SubItems[3].Text.ToString().Trim();
                // DisplayCustKeyword narrows the mall's customers by the keyword box. Selecting a
                // mall calls DisplayCust, which takes no keyword.
                mall_main.DisplayCustKeyword(sMallKind, sMallID, txtMALL_Main_CustKeyword, lvwMALL_Main_Cust);            
            }        
        }
        #endregion

        #region 작업_TECH 테스크최신키보드
        //작업_READY 전화표시 클릭
        void btnWorkTech_QuestionNew전화_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTech_QuestionNewTitle.Text.ToString().Trim();

            // The ☎ mark is added only when it appears nowhere in the title. A title that already
            // has it, in any position, is only trimmed.
            if(sTitle.IndexOf("☎")  < 0)
            {
                sTitle = "☎" + sTitle;                
            }
            // The trimmed title is written back even when no mark is added, so leading and
            // trailing spaces disappear.
            txtWorkTech_QuestionNewTitle.Text = sTitle;
        }

        //신규등록 고객사 목록보기 클릭
        void btnWorkTech_QuestionNew목록보기_Click(object sender, EventArgs e)
        {
            // The list is always refilled from the keyword box. The label is written only when
            // nothing is found, so a non-empty result leaves the previous message in place.
            mainWORK_Tech.DisplayMain(txWorkTech_QuestionNewKeyword, lvwWorkTech_QuestionNew);
            if (lvwWorkTech_QuestionNew.Items.Count < 1)
            {
                lblWorkTech_QuestionNewMsg.Text = "검색된 항목이 없습니다." + date.GetNow();
                return;
            }
        }

        //신규등록 검색어 keyDown
        void txWorkTech_QuestionNewKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter calls the button handler directly with null sender and arguments, which
                // that handler does not read.
                btnWorkTech_QuestionNew목록보기_Click(null, null);
            }
        }

        //신규등록 목록컬럼 클릭
        void lvwWorkTech_QuestionNew_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column sorting for this list is handled by the shared listview helper, the same one
            // the other lists use.
            listview.ColumnClickMain(lvwWorkTech_QuestionNew, e);
        }

        //신규등록 고객사 선택
        void lvwWorkTech_QuestionNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a customer copies the ID from column 1 into two places. The label is the
            // target that 저장 reads, and the text box is the ID that 비번검색 uses.
            if (lvwWorkTech_QuestionNew.SelectedItems.Count < 1) return;
            string sCustID = lvwWorkTech_QuestionNew.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblWorkTech_QuestionNewCustID.Text = sCustID;
            txtWorkTech_QuestionNewCustIDS.Text = sCustID;
        }

        //신규등록 고객사 클릭
        void lvwWorkTech_QuestionNew_Click(object sender, EventArgs e)
        {
            // Clicking a row re-runs the selection handler. Clicking the row that is already
            // selected then copies its ID again, for example after the staff list has overwritten
            // the label.
            lvwWorkTech_QuestionNew_SelectedIndexChanged(null, null);
        }

        //신규등록 담당자 목록보기 클릭
        void btnWorkTech_QuestionNewValnoMex목록보기_Click(object sender, EventArgs e)
        {
            // The staff list is loaded on demand from mainWORK_Tech. The new-analysis tab loads
            // the same list with its own button.
            mainWORK_Tech.DisplayMainValnomex(lvwWorkTech_QuestionNewValnomex);
        }

        //신규등록 담당자 선택
        void lvwWorkTech_QuestionNewValnomex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The staff ID goes into the same label as a customer ID, so whichever list was picked
            // last decides where 저장 posts.
            if (lvwWorkTech_QuestionNewValnomex.SelectedItems.Count < 1) return;
            // A staff ID is saved as a post of the customer 'valnomex' (SaveTitleWorkTechNew).
            lblWorkTech_QuestionNewCustID.Text = lvwWorkTech_QuestionNewValnomex.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        //신규등록 비번검색 클릭
        void btnWorkTech_QuestionNew비번검색_Click(object sender, EventArgs e)
        {
            string sCustIDS = txtWorkTech_QuestionNewCustIDS.Text.ToString().Trim();
            // An empty customer ID stops the lookup with a message, and the password box is left
            // untouched.
            if (sCustIDS.Length < 1)
            {
                msgbox.Infomation("고객사를 입력해 주세요.", "입력안됨");
                return;
            }
            // The box is cleared before the lookup, so it holds only what DisplayCUSTPwd writes
            // for this ID.
            txtWorkTech_QuestionNewPwd.Clear();
            mainWORK_Tech.DisplayCUSTPwd(txtWorkTech_QuestionNewPwd, sCustIDS);
            // The label records which customer the displayed password belongs to, because the ID
            // box may be edited afterward.
            lblWorkTech_QuestionNewCustIDS.Text = sCustIDS;
        }

        //신규등록 저장 클릭
        void btnWorkTech_QuestionNew저장_Click(object sender, EventArgs e)
        {
            string sCustID = lblWorkTech_QuestionNewCustID.Text.ToString().Trim();
            string sTitle = txtWorkTech_QuestionNewTitle.Text.ToString().Trim();
            // "준비" is the label's reset value, set by 초기화. While it is still there, neither a
            // customer nor a staff member has been picked.
            if (sCustID.Equals("준비"))
            {
                msgbox.Infomation("고객사 또는 담당자를 선택해 주세요.", "선택안됨");
                return;
            }
            // An empty title stops the save and puts the cursor back in the title box.
            if (sTitle.Length < 1)
            {
                msgbox.Infomation("제목을 입력해 주세요.", "입력안됨");
                txtWorkTech_QuestionNewTitle.Focus();
                return;
            }
            // The customer or staff ID is shown in brackets in the confirmation, so the user can
            // check the target before saving.
            if (!msgbox.Confirm("[" + sCustID + "] 신규 게시글을 저장하시겠습니까?", "저장확인")) return;

            // The attachment is stored by its file name; the board serves it from FilesBoardCust.
            string sCapth = txtWorkTech_QuestionNewCapth.Text.ToString().Trim();
            // Keeps only the text after the last backslash or slash. For "C:\docs\a.pdf" the last
            // separator is at index 7, so Substring(8) gives "a.pdf". With no separator,
            // LastIndexOfAny returns -1 and the whole string is kept. An empty path or one ending
            // in a separator gives an empty name.
            string sFname = sCapth.Substring(sCapth.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            // "1" marks a post with an attachment and "0" one without, decided only by whether a
            // file name was found above.
            string sFyes = sFname.Length > 0 ? "1" : "0";

            // Saving the post records only the file name. The file itself is sent by the separate
            // 파일업로드 button, which this handler does not call.
            mainWORK_Tech.SaveTitleWorkTechNew(sCustID, sTitle, richWorkTech_QuestionNewQuestion.Text.ToString().Trim(),
                txtWorkTech_QuestionNewCustOper.Text.ToString().Trim(), txtWorkTech_QuestionNewEmail.Text.ToString().Trim(),
                txtWorkTech_QuestionNewCell.Text.ToString().Trim(), sFname, sFyes);
            lblWorkTech_QuestionNewMsg.Text = "신규 게시글이 정상적으로 저장되었습니다." + date.GetNow();
            // After saving, the task list is refreshed through DiplayWorkTech so the new post
            // appears there.
            DiplayWorkTech();
        }

        //신규등록 초기화 클릭
        void btnWorkTech_QuestionNew초기화_Click(object sender, EventArgs e)
        {
            // Restoring "준비" makes 저장 refuse to run until a customer or staff member is picked
            // again.
            lblWorkTech_QuestionNewCustID.Text = "준비";
            txtWorkTech_QuestionNewTitle.Clear();
            richWorkTech_QuestionNewQuestion.Clear();
            txtWorkTech_QuestionNewCustOper.Clear();
            txtWorkTech_QuestionNewEmail.Clear();
            txtWorkTech_QuestionNewCell.Clear();
            // The customer ID search box, the password box and the keyword box are not part of
            // this reset and keep their contents.
            txtWorkTech_QuestionNewCapth.Clear();
        }

        //신규등록 첨부파일 클릭
        void btnWorkTech_QuestionNew첨부파일_Click(object sender, EventArgs e)
        {
            // If the dialog is cancelled, any path already in the box stays as it was.
            if (ofdMain.ShowDialog() == DialogResult.OK)
            {
                txtWorkTech_QuestionNewCapth.Text = ofdMain.FileName;
            }
        }

        //신규등록 첨부초기화 클릭
        void btnWorkTech_QuestionNew첨부초기화_Click(object sender, EventArgs e)
        {
            // Only the path box is cleared. A file that was already uploaded is not affected.
            txtWorkTech_QuestionNewCapth.Clear();
        }

        //신규등록 파일업로드 클릭
        void btnWorkTech_QuestionNew파일업로드_Click(object sender, EventArgs e)
        {
            string sCapth = txtWorkTech_QuestionNewCapth.Text.ToString().Trim();
            // An empty path stops here, before UploadFile is called.
            if (sCapth.Length < 1)
            {
                msgbox.Infomation("첨부파일을 선택해 주세요.", "파일없음");
                return;
            }
            // UploadFile is called without arguments. The message then shows the file name cut
            // from the path box in the same way as in 저장.
            mainWORK_Tech.UploadFile();
            lblWorkTech_QuestionNewMsgF.Text = "파일 업로드 결과 : " + sCapth.Substring(sCapth.LastIndexOfAny(new char[] { '\\', '/' }) + 1) + date.GetNow();
        }

        //신규등록 파일확인 클릭
        void btnWorkTech_QuestionNew파일확인_Click(object sender, EventArgs e)
        {
            string sCapth = txtWorkTech_QuestionNewCapth.Text.ToString().Trim();
            // The name is derived the same way as in 저장, so the browser is asked for the file
            // under the name the post stores.
            string sFname = sCapth.Substring(sCapth.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
            if (sFname.Length < 1)
            {
                msgbox.Infomation("첨부파일이 없습니다.", "첨부파일없음");
                return;
            }
            // Only the bare file name is appended to the board's FilesBoardCust address. The local
            // path is never used.
            web.PopupChrome("http://203.0.113.10:8008/FilesBoardCust/" + sFname);
        }

        //신규등록 비용내용 클릭
        void btnWorkTech_QuestionNew비용내용_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTech_QuestionNewTitle.Text.ToString().Trim();

            // Tags the title once, as the ☎ button does.
            if (sTitle.IndexOf("[비용내용]") < 0)
            {
                // The tag is followed by a space and added once, like the ☎ mark. A title that
                // already holds the tag anywhere is only trimmed.
                sTitle = "[비용내용] " + sTitle;
            }
            txtWorkTech_QuestionNewTitle.Text = sTitle;
        }

        //신규등록 샵링커정산 클릭
        void btnWorkTech_QuestionNew샵링커정산_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTech_QuestionNewTitle.Text.ToString().Trim();

            // Same once-only rule as 비용내용: the tag and a space are put in front only when the
            // title does not already contain it.
            if (sTitle.IndexOf("[샵링커정산]") < 0)
            {
                sTitle = "[샵링커정산] " + sTitle;
            }
            txtWorkTech_QuestionNewTitle.Text = sTitle;
        }
        #endregion

        #region MALL_Main 쇼핑몰목록
        //검색어 keyDown
        void txtMALL_Main_CustKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the customer keyword box runs the same handler as its button, including
                // the check that a mall is selected.
                btnMALL_Main_Cust목록보기_Click(null, null);
            }
        }

        //Cust초기화 클릭
        void btnMALL_Main_Cust초기화_Click(object sender, EventArgs e)
        {
            // Only the keyword is cleared. The customer list keeps its rows until it is loaded
            // again.
            txtMALL_Main_CustKeyword.Clear();
        }
        #endregion

        #region 메인 쇼핑몰비용
        //메인 목록보기 클릭
        void btnCustTaxInput목록보기_Click(object sender, EventArgs e)
        {
            // The button and Enter in its keyword box both refresh the two lists on this tab.
            DisplayTaxMain();
        }

        //각종 목록보기
        void DisplayTaxMain()
        { 
            // The customer list is filtered by its own keyword and view combo.
            cust_taxmain.DisplayCustMain(txtCustTaxInputKeyword,
                                         cboCustTaxInputViewYes,
                                         lvwCustTaxInput);

            // The issuer list uses a separate keyword plus the delete-flag and company-kind
            // combos, so the two lists can be searched independently.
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
            // Only the first selected row is read. With no selection the edit boxes keep their
            // values.
            if (lvwCustTaxInput.SelectedItems.Count < 1) return;

            // Columns 1 and 2 of the customer list hold the login ID and the customer fee.
            string sLoginID =    lvwCustTaxInput.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCustFee =    lvwCustTaxInput.SelectedItems[0].SubItems[2].Text.ToString().Trim();

            txtCustTaxLoginID.Text = sLoginID;
            txtCustTaxCustFee.Text = sCustFee;
            // Name and memo are cleared because they belong to issuer rows. Values left over from
            // another row would otherwise be saved with this customer.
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
            // The login ID box is filled only by selecting a row in either list, so an empty box
            // means nothing has been picked.
            if(txtCustTaxLoginID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("저장하실 고객사항목을 왼쪽에서 선택해주세요", "선택않됨");
                return;
            }

            // SaveMain receives the controls themselves and reads their values, including the
            // delete-flag and company-kind combos used as list filters.
            cust_taxmain.SaveMain(txtCustTaxLoginID,
                                  txtCustTaxCname,
                                  txtCustTaxMemo,
                                  cboCustTaxMainDeleteYes,
                                  cboCustTaxMainComKindS);

            // Only the issuer list is reloaded after this save. The customer list on the left is
            // left as it was.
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
            // The fee must pass common.IsNumeric before anything is saved. The message gives
            // 165000 as the expected form.
            if (!common.IsNumeric(sCustFee))
            {
                lblCustTaxMainMsg.Text = "고객비용을 숫자형으로 입력해 주세요.(ex:165000)";
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
                return;
            }
            // Saves one customer's fee by login ID. The 일괄변경 button works on the checked issuer
            // rows instead.
            cust_taxmain.SaveCustFee(sLoginID, sCustFee);

            // Both lists are reloaded because the fee appears in column 2 of the customer list and
            // column 5 of the issuer list.
            DisplayTaxMain();

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //일괄변경 클릭
        void btnCustTaxMain일괄변경_Click(object sender, EventArgs e)
        {
            int iTot = lvwCustTaxMain.CheckedItems.Count;
            // The timestamp is taken once, before saving, and is used in either message.
            string sNow = date.GetNow();

            // Any positive number of checked rows is accepted here, with no upper limit and no
            // confirmation, unlike 삭제.
            if (iTot < 1)
            {
                lblCustTaxMainMsg.Text = "변경하실 항목을 선택해 주세요." + sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // The list view is passed in whole and the module reads the checked rows and their
            // values itself.
            cust_taxmain.SaveCustFeeAll(lvwCustTaxMain);

            DisplayTaxMain();

            lblCustTaxMainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //계산서담당사 항목 삭제 클릭
        void btnCustTaxMain삭제_Click(object sender, EventArgs e)
        {
            // Deletion is limited to 1 to 5 checked rows. Exactly five pass, and six or more are
            // refused before any confirmation.
            int iTot = lvwCustTaxMain.CheckedItems.Count;
            string sNow = date.GetNow();

            if (iTot < 1)
            {
                lblCustTaxMainMsg.Text = "삭제하실 항목을 선택해 주세요." + sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (iTot > 5)
            {
                lblCustTaxMainMsg.Text = "5건 이상의 자료를 한꺼번에 삭제할 수 없습니다." +sNow;
                lblCustTaxMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            if (!msgbox.Confirm("선택하신 " + iTot.ToString() + "건의 계산서발행사를 삭제하시겠습니까?", "삭제확인")) return;

            string sSeq = lvwCustTaxMain.CheckedItems[0].SubItems[1].Text.ToString().Trim();

            // Passes 1 here, while 복구 passes 0 to the same call. The same method sets and clears
            // the delete flag, and 복구 can bring the rows back.
            cust_taxmain.TaxMainDeleteYN(1, lvwCustTaxMain);

            // Reloads with the delete-flag combo as it is. Whether the deleted rows stay visible
            // depends on that filter.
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
            // Restore has no upper limit and no confirmation, unlike 삭제.
            if (lvwCustTaxMain.CheckedItems.Count < 1)
            {
                msgbox.Exclamation("복구하실 항목을 선택해주세요", "선택않됨");
                return;
            }

            string sSeq = txtCustTaxLoginID.Text.ToString().Trim();
            // The count is taken before the reload clears the checks.
            int iTot = lvwCustTaxMain.CheckedItems.Count;
            // Passes 0 to clear the delete flag on every checked row.
            cust_taxmain.TaxMainDeleteYN(0, lvwCustTaxMain);

            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = iTot.ToString() + "건의 자료가 정상적으로 복구되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }


        //목록보기 클릭
        void  btnCustTaxMain목록보기_Click(object sender, EventArgs e)
        {
            // Reloads only the issuer list and reports how many rows it now holds.
            cust_taxmain.DisplayTaxMain(txtCustTaxMainKeyword,
                                        cboCustTaxMainDeleteYes,
                                        cboCustTaxMainComKindS,
                                        lvwCustTaxMain);

            string sNow = date.GetNow();
            lblCustTaxMainMsg.Text = lvwCustTaxMain.Items.Count.ToString() + "건의 자료가 검색되었습니다." + sNow;
            lblCustTaxMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //목록클릭시 정렬표시
        void lvwCustTaxMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Column sorting for the issuer list uses the same shared helper as the customer list.
            listview.ColumnClickMain(lvwCustTaxMain, e);
        }

        //계산서담당사목록 클릭
        void lvwCustTaxMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwCustTaxMain.SelectedItems.Count < 1) return;

            // Columns 1, 2, 4 and 5 of the issuer list hold the login ID, company name, memo and
            // fee. Column 3 is not copied.
            string sLoginID =    lvwCustTaxMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sCname =      lvwCustTaxMain.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sMemo =       lvwCustTaxMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            string sCustFee =    lvwCustTaxMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();

            txtCustTaxLoginID.Text =  sLoginID;
            txtCustTaxCname.Text = sCname;
            txtCustTaxMemo.Text = sMemo;
            // Filling the fee box here lets 변경하기 change the fee of an issuer row directly.
            txtCustTaxCustFee.Text = sCustFee;
        }
        //검색어 keyDown  클릭시 실행
        void txtCustTaxInputKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the customer keyword box refreshes both lists, the same as its button.
                btnCustTaxInput목록보기_Click(null, null);
            }
        }
        //검색어 keyDown  클릭시 실행
        void txtCustTaxMainKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the issuer keyword box reloads only the issuer list and also updates
                // the count message.
                btnCustTaxMain목록보기_Click(null, null);
            }
        }
        #endregion
 

        #region MALL_Url
        //쇼핑몰URL목록 클릭
        void btnMallUrl목록보기_Click(object sender, EventArgs e)
        {
            // The list is filtered by mall kind and keyword, then the count of rows found is
            // shown.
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
            // The row is loaded on Click, and the SelectedIndexChanged handler is empty. Moving
            // the selection with the keyboard therefore loads nothing.
            if (lvwMallUrl.SelectedItems.Count < 1) return;

            // Columns 1, 2 and 3 hold the mall kind, ID and URL, which go into the edit boxes that
            // 저장하기 reads.
            string sMallKind =  lvwMallUrl.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sMallID =    lvwMallUrl.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sUrl =       lvwMallUrl.SelectedItems[0].SubItems[3].Text.ToString().Trim();

            txtMallUrlMallKind.Text = sMallKind;
            txtMallUrlMallID.Text = sMallID;
            txtMallUrlUrl.Text = sUrl;

            // The URL is opened in the embedded browser every time a row is clicked. 중단하기 stops
            // the load.
            web.NaviageUrl(webbMallUrl, sUrl);
        }

        //팝업보기 클릭
        void btnMallUrl팝업보기_Click(object sender, EventArgs e)
        {
            string sUrl = txtMallUrlUrl.Text.ToString().Trim();
            // Opens whatever is currently in the URL box, including unsaved edits, in an external
            // browser.
            web.PopupChrome(sUrl);
        }

        //중단하기 클릭
        void btn중단하기_Click(object sender, EventArgs e)
        {
            // Stops any page load in progress before blanking the embedded browser.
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
            // Kind and ID come from the boxes filled by clicking a row. If both are empty, no row
            // has been loaded.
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

            // Saves the URL box as it is, so an edited URL is stored against the kind and ID of
            // the last clicked row.
            mall_url.SaveMain(sMallKind, sMallID, sUrl);

            lblMallUrlMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //입력-쇼핑몰키워드 KeyDown하기
        void txtMallUrlKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMallUrl목록보기_Click(null, null);
            }
        }
        //다중- 체크된 항목에 선택저장 클릭
        void btnMallUrl선택저장_Click(object sender, EventArgs e)
        {
            int iTot = lvwMallUrl.CheckedItems.Count;
            string sUrl = txtMallUrlUrl.Text.ToString().Trim();
            string sNow = date.GetNow();

            // The multi-row save needs 1 to 20 checked rows. The count is checked before the URL
            // is.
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
            // Every checked row gets the same URL from the box. The list is not reloaded
            // afterward.
            mall_url.SaveMainCheck(lvwMallUrl, sUrl);
            lblMallUrlMsg.Text = iTot.ToString() + "건이 정상적으로 저장되었습니다." + sNow;
            lblMallUrlMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //목록컬럼 클릭
        void lvwMallUrl_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Any header click makes the same Column0Check call on column 0. The clicked column in
            // e is not used.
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
            // The backup runs with no confirmation and no check. The message has no timestamp.
            mall_main.BackUpMallMain();
            lblMALL_MainMsg.Text = "쇼핑몰백업이 완료되었습니다.";
        }

        //MALL_Main 목록보기 클릭
        void btnMALL_Main목록보기_Click(object sender, EventArgs e)
        {
            // Loads the mall list with all six filters and the search text. 최신목록 and 취소목록 pass the
            // same filters to other loaders.
            mall_main.DisplayMain(cboMALL_MainMallKindS, lvwMALL_Main, cboMALL_MainDoneYesS, cboMALL_MainViewYesS,
                                  cboMALL_MainSecretYesS, cboMALL_MainScoreS, txtMALL_MainSearch);

            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = lvwMALL_Main.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 최신목록 클릭
        void btnMALL_Main최신목록_Click(object sender, EventArgs e)
        {
            // Same filters as 목록보기, loaded through DisplayMainDateDesc instead.
            mall_main.DisplayMainDateDesc(cboMALL_MainMallKindS, lvwMALL_Main, cboMALL_MainDoneYesS, cboMALL_MainViewYesS,
                                          cboMALL_MainSecretYesS, cboMALL_MainScoreS, txtMALL_MainSearch);

            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = lvwMALL_Main.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 취소목록 클릭
        void btnMALL_Main취소목록_Click(object sender, EventArgs e)
        {
            // Same filters again, loaded through DisplayCRList.
            mall_main.DisplayCRList(cboMALL_MainMallKindS, lvwMALL_Main, cboMALL_MainDoneYesS, cboMALL_MainViewYesS,
                                    cboMALL_MainSecretYesS, cboMALL_MainScoreS, txtMALL_MainSearch);

            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = lvwMALL_Main.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 검색어 keyDown
        void txtMALL_MainSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter in the search box runs the standard list load, not the latest-first or
                // cancelled variants.
                btnMALL_Main목록보기_Click(null, null);
            }
        }

        //MALL_Main 목록 컬럼 클릭
        void lvwMALL_Main_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMALL_Main, e);
        }

        //MALL_Main 목록 선택
        void lvwMALL_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMALL_Main.SelectedIndices.Count < 1) return;

            // Columns 2 and 3 hold kind and ID; 6, 7 and 8 hold the 분석, 보기 and 비공개 flags as O/X.
            string sMallKind = lvwMALL_Main.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sMallID = lvwMALL_Main.SelectedItems[0].SubItems[3].Text.ToString().Trim();

            // The detail kind combo is set by value, so the list's kind text must match one of the
            // combo's values.
            cboMALL_MainMallKind.SelectedValue = sMallKind;
            txtMALL_MainMallID.Text = sMallID;
            // The three check boxes are set only from the list's O/X text. Any other text,
            // including an empty one, leaves them unchecked.
            chkMALL_MainDoneYes.Checked = lvwMALL_Main.SelectedItems[0].SubItems[6].Text.ToString().Trim() == "O";
            chkMALL_MainViewYes.Checked = lvwMALL_Main.SelectedItems[0].SubItems[7].Text.ToString().Trim() == "O";
            chkMALL_MainSecretYes.Checked = lvwMALL_Main.SelectedItems[0].SubItems[8].Text.ToString().Trim() == "O";

            string sMallUrl = string.Empty;
            string sScore = string.Empty;
            string sSecretYes = string.Empty;
            string sMemoA = string.Empty;
            string sMemoC = string.Empty;
            string sCateTxt = string.Empty;
            string sEndDate8 = string.Empty;
            string sReqCust = string.Empty;
            string sAnalyOper = string.Empty;
            string sSecretName = string.Empty;

            // The remaining details are read from mall_main by kind and ID rather than from the
            // list columns.
            mall_main.GetMallDetail(sMallKind, sMallID, out sMallUrl, out sScore, out sSecretYes, out sMemoA, out sMemoC,
                                    out sCateTxt, out sEndDate8, out sReqCust, out sAnalyOper, out sSecretName);

            txtMALL_MainMallUrl.Text = sMallUrl;
            cboMALL_MainScore.SelectedValue = sScore;
            // The raw secret flag goes through common.ChangeO1ToXO before it is shown, the same
            // O/X form the list uses.
            lblMALL_MainSecretYes.Text = common.ChangeO1ToXO(sSecretYes);
            txtMALL_MainMemoA.Text = sMemoA;
            txtMALL_MainMemoC.Text = sMemoC;
            txtMALL_MainCateTxt.Text = sCateTxt;
            txtMALL_MainEndDate8.Text = sEndDate8;
            txtMALL_MainReqCust.Text = sReqCust;
            txtMALL_MainAnalyOper.Text = sAnalyOper;
            txtMALL_MainSecretName.Text = sSecretName;

            // The customer list for the mall is shown unfiltered. 목록보기 beside it applies the
            // keyword.
            mall_main.DisplayCust(sMallKind, sMallID, lvwMALL_Main_Cust);
        }

        //MALL_Main 저장(쇼핑몰) 클릭
        void btnMALL_Main저장_Click(object sender, EventArgs e)
        {
            // The timestamp is taken before the confirmation, so it records when the click
            // started, not when the save finished.
            string sNow = date.GetNow();
            if (txtMALL_MainMallID.Text.ToString().Trim().Length < 1)
            {
                msgbox.Exclamation("쇼핑몰을 입력해주세요", "입력않됨");
                return;
            }
            if (!msgbox.Confirm("입력하신 쇼핑몰을 저장하시겠습니까?", "저장확인")) return;

            // SaveMain reads kind, ID, URL, category and score straight from the detail controls.
            mall_main.SaveMain(cboMALL_MainMallKind, txtMALL_MainMallID, txtMALL_MainMallUrl, txtMALL_MainCateTxt, cboMALL_MainScore);
            // The list is reloaded through the 목록보기 handler, which writes a count message. The
            // lines below then replace that message.
            btnMALL_Main목록보기_Click(null, null);

            lblMALL_MainMsg.Text = "정상적으로 저장되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 저장하기(완료일자,신청고객사,담당자,공개여부) 클릭
        void btnMALL_Main저장하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            if (txtMALL_MainMallID.Text.ToString().Trim().Length < 1)
            {
                lblMALL_MainSaveMsg.Text = "쇼핑몰을 선택해 주세요." + sNow;
                lblMALL_MainSaveMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // Saves completion date, requesting customer, operator and secret name for the mall in
            // the detail boxes. The result goes to the separate save-message label.
            mall_main.SaveOther(cboMALL_MainMallKind, txtMALL_MainMallID, txtMALL_MainEndDate8, txtMALL_MainReqCust,
                                txtMALL_MainAnalyOper, txtMALL_MainSecretName);

            lblMALL_MainSaveMsg.Text = "입력하신 내용이 저장되었습니다." + sNow;
            lblMALL_MainSaveMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 항목저장(분석,보이기,비공개) 클릭
        void btnMALL_Main항목저장_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            // Flags are saved for the checked rows, 1 to 20 of them, not for the selected row.
            int iTot = lvwMALL_Main.CheckedItems.Count;
            if (iTot < 1)
            {
                lblMALL_MainMsg.Text = "항목저장하실 쇼핑몰을 선택해주세요" + sNow;
                lblMALL_MainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (iTot > 20)
            {
                lblMALL_MainMsg.Text = "항목저장하실 쇼핑몰을 20개 이내로 선택해주세요" + sNow;
                lblMALL_MainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // The same three check-box values are applied to every checked mall. Rows cannot
            // receive different flags in one click.
            mall_main.SaveMallYes(lvwMALL_Main, chkMALL_MainDoneYes, chkMALL_MainViewYes, chkMALL_MainSecretYes);
            // The reload runs before the message is set, so its count message is replaced by the
            // saved count.
            btnMALL_Main목록보기_Click(null, null);

            lblMALL_MainMsg.Text = iTot.ToString() + "개의 항목이 저장되었습니다" + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 삭제 클릭
        void btnMALL_Main삭제_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            int iTot = lvwMALL_Main.CheckedItems.Count;
            // Deletion needs at least one checked mall and has no upper limit, unlike 항목저장.
            if (iTot < 1)
            {
                lblMALL_MainMsg.Text = "삭제하실 쇼핑몰을 선택해주세요" + sNow;
                lblMALL_MainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (!msgbox.Confirm("선택하신 쇼핑몰을 삭제하시겠습니까?", "삭제확인")) return;

            // The whole list is passed in and the module deletes the checked rows. The list is
            // then reloaded.
            mall_main.DeleteMain(lvwMALL_Main);
            btnMALL_Main목록보기_Click(null, null);

            lblMALL_MainMsg.Text = iTot.ToString() + "개의 쇼핑몰이 삭제되었습니다" + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 메모저장 클릭
        void btnMALL_Main메모저장_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            if (txtMALL_MainMallID.Text.ToString().Trim().Length < 1)
            {
                lblMALL_MainSaveMsg.Text = "쇼핑몰을 선택해 주세요." + sNow;
                lblMALL_MainSaveMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // Saves both memo boxes for the mall in the detail boxes. There is no confirmation.
            mall_main.SaveMemo(cboMALL_MainMallKind, txtMALL_MainMallID, txtMALL_MainMemoA, txtMALL_MainMemoC);

            lblMALL_MainSaveMsg.Text = "메모가 저장되었습니다." + sNow;
            lblMALL_MainSaveMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 고객사사용 클릭
        void btnMALL_Main고객사사용_Click(object sender, EventArgs e)
        {
            // "1" assigns the checked customers to the selected mall. 고객사삭제 passes "0".
            SaveMALL_MainCustDoneYes("1");
        }

        //MALL_Main 고객사삭제 클릭
        void btnMALL_Main고객사삭제_Click(object sender, EventArgs e)
        {
            SaveMALL_MainCustDoneYes("0");
        }

        //MALL_Main 고객사사용/삭제: "1" assigns the checked customers to the selected mall, "0" removes them.
        void SaveMALL_MainCustDoneYes(string sDoneYes)
        {
            // The mall must be selected in the left list, and the customers must be checked in the
            // customer list.
            if (lvwMALL_Main.SelectedIndices.Count < 1)
            {
                msgbox.Exclamation("먼저 왼쪽리스트를 선택해주세요.", "선택않됨");
                return;
            }
            int iTot = lvwMALL_Main_Cust.CheckedItems.Count;
            if (iTot < 1)
            {
                msgbox.Exclamation("고객사를 선택해주세요.", "선택않됨");
                return;
            }
            // Only removal asks for confirmation. Assigning goes ahead at once.
            if (sDoneYes != "1")
            {
                if (!msgbox.Confirm("선택하신 고객사에서 쇼핑몰을 삭제하시겠습니까?", "삭제확인")) return;
            }

            string sMallKind = lvwMALL_Main.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            string sMallID = lvwMALL_Main.SelectedItems[0].SubItems[3].Text.ToString().Trim();

            // Kind and ID come from the selected mall row, not from the detail boxes, so edits in
            // those boxes do not change the target.
            mall_main.SaveCustDoneYes(lvwMALL_Main_Cust, sMallKind, sMallID, sDoneYes);
            // Reloads with the keyword box, so the list keeps the same filter it had under 목록보기.
            mall_main.DisplayCustKeyword(sMallKind, sMallID, txtMALL_Main_CustKeyword, lvwMALL_Main_Cust);

            string sNow = date.GetNow();
            // The message reports the checked count for both assign and remove.
            lblMALL_MainMsg.Text = iTot.ToString() + "개의 고객사가 저장되었습니다" + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 고객사목록 컬럼 클릭
        void lvwMALL_Main_Cust_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            listview.ColumnClickMain(lvwMALL_Main_Cust, e);
        }

        //MALL_Main 고객사목록 선택
        void lvwMALL_Main_Cust_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMALL_Main_Cust.SelectedIndices.Count < 1) return;
            // The customer shown here is the one the 세팅 buttons work on.
            lblMALL_MainCustID.Text = lvwMALL_Main_Cust.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        //MALL_Main 초기세팅 클릭
        void btnMALL_Main초기세팅_Click(object sender, EventArgs e)
        {
            // An empty kind makes the shared method call SaveCustInit instead of SaveCustBlock.
            SaveMALL_MainCustBlock(string.Empty, "초기세팅");
        }

        //MALL_Main 라쿠텐세팅 클릭
        void btnMALL_Main라쿠텐세팅_Click(object sender, EventArgs e)
        {
            // Each setting button passes a block code and the caption used in the confirmation and
            // the result message.
            SaveMALL_MainCustBlock("RAKU", "라쿠텐세팅");
        }

        //MALL_Main 라쿠텐100 클릭
        void btnMALL_Main라쿠텐50_Click(object sender, EventArgs e)
        {
            // Passes block code "RATN" with the caption 라쿠텐100.
            SaveMALL_MainCustBlock("RATN", "라쿠텐100");
        }

        //MALL_Main 타오100 클릭
        void btnMALL_Main타오50_Click(object sender, EventArgs e)
        {
            // Passes block code "TAOBAO" with the caption 타오100.
            SaveMALL_MainCustBlock("TAOBAO", "타오100");
        }

        //MALL_Main 알리익스100 클릭
        void btnMALL_Main알리익스50세팅_Click(object sender, EventArgs e)
        {
            // Passes block code "ALIX" with the caption 알리익스100.
            SaveMALL_MainCustBlock("ALIX", "알리익스100");
        }

        //MALL_Main Amazon100 클릭
        void btnMALL_MainAmazon50세팅_Click(object sender, EventArgs e)
        {
            // Passes block code "AMZN" with the caption Amazon100.
            SaveMALL_MainCustBlock("AMZN", "Amazon100");
        }

        //MALL_Main 고객사 쇼핑몰세팅: an empty kind runs the initial setting, any other kind its block.
        void SaveMALL_MainCustBlock(string sBlockKind, string sCaption)
        {
            string sCustID = lblMALL_MainCustID.Text.ToString().Trim();
            // The label is filled by selecting a customer in the mall's customer list. An empty
            // label and the "준비" placeholder both mean none has been selected.
            if (sCustID.Length < 1 || sCustID == "준비")
            {
                msgbox.Exclamation("고객사를 선택해주세요.", "선택않됨");
                return;
            }
            // The confirmation names the customer and the action, for example "[ID] 고객사에 라쿠텐세팅을
            // 실행하시겠습니까?".
            if (!msgbox.Confirm("[" + sCustID + "] 고객사에 " + sCaption + "을 실행하시겠습니까?", "세팅확인")) return;

            // The choice depends only on the kind's length. Any non-empty code goes to
            // SaveCustBlock.
            if (sBlockKind.Length < 1)
            {
                mall_main.SaveCustInit(sCustID);
            }
            else
            {
                mall_main.SaveCustBlock(sCustID, sBlockKind);
            }

            string sNow = date.GetNow();
            lblMALL_MainMsg.Text = "[" + sCustID + "] " + sCaption + "이 완료되었습니다." + sNow;
            lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //MALL_Main 엑셀 클릭
        void btnMALL_Main엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMALL_Main"; string sCoulmn = "lvwMALL_Main";
            // The list's own name is used for both the title and the column argument. This export
            // passes true, while the popular-mall exports pass false.
            excel.ExcelListView(lvwMALL_Main, sTitle, sCoulmn, true);
        }

        //MALL_Main 팝업보기 클릭
        void btnMALL_Main팝업보기_Click(object sender, EventArgs e)
        {
            string sUrl = txtMALL_MainMallUrl.Text.ToString().Trim();
            // Opens the detail URL box as it is, including unsaved edits.
            web.PopupChrome(sUrl);
        }
        #endregion

        #region 작업_TECH 테스크
        //작업_READY 전화표시 클릭
        void btnWorkTech전화_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTechTitle.Text.ToString().Trim();

            // Same once-only ☎ rule as on the new-post tab, applied to the task title box.
            if (sTitle.IndexOf("☎") < 0)
            {
                sTitle = "☎" + sTitle;
            }
            txtWorkTechTitle.Text = sTitle;
        }

        //작업_READY 미처리표시 클릭
        void button3_Click(object sender, EventArgs e)
        {
            string sTitle = txtWorkTechTitle.Text.ToString().Trim();

            // Titles with ● are left out of the input-case counts (DisplayMultiData,
            // DisplayWorkTechSet). The mark is added once.
            if (sTitle.IndexOf("●") < 0)
            {
                sTitle = "●" + sTitle;
            }
            txtWorkTechTitle.Text = sTitle;
        }

        //문의수정 클릭
        void btnWorkTech문의수정_Click(object sender, EventArgs e)
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            // Here "준비" is tested with IndexOf, so any post-number label that contains the word
            // counts as nothing selected.
            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // Saves question, contact name, phone and e-mail for that post number. The title is
            // not part of this save.
            mainWORK_Tech.SaveQuestionWorkTech(sBinc, richWorkTechQuestion.Text.ToString().Trim(), txtWorkTechCustOper.Text.ToString().Trim(),
                txtWorkTechCell.Text.ToString().Trim(), txtWorkTechEmail.Text.ToString().Trim());
            lblWorkTechMsg.Text = "문의내용이 수정되었습니다." + date.GetNow();
        }

        //분리 클릭
        void btnWorkTech분리_Click(object sender, EventArgs e)
        {
            string sBinc = lblWorkTechBinc.Text.ToString().Trim();
            if (sBinc.IndexOf("준비") > -1)
            {
                msgbox.Infomation("항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // The post number is shown in the confirmation so the user can check which post is
            // copied.
            if (!msgbox.Confirm("글번호 [" + sBinc + "]을 분리(복사)하시겠습니까?", "분리확인")) return;

            // "all" keeps the NewYes of the copied post.
            if (mainWORK_Tech.SaveCopyWorkTech(sBinc, "all"))
            {
                // The list is refreshed and the message set only when SaveCopyWorkTech returns
                // true. On false nothing is shown.
                DiplayWorkTech();
                lblWorkTechMsg.Text = "글번호 [" + sBinc + "]이 분리되었습니다." + date.GetNow();
            }
        }

        //메모장 클릭
        void btnWorkTech메모장_Click(object sender, EventArgs e)
        {
            // Builds one plain-text block: the post number and title, a separator line, then
            // question, interim answer, final answer and dev memo under headings, each separated
            // by a blank line.
            notepad.Notepad("[" + lblWorkTechBinc.Text.ToString().Trim() + "] " + txtWorkTechTitle.Text.ToString().Trim()
                + "\n===========================\n문의내용:\n" + richWorkTechQuestion.Text.ToString().Trim()
                + "\n\n중간답변:\n" + richWorkTechAccept.Text.ToString().Trim()
                + "\n\n최종답변:\n" + richWorkTechAnswer.Text.ToString().Trim()
                + "\n\n개발메모:\n" + richWorkTechDevTxt.Text.ToString().Trim()
                + "\n");
        }

        //빈메모 클릭
        void btnWorkTech빈메모_Click(object sender, EventArgs e)
        {
            // Opens the notepad with an empty string for free-form notes.
            notepad.Notepad(string.Empty);
        }
        #endregion

        #region MALL_Dev 쇼핑몰개발
        //쇼핑몰개발메인 목록보기 클릭
        void btnMallDev목록보기_Click(object sender, EventArgs e)
        {
            // The last argument is false here and true in 세팅목록. Otherwise both calls use the same
            // filters.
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
            // Columns 2, 3 and 4 hold kind, ID and URL. Kind and ID are copied into both the edit
            // boxes and the view boxes.
            if (lvwMallDev.SelectedIndices.Count > 0)
            {
                string sMallKind = lvwMallDev.SelectedItems[0].SubItems[2].Text.ToString().Trim();
                string sMallID = lvwMallDev.SelectedItems[0].SubItems[3].Text.ToString().Trim();
                string sMallUrl = lvwMallDev.SelectedItems[0].SubItems[4].Text.ToString().Trim();

                txtMallDevMallKind.Text = sMallKind;
                txtMallDevMallID.Text = sMallID;
                txtMallDevMallUrl.Text = sMallUrl;

                txtMallDevMallIDView.Text = sMallID;
                txtMallDevMallKindView.Text = sMallKind;
                // The dev text box is filled from mall_dev by kind and ID, replacing anything
                // typed before.
                mall_dev.DetailMain(sMallKind, sMallID, richMallDevDevTxt);
            }
        }

        //쇼핑몰개발메인 저장하기 클릭
        void btnMallDev저장하기_Click(object sender, EventArgs e)
        {
            // 저장하기 reads the view boxes filled on selection. Selecting a row is therefore the way
            // to choose the target.
            string sMallKind = txtMallDevMallKindView.Text.ToString().Trim();
            string sMallID = txtMallDevMallIDView.Text.ToString().Trim();
            // This handler builds its own time string in HH시mm분ss초 form instead of using
            // date.GetNow().
            string sNow =System.DateTime.Now.ToString("HH시mm분ss초");

            string sDevTxt = richMallDevDevTxt.Text.ToString().Trim();
            if (sMallKind.Length < 1 || sMallID.Length < 1)
            {
                msgbox.Exclamation("저장하실 항목을 왼쪽리스트에서 선택해주세요", "선택않됨");
                return;
            }

            // Saves the trimmed dev text. An empty text is not refused and is saved as empty.
            mall_dev.SaveMain(sMallKind, sMallID, sDevTxt);
            lblMallDevMallIDView.Text = "입력하신 내용이 저장되었습니다 [" + sNow + "]";
        }

        //쇼핑몰개발메인 KeyDown 클릭
        void txtMallDevKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the normal list (false), not 세팅목록.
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
            // Same call as 목록보기 except the last argument is true.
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

        //쇼핑몰개발메인 메모장 클릭
        void btnMallDev메모장_Click(object sender, EventArgs e)
        {
            string sResult = richMallDevDevTxt.Text.Trim();
            // Opens the trimmed dev text in the notepad.
            notepad.Notepad(sResult);
        }

        //쇼핑몰개발메인 팝업보기 클릭
        void btnMallDev팝업보기_Click(object sender, EventArgs e)
        {
            string sUrl = txtMallDevMallUrl.Text.ToString().Trim();
            // Opens the URL copied from the selected row, or an edited one.
            web.PopupChrome(sUrl);
        }
        #endregion
 
        #region MALL_Set 쇼핑몰개발
        //쇼핑몰세팅_메인 목록보기 클
        void btnMallSet목록보기_Click(object sender, EventArgs e)
        {
            // "NEW" picks the order used by this button and by the reloads after the setting
            // buttons. 알파벳순 passes "ABC".
            mall_set.DisplayMain(cboMallSetMallKind,
                                 cboMallSetDelayYes,
                                 txtMallSetKeyword,
                                 lvwMallSet,
                                 "NEW");

            string sNow = date.GetNow();
            // DeleteLogMall runs each time this button lists malls, after the list is filled. The
            // alphabetical list does not call it.
            mall_set.DeleteLogMall();
            lblMallSetMsg.Text = lvwMallSet.Items.Count.ToString() + "건의 쇼핑몰이 검색되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰세팅_메인 알파벳순목록보기 클
        void btnMallSet알파벳순목록보기_Click(object sender, EventArgs e)
        {
            // Same filters with "ABC". Here DeleteLogMall is not called.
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
                // Columns 1 and 2 of the setting list hold kind and ID.
                string sMallKind = lvwMallSet.SelectedItems[0].SubItems[1].Text.ToString().Trim();
                string sMallID = lvwMallSet.SelectedItems[0].SubItems[2].Text.ToString().Trim();

                // The MALL_Main tab's kind combo is set too, so that tab follows the kind picked
                // here.
                cboMALL_MainMallKind.SelectedValue = sMallKind;
                txtMallSetMallKind.Text = sMallKind;
                txtMallSetMallID.Text = sMallID;

                txtMallSetCodeMallKind.Text = sMallKind;
                txtMallSetCodeMallID.Text = sMallID;

                string sMallUrl = string.Empty;
                string sScore = string.Empty;
                string sSecretYes = string.Empty;
                string sMemoA = string.Empty;
                string sMemoC = string.Empty;
                string sCateTxt = string.Empty;

                // URL, memos and category come from mall_set by kind and ID, not from the list.
                mall_set.GetMallDetail(sMallKind,
                                       sMallID,
                                       out sMallUrl,
                                       out sScore,
                                       out sSecretYes,
                                       out sMemoA,
                                       out sMemoC,
                                       out sCateTxt);

                txtMallSetCodeMallKind.Text = sMallKind;
                txtMallSetCodeMallID.Text = sMallID;
                txtMallSetMallUrl.Text = sMallUrl;
                txtMallSetMemoC.Text = sCateTxt;
                txtMallSetCateTxt.Text = sCateTxt;
                txtMallSetMemoA.Text = sMemoA;
                txtMallSetMemoC.Text = sMemoC; 

                // Writes the MALL_Main tab's message label, not this tab's.
                lblMALL_MainMsg.Text = "목록보기를 클릭해주세요";
                lblMALL_MainMsg.ForeColor = System.Drawing.Color.SteelBlue;

            }

        }

        //쇼핑몰세팅_메인 목록 컬럼 클릭
        void lvwMallSet_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting uses the shared listview helper.
            listview.ColumnClickMain(lvwMallSet, e);
        }

        //쇼핑몰세팅_메인 초기화 클릭
        void btnMallSet검색어Clear_Click(object sender, EventArgs e)
        {
            // Only the keyword is cleared. The list is not reloaded.
            txtMallSetKeyword.Clear();
        }

        //쇼핑몰세팅_메인 KeyDown클릭
        void txtMallSetKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the "NEW" listing, including its DeleteLogMall call.
                btnMallSet목록보기_Click(null, null);
            }

        }

        //쇼핑몰세팅-쇼핑몰코드 저장하기
        void btnMallSet저장하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            // Kind and ID come from the code boxes, which selection fills and 쇼핑몰코드 Clear empties.
            // No check here stops a save with them empty.
            string sMallKind = txtMallSetCodeMallKind.Text.ToString().Trim();
            string sMallID = txtMallSetCodeMallID.Text.ToString().Trim();

            // The four detail controls are passed whole and read by the module.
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
            // 일반형목록 calls DisplayMainMallSet.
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
            // GetResult gets the list, the code boxes and the one-mall flag, and builds the source
            // text itself.
            sResult = mall_set_main.GetResult(lvwMallSet, sMallKind, sMallID,  chkMallSetOneYes.Checked);

            // Every ".0" in the result is replaced, not only the first. For example, "a.0b.0c"
            // becomes "a.b.c".
            sResult = sResult.Replace(".0", ".");

            richMallSetResult.Text = sResult;
            // The count is the checked-row count even in one-mall mode. With nothing checked it
            // reads 0 although a source was printed.
            lblMallSetCodeMsg.Text = lvwMallSet.CheckedItems.Count.ToString()  + "건에 대한 소스가 출력되었습니다." + sNow;
            lblMallSetCodeMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion
 
        #region DEVSBQuery SB클래스쿼리
        //DEVSBQuery C소스변경 클릭
        void btnDEVSBQueryC소스변경_Click(object sender, EventArgs e)
        {
            string sSrc = richDEVSBQuerySrc.Text.ToString().Trim();
            // Converts the source through GetStringSB_C, which takes no options, unlike the two
            // buttons below.
            string sValue = dev_sbquery.GetStringSB_C(sSrc);
            richDEVSBQueryResult.Clear();
            richDEVSBQueryResult.Text = sValue;
        }

        //DEVSBQuery 쿼리 변경하기 클릭
        void btnDEVSBQuery변경하기_Click(object sender, EventArgs e)
        {
            string sSrc = richDEVSBQuerySrc.Text.ToString().Trim();
            // 단독쿼리 and 줄바꾸기 decide the form of the StringBuilder code.
            string sValue = dev_sbquery.GetStringSB(sSrc, chkDEVSBQueryOneQuery.Checked, chkDEVSBQueryRowChange.Checked);
            richDEVSBQueryResult.Clear();
            richDEVSBQueryResult.Text = sValue;
        }

        //DEVSBQuery 문자열 변경하기 클릭
        void btnDEVSBQuery문자열변경하기_Click(object sender, EventArgs e)
        {
            string sSrc = richDEVSBQuerySrc.Text.ToString().Trim();
            // Uses the same two check boxes as 쿼리 변경하기 but calls GetString instead of GetStringSB.
            string sValue = dev_sbquery.GetString(sSrc, chkDEVSBQueryOneQuery.Checked, chkDEVSBQueryRowChange.Checked);
            richDEVSBQueryResult.Clear();
            richDEVSBQueryResult.Text = sValue;
        }

        //DEVSBQuery 초기화 클릭
        void btnDEVSBQuery초기화_Click(object sender, EventArgs e)
        {
            // Clears both the source and the result.
            richDEVSBQuerySrc.Clear();
            richDEVSBQueryResult.Clear();
        }
        #endregion
  

        #region GO_WORK 출퇴근관리
        //창열림: 콤보 목록을 채우고 출근을 기록
        private void dsMain_Load(object sender, EventArgs e)
        {
            // The combo lists are filled before the check-in is written. Any of these loaders
            // throwing would stop the check-in.
            LoadCUST();
            LoadWORK();
            LoadMALL();
            LoadMY();
            LoadSHTBD();
            LoadMISC();

            // "I" records the check-in for the logged-in ID. Closing the form records "O" for the
            // same ID.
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
            // The ID is read again at close time through login.GetLoginID rather than stored from
            // Load.
            string sOperID = login.GetLoginID();
            gowork.SaveMain("O", sOperID);
        }

        //출퇴근 목록보기 클릭
        void btnWorkGoWork목록보기_Click(object sender, EventArgs e)
        {
            // Both the detail list and the sum list are reloaded. The message appears only when
            // the detail list is empty.
            gowork.DisplayMain(cboWorkGoWorkOperIDS, txtWorkGoWorkCreateDate8S, txtWorkGoWorkCreateDate8E, lvwWorkGoWork);
            gowork.DisplayMainSum(lvwSumGoWork);
            if (lvwWorkGoWork.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
                return;
            }
        }

        //출퇴근 목록 선택
        void lvwWorkGoWork_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwWorkGoWork.SelectedItems.Count < 1) return;
            // Columns: 1 key, 6 created date (yyyyMMdd), 8 memo.
            lblWorkGoWorkGinc.Text = lvwWorkGoWork.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblWorkGoWorkCreateDate8.Text = lvwWorkGoWork.SelectedItems[0].SubItems[6].Text.ToString().Trim();
            txtWorkGoWorkMemo.Text = lvwWorkGoWork.SelectedItems[0].SubItems[8].Text.ToString().Trim();
        }

        //출퇴근 정시관리 클릭
        void btnWorkGoWork정시관리_Click(object sender, EventArgs e)
        {
            // Both labels are filled by selecting a row and reset to "준비" by Clear.
            string sGinc = lblWorkGoWorkGinc.Text.ToString().Trim();
            string sCreateDate8 = lblWorkGoWorkCreateDate8.Text.ToString().Trim();
            // SaveFixed cuts the date into yyyy-MM-dd, so it needs all 8 digits.
            if (sGinc.Equals("준비") || sCreateDate8.Length != 8)
            {
                msgbox.Infomation("목록에서 항목을 선택해 주세요.", "선택안됨");
                return;
            }
            // The confirmation names 09:00 as the time the record is set to.
            if (!msgbox.Confirm("선택하신 출근기록을 정시출근(09:00)으로 처리하시겠습니까?", "정시관리")) return;

            // The memo box is saved with the record, so a memo edited after selection goes in with
            // it.
            gowork.SaveFixed(sGinc, sCreateDate8, txtWorkGoWorkMemo.Text.ToString().Trim());
            // Both lists are reloaded so the corrected time shows in the detail list and the sums.
            gowork.DisplayMain(cboWorkGoWorkOperIDS, txtWorkGoWorkCreateDate8S, txtWorkGoWorkCreateDate8E, lvwWorkGoWork);
            gowork.DisplayMainSum(lvwSumGoWork);
        }

        //출퇴근 Clear 클릭
        void btnWorkGoWorkClear_Click(object sender, EventArgs e)
        {
            // Resetting both labels to "준비" makes 정시관리 refuse until a row is picked again. "준비"
            // fails the length-8 test.
            lblWorkGoWorkGinc.Text = "준비";
            lblWorkGoWorkCreateDate8.Text = "준비";
            txtWorkGoWorkMemo.Clear();
        }
        #endregion

        #region MALL_Set 쇼핑몰개발

        //쇼핑몰세팅-쇼핑몰코드 소스변환 클릭
        void btnMallSet소스변환_Click(object sender, EventArgs e)
        {
            string sSrc = richMallSetCodeSrc.Text.ToString().Trim();
            // The trimmed source goes to mall_set_code.GetCodeResult, and the result box is
            // cleared and then replaced.
            string sValue = mall_set_code.GetCodeResult(sSrc);
            richMallSetCodeResult.Clear();
            richMallSetCodeResult.Text = sValue;
        }

        //쇼핑몰세팅-쇼핑몰코드 메모장 클릭
        void btnMallSet메모장_Click(object sender, EventArgs e)
        {
            string sResult = richMallSetResult.Text.Trim();
            // Opens the printed source from 일반형목록, not the converted code box.
            notepad.Notepad(sResult);
        }

        //쇼핑몰세팅-쇼핑몰코드 메모장 클릭
        void btnMallSetCode메모장_Click(object sender, EventArgs e)
        {
            string sResult = richMallSetCodeResult.Text.Trim();
            // Opens the converted code box. The handler above opens the printed-source box.
            notepad.Notepad(sResult);
        }

        //쇼핑몰세팅-쇼핑몰코드 Clear 클릭
        void btnMallSetClear_Click(object sender, EventArgs e)
        {
            // Empties the boxes that 저장하기 and the one-mall mode read.
            txtMallSetCodeMallKind.Clear();
            txtMallSetCodeMallID.Clear();
        }

        //MALL_Main 위아래 Clear 클릭
        void btnMALL_MainClear_Click(object sender, EventArgs e)
        {
            // Clears the MALL_Main detail boxes for ID, category and URL, and resets the secret
            // label. Kind, score and memos keep their values.
            txtMALL_MainMallID.Clear();
            txtMALL_MainCateTxt.Clear();
            txtMALL_MainMallUrl.Clear();
            lblMALL_MainSecretYes.Text = "준비";
        }

        //세팅완료버튼 클릭
        void btnMallSet세팅완료_Click(object sender, EventArgs e)
        {
            // The error messages here have no timestamp and keep the label's current colour.
            if(lvwMallSet.CheckedItems.Count < 1)
            {
                lblMallSetMsg.Text = "세팅완료처리하실 항목을 선택해주세요";
                return;
            }
            string sNow = date.GetNow();
            // The limit is 20 checked rows. Exactly 20 pass.
            if (lvwMallSet.CheckedItems.Count > 20)
            {
                lblMallSetMsg.Text = "세팅완료처리하실 항목을 20개 이내로 선택해주세요";
                return;
            }

            int iTot = lvwMallSet.CheckedItems.Count;

            // "1" marks the checked malls as set. 세팅미완료 passes "0" to the same call.
            mall_set.SaveSetYes(lvwMallSet, "1");

            // The reload always uses "NEW", so a list shown alphabetically comes back in the other
            // order.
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

            // Passes "0", which clears the set flag, then reloads with "NEW".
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
            // The operator comes from the combo's value, one of the two codes filled in LoadMALL.
            string sOperIDS = cboMallSetOperID.SelectedValue.ToString().Trim();

            // All checked malls get the same operator.
            mall_set.SaveSetOper(lvwMallSet, sOperIDS);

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
            // The message is set before the boxes are cleared. The code boxes and the category box
            // are not part of this reset.
            lblMallSetMsg.Text = "초기화되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;

            txtMallSetMallKind.Clear();
            txtMallSetMallID.Clear();


            txtMallSetMallUrl.Clear();
            txtMallSetMemoA.Clear();
            txtMallSetMemoC.Clear();

        }

        //보류건 클릭
        void btnMallSet보류건_Click(object sender, EventArgs e)
        {
            // Hold passes "1" and 진행건 passes "0" to the shared method. Both values match the delay
            // combo's filter values.
            SaveMallSetDelayYes("1", "보류");
        }

        //진행건 클릭
        void btnMallSet진행건_Click(object sender, EventArgs e)
        {
            SaveMallSetDelayYes("0", "진행");
        }

        //보류/진행 저장: "1" puts the checked malls on hold, "0" back in progress.
        void SaveMallSetDelayYes(string sLongDelayYes, string sCaption)
        {
            if (lvwMallSet.CheckedItems.Count < 1)
            {
                // The caption is built into every message, for example "보류처리하실 항목을 선택해주세요".
                lblMallSetMsg.Text = sCaption + "처리하실 항목을 선택해주세요";
                return;
            }
            string sNow = date.GetNow();
            if (lvwMallSet.CheckedItems.Count > 20)
            {
                lblMallSetMsg.Text = sCaption + "처리하실 항목을 20개 이내로 선택해주세요";
                return;
            }

            int iTot = lvwMallSet.CheckedItems.Count;

            // Sets the delay flag on the 1 to 20 checked malls, then reloads with "NEW".
            mall_set.DelayYes(lvwMallSet, sLongDelayYes);

            mall_set.DisplayMain(cboMallSetMallKind,
                            cboMallSetDelayYes,
                            txtMallSetKeyword,
                            lvwMallSet,
                            "NEW");

            lblMallSetMsg.Text = iTot.ToString() + "개의 항목이 " + sCaption + "처리되었습니다" + sNow;
            lblMallSetMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion
        #region MallSetNew 쇼핑몰개발
        //세팅신규 보기 클릭
        void btnMallSetNew신규보기_Click(object sender, EventArgs e)
        {
            // Loads the new-setting list by keyword and shows how many rows it holds.
            mall_set.DisplayMallSetNew(txtMallSetNewKeyword,
                                       lvwMallSetNew);
            string sNow = date.GetNow();
            lblMallSetNewMsg.Text = lvwMallSetNew.Items.Count.ToString() + "건의 항목이 검색되었습니다." + sNow;
            lblMallSetNewMsg.ForeColor = System.Drawing.Color.SteelBlue;

        }

        //세팅신규 검색어 KeyDown
        void txtMallSetNewKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same list load as the button.
                btnMallSetNew신규보기_Click(null, null);
            }
        }

        //세팅신규 검색어 Clear 클릭
        void btnMallSetNew검색어Clear_Click(object sender, EventArgs e)
        {
            txtMallSetNewKeyword.Clear();
        }

        //세팅신규 목록 선택
        void lvwMallSetNew_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallSetNew.SelectedIndices.Count < 1) return;
            // SelectedMallSetNew takes the list and the six target controls, and fills them from
            // the selected row itself.
            mall_set.SelectedMallSetNew(txtMallSetNewBinc, txtMallSetNewTitle, txtMallSetNewCustID,
                                        richMallSetNewQuestion, richMallSetNewAccept, richMallSetNewAnswer, lvwMallSetNew);
        }

        //세팅신규 제목 저장하기 클릭
        void btnMallSetNew저장하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            string sBinc = txtMallSetNewBinc.Text.ToString().Trim();
            // The post number box is filled only by selection. When it is empty, no row has been
            // loaded.
            if (sBinc.Length < 1)
            {
                lblMallSetNewSaveMsg.Text = "저장하실 항목을 목록에서 선택해주세요" + sNow;
                lblMallSetNewSaveMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // Only the trimmed title is saved for that post number. The list is then reloaded so
            // it shows the new title.
            mall_set.SaveTitle(sBinc, txtMallSetNewTitle.Text.ToString().Trim());
            btnMallSetNew신규보기_Click(null, null);

            lblMallSetNewSaveMsg.Text = "제목이 저장되었습니다" + sNow;
            lblMallSetNewSaveMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //세팅신규 완료표시(●) 클릭
        void btnMallSetNew완료표시_Click(object sender, EventArgs e)
        {
            string sTitle = txtMallSetNewTitle.Text.ToString().Trim();

            // The mark is added only when it is absent anywhere in the title.
            if (sTitle.IndexOf("●") < 0)
            {
                sTitle = "●" + sTitle;
            }
            // The trimmed title is written back, but saving it still needs 저장하기.
            txtMallSetNewTitle.Text = sTitle;
        }

        //세팅신규 메모장 클릭
        void btnMallSetNew메모장_Click(object sender, EventArgs e)
        {
            string sResult = richMallSetNewQuestion.Text.Trim();
            // Opens only the question text, not the answer boxes.
            notepad.Notepad(sResult);
        }
        #endregion

        #region MALL_NewMallInput 신규분석입력
        //신규분석입력 고객사 목록보기 클릭
        void btnNewMallInputCustID목록보기_Click(object sender, EventArgs e)
        {
            // Searches customers by the keyword box and reports the count in the tab's message
            // label.
            mall_new.DisplayMain(txtNewMallInputCustIDS, lvwNewMallInputCustID);

            string sNow = date.GetNow();
            lblNewMallInputMsg.Text = lvwNewMallInputCustID.Items.Count.ToString() + "건의 고객사가 검색되었습니다." + sNow;
            lblNewMallInputMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //신규분석입력 고객사 검색어 KeyDown
        void txtNewMallInputCustIDS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnNewMallInputCustID목록보기_Click(null, null);
            }
        }

        //신규분석입력 고객사 목록 선택
        void lvwNewMallInputCustID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwNewMallInputCustID.SelectedIndices.Count < 1) return;
            // Column 1 holds the customer ID that 저장하기 uses.
            txtNewMallInputCustID.Text = lvwNewMallInputCustID.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        //신규분석입력 담당자 목록보기 클릭
        void btnNewMallInputValnomex목록보기_Click(object sender, EventArgs e)
        {
            // The staff list (담당자ID, 한글명) is the one the WORK new-post tab uses.
            mainWORK_Tech.DisplayMainValnomex(lvwNewMallInputValnomex);
        }

        //신규분석입력 담당자 목록 선택
        void lvwNewMallInputValnomex_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwNewMallInputValnomex.SelectedIndices.Count < 1) return;
            // Column 1 of the staff list holds the ID. "준비" stays in the label until a row is
            // picked.
            lblNewMallInputOper.Text = lvwNewMallInputValnomex.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        //신규분석입력 목록보기 클릭
        void btnNewMallInput목록보기_Click(object sender, EventArgs e)
        {
            // Loads the entered items by keyword and reports the count.
            mall_new.DisplayNewMallInput(lvwNewMallInput, txtNewMallInputKeyword);

            string sNow = date.GetNow();
            lblNewMallInputMsg.Text = lvwNewMallInput.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblNewMallInputMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //신규분석입력 검색어 KeyDown
        void txtNewMallInputKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnNewMallInput목록보기_Click(null, null);
            }
        }

        //신규분석입력 목록 컬럼 클릭
        void lvwNewMallInput_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting uses the shared helper.
            listview.ColumnClickMain(lvwNewMallInput, e);
        }

        //신규분석입력 삭제하기 클릭
        void btnNewMallInput삭제하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            int iTot = lvwNewMallInput.CheckedItems.Count;
            // Deletion needs at least one checked row and has no upper limit.
            if (iTot < 1)
            {
                lblNewMallInputMsg.Text = "삭제하실 항목을 선택해주세요" + sNow;
                lblNewMallInputMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // The whole list is passed and the module deletes the checked rows. The list is then
            // reloaded with the same keyword.
            mall_new.DeleteNewMallInput(lvwNewMallInput);
            mall_new.DisplayNewMallInput(lvwNewMallInput, txtNewMallInputKeyword);

            lblNewMallInputMsg.Text = iTot.ToString() + "건이 삭제되었습니다." + sNow;
            lblNewMallInputMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //신규분석입력 검색어 초기화 클릭
        void btnNewMallInput초기화_Click(object sender, EventArgs e)
        {
            txtNewMallInputKeyword.Clear();
        }

        //신규분석입력 입력내용 초기화 클릭
        void btnNewMallInput초기화2_Click(object sender, EventArgs e)
        {
            txtNewMallInputCustID.Clear();
            txtNewMallInputMallID.Clear();
            txtNewMallInputTitle.Clear();
            txtNewMallInputContents.Clear();
            // Resetting the operator label to "준비" makes 저장하기 ask for a staff pick again.
            lblNewMallInputOper.Text = "준비";
        }

        //신규분석입력 저장하기 클릭
        void btnNewMallInput저장하기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            string sCustID = txtNewMallInputCustID.Text.ToString().Trim();
            string sTitle = txtNewMallInputTitle.Text.ToString().Trim();
            string sOper = lblNewMallInputOper.Text.ToString().Trim();
            // An empty customer ID or an empty title stops the save. The mall ID and contents may
            // be empty.
            if (sCustID.Length < 1 || sTitle.Length < 1)
            {
                lblNewMallInputMsg.Text = "고객사와 제목을 입력해주세요" + sNow;
                lblNewMallInputMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            // "준비" means no staff row has been picked since the form opened or was reset.
            if (sOper == "준비")
            {
                lblNewMallInputMsg.Text = "담당자를 선택해주세요" + sNow;
                lblNewMallInputMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // The form has no boxes for e-mail, cell and attachment, so those go in empty.
            mall_new.SaveNewMallInput(sCustID, sTitle, cboNewMallInputMallKind.SelectedValue.ToString(),
                                      txtNewMallInputMallID.Text.ToString().Trim(), txtNewMallInputContents.Text.ToString().Trim(),
                                      sOper, string.Empty, string.Empty, string.Empty, "0");
            // Reloads the item list. The input boxes keep their values for another entry.
            mall_new.DisplayNewMallInput(lvwNewMallInput, txtNewMallInputKeyword);

            lblNewMallInputMsg.Text = "입력하신 내용이 저장되었습니다." + sNow;
            lblNewMallInputMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //신규분석입력 입력(신규지정) 클릭
        void btnNewMallInput신규지정입력_Click(object sender, EventArgs e)
        {
            // Each of the three buttons passes its own bracketed mark to the shared method.
            AddNewMallInputTitleMark("[신규지정]");
        }

        //신규분석입력 입력(GetWeb신규) 클릭
        void btnNewMallInputGetWeb신규입력_Click(object sender, EventArgs e)
        {
            AddNewMallInputTitleMark("[GetWeb신규]");
        }

        //신규분석입력 입력(GetWeb변경) 클릭
        void btnNewMallInputGetWeb변경입력_Click(object sender, EventArgs e)
        {
            AddNewMallInputTitleMark("[GetWeb변경]");
        }

        //신규분석입력 제목에 요청구분 표시: the mark is added only when it is absent from the title.
        void AddNewMallInputTitleMark(string sMark)
        {
            string sTitle = txtNewMallInputTitle.Text.ToString().Trim();
            // The mark is put in front without a space, unlike the 비용내용 and 샵링커정산 tags.
            if (sTitle.IndexOf(sMark) < 0)
            {
                sTitle = sMark + sTitle;
            }
            txtNewMallInputTitle.Text = sTitle;
        }

        //신규분석입력 쇼핑몰 TextChanged
        void textBox33_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region MALL_Step6 6단계세팅
        //6단계세팅 정보보기 클릭
        void btnStep6Main정보보기_Click(object sender, EventArgs e)
        {
            // Shows the saved template text, replacing whatever is in the box.
            richStep6MainResult.Text = mall_step6.DisplayInfo();
        }

        //6단계세팅 저장하기 클릭
        void btnStep6Main저장하기_Click(object sender, EventArgs e)
        {
            if (!msgbox.Confirm("6단계세팅 내용을 저장하시겠습니까?", "저장확인")) return;
            // Saves the trimmed box text as the new template after a confirmation.
            mall_step6.SaveStep6Main(richStep6MainResult.Text.ToString().Trim());
            msgbox.Infomation("정상적으로 저장되었습니다.", "정상처리");
        }

        //6단계세팅 실행하기 클릭
        void btnStep6Main실행하기_Click(object sender, EventArgs e)
        {
            string sMallIDKind = txtStep6MainMallID.Text.ToString().Trim();
            // Stops with a message when the mall box is empty.
            if (sMallIDKind.Length < 1)
            {
                msgbox.Exclamation("쇼핑몰_국가를 입력해주세요", "입력않됨");
                return;
            }

            // The saved template names its placeholders in label354: 00mall_US (the mall as
            // ID_Kind), Today8 and DevID. "__00_copy" has no value on this form and stays as it is.
            string sResult = mall_step6.DisplayInfo();
            // The replacements run in order. If the mall text itself contained "Today8" or
            // "DevID", the later Replace calls would change that text as well.
            sResult = sResult.Replace("00mall_US", sMallIDKind);
            // The date is today's local date in yyyyMMdd form.
            sResult = sResult.Replace("Today8", DateTime.Today.ToString("yyyyMMdd"));
            sResult = sResult.Replace("DevID", cboStep6MainDevID.SelectedValue.ToString());
            // The result comes from the saved template, so unsaved edits in the box are replaced.
            richStep6MainResult.Text = sResult;
        }
        #endregion

        #region MALL_LogMallValid 몰유효성관리
        //몰유효성관리 목록보기 클릭
        void btnLogMallValid목록보기_Click(object sender, EventArgs e)
        {
            // Reloads by keyword, with a message box only when nothing is found.
            mall_logmallvalid.DisplayLogMallValid(lvwLogMallValid, txtLogMallValidKeyword);
            if (lvwLogMallValid.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
            }
        }

        //몰유효성관리 삭제하기 클릭
        void btnLogMallValid삭제하기_Click(object sender, EventArgs e)
        {
            if (lvwLogMallValid.CheckedItems.Count < 1)
            {
                msgbox.Infomation("삭제하실 항목을 선택해주세요", "선택않됨");
                return;
            }
            if (!msgbox.Confirm("선택하신 항목을 삭제하시겠습니까?", "삭제확인")) return;

            // The whole list is passed and the module deletes the checked rows. The list is
            // reloaded with the same keyword before the success message.
            mall_logmallvalid.DeleteLogMallValid(lvwLogMallValid);
            mall_logmallvalid.DisplayLogMallValid(lvwLogMallValid, txtLogMallValidKeyword);
            msgbox.Infomation("정상적으로 삭제되었습니다.", "정상처리");
        }
        #endregion

        #region MALL_Anasys 몰분석관리
        //몰분석관리 목록보기 클릭
        void btnMallAnasys목록보기_Click(object sender, EventArgs e)
        {
            // Filtered by mall kind, set state and keyword. The count goes to the tab's label.
            mall_analysis.DisplayAnalysisMall(cboMallAnasysMallKindS, cboMallAnasysSetS, txtMallAnasysKeyword, lvwMallAnasys);

            string sNow = date.GetNow();
            lblMallAnasysMsg.Text = lvwMallAnasys.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallAnasysMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰분석관리 검색어 KeyDown
        void txtMallAnasysKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMallAnasys목록보기_Click(null, null);
            }
        }

        //몰분석관리 검색어 초기화 클릭
        void btnMallAnasysC_Click(object sender, EventArgs e)
        {
            txtMallAnasysKeyword.Clear();
        }

        //몰분석관리 목록 선택
        void lvwMallAnasys_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallAnasys.SelectedIndices.Count < 1) return;

            // Columns 1 and 2 hold kind and ID.
            string sMallKind = lvwMallAnasys.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sMallID = lvwMallAnasys.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // These labels hold the target for the five status buttons. Only the ID label is used
            // in UpdateMallAnasys.
            lblMallAnasysMallKind.Text = sMallKind;
            lblMallAnasysMallID.Text = sMallID;

            // The six check boxes are set from the stored analysis state of that mall.
            mall_analysis.SelectedAnalysisMall(sMallKind, sMallID, chkMallAnasysHtml, chkMallAnasysProd, chkMallAnasysDetail,
                                               chkMallAnasysStock, chkMallAnasysPrice, chkMallAnasysOption);
        }

        //몰분석관리 미완료 클릭
        void btnMallAnasys업무미완료_Click(object sender, EventArgs e)
        {
            // Each status button passes its code and caption to UpdateMallAnasys. 미완료 is "0".
            UpdateMallAnasys("0", "미완료");
        }

        //몰분석관리 완료 클릭
        void btnMallAnasys저장하기_Click(object sender, EventArgs e)
        {
            // 완료 is "1".
            UpdateMallAnasys("1", "완료");
        }

        //몰분석관리 진행중 클릭
        void btnMallAnasys진행중_Click(object sender, EventArgs e)
        {
            // 진행중 is "2".
            UpdateMallAnasys("2", "진행중");
        }

        //몰분석관리 난이 클릭
        void btnMallAnasys업무난이_Click(object sender, EventArgs e)
        {
            // 난이 is "3".
            UpdateMallAnasys("3", "난이");
        }

        //몰분석관리 공동 클릭
        void btnMallAnasys공동_Click(object sender, EventArgs e)
        {
            // 공동 is "4".
            UpdateMallAnasys("4", "공동");
        }

        //몰분석관리 상태저장: the codes follow the list colours (0 white, 1 light sky blue,
        //2 green-yellow, 3 cyan, 4 aquamarine), which are also the colours of the five buttons.
        void UpdateMallAnasys(string sChk, string sCaption)
        {
            string sNow = date.GetNow();
            string sMallID = lblMallAnasysMallID.Text.ToString().Trim();
            // An empty ID label and the "준비" placeholder both stop the update.
            if (sMallID.Length < 1 || sMallID == "준비")
            {
                lblMallAnasysMsg.Text = "쇼핑몰을 목록에서 선택해주세요" + sNow;
                lblMallAnasysMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // Only the mall ID is passed with the six check boxes and the code. The kind label is
            // not sent.
            mall_analysis.UpdateAnalysis(sMallID, chkMallAnasysHtml, chkMallAnasysProd, chkMallAnasysDetail,
                                         chkMallAnasysStock, chkMallAnasysPrice, chkMallAnasysOption, sChk);
            // The reload writes a count message, which the lines below then replace.
            btnMallAnasys목록보기_Click(null, null);

            lblMallAnasysMsg.Text = "[" + sMallID + "] " + sCaption + " 처리되었습니다." + sNow;
            lblMallAnasysMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰분석관리 전체체크 클릭
        void btnMallAnasys전체체크_Click(object sender, EventArgs e)
        {
            // Checks all six boxes. Saving still needs one of the status buttons.
            chkMallAnasysHtml.Checked = true;
            chkMallAnasysProd.Checked = true;
            chkMallAnasysDetail.Checked = true;
            chkMallAnasysStock.Checked = true;
            chkMallAnasysPrice.Checked = true;
            chkMallAnasysOption.Checked = true;
        }
        #endregion

        #region MALL_Popular 인기쇼핑몰
        //쇼핑몰별정보 목록보기(상품수순) 클릭
        void btnMallPopularInfo목록보기_Click(object sender, EventArgs e)
        {
            // Same keyword and list as 고객순. Only the loader differs.
            mall_popular.DisplayPopularMallInfo(txtMallPopularInfoKeyword, lvwMallPopularInfo);

            string sNow = date.GetNow();
            lbllvwMallPopularInfoMsg.Text = lvwMallPopularInfo.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lbllvwMallPopularInfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰별정보 고객순 클릭
        void btnMallPopularInfo고객순_Click(object sender, EventArgs e)
        {
            // Same keyword and target list, loaded through DisplayPopularMallInfoByCustID.
            mall_popular.DisplayPopularMallInfoByCustID(txtMallPopularInfoKeyword, lvwMallPopularInfo);

            string sNow = date.GetNow();
            lbllvwMallPopularInfoMsg.Text = lvwMallPopularInfo.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lbllvwMallPopularInfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //쇼핑몰별정보 목록 선택
        void lvwMallPopularInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallPopularInfo.SelectedIndices.Count < 1) return;

            string sMallKind = lvwMallPopularInfo.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            string sMallID = lvwMallPopularInfo.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            lblMallPopularInfoMalKind.Text = sMallKind;
            lblMallPopularInfoMallID.Text = sMallID;

            // Selecting a mall loads its customers in "Corder" order straight away. The two
            // buttons below re-sort them.
            mall_popular.DisplayCustIDByMallID(sMallKind, sMallID, lvwMallPopularInfocustID, "Corder");
        }

        //쇼핑몰별정보 고객사 고객순 클릭
        void btnMallPopularInfoCustID고객순_Click(object sender, EventArgs e)
        {
            // Customer order.
            DisplayMallPopularInfoCustID("Corder");
        }

        //쇼핑몰별정보 고객사 상품수순 클릭
        void btnMallPopularInfoCustID상품수순_Click(object sender, EventArgs e)
        {
            // Product-count order.
            DisplayMallPopularInfoCustID("Porder");
        }

        //쇼핑몰별정보 선택한 쇼핑몰의 고객사 보기: "Corder" sorts by customer, "Porder" by product count.
        void DisplayMallPopularInfoCustID(string sOrder)
        {
            string sMallID = lblMallPopularInfoMallID.Text.ToString().Trim();
            // The kind label is read without a check. Only the ID label's placeholder is tested.
            if (sMallID == "준비")
            {
                lbllvwMallPopularInfoMsg.Text = "쇼핑몰을 목록에서 선택해주세요" + date.GetNow();
                lbllvwMallPopularInfoMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            mall_popular.DisplayCustIDByMallID(lblMallPopularInfoMalKind.Text.ToString().Trim(), sMallID, lvwMallPopularInfocustID, sOrder);
        }

        //쇼핑몰별정보 초기화 클릭
        void btnMallPopularInfo초기화_Click(object sender, EventArgs e)
        {
            txtMallPopularInfoKeyword.Clear();
        }

        //쇼핑몰별정보 엑셀 클릭
        void btnMallPopularInfo엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMallPopularInfo"; string sCoulmn = "lvwMallPopularInfo";
            // Exports with false as the last argument, like the other popular-mall exports.
            excel.ExcelListView(lvwMallPopularInfo, sTitle, sCoulmn, false);
        }

        //고객사별정보 목록보기 클릭
        void btnMallPopularCustInfo목록보기_Click(object sender, EventArgs e)
        {
            // Loads the customer-based list by keyword and reports the count.
            mall_popular.DisplayPopularCustInfo(txtMallPopularCustInfoKeyword, lvwMallPopularCustInfo);

            string sNow = date.GetNow();
            lblMallPopularCustInfoMsg.Text = lvwMallPopularCustInfo.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallPopularCustInfoMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //고객사별정보 목록 선택
        void lvwMallPopularCustInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallPopularCustInfo.SelectedIndices.Count < 1) return;

            string sCustID = lvwMallPopularCustInfo.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblMallPopularCustInfoCustID.Text = sCustID;

            // Selecting a customer loads its malls in "Morder" order straight away.
            mall_popular.DisplayMallIDByCustID(sCustID, lvwMallPopularCustInfoMallID, "Morder");
        }

        //고객사별정보 쇼핑몰 쇼핑몰순 클릭
        void btnMallPopularMallInfo쇼핑몰순_Click(object sender, EventArgs e)
        {
            // Mall order.
            DisplayMallPopularCustInfoMallID("Morder");
        }

        //고객사별정보 쇼핑몰 상품수순 클릭
        void btnMallPopularMallInfo상품수순_Click(object sender, EventArgs e)
        {
            // Product-count order, the same code the mall-based list uses.
            DisplayMallPopularCustInfoMallID("Porder");
        }

        //고객사별정보 선택한 고객사의 쇼핑몰 보기: "Morder" sorts by mall, "Porder" by product count.
        void DisplayMallPopularCustInfoMallID(string sOrder)
        {
            string sCustID = lblMallPopularCustInfoCustID.Text.ToString().Trim();
            // Only "준비" is tested. An empty label would be passed on.
            if (sCustID == "준비")
            {
                lblMallPopularCustInfoMsg.Text = "고객사를 목록에서 선택해주세요" + date.GetNow();
                lblMallPopularCustInfoMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            mall_popular.DisplayMallIDByCustID(sCustID, lvwMallPopularCustInfoMallID, sOrder);
        }

        //고객사별정보 초기화 클릭
        void btnMallPopularCustInfo초기화_Click(object sender, EventArgs e)
        {
            txtMallPopularCustInfoKeyword.Clear();
        }

        //고객사별정보 엑셀 클릭
        void btnMallPopularCustInfo엑셀_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMallPopularCustInfo"; string sCoulmn = "lvwMallPopularCustInfo";
            // Exports the customer-based list.
            excel.ExcelListView(lvwMallPopularCustInfo, sTitle, sCoulmn, false);
        }

        //최신인기몰 고객순보기 클릭
        void btnMallPopular고객순보기_Click(object sender, EventArgs e)
        {
            // Customer-count order.
            mall_popular.DisplayCntMain(txtMallPopularKeyword, lvwMallPopular);

            string sNow = date.GetNow();
            lblMallPopularMsg.Text = lvwMallPopular.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallPopularMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //최신인기몰 상품순보기 클릭
        void btnMallPopular상품순보기_Click(object sender, EventArgs e)
        {
            // Same keyword, product-count order through DisplayCntPMain.
            mall_popular.DisplayCntPMain(txtMallPopularKeyword, lvwMallPopular);

            string sNow = date.GetNow();
            lblMallPopularMsg.Text = lvwMallPopular.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallPopularMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //최신인기몰 검색어 초기화 클릭
        void btnMallPopularC_Click(object sender, EventArgs e)
        {
            txtMallPopularKeyword.Clear();
        }

        //최신인기몰 엑셀다운로드 클릭
        void btnMallPopular엑셀다운로드_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMallPopular"; string sCoulmn = "lvwMallPopular";
            // Exports the latest popular-mall list.
            excel.ExcelListView(lvwMallPopular, sTitle, sCoulmn, false);
        }

        //최신인기몰 목록 선택
        void lvwMallPopular_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallPopular.SelectedIndices.Count < 1) return;

            // Columns 1 and 2 hold the kind and the mall ID.
            lblMallPopularCustMallKind.Text = lvwMallPopular.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblMallPopularCustMallID.Text = lvwMallPopular.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // The collected list loads as soon as a mall is picked, through the button handler.
            btnMallPopularCust목록보기_Click(null, null);
        }

        //최신인기몰 쇼핑몰 수집목록보기 클릭
        void btnMallPopularCust목록보기_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            string sMallID = lblMallPopularCustMallID.Text.ToString().Trim();
            // Only the mall ID label is tested against "준비".
            if (sMallID == "준비")
            {
                lblMallPopularCustMsg.Text = "쇼핑몰을 목록에서 선택해주세요" + sNow;
                lblMallPopularCustMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // The kind label is passed as text together with the ID.
            mall_popular.DisplayPopularCust(lblMallPopularCustMallKind.Text.ToString().Trim(), sMallID, lvwMallPopularCust);

            lblMallPopularCustMsg.Text = lvwMallPopularCust.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallPopularCustMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //최신인기몰 수집목록 엑셀다운로드 클릭
        void btnMallPopularCust엑셀다운로드_Click(object sender, EventArgs e)
        {
            string sTitle = "lvwMallPopularCust"; string sCoulmn = "lvwMallPopularCust";
            // Exports the collected list for the selected mall.
            excel.ExcelListView(lvwMallPopularCust, sTitle, sCoulmn, false);
        }
        #endregion

        #region MALL_Open 몰오픈
        //몰오픈 고객사 목록보기 클릭
        void btnLoginMain목록보기_Click(object sender, EventArgs e)
        {
            // Loads customers by keyword. The count goes to the shared tab label.
            mall_open.DisplayLoginMain(txtLoginMainKeyword, lvwLoginMain);

            string sNow = date.GetNow();
            lblMalllMainMsg.Text = lvwLoginMain.Items.Count.ToString() + "건의 고객사가 검색되었습니다." + sNow;
            lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰오픈 고객사 목록 선택
        void lvwLoginMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwLoginMain.SelectedIndices.Count < 1) return;
            // Picking a customer sets the target label and loads that customer's malls at once.
            lblMallOpenCustID.Text = lvwLoginMain.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            btnMallOpen목록보기_Click(null, null);
        }

        //몰오픈 고객사의 쇼핑몰 목록보기 클릭
        void btnMallOpen목록보기_Click(object sender, EventArgs e)
        {
            // The kind filter is read as the combo's SelectedValue string, while the customer is
            // passed as the label control.
            mall_open.DisplayMallOpen(lblMallOpenCustID, cboMallOpenMallKindS.SelectedValue.ToString(), txtMallOpenKeyword, lvwMallOpen);

            string sNow = date.GetNow();
            lblMalllMainMsg.Text = lvwMallOpen.Items.Count.ToString() + "건의 쇼핑몰이 검색되었습니다." + sNow;
            lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰오픈 전체 쇼핑몰 목록보기 클릭
        void btnMalllMain목록보기_Click(object sender, EventArgs e)
        {
            // Loads all malls, separate from the customer's own list, and writes to the same
            // label.
            mall_open.DisplayMallMain(cboMalllMainMallKindS, txtMalllMainKeyword, lvwMallMain);

            string sNow = date.GetNow();
            lblMalllMainMsg.Text = lvwMallMain.Items.Count.ToString() + "건의 쇼핑몰이 검색되었습니다." + sNow;
            lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰오픈 사용하기 클릭
        void btnMallOpen사용하기_Click(object sender, EventArgs e)
        {
            // true opens the checked malls for the selected customer, and false closes them.
            SaveMallOpenUseYes(true);
        }

        //몰오픈 사용안함 클릭
        void btnMallOpen사용안함_Click(object sender, EventArgs e)
        {
            SaveMallOpenUseYes(false);
        }

        //몰오픈 체크한 쇼핑몰을 선택한 고객사에 열거나(true) 닫기(false)
        void SaveMallOpenUseYes(bool bUseYes)
        {
            string sNow = date.GetNow();
            string sCustID = lblMallOpenCustID.Text.ToString().Trim();
            // An empty label and "준비" both mean no customer has been picked.
            if (sCustID.Length < 1 || sCustID == "준비")
            {
                lblMalllMainMsg.Text = "고객사를 목록에서 선택해주세요" + sNow;
                lblMalllMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            int iTot = lvwMallOpen.CheckedItems.Count;
            if (iTot < 1)
            {
                lblMalllMainMsg.Text = "쇼핑몰을 선택해주세요" + sNow;
                lblMalllMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // Opening needs no confirmation. Closing is confirmed first.
            if (bUseYes)
            {
                mall_open.UseYesMallOpen(lblMallOpenCustID, lvwMallOpen);
            }
            else
            {
                if (!msgbox.Confirm("[" + sCustID + "] 고객사에서 선택하신 쇼핑몰을 사용안함으로 하시겠습니까?", "사용안함확인")) return;
                mall_open.DeleteUseYesMallOpen(lblMallOpenCustID, lvwMallOpen);
            }
            // Reloads the customer's malls with the same kind and keyword so the changed state
            // shows.
            mall_open.DisplayMallOpen(lblMallOpenCustID, cboMallOpenMallKindS.SelectedValue.ToString(), txtMallOpenKeyword, lvwMallOpen);

            lblMalllMainMsg.Text = "[" + sCustID + "] " + iTot.ToString() + "개의 쇼핑몰이 저장되었습니다." + sNow;
            lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰오픈 선택공개 클릭: the malls checked in the all-mall list are opened for every checked customer.
        void btnMallOpen선택공개_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            // This button works on checked customers, not the selected one, and on malls checked
            // in the all-mall list.
            int iCust = lvwLoginMain.CheckedItems.Count;
            if (iCust < 1)
            {
                lblMalllMainMsg.Text = "고객사를 선택해주세요" + sNow;
                lblMalllMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (lvwMallMain.CheckedItems.Count < 1)
            {
                lblMalllMainMsg.Text = "쇼핑몰을 선택해주세요" + sNow;
                lblMalllMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (!msgbox.Confirm("선택하신 " + iCust.ToString() + "개 고객사에 선택하신 쇼핑몰을 공개하시겠습니까?", "공개확인")) return;

            // MultiUseYesMallOpen runs once per checked customer with the same mall list. The
            // lists are not reloaded afterward.
            foreach (ListViewItem lvItem in lvwLoginMain.CheckedItems)
            {
                string sCustID = lvItem.SubItems[1].Text.ToString().Trim();
                mall_open.MultiUseYesMallOpen(sCustID, lvwMallMain);
            }

            // Reports the number of customers, not the number of malls.
            lblMalllMainMsg.Text = iCust.ToString() + "개의 고객사에 공개되었습니다." + sNow;
            lblMalllMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //몰오픈 검색어 초기화 클릭
        void btnMallOpen초기화_Click(object sender, EventArgs e)
        {
            txtMallOpenKeyword.Clear();
        }

        //몰동기화 원본고객사목록 클릭
        void btnMallSyncCustA원본고객사목록_Click(object sender, EventArgs e)
        {
            // Source and target lists share one loader, each with its own keyword box.
            mall_open.DisplayMallSyncCustID(lvwMallSyncCustA, txtMallSyncCustAKeyword);
        }

        //몰동기화 대상고객사목록 클릭
        void btnMallSyncCustB대상고객사목록_Click(object sender, EventArgs e)
        {
            mall_open.DisplayMallSyncCustID(lvwMallSyncCustB, txtMallSyncCustBKeyword);
        }

        //몰동기화 원본 초기화 클릭
        void btnMallSyncCustA초기화_Click(object sender, EventArgs e)
        {
            txtMallSyncCustAKeyword.Clear();
            // Resetting the label to "준비" clears the chosen source customer.
            lblMallSyncCustA.Text = "준비";
        }

        //몰동기화 대상 초기화 클릭
        void btnMallSyncCustB초기화_Click(object sender, EventArgs e)
        {
            txtMallSyncCustBKeyword.Clear();
            lblMallSyncCustB.Text = "준비";
        }

        //몰동기화 원본고객사 선택
        void lvwMallSyncCustA_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallSyncCustA.SelectedIndices.Count < 1) return;
            // Column 1 holds the customer ID, which is copied into the source label.
            lblMallSyncCustA.Text = lvwMallSyncCustA.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }

        //몰동기화 대상고객사 선택
        void lvwMallSyncCustB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMallSyncCustB.SelectedIndices.Count < 1) return;
            // Same as the source list, for the target label.
            lblMallSyncCustB.Text = lvwMallSyncCustB.SelectedItems[0].SubItems[1].Text.ToString().Trim();
        }
        #endregion

        #region MALL_PurlLen 경로변경로그
        //경로변경로그 목록보기 클릭
        void btnLogPurlLen목록보기_Click(object sender, EventArgs e)
        {
            // Loads the path-change log by keyword and reports the count.
            mall_purl.DisplayMain(txtLogPurlLenKeyword, lvwLogPurlLen);

            string sNow = date.GetNow();
            lblLogPurlLenMsg.Text = lvwLogPurlLen.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblLogPurlLenMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //경로변경로그 초기화 클릭
        void btnLogPurlLen초기화_Click(object sender, EventArgs e)
        {
            txtLogPurlLenKeyword.Clear();
        }

        //경로변경로그 검색어 KeyDown
        void txtLogPurlLenKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter runs the same load as the button.
                btnLogPurlLen목록보기_Click(null, null);
            }
        }
        #endregion

        #region MALL_Menu 메뉴관리
        //메뉴관리 쇼핑몰보기 클릭
        void btnMallMenu쇼핑몰보기_Click(object sender, EventArgs e)
        {
            // Filtered by kind and keyword. A message box appears only when nothing is found.
            mall_menu.DisplayMallMenu(cboMallMenuMallKindS, txtMallMenuKeyword, lvwMallMenu);
            if (lvwMallMenu.Items.Count < 1)
            {
                msgbox.Infomation("검색된 항목이 없습니다.", "항목없음");
            }
        }

        //메뉴관리 검색어 KeyDown
        void txtMallMenuKeyword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnMallMenu쇼핑몰보기_Click(null, null);
            }
        }

        //메뉴관리 검색어 초기화 클릭
        void button16_Click(object sender, EventArgs e)
        {
            // Only the keyword is cleared.
            txtMallMenuKeyword.Clear();
        }

        //메뉴관리 쇼핑몰 목록 클릭
        void lvwMallMenu_Click(object sender, EventArgs e)
        {
            if (lvwMallMenu.SelectedItems.Count < 1) return;

            // Columns 1 and 2 hold kind and ID.
            lblMallMenuMallKind.Text = lvwMallMenu.SelectedItems[0].SubItems[1].Text.ToString().Trim();
            lblMallMenuMallID.Text = lvwMallMenu.SelectedItems[0].SubItems[2].Text.ToString().Trim();
            // Clicking a mall loads its menus at once through the button handler.
            btnMallMenuMain목록보기_Click(null, null);
        }

        //메뉴관리 선택한 쇼핑몰의 메뉴 보기 클릭
        void btnMallMenuMain목록보기_Click(object sender, EventArgs e)
        {
            // Uses the kind and ID labels. Before any mall is clicked, these still hold their
            // initial text.
            mall_menu.DisplayMallMain(lblMallMenuMallKind.Text.ToString().Trim(), lblMallMenuMallID.Text.ToString().Trim(), lvwMallMenuMain);

            string sNow = date.GetNow();
            lblMallMenuMainMsg.Text = lvwMallMenuMain.Items.Count.ToString() + "건이 검색되었습니다." + sNow;
            lblMallMenuMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //메뉴관리 메뉴 목록 클릭
        void lvwMallMenuMain_Click(object sender, EventArgs e)
        {
            if (lvwMallMenuMain.SelectedItems.Count < 1) return;

            // Columns 4 and 5 hold the menu name and its path.
            txtMallMenuMainMname.Text = lvwMallMenuMain.SelectedItems[0].SubItems[4].Text.ToString().Trim();
            txtMallMenuMainMurl.Text = lvwMallMenuMain.SelectedItems[0].SubItems[5].Text.ToString().Trim();
        }

        //메뉴관리 메뉴 목록 컬럼 클릭
        void lvwMallMenuMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Sorting uses the shared helper.
            listview.ColumnClickMain(lvwMallMenuMain, e);
        }

        //메뉴관리 메뉴명및경로수정 클릭
        void btnMallMenuMain메뉴명및경로수정_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            // Only the ID label is tested against "준비".
            if (lblMallMenuMallID.Text.ToString().Trim() == "준비")
            {
                lblMallMenuMainMsg.Text = "쇼핑몰을 목록에서 선택해주세요" + sNow;
                lblMallMenuMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }

            // The name and path boxes are passed in and read by the module.
            mall_menu.UpdateMallMnameUrl(lblMallMenuMallKind.Text.ToString().Trim(), lblMallMenuMallID.Text.ToString().Trim(),
                                         txtMallMenuMainMname, txtMallMenuMainMurl);
            // The menu list is reloaded first, then the mall list, so changes show in both.
            mall_menu.DisplayMallMain(lblMallMenuMallKind.Text.ToString().Trim(), lblMallMenuMallID.Text.ToString().Trim(), lvwMallMenuMain);
            mall_menu.DisplayMallMenu(cboMallMenuMallKindS, txtMallMenuKeyword, lvwMallMenu);

            lblMallMenuMainMsg.Text = "입력하신 메뉴가 저장되었습니다." + sNow;
            lblMallMenuMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }

        //메뉴관리 메뉴 삭제 클릭
        void btnMallMenuMain삭제_Click(object sender, EventArgs e)
        {
            string sNow = date.GetNow();
            // Deleting menus needs at least one checked row. There is no upper limit.
            int iTot = lvwMallMenuMain.CheckedItems.Count;
            if (iTot < 1)
            {
                lblMallMenuMainMsg.Text = "삭제하실 메뉴를 선택해주세요" + sNow;
                lblMallMenuMainMsg.ForeColor = System.Drawing.Color.OrangeRed;
                return;
            }
            if (!msgbox.Confirm("선택하신 메뉴를 삭제하시겠습니까?", "삭제확인")) return;

            // The whole list is passed and the module deletes the checked rows. Both lists are
            // then reloaded.
            mall_menu.DeleteMallMnameUrl(lvwMallMenuMain);
            mall_menu.DisplayMallMain(lblMallMenuMallKind.Text.ToString().Trim(), lblMallMenuMallID.Text.ToString().Trim(), lvwMallMenuMain);
            mall_menu.DisplayMallMenu(cboMallMenuMallKindS, txtMallMenuKeyword, lvwMallMenu);

            lblMallMenuMainMsg.Text = iTot.ToString() + "건의 메뉴가 삭제되었습니다." + sNow;
            lblMallMenuMainMsg.ForeColor = System.Drawing.Color.SteelBlue;
        }
        #endregion

        #region MALL_Load 쇼핑몰정책 콤보
        //창열림: 쇼핑몰정책 탭의 콤보 목록 채우기
        private void LoadMALL()
        {
            // MallKind codes are the ones the MALL modules compare (US, UK, JP, CH). "all" switches
            // a filter off; 0/1 flags show as X/O like the lists.

            //쇼핑몰관리
            Settings.select.InitCboList(cboMALL_MainMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            // The 0/1 flag filters follow the same pattern: "전체" with "all", then O for "1" and X
            // for "0".
            Settings.select.InitCboList(cboMALL_MainDoneYesS, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboMALL_MainViewYesS, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboMALL_MainSecretYesS, 0, "전체", "all", "O", "1", "X", "0");
            // Score filter from 0 to 5, each shown as its own value.
            Settings.select.InitCboList(cboMALL_MainScoreS, 0, "전체", "all", "0", "0", "1", "1", "2", "2", "3", "3", "4", "4", "5", "5");
            // The detail kind combo has no "all" entry, so a saved mall always gets a real kind.
            Settings.select.InitCboList(cboMALL_MainMallKind, 0, "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            Settings.select.InitCboList(cboMALL_MainScore, 0, "0", "0", "1", "1", "2", "2", "3", "3", "4", "4", "5", "5");

            //신규분석입력, 신규분석관리
            Settings.select.InitCboList(cboNewMallInputMallKind, 0, "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            // The input-tab combo has no "all", while the management-tab filter does.
            Settings.select.InitCboList(cboNewMallMallkind, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");

            //몰세팅관리: SetOper is usoper or gloper, the two values the setting list colours
            Settings.select.InitCboList(cboMallSetMallKind, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            Settings.select.InitCboList(cboMallSetDelayYes, 0, "전체", "all", "보류", "1", "진행", "0");
            // The two values that SaveSetOper receives from this combo.
            Settings.select.InitCboList(cboMallSetOperID, 0, "usoper", "usoper", "gloper", "gloper");

            //6단계세팅
            Settings.select.InitCboList(cboStep6MainDevID, 0, "staff01", "staff01", "staff02", "staff02", "staff03", "staff03", "staff04", "staff04",
                                        "staff05", "staff05", "staff06", "staff06", "staff07", "staff07", "staff08", "staff08");

            //몰분석관리
            Settings.select.InitCboList(cboMallAnasysMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            // O/X filter for the set state.
            Settings.select.InitCboList(cboMallAnasysSetS, 0, "전체", "all", "O", "1", "X", "0");

            //개발매뉴얼
            Settings.select.InitCboList(cboMallDevMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            Settings.select.InitCboList(cboMallDevDoneYesS, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboMallDevViewYesS, 0, "전체", "all", "O", "1", "X", "0");
            Settings.select.InitCboList(cboMallDevSecretYesS, 0, "전체", "all", "O", "1", "X", "0");

            //인기쇼핑몰
            Settings.select.InitCboList(cboMallPopularInfoSecretYes, 0, "전체", "all", "O", "1", "X", "0");

            //몰오픈
            Settings.select.InitCboList(cboMallOpenMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            Settings.select.InitCboList(cboMalllMainMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");

            //트리다운
            Settings.select.InitCboList(cboTreeDownMallKind, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            // Same O/X pattern for the delete flag.
            Settings.select.InitCboList(cboTreeDownDeleteYes, 0, "전체", "all", "O", "1", "X", "0");

            //경로관리, 메뉴관리
            Settings.select.InitCboList(cboMallUrlMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            Settings.select.InitCboList(cboMallMenuMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");

            //신규사이트관리: list filters, then the detail box, whose mall IDs follow its kind
            mall_new.SelectCustID(cboMallNewVenIDS, true, 0);
            Settings.select.InitCboList(cboMallNewMallKindS, 0, "전체", "all", "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            mall_new.DisplayDifiYes(cboMallNewDifiYesS, true, 0);
            mall_new.DisplayOper(cboMallNewOperS, true, 0);

            mall_new.SelectCustID(cboMallNewDetailVenIDS, true, 0);
            // The detail kind combo is filled before DisplayMallID, which takes this combo as
            // input to fill the mall-ID combo.
            Settings.select.InitCboList(cboMallNewDetailMallKindS, 0, "US", "US", "UK", "UK", "JP", "JP", "CH", "CH");
            // If the kind combo were filled later, this call would run against an empty kind list.
            mall_new.DisplayMallID(cboMallNewDetailMallKindS, cboMallNewDetailMallIDS, false, 0);
            mall_new.DisplayDifiYes(cboMallNewDetailDifiYesS, false, 0);
            mall_new.DisplayOper(cboMallNewDetailOperS, false, 0);
        }
        #endregion
    }
}
