/*
 * Checks that the transfer log list sums the counts for each customer. Two log rows are seeded for
 * one customer, and exactly one listed row is expected for them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyNHTests
    {
        readonly AppFixture app;
        public MyNHTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 마이엔전송내역: list NH transfer counts per customer (summed).
        [Fact]
        public void List_SumsPerCustomer()
        {
            string id = Id("nh");
            app.Sql("zenlebex", "insert into [amseed].csLogTrans_NHCustMall (CustID, CntP, CntCopy) values (@C, 2, 1)", "@C", id);
            // The two rows carry CntP values of 2 and 3, so the summed row should show 5.
            app.Sql("zenlebex", "insert into [amseed].csLogTrans_NHCustMall (CustID, CntP, CntCopy) values (@C, 3, 1)", "@C", id);
            app.Set("txtNHTransLogCustKeyword", id);
            app.Click("btnNHTransLogCust목록보기");
            var r = Assert.Single(app.Rows("lvwNHTransLogCust"));
            // Assert.Single returns the single row, and one of its cells must read 5.
            Assert.Contains("5", r);
        }
    }
}
