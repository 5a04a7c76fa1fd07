using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalnoTra.Tests
{
    /// <summary>
    /// Drives forms as a user would: raises control events and answers the modal dialogs
    /// (message boxes, file dialogs, the program's own dialogs) that open meanwhile.
    /// </summary>
    static class Driver
    {
        /// <summary>
        /// Runs action; every modal form that opens meanwhile is handed to answer (Cancel when
        /// null), and closed with its result unless answer closed it. Returns the captions seen.
        /// </summary>
        public static List<string> Answer(Action action, Func<Form, DialogResult> answer = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && !seen.Contains(f.Text + f.GetHashCode()))
                    {
                        seen.Add(f.Text + f.GetHashCode());
                        DialogResult r = answer == null ? DialogResult.Cancel : answer(f);
                        if (!f.IsDisposed && f.Visible) f.DialogResult = r;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Raises a control's event through its protected On... method.</summary>
        public static void Raise(Control c, string onMethod, EventArgs args)
        {
            typeof(Control).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .First(m => m.Name == onMethod && m.GetParameters().Length == 1)
                .Invoke(c, new object[] { args });
        }

        public static void LeftClick(Control c)
        {
            Raise(c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        }

        /// <summary>Sends a key's release to the control's window, as the keyboard does.</summary>
        public static void KeyUp(Control c, Keys key)
        {
            Message m = Message.Create(c.Handle, 0x0101, (IntPtr)key, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { m });
        }

        public static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
