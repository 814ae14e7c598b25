/*
 * Drives the answer side of the board management tab through the running form, then checks the
 * results in amseed.dnBoardCust, the dnDenielLog log table and the form's controls. Each test
 * seeds its own post under a fresh random title through Open, which filters the list down to that
 * title and selects the row so the detail boxes hold that post. The test then sets controls,
 * clicks buttons and reads back database rows, list row colours and label texts. All classes in
 * the "app" collection share one form, so tests tell their data apart by unique titles rather than
 * by clean tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>게시판관리 (tbpWorkTechDetail게시판관리), answers side: canned texts, operator buttons, question edits, today memo, SMS.</summary>
    [Collection("app")]
    public class BoardAnswerTests
    {
        /// <summary>
        /// The fixture is shared by every class in the "app" collection, and xUnit runs the tests
        /// of one collection one at a time, so only one test drives the form at any moment.
        /// </summary>
        readonly AppFixture app;
        public BoardAnswerTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// The title is "bm" plus the first ten hex digits of a new GUID, 12 characters in all, so
        /// a keyword search on it finds only this test's post.
        /// </summary>
        static string Key() => "bm" + Guid.NewGuid().ToString("N").Substring(0, 10);

        // A customer post as the web board leaves it, listed by its title and selected (which loads the detail boxes).
        int Open(string title)
        {
            // CustID and both operator columns are set to cust01. Each date is stored twice: as a
            // datetime and as the yyyyMMdd text that SQL Server's convert style 112 gives.
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper,"
                + " CreateDate, CreateDate8, ModifyDate, ModifyDate8) values ('cust01', @T, '문의', 'cust01', 'cust01',"
                + " getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))", "@T", title);
            // All three filters are set to all, so only the keyword narrows the list.
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechAnswerYes", "all");
            app.Set("cboWorkTechOper", "all");
            app.Set("txtWorkTechKeyword", title);
            // An empty result means the listing raised no message box; the later Items[0] depends
            // on this single match.
            Assert.Empty(app.Click("btnWorkTech목록보기"));
            // Selecting the one listed row is what loads the post into the detail boxes.
            app.Run("lvwWorkTech", () => ((ListView)app.Form.Controls.Find("lvwWorkTech", true)[0]).Items[0].Selected = true);
            // Binc is read back by title because the insert returns no key.
            return Convert.ToInt32(app.Sql("zenlebex", "select Binc from amseed.dnBoardCust where Title=@T", "@T", title).Rows[0][0]);
        }

        System.Data.DataRow Post(int binc) =>
            app.Sql("zenlebex", "select * from amseed.dnBoardCust where Binc=@B", "@B", binc).Rows[0];

        /// <summary>
        /// Counts this post's log rows of one LogKindDetail; the tests expect exactly 1, so a
        /// button that logged twice would fail them.
        /// </summary>
        int Logs(int binc, string detail) => Convert.ToInt32(app.Sql("zenlebex",
            "select count(*) from amseed.dnDenielLog where BoardInc=@B and LogKindDetail=@D", "@B", binc, "@D", detail).Rows[0][0]);

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        /// <summary>
        /// Back colour of the first list row; LimeGreen follows an accept save and SteelBlue a
        /// final answer save in the tests below.
        /// </summary>
        System.Drawing.Color RowColor() => app.Get(() => ((ListView)app.Form.Controls.Find("lvwWorkTech", true)[0]).Items[0].BackColor);

        // 일반답변/유료신규/무료신규/리뉴얼답변 only put a template in the box and log; 저장하기 (답변달기2) saves it.
        [Fact]
        public void CannedAcceptTextIsFilledThenSaved()
        {
            string t = Key();
            int binc = Open(t);
            // The box is cleared first because a canned button keeps text an operator typed, as
            // TypedAcceptTextIsKeptByCannedButton shows.
            app.Set("richWorkTechAccept", "");
            Assert.Empty(app.Click("btnWorkTechAccept일반답변"));
            Assert.Contains("문의하신 내용을 확인하고 있습니다.", Text("richWorkTechAccept"));
            Assert.Equal(1, Logs(binc, "고객게시판_저장_일반답변"));
            // The canned button alone leaves AcceptYes at 0; only the save below sets it.
            Assert.Equal("0", Post(binc)["AcceptYes"].ToString());
            // A template (marked 자동답변) is replaced by the next button's template.
            Assert.Empty(app.Click("btnWorkTechAccept유료신규"));
            Assert.Contains("신규분석비용", Text("richWorkTechAccept"));
            // 답변달기2 stores whatever the box holds, so the second template, not the first, is what
            // lands in Accept.
            Assert.Empty(app.Click("btnWorkTechAccept답변달기2"));
            var row = Post(binc);
            Assert.Equal("1", row["AcceptYes"].ToString());
            Assert.Contains("신규분석비용", row["Accept"].ToString());
            // The stored text keeps the (자동답변) marker at its end, which is how a template is told
            // apart from typed text.
            Assert.EndsWith("(자동답변)", row["Accept"].ToString());
        }

        [Fact]
        public void TypedAcceptTextIsKeptByCannedButton()
        {
            Open(Key());
            app.Set("richWorkTechAccept", "직접 작성한 중간답변입니다.");
            Assert.Empty(app.Click("btnWorkTechAccept무료신규"));
            // Text without the marker stays exactly as typed after the click.
            Assert.Equal("직접 작성한 중간답변입니다.", Text("richWorkTechAccept"));
        }

        // The operator buttons (강차장, 김팀장, ... 사장님, 이사님) put the operator's template in, save it and assign the post.
        [Fact]
        public void OperatorButtonSavesTemplateAndAssignsPost()
        {
            string t = Key();
            int binc = Open(t);
            app.Set("richWorkTechAccept", "");
            // The Rim button assigns the post to staff02 in ModifyOper, while DevTxt gets the same
            // [staff01] stamp an interim answer gets, so the assignee and the stamp differ.
            Assert.Empty(app.Click("btnWorkTechAcceptRim"));
            var row = Post(binc);
            Assert.Equal("staff02", row["ModifyOper"].ToString());
            Assert.Equal("1", row["AcceptYes"].ToString());
            Assert.Contains("확인후 답변드리겠습니다.", row["Accept"].ToString());
            Assert.StartsWith("[staff01]", row["DevTxt"].ToString());
            Assert.Equal(System.Drawing.Color.LimeGreen, RowColor());
        }

        // 기본답변/입금확인/200일/다시로긴A·C/신규입금/신규완료/A put the template in and save the final answer.
        [Fact]
        public void CannedAnswerIsSaved()
        {
            string t = Key();
            int binc = Open(t);
            app.Set("richWorkTechAnswer", "");
            Assert.Empty(app.Click("btnWorkTechAnswer신규완료"));
            var row = Post(binc);
            Assert.Equal("1", row["AnswerYes"].ToString());
            Assert.Contains("분석완료 되었습니다.", row["Answer"].ToString());
            // "(Ver." comes from the template itself.
            Assert.Contains("(Ver.", row["Answer"].ToString());
            // The stored answer equals the trimmed box text, so the whitespace around the template
            // exists only in the box.
            Assert.Equal(Text("richWorkTechAnswer").Trim(), row["Answer"].ToString());
            Assert.Equal(System.Drawing.Color.SteelBlue, RowColor());
            Assert.Equal(1, Logs(binc, "고객게시판_저장_신규완료"));
        }

        // FAQ/공지 fill the answer with a reference to the typed number; 저장하기 (답변달기2) saves it.
        [Fact]
        public void NoticeReferenceIsFilledThenSaved()
        {
            string t = Key();
            int binc = Open(t);
            // The typed 123 goes both into the notice sentence and into the Hinc query value of
            // the link.
            app.Set("txtWorkTechAnswerHinc", "123");
            Assert.Empty(app.Click("btnWorkTechAnswer공지참조"));
            Assert.Contains("공지사항 123번", Text("richWorkTechAnswer"));
            Assert.Contains("jmmNoticeDetail.aspx?Hinc=123", Text("richWorkTechAnswer"));
            // Filling the reference does not save: AnswerYes stays 0 until 답변달기2 is clicked.
            Assert.Equal("0", Post(binc)["AnswerYes"].ToString());
            Assert.Empty(app.Click("btnWorkTechAnswer답변달기2"));
            Assert.Contains("공지사항 123번", Post(binc)["Answer"].ToString());
            // The save is logged under 고객게시판_저장하기3, not under the reference button's name.
            Assert.Equal(1, Logs(binc, "고객게시판_저장하기3"));
        }

        [Fact]
        public void QuestionAndContactAreSaved()
        {
            string t = Key();
            int binc = Open(t);
            // Putting t into the question and the email keeps the read-back values unique to this
            // test.
            app.Set("richWorkTechQuestion", "수정된 문의 " + t);
            app.Set("txtWorkTechCustOper", "홍길동");
            app.Set("txtWorkTechCell", "010-1234-5678");
            app.Set("txtWorkTechEmail", t + "@mail.example");
            Assert.Empty(app.Click("btnWorkTech문의수정"));
            var row = Post(binc);
            Assert.Equal("수정된 문의 " + t, row["Question"].ToString());
            Assert.Equal("홍길동", row["CustOper"].ToString());
            Assert.Equal("010-1234-5678", row["Cell"].ToString());
            Assert.Equal(t + "@mail.example", row["Email"].ToString());
            Assert.StartsWith("문의내용이 수정되었습니다.", Text("lblWorkTechMsg"));
        }

        [Fact]
        public void SplitCopiesPost()
        {
            string t = Key();
            int binc = Open(t);
            // The click answers the confirmation with Yes; the only box raised is that
            // confirmation, which quotes the post's Binc.
            var boxes = app.Click("btnWorkTech분리", DialogResult.Yes);
            Assert.Equal(new[] { "분리확인: 글번호 [" + binc + "]을 분리(복사)하시겠습니까?" }, boxes);
            // Ordered by Binc, the copy is the second row and carries over CustID and Question
            // from the original.
            var rows = app.Sql("zenlebex", "select * from amseed.dnBoardCust where Title=@T order by Binc", "@T", t).Rows;
            Assert.Equal(2, rows.Count);
            Assert.Equal("cust01", rows[1]["CustID"].ToString());
            Assert.Equal("문의", rows[1]["Question"].ToString());
            // The list is reloaded after the copy, so both posts with this title show.
            Assert.Equal(2, app.Rows("lvwWorkTech").Count);
        }

        [Fact]
        public void TitleMarksAreAddedOnce()
        {
            string t = Key();
            Open(t);
            string title = Text("txtWorkTechTitle").Trim();
            // Each mark button is clicked twice, yet each mark appears once; ● from button3 is
            // added first and ☎ still ends up in front of it.
            app.Click("button3");
            app.Click("button3");
            app.Click("btnWorkTech전화");
            app.Click("btnWorkTech전화");
            Assert.Equal("☎●" + title, Text("txtWorkTechTitle"));
        }

        // The notepad stand-in logs what it was asked to open, with the file's text.
        [Fact]
        public void NotepadShowsPost()
        {
            string t = Key();
            int binc = Open(t);
            Assert.Empty(app.Click("btnWorkTech메모장"));
            string f = Path.Combine(app.Out, "opened.log"), log = "";
            for (int i = 0; i < 50 && !log.Contains("[" + binc + "] "); i++) { System.Threading.Thread.Sleep(100); log = File.Exists(f) ? File.ReadAllText(f) : ""; }
            Assert.Contains("notepad.exe QuickNote.txt", log);
            Assert.Contains("[" + binc + "] ", log);
            Assert.Contains("문의내용:", log);
            Assert.Empty(app.Click("btnWorkTech빈메모"));
            // 빈메모 leaves QuickNote.txt empty apart from whitespace, and that is the file notepad
            // was asked to open.
            Assert.Equal("", File.ReadAllText(Path.Combine(app.Out, "QuickNote.txt")).Trim());
        }

        // One shared memo row: a second save updates it.
        [Fact]
        public void TodayMemoIsSavedInOneRow()
        {
            string t = Key();
            // No post is opened, so the memo save does not depend on a selected post.
            app.Set("txtTodayWork", t);
            Assert.Empty(app.Click("btnWorkTechAccept오늘메모저장"));
            // Single fails if csTodayMemo holds anything but one row, which is what proves the
            // second save updates rather than inserts.
            Assert.Equal(t, app.Sql("zenlebex", "select TodayTxt from amseed.csTodayMemo").Rows.Cast<System.Data.DataRow>().Single()[0].ToString());
            Assert.NotEqual("", Text("lblWorkTechAcceptMemoSave"));
            app.Set("txtTodayWork", t + "2");
            Assert.Empty(app.Click("btnWorkTechAccept오늘메모저장"));
            Assert.Equal(t + "2", app.Sql("zenlebex", "select TodayTxt from amseed.csTodayMemo").Rows.Cast<System.Data.DataRow>().Single()[0].ToString());
        }

        // SendSMS builds the gateway form and sends nothing: the job only has to run.
        [Fact]
        public void SmsRunsAndNeedsNumber()
        {
            Open(Key());
            app.Set("txtWorkTechCell", "");
            // An empty number is refused with a box before the gateway form is built.
            Assert.Equal(new[] { "입력안됨: 연락처를 입력해 주세요." }, app.Click("btnWorkTechAccept문자전송"));
            app.Set("txtWorkTechCell", "010-1234-5678");
            Assert.Empty(app.Click("btnWorkTechAccept문자전송"));
            Assert.StartsWith("문자전송", Text("lblWorkTechMsg"));
        }
    }
}
