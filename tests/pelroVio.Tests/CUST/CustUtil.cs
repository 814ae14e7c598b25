using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace pelroVio.Tests.CUST
{
    // Small helpers shared by the CUST tab tests: unique keys, picking rows and raising handlers.
    static class U
    {
        static int seq;

        public static string Id(string prefix) => prefix + (DateTime.Now.Ticks % 100000000).ToString() + Interlocked.Increment(ref seq);

        public static string[] Row(AppFixture app, string lvw, string key) => app.Rows(lvw).FirstOrDefault(r => r.Contains(key));

        static IEnumerable<ListViewItem> Items(AppFixture app, string lvw)
            => ((ListView)app.Form.Controls.Find(lvw, true).Single()).Items.Cast<ListViewItem>();

        static bool Has(ListViewItem i, string key) => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == key);

        /// <summary>Selects the row holding key (raising SelectedIndexChanged), then runs the named extra handler if given.</summary>
        public static List<string> Select(AppFixture app, string lvw, string key, string handler = null, params DialogResult[] answers)
            => app.Run(lvw, () =>
            {
                foreach (var i in Items(app, lvw)) i.Selected = false;
                Items(app, lvw).First(i => Has(i, key)).Selected = true;
                if (handler != null) Call(app, handler);
            }, answers);

        /// <summary>Checks exactly the rows holding one of the keys.</summary>
        public static void Check(AppFixture app, string lvw, params string[] keys)
            => app.Do(() => { foreach (var i in Items(app, lvw)) i.Checked = keys.Any(k => Has(i, k)); });

        public static void Call(AppFixture app, string handler, EventArgs e = null)
            => app.Form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(app.Form, new object[] { null, e ?? EventArgs.Empty });

        /// <summary>Presses Enter in a text box (its KeyDown handler).</summary>
        public static List<string> Enter(AppFixture app, string txt, string handler)
            => app.Run(txt, () => Call(app, handler, new KeyEventArgs(Keys.Return)));

        public static string Text(AppFixture app, string name) => app.Get(() => app.Form.Controls.Find(name, true).Single().Text);

        /// <summary>What the desktop-program stand-ins recorded, once it holds the text (or after 5 s).</summary>
        public static string Opened(AppFixture app, string expect)
        {
            string f = Path.Combine(app.Out, "opened.log"), s = "";
            for (int n = 0; n < 50 && !s.Contains(expect); n++)
            {
                s = File.Exists(f) ? File.ReadAllText(f) : "";
                if (!s.Contains(expect)) Thread.Sleep(100);
            }
            return s;
        }

        /// <summary>The mails the SMTP stand-in saved that contain the text.</summary>
        public static List<string> Mails(AppFixture app, string text)
        {
            string d = Path.Combine(app.Out, "mail");
            for (int n = 0; n < 50; n++)
            {
                var found = Directory.Exists(d) ? Directory.GetFiles(d, "*.eml").Select(File.ReadAllText).Where(m => m.Contains(text)).ToList() : new List<string>();
                if (found.Count > 0) return found;
                Thread.Sleep(100);
            }
            return new List<string>();
        }
    }
}
