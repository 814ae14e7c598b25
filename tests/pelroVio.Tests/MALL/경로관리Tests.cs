/*
 * Tests the mall path tab, which lists malls with their MallUrl and saves a URL either for the
 * mall in the edit boxes or for every checked row. List resets the kind filter and searches by the
 * test's id, so each assert sees only its own seeded malls. Saves are checked by listing again or
 * by querying csMallMain.
 */
using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMall경로관리: list malls with URLs, save URL for one / for checked.</summary>
    [Collection("app")]
    public class 경로관리Tests : MallTestBase
    {
        public 경로관리Tests(AppFixture app) : base(app) { }

        void List(string id)
        {
            app.Set("cboMallUrlMallKindS", "all");
            app.Set("txtMallUrlKeyword", id);
            Assert.Empty(app.Click("btnMallUrl목록보기"));
        }

        [Fact]
        public void SaveUrl_ForOneMall()
        {
            string id = Uid("ur");
            SeedMall("UK", id, "http://old");
            List(id);
            // Column 3 shows MallUrl, here the URL passed to SeedMall.
            Assert.Equal("http://old", app.Rows("lvwMallUrl").Single()[3]);
            // Save targets the mall named in the kind and ID boxes, so both are filled before the
            // new URL.
            app.Set("txtMallUrlMallKind", "UK");
            app.Set("txtMallUrlMallID", id);
            app.Set("txtMallUrlUrl", "http://new");
            Assert.Empty(app.Click("btnMallUrl저장하기"));
            Assert.StartsWith("정상적으로 저장되었습니다.", Text("lblMallUrlMsg"));
            // Listing again reads the URL back after the save instead of relying on the edited
            // boxes.
            List(id);
            Assert.Equal("http://new", app.Rows("lvwMallUrl").Single()[3]);
        }

        [Fact]
        public void ClickRow_LoadsBoxes_PopupOpensUrl()
        {
            string id = Uid("uk"), url = "about:blank#" + id;
            SeedMall("JP", id, url);
            List(id);
            // Selecting row 0 and raising lvwMallUrl_Click must copy its kind, ID and URL into the
            // three boxes.
            SelectAndClick("lvwMallUrl", 0, "lvwMallUrl_Click");
            Assert.Equal(new[] { "JP", id, url }, new[] { "txtMallUrlMallKind", "txtMallUrlMallID", "txtMallUrlUrl" }.Select(Text).ToArray());
            Assert.Empty(app.Click("btnMallUrl팝업보기"));
            Assert.Contains("chrome.exe " + url, Opened(url));
            // Mono's WebBrowser has no engine: the page itself is not loaded here, so only the boxes and the popup are checked.
        }

        [Fact]
        public void SaveUrl_ForCheckedMalls()
        {
            string id = Uid("uc");
            SeedMall("US", id + "a");
            SeedMall("US", id + "b");
            List(id);
            // Both malls share the id prefix, so the keyword lists exactly these two rows.
            Check("lvwMallUrl", 0);
            Check("lvwMallUrl", 1);
            app.Set("txtMallUrlUrl", "http://same");
            Assert.Empty(app.Click("btnMallUrl선택저장"));
            Assert.StartsWith("2건이 정상적으로 저장되었습니다.", Text("lblMallUrlMsg"));
            // The like pattern id% matches both the a and b malls.
            Assert.Equal(2, app.Sql("zenlebex", "select * from amseed.csMallMain where MallID like @ID and MallUrl='http://same'", "@ID", id + "%").Rows.Count);
        }

        [Fact]
        public void SaveUrl_NothingChecked_Warns()
        {
            List(Uid("none"));
            app.Click("btnMallUrl선택저장");
            // With no rows listed nothing can be checked, so the checked save must report that
            // there is no selection.
            Assert.StartsWith("선택항목이 없습니다.", Text("lblMallUrlMsg"));
        }
    }
}
