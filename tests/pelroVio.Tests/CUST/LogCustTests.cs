/*
 * Tests the customer-status tab: the transfer-log list with keyword search and checked delete, the
 * per-partner customer count with its customer list, and the NH per-customer totals. Seed writes
 * one csLogCust row and one csLoginMain row under the same id from U.Id, and the log row carries
 * the TransKind that the partner views group by. Tests that count customers pass a fresh kind, so
 * earlier seeds never add to their totals.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST고객로그 "고객현황": transfer log (csLogCust) and customers per partner.
    [Collection("app")]
    public class LogCustTests
    {
        readonly AppFixture app;
        public LogCustTests(AppFixture app) { this.app = app; }

        string Seed(string kind)
        {
            string id = U.Id("LC");
            // TransKind is the partner key; the remaining columns are fixed filler values.
            app.Sql("zenlebex", "insert into amseed.csLogCust (CustID, TransKind, MaxCnt, CntP, CosVer, CateListUrl, TransUrlProd, CreateDate8, ModifyDate8, ModifyDate) values (@C, @K, 100, 7, 'v1', '', '', '20240101', '20240101', getdate())", "@C", id, "@K", kind);
            // A matching csLoginMain account under the same id, with DeleteYes=0 and ViewYes=1.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, LoginKind, CustFee, MallFee, AddTax, SellFee, MaxCnt, FeeDate8, AccountName, DeleteYes, ViewYes, LoginDate) values (@C, 'pw', 'COSMOS', 1000, 0, 0, 0, 10000, '', '', 0, 1, getdate())", "@C", id);
            return id;
        }

        [Fact]
        public void ListByKeyword_ThenDeleteChecked()
        {
            string id = Seed("KindA");
            // TransKind filter set to "all" so only the keyword limits the list.
            app.Set("cboLogCustTransKind", "all");
            app.Set("txtLogCustKeyword", id);
            U.Enter(app, "txtLogCustKeyword", "txtLogCustKeyword_KeyDown");
            Assert.Single(app.Rows("lvwLogCust"));
            // The message label starts with the row count, here '1건' for one row.
            Assert.StartsWith("1건", U.Text(app, "lblLogCustMsg"));
            U.Check(app, "lvwLogCust", id);
            app.Click("btnLogCust삭제", DialogResult.Yes);
            // After the checked row is deleted, the same search lists nothing.
            Assert.Empty(app.Rows("lvwLogCust"));
        }

        [Fact]
        public void DeleteWithNothingChecked_Warns()
        {
            // A keyword that matches nothing leaves the list empty, so no row is checked when
            // delete is pressed.
            app.Set("txtLogCustKeyword", U.Id("none"));
            app.Click("btnLogCust목록보기");
            var boxes = app.Click("btnLogCust삭제", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("삭제하실 항목을 선택해주세요"));
        }

        [Fact]
        public void CustomersPerPartner_CountsAndListsTheCustomers()
        {
            // A fresh kind so that only the two customers seeded here belong to this partner.
            string kind = U.Id("K");
            string a = Seed(kind), b = Seed(kind);
            app.Click("btnCustCntByCowork목록보기");
            var row = U.Row(app, "lvwCustCntByCowork", kind);
            Assert.NotNull(row);
            // The partner's row must show the count 2.
            Assert.Contains("2", row);
            // Selecting the partner loads its customers into the second list and shows the kind in
            // the label.
            U.Select(app, "lvwCustCntByCowork", kind);
            Assert.Equal(kind, U.Text(app, "lblCustListByCoworkTransKind"));
            var custs = app.Rows("lvwCustListByCowork");
            Assert.Equal(2, custs.Count);
            Assert.NotNull(U.Row(app, "lvwCustListByCowork", a));
        }

        [Fact]
        public void CustomerListButton_ReloadsThePickedPartner()
        {
            string kind = U.Id("K");
            Seed(kind);
            app.Click("btnCustCntByCowork목록보기");
            U.Select(app, "lvwCustCntByCowork", kind);
            // Seeded after the partner was picked, so it is listed only if the list button queries
            // that partner again.
            string later = Seed(kind);
            app.Click("btnCustListByCowork목록보기");
            Assert.Equal(2, app.Rows("lvwCustListByCowork").Count);
            Assert.NotNull(U.Row(app, "lvwCustListByCowork", later));
        }

        [Fact]
        public void NHTotals_SumPerCustomer_OrSayNothingFound()
        {
            string id = U.Id("NH");
            // Two rows for one customer are summed into one line numbered 1: CntP 3+4=7 and
            // CntCopy 10+5=15.
            app.Sql("zenlebex", "insert into amseed.csLogTrans_NHCustMall (CustID, CntP, CntCopy) values (@C, 3, 10)", "@C", id);
            app.Sql("zenlebex", "insert into amseed.csLogTrans_NHCustMall (CustID, CntP, CntCopy) values (@C, 4, 5)", "@C", id);
            app.Set("txtNHTransLogCustKeyword", id);
            app.Click("btnNHTransLogCust목록보기");
            var rows = app.Rows("lvwNHTransLogCust");
            Assert.Single(rows);
            Assert.Equal(new[] { "1", id, "7", "15" }, rows[0]);
            // A keyword that matches nothing empties the list and shows the not-found text in the
            // label.
            app.Set("txtNHTransLogCustKeyword", U.Id("none"));
            app.Click("btnNHTransLogCust목록보기");
            Assert.Empty(app.Rows("lvwNHTransLogCust"));
            Assert.Equal("검색된 항목이 없습니다.", U.Text(app, "lblNHTransLogCustMsg"));
        }
    }
}
