/*
 * Drives the sales-record page and its sales-mail panel through the shared app fixture. It checks
 * the results in two places: the rows shown in lvwSellMain and direct queries against
 * amseed.csSellMain. NewSale is the common setup. It resets the form, saves a sale named by U.Id,
 * widens every filter and lists by that name, so most tests begin with exactly one row in the
 * list. All tests share one fixture through the "app" collection, so a filter or selection changed
 * by one test is still set when the next test runs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST판매관리: sales records (csSellMain) and sales-mail templates (csSellMail).
    [Collection("app")]
    public class SellMainTests
    {
        /// <summary>
        /// The fixture is an xUnit collection fixture, so every test in the "app" collection gets
        /// the same instance and sees whatever form state the previous test left.
        /// </summary>
        readonly AppFixture app;
        public SellMainTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Name of the sales list. Every Rows, Select and Check call in this class targets it.
        /// </summary>
        const string L = "lvwSellMain";

        /// <summary>
        /// Puts the three search filters back to "all" so that only the keyword narrows a listing.
        /// Without it, a filter left at "1" would hide sales saved with sellDone "0".
        /// </summary>
        void AllFilters()
        {
            app.Set("cboSellMainSellDoneS", "all");
            app.Set("cboSellMainCancelYesS", "all");
            app.Set("cboSellMainDevID", "all");
        }

        // Saves a new sale with a unique company name and lists by it.
        string NewSale(string sellDone = "0")
        {
            string name = U.Id("SM");
            app.Click("btnSellMain초기화");
            app.Set("txtSellMainCname", name);
            app.Set("txtSellMainCustID", "id" + name);
            app.Set("txtSellMainCustOper", "oper");
            app.Set("txtSellMainMailTxt", name + "@sale.example");
            app.Set("txtSellMainCntEx", "3");
            app.Set("cboSellMainSellDone", sellDone);
            // The save confirmation is answered Yes, and its own question text is removed from the
            // returned texts. Any text that remains is a warning or error, and the assert fails
            // with those texts joined by " | ".
            var boxes = app.Click("btnSellMain저장하기", DialogResult.Yes).Where(b => !b.Contains("저장하시겠습니까")).ToList();
            Assert.True(boxes.Count == 0, string.Join(" | ", boxes));
            // Filters are widened before listing because a sale saved with sellDone "1" would not
            // show under a leftover "0" filter.
            AllFilters();
            // Listing by the new name leaves only this sale in the list, which lets callers use
            // Assert.Single and index row 0.
            app.Set("txtSellMainKeyword", name);
            app.Click("btnSellMain목록보기");
            return name;
        }

        [Fact]
        public void Save_ListsByKeyword_OpenFillsForm()
        {
            string name = NewSale();
            var rows = app.Rows(L);
            Assert.Single(rows);
            // Column 3 of the listed row holds the customer ID, saved as "id" + name.
            Assert.Equal("id" + name, rows[0][3]);
            Assert.StartsWith("1건", U.Text(app, "lblSellMainMsg"));
            // The form is reset before selecting, so the values asserted next can only come from
            // loading the row and not from the text just typed.
            app.Click("btnSellMain초기화");
            U.Select(app, L, name);
            // Column 1 of the row is the key, and opening the row must show it in lblSellMainSinc.
            Assert.Equal(rows[0][1], U.Text(app, "lblSellMainSinc"));
            Assert.Equal(name + "@sale.example", U.Text(app, "txtSellMainMailTxt"));
            Assert.Equal("3", U.Text(app, "txtSellMainCntEx"));
        }

        [Fact]
        public void SaveOpenedSale_Updates()
        {
            string name = NewSale();
            // Selecting puts the sale's key into the form, so the save below updates that row.
            // Assert.Single then shows that no second row was inserted, and column 14 carries the
            // new CEO text.
            U.Select(app, L, name);
            app.Set("txtSellMainCustCeo", "대표" + name);
            app.Click("btnSellMain저장하기", DialogResult.Yes);
            var rows = app.Rows(L);
            Assert.Single(rows);
            Assert.Equal("대표" + name, rows[0][14]);
        }

        [Fact]
        public void ClearOpenedSale_ThenSave_InsertsANewSale()
        {
            string name = NewSale();
            U.Select(app, L, name);
            // Reset returns the key label to "준비", so the next save inserts. The two queries by
            // name show that the first row is still there and that a new row was added beside it.
            app.Click("btnSellMain초기화");
            Assert.Equal("준비", U.Text(app, "lblSellMainSinc"));
            app.Set("txtSellMainCname", name + "B");
            app.Click("btnSellMain저장하기", DialogResult.Yes);
            Assert.Single(app.Sql("zenlebex", "select Sinc from amseed.csSellMain where Cname=@C", "@C", name).Rows);
            Assert.Single(app.Sql("zenlebex", "select Sinc from amseed.csSellMain where Cname=@C", "@C", name + "B").Rows);
        }

        [Fact]
        public void ClearOpenedMailTemplate_ThenSave_InsertsANewTemplate()
        {
            string title = U.Id("TPC");
            app.Click("btnSellMail초기화");
            app.Set("txtSellMailTitleTxt", title);
            app.Click("btnSellMail저장하기", DialogResult.Yes);
            // Opening the saved template and then resetting must clear its key, so saving under
            // title + "B" adds a second template and both titles stay listed.
            U.Select(app, "lvwSellMail", title);
            app.Click("btnSellMail초기화");
            app.Set("txtSellMailTitleTxt", title + "B");
            app.Click("btnSellMail저장하기", DialogResult.Yes);
            Assert.NotNull(U.Row(app, "lvwSellMail", title));
            Assert.NotNull(U.Row(app, "lvwSellMail", title + "B"));
        }

        [Fact]
        public void SaveWithoutNameOrWithTextCount_WarnsAndSavesNothing()
        {
            string name = U.Id("SMX");
            app.Click("btnSellMain초기화");
            app.Set("txtSellMainCustID", name);
            // The first save has no company name and must be refused with the name warning. The
            // second has a name but the non-numeric count "many" and must be refused with the
            // number warning. The query by CustID proves that neither attempt reached the table.
            var boxes = app.Click("btnSellMain저장하기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("고객사명을 입력해주세요."));
            app.Set("txtSellMainCname", name);
            app.Set("txtSellMainCntBuy", "many");
            boxes = app.Click("btnSellMain저장하기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("구매수량을 숫자형으로 입력해주세요."));
            Assert.Empty(app.Sql("zenlebex", "select Sinc from amseed.csSellMain where CustID=@C", "@C", name).Rows);
        }

        [Fact]
        public void SellDoneFilter_ShowsOnlyMatchingRows()
        {
            // The sale is saved with sellDone "1". The filter "0" must list nothing for this
            // keyword, and the filter "1" must list exactly this row.
            string name = NewSale("1");
            app.Set("cboSellMainSellDoneS", "0");
            app.Click("btnSellMain목록보기");
            Assert.Empty(app.Rows(L));
            app.Set("cboSellMainSellDoneS", "1");
            app.Click("btnSellMain목록보기");
            Assert.Single(app.Rows(L));
            // Filters go back to "all" because later tests share this form.
            AllFilters();
        }

        [Fact]
        public void DeleteChecked_HidesTheSale()
        {
            string name = NewSale();
            U.Check(app, L, name);
            app.Click("btnSellMain삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows(L));
            // Delete marks the row instead of removing it. The list no longer shows it, but its
            // DeleteYes column reads 1.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csSellMain where Cname=@C", "@C", name).Rows[0][0].ToString());
        }

        [Fact]
        public void MailTemplate_SaveListOpenDelete()
        {
            string title = U.Id("TPL");
            app.Click("btnSellMail초기화");
            app.Set("txtSellMailTitleTxt", title);
            app.Set("txtSellMailMailTxt", "body " + title);
            app.Click("btnSellMail저장하기", DialogResult.Yes);
            Assert.NotNull(U.Row(app, "lvwSellMail", title));
            // The reset before selecting means the body text and the key label, which must no
            // longer read "준비", can only come from loading the template.
            app.Click("btnSellMail초기화");
            U.Select(app, "lvwSellMail", title);
            Assert.Equal("body " + title, U.Text(app, "txtSellMailMailTxt"));
            Assert.NotEqual("준비", U.Text(app, "lblSellMailMinc"));
            U.Check(app, "lvwSellMail", title);
            app.Click("btnSellMail삭제하기", DialogResult.Yes);
            Assert.Null(U.Row(app, "lvwSellMail", title));
        }

        [Fact]
        public void SendSalesMail_GoesToTheSaleAddress()
        {
            string name = NewSale();
            U.Select(app, L, name);
            app.Set("txtSellMailTitleTxt", "Offer " + name);
            app.Set("txtSellMailMailTxt", "price list");
            // The send uses the address NewSale put in txtSellMainMailTxt. The subject holds the
            // unique name, so a single match is expected, and its text must contain that address.
            app.Click("btnSellMail메일발송", DialogResult.Yes);
            var mail = U.Mails(app, "Offer " + name);
            Assert.Single(mail);
            Assert.Contains(name + "@sale.example", mail[0]);
        }

        [Fact]
        public void SendSalesMail_RefusedByTheServer_ShowsTheErrorAndNoSentText()
        {
            string name = NewSale();
            U.Select(app, L, name);
            // The address is moved to the reserved .invalid domain so the send is refused. The
            // message label is emptied first, so an empty label afterwards shows that no sent text
            // was written after the error.
            app.Set("txtSellMainMailTxt", name + "@sale.invalid");
            app.Set("lblSellMailMsg", "");
            var boxes = app.Click("btnSellMail메일발송", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("[메일 보내기] 실행시에 오류가 발생하였습니다."));
            Assert.Equal("", U.Text(app, "lblSellMailMsg"));
        }

        [Fact]
        public void SendSalesMail_WithoutAddress_Warns()
        {
            // After a reset no sale is open and the address box is empty, so the send must warn
            // instead of sending.
            app.Click("btnSellMain초기화");
            var boxes = app.Click("btnSellMail메일발송", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("메일주소가 있는 고객을 선택해주세요"));
        }
    }
}
