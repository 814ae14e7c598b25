using System.Linq;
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
            var pages = app.Get(() => app.Form.Controls.Find("tbcMain", true).Single().Controls.Cast<Control>()
                .SelectMany(Pages).Select(p => p.Name).ToList());
            Assert.True(pages.Count > 100);
            foreach (string page in pages)
            {
                var boxes = app.Run(page, () => { });
                Assert.True(boxes.Count == 0, page + ": " + string.Join(" | ", boxes));
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Pages(Control c)
        {
            if (c is TabPage) yield return c;
            foreach (Control child in c.Controls)
                foreach (var p in Pages(child)) yield return p;
        }
    }
}
