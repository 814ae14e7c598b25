/*
 * Covers four parts of the shop screen. The item code list, and its save of sheet rows shown
 * through the form's private myshop_item object. The DB xml list, whose click shows the stored
 * connection string. The image maker, which saves a downloaded image as a file or reports none.
 * The version log, listed by Enter or button and removed by delete.
 */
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
            // Other tests' codes share the list, so the seeded code is looked for rather than
            // counted.
            Assert.Contains(app.Rows("lvwMyShopItemCode"), r => r.Contains(code));
        }

        // 품목관리 저장하기: the sheet rows (listed as the Excel import lists them; reading the file needs Windows)
        // are stored; saving the stored rows listed again keeps their details.
        [Fact]
        public void ItemCode_SaveAddsSheetRowsKeepsStored()
        {
            // a is already stored with its own details; b exists only in the sheet table built
            // below.
            string a = Id("ia"), b = Id("ib");
            app.Sql("zenlebex", "insert into [amseed].csMyShopItemCode (ItemCode, ItemName, DetailCode, DetailName, CreateDate8, ModifyDate8) values (@C, '품목', 'd', 'dn', '20260101', '20260101')", "@C", a);
            var dt = new System.Data.DataTable();
            // The columns No, Code and Name give the table the shape DisplayExcelItemCode reads
            // when it lists an imported sheet.
            dt.Columns.Add("No"); dt.Columns.Add("Code"); dt.Columns.Add("Name");
            dt.Rows.Add("1", b, "품목" + b);
            app.Run("lvwMyShopItemCode", () =>
            {
                // The form keeps the item module in a private field, so reflection fetches it and
                // calls its DisplayExcelItemCode on the UI thread.
                object m = typeof(dsMain).GetField("myshop_item", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                m.GetType().GetMethod("DisplayExcelItemCode").Invoke(m, new object[] { dt, Lvw("lvwMyShopItemCode") });
            });
            app.Click("btnMyShopItemCode저장하기", DialogResult.Yes);
            // The sheet row is stored with the name given in the table.
            Assert.Equal("품목" + b, app.Sql("zenlebex", "select ItemName from [amseed].csMyShopItemCode where ItemCode=@C", "@C", b).Rows[0][0].ToString());
            // Saving again with the stored rows listed must keep a as one row with its DetailCode
            // and DetailName unchanged.
            app.Click("btnMyShopItemCode저장하기", DialogResult.Yes);
            var t = app.Sql("zenlebex", "select DetailCode, DetailName from [amseed].csMyShopItemCode where ItemCode=@C", "@C", a);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("d|dn", t.Rows[0][0] + "|" + t.Rows[0][1]);
        }

        [Fact]
        public void DBXml_ListAndSelectShowsConString()
        {
            string id = Id("dx");
            // The connection string is built inside the SQL from the unique id, so the text shown
            // later can be matched exactly.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes, ConString) values (@C, 'PostHiz', 0, 'Server=x;DB=' + @C)", "@C", id);
            app.Set("txtMyShopDBXmlKeyword", id);
            app.Click("btnMyShopDBXml목록보기");
            Assert.Single(app.Rows("lvwMyShopDBXml"));
            // The item is selected and the protected OnClick is invoked by reflection, which loads
            // the connection string into the rich text box.
            app.Run("lvwMyShopDBXml", () => { var l = Lvw("lvwMyShopDBXml"); l.Items[0].Selected = true; l.GetType().GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty }); });
            Assert.Contains("Server=x;DB=" + id, app.Get(() => app.Form.Controls.Find("richMyShopDBXmlConString", true)[0].Text));
        }

        // 이미지테스트: a URL that gives no image makes no file; the label says 0건.
        [Fact]
        public void Img_UnreachableUrlMakesNone()
        {
            // Port 1 on the loopback address has no image to give, so no file can be made.
            app.Set("richMyShopImgImgUrl", "http://127.0.0.1:1/none.jpg");
            app.Click("btnMyShopImg이미지만들기");
            Assert.StartsWith("0건의 이미지가 만들어졌습니다.", app.Get(() => app.Form.Controls.Find("lblMyShopImgMsg", true)[0].Text));
        }

        // An address that gives an image (the web stand-in's www/img) is saved as a file.
        [Fact]
        public void Img_ImageAddressMakesFile()
        {
            // Mono writes D:\MyShopIMg\x.jpg as D:/MyShopIMg/x.jpg under the working folder: the drive's folder is there.
            System.IO.Directory.CreateDirectory(System.IO.Path.Combine(app.Out, "D:", "MyShopIMg"));
            // Takes only the scheme, host and port of the GodoAPI setting and appends
            // /img/blank.png, an address that answers with an image.
            app.Set("richMyShopImgImgUrl", new Uri(System.Configuration.ConfigurationManager.AppSettings["GodoAPI"]).GetLeftPart(UriPartial.Authority) + "/img/blank.png");
            // No message box is expected when the image is made.
            Assert.Empty(app.Click("btnMyShopImg이미지만들기"));
            Assert.StartsWith("1건의 이미지가 만들어졌습니다.", MyHelp.Text(app, "lblMyShopImgMsg"));
            // Exactly one file with a .jpg name is written, even though the source is a png.
            Assert.Single(System.IO.Directory.GetFiles(System.IO.Path.Combine(app.Out, "D:", "MyShopIMg"), "*.jpg"));
        }

        // 버전관리: Enter in the keyword box runs the list; 초기화 empties the box.
        [Fact]
        public void Version_EnterListsAndClearEmpties()
        {
            string ver = Id("v");
            app.Sql("zenlebex", "insert into obvedex.csLogTreeViewVersion (CustID, VerTxt, IPTxt, CreateDate8, ModifyDate8) values ('c1', @V, '127.0.0.1', '20260101', '20260101')", "@V", ver);
            app.Set("txtMyShopKeyword", ver);
            // Enter in the keyword box runs the list without the list button.
            MyHelp.Enter(app, "txtMyShopKeyword");
            Assert.Single(app.Rows("lvwMyShop"));
            app.Click("btnMyShop초기화");
            Assert.Equal("", MyHelp.Text(app, "txtMyShopKeyword"));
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
            // The version row is removed from the table, not just flagged, so the count drops to
            // zero.
            app.Click("btnMyShop삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwMyShop"));
            Assert.Equal(0, app.Sql("zenlebex", "select * from obvedex.csLogTreeViewVersion where VerTxt=@V", "@V", ver).Rows.Count);
        }
    }
}
