using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class CafeV2TokenTests
    {
        readonly AppFixture app;
        public CafeV2TokenTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 카페2토큰관리: save (upsert by CustID), list by keyword, load row, soft delete.
        [Fact]
        public void Save_ListSelectAndDelete()
        {
            string id = Id("tk");
            app.Click("btnCafeV2Token초기화");
            app.Set("txtCafeV2TokenCustID", id);
            app.Set("txtCafeV2TokenCafeMallID", "mall" + id);
            app.Set("txtCafeV2TokenTokenTxt1", "acc1");
            app.Set("txtCafeV2TokenEtime1", "2026-01-01 10:00:00");
            app.Set("txtCafeV2TokenEtime2", "2026-01-15 10:00:00");
            app.Set("txtCafeV2TokenKeyword", id);
            app.Click("btnCafeV2Token저장하기");
            app.Set("txtCafeV2TokenTokenTxt1", "acc2");
            app.Click("btnCafeV2Token저장하기");
            var t = app.Sql("zenlebex", "select TokenTxt1 from [amseed].csMyCafeV2Token where CustID=@C", "@C", id);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("acc2", t.Rows[0][0].ToString());
            app.Click("btnCafeV2Token초기화");
            app.Click("btnCafeV2Token목록보기");
            Assert.Single(app.Rows("lvwCafeV2Token"));
            app.Run("lvwCafeV2Token", () => Lvw("lvwCafeV2Token").Items[0].Selected = true);
            Assert.Equal("mall" + id, app.Get(() => app.Form.Controls.Find("txtCafeV2TokenCafeMallID", true)[0].Text));
            app.Click("btnCafeV2Token삭제하기", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwCafeV2Token"));
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from [amseed].csMyCafeV2Token where CustID=@C", "@C", id).Rows[0][0].ToString());
        }

        [Fact]
        public void Save_EmptyCustIDWarns()
        {
            app.Click("btnCafeV2Token초기화");
            var boxes = app.Click("btnCafeV2Token저장하기");
            Assert.Contains(boxes, b => b.Contains("코스모스ID를 입력해 주세요."));
        }
    }
}
