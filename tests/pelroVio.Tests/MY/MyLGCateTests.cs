/*
 * Checks the category screen. The load button reads the stored detail rows into lvwMyLGCateCate.
 * Save and delete then act on the checked items. CheckOnly checks only the seeded category, so
 * these actions leave other tests' rows alone.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyLGCateTests
    {
        readonly AppFixture app;
        public MyLGCateTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 마이LG분류: load stored category details.
        [Fact]
        public void Load_ShowsStoredDetail()
        {
            string code = Id("lg");
            app.Sql("zenlebex", "insert into [amseed].dnMyLGCateDetail (Ccode1, Ccode2, Ccode3, Ccode4, Cname, DepthTxt, Ccode) values (@C, '', '', '', '분류', '1', @C)", "@C", code);
            app.Click("btnMyLGCateCate불러오기");
            // The load shows every stored category, so the test looks for its code among the rows
            // rather than expecting a single row.
            Assert.Contains(app.Rows("lvwMyLGCateCate"), r => r.Contains(code));
        }

        /// <summary>
        /// Sets each item's checkbox to whether any of its cells equals the code. This checks the
        /// seeded row and clears every other item.
        /// </summary>
        void CheckOnly(string code) => app.Run("lvwMyLGCateCate", () =>
        {
            foreach (ListViewItem i in Lvw("lvwMyLGCateCate").Items) i.Checked = i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(x => x.Text == code);
        });

        // Re-saving a loaded row keeps one row (insert only when missing); delete removes it.
        [Fact]
        public void SaveLoadedRowKeepsOne_DeleteRemoves()
        {
            string code = Id("ls");
            app.Sql("zenlebex", "insert into [amseed].dnMyLGCateDetail (Ccode1, Ccode2, Ccode3, Ccode4, Cname, DepthTxt, Ccode) values (@C, '', '', '', '분류', '1', @C)", "@C", code);
            app.Click("btnMyLGCateCate불러오기");
            CheckOnly(code);
            app.Click("btnMyLGCateCate저장하기");
            // The row was loaded from the table, so saving it must not insert a duplicate; the
            // count stays at one.
            Assert.Equal(1, app.Sql("zenlebex", "select * from [amseed].dnMyLGCateDetail where Ccode1=@C", "@C", code).Rows.Count);
            // The item is checked again before the delete, so the delete also touches only the
            // seeded row.
            CheckOnly(code);
            app.Click("btnMyLGCateCate삭제하기", DialogResult.Yes);
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].dnMyLGCateDetail where Ccode1=@C", "@C", code).Rows.Count);
            // After the delete the category is gone from the table and from the list.
            Assert.DoesNotContain(app.Rows("lvwMyLGCateCate"), r => r.Contains(code));
        }
    }
}
