/*
 * Covers the daily plan tab for staff01. Initialising and saving writes obvedex.dnDailyPlan,
 * selecting the listed row loads the text back, and the feedback button writes PlanDev on that
 * same row. Saving is refused while the operator label reads "준비", and the password search reads
 * csLoginMain by keyword.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>일일업무 (tbpWORK일일업무): the operator's plan of the day, the manager's feedback, the password lookup.</summary>
    [Collection("app")]
    public class DailyPlanTests
    {
        readonly AppFixture app;
        public DailyPlanTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// The random suffix keeps each run's plan text and login id distinct in the shared
        /// database.
        /// </summary>
        static string Key() => "dp" + Guid.NewGuid().ToString("N").Substring(0, 10);
        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);
        /// <summary>
        /// Reads today's plan row for staff01 and takes the first one, so the test needs at least
        /// one row for that operator and day.
        /// </summary>
        System.Data.DataRow Plan() => app.Sql("zenlebex", "select * from obvedex.dnDailyPlan where OperID='staff01' and PlanDate8=@D",
            "@D", DateTime.Now.ToString("yyyyMMdd")).Rows[0];

        [Fact]
        public void PlanIsSavedListedAndGetsFeedback()
        {
            string t = Key();
            // Saving needs 초기화 or a listed plan chosen first, as the refusal in
            // SaveWithoutPlanChosenIsRefused states.
            app.Click("btnDailyPlan초기화");
            app.Set("txtDailyPlanPlanTxt", t);
            Assert.Equal(new[] { "정상처리: 입력하신 내용이 저장되었습니다." }, app.Click("btnDailyPlan저장하기"));
            var row = Plan();
            Assert.Equal(t, row["PlanTxt"].ToString());
            // Selecting the listed plan loads it back.
            app.Set("txtDailyPlanPlanTxt", "");
            // Column 1 holds Pinc, which picks out the row just saved among other plans in the
            // list.
            int i = app.Rows("lvwDailyPlan").FindIndex(r => r[1] == row["Pinc"].ToString());
            app.Run("lvwDailyPlan", () => ((ListView)app.Form.Controls.Find("lvwDailyPlan", true)[0]).Items[i].Selected = true);
            Assert.Equal(t, Text("txtDailyPlanPlanTxt"));
            app.Set("txtDailyPlanPlanDev", "피드백" + t);
            app.Click("btnDailyPlan여름별다변");
            Assert.Equal("피드백" + t, Plan()["PlanDev"].ToString());
        }

        [Fact]
        public void SaveWithoutPlanChosenIsRefused()
        {
            // Writing "준비" into the operator label returns the tab to its nothing-chosen state
            // without touching the database.
            app.Do(() => app.Form.Controls.Find("lblDailyPlanOperID", true)[0].Text = "준비");
            Assert.Equal(new[] { "선택안됨: 초기화 버튼을 클릭하시거나 목록에서 항목을 선택해 주세요." }, app.Click("btnDailyPlan저장하기"));
        }

        [Fact]
        public void PasswordLookupFindsLogin()
        {
            string t = Key();
            // LoginPwd is 'pw' plus the id, so the search result can be matched against a known
            // value.
            app.Sql("zenlebex", "insert into amseed.csLoginMain (LoginID, LoginPwd, DeleteYes, ViewYes) values (@I, 'pw' + @I, 0, 1)", "@I", t);
            app.Set("txtDailyPlanKeyword", t);
            app.Click("btnDailyPlan암호검색");
            Assert.Contains("pw" + t, Text("txtDailyPlanResult"));
        }
    }
}
