/*
 * Tests the application list: keyword listing with a count message, deleting checked rows, and
 * column-header clicks that sort the rows and check them all. Rows are seeded with app.Sql under
 * ids unique to each test, so the keyword picks out only those rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST나우앤신청: Nowand applications (csDallefenJoin). The detail page tabPage6 jobs are in DallefenDetailTests.
    [Collection("app")]
    public class DallefenTests
    {
        readonly AppFixture app;
        public DallefenTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ListByKeyword_ThenDeleteChecked()
        {
            string id = U.Id("DF");
            app.Sql("zenlebex", "insert into amseed.csDallefenJoin (CustID, LoginPwd, Cname, Ceo, Cell, Email, SerCom, SerID, SerPwd, RemoteIP, RemoteID, RemotePwd, Memo, PayDone, DeleteYes, CreateDate8, CreateDate) values (@C, 'pw', '상호', '대표', '010', 'a@b.example', '', '', '', '', '', '', '', 0, 0, '20240101', getdate())", "@C", id);
            app.Set("txtCustDallefenKeyword", id);
            app.Click("btnCustNowand목록보기");
            Assert.Single(app.Rows("lvwCustDallefen"));
            Assert.StartsWith("1건", U.Text(app, "lblCustDallefenMsg"));
            U.Check(app, "lvwCustDallefen", id);
            // Unlike the soft deletes elsewhere, this delete removes the row from csDallefenJoin
            // itself.
            app.Click("btnCustNowand삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwCustDallefen"));
            Assert.Empty(app.Sql("zenlebex", "select Ninc from amseed.csDallefenJoin where CustID=@C", "@C", id).Rows);
        }

        [Fact]
        public void DeleteWithNothingChecked_Warns()
        {
            app.Set("txtCustDallefenKeyword", U.Id("none"));
            app.Click("btnCustNowand목록보기");
            var boxes = app.Click("btnCustNowand삭제", DialogResult.Yes);
            // The keyword matches nothing, so no row is checked and the delete warns.
            Assert.Contains(boxes, b => b.Contains("삭제하실 항목을 선택해주세요"));
        }

        [Fact]
        public void ColumnClicks_SortBothWays_AndColumn0ChecksAll()
        {
            string key = U.Id("SO");
            foreach (var c in new[] { key + "b", key + "a", key + "c" })
                app.Sql("zenlebex", "insert into amseed.csDallefenJoin (CustID, LoginPwd, Cname, Ceo, Cell, Email, SerCom, SerID, SerPwd, RemoteIP, RemoteID, RemotePwd, Memo, PayDone, DeleteYes, CreateDate8, CreateDate) values (@C, 'pw', '상호', '대표', '010', 'a@b.example', '', '', '', '', '', '', '', 0, 0, '20240101', getdate())", "@C", c);
            app.Set("txtCustDallefenKeyword", key);
            app.Click("btnCustNowand목록보기");
            // The id column is taken from the first row as the cell starting with the key, so the
            // test does not depend on column positions.
            int idCol = System.Array.IndexOf(app.Rows("lvwCustDallefen")[0], app.Rows("lvwCustDallefen").Select(r => r.FirstOrDefault(x => x.StartsWith(key))).First());
            // order joins each row's id suffix, so rows listed as a, b, c read "abc".
            System.Func<string> order = () => string.Concat(app.Rows("lvwCustDallefen").Select(r => r[idCol].Substring(key.Length)));
            app.Run("lvwCustDallefen", () => U.Call(app, "lvwCustDallefen_ColumnClick", new ColumnClickEventArgs(idCol)));
            string first = order();
            app.Run("lvwCustDallefen", () => U.Call(app, "lvwCustDallefen_ColumnClick", new ColumnClickEventArgs(idCol)));
            string second = order();
            // The rows are seeded as b, a, c. Two clicks on the same header must give ascending
            // and descending order, in either sequence.
            Assert.Equal(new[] { "abc", "cba" }.OrderBy(x => x), new[] { first, second }.OrderBy(x => x));
            // Column 0 reads 1, 2, 3 after sorting, so the row numbers follow the new order.
            Assert.Equal(new[] { "1", "2", "3" }, app.Rows("lvwCustDallefen").Select(r => r[0]));
            // A click on column 0 is expected to check every listed row.
            app.Run("lvwCustDallefen", () => U.Call(app, "lvwCustDallefen_ColumnClick", new ColumnClickEventArgs(0)));
            Assert.Equal(3, app.Get(() => app.C<ListView>("lvwCustDallefen").CheckedItems.Count));
            // The three seeded rows are deleted so they do not stay in the table.
            U.Check(app, "lvwCustDallefen", key + "a", key + "b", key + "c");
            app.Click("btnCustNowand삭제", DialogResult.Yes);
        }
    }
}
