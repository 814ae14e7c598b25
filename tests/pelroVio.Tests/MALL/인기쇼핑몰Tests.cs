/*
 * Tests the popular-mall reports. Per-mall and per-customer views read csLogMallProd rows, and the
 * latest view reads csLogMall rows. Each test seeds rows under unique mall or customer keys and
 * lists by keyword, then checks the totals and sort order against counts worked out from the seed.
 * Selecting a report row fills the matching detail list, such as the customers of a mall or the
 * malls of a customer.
 */
using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL인기쇼핑몰: per-mall, per-customer and latest popular-mall reports.</summary>
    [Collection("app")]
    public class 인기쇼핑몰Tests : MallTestBase
    {
        public 인기쇼핑몰Tests(AppFixture app) : base(app) { }

        /// <summary>
        /// Each call adds one product-log row for a customer and US mall, with CntP set to p and
        /// the detail and trans counts set to 1.
        /// </summary>
        void SeedProd(string cust, string mall, int p) => app.Sql("zenlebex",
            "insert into amseed.csLogMallProd (CustID, MallKind, MallID, CntP, CntDetail, CntTrans) values (@C, 'US', @M, @P, 1, 1)", "@C", cust, "@M", mall, "@P", p);

        [Fact]
        public void PerMall_RanksAndShowsCustomersOfMall()
        {
            string mall = Uid("pm"), c1 = Uid("c"), c2 = Uid("c");
            SeedProd(c1, mall, 5);
            SeedProd(c2, mall, 9);
            app.Set("txtMallPopularInfoKeyword", mall);
            Assert.Empty(app.Click("btnMallPopularInfo목록보기"));
            var row = app.Rows("lvwMallPopularInfo").Single();
            // The total is 5 + 9 = 14 products over both customers. Columns 1 to 3 hold kind, mall
            // ID and that total.
            Assert.Equal(new[] { "US", mall, "14" }, row.Skip(1).Take(3).ToArray());
            Assert.StartsWith("1건이 검색되었습니다.", Text("lbllvwMallPopularInfoMsg"));
            Select("lvwMallPopularInfo", 0);
            Assert.Equal(2, app.Rows("lvwMallPopularInfocustID").Count);
            Assert.Empty(app.Click("btnMallPopularInfoCustID상품수순"));
            // Sorting by products puts c2, with 9, ahead of c1, with 5.
            Assert.Equal(c2, app.Rows("lvwMallPopularInfocustID")[0][1]);
        }

        [Fact]
        public void PerMall_ByCustomers_RanksByCustomerCount()
        {
            string key = Uid("pk");
            SeedProd(Uid("c"), key + "a", 100);
            SeedProd(Uid("c"), key + "b", 1);
            SeedProd(Uid("c"), key + "b", 1);
            app.Set("txtMallPopularInfoKeyword", key);
            Assert.Empty(app.Click("btnMallPopularInfo고객순"));
            Assert.Equal(new[] { key + "b", key + "a" }, app.Rows("lvwMallPopularInfo").Select(r => r[2]).ToArray());
            // Mall a has one customer with 100 products, while b has two customers with 1 each.
            // Ranking by customers puts b first, and column 6 shows its 2 customers.
            Assert.Equal("2", app.Rows("lvwMallPopularInfo")[0][6]);
        }

        [Fact]
        public void PerCustomer_ShowsMallsOfCustomer()
        {
            string cust = Uid("pc");
            SeedProd(cust, Uid("ma"), 3);
            SeedProd(cust, Uid("mb"), 4);
            app.Set("txtMallPopularCustInfoKeyword", cust);
            Assert.Empty(app.Click("btnMallPopularCustInfo목록보기"));
            // Two malls for one customer collapse into a single report row, and selecting it lists
            // both malls.
            Assert.Equal(cust, app.Rows("lvwMallPopularCustInfo").Single()[1]);
            Select("lvwMallPopularCustInfo", 0);
            Assert.Equal(2, app.Rows("lvwMallPopularCustInfoMallID").Count);
        }

        [Fact]
        public void Latest_CountsCustomersAndShowsLogOfMall()
        {
            string mall = Uid("pl");
            // x2 is logged twice, so the expected counts are 2 distinct customers and 6 products,
            // from 3 rows of 2.
            foreach (var c in new[] { "x1", "x2", "x2" })
                app.Sql("zenlebex", "insert into amseed.csLogMall (CustID, MallDate8, MallKind, MallID, CntP, CreateDate8, CreateDate) values (@C, '20260101', 'UK', @M, 2, '20260101', getdate())", "@C", c, "@M", mall);
            app.Set("txtMallPopularKeyword", mall);
            Assert.Empty(app.Click("btnMallPopular고객순보기"));
            var row = app.Rows("lvwMallPopular").Single();
            Assert.Equal(new[] { "UK", mall, "2", "6" }, row.Skip(1).Take(4).ToArray());
            Select("lvwMallPopular", 0);
            // The detail list shows every log row for the mall, 3 in all, and does not merge x2's
            // two entries.
            Assert.Equal(3, app.Rows("lvwMallPopularCust").Count);
        }

        [Fact]
        public void Latest_ByProducts_RanksByProductSum()
        {
            string key = Uid("pq");
            foreach (var m in new[] { new object[] { "x1", key + "a", 1 }, new object[] { "x2", key + "a", 1 }, new object[] { "x1", key + "b", 50 } })
                app.Sql("zenlebex", "insert into amseed.csLogMall (CustID, MallDate8, MallKind, MallID, CntP, CreateDate8, CreateDate) values (@C, '20260101', 'US', @M, @P, '20260101', getdate())", "@C", m[0], "@M", m[1], "@P", m[2]);
            app.Set("txtMallPopularKeyword", key);
            Assert.Empty(app.Click("btnMallPopular상품순보기"));
            var rows = app.Rows("lvwMallPopular");
            // Mall a has two customers with 1 product each, giving 2 and 2. Mall b has one
            // customer with 50. Sorting by products puts b first.
            Assert.Equal(new[] { new[] { key + "b", "1", "50" }, new[] { key + "a", "2", "2" } }, rows.Select(r => r.Skip(2).Take(3).ToArray()).ToArray());
            Assert.StartsWith("2건이 검색되었습니다.", Text("lblMallPopularMsg"));
        }

        [Fact]
        public void CustomersOfMall_WithoutMall_Warns()
        {
            app.Do(() => app.C<System.Windows.Forms.Label>("lblMallPopularCustMallID").Text = "준비");
            Assert.Empty(app.Click("btnMallPopularCust목록보기"));
            // 준비 in the mall label counts as no mall chosen, so the click only sets the warning.
            Assert.StartsWith("쇼핑몰을 목록에서 선택해주세요", Text("lblMallPopularCustMsg"));
        }
    }
}
