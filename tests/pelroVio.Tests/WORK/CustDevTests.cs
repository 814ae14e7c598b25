/*
 * Checks the customer-owner panel: posts are seeded per customer, a keyword is set, and the row
 * built for each customer is compared column by column. Enter in the keyword box and the list
 * button both fill lvwCustDev, and an unknown keyword yields a single message box.
 */
using System;
using System.Linq;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>고객담당 (tbpWorkTechD고객담당): posts of the last 31 days per customer and the customer's owner.</summary>
    [Collection("app")]
    public class CustDevTests
    {
        readonly AppFixture app;
        public CustDevTests(AppFixture app) { this.app = app; }

        [Fact]
        public void EnterListsCustomerCountsAndOwner()
        {
            // The leading "e" fixes which owner is shown, because the owner follows the customer
            // id's first letter.
            string c = "e" + Key("c");
            Seed(app, c, Key());
            Seed(app, c, Key(), "staff02", answerYes: 1);
            app.Set("txtCustDevKeyword", c);
            Assert.Empty(Enter(app, "txtCustDevKeyword"));
            var row = app.Rows("lvwCustDev").Single();
            // With one of two posts answered, the expected row has open count 1, ratio 50 %, total
            // 2 and answered 1. The last column is today in yyyyMMdd form.
            Assert.Equal(new[] { c, "이사님", "1", "오늘", "50 %", "2", "1", DateTime.Now.ToString("yyyyMMdd") }, row.Skip(1).Take(8).ToArray());
        }

        // The owner follows the customer id's first letter; posts older than 31 days and new-analysis posts are not counted.
        [Fact]
        public void OnlyRecentBoardPostsCountAndOwnerFollowsFirstLetter()
        {
            string k = Key("k"), p = "p" + k;
            Seed(app, p, Key());
            int old = Seed(app, p, Key());
            // Moving CreateDate8 back 40 days puts this post outside the 31-day window. Together
            // with the skipped newYes post, that leaves p with a count of 1.
            app.Sql("zenlebex", "update amseed.dnBoardCust set CreateDate8=convert(varchar, dateadd(day, -40, getdate()), 112) where Binc=@B", "@B", old);
            Seed(app, p, Key(), newYes: 1);
            Seed(app, "z" + k, Key());
            app.Set("txtCustDevKeyword", k);
            Assert.Empty(app.Click("btnCustDev목록보기"));
            // Both customers contain k, so one keyword lists both; their prefixes "p" and "z" give
            // two different owners.
            Assert.Equal(new[] { p + "|D팀장|1", "z" + k + "|E과장|1" }, app.Rows("lvwCustDev").Select(r => r[1] + "|" + r[2] + "|" + r[6]).ToArray());
        }

        [Fact]
        public void UnknownKeywordSaysNothingFound()
        {
            app.Set("txtCustDevKeyword", Key());
            Assert.Equal(new[] { "항목없음: 검색된 항목이 없습니다." }, app.Click("btnCustDev목록보기"));
        }
    }
}
