using System;
using System.Windows.Forms;

namespace pelroVio.Tests.MALL
{
    /// <summary>Small helpers shared by the MALL page tests.</summary>
    public abstract class MallTestBase
    {
        protected readonly AppFixture app;
        protected MallTestBase(AppFixture app) { this.app = app; }

        // Ends in a letter: the mall lists leave out IDs ending in 001..500.
        protected static string Uid(string p) => p + Guid.NewGuid().ToString("N").Substring(0, 8) + "x";

        protected void Select(string list, int i) => app.Run(list, () =>
        {
            var l = (ListView)app.Form.Controls.Find(list, true)[0];
            l.SelectedItems.Clear();
            l.Items[i].Selected = true;
        });

        // Lists whose handler is wired to Click (not SelectedIndexChanged) need the click raised.
        protected void SelectAndClick(string list, int i, string handler) => app.Run(list, () =>
        {
            var l = (ListView)app.Form.Controls.Find(list, true)[0];
            l.SelectedItems.Clear();
            l.Items[i].Selected = true;
            app.Form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(app.Form, new object[] { l, EventArgs.Empty });
        });

        protected void Check(string list, int i) => app.Run(list, () => ((ListView)app.Form.Controls.Find(list, true)[0]).Items[i].Checked = true);

        protected string Text(string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        // What the desktop-program stand-ins recorded, once it holds the text (they are started, not waited for).
        public static string Opened(AppFixture app, string expect)
        {
            string f = System.IO.Path.Combine(app.Out, "opened.log"), s = "";
            for (int n = 0; n < 50 && !s.Contains(expect); n++)
            {
                s = System.IO.File.Exists(f) ? System.IO.File.ReadAllText(f) : "";
                if (!s.Contains(expect)) System.Threading.Thread.Sleep(100);
            }
            return s;
        }

        protected string Opened(string expect) => Opened(app, expect);

        protected void SeedMall(string kind, string id, string url = "http://x.com") => app.Sql("zenlebex",
            "insert into amseed.csMallMain (MallKind, MallID, MallUrl, Score, DoneYes, ViewYes, SecretYes, DeleteYes, SetYes, CreateDate8, CreateDate) " +
            "values (@K, @ID, @U, '1', 1, 1, 0, 0, 0, convert(varchar,getdate(),112), getdate())", "@K", kind, "@ID", id, "@U", url);
    }
}
