using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 마이플분류 / 분류업데이트: build the category rows from the imported sheet rows (asCate, filled by the
    // Excel import that needs Windows, so set here), then save them one per timer tick into csPlayCateCust.
    [Collection("app")]
    public class MyPlayCateTests
    {
        readonly AppFixture app;
        public MyPlayCateTests(AppFixture app) { this.app = app; }

        [Fact]
        public void LatestCategories_BuildAndSave()
        {
            string major = "pa" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] asCate = { "c1▦3▦" + major + "▦중분류▦소분류▦", "" };
            app.Run("lvwCateCateXML", () => app.Form.GetType().GetField("asCate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(app.Form, asCate));
            app.Click("btnCateCatePlay최신분류보기");
            var rows = app.Rows("lvwCateCateXML");
            Assert.Contains(rows, r => r[6] == major);
            app.Click("btnCate최신분류저장", DialogResult.Yes);
            string msg = "";
            for (int i = 0; i < 100 && !msg.Contains("정상적으로 저장"); i++)
            {
                Thread.Sleep(100);
                msg = app.Get(() => app.Form.Controls.Find("lblCateCateXmlMsg", true)[0].Text);
            }
            Assert.StartsWith(rows.Count + "건의 분류가 정상적으로 저장되었습니다.", msg);
            var t = app.Sql("zenlebex", "select Ccode1, ServiceID from [amseed].csPlayCateCust where Cname=@N", "@N", major);
            Assert.Equal(major, t.Rows[0][0].ToString().Trim());
            Assert.Equal("MALL", t.Rows[0][1].ToString().Trim());
        }
    }
}
