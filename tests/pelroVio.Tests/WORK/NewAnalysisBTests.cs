/*
 * Checks the new-analysis list for the customer of the post picked on the board. A normal post and
 * a newYes post are seeded for one customer, the normal post is picked, and the list must show
 * only the newYes post; picking it fills the detail boxes. Without a picked post the button is
 * refused, and a customer with no newYes posts gives the nothing-found message.
 */
using System;
using System.Linq;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>신규분석관리B (tbpWorkTechDetail신규분석관리B): the new-analysis posts of the selected post's customer.</summary>
    [Collection("app")]
    public class NewAnalysisBTests
    {
        readonly AppFixture app;
        public NewAnalysisBTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ListsCustomersNewAnalysisPostsAndShowsOne()
        {
            string c = Key("c"), t = Key(), tn = Key();
            int post = Seed(app, c, t), na = Seed(app, c, tn, newYes: 1);
            // Accept and Answer get known values so the detail boxes can be matched exactly.
            app.Sql("zenlebex", "update amseed.dnBoardCust set Accept='접수', Answer='답변' where Binc=@B", "@B", na);
            List(app, t);
            Select(app, "lvwWorkTech", 1, post.ToString());
            Assert.Empty(app.Click("btnNewAnalysis목록보기"));
            Assert.Equal(new[] { na.ToString() + "|" + c + "|" + tn }, app.Rows("lvwNewAnalysis").Select(r => r[1] + "|" + r[2] + "|" + r[3]).ToArray());
            Assert.Empty(Select(app, "lvwNewAnalysis", 1, na.ToString()));
            // The expected values include "q" in the question box and the customer c in the
            // operator box.
            Assert.Equal(new[] { na.ToString(), tn, "q", "접수", "답변", c },
                new[] { "lblNewAnalysisBinc", "txtNewAnalysisTitle", "richNewAnalysisQuestion", "richNewAnalysisAccept", "richNewAnalysisAnswer", "txtNewAnalysisOper" }.Select(n => Text(app, n)).ToArray());
        }

        [Fact]
        public void ListNeedsSelectedPostAndSaysWhenNoneFound()
        {
            // "준비" in the customer label is the nothing-picked state the button checks.
            app.Do(() => app.Form.Controls.Find("lblNewAnalysisCustID", true)[0].Text = "준비");
            Assert.Equal(new[] { "선택안됨: 게시판 목록에서 항목을 선택해 주세요." }, app.Click("btnNewAnalysis목록보기"));
            string t = Key();
            // A new customer with only a normal post, so its new-analysis list is empty.
            int post = Seed(app, Key("c"), t);
            List(app, t);
            Select(app, "lvwWorkTech", 1, post.ToString());
            Assert.Equal(new[] { "항목없음: 검색된 항목이 없습니다." }, app.Click("btnNewAnalysis목록보기"));
        }
    }
}
