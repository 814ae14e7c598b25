/*
 * Tests the 전화업무 call log through save, edit and delete. Find resets the search combos to all,
 * picks today, lists, and returns the index of the row whose column 9 equals the memo, or -1. The
 * main test first puts a mall in csMallMain and refills the mall-kind combo by reflection before
 * saving. Each later step finds the row again by its memo.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>전화업무 (tbpWORK전화업무): the phone call log.</summary>
    [Collection("app")]
    public class TelTests
    {
        readonly AppFixture app;
        public TelTests(AppFixture app) { this.app = app; }

        int Find(string memo)
        {
            foreach (var c in new[] { "cboWorkTelMallKindS", "cboWorkTelMallIDS", "cboWorkTelCustIDS", "cboWorkTelOperIDS", "cboWorkTelTkindS" })
                app.Set(c, "all");
            app.Click("btnWorkTelToday");
            app.Click("btnWorkTel목록보기");
            // Column 9 holds the memo. FindIndex gives -1 when no row matches, which the tests use
            // to prove a row is gone.
            return app.Rows("lvwWORKTel").FindIndex(r => r[9] == memo);
        }

        [Fact]
        public void CallIsSavedEditedAndDeleted()
        {
            string t = "tl" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The mall-kind combo is filled at start from csMallMain, empty in the fresh test database:
            // give it a mall and fill it again as the start would (its SelectedValue is read on save).
            app.Sql("zenlebex", "insert into amseed.csMallMain (MallKind, MallID, DeleteYes) values ('KR', @M, 0)", "@M", t);
            app.Run("cboWorkTelMallKind", () =>
            {
                // Reads the form's private work_tel field by reflection. If the field is renamed,
                // GetValue runs on null and the test fails here.
                var tel = app.Form.GetType().GetField("work_tel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                // SelectMallKind is called with the combo, false and 0, in that order.
                tel.GetType().GetMethod("SelectMallKind").Invoke(tel, new object[] { app.Form.Controls.Find("cboWorkTelMallKind", true)[0], false, 0 });
            });
            app.Click("btnWorkTel초기화");
            app.Set("txtWorkTelMemo", t);
            app.Set("txtWorkTelCustID", "cust01");
            app.Set("txtWorkTelUname", "홍길동");
            // Confirming with Yes must yield exactly one message.
            Assert.Single(app.Click("btnWorkTel신규저장", DialogResult.Yes));
            int i = Find(t);
            Assert.True(i >= 0);
            // Column 3 must read staff01, a value the test never typed.
            Assert.Equal("staff01", app.Rows("lvwWORKTel")[i][3]);
            app.Run("lvwWORKTel", () => ((ListView)app.Form.Controls.Find("lvwWORKTel", true)[0]).Items[i].Selected = true);
            Assert.Equal("홍길동", app.Get(() => app.Form.Controls.Find("txtWorkTelUname", true)[0].Text));
            app.Set("txtWorkTelMemo", t + "수정");
            Assert.Single(app.Click("btnWorkTel수정", DialogResult.Yes));
            i = Find(t + "수정");
            Assert.True(i >= 0);
            // No row may keep the old memo, so the edit changed the row in place rather than
            // adding one.
            Assert.Equal(-1, app.Rows("lvwWORKTel").FindIndex(r => r[9] == t));
            // Delete acts on checked items, not selected ones, so the row is checked here.
            app.Run("lvwWORKTel", () => ((ListView)app.Form.Controls.Find("lvwWORKTel", true)[0]).Items[i].Checked = true);
            // Only the last message is compared, the one after the confirm.
            Assert.Equal("정상삭제: 선택하신 항목이 정상적으로 삭제되었습니다.", app.Click("btnWorkTel삭제", DialogResult.Yes).Last());
            Assert.Equal(-1, Find(t + "수정"));
        }

        [Fact]
        public void EditWithoutSelectionIsRefused()
        {
            app.Click("btnWorkTel초기화");
            Assert.Equal(new[] { "선택안됨: 목록에서 항목을 선택해 주세요." }, app.Click("btnWorkTel수정"));
        }
    }
}
