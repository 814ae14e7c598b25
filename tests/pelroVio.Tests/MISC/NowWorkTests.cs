/*
 * Tests the work-report list and the current-work list, both read from amseed.dnWorkNow. Each test
 * inserts a report straight into the table with fixed time, duration and date values, then checks
 * how the two lists and the report box show it. Rows are matched by the Ninc key the insert
 * returns.
 */
using System.Linq;
using Xunit;
using static pelroVio.Tests.MISC.MiscHelp;

namespace pelroVio.Tests.MISC
{
    // 업무정책 > 업무보고 (tbpWORK업무보고) and 현재업무관리 (tbpWORK현재업무관리): reports in amseed.dnWorkNow.
    [Collection("app")]
    public class NowWorkTests
    {
        readonly AppFixture app;
        public NowWorkTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Inserts one report and reads its Ninc back by matching WorkTxt, so the text must be
        /// unique for Rows[0] to be the row just made.
        /// </summary>
        string Report(string devId, string text)
        {
            return app.Sql("zenlebex", "insert amseed.dnWorkNow (DevID, TimeTxt, SecTxt, WorkTxt, CreateDate8) values (@D, '10:00', '5분', @W, '20261215');"
                + " select Ninc from amseed.dnWorkNow where WorkTxt=@W", "@D", devId, "@W", text).Rows[0][0].ToString();
        }

        [Fact]
        public void ReportList_ShowsTheNewestReportWithItsStaffTitle()
        {
            string text = Uid("보고");
            string ninc = Report("dev_b", text);
            NoErrors(app.Click("btnNowWork1목록보기"));
            var rows = app.Rows("lvwNowWork1");
            // Column 0 is skipped; the newest report is expected first, and dev_b is expected to
            // be shown as the staff title "B팀장" rather than its ID.
            Assert.Equal(new[] { ninc, "B팀장", text, "10:00", "5분", "20261215" }, rows[0].Skip(1));
        }

        [Fact]
        public void ReportList_TwiceDoesNotRepeatRows()
        {
            string ninc = Report("dev_c", Uid("보고"));
            app.Click("btnNowWork1목록보기");
            app.Click("btnNowWork1목록보기");
            // Listing twice must rebuild the list rather than append to it, so the report's Ninc
            // appears in exactly one row.
            Assert.Single(app.Rows("lvwNowWork1"), r => r[1] == ninc);
        }

        [Fact]
        public void PickReport_ShowsItsFirst100Characters()
        {
            // The text is well over 100 characters (a unique prefix plus 150 characters), so the
            // box is expected to hold only its first 100.
            string text = Uid("긴보고") + new string('가', 150);
            string ninc = Report("dev_a", text);
            app.Click("btnNowWork1목록보기");
            NoErrors(Select(app, "lvwNowWork1", 1, ninc));
            Assert.Equal(text.Substring(0, 100), Text(app, "txtNowWork1WorkTxt"));
        }

        [Fact]
        public void CurrentWorkList_ShowsTheReport()
        {
            string text = Uid("현재");
            string ninc = Report("dev_zz", text);
            NoErrors(app.Click("btnNowWork목록보기"));
            // Finds the row whose column 1 holds the report's Ninc; column 2 is the DevID and
            // column 3 the full text.
            var row = Row(app, "lvwNowWork", 1, ninc);
            Assert.NotNull(row);
            Assert.Equal("dev_zz", row[2]);
            Assert.Equal(text, row[3]);
        }
    }
}
