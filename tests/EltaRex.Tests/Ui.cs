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
    /// Drives the library's modal forms as a user would: each step runs on the UI thread when the
    /// next form (dialog or message box) has opened.
    static class Ui
    {
        public static void Steps(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !seen.Contains(f));
                if (top == null || queue.Count == 0)
                    return;
                seen.Add(top);
                Action<Form> step = queue.Dequeue();
                if (queue.Count == 0)
                    timer.Stop();
                step(top);
            };
            timer.Start();
        }

        /// A named control of a form, found as the designer named it.
        public static T Get<T>(Control form, string name) where T : class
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

        /// Raises a protected On... event method of a control, as the window system does.
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null,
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
