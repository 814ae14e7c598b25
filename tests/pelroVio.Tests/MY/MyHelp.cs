using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace pelroVio.Tests.MY
{
    // Steps the MY tests share: a control's text, the user's Enter or click on a control, what a stand-in wrote.
    static class MyHelp
    {
        public static string Text(AppFixture app, string name) => app.Get(() => app.Form.Controls.Find(name, true)[0].Text);

        public static List<string> Raise(AppFixture app, string name, string onEvent, EventArgs e) => app.Run(name, () =>
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form.Controls.Find(name, true)[0], new object[] { e }));

        public static List<string> Enter(AppFixture app, string txt) => Raise(app, txt, "OnKeyDown", new KeyEventArgs(Keys.Return));

        // A file in app.Out once it holds the text, or after 5 s (the desktop-program stand-ins are started, not waited for).
        public static string Out(AppFixture app, string file, string expect)
        {
            string f = Path.Combine(app.Out, file), s = "";
            for (int i = 0; i < 50 && !s.Contains(expect); i++)
            {
                if (i > 0) System.Threading.Thread.Sleep(100);
                s = File.Exists(f) ? File.ReadAllText(f) : "";
            }
            return s;
        }
    }
}
