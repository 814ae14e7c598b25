/*
 * Checks the login-log tab: two csLogLogin rows are seeded for a fresh LoginID on the same
 * LoginDate8, and the list is shown with the LoginID filter at "all". Both rows must appear in the
 * main list, the per-day list must show a count of 2 for that id, and the per-day label reads
 * '전체'.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.CUST
{
    // tbpCUST접속로그 / 코스모스접속로그: login log (csLogLogin) and logins per day.
    [Collection("app")]
    public class LogLoginTests
    {
        readonly AppFixture app;
        public LogLoginTests(AppFixture app) { this.app = app; }

        [Fact]
        public void ListAll_ShowsTheLoginsAndTheDailyCount()
        {
            string id = U.Id("LL");
            for (int i = 0; i < 2; i++)
                app.Sql("zenlebex", "insert into amseed.csLogLogin (ServiceID, LoginID, MDID, MDName, WorkType, Version, LoginDate8, LoginDate) values ('COSMOS', @L, 'md', 'MD', 'login', '1.0', '20240105', getdate())", "@L", id);
            app.Set("cboCustLogLoginMainLoginID", "all");
            app.Click("btnCUST_LogLogin_Main목록보기");
            Assert.Equal("전체", U.Text(app, "lblCust_LogLogin_LoginDateLoginID"));
            Assert.Equal(2, app.Rows("lvwCust_LogLogin_Main").Count(r => r.Contains(id)));
            var day = U.Row(app, "lvwCust_LogLogin_LoginDate", id);
            Assert.NotNull(day);
            Assert.Contains("2", day);
        }
    }
}
