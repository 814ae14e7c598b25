/*
 * Drives the customer fee tab of the shared application form through its controls and handlers,
 * seeding and checking rows with direct SQL through app.Sql. Each test builds its own account with
 * NewAccount, which inserts a csLoginMain row under a fresh id, lists it by search and selects it,
 * so later steps act on that opened account. The form is shared by every test in the "app"
 * collection, so tests search by their own id and put the view filter back to all after changing
 * it. The lists that Click and Enter return are checked for warning texts, or expected empty where
 * nothing should go wrong.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST고객비용관리: fees of the customer accounts (csLoginMain), the fee log (csLogFee), account names.
    [Collection("app")]
    public class CustFeeTests
    {
        readonly AppFixture app;
        public CustFeeTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Name of the account list; U.Row finds a row in it whose cells include the account id
        /// exactly.
        /// </summary>
        const string L = "lvwCUST_Fee";

        // Seeds an account with a fee due in the given days, lists it by search and opens it.
        string NewAccount(int dueDays, string id = null, string feeDate8 = null)
        {
            // Without an id, U.Id joins the prefix, clock ticks and a per-run counter, so each
            // call gets a new key.
            id = id ?? U.Id("FE");
            // When feeDate8 is given it wins over dueDays; otherwise the due date is today plus
            // dueDays as yyyyMMdd. The row is seeded with DeleteYes 0 and ViewYes 1, so the
            // listing does not hide it.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, LoginKind, CustFee, MallFee, AddTax, SellFee, MaxCnt, FeeDate8, AccountName, Lkname, Lename, Mkind, Mname, DeleteYes, ViewYes, LoginCnt, LoginCntM, LoginDate, LoginDate8, CreateDate8)"
                + " values (@L, 'pw', 'COSMOS', 55000, 0, 0, 11000, 10000, @F, '', '', '', '', '', 0, 1, 0, 0, getdate(), '', '20240101')",
                "@L", id, "@F", feeDate8 ?? DateTime.Today.AddDays(dueDays).ToString("yyyyMMdd"));
            // Both filters go to all, so the listing depends only on the search text, whatever
            // earlier tests left in the combos.
            app.Set("cboCUST_FeeViewYes", "all");
            app.Set("cboCUST_FeeLoginKind", "all");
            app.Set("txtCUST_FeeSearch", id);
            // Enter is simulated by running the box's KeyDown handler with the Return key, which
            // lists the matches.
            var boxes = U.Enter(app, "txtCUST_FeeSearch", "txtCUST_FeeSearch_KeyDown");
            // The account must be listed and no message box may appear; on failure the message
            // shows the boxes and the tab's message label.
            Assert.True(boxes.Count == 0 && U.Row(app, L, id) != null, string.Join(" | ", boxes) + U.Text(app, "lblCust_FeeMsg"));
            // Selecting the row opens the account, filling the form and its fee log, which every
            // test after this relies on.
            U.Select(app, L, id);
            return id;
        }

        [Fact]
        public void ListBySearch_OpenFillsTheForm()
        {
            string id = NewAccount(20);
            Assert.NotNull(U.Row(app, L, id));
            Assert.Equal(id, U.Text(app, "txtCUST_FeeLoginID"));
            Assert.Equal("55000", U.Text(app, "txtCUST_FeeCustFee"));
            Assert.Equal(id, U.Text(app, "lblCustFeeAccountNameLoginID"));
            // After a search the kind label shows the text of the all list.
            Assert.Equal("전체", U.Text(app, "lblCUST_FeeLvwKind"));
        }

        [Fact]
        public void List_KeepsAnAccountThatNeverSignedIn()
        {
            string id = NewAccount(20);
            // The nulls are written behind the form; the search box still holds the id, so Enter
            // relists, and the row must survive the nulls without a message box.
            app.Sql("zenlebex", "update amseed.csLoginMain set LoginDate = null, MaxCnt = null where LoginID=@L", "@L", id);
            Assert.Empty(U.Enter(app, "txtCUST_FeeSearch", "txtCUST_FeeSearch_KeyDown"));
            Assert.NotNull(U.Row(app, L, id));
        }

        [Fact]
        public void Open_ShowsThatAccountsFeeLog()
        {
            // The log row is inserted before the account exists, under the id the account will
            // get, so opening the account is what loads it.
            string id = U.Id("FE");
            app.Sql("zenlebex", "insert into amseed.csLogFee (CustID, FeeDate8, FeeMemo, CustFee, CreateDate, CreateDate8, CreateOper) values (@L, '20300101', @M, 55000, getdate(), '20240101', 'staff01')", "@L", id, "@M", "log" + id);
            NewAccount(20, id);
            var rows = app.Rows("lvwCUST_Fee_Log");
            Assert.Single(rows);
            // Column 5 of the log list holds the memo.
            Assert.Equal("log" + id, rows[0][5]);
        }

        [Fact]
        public void DueSoonList_ShowsOnlyAccountsDueWithinFiveDays()
        {
            // These two accounts lie on either side of the five-day window: 20 days out is left
            // out, 2 days out is listed.
            string later = NewAccount(20);
            string soon = NewAccount(2);
            // A fee date that is no date is listed as 날짜오류, and doesn't fail the list.
            string bad = NewAccount(0, null, "20240231");
            // The search box is cleared first, and the button's listing must then raise no message
            // box.
            app.Set("txtCUST_FeeSearch", "");
            Assert.Empty(app.Click("btnCUST_Fee비용고객사"));
            Assert.NotNull(U.Row(app, L, soon));
            // Column 9 holds the due marker, here the error text for the impossible date.
            Assert.Equal("날짜오류", U.Row(app, L, bad)[9]);
            Assert.Null(U.Row(app, L, later));
            Assert.Equal("비용고객사", U.Text(app, "lblCUST_FeeLvwKind"));
        }

        [Fact]
        public void ValidList_LeavesOutCtsAccounts()
        {
            string id = NewAccount(20);
            // The second id starts with the first, so only the _cts ending tells them apart.
            NewAccount(20, id + "_cts");
            // NewAccount left the search box on the _cts id, so it is set back to the first id
            // before the valid list.
            app.Set("txtCUST_FeeSearch", id);
            app.Click("btnCUST_Fee유효목록");
            Assert.NotNull(U.Row(app, L, id));
            Assert.Null(U.Row(app, L, id + "_cts"));
            Assert.Equal("유효", U.Text(app, "lblCUST_FeeLvwKind"));
        }

        [Fact]
        public void NextFeeDate_MovesOneMonthOnAndRollsTheYear()
        {
            // The explicit date 20301215 wins over dueDays 0; one month on crosses the year end,
            // giving 20310115, not 20301315.
            NewAccount(0, null, "20301215");
            app.Click("btnCUST_FeeFeeDate8새로고침");
            Assert.Equal("20310115", U.Text(app, "txtCUST_FeeFeeDate8"));
        }

        [Fact]
        public void SaveFeeDate_UpdatesTheAccountAndAddsOneLogRow()
        {
            string id = NewAccount(20);
            // A date 40 days ahead differs from the seeded 20 days, so the read-back shows the
            // save took effect.
            string next = DateTime.Today.AddDays(40).ToString("yyyyMMdd");
            app.Set("txtCUST_FeeFeeDate8", next);
            app.Set("txtCUST_FeeFeeMemo", "memo" + id);
            // Yes answers the confirmation; the save must update FeeDate8 and write exactly one
            // csLogFee row, which the log list then shows by its memo.
            app.Click("btnCUST_Fee일자저장", DialogResult.Yes);
            Assert.Equal(next, app.Sql("zenlebex", "select FeeDate8 from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
            Assert.Equal(1, app.Sql("zenlebex", "select Linc from amseed.csLogFee where CustID=@L", "@L", id).Rows.Count);
            Assert.NotNull(U.Row(app, "lvwCUST_Fee_Log", "memo" + id));
        }

        [Fact]
        public void StoredMemo_IsOfferedAtStart_AndSavedWithTheFeeDate()
        {
            string memo = "0" + U.Id("memo");
            // This log row belongs to CustID x, not to any test account, so only the start binding
            // can bring its memo into the form.
            app.Sql("zenlebex", "insert into amseed.csLogFee (CustID, FeeDate8, FeeMemo, CustFee, CreateDate, CreateDate8, CreateOper) values ('x', '20300101', @M, 0, getdate(), '20240101', 'staff01')", "@M", memo);
            app.Run("cboCUST_FeeTimeLast", () =>
            {
                // The combo as the designer leaves it, then the form's own start binding.
                var cbo = app.C<ComboBox>("cboCUST_FeeTimeLast");
                cbo.DataSource = null;
                cbo.DisplayMember = cbo.ValueMember = "";
                // LoadCUST is private on dsMain, so reflection runs it against the live form;
                // after it the memo box must hold the stored memo.
                typeof(dsMain).GetMethod("LoadCUST", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Form, null);
            });
            Assert.Equal(memo, U.Text(app, "txtCUST_FeeFeeMemo"));
            // NewAccount leaves the memo box alone, so the save that follows writes the offered
            // memo into the new account's log row.
            string id = NewAccount(20);
            app.Click("btnCUST_Fee일자저장", DialogResult.Yes);
            Assert.Equal(memo, app.Sql("zenlebex", "select FeeMemo from amseed.csLogFee where CustID=@L", "@L", id).Rows[0][0]);
        }

        [Fact]
        public void SaveFeeDate_WithBadDate_Warns()
        {
            string id = NewAccount(20);
            // 2024-13 is not an eight-digit date, so the save must warn instead of writing.
            app.Set("txtCUST_FeeFeeDate8", "2024-13");
            var boxes = app.Click("btnCUST_Fee일자저장", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("비용일자를 8자리 날짜로 입력해주세요."));
        }

        [Fact]
        public void SaveAmounts_WritesEveryFee()
        {
            string id = NewAccount(20);
            // MaxCnt 3 is stored as 30000, while the other amounts are stored as typed.
            app.Set("txtCUST_FeeCustFee", "66000");
            app.Set("txtCUST_FeeMallFee", "5000");
            app.Set("txtCUST_FeeAddTax", "600");
            app.Set("txtCUST_FeeSellFee", "7000");
            app.Set("txtCUST_FeeMaxCnt", "3");
            app.Click("btnCUST_Fee비용저장", DialogResult.Yes);
            var r = app.Sql("zenlebex", "select CustFee, MallFee, AddTax, SellFee, MaxCnt from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0];
            Assert.Equal(new[] { "66000", "5000", "600", "7000", "30000" }, r.ItemArray.Select(x => x.ToString()).ToArray());
        }

        [Fact]
        public void DeleteLogRow_RemovesIt()
        {
            string id = NewAccount(20);
            // The save makes a log row marked by its memo; it is then checked in the account's log
            // list and deleted after the Yes answer.
            app.Set("txtCUST_FeeFeeDate8", DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
            app.Set("txtCUST_FeeFeeMemo", "del" + id);
            app.Click("btnCUST_Fee일자저장", DialogResult.Yes);
            U.Check(app, "lvwCUST_Fee_Log", "del" + id);
            app.Click("btnCUST_Fee항목삭제_해당고객사로그", DialogResult.Yes);
            Assert.Empty(app.Sql("zenlebex", "select Linc from amseed.csLogFee where CustID=@L", "@L", id).Rows);
        }

        [Fact]
        public void DeleteMonthLogRow_RemovesIt()
        {
            string id = NewAccount(20);
            app.Set("txtCUST_FeeFeeDate8", DateTime.Today.AddDays(30).ToString("yyyyMMdd"));
            app.Set("txtCUST_FeeFeeMemo", "mon" + id);
            app.Click("btnCUST_Fee일자저장", DialogResult.Yes);
            // The same row also appears in the month list covering every account; deleting it
            // there removes the csLogFee row as well.
            Assert.NotNull(U.Row(app, "lvwCUST_Fee_Log_Month", "mon" + id));
            U.Check(app, "lvwCUST_Fee_Log_Month", "mon" + id);
            app.Click("btnCUST_Fee항목삭제_전체고객사로그", DialogResult.Yes);
            Assert.Null(U.Row(app, "lvwCUST_Fee_Log_Month", "mon" + id));
            Assert.Empty(app.Sql("zenlebex", "select Linc from amseed.csLogFee where CustID=@L", "@L", id).Rows);
        }

        [Fact]
        public void CardPays_ListByKeyword_ThenSoftDeleteChecked()
        {
            string id = U.Id("IN");
            // The keyword list must show the fee 33000 in column 3 and a count message starting
            // with 1건 for the single match.
            app.Sql("zenlebex", "insert into amseed.csIniMain (CustID, Fee, CustName, Email, Cell, CreateDate, DeleteYes) values (@C, 33000, '카드상호', 'c@d.example', '010', getdate(), 0)", "@C", id);
            app.Set("txtCUST_IniMainKeyword", id);
            U.Enter(app, "txtCUST_IniMainKeyword", "txtCUST_IniMainKeyword_KeyDown");
            var r = U.Row(app, "lvwCUST_IniMain", id);
            Assert.Equal("33000", r[3]);
            Assert.StartsWith("1건", U.Text(app, "lblCUST_IniMainMsg"));
            U.Check(app, "lvwCUST_IniMain", id);
            // The delete is soft: the list empties but the row stays, with DeleteYes set to 1.
            app.Click("btnCUST_IniMain삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwCUST_IniMain"));
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csIniMain where CustID=@C", "@C", id).Rows[0][0].ToString());
        }

        [Fact]
        public void SaveAccountName_WritesIt()
        {
            string id = NewAccount(20);
            app.Set("txtCustFeeAccountNameAccountName", "예금주" + id);
            // The name goes straight to csLoginMain.AccountName and is read back by id.
            app.Click("btnCustFeeAccountName저장");
            Assert.Equal("예금주" + id, app.Sql("zenlebex", "select AccountName from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
        }

        [Fact]
        public void Hide_TakesTheAccountOutOfTheShownList()
        {
            string id = NewAccount(20);
            U.Check(app, L, id);
            // With the filter on visible accounts, the refreshed list drops the hidden account,
            // and its ViewYes becomes 0.
            app.Set("cboCUST_FeeViewYes", "1");
            app.Click("btnCUST_Fee감추기");
            Assert.Null(U.Row(app, L, id));
            Assert.Equal("0", app.Sql("zenlebex", "select ViewYes from amseed.csLoginMain where LoginID=@L", "@L", id).Rows[0][0].ToString());
            // The filter goes back to all for the other tests sharing the form.
            app.Set("cboCUST_FeeViewYes", "all");
        }
    }
}
