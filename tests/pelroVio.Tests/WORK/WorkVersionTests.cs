/*
 * Tests 업무버전관리. It seeds a closed (OpenYes 0) csLogWorkVersion row with a random version and
 * unique text, filters by that text, and expects exactly one row with the text in column 3.
 * Checking that row and pressing 공개 must set OpenYes to 1 and show the published message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>업무버전관리 (tbpWORK업무버전관리): the work/version log, open/closed flag.</summary>
    [Collection("app")]
    public class WorkVersionTests
    {
        readonly AppFixture app;
        public WorkVersionTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ListFindsVersionAndOpenSetsFlag()
        {
            string t = "wv" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Random.Next(99999) returns 0 to 99998, so the version is 900000 to 999998.
            int ver = 900000 + new Random().Next(99999);
            app.Sql("zenlebex", "insert into amseed.csLogWorkVersion (CosVer, WorkTxt, WorkTxtS, OpenYes, DevID, CreateDate8, CreateDate)"
                + " values (@V, @T, '공유', 0, 'staff01', convert(varchar, getdate(), 112), getdate())", "@V", ver, "@T", t);
            // comboBox2 is set to all so that only the keyword filters the list.
            app.Set("comboBox2", "all");
            app.Set("txtCustWorkVersionKeyword", t);
            Assert.Empty(app.Click("btnCustWorkVersion목록보기"));
            var rows = app.Rows("lvwCustWorkVersion");
            Assert.Single(rows);
            Assert.Equal(t, rows[0][3]);
            Assert.StartsWith("1건이 검색되었습니다.", app.Get(() => app.C<Label>("lblCustWorkVersionMsg").Text));
            // 공개 acts on checked rows, so the single row is checked, not selected.
            app.Run("lvwCustWorkVersion", () => ((ListView)app.Form.Controls.Find("lvwCustWorkVersion", true)[0]).Items[0].Checked = true);
            Assert.Empty(app.Click("btnCustWorkVersion공개"));
            Assert.Equal("1", app.Sql("zenlebex", "select OpenYes from amseed.csLogWorkVersion where WorkTxt=@T", "@T", t).Rows[0][0].ToString());
            Assert.StartsWith("선택하신 항목이 공개되었습니다.", app.Get(() => app.C<Label>("lblCustWorkVersionMsg").Text));
        }
    }
}
