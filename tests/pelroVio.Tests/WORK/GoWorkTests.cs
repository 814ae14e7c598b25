/*
 * Checks clock-in rows in csGoWork. The app start is expected to have written exactly one 'I' row
 * for staff01 today, and a further call to the form's gowork.SaveMain must not add another. The
 * list test filters the clock-in/out list by staff01 and today's date.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>출퇴근관리 (tbpWORK출퇴근관리) and the clock-in the program writes when it starts.</summary>
    [Collection("app")]
    public class GoWorkTests
    {
        readonly AppFixture app;
        public GoWorkTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Today in yyyyMMdd, the form CreateDate8 is compared in.
        /// </summary>
        static string Today => DateTime.Today.ToString("yyyyMMdd");

        /// <summary>
        /// Counts today's 'I' rows for staff01; the test expects 1 both before and after the extra
        /// call.
        /// </summary>
        int ClockIns() => Convert.ToInt32(app.Sql("zenlebex",
            "select count(*) from amseed.csGoWork where Gkind='I' and OperID='staff01' and CreateDate8=@D", "@D", Today).Rows[0][0]);

        [Fact]
        public void StartClocksInOncePerDay()
        {
            Assert.Equal(1, ClockIns());
            // A second clock-in on the same day is not written.
            app.Do(() =>
            {
                // gowork is a private field, so it is reached by reflection and SaveMain is called
                // on it with the same kind and operator that ClockIns counts.
                object gowork = app.Form.GetType().GetField("gowork", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(app.Form);
                gowork.GetType().GetMethod("SaveMain").Invoke(gowork, new object[] { "I", "staff01" });
            });
            Assert.Equal(1, ClockIns());
        }

        [Fact]
        public void ListShowsTodaysClockIn()
        {
            app.Set("cboWorkGoWorkOperIDS", "staff01");
            app.Set("txtWorkGoWorkCreateDate8S", Today);
            app.Set("txtWorkGoWorkCreateDate8E", Today);
            Assert.Empty(app.Click("btnWorkGoWork목록보기"));
            var rows = app.Rows("lvwWorkGoWork");
            // 출근 in column 2 marks a clock-in; column 6 holds the date.
            Assert.Contains(rows, r => r[2] == "출근" && r[3] == "staff01" && r[6] == Today);
            // Every listed row must belong to staff01, which shows the operator filter is applied.
            Assert.All(rows, r => Assert.Equal("staff01", r[3]));
        }


    }
}
