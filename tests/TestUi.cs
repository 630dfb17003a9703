using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The program keeps its state in statics (AppConfig, AccountHandler, the database file), so tests
// run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetDvr.Tests
{
    /// <summary>
    /// Drives windows as a user would: pumps messages while waiting, and answers the modal
    /// windows (message boxes and dialogs) that an action opens.
    /// </summary>
    static class TestUi
    {
        /// <summary>
        /// Pumps messages until the condition holds; false when the time runs out.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMs)
                {
                    return false;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Runs the action and answers each modal window it opens: a message box is closed with
        /// the given result and its text recorded; any other dialog goes to onDialog, which fills
        /// it in and closes it (when onDialog is null it is cancelled). Returns the message texts.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult messageResult = DialogResult.OK, Action<Form> onDialog = null)
        {
            List<string> messages = new List<string>();
            List<Form> seen = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(OpenForms()))
                {
                    if (!form.Modal || seen.Contains(form) || !form.Visible)
                    {
                        continue;
                    }
                    seen.Add(form);
                    string text = MessageText(form);
                    if (text != null)
                    {
                        messages.Add(text);
                        form.DialogResult = messageResult;
                    }
                    else if (onDialog != null)
                    {
                        onDialog(form);
                    }
                    else
                    {
                        form.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        /// <summary>
        /// The text of a message box, or null when the window is not one.
        /// </summary>
        private static string MessageText(Form form)
        {
            if (form.GetType().Name != "MessageBoxForm")
            {
                return null;
            }
            FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field == null ? form.Text : (string)field.GetValue(form);
        }
    }
}
