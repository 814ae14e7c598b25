/*
 * Tests the new-site request screen. The detail panel saves a request for a seeded mall into
 * amseed.csMallNew. The first save inserts a row with Ninc 0. After the list row is selected, the
 * same panel updates the row by its Ninc. Deleting marks DeleteYes and removes the row from the
 * list. ListAll resets every filter combo to all so the request is listed whatever earlier tests
 * left selected.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MALL
{
    /// <summary>tbpMALL신규사이트관리: save a new-site request (insert, then update by key), list, soft delete.</summary>
    [Collection("app")]
    public class 신규사이트관리Tests : MallTestBase
    {
        public 신규사이트관리Tests(AppFixture app) : base(app) { }

        void ListAll()
        {
            foreach (var c in new[] { "cboMallNewVenIDS", "cboMallNewMallKindS", "cboMallNewDifiYesS", "cboMallNewOperS" }) app.Set(c, "all");
            app.Click("btnMallNew목록보기");
        }

        /// <summary>
        /// Reads every csMallNew row for the mall, so the row count shows whether a save inserted
        /// or updated.
        /// </summary>
        System.Data.DataTable Row(string mall) => app.Sql("zenlebex", "select Ninc, Memo, DeleteYes from amseed.csMallNew where MallID=@M", "@M", mall);

        [Fact]
        public void SaveUpdateAndDelete_Request()
        {
            string mall = Uid("nw");
            SeedMall("CH", mall);
            // The kind change reloads the mall IDs of that kind, which now include the new mall.
            app.Set("cboMallNewDetailMallKindS", "JP");
            // Setting JP first makes CH a real change even when CH was already selected.
            app.Set("cboMallNewDetailMallKindS", "CH");
            app.Set("cboMallNewDetailMallIDS", mall);
            app.Do(() =>
            {
                // Ninc 0 marks a new request, so the first save inserts. The later selection
                // writes the real Ninc, and the second save updates that row.
                app.C<Label>("lblMallNewNinc").Text = "0";
                // Combos with items but no selection are set to their first entry, so the save has
                // a vendor, difficulty and operator to store.
                foreach (var c in new[] { "cboMallNewDetailVenIDS", "cboMallNewDetailDifiYesS", "cboMallNewDetailOperS" })
                    if (app.C<ComboBox>(c).Items.Count > 0 && app.C<ComboBox>(c).SelectedIndex < 0) app.C<ComboBox>(c).SelectedIndex = 0;
            });
            // The mall must be the combo's selected value, which needs the kind reload above to
            // have listed it.
            Assert.Equal(mall, app.Get(() => app.C<ComboBox>("cboMallNewDetailMallIDS").SelectedValue?.ToString()));
            app.Set("txtMallNewDetailRequestDate8", "20260101");
            app.Set("richMallNewDetailMemo", "first");
            Assert.Contains(app.Click("btnMallNewDetail저장", DialogResult.Yes), b => b.Contains("정상적으로 저장되었습니다"));
            Assert.Equal(1, Row(mall).Rows.Count);

            ListAll();
            int i = app.Rows("lvwMallNew").FindIndex(r => r.Contains(mall));
            Assert.True(i >= 0);
            Select("lvwMallNew", i);
            // Selection must load the stored Ninc into the label, so the next save targets this
            // row.
            Assert.Equal(Row(mall).Rows[0]["Ninc"].ToString(), Text("lblMallNewNinc"));
            app.Set("richMallNewDetailMemo", "second");
            app.Click("btnMallNewDetail저장", DialogResult.Yes);
            var dt = Row(mall);
            // One row holding the new memo shows that the second save updated by Ninc instead of
            // inserting.
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("second", dt.Rows[0]["Memo"].ToString());

            Check("lvwMallNew", i);
            Assert.Contains(app.Click("btnMallNew삭제", DialogResult.Yes), b => b.Contains("정상적으로 삭제되었습니다"));
            // The delete only sets DeleteYes to 1 and keeps the row. The next listing must leave
            // it out.
            Assert.Equal("1", Row(mall).Rows[0]["DeleteYes"].ToString());
            ListAll();
            Assert.DoesNotContain(app.Rows("lvwMallNew"), r => r.Contains(mall));
        }

        [Fact]
        public void ClearDetail_AsksAndEmptiesBoxes()
        {
            app.Set("richMallNewDetailMemo", "memo");
            Assert.Contains(app.Click("btnMallNewDetail초기화", DialogResult.Yes), b => b.Contains("초기화하시겠습니까"));
            // Confirming the prompt with Yes must empty the memo box.
            Assert.Equal("", Text("richMallNewDetailMemo"));
        }
    }
}
