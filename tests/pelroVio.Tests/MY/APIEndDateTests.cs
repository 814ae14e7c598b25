/*
 * Tests the API end-date tab. A customer is found in the list of csCustSet rows with TransKind
 * PostCafe2 and picked into the editor. Its end date is then saved to csEndDate in the amcafe3
 * database, where a second save for the same customer replaces the first. Separate checks cover
 * loading a listed end date into the boxes, clearing the customer search box, and a seven-digit
 * date storing nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class APIEndDateTests
    {
        readonly AppFixture app;
        public APIEndDateTests(AppFixture app) { this.app = app; }
        /// <summary>
        /// Finds the named ListView anywhere in the form's controls and casts it; the name must
        /// exist or indexing the empty result throws.
        /// </summary>
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        /// <summary>
        /// Adds eight hex characters from a new GUID to the prefix, so every test run works on its
        /// own customer IDs.
        /// </summary>
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // API연장관리: customer list (PostCafe2), save end date (upsert), list by CustID.
        [Fact]
        public void SaveEndDate_UpsertsAndLists()
        {
            string id = Id("ed");
            // Only PostCafe2 rows are expected in the customer list, so the seed uses that
            // TransKind.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes) values (@C, 'PostCafe2', 0)", "@C", id);
            app.Set("txtMyCafeEndDateCustCustID", id);
            app.Click("btnMyCafeEndDateCust고객사목록");
            Assert.Single(app.Rows("lvwMyCafeEndDateCust"));
            // Selecting the customer row on the UI thread is what copies its ID into the editor's
            // customer box.
            app.Run("lvwMyCafeEndDateCust", () => Lvw("lvwMyCafeEndDateCust").Items[0].Selected = true);
            Assert.Equal(id, app.Get(() => app.Form.Controls.Find("txtMyCafeEndDateCustID", true)[0].Text));
            app.Set("txtMyCafeEndDateEndDate8", "20261231");
            app.Click("btnMyCafeEndDate저장하기", DialogResult.Yes);
            // Both saves use the same CustID, so the table must end with one row holding the
            // second date.
            app.Set("txtMyCafeEndDateEndDate8", "20270131");
            app.Click("btnMyCafeEndDate저장하기", DialogResult.Yes);
            var t = app.Sql("amcafe3", "select EndDate8 from [amcafe2].csEndDate where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("20270131", t.Rows[0][0].ToString());
            app.Click("btnMyCafeEndDate목록보기");
            Assert.Contains(app.Rows("lvwMyCafeEndDate"), r => r.Contains(id));
        }

        // A listed end date loads into the boxes; 초기화 empties the customer search box.
        [Fact]
        public void EndDateRow_PickFillsBoxes()
        {
            string id = Id("ep");
            app.Sql("amcafe3", "insert into [amcafe2].csEndDate (CustID, EndDate8, CreateDate8, ModifyDate8) values (@C, '20261130', '20260101', '20260101')", "@C", id);
            app.Set("txtMyCafeEndDateCustID", id);
            app.Click("btnMyCafeEndDate목록보기");
            // Both boxes are emptied first so that their values afterwards can only come from the
            // selected row.
            app.Set("txtMyCafeEndDateCustID", "");
            app.Set("txtMyCafeEndDateEndDate8", "");
            // Picks the row whose column 1 is this customer, since the list may hold others.
            app.Run("lvwMyCafeEndDate", () => Lvw("lvwMyCafeEndDate").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == id).Selected = true);
            Assert.Equal(id + "|20261130", MyHelp.Text(app, "txtMyCafeEndDateCustID") + "|" + MyHelp.Text(app, "txtMyCafeEndDateEndDate8"));
            app.Set("txtMyCafeEndDateCustCustID", id);
            // This control's name starts with "txt" but it is clicked as the clear button of the
            // customer search box.
            app.Click("txtMyCafeEndDateCust초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyCafeEndDateCustCustID"));
        }

        [Fact]
        public void SaveEndDate_ShortDateStoresNothing()
        {
            string id = Id("eb");
            app.Set("txtMyCafeEndDateCustID", id);
            // A seven-digit date is one digit short, so the save must store no row for the
            // customer.
            app.Set("txtMyCafeEndDateEndDate8", "2026123");
            app.Click("btnMyCafeEndDate저장하기", DialogResult.Yes);
            Assert.Equal(0, app.Sql("amcafe3", "select * from [amcafe2].csEndDate where CustID=@C", "@C", id).Rows.Count);
        }
    }
}
