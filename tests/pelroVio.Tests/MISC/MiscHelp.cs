using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests.MISC
{
    // Small steps the MISC tests share: unique keys, list rows by key, user gestures on lists and boxes.
    static class MiscHelp
    {
        public static string Uid(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static List<string> Errors(List<string> boxes) => boxes.Where(b => b.StartsWith("실행오류") || b.Contains("오류발생")).ToList();

        public static void NoErrors(List<string> boxes)
        {
            var errs = Errors(boxes);
            Assert.True(errs.Count == 0, string.Join("\n", errs));
        }

        public static string[] Row(AppFixture app, string lvw, int col, string value) => app.Rows(lvw).FirstOrDefault(r => r[col] == value);

        static ListView L(AppFixture app, string lvw) => (ListView)app.Form.Controls.Find(lvw, true).Single();

        public static List<string> Check(AppFixture app, string lvw, int col, string value) => app.Run(lvw, () =>
        {
            foreach (ListViewItem i in L(app, lvw).Items) i.Checked = i.SubItems[col].Text == value;
        });

        public static List<string> Select(AppFixture app, string lvw, int col, string value) => app.Run(lvw, () =>
        {
            var l = L(app, lvw);
            l.SelectedItems.Clear();
            l.Items.Cast<ListViewItem>().First(i => i.SubItems[col].Text == value).Selected = true;
        });

        // Raises a control's event the way the user does (Click on a list, Enter in a box).
        public static List<string> Raise(AppFixture app, string name, string onEvent, EventArgs e) => app.Run(name, () =>
        {
            Control c = app.Form.Controls.Find(name, true).Single();
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
        });

        public static List<string> Enter(AppFixture app, string txt) => Raise(app, txt, "OnKeyDown", new KeyEventArgs(Keys.Return));

        // The form's start fills of this area (LoadMISC), as at the next start of the program.
        public static List<string> Restart(AppFixture app, string control) => app.Run(control, () =>
            typeof(dsMain).GetMethod("LoadMISC", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app.Form, null));

        public static string Text(AppFixture app, string name) => app.Get(() => app.Form.Controls.Find(name, true).Single().Text);
    }
}
