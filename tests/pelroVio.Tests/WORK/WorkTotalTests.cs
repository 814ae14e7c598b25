/*
 * Tests 종합관리, where open posts are counted per mall and work kind. Seed adds posts under one
 * unique mall ID, two open (AnswerYes 0) and one answered. The summary row must count 2. Clicking
 * it lists the two open posts, and clicking one loads it into the edit boxes. Saving writes the
 * answer and the DevTxt note, and the attachment button must make the log at app.Out show that a
 * DNFILE_ file was opened.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>종합관리 (tbpWORK종합관리): open posts counted per mall and work kind, each one opened and edited.</summary>
    [Collection("app")]
    public class WorkTotalTests
    {
        readonly AppFixture app;
        public WorkTotalTests(AppFixture app) { this.app = app; }

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        /// <summary>
        /// An empty fname means no attachment. The title must be unique so the Binc lookup finds
        /// this one row.
        /// </summary>
        int Seed(string mallID, string title, int answerYes, string fname = "")
        {
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, Answer, AnswerYes, MallKind, MallID, WorkKind, Fname,"
                + " CreateOper, ModifyOper, CreateDate, CreateDate8, ModifyDate, ModifyDate8) values ('cust01', @T, '문의', '', @A, 'US', @M, '상품', @F,"
                + " 'cust01', 'cust01', getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))",
                "@T", title, "@A", answerYes, "@M", mallID, "@F", fname);
            return Convert.ToInt32(app.Sql("zenlebex", "select Binc from amseed.dnBoardCust where Title=@T", "@T", title).Rows[0][0]);
        }

        // Selects a row and raises the list's Click, as a mouse click does.
        void ClickRow(string list, int index) => app.Run(list, () =>
        {
            var l = (ListView)app.Form.Controls.Find(list, true)[0];
            l.Items[index].Selected = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty });
        });

        [Fact]
        public void OpenPostIsCountedOpenedAndSaved()
        {
            string m = "wt" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Only post a carries an attachment name, which the attachment check at the end relies
            // on.
            int a = Seed(m, m + "a", 0, "DNFILE_" + m + ".txt"), b = Seed(m, m + "b", 0);
            // Post c is answered, so it is left out of the count.
            Seed(m, m + "c", 1);
            Assert.Empty(app.Click("btnWorkTechTotal목록보기"));
            int i = app.Rows("lvwWorkTechTotal").FindIndex(r => r[2] == m);
            // Skip(1) drops column 0. What is left is mall kind, mall ID, work kind and the open
            // count, 2 here.
            Assert.Equal(new[] { "US", m, "상품", "2" }, app.Rows("lvwWorkTechTotal")[i].Skip(1).ToArray());

            ClickRow("lvwWorkTechTotal", i);
            // Column 1 holds each post's Binc, and b must come before a.
            Assert.Equal(new[] { b.ToString(), a.ToString() }, app.Rows("lvwWorkTechTotalD").Select(r => r[1]).ToArray());

            // Index 1 is post a, given the order checked above.
            ClickRow("lvwWorkTechTotalD", 1);
            Assert.Equal(a.ToString(), Text("txtWorkTechTotalBinc"));
            Assert.Equal(m + "a", Text("txtWorkTechTotalTitle"));
            Assert.Equal("문의", Text("richWorkTechTotalQuestion"));
            app.Set("richWorkTechTotalAnswer", "답변 " + m);
            app.Set("richWorkTechTotalDevTxt", "메모 " + m);
            Assert.Equal(new[] { "저장확인: 코드번호 [" + a + "]을 저장하시겠습니까?", "정상저장: 입력하신 항목이 저장되었습니다." },
                app.Click("btnWorkTechTotal저장하기", DialogResult.Yes));
            var row = app.Sql("zenlebex", "select * from amseed.dnBoardCust where Binc=@B", "@B", a).Rows[0];
            Assert.Equal("답변 " + m, row["Answer"].ToString());
            Assert.Equal("메모 " + m, row["DevTxt"].ToString());
            Assert.Equal("문의", row["Question"].ToString());

            // A DNFILE_ attachment is served from the :8038 server.
            Assert.Empty(app.Click("btnWorkTechTotal첨부보기"));
            string f = Path.Combine(app.Out, "opened.log"), log = "";
            // Polls every 100 ms, at most 50 times (about 5 seconds), until the log names the
            // file, since it may be written after Click returns.
            for (int k = 0; k < 50 && !log.Contains("DNFILE_" + m); k++) { Thread.Sleep(100); log = File.Exists(f) ? File.ReadAllText(f) : ""; }
            Assert.Contains("/10_8038/DNFILE_" + m + ".txt", log);
        }

        [Fact]
        public void NothingLoadedIsRefused()
        {
            // With no Binc and no file name loaded, both buttons must refuse without a confirm.
            app.Set("txtWorkTechTotalBinc", "");
            app.Set("txtWorkTechTotalAFile", "");
            Assert.Equal(new[] { "저장확인: 저장하실 항목이 없습니다." }, app.Click("btnWorkTechTotal저장하기"));
            Assert.Equal(new[] { "파일없음: 불러올 첨부파일이 없습니다." }, app.Click("btnWorkTechTotal첨부보기"));
        }
    }
}
