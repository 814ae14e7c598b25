/*
 * Checks the settings editor and the customer list that feeds it. The editor saves under the
 * customer id held in lblMyCafeSetCustID, not under a text box. Tests therefore write that label
 * directly, or pick a customer from lvwMyCafe, before saving. Each test resets the editor first,
 * because the shared form keeps values from earlier tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyCafeSetTests
    {
        readonly AppFixture app;
        public MyCafeSetTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 설정관리: save a customer setting (upsert), list, hard delete; no customer chosen -> nothing saved.
        void SetLabel(string v) => app.Run("lblMyCafeSetCustID", () => app.Form.Controls.Find("lblMyCafeSetCustID", true)[0].Text = v);

        [Fact]
        public void Save_ListAndDelete()
        {
            string id = Id("se");
            // The reset clears the fields left by earlier tests, so only the values set below are
            // saved.
            app.Click("btnMyCafeSet초기화");
            // The customer is normally chosen from the customer list; writing the label directly
            // gives the save a customer id.
            SetLabel(id);
            app.Set("txtMyCafeSetServiceType", "cafe24");
            app.Set("txtMyCafeSetCafeMallID", "m" + id);
            app.Set("txtMyCafeSetAuthCode", "a1");
            app.Set("txtMyCafeSetFTPPort", "21");
            app.Set("txtMyCafeSetKeyword", id);
            app.Click("btnMyCafeSet저장", DialogResult.Yes);
            app.Set("txtMyCafeSetAuthCode", "a2");
            // A second save with a new auth code checks the upsert. The table must still hold one
            // row for this customer, now carrying a2 rather than a1.
            app.Click("btnMyCafeSet저장", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select AuthCode from [amseed].csMyCafeSet where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("a2", t.Rows[0][0].ToString());
            app.Click("btnMyCafeSet목록보기");
            Assert.Single(app.Rows("lvwMyCafeSet"));
            app.Run("lvwMyCafeSet", () => Lvw("lvwMyCafeSet").Items[0].Checked = true);
            // Unlike the soft deletes elsewhere, this delete removes the row, so the count drops
            // to zero.
            app.Click("btnMyCafeSet삭제", DialogResult.Yes);
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csMyCafeSet where CustID=@C", "@C", id).Rows.Count);
        }

        // Enter in the settings keyword box runs the list; a click on a listed setting loads it into the editor.
        [Fact]
        public void ListedSetting_ClickLoadsEditor()
        {
            string id = Id("sk");
            app.Click("btnMyCafeSet초기화");
            SetLabel(id);
            app.Set("txtMyCafeSetCafeMallID", "m" + id);
            app.Set("txtMyCafeSetAuthCode", "a" + id);
            app.Click("btnMyCafeSet저장", DialogResult.Yes);
            // Clearing the editor before listing means the values compared below can only come
            // from the clicked setting.
            app.Click("btnMyCafeSet초기화");
            app.Set("txtMyCafeSetKeyword", id);
            MyHelp.Enter(app, "txtMyCafeSetKeyword");
            Assert.Single(app.Rows("lvwMyCafeSet"));
            app.Run("lvwMyCafeSet", () => Lvw("lvwMyCafeSet").Items[0].Selected = true);
            // MyHelp.Raise fires the list's protected OnClick, which a test cannot trigger as a
            // real click.
            MyHelp.Raise(app, "lvwMyCafeSet", "OnClick", EventArgs.Empty);
            // Joining the three fields with "|" compares customer id, mall id and auth code in one
            // assertion.
            Assert.Equal(id + "|m" + id + "|a" + id, MyHelp.Text(app, "lblMyCafeSetCustID") + "|" + MyHelp.Text(app, "txtMyCafeSetCafeMallID") + "|" + MyHelp.Text(app, "txtMyCafeSetAuthCode"));
        }

        [Fact]
        public void Save_WithoutCustomerStoresNothing()
        {
            // After the reset the customer label is empty, so the save has no customer and must
            // write nothing, even after a Yes to the confirmation.
            app.Click("btnMyCafeSet초기화");
            string mall = Id("ns");
            app.Set("txtMyCafeSetCafeMallID", mall);
            app.Click("btnMyCafeSet저장", DialogResult.Yes);
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csMyCafeSet where CafeMallID=@M", "@M", mall).Rows.Count);
        }

        // The customer list (amseed.csLoginMain, shown only) picks the customer a setting is saved under; Enter runs it.
        [Fact]
        public void CustomerList_ClickChoosesCustomer()
        {
            string id = Id("sl");
            // The login is seeded with DeleteYes 0 and ViewYes 1 so that it appears in the list.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, DeleteYes, ViewYes) values (@L, 0, 1)", "@L", id);
            app.Set("txtMyCafeKeyword", id);
            app.Click("btnMyCafe목록보기");
            Assert.Single(app.Rows("lvwMyCafe"));
            app.Run("lvwMyCafe", () =>
            {
                var l = Lvw("lvwMyCafe");
                l.Items[0].Selected = true;
                // OnClick is protected, so it is found by reflection and invoked on the UI thread
                // after the item is selected.
                l.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty });
            });
            Assert.Equal(id, app.Get(() => app.Form.Controls.Find("lblMyCafeSetCustID", true)[0].Text));
            // With "x" appended the keyword matches no login, so an empty list after Enter shows
            // that Enter reran the query.
            app.Set("txtMyCafeKeyword", id + "x");
            MyHelp.Enter(app, "txtMyCafeKeyword");
            Assert.Empty(app.Rows("lvwMyCafe"));
        }
    }
}
