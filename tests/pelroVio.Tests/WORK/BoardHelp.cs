using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace pelroVio.Tests.WORK
{
    // Steps the board's sub-tab tests share: unique keys, posts as the web board leaves them, the board list, list gestures.
    static class BoardHelp
    {
        public static string Key(string prefix = "w") => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        // A customer post (open, not new-analysis unless asked); oper = ModifyOper, the customer's own id while unassigned.
        public static int Seed(AppFixture app, string cust, string title, string oper = null, int answerYes = 0, int newYes = 0)
        {
            app.Sql("zenlebex", "insert into amseed.dnBoardCust (CustID, Title, Question, CreateOper, ModifyOper, AnswerYes, NewYes,"
                + " CreateDate, CreateDate8, ModifyDate, ModifyDate8) values (@C, @T, 'q', @C, @O, @A, @N,"
                + " getdate(), convert(varchar, getdate(), 112), getdate(), convert(varchar, getdate(), 112))",
                "@C", cust, "@T", title, "@O", oper ?? cust, "@A", answerYes, "@N", newYes);
            return Convert.ToInt32(app.Sql("zenlebex", "select max(Binc) from amseed.dnBoardCust where Title=@T", "@T", title).Rows[0][0]);
        }

        public static System.Data.DataRow Post(AppFixture app, int binc) =>
            app.Sql("zenlebex", "select * from amseed.dnBoardCust where Binc=@B", "@B", binc).Rows[0];

        // The board list (고객게시판 목록보기) with every filter open and a keyword.
        public static List<string> List(AppFixture app, string keyword)
        {
            OpenFilters(app);
            app.Set("txtWorkTechKeyword", keyword);
            return app.Click("btnWorkTech목록보기");
        }

        public static void OpenFilters(AppFixture app)
        {
            app.Set("cboWorkTechCustID", "all");
            app.Set("cboWorkTechNewYes", "all");
            app.Set("cboWorkTechAnswerYes", "all");
            app.Set("cboWorkTechOper", "all");
        }

        static ListView L(AppFixture app, string lvw) => (ListView)app.Form.Controls.Find(lvw, true).Single();

        public static List<string> Check(AppFixture app, string lvw, int col, params string[] values) => app.Run(lvw, () =>
        {
            foreach (ListViewItem i in L(app, lvw).Items) i.Checked = values.Contains(i.SubItems[col].Text);
        });

        public static List<string> Select(AppFixture app, string lvw, int col, string value) => app.Run(lvw, () =>
        {
            var l = L(app, lvw);
            l.SelectedItems.Clear();
            l.Items.Cast<ListViewItem>().First(i => i.SubItems[col].Text == value).Selected = true;
        });

        // Selects the row and raises the list's Click, as a mouse click does.
        public static List<string> ClickRow(AppFixture app, string lvw, int col, string value) => app.Run(lvw, () =>
        {
            var l = L(app, lvw);
            l.SelectedItems.Clear();
            l.Items.Cast<ListViewItem>().First(i => i.SubItems[col].Text == value).Selected = true;
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(l, new object[] { EventArgs.Empty });
        });

        public static List<string> Enter(AppFixture app, string txt) => app.Run(txt, () =>
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(app.Form.Controls.Find(txt, true).Single(), new object[] { new KeyEventArgs(Keys.Return) }));

        public static string Text(AppFixture app, string name) => app.Get(() => app.Form.Controls.Find(name, true).Single().Text);

        public static void Tick(AppFixture app, string chk, bool on) => app.Do(() => ((CheckBox)app.Form.Controls.Find(chk, true).Single()).Checked = on);

        // Runs a start fill of the form's module field again (the combos are filled at start from data the fresh test database lacks).
        public static void Refill(AppFixture app, string control, string field, string method, params object[] args) => app.Run(control, () =>
        {
            object m = typeof(dsMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(app.Form);
            m.GetType().GetMethod(method).Invoke(m, new object[] { app.Form.Controls.Find(control, true).Single() }.Concat(args).ToArray());
        });
    }
}
