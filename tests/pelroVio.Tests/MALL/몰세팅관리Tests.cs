using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL몰세팅관리: unset malls list, operator assignment.</summary>
    [Collection("app")]
    public class 몰세팅관리Tests : MallTestBase
    {
        public 몰세팅관리Tests(AppFixture app) : base(app) { }

        void List(string id)
        {
            app.Set("cboMallSetMallKind", "all");
            app.Set("cboMallSetDelayYes", "all");
            app.Set("txtMallSetKeyword", id);
            Assert.Empty(app.Click("btnMallSet목록보기"));
        }

        [Fact]
        public void List_ShowsVisibleNotDoneMall_AndGivesDefaultOper()
        {
            string id = Uid("st");
            SeedMall("US", id);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID=@ID", "@ID", id);
            List(id);
            Assert.Single(app.Rows("lvwMallSet"));
            Assert.StartsWith("1건의 쇼핑몰이 검색되었습니다", Text("lblMallSetMsg"));
            Assert.Equal("usoper", app.Sql("zenlebex", "select SetOper from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
        }

        [Fact]
        public void SaveOper_KeepsChosenOperAfterRelist()
        {
            string id = Uid("so");
            SeedMall("US", id);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0 where MallID=@ID", "@ID", id);
            List(id);
            Check("lvwMallSet", 0);
            app.Set("cboMallSetOperID", "gloper");
            app.Click("btnMallSet담당자저장");
            Assert.Equal("gloper", app.Sql("zenlebex", "select SetOper from amseed.csMallMain where MallID=@ID", "@ID", id).Rows[0][0].ToString());
        }

        [Fact]
        public void SaveOper_NothingChecked_Warns()
        {
            List(Uid("none"));
            app.Click("btnMallSet담당자저장");
            Assert.StartsWith("세팅완료처리하실 항목을 선택해주세요", Text("lblMallSetMsg"));
        }
    }
}

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMallSet신규보기 (sub-page of 몰세팅관리): new requests, mark done and save title.</summary>
    [Collection("app")]
    public class 몰세팅관리신규보기Tests : MallTestBase
    {
        public 몰세팅관리신규보기Tests(AppFixture app) : base(app) { }

        [Fact]
        public void MarkDoneAndSaveTitle_UpdatesRequest()
        {
            string cust = Uid("sn");
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, Answer, NewYes, DeleteYes) values (@C, '요청', 'q', 'a', 1, 0)", "@C", cust);
            app.Set("txtMallSetNewKeyword", cust);
            Assert.Empty(app.Click("btnMallSetNew신규보기"));
            Assert.Single(app.Rows("lvwMallSetNew"));
            Select("lvwMallSetNew", 0);
            Assert.Equal("요청", Text("txtMallSetNewTitle"));
            app.Click("btnMallSetNew완료표시");
            Assert.Equal("●요청", Text("txtMallSetNewTitle"));
            Assert.Empty(app.Click("btnMallSetNew저장하기"));
            Assert.StartsWith("제목이 저장되었습니다", Text("lblMallSetNewSaveMsg"));
            Assert.Equal("●요청", app.Sql("zenlebex", "select Title from amseed.dnBoardCust where CustID=@C", "@C", cust).Rows[0][0].ToString());
        }
    }
}
