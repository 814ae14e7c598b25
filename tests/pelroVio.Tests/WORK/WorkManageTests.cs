/*
 * Tests 업무관리 with the BoardHelp helpers Key and Text. The first test logs two Board_Detail
 * activities for one operator, 30 and 5 minutes ago. The list must then show that operator once,
 * with the time since the latest activity in minutes and seconds. The second test saves the notice
 * twice, declines a third save, and checks that csMeeting holds only the second text, which
 * listing brings back into the box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static pelroVio.Tests.WORK.BoardHelp;

namespace pelroVio.Tests.WORK
{
    /// <summary>업무관리 (tbpWorkTechD업무관리): the developers' latest activity and the shared notice.</summary>
    [Collection("app")]
    public class WorkManageTests
    {
        readonly AppFixture app;
        public WorkManageTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ListShowsLatestActivityPerDeveloper()
        {
            string op = Key("d");
            app.Sql("zenlebex", "insert into amseed.dnDenielLog (LogKind, LogKindDetail, BoardInc, OperID, CreateDate8, CreateDate, CreateOper)"
                + " values ('Board_Detail', 'x', 0, @O, convert(varchar, getdate(), 112), dateadd(minute, -30, getdate()), @O)", "@O", op);
            app.Sql("zenlebex", "insert into amseed.dnDenielLog (LogKind, LogKindDetail, BoardInc, OperID, CreateDate8, CreateDate, CreateOper)"
                + " values ('Board_Detail', 'x', 0, @O, convert(varchar, getdate(), 112), dateadd(minute, -5, getdate()), @O)", "@O", op);
            Assert.Empty(app.Click("btnZenlebexLogList목록보기"));
            // Single also proves the two log rows are merged into one line per operator.
            var row = app.Rows("lvwZenlebexLogList").Single(r => r[1] == op);
            int min = int.Parse(row[2]);
            // The newer entry is 5 minutes old, and 5 to 6 allows the clock to pass a minute
            // boundary during the test.
            Assert.InRange(min, 5, 6);
            // Column 3 is seconds, within a minute of min×60. For min = 5 that is 240 to 360.
            Assert.InRange(int.Parse(row[3]), min * 60 - 60, min * 60 + 60);
        }

        // The notice is one shared row: a second save updates it; a declined confirm saves nothing.
        [Fact]
        public void NoticeIsSavedAndShown()
        {
            string n1 = Key("n"), n2 = Key("n");
            app.Set("txtZenlebexNotice", n1);
            Assert.Equal(new[] { "저장확인: 공지내용을 저장하시겠습니까?", "정상처리: 공지내용이 정상적으로 저장되었습니다." },
                app.Click("btnZenlebexLogList공지저장", DialogResult.Yes));
            app.Set("txtZenlebexNotice", n2);
            app.Click("btnZenlebexLogList공지저장", DialogResult.Yes);
            app.Set("txtZenlebexNotice", Key("n"));
            // Answering No must save nothing, which the next check confirms.
            app.Click("btnZenlebexLogList공지저장", DialogResult.No);
            // Exactly one row holding n2 shows that the second save updated the first rather than
            // adding a row.
            Assert.Equal(new[] { n2 }, app.Sql("zenlebex", "select MeetTxt from amseed.csMeeting").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).ToArray());
            // The box is emptied so the notice seen afterwards must come from the reload.
            app.Set("txtZenlebexNotice", "");
            app.Click("btnZenlebexLogList목록보기");
            Assert.Equal(n2, Text(app, "txtZenlebexNotice"));
        }
    }
}
