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

        static string Today => DateTime.Today.ToString("yyyyMMdd");

        int ClockIns() => Convert.ToInt32(app.Sql("zenlebex",
            "select count(*) from amseed.csGoWork where Gkind='I' and OperID='staff01' and CreateDate8=@D", "@D", Today).Rows[0][0]);

        [Fact]
        public void StartClocksInOncePerDay()
        {
            Assert.Equal(1, ClockIns());
            // A second clock-in on the same day is not written.
            app.Do(() =>
            {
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
            Assert.Contains(rows, r => r[2] == "출근" && r[3] == "staff01" && r[6] == Today);
            Assert.All(rows, r => Assert.Equal("staff01", r[3]));
        }

        [Fact]
        public void FixedTimeSetsNineOClock()
        {
            string memo = "gw" + Guid.NewGuid().ToString("N").Substring(0, 8);
            app.Sql("zenlebex", "insert into amseed.csGoWork (Gkind, OperID, GoWorkDate, CreateDate8, PassMin, Memo, CreateOper)"
                + " values ('I', 'jhkim', '2020-01-02 09:40:00', '20200102', 40, @M, 'jhkim')", "@M", memo);
            app.Set("cboWorkGoWorkOperIDS", "jhkim");
            app.Set("txtWorkGoWorkCreateDate8S", "20200102");
            app.Set("txtWorkGoWorkCreateDate8E", "20200102");
            Assert.Empty(app.Click("btnWorkGoWork목록보기"));
            int i = app.Rows("lvwWorkGoWork").FindIndex(r => r[8] == memo);
            Assert.Equal("지각 (40분)", app.Rows("lvwWorkGoWork")[i][7]);
            app.Run("lvwWorkGoWork", () => ((ListView)app.Form.Controls.Find("lvwWorkGoWork", true)[0]).Items[i].Selected = true);
            app.Set("txtWorkGoWorkMemo", memo + "정시");
            var boxes = app.Click("btnWorkGoWork정시관리", DialogResult.Yes);
            Assert.Single(boxes);
            var row = app.Sql("zenlebex", "select PassMin, Memo, GoWorkDate from amseed.csGoWork where Memo=@M", "@M", memo + "정시").Rows[0];
            Assert.Equal(0, Convert.ToInt32(row["PassMin"]));
            Assert.Equal(new DateTime(2020, 1, 2, 9, 0, 0), Convert.ToDateTime(row["GoWorkDate"]));
            Assert.Contains(app.Rows("lvwWorkGoWork"), r => r[8] == memo + "정시" && r[7] == "정시출근(0분)");
        }

        [Fact]
        public void FixedTimeWithoutSelectionIsRefused()
        {
            app.Click("btnWorkGoWorkClear");
            Assert.Equal(new[] { "선택안됨: 목록에서 항목을 선택해 주세요." }, app.Click("btnWorkGoWork정시관리"));
        }
    }
}
