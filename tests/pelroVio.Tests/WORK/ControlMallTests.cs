/*
 * Checks the per-mall totals panel. Posts are seeded through Seed, moved to a KR mall by direct
 * SQL, and one of them is marked answered. The list is then read back under both sort buttons.
 * Clicking a mall row drives the board list, so the later steps rely on the state the earlier
 * clicks leave on the shared form.
 */
using System;
using System.Linq;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>몰별합계 (tbpWorkTechD몰별합계): open posts counted per mall.</summary>
    [Collection("app")]
    public class ControlMallTests
    {
        readonly AppFixture app;
        public ControlMallTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Seeds a post under a fresh customer key, then rewrites its MallKind and MallID in
        /// dnBoardCust. It returns the post's Binc so callers can change that post further.
        /// </summary>
        int SeedMall(string mall, string title)
        {
            int binc = Seed(app, Key("c"), title);
            app.Sql("zenlebex", "update amseed.dnBoardCust set MallKind='KR', MallID=@M where Binc=@B", "@M", mall, "@B", binc);
            return binc;
        }

        // 항목순 orders by the count of open posts, 이름순 by mall; a click lists the mall's posts in the board list.
        [Fact]
        public void MallsAreCountedAndClickListsTheirPosts()
        {
            // Both mall ids contain k, so the keyword finds only this test's malls. The prefixes
            // "b" and "a" make the name order (m2 before m1) differ from the count order (m1 with
            // two open posts, m2 with one).
            string k = Key("m"), m1 = "b" + k, m2 = "a" + k;
            int b1 = SeedMall(m1, "KR " + m1 + " 상품수집");
            SeedMall(m1, "KR " + m1 + " 옵션");
            SeedMall(m2, "KR " + m2 + " 재고");
            // This third m1 post gets AnswerYes=1 and is expected to drop out of the count, which
            // is why m1 shows 2 and not 3.
            int done = SeedMall(m1, "KR " + m1 + " 답변됨");
            app.Sql("zenlebex", "update amseed.dnBoardCust set AnswerYes=1 where Binc=@B", "@B", done);
            app.Set("txtControlMallKeyword", k);
            Assert.Empty(app.Click("btnControlMall항목순"));
            Assert.Equal(new[] { "KR|" + m1 + "|2", "KR|" + m2 + "|1" }, app.Rows("lvwControlMall").Select(r => r[1] + "|" + r[2] + "|" + r[3]).ToArray());
            Assert.Empty(app.Click("btnControlMall이름순"));
            Assert.Equal(new[] { m2, m1 }, app.Rows("lvwControlMall").Select(r => r[2]).ToArray());
            OpenFilters(app);
            Assert.Empty(ClickRow(app, "lvwControlMall", 2, m1));
            Assert.Equal(m1, Text(app, "txtWorkTechKeyword"));
            // Three m1 posts are listed, the answered one included, so the board list reached from
            // the mall click keeps answered posts that the mall count leaves out.
            Assert.Equal(3, app.Rows("lvwWorkTech").Count);
            Assert.Contains(app.Rows("lvwWorkTech"), r => r[1] == b1.ToString() && r[4] == m1);
        }
    }
}
