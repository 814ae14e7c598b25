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
