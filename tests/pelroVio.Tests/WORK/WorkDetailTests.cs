/*
 * Tests the 업무처리내역 list of which developer handled which post. The first test seeds a post and a
 * dnWorkList row tying its Binc to staff02, lists, and finds the row by Binc in column 4. It
 * checks the post's title in column 7 and the developer in column 3, then checks the row, deletes
 * it, and confirms the database row is gone. The second test checks that deleting with nothing
 * checked only sets a refusal message in the label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>업무처리내역 (tbpWORK업무처리내역): which developer handled which post.</summary>
    [Collection("app")]
    public class WorkDetailTests
    {
        readonly AppFixture app;
        public WorkDetailTests(AppFixture app) { this.app = app; }

        [Fact]
        public void RecordIsListedWithPostTitleAndDeleted()
        {
            string t = "wd" + Guid.NewGuid().ToString("N").Substring(0, 10);
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper, CreateDate, CreateDate8, ModifyDate, ModifyDate8)"
                + " values ('cust01', @T, 'q', 'cust01', 'cust01', getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))", "@T", t);
            // Binc is kept as a string so it can be compared with the list's column text.
            string binc = app.Sql("zenlebex", "select Binc from amseed.dnBoardCust where Title=@T", "@T", t).Rows[0][0].ToString();
            app.Sql("zenlebex", "insert into amseed.dnWorkList (CustID, Binc, DevID, CreateDate8, CreateOper, ModifyDate8, ModifyOper)"
                + " values ('cust01', @B, 'staff02', convert(varchar, getdate(), 112), '', convert(varchar, getdate(), 112), '')", "@B", binc);
            Assert.Empty(app.Click("btnWorkDetail목록보기"));
            // If the Binc is missing, i is -1 and the next indexing throws.
            int i = app.Rows("lvwWorkDetail").FindIndex(r => r[4] == binc);
            Assert.Equal(t, app.Rows("lvwWorkDetail")[i][7]);
            Assert.Equal("staff02", app.Rows("lvwWorkDetail")[i][3]);
            app.Run("lvwWorkDetail", () => ((ListView)app.Form.Controls.Find("lvwWorkDetail", true)[0]).Items[i].Checked = true);
            Assert.Single(app.Click("btnWorkDetail삭제하기", DialogResult.Yes));
            Assert.Equal(0, app.Sql("zenlebex", "select * from amseed.dnWorkList where Binc=@B", "@B", binc).Rows.Count);
            // The success text goes to lblbtnWorkDetailMsg and may be followed by more text, so
            // only its start is checked.
            Assert.StartsWith("선택하신 항목이 정상적으로 삭제되었습니다.", app.Get(() => app.C<Label>("lblbtnWorkDetailMsg").Text));
        }

        [Fact]
        public void DeleteWithNothingCheckedIsRefused()
        {
            app.Click("btnWorkDetail목록보기");
            app.Click("btnWorkDetail삭제하기");
            Assert.Equal("삭제하실 항목을 한개이상 선택해주세요.", app.Get(() => app.C<Label>("lblbtnWorkDetailMsg").Text));
        }
    }
}
