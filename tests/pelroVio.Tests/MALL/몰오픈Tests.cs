/*
 * Tests the mall open tab, where malls are granted to customers through csMallCust rows and sync
 * source and target customers are picked. SeedCust inserts a bare csLoginMain row that is visible
 * and not deleted. Assigned counts csMallCust rows for one customer and mall, so 1 means open and
 * 0 closed. A mall is opened either for the selected customer or for every checked customer and
 * checked mall.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL몰오픈 (몰오픈, 몰동기화관리): open/close malls for a customer, open for several, pick sync customers.</summary>
    [Collection("app")]
    public class 몰오픈Tests : MallTestBase
    {
        public 몰오픈Tests(AppFixture app) : base(app) { }

        string SeedCust()
        {
            string cust = Uid("oc");
            // Only DeleteYes and ViewYes are set besides the ID, which is enough for the customer
            // lists to show it.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, DeleteYes, ViewYes) values (@ID, 0, 1)", "@ID", cust);
            return cust;
        }

        /// <summary>
        /// Counting rows instead of reading a column makes an absent row read as 0.
        /// </summary>
        int Assigned(string cust, string mall) => app.Sql("zenlebex", "select * from amseed.csMallCust where CustID=@C and MallID=@M", "@C", cust, "@M", mall).Rows.Count;

        [Fact]
        public void OpenAndCloseMall_ForSelectedCustomer()
        {
            string cust = SeedCust(), mall = Uid("om");
            SeedMall("US", mall);
            app.Set("cboMallOpenMallKindS", "all");
            app.Set("txtMallOpenKeyword", mall);
            // The mall keyword is set first, since selecting the customer fills lvwMallOpen, which
            // must then hold only the seeded mall.
            app.Set("txtLoginMainKeyword", cust);
            Assert.Empty(app.Click("btnLoginMain목록보기"));
            Select("lvwLoginMain", 0);
            Assert.Equal(cust, Text("lblMallOpenCustID"));
            Assert.Single(app.Rows("lvwMallOpen"));
            Check("lvwMallOpen", 0);
            Assert.Empty(app.Click("btnMallOpen사용하기"));
            Assert.Equal(1, Assigned(cust, mall));
            // Column 4 of the opened mall then shows the customer ID.
            Assert.Equal(cust, app.Rows("lvwMallOpen").Single()[4]);
            Check("lvwMallOpen", 0);
            // Yes confirms the prompt, and closing must remove the csMallCust row.
            Assert.Contains(app.Click("btnMallOpen사용안함", DialogResult.Yes), b => b.Contains("사용안함으로 하시겠습니까"));
            Assert.Equal(0, Assigned(cust, mall));
        }

        [Fact]
        public void OpenCheckedMalls_ForCheckedCustomers()
        {
            string cust = SeedCust(), mall = Uid("ol");
            SeedMall("UK", mall);
            app.Set("txtLoginMainKeyword", cust);
            app.Click("btnLoginMain목록보기");
            Check("lvwLoginMain", 0);
            app.Set("cboMalllMainMallKindS", "all");
            app.Set("txtMalllMainKeyword", mall);
            Assert.Empty(app.Click("btnMalllMain목록보기"));
            Check("lvwMallMain", 0);
            // Both lists are checked, and Yes confirms the publish prompt that opens each checked
            // mall for each checked customer.
            Assert.Contains(app.Click("btnMallOpen선택공개", DialogResult.Yes), b => b.Contains("공개하시겠습니까"));
            Assert.Equal(1, Assigned(cust, mall));
        }

        [Fact]
        public void Open_WithoutCustomer_Warns()
        {
            // Setting the label to 준비 means no customer is selected, so use warns on
            // lblMalllMainMsg.
            app.Do(() => app.C<Label>("lblMallOpenCustID").Text = "준비");
            Assert.Empty(app.Click("btnMallOpen사용하기"));
            Assert.StartsWith("고객사를 목록에서 선택해주세요", Text("lblMalllMainMsg"));
        }

        [Fact]
        public void Sync_PickSourceAndTargetCustomers()
        {
            string a = SeedCust(), b = SeedCust();
            app.Set("txtMallSyncCustAKeyword", a);
            Assert.Empty(app.Click("btnMallSyncCustA원본고객사목록"));
            Select("lvwMallSyncCustA", 0);
            Assert.Equal(a, Text("lblMallSyncCustA"));
            app.Set("txtMallSyncCustBKeyword", b);
            Assert.Empty(app.Click("btnMallSyncCustB대상고객사목록"));
            Select("lvwMallSyncCustB", 0);
            Assert.Equal(b, Text("lblMallSyncCustB"));
            // Reset must put the source label back to 준비.
            app.Click("btnMallSyncCustA초기화");
            Assert.Equal("준비", Text("lblMallSyncCustA"));
        }
    }
}
