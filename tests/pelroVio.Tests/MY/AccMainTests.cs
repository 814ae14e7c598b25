using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MY
{
    // 협력사정산: save a partner fee row, list it by keyword, hard delete; a missing name is refused.
    [Collection("app")]
    public class AccMainTests
    {
        readonly AppFixture app;
        public AccMainTests(AppFixture app) { this.app = app; }
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        T C<T>(string name) where T : Control => (T)app.Form.Controls.Find(name, true)[0];

        void Fill(string sName)
        {
            // The cowork combo is bound at start from csCustSet.TransKind; seed one and bind again as the start does.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes) values (@C, 'PostAcc', 0)", "@C", "acc" + sName);
            app.Run("cboAccMainCowID", () =>
            {
                object accmain = app.Form.GetType().GetField("accmain", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                accmain.GetType().GetMethod("DisplayCowID").Invoke(accmain, new object[] { C<ComboBox>("cboAccMainCowID"), true, 0 });
            });
            app.Click("btnAccMain신규초기화");
            app.Run("cboAccMainCowID", () => { C<ComboBox>("cboAccMainCowID").SelectedIndex = 1; C<ComboBox>("cboAccMainFeeID").SelectedIndex = 1; });
            // The list joins csLoginMain on CustID = LoginID.
            app.Sql("zenlebex", "insert into [amseed].csLoginMain (LoginID, DeleteYes, ViewYes) values (@L, 0, 1)", "@L", "l" + sName);
            app.Set("txtAccMainCustID", "l" + sName);
            app.Set("txtAccMainCustName", sName);
            app.Set("txtAccMainFormalName", "정식" + sName);
            app.Set("txtAccMainCustFee", "1000");
            app.Set("txtAccMainSellFee", "500");
            app.Set("txtAccMainFeeDate8", "20261201");
            app.Set("txtAccMainCoworkAccDate8", "20261205");
            app.Set("txtAccMainKeyword", sName);
        }

        [Fact]
        public void Save_ListsAndDeleteRemoves()
        {
            string name = "am" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(name);
            app.Run("cboAccMainCowIDS", () => { C<ComboBox>("cboAccMainCowIDS").SelectedIndex = 0; C<ComboBox>("cboAccMainFeeIDS").SelectedIndex = 0; C<ComboBox>("cboAccMainFeeMonthS").SelectedIndex = 0; });
            app.Click("btnAccMain저장");
            var t = app.Sql("zenlebex", "select FeeMonth, FeeID from [amseed].csAccMain where CustName=@N", "@N", name);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("202612", t.Rows[0][0].ToString().Trim());
            Assert.Single(app.Rows("lvwAccMain"));
            app.Click("btnAccMain삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwAccMain"));
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csAccMain where CustName=@N", "@N", name).Rows.Count);
        }

        [Fact]
        public void Save_MissingNameStoresNothing()
        {
            string memo = "mn" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill("");
            app.Set("txtAccMainFeeMemo", memo);
            app.Click("btnAccMain저장");
            Assert.NotEqual("", app.Get(() => C<Label>("lblAccMainMsg").Text));
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csAccMain where FeeMemo=@M", "@M", memo).Rows.Count);
        }
    }
}
