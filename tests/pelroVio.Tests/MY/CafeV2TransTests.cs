/*
 * Tests the 전송데이터관리 screen, which spans two databases. Customers come from csCustSet in zenlebex
 * and their transfer rows from cgCafeV2Trans in amcafev2. The main test lists customers by keyword
 * and checks one. It then lists that customer's transfer rows, edits one row's text and deletes
 * it. A second test checks that editing with no row picked only warns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class CafeV2TransTests
    {
        readonly AppFixture app;
        public CafeV2TransTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 전송데이터관리: list Cafe-v2 customers, list their transfer rows, edit text, delete.
        [Fact]
        public void ListCustomersThenRows_EditAndDelete()
        {
            string id = Id("tr");
            // TransKind 'PostCafeV2' is what this customer list is seeded with; DeleteYes 0 keeps
            // the customer live.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes) values (@C, 'PostCafeV2', 0)", "@C", id);
            // One transfer row for the customer in the amcafev2 database, with TransTxt "before"
            // so the edit is visible.
            app.Sql("amcafev2", "insert into [amcafev2].cgCafeV2Trans (CustID, MallKind, MallID, ProdInc, APIKind, TransTxt, TransResult, TransDate8, CreateDate8, ModifyDate8) values (@C, 'cafe24', 'm1', 1, 'POST', 'before', 'OK', '20260101', '20260101', '20260101')", "@C", id);
            app.Set("txtCafeV2TransCustIDKeyword", id);
            app.Click("btnCafeV2TransMallID목록보기");
            Assert.Single(app.Rows("lvwCafeV2TransCustID"));
            // The transfer list is built from the checked customers, so the one listed customer is
            // checked first.
            app.Run("lvwCafeV2TransCustID", () => Lvw("lvwCafeV2TransCustID").Items[0].Checked = true);
            app.Click("btnCafeV2Trans목록보기");
            Assert.Single(app.Rows("lvwCafeV2Trans"));
            app.Run("lvwCafeV2Trans", () => Lvw("lvwCafeV2Trans").Items[0].Selected = true);
            app.Set("txtCafeV2TransTransTxt", "after");
            // The selected row's text is replaced and saved with Yes as the answer to the
            // question.
            app.Click("btnCafeV2Trans수정하기", DialogResult.Yes);
            Assert.Equal("after", app.Sql("amcafev2", "select TransTxt from [amcafev2].cgCafeV2Trans where CustID=@C", "@C", id).Rows[0][0].ToString());
            app.Run("lvwCafeV2Trans", () => Lvw("lvwCafeV2Trans").Items[0].Checked = true);
            app.Click("btnCafeV2Trans삭제하기", DialogResult.Yes);
            // Unlike the other screens' soft deletes, zero remaining rows shows the transfer row
            // is removed from the table.
            Assert.Equal(0, app.Sql("amcafev2", "select * from [amcafev2].cgCafeV2Trans where CustID=@C", "@C", id).Rows.Count);
        }

        [Fact]
        public void Edit_WithoutPickedRowWarns()
        {
            // "준비" in the Tinc label stands for no picked row, which must make 수정하기 warn instead
            // of saving.
            app.Run("lblCafeV2TransTinc", () => app.Form.Controls.Find("lblCafeV2TransTinc", true)[0].Text = "준비");
            var boxes = app.Click("btnCafeV2Trans수정하기");
            Assert.Contains(boxes, b => b.Contains("수정하실 항목을 선택해 주세요."));
        }
    }
}
