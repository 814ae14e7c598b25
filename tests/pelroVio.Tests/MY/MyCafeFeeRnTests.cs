/*
 * Checks the join-fee list against the amcafe3 connection. It seeds one row and lists it by its
 * CustID. It then changes the keyword and presses Enter, expecting the list to rerun and come back
 * empty. Finally it resets the keyword box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyCafeFeeRnTests
    {
        readonly AppFixture app;
        public MyCafeFeeRnTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 이니관리: list join-fee rows by CustID|CafeID; Enter in the keyword box runs the list; 초기화 empties it.
        [Fact]
        public void List_ByKeyword()
        {
            string id = Id("fr");
            app.Sql("amcafe3", "insert into [amcafe2].cscCafeJoinFeeRN (CustID, CafeID, Fkind, Fee, RnTxt, CreateDate8, ModifyDate8) values (@C, 'cafe', 'join', '1000', 'rn', '20260101', '20260101')", "@C", id);
            app.Set("txtMyCafeFeeRnKeyword", id);
            app.Click("btnMyCafeFeeRn목록보기");
            Assert.Single(app.Rows("lvwMyCafeFeeRn"));
            // Adding "x" makes the keyword match nothing. The list still holds one row from the
            // click, so an empty result proves the Enter key started a new query.
            app.Set("txtMyCafeFeeRnKeyword", id + "x");
            MyHelp.Enter(app, "txtMyCafeFeeRnKeyword");
            Assert.Empty(app.Rows("lvwMyCafeFeeRn"));
            app.Click("btnMyCafeFeeRn초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyCafeFeeRnKeyword"));
        }
    }
}
