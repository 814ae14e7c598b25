/*
 * Covers the dev-work tab. A work item is put into csWorkIDMain, the labels that list picks would
 * fill are set directly, and 저장 writes csWorkMain after a Yes confirm. A saved record is found by
 * its mall id, checked, and removed with 삭제. The second test fills the work-item list by calling
 * the form's LoadWORK through reflection, and the last shows the save is refused while the mall
 * kind label reads "준비".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>개발업무 (tbpWORK개발업무): dev work records (mall, customer, work item, date).</summary>
    [Collection("app")]
    public class DevWorkTests
    {
        readonly AppFixture app;
        public DevWorkTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Writes a control's text through app.Do; the save reads these labels, so setting them
        /// stands in for picking rows in the lists.
        /// </summary>
        void Label(string name, string text) => app.Do(() => app.Form.Controls.Find(name, true)[0].Text = text);

        /// <summary>
        /// Sets all four filters to "all" and today's date, then lists. It returns the index of the
        /// row whose column 5 equals mallID, or -1 from FindIndex when there is none; the delete
        /// check relies on that -1.
        /// </summary>
        int Find(string mallID)
        {
            foreach (var c in new[] { "cboWORK_Main_MallKindS", "cboWORK_Main_MallIDS", "cboWORK_Main_CustIDS", "cboWORK_Main_OperIDS" })
                app.Set(c, "all");
            app.Click("btnWORK_Main_Today");
            app.Click("btnWORK_Main_목록보기");
            return app.Rows("lvwWORK_Main").FindIndex(r => r[5] == mallID);
        }

        [Fact]
        public void RecordIsSavedListedAndDeleted()
        {
            string t = "dw" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The saved record is later expected to carry NoticeYes 1, the value given to this
            // work item.
            app.Sql("zenlebex", "insert into amseed.csWorkIDMain (Wkind, WorkID, Fee, NoticeYes) values ('A', @W, 1000, 1)", "@W", t);
            // Winc is read back so the Winc label can point at this exact work item.
            string winc = app.Sql("zenlebex", "select Winc from amseed.csWorkIDMain where WorkID=@W", "@W", t).Rows[0][0].ToString();
            // What the mall, customer and work-item lists leave in the labels when a row is picked.
            Label("lblWORK_Main_MallKind", "KR");
            Label("lblWORK_Main_MallID", t);
            Label("lblWORK_Main_CustID", "cust01");
            Label("lblWORK_Main_Winc", winc);
            Label("lblWORK_Main_WorkID", t);
            app.Set("txtWORK_Main_WorkDate8", DateTime.Now.ToString("yyyyMMdd"));
            // Exactly one message box is expected: the confirmation, answered Yes.
            Assert.Single(app.Click("btnWORK_Main_저장", DialogResult.Yes));
            // MallID is the unique key t, which picks out the saved row.
            var row = app.Sql("zenlebex", "select * from amseed.csWorkMain where MallID=@M", "@M", t).Rows[0];
            Assert.Equal("staff01", row["OperID"].ToString());
            Assert.Equal("1", row["NoticeYes"].ToString());
            int i = Find(t);
            Assert.Equal("cust01", app.Rows("lvwWORK_Main")[i][6]);
            app.Run("lvwWORK_Main", () => ((ListView)app.Form.Controls.Find("lvwWORK_Main", true)[0]).Items[i].Checked = true);
            // Last() is the result message shown after the confirm box answered Yes.
            Assert.Equal("정상삭제: 선택하신 항목이 정상적으로 삭제되었습니다.", app.Click("btnWORK_Main_삭제", DialogResult.Yes).Last());
            Assert.Equal(-1, Find(t));
        }

        [Fact]
        public void WorkItemPickedFromItsList_IsStoredWithoutTheKindShownBesideIt()
        {
            string t = "dk" + Guid.NewGuid().ToString("N").Substring(0, 10);
            app.Sql("zenlebex", "insert into amseed.csWorkIDMain (Wkind, WorkID, Fee, NoticeYes) values ('A', @W, 1000, 1)", "@W", t);
            // The work-item list is filled when the form loads.
            app.Run("lvwWORK_Main_WorkID", () => typeof(dsMain).GetMethod("LoadWORK", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Form, null));
            BoardHelp.Select(app, "lvwWORK_Main_WorkID", 3, t);
            // The label shows the work id followed by its kind in parentheses, while the stored
            // WorkID checked below must be t alone.
            Assert.Equal(t + " (A)", app.Get(() => app.Form.Controls.Find("lblWORK_Main_WorkID", true)[0].Text));
            Label("lblWORK_Main_MallKind", "KR");
            Label("lblWORK_Main_MallID", t);
            Label("lblWORK_Main_CustID", "cust01");
            app.Set("txtWORK_Main_WorkDate8", DateTime.Now.ToString("yyyyMMdd"));
            Assert.Single(app.Click("btnWORK_Main_저장", DialogResult.Yes));
            Assert.Equal(t, app.Sql("zenlebex", "select WorkID from amseed.csWorkMain where MallID=@M", "@M", t).Rows[0][0].ToString());
        }

        [Fact]
        public void SaveWithoutMallIsRefused()
        {
            Label("lblWORK_Main_MallKind", "준비");
            Assert.Equal(new[] { "선택안됨: 쇼핑몰을 선택해 주세요." }, app.Click("btnWORK_Main_저장"));
        }
    }
}
