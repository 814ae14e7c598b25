/*
 * Tests the development-manual tab, where malls seeded through the base class are listed, selected
 * and given a free-text note kept in csMallDev. List sets the four filter combos to all and
 * searches by keyword, asserting that no message box appears, so each test sees only its own
 * malls. Notes are saved and reloaded on selection. They are also written to a file, and the
 * mall's URL is opened in a popup.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL개발매뉴얼: list malls, select one, save and reload its dev note.</summary>
    [Collection("app")]
    public class 개발매뉴얼Tests : MallTestBase
    {
        public 개발매뉴얼Tests(AppFixture app) : base(app) { }

        void List(string id)
        {
            foreach (var c in new[] { "cboMallDevMallKindS", "cboMallDevDoneYesS", "cboMallDevViewYesS", "cboMallDevSecretYesS" }) app.Set(c, "all");
            app.Set("txtMallDevKeyword", id);
            Assert.Empty(app.Click("btnMallDev목록보기"));
        }

        [Fact]
        public void SaveNote_TwiceKeepsOneRowAndReloads()
        {
            string id = Uid("dv");
            SeedMall("JP", id);
            List(id);
            Assert.Single(app.Rows("lvwMallDev"));
            Select("lvwMallDev", 0);
            app.Set("richMallDevDevTxt", "it's note 1");
            Assert.Empty(app.Click("btnMallDev저장하기"));
            app.Set("richMallDevDevTxt", "it's note 2");
            // A second save on the same mall must update the note and leave one csMallDev row, and
            // the apostrophe in the note must come back unchanged.
            Assert.Empty(app.Click("btnMallDev저장하기"));
            Assert.StartsWith("입력하신 내용이 저장되었습니다", Text("lblMallDevMallIDView"));
            var dt = app.Sql("zenlebex", "select DevTxt from amseed.csMallDev where MallID=@ID", "@ID", id);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("it's note 2", dt.Rows[0][0].ToString());
            // The box is cleared before reselecting, so the assert proves that selection reloads
            // the note from the table.
            app.Set("richMallDevDevTxt", "");
            Select("lvwMallDev", 0);
            Assert.Equal("it's note 2", Text("richMallDevDevTxt"));
        }

        [Fact]
        public void NoteList_ShowsOnlyMallsWithNote()
        {
            string id = Uid("dn");
            SeedMall("US", id + "a");
            SeedMall("US", id + "b");
            // Only the a mall gets a csMallDev row, so the setting-list button must narrow the two
            // listed malls down to that one.
            app.Sql("zenlebex", "insert into amseed.csMallDev (CustID, ServiceID, MallKind, MallID, DevTxt) values ('', '', 'US', @ID, 'n')", "@ID", id + "a");
            List(id);
            Assert.Equal(2, app.Rows("lvwMallDev").Count);
            Assert.Empty(app.Click("btnMallDev세팅목록"));
            // Column 3 of the list holds the mall ID.
            Assert.Equal(id + "a", app.Rows("lvwMallDev").Single()[3]);
            Assert.StartsWith("1건이 검색되었습니다.", Text("lblMallDevMallIDView"));
        }

        [Fact]
        public void NotepadAndPopup_OfSelectedMall()
        {
            string id = Uid("dp"), url = "http://127.0.0.1/" + id;
            SeedMall("UK", id, url);
            List(id);
            Select("lvwMallDev", 0);
            app.Set("richMallDevDevTxt", "note " + id);
            Assert.Empty(app.Click("btnMallDev메모장"));
            // The memo button writes the note to QuickNote.txt under app.Out, and the text is
            // compared trimmed.
            Assert.Equal("note " + id, System.IO.File.ReadAllText(System.IO.Path.Combine(app.Out, "QuickNote.txt")).Trim());
            Assert.Empty(app.Click("btnMallDev팝업보기"));
            // The popup must launch the browser executable with the URL seeded for the mall.
            Assert.Contains("chrome.exe " + url, Opened(url));
        }

        [Fact]
        public void SaveNote_WithoutSelection_Warns()
        {
            // Clearing the kind box leaves no mall selected, so save warns to choose one from the
            // left list.
            app.Set("txtMallDevMallKindView", "");
            Assert.Contains(app.Click("btnMallDev저장하기"), b => b.Contains("왼쪽리스트에서 선택"));
        }
    }
}
