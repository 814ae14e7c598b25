/*
 * Covers the customer setup tab and its detail pages. Setups are typed into the form and saved,
 * then found again by keyword and opened. Opening a setup also fills the account, mail and script
 * pages from other tables keyed by the same customer id. NewSetup does the save and open with
 * every list filter at "all", and SeedAccountAndSignUp inserts the account and sign-up rows those
 * pages read. The remaining tests check ordering, update versus insert, the set flag, renaming,
 * deletion, the connection test, the shared script and mail texts, sign-up entry, table backup and
 * the jumps to other tabs.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST고객사세팅 + CustSetDetail: customer setups (csCustSet), the shared script and mail texts, sign-ups.
    [Collection("app")]
    public class CustSetTests
    {
        readonly AppFixture app;
        public CustSetTests(AppFixture app) { this.app = app; }

        const string L = "lvwCustSet";

        /// <summary>
        /// An id can be passed so the setup matches rows seeded beforehand, as
        /// Open_FillsTheAccountMailAndScriptPages does with SeedAccountAndSignUp.
        /// </summary>
        string NewSetup(string id = null)
        {
            id = id ?? U.Id("CS");
            // Clearing first makes the save insert a new setup instead of updating the one left
            // open.
            app.Click("btnCustSet초기화");
            app.Set("txtCustSetCustID", id);
            app.Set("txtCustSetVersion", "1");
            app.Set("txtCustSetTransKind", "MyShopA");
            app.Set("txtCustSetDoUrl", "http://" + id + ".example");
            app.Set("txtCustSetConString", "Server=nowhere;");
            app.Click("btnCustSet저장", DialogResult.Yes);
            // Both filters go to "all" so that a new, unset setup of any type is listed.
            app.Set("cboCustSetSetYes", "all");
            app.Set("cboCustSetType", "all");
            app.Set("txtCustSetKeyword", id);
            U.Enter(app, "txtCustSetKeyword", "txtCustSetKeyword_KeyDown");
            U.Select(app, L, id);
            return id;
        }

        [Fact]
        public void Save_ListsByKeyword_OpenFillsTheDetail()
        {
            string id = NewSetup();
            Assert.Single(app.Rows(L));
            Assert.Equal(id, U.Text(app, "txtCustSetCustID"));
            Assert.Equal("http://" + id + ".example", U.Text(app, "txtCustSetDoUrl"));
            // Column 1 of the list holds the setup's record number, which opening shows in
            // lblCustSetSinc. Column 2 holds the customer id, which the order test reads.
            Assert.Equal(app.Rows(L)[0][1], U.Text(app, "lblCustSetSinc"));
        }

        // Seeds the account and the sign-up that the setup pages read for this customer.
        string SeedAccountAndSignUp()
        {
            string id = U.Id("CA");
            // MaxCnt 25000 is what the setup page shows as "2.5만건": 25000 divided by ten thousand,
            // followed by the ten-thousand unit. The eight-digit fee date is shown with dots
            // between year, month and day.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, LoginKind, CustFee, MallFee, AddTax, SellFee, MaxCnt, FeeDate8, AccountName, DeleteYes, ViewYes, LoginDate) values (@C, 'lpw', 'COSMOS', 1000, 0, 0, 0, 25000, '20300105', '', 0, 1, getdate())", "@C", id);
            // The sign-up row supplies the company name, CEO and password that the mail page
            // shows.
            app.Sql("zenlebex", "insert into amseed.dnJoinCust (ProdKind, CoKind, CustID, CustPwd, Cname, Ceo, DeleteYes, CreateDate, CreateDate8) values ('COSMOS1', 'SETPARTNER', @C, 'cpw', '메일상호', '메일대표', 0, getdate(), '20240101')", "@C", id);
            return id;
        }

        [Fact]
        public void Open_FillsTheAccountMailAndScriptPages()
        {
            // The seeded id is passed to NewSetup so the opened setup finds its account and
            // sign-up. The script page's DB info comes from the setup's own connection string.
            string id = NewSetup(SeedAccountAndSignUp());
            Assert.Equal("lpw", U.Text(app, "txtCustSetLoginPwd"));
            Assert.Equal("2.5만건", U.Text(app, "txtCustSetMaxCnt"));
            Assert.Equal("2030.01.05", U.Text(app, "txtCustSetFeeDate8"));
            Assert.Equal("메일상호", U.Text(app, "txtCustSetMailCname"));
            Assert.Equal("메일대표", U.Text(app, "txtCustSetMailCeo"));
            Assert.Equal("cpw", U.Text(app, "txtCustSetMailCosMosPW"));
            Assert.Equal("Server=nowhere;", U.Text(app, "txtCustSetScriptDBInfo"));
        }

        [Fact]
        public void ByCustomer_OrdersByIDWhereNewestFirstDoesNot()
        {
            string key = U.Id("CO");
            foreach (var c in new[] { key + "a", key + "b" })
            {
                app.Click("btnCustSet초기화");
                app.Set("txtCustSetCustID", c);
                app.Set("txtCustSetTransKind", "MyShopA");
                app.Set("txtCustSetDoUrl", "http://" + c + ".example");
                app.Click("btnCustSet저장", DialogResult.Yes);
            }
            app.Set("cboCustSetSetYes", "all");
            app.Set("cboCustSetType", "all");
            app.Set("txtCustSetKeyword", key);
            app.Click("btnCustSet목록보기");
            // Newest first puts b, which was saved second, ahead of a. The by-customer button
            // sorts by id, giving a then b.
            Assert.Equal(new[] { key + "b", key + "a" }, app.Rows(L).Select(r => r[2]));
            app.Click("btnCustSet고객순보기");
            Assert.Equal(new[] { key + "a", key + "b" }, app.Rows(L).Select(r => r[2]));
        }

        [Fact]
        public void SignUpRow_FillsTheCustomerAndAccountBoxes()
        {
            string id = SeedAccountAndSignUp();
            app.Click("btnCustSet초기화");
            // With every company kind shown, opening a sign-up row fills the customer id and
            // account boxes even though no setup has been saved for it.
            app.Set("cboCustSetSettingCokindS", "all");
            app.Click("btnCustSetSetting목록보기");
            U.Select(app, "lvwCustSetSetting", id);
            Assert.Equal(id, U.Text(app, "txtCustSetCustID"));
            Assert.Equal("lpw", U.Text(app, "txtCustSetLoginPwd"));
            Assert.Equal("2030.01.05", U.Text(app, "txtCustSetFeeDate8"));
        }

        [Fact]
        public void SaveSameCustomer_UpdatesNotInserts()
        {
            string id = NewSetup();
            app.Set("txtCustSetDoUrl", "http://new.example");
            app.Click("btnCustSet저장", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select DoUrl from amseed.csCustSet where CustID=@C", "@C", id);
            // A second save of an opened setup keeps one row for the id and changes its URL.
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("http://new.example", t.Rows[0][0].ToString());
        }

        [Fact]
        public void SaveWithoutCustomerID_Warns()
        {
            app.Click("btnCustSet초기화");
            var boxes = app.Click("btnCustSet저장", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("고객사ID를 입력해주세요"));
        }

        [Fact]
        public void SetAndUnset_FollowTheSetYesFilter()
        {
            string id = NewSetup();
            U.Check(app, L, id);
            // The set button marks the checked setup with SetYes 1, so a list filtered to "0" no
            // longer shows it.
            app.Click("btnCustSet세팅");
            Assert.Equal("1", app.Sql("zenlebex", "select SetYes from amseed.csCustSet where CustID=@C", "@C", id).Rows[0][0].ToString());
            app.Set("cboCustSetSetYes", "0");
            app.Click("btnCustSet목록보기");
            Assert.Null(U.Row(app, L, id));
            // The filter goes back to "all" so later tests still see unset setups.
            app.Set("cboCustSetSetYes", "all");
        }

        [Fact]
        public void ChangeCustomerID_RenamesTheSetup()
        {
            string id = NewSetup();
            string renamed = id + "R";
            app.Set("txtCustSetCustID", renamed);
            // Changing the id of an opened setup is expected to leave one row under the new id.
            app.Click("btnCustSet고객아이디변경", DialogResult.Yes);
            Assert.Equal(1, app.Sql("zenlebex", "select Sinc from amseed.csCustSet where CustID=@C", "@C", renamed).Rows.Count);
        }

        [Fact]
        public void DeleteChecked_RemovesTheSetup()
        {
            string id = NewSetup();
            U.Check(app, L, id);
            app.Click("tbnlvwCustSet삭제", DialogResult.Yes);
            Assert.Empty(app.Sql("zenlebex", "select Sinc from amseed.csCustSet where CustID=@C", "@C", id).Rows);
        }

        [Fact]
        public void ConnectionTest_ReportsAFailedConnection()
        {
            NewSetup();
            // The connection string points at a server that cannot answer, with a two-second
            // connect timeout, so the failure message appears without a long wait.
            app.Set("txtCustSetConString", "Server=127.0.0.1,1;Connect Timeout=2;User ID=x;Password=y");
            app.Click("btnCustSet연결테스트");
            Assert.Contains("DB 연결에 실패하였습니다", U.Text(app, "lblCustSetMsg"));
        }

        [Fact]
        public void Notepad_OpensTheSetupText()
        {
            string id = NewSetup();
            app.Click("btnCustSet메모장");
            Assert.Contains("고객사ID: " + id, U.Opened(app, "고객사ID: " + id));
        }

        [Fact]
        public void ScriptAndMailTexts_SaveAndLoadBack()
        {
            string s = U.Id("SCRIPT");
            app.Set("richCustSetCustScript", s);
            // The box is emptied before each reload, so matching the saved unique value proves the
            // load read it back from storage.
            app.Click("btnCustSetScript저장하기", DialogResult.Yes);
            app.Set("richCustSetCustScript", "");
            app.Click("btnCustSetScript목록보기");
            Assert.Equal(s, U.Text(app, "richCustSetCustScript"));
            string m = U.Id("MAIL");
            app.Set("richCustSetMail", m);
            app.Click("btnCustSetMail저장하기", DialogResult.Yes);
            app.Set("richCustSetMail", "");
            app.Click("btnCustSetMail목록보기");
            Assert.Equal(m, U.Text(app, "richCustSetMail"));
        }

        [Fact]
        public void NewSignUp_IsAddedOnceAndListed()
        {
            string id = U.Id("NJ");
            app.Set("txtCustSetNewJoinCustID", id);
            app.Set("txtCustSetNewJoinCname", "상호" + id);
            app.Set("txtCustSetNewJoinCoKind", "PARTNER");
            // A second save with the same id must be refused with a message starting "중복확인" while
            // the table keeps one row. The new sign-up then shows in the sign-up list with all
            // kinds selected.
            app.Click("btnCustSetNewJoin저장하기", DialogResult.Yes);
            Assert.Equal(1, app.Sql("zenlebex", "select Jinc from amseed.dnJoinCust where CustID=@C", "@C", id).Rows.Count);
            var boxes = app.Click("btnCustSetNewJoin저장하기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.StartsWith("중복확인"));
            app.Set("cboCustSetSettingCokindS", "all");
            app.Click("btnCustSetSetting목록보기");
            Assert.NotNull(U.Row(app, "lvwCustSetSetting", id));
        }

        [Fact]
        public void Backup_CopiesTheTableUnderATimeStamp()
        {
            string id = NewSetup();
            // The backup table is named by the click time to the second, so the test tries every
            // second from one second before the click to one second after it.
            var t0 = System.DateTime.Now.AddSeconds(-1);
            var boxes = app.Click("tbnlvwCustSet백업", DialogResult.Yes);
            var t1 = System.DateTime.Now.AddSeconds(1);
            Assert.DoesNotContain(boxes, b => b.Contains("Query"));
            Assert.StartsWith("세팅정보 테이블이 백업되었습니다.", U.Text(app, "lblCustSetMessage"));
            int found = 0;
            for (var t = t0; t <= t1; t = t.AddSeconds(1))
            {
                // A table name that does not exist throws SqlException, which is skipped. Exactly
                // one row found means exactly one backup table holds this setup.
                try { found += app.Sql("zenlebex", "select Sinc from amseed.csCustSet_" + t.ToString("yyyyMMddHHmmss") + " where CustID=@C", "@C", id).Rows.Count; }
                catch (System.Data.SqlClient.SqlException) { }
            }
            Assert.Equal(1, found);
        }

        [Fact]
        public void DBInfo_FillsTheScriptPageFromTheSelectedSetup()
        {
            string id = NewSetup();
            // The record number from list column 1 must reach the script page, which the DB info
            // button also brings to the front.
            string sinc = U.Row(app, L, id)[1];
            app.Click("btnCustSetDBO");
            Assert.Equal(sinc, U.Text(app, "lblCustSetScriptSinc"));
            Assert.Equal(id, U.Text(app, "txtCustSetScriptCustID"));
            Assert.Equal("Server=nowhere;", U.Text(app, "txtCustSetScriptDBInfo"));
            Assert.Equal("tbpCustSet스크립트", app.Get(() => app.C<TabControl>("CustSetDetail").SelectedTab.Name));
        }

        [Fact]
        public void MyCafe2_CopiesTheLoginIntoTheFtpForm()
        {
            string id = NewSetup();
            app.Set("txtCustSetMyID", "ftp" + id);
            app.Set("txtCustSetMyPwd", "pw" + id);
            app.Set("txtCustSetMyUrlMain", "http://cafe.example/" + id);
            // The button copies the setup's id and login fields into the cafe FTP form and
            // switches the main tab to tbpMYCAFE.
            app.Click("btnCustSet마이카페2에입력");
            Assert.Equal(id, U.Text(app, "txtCafe2FTPCustID"));
            Assert.Equal("ftp" + id, U.Text(app, "txtCafe2FTPFTPID"));
            Assert.Equal("pw" + id, U.Text(app, "txtCafe2FTPPwd"));
            Assert.Equal("http://cafe.example/" + id, U.Text(app, "txtCafe2FTPCafeUrl"));
            Assert.Equal("tbpMYCAFE", app.Get(() => app.C<TabControl>("tbcMain").SelectedTab.Name));
        }

        [Fact]
        public void ResetCustomerID_ThenSave_CopiesTheSetup()
        {
            string id = NewSetup();
            // The reset clears only the id and the record number and keeps the other fields.
            // Saving under a new id therefore copies the setup, while the original row stays.
            app.Click("btnCustSet고객사ID초기화");
            Assert.Equal("준비", U.Text(app, "lblCustSetSinc"));
            Assert.Equal("", U.Text(app, "txtCustSetCustID"));
            Assert.Equal("http://" + id + ".example", U.Text(app, "txtCustSetDoUrl"));
            string copy = U.Id("CC");
            app.Set("txtCustSetCustID", copy);
            app.Click("btnCustSet저장", DialogResult.Yes);
            Assert.Equal("http://" + id + ".example", app.Sql("zenlebex", "select DoUrl from amseed.csCustSet where CustID=@C", "@C", copy).Rows[0][0].ToString());
            Assert.Single(app.Sql("zenlebex", "select Sinc from amseed.csCustSet where CustID=@C", "@C", id).Rows);
        }

        [Fact]
        public void ScriptClear_EmptiesTheDBInfo()
        {
            NewSetup();
            app.Click("btnCustSetDBO");
            // Clearing the script page resets its record label to "준비" and empties its id and DB
            // info.
            app.Click("btnCustSetScript초기화");
            Assert.Equal("준비", U.Text(app, "lblCustSetScriptSinc"));
            Assert.Equal("", U.Text(app, "txtCustSetScriptCustID"));
            Assert.Equal("", U.Text(app, "txtCustSetScriptDBInfo"));
        }
    }
}
