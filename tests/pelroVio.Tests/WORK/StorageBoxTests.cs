/*
 * Tests the 보관함 tab against the zenlebex database. Seed inserts a post into amseed.dnBoardCust and
 * returns its Binc. List sets every filter combo to all and lists by keyword, which also reloads
 * the today-schedule box. One test saves the today schedule, checks the single csScheMain row,
 * then clears the box and lists to see the text come back. The other test selects a seeded post
 * and presses 고객정리, checking the tagged title, the DevTxt note and that a second press leaves the
 * title unchanged.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>보관함 (tbpWorkTechDetail보관함): the shared today schedule and the 고객정리 button.</summary>
    [Collection("app")]
    public class StorageBoxTests
    {
        readonly AppFixture app;
        public StorageBoxTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// A prefix and 10 hex digits give a title that matches only the post this test seeds.
        /// </summary>
        static string Key() => "sb" + Guid.NewGuid().ToString("N").Substring(0, 10);

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        // Lists the board by the keyword (which also reloads the schedule box).
        void List(string keyword)
        {
            // With every combo at all, only the keyword narrows the list.
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechAnswerYes", "all");
            app.Set("cboWorkTechOper", "all");
            app.Set("txtWorkTechKeyword", keyword);
            // Listing must raise no messages.
            Assert.Empty(app.Click("btnWorkTech목록보기"));
        }

        int Seed(string title)
        {
            // Both date columns get today's date, as a datetime and as an 8-digit yyyymmdd string
            // (style 112).
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper,"
                + " CreateDate, CreateDate8, ModifyDate, ModifyDate8) values ('cust01', @T, '문의', 'cust01', 'cust01',"
                + " getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))", "@T", title);
            // Looking the post up by its unique title returns this test's row, and Rows[0] throws
            // if the insert failed.
            return Convert.ToInt32(app.Sql("zenlebex", "select Binc from amseed.dnBoardCust where Title=@T", "@T", title).Rows[0][0]);
        }

        [Fact]
        public void TodayScheduleIsSavedAndShownOnList()
        {
            string t = Key();
            app.Set("txtWorkTechTodaySche", t);
            Assert.Empty(app.Click("btnWorkTechTodaySche오늘일정저장"));
            // Single requires csScheMain to hold exactly one row after the save.
            Assert.Equal(t, app.Sql("zenlebex", "select MemoTxt from amseed.csScheMain").Rows.Cast<System.Data.DataRow>().Single()[0].ToString());
            Assert.NotEqual("", Text("lblWorkTechTodayScheTime"));
            // The box is emptied first, so the text seen after listing must have been reloaded
            // rather than left over.
            app.Set("txtWorkTechTodaySche", "");
            Seed(t);
            List(t);
            Assert.Equal(t, Text("txtWorkTechTodaySche"));
        }

        // 고객정리 tags the title and the dev note and saves the post's interim answer.
        [Fact]
        public void CustomerCleanupTagsAndSavesPost()
        {
            string t = Key();
            int binc = Seed(t);
            List(t);
            // The keyword is unique, so item 0 is the seeded post.
            app.Run("lvwWorkTech", () => ((ListView)app.Form.Controls.Find("lvwWorkTech", true)[0]).Items[0].Selected = true);
            app.Set("richWorkTechDevTxt", "메모");
            Assert.Empty(app.Click("btnWorkTechAccept고객정리"));
            var row = app.Sql("zenlebex", "select * from amseed.dnBoardCust where Binc=@B", "@B", binc).Rows[0];
            Assert.StartsWith("[고객정리] ", row["Title"].ToString());
            Assert.EndsWith(t, row["Title"].ToString());
            Assert.Contains("[고객정리]", row["DevTxt"].ToString());
            Assert.EndsWith("메모", row["DevTxt"].ToString());
            Assert.StartsWith("작성하신 중간답변이 정상적으로 저장되었습니다.", Text("lblWorkTechMsg"));
            // A second click does not tag the title again.
            app.Click("btnWorkTechAccept고객정리");
            // The title read after the first press must be unchanged by the second press, so the
            // tag appears only once.
            Assert.Equal(row["Title"].ToString(), app.Sql("zenlebex", "select Title from amseed.dnBoardCust where Binc=@B", "@B", binc).Rows[0][0].ToString());
        }
    }
}
