/*
 * Exercises the income tab end to end through AppFixture. Each test types into or seeds rows keyed
 * on a name made at its start, sets the list filters, clicks the tab's buttons and answers their
 * boxes. It then checks the results both in lvwAmount and, where saving is tested, directly in
 * amseed.csAmount.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST매출관리: income rows (csAmount through the dsmMainCUST_Amount_* procedures).
    [Collection("app")]
    public class AmountTests
    {
        readonly AppFixture app;
        public AmountTests(AppFixture app) { this.app = app; }

        [Fact]
        public void Save_AddsTodaysRowThatTheListShows_OpenFillsTheForm()
        {
            string name = U.Id("AM");
            // Fixes the entry date so that the stored Indate8 must equal today's yyyyMMdd, as
            // checked below.
            app.Do(() => ((DateTimePicker)app.Form.Controls.Find("dtpAmountInDate", true)[0]).Value = DateTime.Today);
            app.Set("cboAmountCustID", "NEW");
            app.Set("txtAmountIncome", "12345");
            app.Set("txtAmountCustName", name);
            app.Set("txtAmountMemo", "memo");
            app.Set("cboAmountBank", "S");
            // Yes answers the first box; the assertion then expects exactly two boxes, the second
            // carrying the expected text.
            var boxes = app.Click("btnAmount저장", DialogResult.Yes);
            Assert.True(boxes.Count == 2 && boxes[1].Contains("저장되었습니다"), string.Join(" | ", boxes));
            var t = app.Sql("zenlebex", "select Indate8, Bank, Income from amseed.csAmount where CustName=@N", "@N", name);
            // The values are compared as strings, so Income must read "12345" whatever the column
            // type.
            Assert.Equal(new[] { DateTime.Today.ToString("yyyyMMdd"), "S", "12345" }, t.Rows[0].ItemArray.Select(x => x.ToString()).ToArray());
            app.Set("cboAmountInYearS", "all");
            app.Set("cboAmountInMonthS", DateTime.Today.ToString("yyyyMM"));
            app.Set("cboAmountNewYesS", "all");
            app.Set("cboAmountBankS", "all");
            app.Set("txtAmountKeyword", name);
            app.Click("btnAmount목록보기");
            var row = U.Row(app, "lvwAmount", name);
            Assert.NotNull(row);
            Assert.Equal("신규고객사", row[2]);
            // Clearing the name first proves that selecting the row refills it.
            app.Set("txtAmountCustName", "");
            U.Select(app, "lvwAmount", name);
            Assert.Equal(name, U.Text(app, "txtAmountCustName"));
            Assert.Equal("NEW", app.Get(() => ((ComboBox)app.Form.Controls.Find("cboAmountCustID", true)[0]).SelectedValue?.ToString()));
        }

        [Fact]
        public void MonthRefresh_OffersANewIncomeMonth()
        {
            string name = U.Id("AMM");
            // A year between 1000 and 1899 followed by "03"; for example, a remainder of 234 gives
            // "123403" and a seeded Indate8 of "12340315".
            string month = (1000 + DateTime.Now.Ticks % 900).ToString() + "03";
            app.Sql("zenlebex", "insert into amseed.csAmount (Indate8, CustID, Income, InKind, NewYes, Bank, CustName, Memo, DeleteYes) values (@D, 'NEW', 1, 'MonthFee', 0, 'K', @N, '', 0)", "@D", month + "15", "@N", name);
            app.Click("btnAmount입금월새로고침");
            app.Set("cboAmountInMonthS", month);
            // Confirms that the refresh added the seeded month to the choices the combo accepts.
            Assert.Equal(month, app.Get(() => app.C<ComboBox>("cboAmountInMonthS").SelectedValue?.ToString()));
            app.Set("cboAmountInYearS", "all");
            app.Set("cboAmountNewYesS", "all");
            app.Set("cboAmountBankS", "all");
            app.Set("txtAmountKeyword", name);
            app.Click("btnAmount목록보기");
            Assert.NotNull(U.Row(app, "lvwAmount", name));
        }

        [Fact]
        public void BankFilter_HidesOtherBanks()
        {
            string name = U.Id("AMB");
            // Style 112 formats today as yyyyMMdd, matching Indate8; the row is seeded with bank
            // K.
            app.Sql("zenlebex", "insert into amseed.csAmount (Indate8, CustID, Income, InKind, NewYes, Bank, CustName, Memo, DeleteYes) values (convert(varchar,getdate(),112), 'NEW', 1, 'MonthFee', 0, 'K', @N, '', 0)", "@N", name);
            app.Set("cboAmountInYearS", "all");
            app.Set("cboAmountInMonthS", DateTime.Today.ToString("yyyyMM"));
            app.Set("cboAmountNewYesS", "all");
            app.Set("txtAmountKeyword", name);
            app.Set("cboAmountBankS", "K");
            app.Click("btnAmount목록보기");
            Assert.NotNull(U.Row(app, "lvwAmount", name));
            app.Set("cboAmountBankS", "C");
            var boxes = app.Click("btnAmount목록보기");
            // When nothing matches, the list reports through a box rather than showing an empty
            // list silently.
            Assert.Contains(boxes, b => b.Contains("검색된 항목이 없습니다."));
            // Restores the filter, since the form stays shared with the collection's later tests.
            app.Set("cboAmountBankS", "all");
        }
    }
}
