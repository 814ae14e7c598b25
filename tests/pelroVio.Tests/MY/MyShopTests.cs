using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    [Collection("app")]
    public class MyShopTests
    {
        readonly AppFixture app;
        public MyShopTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        static string Id(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8);

        // 마이샵: 품목관리 list, 디비xml list + load ConString, 버전관리 list + delete.
        [Fact]
        public void ItemCode_ListShowsStoredCode()
        {
            string code = Id("ic");
            app.Sql("zenlebex", "insert into [amseed].csMyShopItemCode (ItemCode, ItemName, DetailCode, DetailName, CreateDate8, ModifyDate8) values (@C, '품목', 'd', 'dn', '20260101', '20260101')", "@C", code);
            app.Click("btnMyShopItemCode목록보기");
            Assert.Contains(app.Rows("lvwMyShopItemCode"), r => r.Contains(code));
        }

        [Fact]
        public void DBXml_ListAndSelectShowsConString()
        {
            string id = Id("dx");
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes, ConString) values (@C, 'PostHiz', 0, 'Server=x;DB=' + @C)", "@C", id);
            app.Set("txtMyShopDBXmlKeyword", id);
            app.Click("btnMyShopDBXml목록보기");
            Assert.Single(app.Rows("lvwMyShopDBXml"));
            app.Run("lvwMyShopDBXml", () => { var l = Lvw("lvwMyShopDBXml"); l.Items[0].Selected = true; l.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty }); });
            Assert.Contains("Server=x;DB=" + id, app.Get(() => app.Form.Controls.Find("richMyShopDBXmlConString", true)[0].Text));
        }

        // 이미지테스트: a URL that gives no image makes no file; the label says 0건.
        [Fact]
        public void Img_UnreachableUrlMakesNone()
        {
            app.Set("richMyShopImgImgUrl", "http://127.0.0.1:1/none.jpg");
            app.Click("btnMyShopImg이미지만들기");
            Assert.StartsWith("0건의 이미지가 만들어졌습니다.", app.Get(() => app.Form.Controls.Find("lblMyShopImgMsg", true)[0].Text));
        }

        [Fact]
        public void Version_ListAndDelete()
        {
            string ver = Id("v");
            app.Sql("zenlebex", "insert into obvedex.csLogTreeViewVersion (CustID, VerTxt, IPTxt, CreateDate8, ModifyDate8) values ('c1', @V, '127.0.0.1', '20260101', '20260101')", "@V", ver);
            app.Set("txtMyShopKeyword", ver);
            app.Click("btnMyShop목록보기");
            Assert.Single(app.Rows("lvwMyShop"));
            app.Run("lvwMyShop", () => Lvw("lvwMyShop").Items[0].Checked = true);
            app.Click("btnMyShop삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwMyShop"));
            Assert.Equal(0, app.Sql("zenlebex", "select * from obvedex.csLogTreeViewVersion where VerTxt=@V", "@V", ver).Rows.Count);
        }
    }
}
