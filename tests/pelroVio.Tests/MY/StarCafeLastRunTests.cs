/*
 * Checks the last-run list. It seeds one row on the amcafe2 connection, finds it by CustID,
 * expects exactly one row, and then checks that the reset button empties the keyword box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class StarCafeLastRunTests
    {
        readonly AppFixture app;
        public StarCafeLastRunTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 스타카페최종실행: list last runs by CustID|ProdInc|MallID; 초기화 empties the keyword.
        [Fact]
        public void List_ByKeyword()
        {
            string id = Id("st");
            // ProdInc and MallID are fixed, and CustID carries the unique id the keyword matches.
            app.Sql("amcafe2", "insert into [amcafe2].csStarCafe2LastRun (Pkind, CustID, MallKind, MallID, ProdInc, LastRun, CreateDate8, CreateDate, CreateOper) values ('p', @C, 'cafe24', 'm1', 7, '2026-01-01 10:00', '20260101', getdate(), 'staff01')", "@C", id);
            app.Set("txtStarCafeLastRunKeyword", id);
            app.Click("btnStarCafeLastRun목록보기");
            Assert.Single(app.Rows("lvwStarCafeLastRun"));
            app.Click("btnStarCafeLastRun초기화");
            Assert.Equal("", MyHelp.Text(app, "txtStarCafeLastRunKeyword"));
        }
    }
}
