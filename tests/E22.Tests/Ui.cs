using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RF_Setting_E22_.Tests
{
    /// <summary>
    /// One STA thread with a message loop for every form the tests make, and reflection on the
    /// form's private members, since the tests drive the form as a user would.
    /// </summary>
    static class Ui
    {
        static Control invoker;

        static Ui()
        {
            // The thread touches no static of this class, which its static constructor still holds.
            var ready = new ManualResetEvent(false);
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        public static T Run<T>(Func<T> f) { return (T)invoker.Invoke(f); }
        public static void Run(Action a) { invoker.Invoke(a); }
        /// <summary>Runs on the UI thread without waiting, for handlers that show a message box.</summary>
        public static void Post(Action a) { invoker.BeginInvoke(a); }

        public static E22 NewForm()
        {
            return Run(() => { var f = new E22(); f.Show(); return f; });
        }

        public static T Get<T>(object o, string name)
        {
            var f = o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Waits for a message box, closes it and gives its text; null when none comes.</summary>
        public static string MessageBoxText(int seconds = 15)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
            {
                var box = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                if (box != null)
                {
                    var text = Get<string>(box, "msgbox_text");
                    box.Invoke(new Action(box.Close));
                    return text;
                }
            }
            return null;
        }
    }
}
