/*
 * Exercises the customer info tab. Each test types a customer into the form and saves it, then
 * finds it by keyword and opens it from the list. NewCustomer clears the form first, so each save
 * inserts rather than updates whatever customer was open, and it returns the id once the row is
 * selected. The tests then check updates, inserts after a clear, list order, the missing-id
 * warning, soft delete and the notepad and mail buttons.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST고객정보관리 + 상세정보: customer info (csCustInfo through the dsmMainCust_Info_* procedures).
    [Collection("app")]
    public class CustInfoTests
    {
        /// <summary>
        /// The fixture is shared across the "app" collection, so a checkbox changed by a test is
        /// set back before the test ends.
        /// </summary>
        readonly AppFixture app;
        public CustInfoTests(AppFixture app) { this.app = app; }

        const string L = "lvwCUST_Info";

        string NewCustomer()
        {
            string id = U.Id("CI");
            // Without this clear, the save would update the customer left open by an earlier test,
            // as ClearOpenedCustomer shows.
            app.Click("btnCUST_Info초기화");
            app.Set("txtCUST_InfoCustID", id);
            app.Set("txtCUST_InfoCname", "상호" + id);
            app.Set("txtCUST_InfoMail", id + "@info.example");
            app.Set("txtCUST_InfoTel", "02-000");
            app.Click("btnCUST_Info저장");
            app.Set("txtCUST_InfoKeyword", id);
            U.Enter(app, "txtCUST_InfoKeyword", "txtCUST_InfoKeyword_KeyDown");
            U.Select(app, L, id);
            return id;
        }

        [Fact]
        public void Save_ListsByKeyword_OpenFillsTheDetail()
        {
            string id = NewCustomer();
            Assert.Single(app.Rows(L));
            Assert.Equal("상호" + id, U.Text(app, "txtCUST_InfoCname"));
            // Column 1 of the list row is the record number that opening the row copies into
            // lblCUST_InfoIinc.
            Assert.Equal(app.Rows(L)[0][1], U.Text(app, "lblCUST_InfoIinc"));
        }

        [Fact]
        public void SaveOpenedCustomer_Updates()
        {
            string id = NewCustomer();
            app.Set("txtCUST_InfoCeo", "대표" + id);
            app.Click("btnCUST_Info저장");
            var t = app.Sql("zenlebex", "select Ceo from amseed.csCustInfo where CustID=@C", "@C", id);
            // Saving an opened customer must leave a single row for the id, holding the new CEO,
            // rather than adding a second row.
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("대표" + id, t.Rows[0][0].ToString());
        }

        [Fact]
        public void ClearOpenedCustomer_ThenSave_InsertsANewOne()
        {
            string id = NewCustomer();
            app.Click("btnCUST_Info초기화");
            // After the clear the record label shows "준비", the state in which the next save
            // inserts. Both ids then have exactly one row.
            Assert.Equal("준비", U.Text(app, "lblCUST_InfoIinc"));
            app.Set("txtCUST_InfoCustID", id + "B");
            app.Set("txtCUST_InfoCname", "상호B");
            app.Click("btnCUST_Info저장");
            Assert.Single(app.Sql("zenlebex", "select Iinc from amseed.csCustInfo where CustID=@C", "@C", id).Rows);
            Assert.Single(app.Sql("zenlebex", "select Iinc from amseed.csCustInfo where CustID=@C", "@C", id + "B").Rows);
        }

        [Fact]
        public void NewestFirstBox_SwitchesBetweenNewestAndIDOrder()
        {
            string key = U.Id("CIO");
            foreach (var c in new[] { key + "a", key + "b" })
            {
                app.Click("btnCUST_Info초기화");
                app.Set("txtCUST_InfoCustID", c);
                app.Set("txtCUST_InfoCname", "상호");
                app.Click("btnCUST_Info저장");
            }
            app.Set("txtCUST_InfoKeyword", key);
            app.Do(() => app.C<CheckBox>("chkCUST_Info최신").Checked = true);
            app.Click("btnCUST_Info목록보기");
            // Each row's id cell is found by its prefix rather than by column index. Newest first
            // gives b then a; with the box unchecked the order is by id, a then b.
            Assert.Equal(new[] { key + "b", key + "a" }, app.Rows(L).Select(r => r.First(x => x.StartsWith(key))));
            app.Do(() => app.C<CheckBox>("chkCUST_Info최신").Checked = false);
            app.Click("btnCUST_Info목록보기");
            Assert.Equal(new[] { key + "a", key + "b" }, app.Rows(L).Select(r => r.First(x => x.StartsWith(key))));
            // Restores the checked default for later tests.
            app.Do(() => app.C<CheckBox>("chkCUST_Info최신").Checked = true);
        }

        [Fact]
        public void SaveWithoutCustomerID_Warns()
        {
            app.Click("btnCUST_Info초기화");
            app.Set("txtCUST_InfoCname", "이름만");
            var boxes = app.Click("btnCUST_Info저장");
            // A customer name with no id is rejected with a message starting "입력오류".
            Assert.Contains(boxes, b => b.StartsWith("입력오류"));
        }

        [Fact]
        public void DeleteChecked_HidesTheCustomer()
        {
            string id = NewCustomer();
            U.Check(app, L, id);
            app.Click("tbnlvwCUST_Info삭제", DialogResult.Yes);
            Assert.Null(U.Row(app, L, id));
            // Deleted customers leave the list but keep their row, with DeleteYes set to 1.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amseed.csCustInfo where CustID=@C", "@C", id).Rows[0][0].ToString());
        }

        [Fact]
        public void Notepad_OpensTheDetailText()
        {
            string id = NewCustomer();
            app.Click("btnCUST_Info메모장");
            Assert.Contains("고객사ID: " + id, U.Opened(app, "고객사ID: " + id));
        }

        [Fact]
        public void MailButton_StartsOutlook()
        {
            string id = NewCustomer();
            app.Click("btnCUST_Info메일");
            Assert.Contains("outlook.exe", U.Opened(app, "outlook.exe"));
            Assert.Contains("Outlook이 정상적으로 실행되었습니다.", U.Text(app, "lblCust_InfoMsg"));
        }
    }
}
