/*
 * Drives the inquiry tab over csNewCust: NewInquiry saves an inquiry under a unique title, lists
 * it by keyword and opens it, so each test starts with its own opened record. Tests then check
 * saves as insert or update, the staff and flag buttons, deletion, and the mail and notepad
 * actions. Results are read from list columns, the message label, the table, or the files that
 * U.Mails and U.Opened poll for up to 5 seconds.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST신규상담관리: inquiries (csNewCust).
    [Collection("app")]
    public class NewCustTests
    {
        readonly AppFixture app;
        public NewCustTests(AppFixture app) { this.app = app; }

        const string L = "lvwNewCust";

        // Saves a new inquiry with a unique title, lists by that title and opens it.
        string NewInquiry()
        {
            string title = U.Id("NC");
            // The record number and the form are cleared first, so the save inserts.
            app.Click("btnNewCust글번호초기화");
            app.Click("btnNewCust초기화");
            app.Set("txtNewCustTitleTxt", title);
            app.Set("txtNewCustCustName", "상호" + title);
            app.Set("txtNewCustCustEmail", title + "@cust.example");
            var boxes = app.Click("btnNewCust저장하기", DialogResult.Yes);
            app.Set("txtNewCustKeyword", title);
            boxes.AddRange(app.Click("btnNewCust목록보기"));
            // The save and the listing together must raise exactly two message boxes; their texts
            // show on failure.
            Assert.True(boxes.Count == 2, string.Join(" | ", boxes));
            // The list's click handler is run after the selection to open the inquiry.
            U.Select(app, L, title, "lvwNewCust_Click");
            return title;
        }

        [Fact]
        public void Save_InsertsAndKeywordListsIt_OpenLoadsForm()
        {
            string title = NewInquiry();
            var rows = app.Rows(L);
            Assert.Single(rows);
            // Column 2 holds the customer name, and column 1 the record number shown in the label.
            Assert.Equal("상호" + title, rows[0][2]);
            Assert.Equal(rows[0][1], U.Text(app, "lblNewCustNinc"));
            Assert.Equal(title + "@cust.example", U.Text(app, "txtNewCustCustEmail"));
        }

        [Fact]
        public void SaveOnOpenedRecord_UpdatesNotInserts()
        {
            string title = NewInquiry();
            // Saving with a record open updates it: still one row, with column 3 now holding the
            // staff text.
            app.Set("txtNewCustCustOper", "담당" + title);
            app.Click("btnNewCust저장하기", DialogResult.Yes);
            var rows = app.Rows(L);
            Assert.Single(rows);
            Assert.Equal("담당" + title, rows[0][3]);
        }

        [Fact]
        public void ResetNumber_ThenSave_InsertsANewInquiry()
        {
            string title = NewInquiry();
            app.Click("btnNewCust글번호초기화");
            // After the reset the number label shows the unsaved marker, so the next save inserts
            // a second row under the new title.
            Assert.Equal("준비", U.Text(app, "lblNewCustNinc"));
            app.Set("txtNewCustTitleTxt", title + "B");
            app.Click("btnNewCust저장하기", DialogResult.Yes);
            Assert.Single(app.Sql("zenlebex", "select Ninc from amseed.csNewCust where TitleTxt=@T", "@T", title).Rows);
            Assert.Single(app.Sql("zenlebex", "select Ninc from amseed.csNewCust where TitleTxt=@T", "@T", title + "B").Rows);
        }

        [Fact]
        public void AssignStaff_ShowsTheStaffName()
        {
            string title = NewInquiry();
            // Column 10 must show the staff member's name for user03, not the id.
            app.Set("cboNewCustOperID", "user03");
            app.Click("btnNewCust담당자저장", DialogResult.Yes);
            Assert.Equal("다팀장", U.Row(app, L, title)[10]);
            Assert.Contains("담당자가 정상적으로 저장되었습니다.", U.Text(app, "lblNewCustMsg"));
        }

        [Fact]
        public void FlagButtons_SetMailAppliedBoughtOAndX()
        {
            string title = NewInquiry();
            // Columns 13, 14 and 15 hold the mail, applied and bought flags; the X button then
            // sets the bought flag back.
            app.Click("btnNewCust메일O");
            app.Click("btnNewCust신청O");
            app.Click("btnNewCust구매O");
            var r = U.Row(app, L, title);
            Assert.Equal(new[] { "O", "O", "O" }, new[] { r[13], r[14], r[15] });
            app.Click("btnNewCust구매X");
            Assert.Equal("X", U.Row(app, L, title)[15]);
        }

        [Fact]
        public void FlagWithoutOpenedRecord_Warns()
        {
            // With no record open, the flag button only warns.
            app.Click("btnNewCust글번호초기화");
            var boxes = app.Click("btnNewCust메일O");
            Assert.Contains(boxes, b => b.Contains("변경하실 항목을 목록에서 선택해주세요"));
        }

        [Fact]
        public void DeleteChecked_RemovesOnlyThatRow()
        {
            string title = NewInquiry();
            U.Check(app, L, title);
            // The delete runs with no confirmation answer and must remove the table row.
            app.Click("btnNewCust삭제하기");
            Assert.Empty(app.Sql("zenlebex", "select Ninc from amseed.csNewCust where TitleTxt=@T", "@T", title).Rows);
        }

        [Fact]
        public void SendMail_ReachesTheCustomerWithBcc()
        {
            string title = NewInquiry();
            app.Set("txtNewCustMailTitle", "Subject " + title);
            app.Set("txtNewCustMailContent", "Hello " + title);
            // The saved mail must carry both the customer's address and the blind copy address.
            app.Click("btnNewCust메일발송", DialogResult.Yes);
            var mail = U.Mails(app, "Subject " + title);
            Assert.Single(mail);
            Assert.Contains(title + "@cust.example", mail[0]);
            Assert.Contains("archive@mail.example", mail[0]);
            Assert.Contains("메일이 발송되었습니다.", U.Text(app, "lblNewCustMsg"));
        }

        [Fact]
        public void SendMail_RefusedByTheServer_ShowsTheErrorAndNoSentText()
        {
            NewInquiry();
            // The server refuses this address; the label is emptied first, so any sent text
            // written by mistake would show.
            app.Set("txtNewCustCustEmail", U.Id("nc") + "@cust.invalid");
            app.Set("lblNewCustMsg", "");
            var boxes = app.Click("btnNewCust메일발송", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("[메일 보내기] 실행시에 오류가 발생하였습니다."));
            Assert.Equal("", U.Text(app, "lblNewCustMsg"));
        }

        [Fact]
        public void Notepad_OpensTheInquiryText()
        {
            string title = NewInquiry();
            // U.Opened waits until the log holds the title; the log must also name notepad.exe.
            app.Click("btnNewCust메모장");
            string log = U.Opened(app, title);
            Assert.Contains(title, log);
            Assert.Contains("notepad.exe", log);
        }
    }
}
