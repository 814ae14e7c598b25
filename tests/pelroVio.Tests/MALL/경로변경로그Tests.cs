/*
 * Tests the product-URL length change log: a csPurlLenChange row seeded for a new customer ID must
 * be found by keyword, and reset must clear the keyword box.
 */
using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL경로변경로그: list the product-URL length change log by customer|mall keyword.</summary>
    [Collection("app")]
    public class 경로변경로그Tests : MallTestBase
    {
        public 경로변경로그Tests(AppFixture app) : base(app) { }

        [Fact]
        public void List_FindsLogByKeyword()
        {
            string cust = Uid("pl");
            app.Sql("zenlebex", "insert into amseed.csPurlLenChange (CustID, MallKind, MallID, ChangeLen, CreateDate8, CreateDate) values (@C, 'US', 'shop', 12, '20260101', getdate())", "@C", cust);
            app.Set("txtLogPurlLenKeyword", cust);
            Assert.Empty(app.Click("btnLogPurlLen목록보기"));
            var rows = app.Rows("lvwLogPurlLen");
            Assert.Single(rows);
            // The row must contain the customer ID, whichever column holds it.
            Assert.Contains(cust, rows[0]);
            Assert.StartsWith("1건이 검색되었습니다.", Text("lblLogPurlLenMsg"));
            app.Click("btnLogPurlLen초기화");
            Assert.Equal("", Text("txtLogPurlLenKeyword"));
        }
    }
}
