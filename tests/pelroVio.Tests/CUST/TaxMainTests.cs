/*
 * Drives the invoice-issuer tab of the shared app through its controls and checks both the
 * on-screen lists and the zenlebex tables. Each test first seeds a fee-paying login row with
 * NewCustomer. That helper sets the filters and keywords, lists customers and selects the new one,
 * so the issuer form is bound to it. Issuer tests then save a csTaxMain row under a company kind
 * before acting on it. All tests run in the app collection on one fixture, so filters a test
 * changes are put back to all or 0 before it ends.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST계산서발행: customers with a fee (csLoginMain) and invoice issuers (csTaxMain).
    [Collection("app")]
    public class TaxMainTests
    {
        readonly AppFixture app;
        public TaxMainTests(AppFixture app) { this.app = app; }

        // Seeds a fee-paying account, lists the customers by its ID and picks it.
        string NewCustomer()
        {
            string id = U.Id("TX");
            // The seed gives CustFee 55000 and SellFee 11000. The open-issuer test expects the
            // first back in the fee box, and the bulk change derives its expected fee from the
            // second.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, LoginKind, CustFee, MallFee, AddTax, SellFee, MaxCnt, FeeDate8, AccountName, DeleteYes, ViewYes, LoginDate) values (@C, 'pw', 'COSMOS', 55000, 0, 0, 11000, 10000, '20300101', '', 0, 1, getdate())", "@C", id);
            // Filters are widened before listing: every visibility on the customer list and
            // DeleteYes 0 on the issuer list, with the new id as keyword in both, so the seeded
            // row is the one found.
            app.Set("cboCustTaxInputViewYes", "all");
            app.Set("txtCustTaxInputKeyword", id);
            app.Set("txtCustTaxMainKeyword", id);
            app.Set("cboCustTaxMainDeleteYes", "0");
            app.Click("btnCustTaxInput목록보기");
            // Selecting the customer row is what fills txtCustTaxLoginID, which the first test
            // checks before saving.
            U.Select(app, "lvwCustTaxInput", id);
            return id;
        }

        [Fact]
        public void SaveIssuer_ListsItUnderTheCustomer()
        {
            string id = NewCustomer();
            Assert.Equal(id, U.Text(app, "txtCustTaxLoginID"));
            app.Set("txtCustTaxCname", "발행사" + id);
            app.Set("cboCustTaxMainComKindS", "SOFT");
            app.Click("btnCustTaxMain저장하기");
            // The saved issuer must appear in lvwCustTaxMain straight after saving, without
            // pressing its list button.
            var row = U.Row(app, "lvwCustTaxMain", id);
            Assert.NotNull(row);
            Assert.Contains("발행사" + id, row);
            // The kind chosen in the combo at save time is what is stored in ComKind.
            Assert.Equal("SOFT", app.Sql("zenlebex", "select ComKind from amseed.csTaxMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
            // Resets the kind filter so later tests on the shared app do not inherit SOFT.
            app.Set("cboCustTaxMainComKindS", "all");
        }

        [Fact]
        public void OpenIssuer_FillsTheForm_SaveUpdatesIt()
        {
            string id = NewCustomer();
            app.Set("txtCustTaxCname", "발행사" + id);
            app.Set("cboCustTaxMainComKindS", "COM");
            app.Click("btnCustTaxMain저장하기");
            // Clearing the form first proves that selecting the issuer row, not leftover text,
            // refills the name and fee boxes.
            app.Click("btnCustTaxMain초기화");
            U.Select(app, "lvwCustTaxMain", id);
            Assert.Equal("발행사" + id, U.Text(app, "txtCustTaxCname"));
            // The fee box must show the CustFee seeded in csLoginMain, 55000.
            Assert.Equal("55000", U.Text(app, "txtCustTaxCustFee"));
            app.Set("txtCustTaxMemo", "메모" + id);
            app.Click("btnCustTaxMain저장하기");
            var t = app.Sql("zenlebex", "select Memo from amseed.csTaxMain where LoginID=@C", "@C", id);
            // Exactly one row after the second save shows that saving an opened issuer updates it
            // rather than adding another.
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("메모" + id, t.Rows[0][0].ToString());
            app.Set("cboCustTaxMainComKindS", "all");
        }

        [Fact]
        public void SaveIssuerUnderAllKinds_Warns()
        {
            string id = NewCustomer();
            app.Set("cboCustTaxMainComKindS", "all");
            // The kind is left at all, and the texts returned by Click must include the refusal
            // for that kind.
            var boxes = app.Click("btnCustTaxMain저장하기");
            Assert.Contains(boxes, b => b.Contains("협력사는 [전체]로 입력할수 없습니다."));
            // No csTaxMain row may exist afterwards, so the warning also stops the insert.
            Assert.Empty(app.Sql("zenlebex", "select LoginID from amseed.csTaxMain where LoginID=@C", "@C", id).Rows);
        }

        [Fact]
        public void ChangeFee_WritesTheCustomerFee()
        {
            string id = NewCustomer();
            app.Set("txtCustTaxCustFee", "77000");
            // The change button writes the fee box into csLoginMain.CustFee, turning 55000 into
            // 77000, even though no issuer row was saved.
            app.Click("btnCustTaxMain변경하기");
            Assert.Equal("77000", app.Sql("zenlebex", "select CustFee from amseed.csLoginMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
        }

        [Fact]
        public void DeleteThenRestore_FlipsDeleteYesAndCounts()
        {
            string id = NewCustomer();
            app.Set("cboCustTaxMainComKindS", "COM");
            app.Click("btnCustTaxMain저장하기");
            U.Check(app, "lvwCustTaxMain", id);
            // DialogResult.Yes answers the delete confirmation. Deleting only sets DeleteYes to 1,
            // and the row stays in the table.
            app.Click("btnCustTaxMain삭제", DialogResult.Yes);
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csTaxMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
            // The row leaves the list because the list filter still shows only DeleteYes 0.
            Assert.Null(U.Row(app, "lvwCustTaxMain", id));
            // To restore the row, the list is switched to deleted rows and reloaded so the row can
            // be checked again.
            app.Set("cboCustTaxMainDeleteYes", "1");
            app.Click("btnCustTaxMain목록보기");
            U.Check(app, "lvwCustTaxMain", id);
            app.Click("btnCustTaxMain복구");
            Assert.Equal("0", app.Sql("zenlebex", "select DeleteYes from amseed.csTaxMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
            // The message counts the restored rows, here the single checked one.
            Assert.StartsWith("1건", U.Text(app, "lblCustTaxMainMsg"));
            app.Set("cboCustTaxMainDeleteYes", "0");
            app.Set("cboCustTaxMainComKindS", "all");
        }

        // Seeds a customer with an issuer row and checks it in the issuer list.
        string CheckedIssuer()
        {
            // The kind filter goes back to all and the list is reloaded before checking, so the
            // COM row is visible whatever filter was left before.
            string id = NewCustomer();
            app.Set("cboCustTaxMainComKindS", "COM");
            app.Click("btnCustTaxMain저장하기");
            app.Set("cboCustTaxMainComKindS", "all");
            app.Click("btnCustTaxMain목록보기");
            U.Check(app, "lvwCustTaxMain", id);
            return id;
        }

        [Fact]
        public void ChangeAllChecked_SetsFeeToSellFeePlusTax()
        {
            string id = CheckedIssuer();
            app.Click("btnCustTaxMain일괄변경");
            // Bulk change sets CustFee from the seeded SellFee: 11000 plus a tenth, 1100, gives
            // 12100.
            Assert.Equal("12100", app.Sql("zenlebex", "select CustFee from amseed.csLoginMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
            Assert.StartsWith("정상적으로 저장", U.Text(app, "lblCustTaxMainMsg"));
        }

        [Fact]
        public void ChangeAllWithNothingChecked_Warns()
        {
            NewCustomer();
            app.Click("btnCustTaxMain목록보기");
            U.Check(app, "lvwCustTaxMain");
            app.Click("btnCustTaxMain일괄변경");
            // With nothing checked, the bulk change must end with the select-items prompt on the
            // label.
            Assert.StartsWith("변경하실 항목을 선택해 주세요", U.Text(app, "lblCustTaxMainMsg"));
        }

        [Fact]
        public void IssueThenCancel_FlipsDoneYes()
        {
            string id = CheckedIssuer();
            app.Click("btnCustTaxMain발급완료");
            Assert.Equal("1", app.Sql("zenlebex", "select DoneYes from amseed.csTaxMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
            // The row is checked again, and cancel must bring DoneYes from 1 back to 0.
            U.Check(app, "lvwCustTaxMain", id);
            app.Click("btnCustTaxMain발급취소");
            Assert.Equal("0", app.Sql("zenlebex", "select DoneYes from amseed.csTaxMain where LoginID=@C", "@C", id).Rows[0][0].ToString());
        }
    }
}
