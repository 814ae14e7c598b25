/*
 * Drives the csMallValid log list through the shared app fixture. One test seeds a row whose
 * MallID is a fresh unique key and finds it by that keyword. It checks the row's width and fields,
 * deletes it with DialogResult.Yes passed to the click, and expects listing again to report no
 * match. The other test expects a warning when delete is clicked with nothing checked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMall몰유효성관리: list the validity log by date|mall keyword, delete checked.</summary>
    [Collection("app")]
    public class 몰유효성관리Tests : MallTestBase
    {
        public 몰유효성관리Tests(AppFixture app) : base(app) { }

        [Fact]
        public void ListAndDelete()
        {
            string id = Uid("lv");
            app.Sql("zenlebex", "insert into amseed.csMallValid (Pkind, DetailDate8, DetailDate, MallKind, MallID, Stock0, Stock1, Stock2, CreateDate8, ModifyDate8) " +
                "values ('P', '20260102', getdate(), 'US', @ID, 1, 2, 3, '20260102', '20260102')", "@ID", id);
            app.Set("txtLogMallValidKeyword", id);
            Assert.Empty(app.Click("btnLogMallValid목록보기"));
            var row = app.Rows("lvwLogMallValid").Single();
            // The row must fill every column of the list, so its length is compared with the live
            // column count. Fields 3 to 5 hold the seeded date, kind and ID.
            int cols = app.Get(() => app.C<ListView>("lvwLogMallValid").Columns.Count);
            Assert.Equal(cols, row.Length);
            Assert.Equal(new[] { "20260102", "US", id }, row.Skip(3).Take(3).ToArray());
            Check("lvwLogMallValid", 0);
            var boxes = app.Click("btnLogMallValid삭제하기", DialogResult.Yes);
            Assert.Contains(boxes, b => b.Contains("정상적으로 삭제되었습니다"));
            Assert.Contains(app.Click("btnLogMallValid목록보기"), b => b.Contains("검색된 항목이 없습니다"));
        }

        [Fact]
        public void Delete_NothingChecked_Warns()
        {
            app.Set("txtLogMallValidKeyword", Uid("none"));
            app.Click("btnLogMallValid목록보기");
            Assert.Contains(app.Click("btnLogMallValid삭제하기"), b => b.Contains("삭제하실 항목을 선택해주세요"));
        }
    }
}
