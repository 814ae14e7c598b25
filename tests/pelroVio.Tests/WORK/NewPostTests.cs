/*
 * Covers the new-post tab. Staff pick a customer from the login search or a staff member from the
 * valnomex list, fill in title, question, contact and attachment path, and 저장 writes a dnBoardCust
 * row after a Yes confirm. The first test also loads the password into the tab and checks that
 * 파일확인 opens the board's file address, which is read back from opened.log in app.Out. 초기화 returns
 * the customer label to "준비", and saving from that state is refused.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>신규등록 (tbpWorkTechDetail신규등록): staff register a board post for a customer or for a staff member.</summary>
    [Collection("app")]
    public class NewPostTests
    {
        readonly AppFixture app;
        public NewPostTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Unique ids keep the title lookup in Post down to one row.
        /// </summary>
        static string Key() => "np" + Guid.NewGuid().ToString("N").Substring(0, 10);

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        /// <summary>
        /// Single() fails the test if the title matches no post or several.
        /// </summary>
        System.Data.DataRow Post(string title) =>
            app.Sql("zenlebex", "select * from amseed.dnBoardCust where Title=@T", "@T", title).Rows.Cast<System.Data.DataRow>().Single();

        /// <summary>
        /// Selecting a row triggers the form's selection handling, which fills the customer label
        /// checked next.
        /// </summary>
        void Select(string list, int index) =>
            app.Run(list, () => ((ListView)app.Form.Controls.Find(list, true)[0]).Items[index].Selected = true);

        [Fact]
        public void PostIsRegisteredForCustomer()
        {
            string id = Key();
            // A login row with the known password "pw" plus id, which 비번검색 must load into the
            // password box.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, DeleteYes, ViewYes) values (@I, @P, 0, 1)", "@I", id, "@P", "pw" + id);
            app.Set("txWorkTech_QuestionNewKeyword", id);
            Assert.Empty(app.Click("btnWorkTech_QuestionNew목록보기"));
            Assert.Equal(new[] { id }, app.Rows("lvwWorkTech_QuestionNew").Select(r => r[1]).ToArray());
            Select("lvwWorkTech_QuestionNew", 0);
            Assert.Equal(id, Text("lblWorkTech_QuestionNewCustID"));
            Assert.Empty(app.Click("btnWorkTech_QuestionNew비번검색"));
            Assert.Equal("pw" + id, Text("txtWorkTech_QuestionNewPwd"));

            string title = "제목 " + id;
            app.Set("txtWorkTech_QuestionNewTitle", title);
            app.Set("richWorkTech_QuestionNewQuestion", "문의 " + id);
            app.Set("txtWorkTech_QuestionNewCustOper", "홍길동");
            app.Set("txtWorkTech_QuestionNewEmail", id + "@mail.example");
            app.Set("txtWorkTech_QuestionNewCell", "010-1234-5678");
            // Only the file name from this path is stored: Fname becomes id plus ".txt" and Fyes
            // 1.
            app.Set("txtWorkTech_QuestionNewCapth", "/tmp/" + id + "/" + id + ".txt");
            Assert.Equal(new[] { "저장확인: [" + id + "] 신규 게시글을 저장하시겠습니까?" }, app.Click("btnWorkTech_QuestionNew저장", DialogResult.Yes));
            var row = Post(title);
            Assert.Equal(id, row["CustID"].ToString());
            Assert.Equal("50000", row["BoardInc"].ToString());
            Assert.Equal("문의 " + id, row["Question"].ToString());
            Assert.Equal("홍길동", row["CustOper"].ToString());
            Assert.Equal(id + "@mail.example", row["Email"].ToString());
            Assert.Equal("010-1234-5678", row["Cell"].ToString());
            Assert.Equal(id + ".txt", row["Fname"].ToString());
            Assert.Equal("1", row["Fyes"].ToString());
            Assert.Equal("정민_staff01", row["CreateOper"].ToString());
            Assert.Equal("0", row["AnswerYes"].ToString());
            Assert.StartsWith("신규 게시글이 정상적으로 저장되었습니다.", Text("lblWorkTech_QuestionNewMsg"));

            // 파일확인 opens the file's board address in the browser.
            Assert.Empty(app.Click("btnWorkTech_QuestionNew파일확인"));
            string f = Path.Combine(app.Out, "opened.log"), log = "";
            // The open can be logged after the click returns, so the log is polled up to 50 times
            // at 100 ms (about five seconds) until it names the file.
            for (int i = 0; i < 50 && !log.Contains(id + ".txt"); i++) { Thread.Sleep(100); log = File.Exists(f) ? File.ReadAllText(f) : ""; }
            // The logged address ends with the FilesBoardCust folder and the file name.
            Assert.Contains("/10_8008/FilesBoardCust/" + id + ".txt", log);
        }

        // A post for some staff members goes to the customer 'valnomex'; a title alone is also the question.
        [Fact]
        public void StaffPostWithTitleOnly()
        {
            Assert.Empty(app.Click("btnWorkTech_QuestionNewValnoMex목록보기"));
            // staff07 must be in the staff list; a missing entry gives -1, and selecting that
            // index fails the test.
            int i = app.Rows("lvwWorkTech_QuestionNewValnomex").FindIndex(r => r[1] == "staff07");
            Select("lvwWorkTech_QuestionNewValnomex", i);
            Assert.Equal("staff07", Text("lblWorkTech_QuestionNewCustID"));
            string title = "제목 " + Key();
            app.Set("txtWorkTech_QuestionNewTitle", title);
            // With the question and path empty, the question is expected to take the title and
            // Fyes to be 0.
            app.Set("richWorkTech_QuestionNewQuestion", "");
            app.Set("txtWorkTech_QuestionNewCapth", "");
            Assert.Single(app.Click("btnWorkTech_QuestionNew저장", DialogResult.Yes));
            var row = Post(title);
            // The post is stored under valnomex even though the label showed staff07.
            Assert.Equal("valnomex", row["CustID"].ToString());
            Assert.Equal(title, row["Question"].ToString());
            Assert.Equal("0", row["Fyes"].ToString());
        }

        [Fact]
        public void ResetThenSaveIsRefused()
        {
            app.Set("txtWorkTech_QuestionNewTitle", "제목");
            app.Set("txtWorkTech_QuestionNewCapth", "a.txt");
            app.Click("btnWorkTech_QuestionNew초기화");
            Assert.Equal("준비", Text("lblWorkTech_QuestionNewCustID"));
            Assert.Equal("", Text("txtWorkTech_QuestionNewTitle"));
            Assert.Equal("", Text("txtWorkTech_QuestionNewCapth"));
            app.Set("txtWorkTech_QuestionNewTitle", "제목");
            // A title alone is not enough; the refusal asks for a customer or staff member to be
            // chosen.
            Assert.Equal(new[] { "선택안됨: 고객사 또는 담당자를 선택해 주세요." }, app.Click("btnWorkTech_QuestionNew저장"));
        }
    }
}
