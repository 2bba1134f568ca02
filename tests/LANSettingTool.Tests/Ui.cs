using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LANSettingTool.Tests
{
    /// <summary>
    /// Drives the forms on one STA thread per test. Modal dialogs and message boxes block that
    /// thread, so they are handled from WinForms timers, which tick inside the modal loops.
    /// </summary>
    public sealed class Ui
    {
        /// <summary>Texts of the message boxes shown so far; each is read and closed.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>Names of the forms seen open so far.</summary>
        public readonly HashSet<string> Seen = new HashSet<string>();

        private Exception error;

        /// <summary>
        /// Mono's WinForms marshals background work back to the first thread that used it, so
        /// every test runs on this one thread, as the program runs on its one UI thread.
        /// </summary>
        private static readonly BlockingCollection<Action> tests = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // As Application.Run does: background work reports back to this thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action test in tests.GetConsumingEnumerable())
                    test();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action<Ui> test)
        {
            Ui ui = new Ui();
            ManualResetEventSlim done = new ManualResetEventSlim();
            tests.Add(() =>
            {
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 20 };
                watch.Tick += (s, e) => ui.Watch();
                watch.Start();
                try
                {
                    test(ui);
                }
                catch (Exception e)
                {
                    ui.error = ui.error ?? e;
                }
                finally
                {
                    watch.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        f.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("the forms did not finish");
            if (ui.error != null)
                ExceptionDispatchInfo.Capture(ui.error).Throw();
        }

        private void Watch()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!f.Visible)
                    continue;
                Seen.Add(f.Name);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add((string)text.GetValue(f));
                    f.Close();
                }
            }
        }

        /// <summary>
        /// Starts Main as Program does and answers the interface choice it shows on Load.
        /// </summary>
        public Main StartMain(bool usb = false)
        {
            Main.MainInstance = new Main();
            OnForm("InterfeceSelect", f =>
            {
                if (usb)
                    ((InterfeceSelect)f).Inf_radioBtn2.Checked = true;
                Click(f, "OK_Btn");
            });
            Main.MainInstance.Show();
            Pump();
            return Main.MainInstance;
        }

        /// <summary>
        /// Clicks the button that opens the dialog and runs the steps on it while it is shown.
        /// </summary>
        public void InDialog(Control owner, string button, string dialog, Action<Form> steps)
        {
            bool shown = false;
            OnForm(dialog, steps, () => shown = true);
            Click(owner, button);
            Assert.True(shown, dialog + " was not shown");
        }

        /// <summary>
        /// Runs the action once on the first visible form of that name, from a timer.
        /// </summary>
        public void OnForm(string name, Action<Form> action, Action found = null)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                found?.Invoke();
                try
                {
                    action(form);
                }
                catch (Exception exc)
                {
                    error = error ?? exc;
                    form.Enabled = true;
                    form.Close();
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>
        /// Types the texts into the named boxes, in order.
        /// </summary>
        public static void Type(Control parent, string[] boxes, params string[] texts)
        {
            for (int i = 0; i < boxes.Length; i++)
                Find<TextBox>(parent, boxes[i]).Text = texts[i];
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Until(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Rows of Main's printer list, as "IP MAC name".</summary>
        public static string[] Rows(Main main)
        {
            return main.LAN1_LANView.Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                .ToArray();
        }
    }
}
