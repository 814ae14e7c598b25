using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>고객게시판 (tbpWORK고객게시판): the board list, a post's detail, answers, operator, attachment, mail.</summary>
    [Collection("app")]
    public class BoardTests
    {
        readonly AppFixture app;
        public BoardTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// The title is "wb" plus ten hex digits of a new GUID, unique enough that a keyword search
        /// finds only this test's post.
        /// </summary>
        static string Key() => "wb" + Guid.NewGuid().ToString("N").Substring(0, 10);

        // A customer post as the web board leaves it (not answered, not accepted, not deleted).
        // The web board sets Fyes=1 with a file; the detail shows btnWorkTech첨부파일 only then.
        int Seed(string title, string fname = "", int answerYes = 0, int fyes = -1)
        {
            // The question holds two blank lines between its two lines, so
            // SelectingPostLoadsDetail can see them removed.
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper, Fname, Fyes, AnswerYes,"
                + " CreateDate, CreateDate8, ModifyDate, ModifyDate8) values ('cust01', @T, @Q, 'cust01', 'cust01', @F, @Y, @A,"
                + " getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))",
                "@T", title, "@Q", "첫줄\r\n\r\n\r\n둘째줄", "@F", fname, "@Y", fyes < 0 ? (fname.Length > 0 ? 1 : 0) : fyes, "@A", answerYes);
            return Convert.ToInt32(app.Sql("zenlebex", "select Binc from amseed.dnBoardCust where Title=@T", "@T", title).Rows[0][0]);
        }

        System.Data.DataRow Post(int binc) =>
            app.Sql("zenlebex", "select * from amseed.dnBoardCust where Binc=@B", "@B", binc).Rows[0];

        /// <summary>
        /// answerYes is the text for the answered filter: all, 1 or 0. The returned list is the
        /// message box texts the list click raised.
        /// </summary>
        System.Collections.Generic.List<string> List(string keyword, string answerYes = "all")
        {
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechAnswerYes", answerYes);
            app.Set("cboWorkTechOper", "all");
            app.Set("txtWorkTechKeyword", keyword);
            return app.Click("btnWorkTech목록보기");
        }

        // Lists the post by its title and selects its row, which loads it into the detail boxes.
        void Open(string title)
        {
            // The list must raise no box, otherwise Items[0] below would not be this post.
            Assert.Empty(List(title));
            app.Run("lvwWorkTech", () =>
            {
                var l = app.Form.Controls.Find("lvwWorkTech", true)[0] as ListView;
                l.Items[0].Selected = true;
            });
        }

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        [Fact]
        public void ListFindsPostByKeyword()
        {
            string t = Key();
            int binc = Seed(t);
            Assert.Empty(List(t));
            var rows = app.Rows("lvwWorkTech");
            Assert.Single(rows);
            // Column 1 holds Binc, column 2 the customer id and column 7 the title, which is
            // checked with Contains.
            Assert.Equal(binc.ToString(), rows[0][1]);
            Assert.Equal("cust01", rows[0][2]);
            Assert.Contains(t, rows[0][7]);
        }

        [Fact]
        public void ListWithUnknownKeywordSaysNothingFound()
        {
            var boxes = List(Key());
            // A keyword nobody used lists nothing and raises only the not-found box.
            Assert.Equal(new[] { "항목없음: 검색된 항목이 없습니다." }, boxes);
            Assert.Empty(app.Rows("lvwWorkTech"));
        }

        [Fact]
        public void ListAnswerFilterKeepsOnlyMatchingPosts()
        {
            string t = Key();
            // Titles t+"a" and t+"b" both contain t, so one search sees both and only the answered
            // filter tells them apart.
            Seed(t + "a", answerYes: 1);
            Seed(t + "b", answerYes: 0);
            Assert.Empty(List(t, "1"));
            Assert.Equal(new[] { t + "a" }, app.Rows("lvwWorkTech").Select(r => r[7]).ToArray());
            Assert.Empty(List(t, "0"));
            Assert.Single(app.Rows("lvwWorkTech"));
            Assert.Contains(t + "b", app.Rows("lvwWorkTech")[0][7]);
            Assert.Empty(List(t, "all"));
            Assert.Equal(2, app.Rows("lvwWorkTech").Count);
        }

        [Fact]
        public void SelectingPostLoadsDetail()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            Assert.Equal(binc.ToString(), Text("lblWorkTechBinc"));
            // The title box holds more text before the title, so only the last space-separated
            // word is compared.
            Assert.Equal(t, Text("txtWorkTechTitle").Trim().Split(' ').Last());
            // Blank lines of the question are removed.
            Assert.Equal("첫줄\n둘째줄", Text("richWorkTechQuestion").Replace("\r", ""));
            // The click is logged against the post.
            Assert.Equal(1, Convert.ToInt32(app.Sql("zenlebex", "select count(*) from amseed.dnDenielLog where BoardInc=@B and LogKindDetail='고객게시판_항목클릭'",
                "@B", binc).Rows[0][0]));
        }

        [Fact]
        public void InterimAnswerIsSavedWithOperatorStamp()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            app.Set("richWorkTechAccept", "확인중입니다 " + t);
            app.Set("richWorkTechDevTxt", "메모");
            Assert.Empty(app.Click("btnWorkTechAccept답변달기"));
            var row = Post(binc);
            Assert.Equal("확인중입니다 " + t, row["Accept"].ToString());
            Assert.Equal("1", row["AcceptYes"].ToString());
            Assert.StartsWith("[staff01]", row["DevTxt"].ToString());
            // The typed memo is kept behind a [staff01] stamp, with (^^*) right in front of it.
            Assert.EndsWith("(^^*)메모", row["DevTxt"].ToString());
            Assert.StartsWith("작성하신 중간답변이 정상적으로 저장되었습니다.", Text("lblWorkTechMsg"));
        }

        [Fact]
        public void FinalAnswerIsSaved()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            app.Set("richWorkTechAnswer", "답변입니다 " + t);
            Assert.Empty(app.Click("btnWorkTechAnswer답변달기"));
            var row = Post(binc);
            Assert.Equal("답변입니다 " + t, row["Answer"].ToString());
            Assert.Equal("1", row["AnswerYes"].ToString());
            Assert.Equal("작성하신 최종답변이 정상적으로 저장되었습니다", Text("lblWorkTechMsg"));
        }

        [Fact]
        public void AnswerWithoutSelectedPostIsRefused()
        {
            // Setting the Binc label to 준비 stands for no post being selected.
            app.Do(() => app.Form.Controls.Find("lblWorkTechBinc", true)[0].Text = "준비");
            Assert.Equal(new[] { "선택안됨: 항목을 선택해 주세요." }, app.Click("btnWorkTechAnswer답변달기"));
        }

        [Fact]
        public void TitleIsSaved()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            app.Set("txtWorkTechTitle", t + "수정");
            Assert.Empty(app.Click("btnWorkTech제목저장"));
            Assert.Equal(t + "수정", Post(binc)["Title"].ToString());
            // Saving the title also updates column 7 of the listed row.
            Assert.Equal(t + "수정", app.Rows("lvwWorkTech")[0][7]);
        }

        [Fact]
        public void OperatorIsAssigned()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            app.Set("cboWorkTechAcceptOperIDS", "staff03");
            Assert.Empty(app.Click("btnWorkTechAccept담당자저장"));
            Assert.Equal("staff03", Post(binc)["ModifyOper"].ToString());
            Assert.StartsWith("담당자가 변경되었습니다(staff03)", Text("lblWorkTechMsg"));
            // The operator filter now finds it.
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechOper", "staff03");
            app.Set("txtWorkTechKeyword", t);
            // The private DiplayWorkTech is called by reflection to reload with the staff03
            // operator filter without clicking the list button.
            app.Run("lvwWorkTech", () => app.Form.GetType().GetMethod("DiplayWorkTech",
                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Form, null));
            Assert.Single(app.Rows("lvwWorkTech"));
        }

        [Fact]
        public void DeleteHidesCheckedPost()
        {
            string t = Key();
            int binc = Seed(t);
            Assert.Empty(List(t));
            // Rows marked for deletion are checked, not selected.
            app.Run("lvwWorkTech", () => ((ListView)app.Form.Controls.Find("lvwWorkTech", true)[0]).Items[0].Checked = true);
            var boxes = app.Click("btnWorkTech삭제", DialogResult.Yes);
            Assert.Single(boxes);
            Assert.Contains("1건을 삭제하시겠습니까?", boxes[0]);
            // Deletion only sets DeleteYes to 1; the row stays in the table but drops out of the
            // list.
            Assert.Equal("1", Post(binc)["DeleteYes"].ToString());
            Assert.DoesNotContain(app.Rows("lvwWorkTech"), r => r[1] == binc.ToString());
        }

        [Fact]
        public void DeleteWithNothingCheckedIsRefused()
        {
            List(Key());
            Assert.Equal(new[] { "선택안됨: 삭제하실 항목을 선택해 주세요." }, app.Click("btnWorkTech삭제"));
        }

        // DEV:/SP:/입력건 list the open posts whose title holds "dev:" / "sp:", or the paid new-analysis ones (NewYes=1, PayDone=1).
        [Fact]
        public void SpecialListsFindTheirPosts()
        {
            string t = Key();
            // dev: and sp: in the title put a post on the DEV and SP lists; the third post gets
            // NewYes=1 and PayDone=1 below to fall on the 입력건 list.
            int dev = Seed("dev:" + t), sp = Seed("sp:" + t), paid = Seed("pay" + t);
            app.Sql("zenlebex", "update amseed.dnBoardCust set NewYes=1, PayDone=1 where Binc=@B", "@B", paid);
            app.Set("cboWorkTechNewYes", "all");
            // Each tuple is a button name, the label prefix it writes, and the one Binc it must
            // list.
            foreach (var c in new[] { ("btnWorkTechDEV", "DEV: ", dev), ("btnWorkTechOV", "SP: ", sp), ("btnWorkTech세팅건", "입력건: ", paid) })
            {
                // Listing an unused keyword first empties the list, so the special button's rows
                // stand alone.
                List(Key());
                // The special lists also read the keyword box, so setting it to t keeps other
                // tests' posts out.
                app.Set("txtWorkTechKeyword", t);
                Assert.Empty(app.Click(c.Item1));
                Assert.Equal(new[] { c.Item3.ToString() }, app.Rows("lvwWorkTech").Select(r => r[1]).ToArray());
                Assert.StartsWith(c.Item2 + "1건", Text("lblWorkTechMsg"));
            }
        }

        [Fact]
        public void AttachmentOpensInBrowser()
        {
            string t = Key();
            Seed(t, "DNFILE_" + t + ".txt");
            Open(t);
            Assert.Empty(app.Click("btnWorkTech첨부파일"));
            // chrome.exe is started, not waited for: give the stand-in a moment to write its line.
            string f = Path.Combine(app.Out, "opened.log"), log = "";
            // Polls opened.log up to 50 times at 100 ms until the file name appears.
            for (int i = 0; i < 50 && !log.Contains("DNFILE_" + t); i++) { System.Threading.Thread.Sleep(100); log = File.Exists(f) ? File.ReadAllText(f) : ""; }
            // The stored host 203.0.113.10 is swapped for 203.0.113.20 before opening.
            Assert.Contains("chrome.exe http://127.0.0.1:", log);
            // The opened link keeps the stored file name under the 20_8038 folder.
            Assert.Contains("/20_8038/DNFILE_" + t + ".txt", log);
        }

        [Fact]
        public void PostWithoutAttachmentSaysSo()
        {
            string t = Key();
            Seed(t);
            Open(t);
            // With Fyes 0 the attachment button is hidden.
            Assert.False(app.Get(() => app.Form.Controls.Find("btnWorkTech첨부파일", true)[0].Visible));
            // The flag set without a file name: the button shows and says there is no file.
            Seed(t + "f", fyes: 1);
            Open(t + "f");
            Assert.Equal(new[] { "첨부파일없음: 첨부파일이 없습니다." }, app.Click("btnWorkTech첨부파일"));
        }

        [Fact]
        public void AnswerMailIsSent()
        {
            string t = Key();
            int binc = Seed(t);
            Open(t);
            string to = t + "@mail.example";
            app.Set("txtWorkTechEmail", to);
            app.Set("richWorkTechAnswer", "메일답변");
            var boxes = app.Click("btnWorkTechAccept메일전송", DialogResult.Yes);
            Assert.Equal(new[] { "메일전송: 답변 메일을 전송하시겠습니까?" }, boxes);
            // Mail is written as .eml files under app.Out/mail; the unique address lets Single
            // pick this test's one.
            string mail = Directory.GetFiles(Path.Combine(app.Out, "mail"), "*.eml").Select(File.ReadAllText).Single(m => m.Contains(to));
            // The sentence sits in an encoded header, so it is compared only after Decode.
            Assert.Contains("글번호 " + binc + "에 대한 답변 메일입니다", Decode(mail));
            Assert.StartsWith("글번호 " + binc, Text("lblWorkTechMsg"));
        }

        [Fact]
        public void MailWithoutAddressIsRefused()
        {
            app.Set("txtWorkTechEmail", "");
            // An empty address is refused before the send confirmation is asked.
            Assert.Equal(new[] { "입력안됨: 이메일을 입력해 주세요." }, app.Click("btnWorkTechAccept메일전송"));
        }

        // Decodes the RFC 2047 encoded words (=?utf-8?B?...?=) of a mail's headers.
        // Mono's SmtpClient writes the subject Q-encoded (=?utf-8?Q?=EA=B8...?=), others B-encoded.
        static string Decode(string mail) => Regex.Replace(mail, @"=\?utf-8\?([BQ])\?([^?]*)\?=",
            m => Encoding.UTF8.GetString(m.Groups[1].Value.ToUpper() == "B" ? Convert.FromBase64String(m.Groups[2].Value)
                : Regex.Matches(m.Groups[2].Value.Replace('_', ' '), "=([0-9A-F]{2})|[^=]").Cast<Match>()
                    .Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)c.Value[0]).ToArray()), RegexOptions.IgnoreCase);
    }
}
