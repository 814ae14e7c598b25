/*
 * Tests the tree FTP tab, which keeps one FTP account per customer in renlefen.csTreeFTP. Each
 * test uses a new customer ID, saves through the editor, and checks the list, the editor boxes and
 * the stored row. Saving is an upsert per customer, an empty field blocks the save, and deleting
 * marks DeleteYes so the row is hidden but kept.
 */
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.MISC.MiscHelp;

namespace pelroVio.Tests.MISC
{
    // 트리관리 > 트리FTP관리 (tbpTreeFTP): FTP accounts per customer in renlefen.csTreeFTP.
    [Collection("app")]
    public class TreeFTPTests
    {
        readonly AppFixture app;
        public TreeFTPTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// 초기화 empties the editor first, so a key left from an earlier pick cannot carry into this
        /// save; the Yes answers the save confirmation and the dialog texts are returned.
        /// </summary>
        List<string> Save(string cust, string ip, string id, string pwd)
        {
            app.Click("btnTreeFTP초기화");
            app.Set("txtTreeFTPCustID", cust);
            app.Set("txtTreeFTPFTPIPTxt", ip);
            app.Set("txtTreeFTPFTPID", id);
            app.Set("txtTreeFTPFTPPwd", pwd);
            return app.Click("btnTreeFTP저장하기", DialogResult.Yes);
        }

        void List(string keyword)
        {
            app.Set("txtTreeFTPKeyword", keyword);
            NoErrors(app.Click("btnTreeFTP목록보기"));
        }

        [Fact]
        public void Save_ThenListByKeyword_ShowsTheAccount()
        {
            string cust = Uid("ftp");
            NoErrors(Save(cust, "10.0.0.7", cust + "id", "pw1"));
            List(cust);
            var rows = app.Rows("lvwTreeFTP");
            Assert.Single(rows);
            // Columns 2 to 5 are the customer ID, FTP IP, FTP ID and password, in that order.
            Assert.Equal(new[] { cust, "10.0.0.7", cust + "id", "pw1" }, rows[0].Skip(2).Take(4));
        }

        [Fact]
        public void Save_WithAnEmptyField_WarnsAndSavesNothing()
        {
            string cust = Uid("ftp");
            // The empty password must produce the missing-input dialog, and no row may exist for
            // the customer afterwards.
            var boxes = Save(cust, "10.0.0.7", "id", "");
            Assert.Contains("입력누락: 입력값을 빠짐없이 입력해주세요.", boxes);
            Assert.Equal(0, app.Sql("renlefen", "select Finc from renlefen.csTreeFTP where CustID=@C", "@C", cust).Rows.Count);
        }

        [Fact]
        public void Save_KnownCustomer_UpdatesItsRow()
        {
            string cust = Uid("ftp");
            Save(cust, "10.0.0.1", "id1", "pw1");
            // Both saves use the same CustID, so the table must hold one row with the second IP
            // and FTP ID.
            Save(cust, "10.0.0.2", "id2", "pw2");
            var dt = app.Sql("renlefen", "select IPTxt, FTPID from renlefen.csTreeFTP where CustID=@C", "@C", cust);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("10.0.0.2", dt.Rows[0]["IPTxt"]);
            Assert.Equal("id2", dt.Rows[0]["FTPID"]);
        }

        [Fact]
        public void DeleteChecked_HidesTheRowAndKeepsItMarked()
        {
            string cust = Uid("ftp");
            Save(cust, "10.0.0.3", "id", "pw");
            List(cust);
            // Column 2 holds the customer ID used to find the row to check; the two Yes answers
            // get through both confirmations.
            Check(app, "lvwTreeFTP", 2, cust);
            NoErrors(app.Click("btnTreeFTP삭제하기", DialogResult.Yes, DialogResult.Yes));
            Assert.Empty(app.Rows("lvwTreeFTP"));
            Assert.Equal("체크하신 항목이 정상적으로 삭제되었습니다.", Text(app, "lblTreeFTPMsg"));
            Assert.Equal("1", app.Sql("renlefen", "select DeleteYes from renlefen.csTreeFTP where CustID=@C", "@C", cust).Rows[0][0].ToString());
        }

        [Fact]
        public void PickRow_FillsTheBoxes_AndClearEmptiesThem()
        {
            string cust = Uid("ftp");
            Save(cust, "10.0.0.4", "id4", "pw4");
            List(cust);
            Select(app, "lvwTreeFTP", 2, cust);
            // Selecting a row fills the boxes; column 1 holds the Finc key that the key label
            // shows.
            Assert.Equal(app.Rows("lvwTreeFTP")[0][1], Text(app, "lblTreeFTPFinc"));
            Assert.Equal("10.0.0.4", Text(app, "txtTreeFTPFTPIPTxt"));
            Assert.Equal("pw4", Text(app, "txtTreeFTPFTPPwd"));
            app.Click("btnTreeFTP초기화");
            // 초기화 puts "준비" back in the key label and empties the customer box.
            Assert.Equal("준비", Text(app, "lblTreeFTPFinc"));
            Assert.Equal("", Text(app, "txtTreeFTPCustID"));
        }

        [Fact]
        public void OneCharacterKeyword_ListsEveryAccount()
        {
            Save(Uid("ftp"), "10.0.0.5", "a", "b");
            Save(Uid("ftp"), "10.0.0.6", "a", "b");
            // A one-character keyword is expected to list every account, so at least the two just
            // saved appear.
            List("f");
            Assert.True(app.Rows("lvwTreeFTP").Count >= 2);
        }
    }
}
