/*
 * Tests the tree image tab, which keeps an image type per customer and mall in
 * renlefen.csTreeImgType. The mall kind combos are filled from amseed.csMallMain at start, so each
 * test seeds its own kind and restarts the form before it can pick it. The tests save through the
 * editor and then check the list filters by kind, type and keyword. They also cover the upsert on
 * customer plus mall, the soft delete, and how a picked row and 초기화 affect the editor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.MISC.MiscHelp;

namespace pelroVio.Tests.MISC
{
    // 트리관리 > 트리이미지 (tbpTreeImage): image type per customer + mall in renlefen.csTreeImgType.
    [Collection("app")]
    public class TreeImageTests
    {
        readonly AppFixture app;
        public TreeImageTests(AppFixture app) { this.app = app; }

        // A mall kind of the mall list, so the kind combos offer it after the start fills.
        string NewMallKind()
        {
            // Only the first seven characters of the unique value are kept as the kind.
            string kind = Uid("k").Substring(0, 7);
            app.Sql("zenlebex", "insert amseed.csMallMain (MallKind, MallID, DeleteYes) values (@K, 'm', 0); select 1", "@K", kind);
            // The kind combo is filled at start, so the form is restarted before the new kind can
            // be chosen.
            Restart(app, "cboTreeImgTypeMallKind");
            return kind;
        }

        /// <summary>
        /// 초기화 first resets the key label and keyword; the editor takes the kind from its combo,
        /// and the Yes answers the save confirmation.
        /// </summary>
        List<string> Save(string kind, string cust, string mallId, string imgType)
        {
            app.Click("btnTreeImgType초기화");
            app.Set("cboTreeImgTypeMallKind", kind);
            app.Set("txtTreeImgTypeCustID", cust);
            app.Set("txtTreeImgTypeMallID", mallId);
            app.Set("txtTreeImgTypeImgType", imgType);
            return app.Click("btnTreeImgType저장하기", DialogResult.Yes);
        }

        /// <summary>
        /// Both filter combos default to "all", and the mall ID goes into the keyword box.
        /// </summary>
        List<string[]> List(string mallId, string kindS = "all", string imgTypeS = "all")
        {
            app.Set("cboTreeImgTypeMallKindS", kindS);
            app.Set("cboTreeImgTypeImgType", imgTypeS);
            app.Set("txtTreeImgTypeKeyword", mallId);
            NoErrors(app.Click("btnTreeImgType목록보기"));
            return app.Rows("lvwTreeImgType");
        }

        [Fact]
        public void Save_ThenListByMallID_ShowsTheType()
        {
            string kind = NewMallKind(), cust = Uid("img"), mall = Uid("mall");
            NoErrors(Save(kind, cust, mall, "JPG800"));
            Assert.Equal("입력하신 정보가 정상적으로 저장되었습니다.", Text(app, "lblTreeImgTypeMsg"));
            var rows = List(mall);
            Assert.Single(rows);
            // Columns 2 to 5 are the customer, mall kind, mall ID and image type.
            Assert.Equal(new[] { cust, kind, mall, "JPG800" }, rows[0].Skip(2).Take(4));
        }

        [Fact]
        public void EnterInKeyword_RunsTheList()
        {
            string kind = NewMallKind(), mall = Uid("mall");
            Save(kind, Uid("img"), mall, "PNG");
            app.Set("txtTreeImgTypeKeyword", mall);
            NoErrors(Enter(app, "txtTreeImgTypeKeyword"));
            Assert.Single(app.Rows("lvwTreeImgType"));
        }

        [Fact]
        public void Save_SameCustomerAndMall_UpdatesTheType_AnotherMallAddsARow()
        {
            string kind = NewMallKind(), cust = Uid("img"), mall = Uid("mall");
            Save(kind, cust, mall, "OLD");
            // Same customer and mall: the type is expected to be replaced. The third save changes
            // only the mall, so it must add a second row; ordering by MallID puts the updated row
            // first.
            Save(kind, cust, mall, "NEW");
            Save(kind, cust, mall + "b", "B");
            var dt = app.Sql("renlefen", "select MallID, ImgType from renlefen.csTreeImgType where CustID=@C order by MallID", "@C", cust);
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("NEW", dt.Rows[0]["ImgType"]);
            Assert.Equal("B", dt.Rows[1]["ImgType"]);
        }


        [Fact]
        public void Delete_NothingChecked_Asks_CheckedRowIsHidden()
        {
            string kind = NewMallKind(), cust = Uid("img"), mall = Uid("mall");
            Save(kind, cust, mall, "DEL");
            List(mall);
            // Clears every check on the UI thread so the delete that follows finds nothing
            // checked.
            app.Run("lvwTreeImgType", () => { foreach (ListViewItem i in ((ListView)app.Form.Controls.Find("lvwTreeImgType", true)[0]).Items) i.Checked = false; });
            Assert.Empty(app.Click("btnTreeImgType삭제하기"));
            Assert.Equal("삭제하실 항목을 한개이상 선택해주세요.", Text(app, "lblTreeImgTypeMsg"));
            // Column 4 holds the mall ID used to find the row to check.
            Check(app, "lvwTreeImgType", 4, mall);
            NoErrors(app.Click("btnTreeImgType삭제하기", DialogResult.Yes, DialogResult.Yes));
            Assert.Empty(app.Rows("lvwTreeImgType"));
            // The row is kept with DeleteYes = 1, only hidden from the list.
            Assert.Equal("1", app.Sql("renlefen", "select DeleteYes from renlefen.csTreeImgType where CustID=@C", "@C", cust).Rows[0][0].ToString());
        }

        [Fact]
        public void PickRow_FillsTheBoxes()
        {
            string kind = NewMallKind(), cust = Uid("img"), mall = Uid("mall");
            Save(kind, cust, mall, "WEBP");
            var row = List(mall)[0];
            Select(app, "lvwTreeImgType", 4, mall);
            // Column 1 holds the Tinc key, and the kind combo is expected to show the saved kind.
            Assert.Equal(row[1], Text(app, "lblTreeImgTypeTinc"));
            Assert.Equal(cust, Text(app, "txtTreeImgTypeCustID"));
            Assert.Equal(kind, Text(app, "cboTreeImgTypeMallKind"));
            Assert.Equal("WEBP", Text(app, "txtTreeImgTypeImgType"));
        }

        [Fact]
        public void Clear_ResetsKeywordAndKey_KeepsTheEditBoxes()
        {
            // The key label gets a value first, so its reset to "준비" shows 초기화 acted on it.
            app.Set("lblTreeImgTypeTinc", "7");
            app.Set("txtTreeImgTypeKeyword", "mall");
            app.Set("txtTreeImgTypeImgType", "GIF");
            app.Click("btnTreeImgType초기화");
            Assert.Equal("준비", Text(app, "lblTreeImgTypeTinc"));
            Assert.Equal("", Text(app, "txtTreeImgTypeKeyword"));
            // The image-type box keeps its text, since 초기화 clears only the key and the keyword.
            Assert.Equal("GIF", Text(app, "txtTreeImgTypeImgType"));
        }

        [Fact]
        public void KindAndTypeFilters_HideOtherRows()
        {
            string kind1 = NewMallKind(), kind2 = NewMallKind(), mall = Uid("mall");
            // Each type is cut to eight characters; both must appear in the type filter.
            string t1 = Uid("T").Substring(0, 8), t2 = Uid("T").Substring(0, 8);
            NoErrors(Save(kind1, Uid("img"), mall + "a", t1));
            NoErrors(Save(kind2, Uid("img"), mall + "b", t2));
            // The type filter is filled at start, so the form is restarted after both saves before
            // the types can be chosen.
            Restart(app, "cboTreeImgTypeImgType");
            var rows = List(mall, kind2);
            // Filtering by kind2 leaves only the "b" mall, filtering by t1 only the "a" mall, and
            // with both filters at "all" the shared keyword lists both.
            Assert.Equal(new[] { mall + "b" }, rows.Select(r => r[4]));
            rows = List(mall, "all", t1);
            Assert.Equal(new[] { mall + "a" }, rows.Select(r => r[4]));
            Assert.Equal(2, List(mall).Count);
        }
    }
}
