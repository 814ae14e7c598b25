using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL신규분석관리: new requests are copied into csNewMall on listing; selecting loads the request.</summary>
    [Collection("app")]
    public class 신규분석관리Tests : MallTestBase
    {
        public 신규분석관리Tests(AppFixture app) : base(app) { }

        [Fact]
        public void List_CopiesNewRequest_AndSelectLoadsIt()
        {
            string cust = Uid("na");
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, NewYes, DeleteYes) values (@C, 't', 1, 0)", "@C", cust);
            app.Set("cboNewMallMallkind", "all");
            app.Set("txtNewMallKeyword", "");
            Assert.Empty(app.Click("btnNewMall목록보기"));
            int i = app.Rows("lvwNewMall").FindIndex(r => r.Contains(cust));
            Assert.True(i >= 0);
            Select("lvwNewMall", i);
            Assert.Equal(cust, Text("txtNewMallCustID"));
            Assert.Equal(app.Rows("lvwNewMall")[i][1], Text("lblNewMallNinc"));
            app.Click("btnNewMall목록보기");
            Assert.Single(app.Rows("lvwNewMall"), r => r.Contains(cust));
        }
    }
}
