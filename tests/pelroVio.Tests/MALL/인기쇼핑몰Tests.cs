using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL인기쇼핑몰: per-mall, per-customer and latest popular-mall reports.</summary>
    [Collection("app")]
    public class 인기쇼핑몰Tests : MallTestBase
    {
        public 인기쇼핑몰Tests(AppFixture app) : base(app) { }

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
            Assert.Equal(new[] { "US", mall, "14" }, row.Skip(1).Take(3).ToArray());
            Assert.StartsWith("1건이 검색되었습니다.", Text("lbllvwMallPopularInfoMsg"));
            Select("lvwMallPopularInfo", 0);
            Assert.Equal(2, app.Rows("lvwMallPopularInfocustID").Count);
            Assert.Empty(app.Click("btnMallPopularInfoCustID상품수순"));
            Assert.Equal(c2, app.Rows("lvwMallPopularInfocustID")[0][1]);
        }

        [Fact]
        public void PerCustomer_ShowsMallsOfCustomer()
        {
            string cust = Uid("pc");
            SeedProd(cust, Uid("ma"), 3);
            SeedProd(cust, Uid("mb"), 4);
            app.Set("txtMallPopularCustInfoKeyword", cust);
            Assert.Empty(app.Click("btnMallPopularCustInfo목록보기"));
            Assert.Equal(cust, app.Rows("lvwMallPopularCustInfo").Single()[1]);
            Select("lvwMallPopularCustInfo", 0);
            Assert.Equal(2, app.Rows("lvwMallPopularCustInfoMallID").Count);
        }

        [Fact]
        public void Latest_CountsCustomersAndShowsLogOfMall()
        {
            string mall = Uid("pl");
            foreach (var c in new[] { "x1", "x2", "x2" })
                app.Sql("zenlebex", "insert into amseed.csLogMall (CustID, MallDate8, MallKind, MallID, CntP, CreateDate8, CreateDate) values (@C, '20260101', 'UK', @M, 2, '20260101', getdate())", "@C", c, "@M", mall);
            app.Set("txtMallPopularKeyword", mall);
            Assert.Empty(app.Click("btnMallPopular고객순보기"));
            var row = app.Rows("lvwMallPopular").Single();
            Assert.Equal(new[] { "UK", mall, "2", "6" }, row.Skip(1).Take(4).ToArray());
            Select("lvwMallPopular", 0);
            Assert.Equal(3, app.Rows("lvwMallPopularCust").Count);
        }

        [Fact]
        public void CustomersOfMall_WithoutMall_Warns()
        {
            app.Do(() => app.C<System.Windows.Forms.Label>("lblMallPopularCustMallID").Text = "준비");
            Assert.Empty(app.Click("btnMallPopularCust목록보기"));
            Assert.StartsWith("쇼핑몰을 목록에서 선택해주세요", Text("lblMallPopularCustMsg"));
        }
    }
}
