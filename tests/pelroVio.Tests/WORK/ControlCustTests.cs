/*
 * Covers the customer summary tab: listing open posts per customer in customer, rate or item
 * order, clicking a row to show it in the board list, the work classification run and 게시글지정. Posts
 * are seeded through BoardHelp with random customer ids, and the tests read the lvwControlCust
 * columns and the stored ModifyOper. Options ticked on the shared form, such as 고객사별검색 and 완전재배정,
 * are switched back off inside each test so later tests start from the same state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>고객합계 (tbpWorkTechD고객합계): open posts per customer, the work classification run, and 게시글지정 over that list.</summary>
    [Collection("app")]
    public class ControlCustTests
    {
        readonly AppFixture app;
        public ControlCustTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Any listed post's column 9 must hold one of these ids; only membership is checked, not
        /// order.
        /// </summary>
        static readonly string[] Devs = { "staff02", "staff03", "staff01", "staff05", "staff04", "staff08", "staff06" };

        /// <summary>
        /// Lists posts per customer through 비율목록, filtered by the keyword, and returns the message
        /// box texts raised.
        /// </summary>
        System.Collections.Generic.List<string> ListByRate(string keyword)
        {
            app.Set("txtControlCustKeyword", keyword);
            return app.Click("btnControlCust비율목록");
        }

        /// <summary>
        /// Seed leaves ModifyOper as the customer id, so an unchanged value shows that nothing
        /// assigned the post.
        /// </summary>
        string Oper(int binc) => Post(app, binc)["ModifyOper"].ToString();

        [Fact]
        public void CustomerOrderListsOpenPostWithNextDeveloper()
        {
            string c = Key("c"), t = Key();
            int binc = Seed(app, c, t);
            Assert.Empty(app.Click("btnControlCust고객순"));
            Assert.Equal(7, app.Rows("lvwControlSum").Count);
            var row = app.Rows("lvwControlCust").Single(r => r[5] == binc.ToString());
            // Columns 1 and 2 and 8 hold the customer, 3 오늘 for a post made today, 4 the title, 6
            // X, and 7 the customer's open count, 1.
            Assert.Equal(new[] { c, c, "오늘", t, "X", "1", c }, new[] { row[1], row[2], row[3], row[4], row[6], row[7], row[8] });
            Assert.Contains(row[9], Devs);
        }

        // 비율목록 orders by customer, 항목순 by the customer's count of open posts.
        [Fact]
        public void ItemOrderPutsCustomerWithMostOpenPostsFirst()
        {
            // The a and b prefixes fix the customer order in 비율목록: a before b.
            string k = Key("k"), a = "a" + k, b = "b" + k;
            Seed(app, a, "1");
            Seed(app, b, "2");
            Seed(app, b, "3");
            Assert.Empty(ListByRate(k));
            Assert.Equal(new[] { a, b, b }, app.Rows("lvwControlCust").Select(r => r[1]).ToArray());
            Assert.Empty(app.Click("btnControlCust항목순"));
            Assert.Equal(new[] { b, b, a }, app.Rows("lvwControlCust").Select(r => r[1]).ToArray());
            // Column 7 is the customer's count of open posts, 2 for b, which is what 항목순 sorts on.
            Assert.Equal("2", app.Rows("lvwControlCust")[0][7]);
        }

        // A click lists the post in the board list; with 고객사별검색 on, every post of its customer.
        [Fact]
        public void ClickListsPostOrCustomerInBoard()
        {
            string c = Key("c");
            int b1 = Seed(app, c, Key()), b2 = Seed(app, c, Key());
            ListByRate(c);
            OpenFilters(app);
            // With 고객사별검색 off, a click puts "Binc^customer" into the keyword and lists only that
            // post.
            Tick(app, "chkFilterCustYes", false);
            ClickRow(app, "lvwControlCust", 5, b1.ToString());
            Assert.Equal(b1 + "^" + c, Text(app, "txtWorkTechKeyword"));
            Assert.Equal(new[] { b1.ToString() }, app.Rows("lvwWorkTech").Select(r => r[1]).ToArray());
            Tick(app, "chkFilterCustYes", true);
            ClickRow(app, "lvwControlCust", 5, b1.ToString());
            // The option is switched off again before asserting, so it does not stay on for other
            // tests.
            Tick(app, "chkFilterCustYes", false);
            Assert.Equal(c, Text(app, "txtWorkTechKeyword"));
            // Both of the customer's posts are listed, newest Binc first.
            Assert.Equal(new[] { b2.ToString(), b1.ToString() }, app.Rows("lvwWorkTech").Select(r => r[1]).ToArray());
        }

        // 업무분류 writes each checked row's 지정담당자 (column 9) into the post, one row per timer tick.
        [Fact]
        public void ClassificationAssignsCheckedPosts()
        {
            string c = Key("c");
            int b1 = Seed(app, c, Key()), b2 = Seed(app, c, Key());
            app.Click("btnControlCust고객순");
            Check(app, "lvwControlCust", 5, b1.ToString(), b2.ToString());
            // Rows are captured before the run so that each one's column 9 can be compared with
            // what gets written.
            var rows = app.Rows("lvwControlCust").Where(r => r[1] == c).ToList();
            // The 2 in the box is the count of checked rows, though both belong to one customer.
            Assert.Equal(new[] { "진행확인: 2고객사에 대한 업무분류를 진행하시곘습니까?" }, app.Click("btnControlCust업무분류", DialogResult.Yes));
            var boxes = app.Run("lvwControlCust", () =>
            {
                // The run works on tmrModifyOper. The loop pumps messages until the timer stops,
                // at most 1000 passes of 10 ms, and the boxes raised meanwhile are returned.
                var tmr = (Timer)typeof(dsMain).GetField("tmrModifyOper", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                for (int i = 0; tmr.Enabled && i < 1000; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            });
            Assert.Equal(new[] { "정상처리: 업무분류가 정상적으로 실행되었습니다." }, boxes);
            Assert.Equal(rows.Single(r => r[5] == b1.ToString())[9], Oper(b1));
            Assert.Equal(rows.Single(r => r[5] == b2.ToString())[9], Oper(b2));
            // Two different developers show that the run spreads one customer's posts.
            Assert.NotEqual(Oper(b1), Oper(b2));
        }

        [Fact]
        public void ClassificationNeedsCheckedRowsInListMode()
        {
            string c = Key("c");
            int binc = Seed(app, c, Key());
            ListByRate(c);
            Check(app, "lvwControlCust", 5);
            // Nothing is checked after 비율목록, so the run is refused as having no list.
            Assert.Equal(new[] { "목록없음: 업무분류를 진행할 고객사 불러오기를 진행해 주세요." }, app.Click("btnControlCust업무분류"));
            app.Click("btnControlCust항목순");
            Check(app, "lvwControlCust", 5, binc.ToString());
            // After 항목순 a checked row is refused as the wrong mode, and the post keeps its
            // original operator.
            Assert.Equal(new[] { "모드오류: [목록보기] 모드에서 업무 분류를 진행해 주세요." }, app.Click("btnControlCust업무분류"));
            Assert.Equal(c, Oper(binc));
        }

        // 게시글지정 gives each listed post to the staff who last answered its customer (column 2).
        [Fact]
        public void AssignmentGivesPostToLastAnsweringStaff()
        {
            string c = Key("c");
            // An answered post by staff03 makes staff03 the customer's last answering staff, whose
            // display name shows in column 2.
            Seed(app, c, Key(), "staff03", answerYes: 1);
            int binc = Seed(app, c, Key());
            ListByRate(c);
            Assert.Equal("윤차장", app.Rows("lvwControlCust").Single()[2]);
            Assert.Equal(new[] { "진행확인: 1건의 게시글지정을 진행하시겠습니까?" }, app.Click("btnWorkTech게시글지정", DialogResult.Yes));
            Assert.Equal("staff03", Oper(binc));
        }

        // Without 완전재배정 a post already with a developer keeps its developer; with it, all but staff04's posts move.
        [Fact]
        public void FullReassignmentAlsoMovesAssignedPosts()
        {
            string c = Key("c");
            Seed(app, c, Key(), "staff03", answerYes: 1);
            int b5 = Seed(app, c, Key(), "staff05"), b4 = Seed(app, c, Key(), "staff04");
            // With 완전재배정 off, the posts held by staff05 and staff04 keep their developers.
            Tick(app, "chkModifyOperReSetYes", false);
            ListByRate(c);
            app.Click("btnWorkTech게시글지정", DialogResult.Yes);
            Assert.Equal(new[] { "staff05", "staff04" }, new[] { Oper(b5), Oper(b4) });
            Tick(app, "chkModifyOperReSetYes", true);
            ListByRate(c);
            app.Click("btnWorkTech게시글지정", DialogResult.Yes);
            Tick(app, "chkModifyOperReSetYes", false);
            // With it on, staff05's post moves to staff03 while staff04's stays.
            Assert.Equal(new[] { "staff03", "staff04" }, new[] { Oper(b5), Oper(b4) });
        }

        [Fact]
        public void AssignmentWithEmptyListIsRefused()
        {
            ListByRate(Key());
            // An unused keyword lists nothing, and 게시글지정 refuses before asking any confirmation.
            Assert.Equal(new[] { "목록없음: 게시글지정을 진행할 고객사 불러오기를 진행해 주세요." }, app.Click("btnWorkTech게시글지정"));
        }
    }
}
