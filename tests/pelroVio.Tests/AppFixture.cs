/*
 * Runs the program's own main form against local server processes so that tests can drive it like
 * a user. The constructor finds the project folder, makes an empty output folder, starts the SQL
 * and web/SMTP host processes on the ports read from the program's settings, and waits until each
 * accepts connections. It then builds dsMain on a separate STA thread and waits for it to be
 * shown. Tests act only through Do, Get, Set, Click and Run, which marshal work onto that thread.
 * Message boxes are closed from the test thread by polling CloseBoxes, because a modal box would
 * otherwise block the UI thread indefinitely.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace pelroVio.Tests
{
    /// <summary>
    /// Starts the stand-ins (SQL Server, web/SMTP) on the loopback ports the settings name, with a fresh data
    /// folder, and one real dsMain on its own UI thread, signed in as staff01.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public string Root { get; }
        public string Out { get; }
        public dsMain Form { get; private set; }
        readonly List<Process> procs = new List<Process>();
        Thread ui;

        public AppFixture()
        {
            // Walks up from the test binaries one folder at a time until pelroVio.csproj is found;
            // if it is never found, GetDirectoryName eventually gives null and Path.Combine
            // throws.
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "pelroVio.csproj"))) Root = Path.GetDirectoryName(Root);
            // The "N" format gives 32 hex digits without hyphens, so every run gets a folder of
            // its own.
            Out = Path.Combine(Path.GetTempPath(), "pelroVio-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Out);
            // The ports src/App.config points the program at (Mono's config system can't be changed at run time).
            var settings = System.Configuration.ConfigurationManager.AppSettings;
            int sqlPort = int.Parse(settings["DBServer"].Split(',')[1]);
            int httpPort = new Uri(settings["GodoAPI"]).Port;
            int smtpPort = int.Parse(settings["SmtpPort"]);
            // The arguments are the port, a data folder under Out and the src/sql folder; paths
            // are quoted because they may contain spaces.
            Start("stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll", sqlPort + " " + Q(Path.Combine(Out, "sql")) + " " + Q(Path.Combine(Root, "src/sql")), sqlPort);
            Start("stubs/Hosts/bin/Debug/net10.0/Hosts.dll", httpPort + " " + smtpPort + " " + Q(Path.Combine(Root, "stubs/Hosts/www")) + " " + Q(Out), httpPort);
            // Puts stubs/bin ahead of the existing PATH entries so its programs win over
            // same-named ones; the colon separator is the Unix form.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "stubs/bin") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("PELROVIO_STUB_OUT", Out);
            // Relative paths the program writes to now resolve under Out.
            Directory.SetCurrentDirectory(Out);
            // This is set before dsMain is built, so its Load already sees the signed-in ID.
            norteDex.norteDexLogin.gsLoginID = "staff01";

            // shown is set on success and on failure, so the wait below cannot hang when
            // construction throws.
            var shown = new ManualResetEventSlim();
            Exception failed = null;
            ui = new Thread(() =>
            {
                try
                {
                    Form = new dsMain();
                    // The handler is added before Application.Run so that the first Shown cannot
                    // be missed.
                    Form.Shown += (s, e) => shown.Set();
                    Application.Run(Form);
                }
                catch (Exception ex) { failed = ex; shown.Set(); }
            });
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread cannot keep the test process alive if the form never closes.
            ui.IsBackground = true;
            // Boxes opened during Load are modal and hold back Shown, so each 200 ms poll closes
            // any of them with OK.
            ui.Start();
            // Load may open message boxes: answer them while waiting.
            while (!shown.Wait(200)) CloseBoxes(null, DialogResult.OK);
            // The exception caught on the UI thread is rethrown here so that fixture creation
            // fails visibly.
            if (failed != null) throw failed;
        }

        /// <summary>
        /// Only wraps the text in double quotes; quotes inside it are not escaped.
        /// </summary>
        static string Q(string s) => "\"" + s + "\"";

        void Start(string dll, string args, int port)
        {
            // Starts "dotnet <dll> <args>"; UseShellExecute must be false for the redirects to
            // work.
            var p = Process.Start(new ProcessStartInfo("dotnet", Q(Path.Combine(Root, dll)) + " " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            // Standard output is read and discarded so that a full pipe cannot stall the child,
            // while standard error is copied to the test console.
            p.OutputDataReceived += (s, e) => { };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(e.Data); };
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            procs.Add(p);
            // Allows up to 600 tries 100 ms apart, about 60 seconds; the first TCP connect that
            // succeeds ends the wait.
            for (int i = 0; i < 600; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception(dll + " did not start");
        }

        public void Do(Action a) => Form.Invoke(a);
        public T Get<T>(Func<T> f) => (T)Form.Invoke(f);
        /// <summary>
        /// Searches all nested controls by name; Single throws when no control or more than one
        /// control matches.
        /// </summary>
        public T C<T>(string name) where T : Control => Get(() => (T)Form.Controls.Find(name, true).Single());

        /// <summary>
        /// Runs an action on the UI thread (with every tab page above the named control selected),
        /// answers each message box it opens with the next of the answers (then OK), and returns the
        /// boxes' texts.
        /// </summary>
        public List<string> Run(string control, Action a, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var q = new Queue<DialogResult>(answers);
            // BeginInvoke is used instead of Invoke because a box opened by a keeps the UI call
            // pending; this thread must stay free to close it.
            IAsyncResult r = Form.BeginInvoke((Action)(() =>
            {
                // Selecting every enclosing TabPage, innermost first, makes the control reachable
                // even inside nested tab controls.
                for (Control c = Form.Controls.Find(control, true).Single(); c != null; c = c.Parent)
                {
                    if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
                }
                a();
            }));
            while (!r.AsyncWaitHandle.WaitOne(100))
            {
                // The answer is only peeked here and dequeued after a box has really closed, so an
                // empty poll does not use it up. With answers {Yes}, the first box gets Yes and
                // every later box gets OK.
                CloseBoxes(texts, q.Count > 0 ? q.Peek() : DialogResult.OK, () => { if (q.Count > 0) q.Dequeue(); });
            }
            // Rethrows on the test thread any exception raised by a.
            Form.EndInvoke(r);
            return texts;
        }

        /// <summary>Types into a text box, or picks a combo box's value (SelectedValue).</summary>
        public void Set(string name, string value) => Do(() =>
        {
            Control c = Form.Controls.Find(name, true).Single();
            // A combo box is set by SelectedValue, so value must match the bound value, not the
            // shown text.
            if (c is ComboBox cbo) cbo.SelectedValue = value;
            else c.Text = value;
        });

        /// <summary>The list's rows, each as its sub-item texts.</summary>
        public List<string[]> Rows(string listView) => Get(() => ((ListView)Form.Controls.Find(listView, true).Single()).Items
            .Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).ToArray()).ToList());

        /// <summary>Runs SQL through the program's own connection settings (norteDexDB), for seeding and checking data.</summary>
        public System.Data.DataTable Sql(string dbid, string sql, params object[] nameValues)
        {
            var db = new norteDex.norteDexDB();
            using (var conn = db.Open(dbid))
            {
                var cmd = new System.Data.SqlClient.SqlCommand(sql, conn);
                // Takes nameValues as name, value pairs, such as "@N", name; an odd last element
                // is ignored.
                for (int i = 0; i + 1 < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                var dt = new System.Data.DataTable();
                // A statement that returns no rows, such as an insert, just gives an empty table.
                using (var rd = cmd.ExecuteReader()) dt.Load(rd);
                return dt;
            }
        }

        public List<string> Click(string button, params DialogResult[] answers)
            => Run(button, () => ((Button)Form.Controls.Find(button, true).Single()).PerformClick(), answers);

        /// <summary>
        /// Works from the test thread: any visible open form other than dsMain counts as a box.
        /// </summary>
        void CloseBoxes(List<string> texts, DialogResult answer, Action answered = null)
        {
            Form box = null;
            // OpenForms can change while it is read from this thread; the exception is ignored and
            // the next poll tries again.
            try { box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is dsMain) && f.Visible); }
            catch (InvalidOperationException) { }
            if (box == null) return;
            try
            {
                box.Invoke((Action)(() =>
                {
                    // texts is null during startup and shutdown, so nothing is recorded then.
                    texts?.Add(box.Text + ": " + MessageText(box));
                    box.DialogResult = answer;
                    box.Close();
                }));
            }
            catch (InvalidOperationException) { return; }
            answered?.Invoke();
        }

        static string MessageText(Form box)
        {
            // Reads a private msgbox_text field when the box class has one; otherwise falls back
            // to the texts of all its child controls.
            var f = box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            return f?.GetValue(box) as string ?? string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text));
        }

        public void Dispose()
        {
            // Closing also goes through BeginInvoke, because closing handlers may open boxes that
            // need answering.
            IAsyncResult r = Form.BeginInvoke((Action)(() => Form.Close()));
            while (!r.AsyncWaitHandle.WaitOne(100)) CloseBoxes(null, DialogResult.OK);
            ui.Join(10000);
            // Kill errors, such as for a process that has already exited, are ignored.
            foreach (var p in procs) { try { p.Kill(); } catch { } }
        }
    }

    /// <summary>
    /// Every class marked [Collection("app")] shares this one fixture, and xUnit does not run those
    /// classes in parallel, so the form and databases carry over between tests.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture> { }
}
