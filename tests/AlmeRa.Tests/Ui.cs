using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace AlmeRa.Tests
{
    /// <summary>
    /// Runs the program's forms on the test thread: showing them, and pumping their messages
    /// while background workers report back through Invoke.
    /// </summary>
    static class Ui
    {
        static Control marshal;

        /// <summary>
        /// Runs body on the one thread that owns every window of the test run, and rethrows
        /// what it throws. Workers Invoke onto the thread that created a window, so all the
        /// tests must create and pump their windows there.
        /// </summary>
        public static void Run(Action body)
        {
            if (marshal == null)
            {
                var ready = new ManualResetEvent(false);
                var thread = new Thread(() =>
                {
                    marshal = new Control();
                    marshal.CreateControl();
                    ready.Set();
                    Application.Run();
                }) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                ready.WaitOne();
                // The runner unloads the tests' domain at the end, which waits for this loop.
                AppDomain.CurrentDomain.DomainUnload += (sender, e) => marshal.Invoke((Action)(() =>
                {
                    if (mainForm != null) mainForm.Dispose();
                    Application.ExitThread();
                }));
            }
            Exception error = null;
            marshal.Invoke((Action)(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static MainForm mainForm;

        /// <summary>
        /// The one shown MainForm of the test run. The program makes one per process, and so do
        /// the tests: once the update check has run, Mono's System.Web.Services has taken over
        /// the configuration system, and a second MainForm could not read its connection string.
        /// </summary>
        public static MainForm MainForm
        {
            get
            {
                if (mainForm == null)
                {
                    mainForm = new MainForm();
                    mainForm.Show();
                    Pump(300);
                }
                return mainForm;
            }
        }

        /// <summary>Pumps messages until done() holds; fails after timeoutMs.</summary>
        public static void Until(Func<bool> done, int timeoutMs = 30000)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not reached");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            Until(() => clock.ElapsedMilliseconds >= milliseconds, milliseconds + 1000);
        }
    }

    /// <summary>
    /// Answers the modal dialogs the program opens, as a user would: records each message box's
    /// text and presses Answer (or Yes, or the first button); types SaveAs into a file dialog and
    /// presses Save.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly List<string> messages = new List<string>();
        readonly HashSet<Form> handled = new HashSet<Form>();
        readonly Thread watcher;
        volatile bool stopped;

        public DialogResult Answer = DialogResult.OK;
        public string SaveAs;

        public Dialogs()
        {
            watcher = new Thread(Watch) { IsBackground = true };
            watcher.Start();
        }

        public string[] Messages
        {
            get { lock (messages) return messages.ToArray(); }
        }

        void Watch()
        {
            while (!stopped)
            {
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }
                foreach (var form in forms)
                {
                    if (form.IsHandleCreated && form.Visible && !handled.Contains(form)) Handle(form);
                }
                Thread.Sleep(50);
            }
        }

        void Handle(Form form)
        {
            var type = form.GetType();
            if (type.Name == "MessageBoxForm")
            {
                handled.Add(form);
                lock (messages) messages.Add((string)type.GetField("msgbox_text", Private).GetValue(form));
                var buttons = (Button[])type.GetField("buttons", Private).GetValue(form);
                var press = buttons.FirstOrDefault(b => b != null && b.DialogResult == Answer)
                    ?? buttons.FirstOrDefault(b => b != null && b.DialogResult == DialogResult.Yes)
                    ?? buttons.First(b => b != null);
                form.BeginInvoke((Action)press.PerformClick);
            }
            else if (type.Name == "DialogForm" && SaveAs != null)
            {
                handled.Add(form);
                form.BeginInvoke((Action)(() =>
                {
                    var all = Descendants(form).ToList();
                    all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = SaveAs;
                    all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                }));
            }
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Descendants(child)) yield return grandChild;
            }
        }

        public void Dispose()
        {
            stopped = true;
            watcher.Join();
        }
    }
}
