/*
 * Tests the Amazon category panel and the key-table backup. A category is saved under a unique
 * name and then selected. Its URL is changed and the row is resaved, checking that one row remains
 * with the new URL. Deleting it after a confirmation is the last step. The backup test seeds a
 * csAmazonKey row and reads the backup table name from the message label.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpWORK아마존관리 > tbpAmazon대분류관리 (MALL area): category add, update by key, delete.</summary>
    [Collection("app")]
    public class 아마존관리Tests : MallTestBase
    {
        public 아마존관리Tests(AppFixture app) : base(app) { }

        [Fact]
        public void Category_AddUpdateDelete()
        {
            string name = Uid("cat");
            app.Click("btnAmazonCate1초기화");
            // The reset must leave 준비 in the key label, so the following save inserts a new
            // category.
            Assert.Equal("준비", Text("lblAmazonCate1Cinc"));
            app.Set("txtAmazonCate1Cname", name);
            app.Set("richAmazonCate1Curl", "a/b");
            Assert.Contains(app.Click("btnAmazonCate1저장", DialogResult.Yes), b => b.Contains("저장하시겠습니까"));
            int i = app.Rows("lvwAmazonCate").FindIndex(r => r.Contains(name));
            Assert.True(i >= 0);
            Select("lvwAmazonCate", i);
            Assert.Equal("a/b", Text("richAmazonCate1Curl"));
            app.Set("richAmazonCate1Curl", "a/c");
            app.Click("btnAmazonCate1저장", DialogResult.Yes);
            // Saving while the category is selected must update it: exactly one row keeps the
            // name, and column 3 shows the new URL a/c.
            var rows = app.Rows("lvwAmazonCate").Where(r => r.Contains(name)).ToList();
            Assert.Single(rows);
            Assert.Equal("a/c", rows[0][3]);
            i = app.Rows("lvwAmazonCate").FindIndex(r => r.Contains(name));
            Check("lvwAmazonCate", i);
            Assert.Contains(app.Click("btnAmazonCate1삭제", DialogResult.Yes), b => b.Contains("삭제하시겠습니까"));
            Assert.DoesNotContain(app.Rows("lvwAmazonCate"), r => r.Contains(name));
        }

        [Fact]
        public void KeyBackup_CopiesKeyTable()
        {
            string cust = Uid("ak");
            app.Sql("zenlebex", "insert into amseed.csAmazonKey (CustID, Pkind, AcessKey, SecretKey, PrimeOnly, CreateDate8, ModifyDate8) values (@C, 'US', 'a', 's', 0, '20260101', '20260101')", "@C", cust);
            Assert.Contains(app.Click("btnAmazonKey테이블백업", DialogResult.Yes), b => b.Contains("백업하시겠습니까"));
            string msg = Text("lblAmazonKeyMsg");
            Assert.Contains(" 백업이 완료되었습니다.", msg);
            // The backup table's name is the text before the first space of the message. It must
            // start with csAmazonKey and contain the seeded customer row.
            string table = msg.Substring(0, msg.IndexOf(' '));
            Assert.StartsWith("csAmazonKey", table);
            Assert.Equal(1, app.Sql("zenlebex", "select * from amseed." + table + " where CustID=@C", "@C", cust).Rows.Count);
        }

        [Fact]
        public void Category_SaveWithoutName_Warns()
        {
            app.Set("txtAmazonCate1Cname", "");
            Assert.Empty(app.Click("btnAmazonCate1저장"));
            // An empty name stops the save, with the warning in lblAmazonCateMsg and no texts
            // returned.
            Assert.Equal("분류명을 입력해주세요.", Text("lblAmazonCateMsg"));
        }
    }
}
