/*
 * Tests the analysis-request input screen. Customer and staff pickers fill the customer ID box and
 * the operator label from list selections. A saved request is written to amseed.dnBoardCust under
 * the customer ID, found again by keyword, checked and deleted. A missing title produces a label
 * warning, and the reset button returns the boxes and operator label to their empty state.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL신규분석입력: pick customer, save an analysis request, list, delete.</summary>
    [Collection("app")]
    public class 신규분석입력Tests : MallTestBase
    {
        public 신규분석입력Tests(AppFixture app) : base(app) { }

        [Fact]
        public void PickCustomer_FillsCustID()
        {
            string cust = Uid("nc");
            // A visible, undeleted login row is seeded so the customer picker can list it.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, DeleteYes, ViewYes) values (@ID, 0, 1)", "@ID", cust);
            app.Set("txtNewMallInputCustIDS", cust);
            Assert.Empty(app.Click("btnNewMallInputCustID목록보기"));
            int i = app.Rows("lvwNewMallInputCustID").FindIndex(r => r.Contains(cust));
            Assert.True(i >= 0);
            Select("lvwNewMallInputCustID", i);
            Assert.Equal(cust, Text("txtNewMallInputCustID"));
        }

        [Fact]
        public void SaveRequest_ListsItAndDeleteRemovesIt()
        {
            string cust = Uid("nr");
            app.Set("txtNewMallInputCustID", cust);
            app.Set("txtNewMallInputTitle", "분석요청");
            app.Click("btnNewMallInputGetWeb신규입력");
            // The GetWeb신규입력 button is expected to put [GetWeb신규] in front of the title already
            // typed.
            Assert.Equal("[GetWeb신규]분석요청", Text("txtNewMallInputTitle"));
            app.Set("cboNewMallInputMallKind", "UK");
            app.Set("txtNewMallInputMallID", "shop1");
            app.Set("txtNewMallInputContents", "내용");
            // The operator label is written directly instead of going through the staff picker
            // tested in PickStaff_FillsOper.
            app.Do(() => app.C<Label>("lblNewMallInputOper").Text = "staff02");
            Assert.Empty(app.Click("btnNewMallInput저장하기"));
            Assert.StartsWith("입력하신 내용이 저장되었습니다.", Text("lblNewMallInputMsg"));
            var r = app.Sql("zenlebex", "select Title, MallKind, MallID, Question from amseed.dnBoardCust where CustID=@C", "@C", cust);
            Assert.Equal(1, r.Rows.Count);
            // The contents box is expected to be stored in the Question column. The order follows
            // the select list: Title, MallKind, MallID, Question.
            Assert.Equal(new[] { "[GetWeb신규]분석요청", "UK", "shop1", "내용" }, r.Rows[0].ItemArray.Select(x => x.ToString()).ToArray());

            app.Set("txtNewMallInputKeyword", cust);
            Assert.Empty(app.Click("btnNewMallInput목록보기"));
            Assert.Single(app.Rows("lvwNewMallInput"));
            Check("lvwNewMallInput", 0);
            Assert.Contains(app.Click("btnNewMallInput삭제하기", DialogResult.Yes), b => b.Contains("삭제하시겠습니까"));
            Assert.Empty(app.Rows("lvwNewMallInput"));
            // This delete removes the dnBoardCust row outright, so the count must be 0 rather than
            // a DeleteYes flag.
            Assert.Equal(0, app.Sql("zenlebex", "select * from amseed.dnBoardCust where CustID=@C", "@C", cust).Rows.Count);
        }

        [Fact]
        public void PickStaff_FillsOper()
        {
            Assert.Empty(app.Click("btnNewMallInputValnomex목록보기"));
            // The staff list must contain staff03 in column 1. Otherwise FindIndex returns -1 and
            // the next assert fails.
            int i = app.Rows("lvwNewMallInputValnomex").FindIndex(r => r[1] == "staff03");
            Assert.True(i >= 0);
            Select("lvwNewMallInputValnomex", i);
            Assert.Equal("staff03", Text("lblNewMallInputOper"));
        }

        [Fact]
        public void SaveRequest_WithoutTitle_Warns()
        {
            app.Set("txtNewMallInputCustID", "x");
            app.Set("txtNewMallInputTitle", "");
            Assert.Empty(app.Click("btnNewMallInput저장하기"));
            // A blank title must stop the save, with the warning shown in lblNewMallInputMsg and
            // no texts returned.
            Assert.StartsWith("고객사와 제목을 입력해주세요", Text("lblNewMallInputMsg"));
        }

        [Fact]
        public void ClearForm_EmptiesBoxesAndOper()
        {
            app.Set("txtNewMallInputTitle", "t");
            app.Do(() => app.C<Label>("lblNewMallInputOper").Text = "staff02");
            app.Click("btnNewMallInput초기화2");
            Assert.Equal("", Text("txtNewMallInputTitle"));
            // After the reset the operator label must read 준비, the value the other screens also
            // use for no choice.
            Assert.Equal("준비", Text("lblNewMallInputOper"));
        }
    }
}
