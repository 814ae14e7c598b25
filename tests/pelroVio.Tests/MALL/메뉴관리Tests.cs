/*
 * Tests the mall menu tab. PickMall lists malls by keyword, asserts there is exactly one and
 * clicks it, so the menu pane belongs to that mall. Menus are saved by name, so saving the same
 * name with a new URL updates the menu instead of adding one. Checked menus are deleted after a
 * confirmation.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL메뉴관리: malls with a has-menu flag, menus of one mall, upsert and delete.</summary>
    [Collection("app")]
    public class 메뉴관리Tests : MallTestBase
    {
        public 메뉴관리Tests(AppFixture app) : base(app) { }

        void PickMall(string id)
        {
            app.Set("cboMallMenuMallKindS", "all");
            app.Set("txtMallMenuKeyword", id);
            Assert.Empty(app.Click("btnMallMenu쇼핑몰보기"));
            Assert.Single(app.Rows("lvwMallMenu"));
            // The click handler is what puts the mall ID into lblMallMenuMallID, and menu saves
            // depend on that label.
            SelectAndClick("lvwMallMenu", 0, "lvwMallMenu_Click");
        }

        [Fact]
        public void SaveMenu_InsertsThenUpdatesByName()
        {
            string id = Uid("mm");
            SeedMall("US", id);
            PickMall(id);
            Assert.Equal(id, Text("lblMallMenuMallID"));
            app.Set("txtMallMenuMainMname", "Women");
            app.Set("txtMallMenuMainMurl", "http://m/1");
            Assert.Empty(app.Click("btnMallMenuMain메뉴명및경로수정"));
            app.Set("txtMallMenuMainMurl", "http://m/2");
            // The second save keeps the name Women and changes only the URL.
            Assert.Empty(app.Click("btnMallMenuMain메뉴명및경로수정"));
            var rows = app.Rows("lvwMallMenuMain");
            Assert.Single(rows);
            // Columns 4 and 5 hold the menu name and its URL.
            Assert.Equal("Women", rows[0][4]);
            Assert.Equal("http://m/2", rows[0][5]);
            SelectAndClick("lvwMallMenuMain", 0, "lvwMallMenuMain_Click");
            Assert.Equal("http://m/2", Text("txtMallMenuMainMurl"));
        }

        [Fact]
        public void DeleteMenu_RemovesChecked()
        {
            string id = Uid("mm");
            SeedMall("US", id);
            PickMall(id);
            app.Set("txtMallMenuMainMname", "Men");
            app.Set("txtMallMenuMainMurl", "http://m/3");
            app.Click("btnMallMenuMain메뉴명및경로수정");
            Check("lvwMallMenuMain", 0);
            // Yes answers the prompt, and the prompt's text must be among the texts returned.
            Assert.Contains(app.Click("btnMallMenuMain삭제", DialogResult.Yes), b => b.Contains("삭제하시겠습니까"));
            Assert.Empty(app.Rows("lvwMallMenuMain"));
        }

        [Fact]
        public void SaveMenu_WithoutMall_Warns()
        {
            // Setting the label to 준비 stands for no mall picked; the warning then goes to the
            // label.
            app.Do(() => app.C<Label>("lblMallMenuMallID").Text = "준비");
            Assert.Empty(app.Click("btnMallMenuMain메뉴명및경로수정"));
            Assert.StartsWith("쇼핑몰을 목록에서 선택해주세요", Text("lblMallMenuMainMsg"));
        }
    }
}
