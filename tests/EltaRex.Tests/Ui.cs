using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EltaRex.Tests
{
    /// Drives the library's modal forms as a user would: each step runs on the UI thread when
    /// another form (a dialog or a message box) has come on top.
    static class Ui
    {
        static readonly List<Timer> timers = new List<Timer>();

        /// Replaces the steps still waiting from before.
        public static void Steps(params Action<Form>[] steps)
        {
            timers.ForEach(t => t.Stop());
            timers.Clear();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Form last = null, seen = null;
            int settled = 0;
            bool failed = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                // A form is used once it has stayed on top for a few ticks, as its own loading
                // (a file dialog reading its folder) may still be going on when it shows.
                settled = top == seen ? settled + 1 : 0;
                seen = top;
                if (failed)
                {
                    // After a failed step each form on top is closed until none is left, and a
                    // save question that a closing form asks is answered No.
                    if (top == null)
                        timer.Stop();
                    else if (settled == 4 && top.GetType().Name == "MessageBoxForm")
                        top.BeginInvoke((Action)(() => Answer(top, DialogResult.No)));
                    else if (settled == 4)
                        top.BeginInvoke((Action)top.Close);
                    return;
                }
                if (top == null || top == last || settled < 4 || queue.Count == 0)
                    return;
                last = top;
                Action<Form> step = queue.Dequeue();
                if (queue.Count == 0)
                    timer.Stop();
                // Run after this tick returns, so that the timer keeps ticking while the step
                // waits in a modal form of its own.
                top.BeginInvoke((Action)(() =>
                {
                    try { step(top); }
                    catch (Exception ex)
                    {
                        // After a failed step the ticks above close every form, so that the
                        // test goes on to fail.
                        Console.Error.WriteLine(ex);
                        failed = true;
                        settled = 0;
                        timer.Start();
                    }
                }));
            };
            timers.Add(timer);
            timer.Start();
        }

        public static string MessageText(Form messageBox)
        {
            return Get<string>(messageBox, "msgbox_text");
        }

        /// A named control of a form, found as the designer named it.
        public static T Get<T>(object form, string name) where T : class
        {
            FieldInfo field = null;
            for (Type t = form.GetType(); field == null && t != null; t = t.BaseType)
                field = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return (T)field.GetValue(form);
        }

        public static void Click(Control form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// Answers Mono's open or save file dialog with a path.
        public static void ChooseFile(Form fileDialog, string path)
        {
            object dialog = Get<object>(fileDialog, "owner");
            Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Get<Button>(dialog, "openSaveButton").PerformClick();
        }

        /// Raises a protected On... event method of a control, as the window system does.
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// Answers the message box that is open, as its button would.
        public static void Answer(Form messageBox, DialogResult result)
        {
            messageBox.DialogResult = result;
        }

        public static string TempModelDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "eltarex-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// What the host stand-in printed while the action ran.
        public static string HostOutput(Action action)
        {
            TextWriter old = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            try { action(); }
            finally { Console.SetOut(old); }
            return sw.ToString();
        }
    }
}
