using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tongrami.Tests
{
    /// <summary>
    /// Reaches the forms' private members the way their own handlers do, and answers the modal
    /// dialogs a job opens so that no test waits on one.
    /// </summary>
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>
        /// Runs act; every modal form it opens is handed to answer (which may fill it in and press
        /// its buttons) and then closed. Returns the texts of the frm_ComMessage boxes shown.
        /// </summary>
        public static List<string> Answering(Action act, Action<Form> answer = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Modal) continue;
                    seen.Add(f);
                    var box = f as frm_ComMessage;
                    if (box != null) messages.Add(box.lbl_Message.Text);
                    if (answer != null) answer(f);
                    if (!f.IsDisposed && f.Visible) f.Close();
                }
            };
            Application.Idle += idle;
            try { act(); }
            finally { Application.Idle -= idle; }
            return messages;
        }

        /// <summary>A fresh folder under the system temp folder, with no dot in its path.</summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "tongtest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
