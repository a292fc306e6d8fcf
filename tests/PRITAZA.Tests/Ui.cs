using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PRITAZA.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread and answers the modal windows it opens.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Test bodies run one at a time, in the order queued, on the single thread below.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            // Under Mono, lets the backslash-joined paths used by the tests resolve.
            Environment.SetEnvironmentVariable("MONO_IOMAP", "all");
            // Background, so a blocked UI thread cannot keep the test process alive. Invariant
            // culture keeps the expected texts fixed.
            Thread thread = new Thread(() => { Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture; foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                // A modal window nobody answers blocks the thread, and the test then fails here
                // after five minutes.
                if (!done.Wait(TimeSpan.FromMinutes(5))) throw new TimeoutException("UI thread blocked");
            }
            // The original exception is kept as the inner one for its stack trace.
            if (error != null) throw new Exception("UI thread: " + error.Message, error);
        }

        /// <summary>
        /// Calls action; every window it opens is passed to onWindow (message boxes are closed and their texts returned).
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> onWindow = null)
        {
            List<string> messages = new List<string>();
            // Windows already open are marked seen, so only windows the action opens are handled.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Forms timer ticks on the UI thread, also inside the message loop of a modal
            // window.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // seen.Add handles each window once. ToList is needed because closing a form
                // changes OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    // A window with this private field is treated as a message box.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (onWindow != null)
                    {
                        form.BeginInvoke((Action)(() => onWindow(form)));  // after the tick: a window it opens needs the timer again
                    }
                }
            };
            timer.Start();
            // The timer stops when the action returns, so windows opened later are not answered.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>
        /// The main window as the program starts it: the mode is chosen in the selection dialog, the start-up dialog is closed.
        /// </summary>
        public static frmMain Main(bool complex = false, params string[] args)
        {
            // Args are set before Show, because the project named in them is open by the time Main
            // returns.
            frmMain main = new frmMain { Args = args };
            Modal(() => main.Show(), w =>
            {
                if (w is FrmSelectionDialog)
                {
                    Field<RadioButton>(w, complex ? "rdoComplicatedMode" : "rdoSimpleMode").Checked = true;
                    Click(w, "btnOK");
                }
                else if (w is THCSCommon.frmStartUp)
                {
                    // The start-up dialog is closed without a choice, so no analysis form is
                    // created.
                    w.Close();
                }
            });
            return main;
        }

        public static T Field<T>(object owner, string name)
        {
            // GetField does not return private fields declared in base classes, so each base type
            // is searched.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Raises the button's Click as a user's click does, on whatever tab page it stands.</summary>
        public static void Click(object owner, string button)
        {
            // OnClick is invoked directly because PerformClick does nothing when the button cannot
            // be selected, as on a hidden tab page.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field<Button>(owner, button), new object[] { EventArgs.Empty });
        }
    }
}
