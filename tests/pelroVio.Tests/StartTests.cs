/*
 * Smoke tests for the whole shared form. One test walks every TabPage under tbcMain and runs each
 * with an empty action, expecting no message box. The other raises the form's FormClosed handler
 * directly and expects exactly one new clock-out row for today.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests
{
    [Collection("app")]
    public class StartTests
    {
        readonly AppFixture app;
        public StartTests(AppFixture app) { this.app = app; }

        [Fact]
        public void EveryTabPageOpensWithoutErrorBox()
        {
            // Collects the names of all tab pages, nested ones included, on the UI thread.
            var pages = app.Get(() => app.Form.Controls.Find("tbcMain", true).Single().Controls.Cast<Control>()
                .SelectMany(Pages).Select(p => p.Name).ToList());
            // More than 100 pages must be found, so an empty or broken walk cannot pass as
            // success.
            Assert.True(pages.Count > 100);
            foreach (string page in pages)
            {
                var boxes = app.Run(page, () => { });
                // The failure message names the page and every box text it raised.
                Assert.True(boxes.Count == 0, page + ": " + string.Join(" | ", boxes));
            }
        }

        [Fact]
        public void Close_ClocksOut()
        {
            // Counts today's 'O' rows in csGoWork for the test operator, with the date as eight
            // digits, year first.
            System.Func<int> outs = () => System.Convert.ToInt32(app.Sql("zenlebex", "select count(*) from amseed.csGoWork where Gkind='O' and OperID='staff01' and CreateDate8=@D",
                "@D", System.DateTime.Today.ToString("yyyyMMdd")).Rows[0][0]);
            int before = outs();
            // Raises FormClosed as closing does (Mono's event key); the shared form stays open for the other tests.
            app.Do(() =>
            {
                // Reads the protected Events list and the static FormClosedEvent key by
                // reflection, then calls the stored handler directly.
                var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
                var closed = (FormClosedEventHandler)events[typeof(Form).GetField("FormClosedEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)];
                closed(app.Form, new FormClosedEventArgs(CloseReason.UserClosing));
            });
            // Exactly one clock-out row is added by a single close.
            Assert.Equal(before + 1, outs());
        }

        /// <summary>
        /// Yields a TabPage but still descends into its children, so tab pages inside tab pages are
        /// found too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Pages(Control c)
        {
            if (c is TabPage) yield return c;
            foreach (Control child in c.Controls)
                foreach (var p in Pages(child)) yield return p;
        }
    }
}
