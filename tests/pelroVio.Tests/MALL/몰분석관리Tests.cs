/*
 * Tests the mall analysis tab, which tracks six task flags per mall in csMallWork. Status reads
 * those six columns, trimmed, in a fixed order that starts with HtmlYes, so asserts can compare
 * positions. A mall is listed only with DoneYes 0 and SetYes 1. Selecting it binds the label the
 * status buttons act on, and only the ticked task boxes change.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL몰분석관리: task list per mall, select ticks boxes, set status of ticked tasks.</summary>
    [Collection("app")]
    public class 몰분석관리Tests : MallTestBase
    {
        public 몰분석관리Tests(AppFixture app) : base(app) { }

        void List(string id)
        {
            app.Set("cboMallAnasysMallKindS", "all");
            app.Set("cboMallAnasysSetS", "all");
            app.Set("txtMallAnasysKeyword", id);
            Assert.Empty(app.Click("btnMallAnasys목록보기"));
        }

        string[] Status(string id) => app.Sql("zenlebex", "select HtmlYes, ProdYes, DetailYes, StockYes, PriceYes, OptionYes from amseed.csMallWork where MallID=@ID", "@ID", id)
            .Rows[0].ItemArray.Select(x => x.ToString().Trim()).ToArray();

        [Fact]
        public void ListCreatesTasks_AndStatusGoesToTickedOnly()
        {
            string id = Uid("an");
            SeedMall("US", id);
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0, SetYes=1 where MallID=@ID", "@ID", id);
            // Listing creates the csMallWork row that Status reads.
            List(id);
            var rows = app.Rows("lvwMallAnasys");
            Assert.Single(rows);
            Assert.Equal(id, rows[0][2]);
            Assert.StartsWith("1건이 검색되었습니다.", Text("lblMallAnasysMsg"));
            Select("lvwMallAnasys", 0);
            Assert.Equal(id, Text("lblMallAnasysMallID"));
            var before = Status(id);
            // All six boxes are cleared and only Html ticked, inside Do, so the in-progress button
            // must touch HtmlYes alone.
            app.Do(() => { foreach (var c in new[] { "Html", "Prod", "Detail", "Stock", "Price", "Option" }) app.C<CheckBox>("chkMallAnasys" + c).Checked = false; app.C<CheckBox>("chkMallAnasysHtml").Checked = true; });
            Assert.Empty(app.Click("btnMallAnasys진행중"));
            Assert.StartsWith("[" + id + "] 진행중 처리되었습니다.", Text("lblMallAnasysMsg"));
            var after = Status(id);
            // HtmlYes becomes 2 for in progress, while the other five flags keep their earlier
            // values.
            Assert.Equal("2", after[0]);
            Assert.Equal(before.Skip(1), after.Skip(1));
            // The ticked task is assigned to the operator, and listing again keeps that assignee.
            List(id);
            Assert.Equal("staff01", app.Sql("zenlebex", "select Html from amseed.csMallWork where MallID=@ID", "@ID", id).Rows[0][0].ToString().Trim());

            // Ticking every box and pressing complete must set all six flags to 1.
            app.Click("btnMallAnasys전체체크");
            Assert.Empty(app.Click("btnMallAnasys업무완료"));
            Assert.All(Status(id), s => Assert.Equal("1", s));
        }

        [Theory]
        [InlineData(-1, "LightPink")]
        [InlineData(-10, "OrangeRed")]
        public void OverdueMall_ColouredByDaysOverdue(int days, string colour)
        {
            string id = Uid("ad");
            SeedMall("US", id);
            // EndDate8 is set days from today. One day overdue gives LightPink and ten days gives
            // OrangeRed in sub-item 19.
            app.Sql("zenlebex", "update amseed.csMallMain set DoneYes=0, SetYes=1, EndDate8=@E where MallID=@ID",
                "@E", System.DateTime.Today.AddDays(days).ToString("yyyyMMdd"), "@ID", id);
            List(id);
            Assert.Equal(colour, app.Get(() => app.C<ListView>("lvwMallAnasys").Items[0].SubItems[19].BackColor.Name));
        }

        [Fact]
        public void Status_WithoutMall_Warns()
        {
            // Setting the label to 준비 means no mall is selected, so the status button warns on the
            // label.
            app.Do(() => app.C<Label>("lblMallAnasysMallID").Text = "준비");
            Assert.Empty(app.Click("btnMallAnasys공동"));
            Assert.StartsWith("쇼핑몰을 목록에서 선택해주세요", Text("lblMallAnasysMsg"));
        }
    }
}
