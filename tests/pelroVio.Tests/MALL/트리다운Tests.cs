/*
 * Tests the tree-download tab against the zenlebex database: a seeded mall is found through the
 * mall search list, its download settings are saved, listed and soft-deleted, and each step is
 * checked both on screen and in amseed.csTreeImgDown. The editor gets its mall only from the pick,
 * so Pick must run before any save. Saving without a picked mall is also checked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL트리다운: pick a mall, save its image-download setting (upsert), list, soft delete.</summary>
    [Collection("app")]
    public class 트리다운Tests : MallTestBase
    {
        public 트리다운Tests(AppFixture app) : base(app) { }

        /// <summary>
        /// Narrows the mall search to the one seeded ID under kind "all", expects the search to
        /// raise no dialog and return exactly one row, then selects that row and runs its click
        /// handler so the editor's mall label is filled.
        /// </summary>
        void Pick(string id)
        {
            app.Set("cboTreeDownMallKind", "all");
            app.Set("txtTreeDownMallIDKeyword", id);
            Assert.Empty(app.Click("btnTreeDown쇼핑몰보기"));
            Assert.Single(app.Rows("lvwTreeDownMallID"));
            SelectAndClick("lvwTreeDownMallID", 0, "lvwTreeDownMallID_Click");
        }

        /// <summary>
        /// Runs the settings list filtered by the DeleteYes combo and the keyword; "0" is the value
        /// the tests use to list only rows not deleted.
        /// </summary>
        void List(string id, string deleteYes)
        {
            app.Set("cboTreeDownDeleteYes", deleteYes);
            app.Set("txtTreeDownKeyword", id);
            Assert.Empty(app.Click("btnTreeDown목록보기"));
        }

        [Fact]
        public void SaveTwice_UpdatesOneRow_ThenDeleteHidesIt()
        {
            string id = Uid("td");
            SeedMall("JP", id);
            Pick(id);
            Assert.Equal(id, Text("lblTreeDownMallID"));
            app.Set("txtTreeDownMallIDDownType", "A");
            app.Set("txtTreeDownMallIDParamTxt", "p1");
            app.Set("txtTreeDownMallIDMemo", "m1");
            Assert.Empty(app.Click("btnTreeDown저장하기"));
            // Only the parameter changes on the second save, so a single stored row holding the
            // second value shows the save updated the row for this MallID rather than adding one.
            app.Set("txtTreeDownMallIDParamTxt", "p2");
            Assert.Empty(app.Click("btnTreeDown저장하기"));
            Assert.Equal("입력하신 항목이 정상적으로 저장되었습니다.", Text("lblTreeDownMsg"));
            var dt = app.Sql("zenlebex", "select ParamTxt from amseed.csTreeImgDown where MallID=@ID", "@ID", id);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("p2", dt.Rows[0][0].ToString());

            List(id, "0");
            Assert.Single(app.Rows("lvwTreeDownN"));
            Select("lvwTreeDownN", 0);
            Assert.Equal("p2", Text("txtTreeDownMallIDParamTxt"));
            Check("lvwTreeDownN", 0);
            // Each Yes answers one of the two confirmations the delete shows; both dialog texts
            // must carry the delete question, and the row ends with DeleteYes = 1 instead of being
            // removed.
            var boxes = app.Click("btnTreeDown삭제하기", DialogResult.Yes, DialogResult.Yes);
            Assert.Equal(2, boxes.Count(b => b.Contains("삭제하시겠습니까")));
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csTreeImgDown where MallID=@ID", "@ID", id).Rows[0][0].ToString());
            List(id, "0");
            Assert.Empty(app.Rows("lvwTreeDownN"));
        }

        [Fact]
        public void Save_WithoutMall_Warns()
        {
            // "준비" is the label text that stands for no picked mall, so the save stops with a
            // message asking for the list button.
            app.Do(() => app.C<Label>("lblTreeDownMallID").Text = "준비");
            app.Click("btnTreeDown저장하기");
            Assert.Equal("목록보기 버튼을 클릭해주세요.", Text("lblTreeDownMsg"));
        }
    }
}
