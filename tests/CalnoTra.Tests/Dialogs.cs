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
    /// Answers the modal dialogs (message boxes, file dialogs) that open while an action runs.
    /// </summary>
    static class Dialogs
    {
        /// <summary>
        /// Runs action; every modal form that opens meanwhile is answered with answer(form) (Cancel
        /// when null). Returns the captions of the forms that were answered.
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
                    if (f.Modal && f.Visible)
                    {
                        seen.Add(f.Text);
                        f.DialogResult = answer == null ? DialogResult.Cancel : answer(f);
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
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
