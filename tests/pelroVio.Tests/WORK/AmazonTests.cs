/*
 * Tests for the Amazon management tab. One seeds an API-key row directly in the database and
 * checks the list and the detail fields. Another adds, renames and deletes a top category through
 * the form, each step answered Yes. A third checks that a nameless category is refused. Key gives
 * each run a unique value, and Text reads a control's text on the UI thread.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>아마존관리 (tbpWORK아마존관리): API keys per customer (정보관리) and top categories (대분류관리).</summary>
    [Collection("app")]
    public class AmazonTests
    {
        readonly AppFixture app;
        public AmazonTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// "az" plus the first 10 hex digits of a new GUID gives a 12-character unique value.
        /// </summary>
        static string Key() => "az" + Guid.NewGuid().ToString("N").Substring(0, 10);
        /// <summary>
        /// Finds the control by name anywhere on the form and returns the first match's text.
        /// </summary>
        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        [Fact]
        public void KeyListFindsCustomerAndShowsKeyLengths()
        {
            string t = Key();
            app.Sql("zenlebex", "insert into amseed.csAmazonKey (CustID, Pkind, AcessKey, SecretKey, PrimeOnly, CreateDate8, ModifyDate8)"
                + " values (@C, 'US', 'AKIA1234', 'secret12345', 0, '20240101', '20240101')", "@C", t);
            app.Set("txtAmazonKeyCustID", t);
            app.Click("btnAmazonKeyMain목록보기");
            Assert.Single(app.Rows("lvwAmazonKeyMain"));
            // The label reports the single hit, "1건이 검색되었습니다.", possibly followed by more text.
            Assert.StartsWith("1건이 검색되었습니다.", Text("lblAmazonKeyMsg"));
            // Selecting the first list item inside Run fills the detail fields.
            app.Run("lvwAmazonKeyMain", () => ((ListView)app.Form.Controls.Find("lvwAmazonKeyMain", true)[0]).Items[0].Selected = true);
            Assert.Equal("AKIA1234", Text("txtAmazonKeyAcessKey"));
            // The secret key "secret12345" has 11 characters, so its length is shown as "11".
            Assert.Equal("11", Text("txtAmazonKeySecretKeyLength"));
        }

        [Fact]
        public void CategoryIsAddedEditedAndDeleted()
        {
            string t = Key();
            app.Click("btnAmazonCate1초기화");
            app.Set("txtAmazonCate1Cname", t);
            app.Set("richAmazonCate1Curl", "http://amazon.example/" + t);
            // Saving asks one question, answered Yes, and exactly one box is returned.
            Assert.Single(app.Click("btnAmazonCate1저장", DialogResult.Yes));
            // Column 2 of the category list holds the name; its index is used to select that item.
            int i = app.Rows("lvwAmazonCate").FindIndex(r => r[2] == t);
            app.Run("lvwAmazonCate", () => ((ListView)app.Form.Controls.Find("lvwAmazonCate", true)[0]).Items[i].Selected = true);
            app.Set("txtAmazonCate1Cname", t + "수정");
            Assert.Single(app.Click("btnAmazonCate1저장", DialogResult.Yes));
            var rows = app.Sql("zenlebex", "select Cname from amseed.csAmazonCate where Curl=@U", "@U", "http://amazon.example/" + t);
            // Only one category has this URL, now with the edited name, so the second save updated
            // rather than inserted.
            Assert.Equal(new[] { t + "수정" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
            i = app.Rows("lvwAmazonCate").FindIndex(r => r[2] == t + "수정");
            // Delete acts on checked items, so the renamed row is checked, not selected.
            app.Run("lvwAmazonCate", () => ((ListView)app.Form.Controls.Find("lvwAmazonCate", true)[0]).Items[i].Checked = true);
            Assert.Single(app.Click("btnAmazonCate1삭제", DialogResult.Yes));
            // FindIndex returns -1 once no row carries the edited name.
            Assert.Equal(-1, app.Rows("lvwAmazonCate").FindIndex(r => r[2] == t + "수정"));
            Assert.StartsWith("선택하신 항목이 정상적으로 삭제되었습니다.", Text("lblAmazonCateMsg"));
        }

        [Fact]
        public void CategoryWithoutNameIsRefused()
        {
            app.Click("btnAmazonCate1초기화");
            // A save with no name raises no box; the refusal appears in lblAmazonCateMsg.
            Assert.Empty(app.Click("btnAmazonCate1저장"));
            Assert.Equal("분류명을 입력해주세요.", Text("lblAmazonCateMsg"));
        }
    }
}
