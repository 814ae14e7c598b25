/*
 * Checks the subscriber screen through the running form. One test seeds a customer, lists it by
 * keyword, checks it and confirms deletion, then reads the table to prove the delete only flags
 * the row. The other test presses delete with an empty list and expects a warning in the message
 * label instead.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyCafeCustTests
    {
        readonly AppFixture app;
        public MyCafeCustTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 고객관리: list subscribers by keyword, soft delete checked; 초기화 empties the keyword.
        [Fact]
        public void List_AndDeleteHidesRow()
        {
            string id = Id("cu");
            app.Sql("zenlebex", "insert into [amseed].csMyCafeCust (CustID, CafeID, CustName, CMMax, PayYes, DeleteYes) values (@C, @C, '고객', 3000, '1', 0)", "@C", id);
            app.Set("txtMyCafeCustKeyword", id);
            app.Click("btnMyCafeCust목록보기");
            Assert.Single(app.Rows("lvwMyCafeCust"));
            // Checkboxes are set inside app.Run so the ListView is touched on its own UI thread.
            app.Run("lvwMyCafeCust", () => Lvw("lvwMyCafeCust").Items[0].Checked = true);
            // Passing DialogResult.Yes answers the confirmation box; without it the delete would
            // not go ahead.
            app.Click("btnMyCafeCust삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwMyCafeCust"));
            // The row is still in the table after the delete, only with DeleteYes set to 1, which
            // is why the list no longer shows it.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from [amseed].csMyCafeCust where CustID=@C", "@C", id).Rows[0][0].ToString());
            app.Click("btnMyCafeCust초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyCafeCustKeyword"));
        }

        [Fact]
        public void Delete_NothingCheckedWarns()
        {
            app.Set("txtMyCafeCustKeyword", Id("none"));
            app.Click("btnMyCafeCust목록보기");
            // The keyword is a fresh id, so the list is empty and nothing can be checked when
            // delete is pressed.
            app.Click("btnMyCafeCust삭제하기");
            Assert.Equal("삭제하실 항목을 선택해주세요.", app.Get(() => app.Form.Controls.Find("lblMyCafeCustMsg", true)[0].Text));
        }
    }
}
