/*
 * Tests the partner settlement tab, whose rows live in amseed.csAccMain. Fill seeds a partner and
 * a login for the name and binds the partner combo the way the form's start does. It then resets
 * the editor, picks the first real combo entries and fills every box with the keyword set to the
 * name. The tests save and check the list and the stored FeeMonth, then hard-delete the row. They
 * also cover loading a row into the editor, the Enter key lists, the CSV export opened in Excel,
 * and a refused save with an empty name.
 */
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
        /// <summary>
        /// Finds the named ListView anywhere in the form and casts it; an unknown name throws on
        /// the empty result.
        /// </summary>
        ListView Lvw(string name) => (ListView)app.Form.Controls.Find(name, true)[0];
        /// <summary>
        /// Same lookup as Lvw for any control type; the cast throws if the control is of another
        /// type.
        /// </summary>
        T C<T>(string name) where T : Control => (T)app.Form.Controls.Find(name, true)[0];

        void Fill(string sName)
        {
            // The cowork combo is bound at start from csCustSet.TransKind; seed one and bind again as the start does.
            app.Sql("zenlebex", "insert into [amseed].csCustSet (CustID, TransKind, DeleteYes) values (@C, 'PostAcc', 0)", "@C", "acc" + sName);
            app.Run("cboAccMainCowID", () =>
            {
                // accmain is a private instance field of the form, so it is read by reflection;
                // DisplayCowID is then called on the UI thread with the partner combo to rebind
                // it, picking up the just-seeded partner.
                object accmain = app.Form.GetType().GetField("accmain", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                accmain.GetType().GetMethod("DisplayCowID").Invoke(accmain, new object[] { C<ComboBox>("cboAccMainCowID"), true, 0 });
            });
            // 신규초기화 runs after the rebind and before the combos are set, so index 1, the first
            // entry after index 0, is chosen on fresh lists.
            app.Click("btnAccMain신규초기화");
            app.Run("cboAccMainCowID", () => { C<ComboBox>("cboAccMainCowID").SelectedIndex = 1; C<ComboBox>("cboAccMainFeeID").SelectedIndex = 1; });
            // The list joins csLoginMain on CustID = LoginID.
            app.Sql("zenlebex", "insert into [amseed].csLoginMain (LoginID, DeleteYes, ViewYes) values (@L, 0, 1)", "@L", "l" + sName);
            // The customer ID is the login seeded above, so the list's join finds it.
            app.Set("txtAccMainCustID", "l" + sName);
            app.Set("txtAccMainCustName", sName);
            app.Set("txtAccMainFormalName", "정식" + sName);
            app.Set("txtAccMainCustFee", "1000");
            app.Set("txtAccMainSellFee", "500");
            app.Set("txtAccMainFeeDate8", "20261201");
            app.Set("txtAccMainCoworkAccDate8", "20261205");
            app.Set("txtAccMainKeyword", sName);
            // Index 0 is chosen in the three search combos so the list is narrowed only by the
            // keyword.
            app.Run("cboAccMainCowIDS", () => { C<ComboBox>("cboAccMainCowIDS").SelectedIndex = 0; C<ComboBox>("cboAccMainFeeIDS").SelectedIndex = 0; C<ComboBox>("cboAccMainFeeMonthS").SelectedIndex = 0; });
        }

        [Fact]
        public void Save_ListsAndDeleteRemoves()
        {
            string name = "am" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(name);
            app.Click("btnAccMain저장");
            var t = app.Sql("zenlebex", "select FeeMonth, FeeID from [amseed].csAccMain where CustName=@N", "@N", name);
            Assert.Equal(1, t.Rows.Count);
            // FeeMonth is expected to be the first six digits of the fee date box, trimmed before
            // comparing.
            Assert.Equal("202612", t.Rows[0][0].ToString().Trim());
            Assert.Single(app.Rows("lvwAccMain"));
            // After one Yes the row must be gone from both the list and the table, unlike the soft
            // deletes elsewhere.
            app.Click("btnAccMain삭제", DialogResult.Yes);
            Assert.Empty(app.Rows("lvwAccMain"));
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csAccMain where CustName=@N", "@N", name).Rows.Count);
        }

        // A listed row loads into the editor (after 신규초기화 emptied it); Enter in the keyword box runs the list;
        // 초기화 empties the keyword.
        [Fact]
        public void SelectLoadsRow_EnterListsAndClearEmpties()
        {
            string name = "as" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(name);
            app.Click("btnAccMain저장");
            app.Click("btnAccMain신규초기화");
            // 신규초기화 puts "준비" in the key label and empties the name, so the values checked next
            // come from the selection.
            Assert.Equal("준비|", MyHelp.Text(app, "lblAccMainAinc") + "|" + MyHelp.Text(app, "txtAccMainCustName"));
            app.Run("lvwAccMain", () => Lvw("lvwAccMain").Items[0].Selected = true);
            Assert.Equal(name, MyHelp.Text(app, "txtAccMainCustName"));
            Assert.Equal("20261205", MyHelp.Text(app, "txtAccMainCoworkAccDate8"));
            Assert.NotEqual("준비", MyHelp.Text(app, "lblAccMainAinc"));
            app.Set("txtAccMainKeyword", name + "x");
            // Enter in the keyword box runs the list; the keyword with an extra "x" matches
            // nothing, so the list empties.
            MyHelp.Enter(app, "txtAccMainKeyword");
            Assert.Empty(app.Rows("lvwAccMain"));
            app.Click("btnAccMain초기화");
            Assert.Equal("", MyHelp.Text(app, "txtAccMainKeyword"));
        }

        // CSV다운: the checked rows are written as CSV to c:\ExportExcel and opened in Excel.
        [Fact]
        public void Csv_OpensCheckedRowsInExcel()
        {
            string name = "ac" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Fill(name);
            app.Click("btnAccMain저장");
            // Mono writes c:\ExportExcel\x.csv as c:/ExportExcel/x.csv under the working folder: the drive's folder is there.
            string dir = System.IO.Path.Combine(app.Out, "c:", "ExportExcel");
            // The export folder under the working folder is made beforehand, since the export
            // writes into it.
            System.IO.Directory.CreateDirectory(dir);
            Assert.Empty(app.Click("btnAccMainCVS다운"));
            // Other runs may have left files there, so the file is chosen by its content, the
            // formal name unique to this test.
            string file = System.IO.Directory.GetFiles(dir, "lvwAccMain_*.csv").Single(f => System.IO.File.ReadAllText(f).Contains("정식" + name));
            // The exported line must hold the name as a whole field between commas and the formal
            // name after a comma.
            Assert.Contains(System.IO.File.ReadAllLines(file), l => l.Contains("," + name + ",") && l.Contains(",정식" + name));
            // (Mono hands Excel.exe the path without its backslashes.)
            Assert.Contains(MyHelp.Out(app, "opened.log", System.IO.Path.GetFileName(file)).Split('\n'), l => l.Contains(" Excel.exe ") && l.EndsWith(System.IO.Path.GetFileName(file)));
        }

        // The customer-ID list picks the editor's customer ID; Enter in its box runs it; 초기화S empties the box.
        [Fact]
        public void CustIDList_ClickPicksID()
        {
            string id = "ai" + Guid.NewGuid().ToString("N").Substring(0, 8);
            app.Sql("zenlebex", "insert into [amseed].csLoginMain (LoginID, DeleteYes, ViewYes) values (@L, 0, 1)", "@L", id);
            app.Set("txtAccMainCustIDKeyword", id);
            app.Click("btnAccMainCustID목록보기");
            Assert.Single(app.Rows("lvwAccMainCustID"));
            app.Run("lvwAccMainCustID", () => Lvw("lvwAccMainCustID").Items[0].Selected = true);
            // Selection alone does not copy the ID; the list's click handler does, so OnClick is
            // raised after it.
            MyHelp.Raise(app, "lvwAccMainCustID", "OnClick", EventArgs.Empty);
            Assert.Equal(id, MyHelp.Text(app, "txtAccMainCustID"));
            app.Set("txtAccMainCustIDKeyword", id + "x");
            MyHelp.Enter(app, "txtAccMainCustIDKeyword");
            Assert.Empty(app.Rows("lvwAccMainCustID"));
            app.Click("btnAccMain초기화S");
            Assert.Equal("", MyHelp.Text(app, "txtAccMainCustIDKeyword"));
        }

        [Fact]
        public void Save_MissingNameStoresNothing()
        {
            string memo = "mn" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Fill with an empty name still seeds and fills everything else, so only the missing
            // name can block the save.
            Fill("");
            app.Set("txtAccMainFeeMemo", memo);
            app.Click("btnAccMain저장");
            // The save must leave some message in the label, and no row with this memo may be
            // stored.
            Assert.NotEqual("", app.Get(() => C<Label>("lblAccMainMsg").Text));
            Assert.Equal(0, app.Sql("zenlebex", "select * from [amseed].csAccMain where FeeMemo=@M", "@M", memo).Rows.Count);
        }
    }
}
