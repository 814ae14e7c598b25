using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace pelroVio.Tests.SHTBD
{
    // Small steps the SHTBD tests share: find, check or select a list row by a text it holds,
    // and raise a handler that a mouse click would raise.
    static class Ui
    {
        public static string Id(string head) => head + Guid.NewGuid().ToString("N").Substring(0, 8);

        // app.Sql on the UI thread, so that an error box the DB helper opens is answered and
        // reported instead of blocking the test thread.
        public static System.Data.DataTable Q(this AppFixture app, string dbid, string sql, params object[] nameValues)
        {
            System.Data.DataTable t = null;
            var boxes = app.Run("tbcMain", () => t = app.Sql(dbid, sql, nameValues));
            if (boxes.Count > 0) throw new Xunit.Sdk.XunitException(string.Join(" | ", boxes));
            return t;
        }

        public static string Text(this AppFixture app, string name) => app.Get(() => app.Form.Controls.Find(name, true).Single().Text);

        public static bool Checked(this AppFixture app, string name) => app.Get(() => ((CheckBox)app.Form.Controls.Find(name, true).Single()).Checked);

        public static void Tick(this AppFixture app, string name, bool value) => app.Do(() => ((CheckBox)app.Form.Controls.Find(name, true).Single()).Checked = value);

        public static List<string[]> RowsWith(this AppFixture app, string lvw, string text) => app.Rows(lvw).Where(r => r.Contains(text)).ToList();

        // Checks the rows that hold the text (and unchecks the others).
        public static int CheckRows(this AppFixture app, string lvw, string text) => app.Get(() =>
        {
            var l = (ListView)app.Form.Controls.Find(lvw, true).Single();
            int n = 0;
            foreach (ListViewItem i in l.Items)
            {
                i.Checked = i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text);
                if (i.Checked) n++;
            }
            return n;
        });

        // Selects the first row that holds the text, raising SelectedIndexChanged, then the named
        // handler (for lists wired to Click) if one is given. Returns the message boxes' texts.
        public static List<string> Pick(this AppFixture app, string lvw, string text, string clickHandler = null)
        {
            return app.Run(lvw, () =>
            {
                var l = (ListView)app.Form.Controls.Find(lvw, true).Single();
                l.SelectedItems.Clear();
                var item = l.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text == text));
                item.Selected = true;
                if (clickHandler != null)
                    typeof(dsMain).GetMethod(clickHandler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Invoke(app.Form, new object[] { l, EventArgs.Empty });
            });
        }
    }
}
