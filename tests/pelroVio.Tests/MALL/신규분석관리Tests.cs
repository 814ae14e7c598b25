/*
 * Tests the new-analysis screen. A request seeded into amseed.dnBoardCust with NewYes 1 must
 * appear in lvwNewMall after listing. The screen keeps its own copy in amlove.csNewMall, keyed by
 * the Ninc shown in the list. Rows are found by the unique customer ID because the list holds
 * every open request. Saving and deleting are then checked against csNewMall by that Ninc.
 */
using System.Linq;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL신규분석관리: new requests are copied into csNewMall on listing; selecting loads the request.</summary>
    [Collection("app")]
    public class 신규분석관리Tests : MallTestBase
    {
        public 신규분석관리Tests(AppFixture app) : base(app) { }

        [Fact]
        public void List_CopiesNewRequest_AndSelectLoadsIt()
        {
            string cust = Uid("na");
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, NewYes, DeleteYes) values (@C, 't', 1, 0)", "@C", cust);
            app.Set("cboNewMallMallkind", "all");
            app.Set("txtNewMallKeyword", "");
            Assert.Empty(app.Click("btnNewMall목록보기"));
            int i = app.Rows("lvwNewMall").FindIndex(r => r.Contains(cust));
            Assert.True(i >= 0);
            Select("lvwNewMall", i);
            Assert.Equal(cust, Text("txtNewMallCustID"));
            // Column 1 of the chosen row is the Ninc key, which the selection must copy into
            // lblNewMallNinc.
            Assert.Equal(app.Rows("lvwNewMall")[i][1], Text("lblNewMallNinc"));
            app.Click("btnNewMall목록보기");
            // Listing again must not copy the same request a second time, so exactly one row still
            // holds the customer.
            Assert.Single(app.Rows("lvwNewMall"), r => r.Contains(cust));
        }

        [Fact]
        public void SaveThenDelete_UpdatesAndHidesRequest()
        {
            string cust = Uid("nb");
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, NewYes, DeleteYes) values (@C, 't', 1, 0)", "@C", cust);
            app.Set("cboNewMallMallkind", "all");
            app.Set("txtNewMallKeyword", "");
            // Delete is clicked before the list is rebuilt and with no answer supplied. The test
            // expects a text containing 선택.
            Assert.Contains("선택", string.Join("|", app.Click("btnNewMall삭제하기")));
            app.Click("btnNewMall목록보기");
            int i = app.Rows("lvwNewMall").FindIndex(r => r.Contains(cust));
            Select("lvwNewMall", i);
            // The Ninc read here is the key used to query csNewMall after saving and deleting.
            string ninc = Text("lblNewMallNinc");
            app.Set("txtNewMallMallID", "mid" + cust);
            app.Set("txtNewMallEstFee", "300");
            // The check box is set inside app.Run, the same way Select and Check change controls.
            app.Run("chkNewMallPayYes", () => ((System.Windows.Forms.CheckBox)app.Form.Controls.Find("chkNewMallPayYes", true)[0]).Checked = true);
            Assert.Empty(app.Click("btnNewMall저장하기"));
            var t = app.Sql("zenlebex", "select MallID, EstFee, PayYes, DeleteYes from amlove.csNewMall where Ninc=@N", "@N", ninc);
            Assert.Equal("mid" + cust, t.Rows[0]["MallID"].ToString());
            Assert.Equal("300", t.Rows[0]["EstFee"].ToString());
            Assert.Equal("1", t.Rows[0]["PayYes"].ToString());
            i = app.Rows("lvwNewMall").FindIndex(r => r.Contains(cust));
            Check("lvwNewMall", i);
            app.Click("btnNewMall삭제하기", System.Windows.Forms.DialogResult.Yes);
            Assert.DoesNotContain(app.Rows("lvwNewMall"), r => r.Contains(cust));
            // The row leaves the list, but csNewMall keeps it with DeleteYes 1.
            Assert.Equal("1", app.Sql("zenlebex", "select DeleteYes from amlove.csNewMall where Ninc=@N", "@N", ninc).Rows[0][0].ToString());
        }
    }
}
