/*
 * Checks the contact list screen end to end. It seeds one encoded row straight into the database,
 * lists it by its unique mall id, and expects exactly one row. It then checks that the reset
 * button empties the keyword box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyCafeContactTests
    {
        readonly AppFixture app;
        public MyCafeContactTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        /// <summary>
        /// Appends eight hex characters of a fresh GUID to the prefix. All tests in the collection
        /// share one form and database, so this keeps each keyword matching only its own seeded
        /// row.
        /// </summary>
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 접속관리: list encoded mall ids by keyword; 초기화 empties the keyword.
        [Fact]
        public void List_ByMallID()
        {
            string id = Id("co");
            app.Sql("zenlebex", "insert into [amseed].csMyCafeEncode (Fkind, MallID, MallIDEnc, CreateDate8, CreateDate, CreateOper) values ('cafe', @C, 'enc', '20260101', getdate(), 'staff01')", "@C", id);
            app.Set("txtMyCafeContactKeyword", id);
            app.Click("btnMyCafeContact목록보기");
            Assert.Single(app.Rows("lvwMyCafeContact"));
            app.Click("btnMyCafeContact초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyCafeContactKeyword"));
        }
    }
}
