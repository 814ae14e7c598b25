/*
 * Checks the board list's automatic reload, driven by the form's tmrWorkTech timer and its private
 * seconds counter piWorkTechListSec, both reached by reflection. The test seeds a post, points the
 * filters at it, clears the list and starts the timer. It then waits for the counter label and
 * forces the counter to 299 so the reload comes on the next tick. The timer is always stopped in
 * finally, so a failure does not leave a reload running in the shared form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.WORK
{
    /// <summary>고객게시판 (tbpWORK고객게시판) 자동목록/자동중단: the board list reloads itself every 300 ticks of one second.</summary>
    [Collection("app")]
    public class BoardAutoListTests
    {
        readonly AppFixture app;
        public BoardAutoListTests(AppFixture app) { this.app = app; }

        /// <summary>
        /// Reads a private instance field of the form by reflection; if the field is renamed, the
        /// lookup returns null and GetValue throws.
        /// </summary>
        object Field(string name) => app.Get(() => app.Form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form));

        bool TimerOn() => app.Get(() => ((System.Windows.Forms.Timer)app.Form.GetType().GetField("tmrWorkTech", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form)).Enabled);

        string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        /// <summary>
        /// Polls up to 100 times at 100 ms, about ten seconds, then calls done once more so the
        /// result reflects the final state.
        /// </summary>
        bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++) Thread.Sleep(100);
            return done();
        }

        [Fact]
        public void AutoListCountsReloadsAndStops()
        {
            string t = "ba" + Guid.NewGuid().ToString("N").Substring(0, 10);
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper,"
                + " CreateDate, CreateDate8, ModifyDate, ModifyDate8) values ('cust01', @T, '문의', 'cust01', 'cust01',"
                + " getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))", "@T", t);
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechAnswerYes", "all");
            app.Set("cboWorkTechOper", "all");
            app.Set("txtWorkTechKeyword", t);
            // The designer's text: the plain list, not 내목록보기.
            app.Do(() => app.Form.Controls.Find("lblBoardCustLvwKind", true)[0].Text = "목록종류");
            // Clearing the list makes a reload visible: rows can only come back through a tick.
            app.Do(() => ((ListView)app.Form.Controls.Find("lvwWorkTech", true)[0]).Items.Clear());

            // Answering the start question with No leaves the timer off.
            Assert.Equal(new[] { "자동목록보기 시작: 자동목록보기를 시작하시겠습니까?" }, app.Click("btnWorkTech자동목록", DialogResult.No));
            Assert.False(TimerOn());
            try
            {
                app.Click("btnWorkTech자동목록", DialogResult.Yes);
                Assert.True(TimerOn());
                // Each tick counts one second.
                Assert.True(WaitFor(() => Text("lblWorkTechAutoInfo").EndsWith(" / 300초") && Text("lblWorkTechAutoInfo") != "0 / 300초"));
                // Before the 300th second no reload has run, so the list stays empty.
                Assert.Empty(app.Rows("lvwWorkTech"));
                // The 300th tick reloads the list and starts counting again.
                app.Do(() => app.Form.GetType().GetField("piWorkTechListSec", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(app.Form, 299));
                Assert.True(WaitFor(() => app.Rows("lvwWorkTech").Count == 1));
                Assert.Contains(t, app.Rows("lvwWorkTech")[0][7]);
                // A value below 299 shows the counter was reset by the reload and not left to keep
                // counting.
                Assert.True((int)Field("piWorkTechListSec") < 299);
            }
            finally
            {
                // Stopping in finally keeps a failed assertion from leaving the shared form's
                // timer running for later tests.
                app.Click("btnWorkTech자동중단");
            }
            Assert.False(TimerOn());
            Assert.Equal("중단", Text("lblWorkTechAutoInfo"));
            // Stopping resets both the counter to 0 and the label to 중단.
            Assert.Equal(0, (int)Field("piWorkTechListSec"));
        }
    }
}
