/*
 * Covers the remote-work tab and the home-operator box. A record for user03 on a random date is
 * saved to obvedex.csRemoteWork, found in lvwRemoteWork by date, checked and deleted. A date
 * shorter than 8 characters is refused before saving, and saving user05 as a home operator writes
 * obvedex.csHomeOper and lists it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>재택관리 (tbpWORK재택관리): remote clock-in/out records.</summary>
    [Collection("app")]
    public class RemoteWorkTests
    {
        readonly AppFixture app;
        public RemoteWorkTests(AppFixture app) { this.app = app; }

        [Fact]
        public void RecordIsSavedListedAndDeleted()
        {
            // A random day up to 20000 days after 1990-01-01 makes a clash with another user03
            // record unlikely, so selecting by date finds this run's row.
            string d = new DateTime(1990, 1, 1).AddDays(new Random().Next(20000)).ToString("yyyyMMdd");
            app.Set("cboRemoteWorkOperID", "user03");
            app.Do(() => ((RadioButton)app.Form.Controls.Find("rdoRemoteWorkInYes", true)[0]).Checked = true);
            app.Set("txtRemoteWorkDate8", d);
            app.Set("txtRemoteWorkTime4", "0915");
            var boxes = app.Click("btnRemoteWork저장하기", DialogResult.Yes);
            Assert.Equal("정상처리: 입력하신 내용이 저장되었습니다.", boxes.Last());
            string q = "select * from obvedex.csRemoteWork where OperID='user03' and WorkDate8=@D";
            var row = app.Sql("zenlebex", q, "@D", d).Rows[0];
            Assert.Equal("0915", row["WorkTime4"].ToString());
            // The In radio is expected to store InOutKind 1; Trim allows for padding in the stored
            // value.
            Assert.Equal("1", row["InOutKind"].ToString().Trim());
            // Column 3 holds the work date, which finds this run's row.
            int i = app.Rows("lvwRemoteWork").FindIndex(r => r[3] == d);
            app.Run("lvwRemoteWork", () => ((ListView)app.Form.Controls.Find("lvwRemoteWork", true)[0]).Items[i].Checked = true);
            Assert.Equal("정상삭제: 선택하신 항목이 정상적으로 삭제되었습니다.", app.Click("btnRemoteWork삭제하기", DialogResult.Yes).Last());
            // No row remains for the date after the delete.
            Assert.Equal(0, app.Sql("zenlebex", q, "@D", d).Rows.Count);
        }

        [Fact]
        public void ShortDateIsRefused()
        {
            // Four characters fall short of the 8 the check requires.
            app.Set("txtRemoteWorkDate8", "2024");
            Assert.Equal(new[] { "입력확인: 근무일자를 8자리로 입력해 주세요.(예: 20240315)" }, app.Click("btnRemoteWork저장하기"));
        }

        // groupBox16: the home-working operators (written to obvedex.csHomeOper and listed from it).
        [Fact]
        public void HomeOperatorIsSavedAndListed()
        {
            app.Set("cboHomeOperOperID", "user05");
            // One message box is expected: the confirmation, answered Yes.
            Assert.Single(app.Click("btnHomeOper저장하기", DialogResult.Yes));
            Assert.Equal(1, app.Sql("zenlebex", "select * from obvedex.csHomeOper where OperID='user05'").Rows.Count);
            // The listed row may show the operator's display name or the id, so either one passes.
            Assert.Contains(app.Rows("lvwHomeOper"), r => r.Contains("장과장") || r.Contains("user05"));
        }
    }
}
