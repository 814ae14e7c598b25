/*
 * Drives the 마이카페종료일자 screen through the shared app fixture and checks the results in the zenlebex
 * database. One test seeds a customer and saves an end date twice. It then confirms that only one
 * row exists and that it carries the second memo. Finally it clears the editor and selects the
 * listed row, which must fill the editor back in. A second test checks that a date that isn't a
 * date saves nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class AccMyCafeEndDateTests
    {
        readonly AppFixture app;
        public AccMyCafeEndDateTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        /// <summary>
        /// Builds a unique test key from the prefix plus the first 8 hex digits of a new GUID, for
        /// example "ae" becomes something like "ae3f9c01b2", so reruns never collide with earlier
        /// rows.
        /// </summary>
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 마이카페종료일자: save end date + memo (upsert), list, select row.
        [Fact]
        public void Save_UpsertsAndLists()
        {
            string id = Id("ae");
            // Seeds a live csCustSet entry for the new ID, with DeleteYes 0, before anything is
            // saved for it.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes) values (@C, 'PostCafe2', 0)", "@C", id);
            app.Set("txtAccMyCafeEndDateCustID", id);
            app.Set("txtAccMyCafeEndDateEndDate", "20261231");
            app.Set("txtAccMyCafeEndDateMemo", "m1");
            app.Click("btnAccMyCafeEndDate저장하기", DialogResult.Yes);
            app.Set("txtAccMyCafeEndDateMemo", "m2");
            // A second save for the same CustID with only the memo changed; the row-count check
            // below proves it updated the first row rather than adding another.
            app.Click("btnAccMyCafeEndDate저장하기", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select EndDate8, Memo from [amseed].csMyCafeEndDate where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("m2", t.Rows[0][1].ToString());
            Assert.Contains(app.Rows("lvwAccMyCafeEndDate"), r => r.Contains(id));
            // Empties the editor before selecting, so the comparison below can only pass if the
            // row click refills the boxes.
            app.Set("txtAccMyCafeEndDateCustID", "");
            app.Set("txtAccMyCafeEndDateMemo", "");
            // SubItems[1] holds the CustID, so this picks out the seeded row even when the list
            // shows others.
            app.Run("lvwAccMyCafeEndDate", () => Lvw("lvwAccMyCafeEndDate").Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == id).Selected = true);
            Assert.Equal(id + "|20261231|m2", MyHelp.Text(app, "txtAccMyCafeEndDateCustID") + "|" + MyHelp.Text(app, "txtAccMyCafeEndDateEndDate") + "|" + MyHelp.Text(app, "txtAccMyCafeEndDateMemo"));
        }

        [Fact]
        public void Save_BadDateStoresNothing()
        {
            string id = Id("ab");
            app.Set("txtAccMyCafeEndDateCustID", id);
            app.Set("txtAccMyCafeEndDateEndDate", "bad");
            app.Click("btnAccMyCafeEndDate저장하기", DialogResult.Yes);
            // Counting zero rows for the unique ID shows the save was refused before reaching the
            // table.
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csMyCafeEndDate where CustID=@C", "@C", id).Rows.Count);
        }
    }
}
