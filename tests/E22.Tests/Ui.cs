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
                control.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            invoker = control;
            // The runner unloads the tests' application domain once they are done. The loop ends
            // first, so that no UI work runs while the unload finalizes what the tests made.
            AppDomain.CurrentDomain.DomainUnload += (sender, e) =>
            {
                Post(Application.ExitThread);
                thread.Join(TimeSpan.FromSeconds(10));
            };
        }

        public static T Run<T>(Func<T> f) { return (T)invoker.Invoke(f); }
        public static void Run(Action a) { invoker.Invoke(a); }
        /// <summary>Runs on the UI thread without waiting, for handlers that show a message box.</summary>
        public static void Post(Action a) { invoker.BeginInvoke(a); }

        /// <summary>A shown main form, in the designer's language and software mode, as at a start.</summary>
        public static E22 NewForm()
        {
            new Module().LanguageFlag = 1;
            // The mode flags are static too, and an earlier form's mode or lost module left them set.
            E22.ModoulFlag = false;
            typeof(E22).GetField("modoulFlag", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, true);
            return Run(() => { var f = new E22(); f.Show(); return f; });
        }

        /// <summary>
        /// Closes the port and the form, and stops the keep-alive timer, which the form doesn't own
        /// and which ends with the program when a user closes it.
        /// </summary>
        public static void Close(E22 form)
        {
            Run(() => { Get<System.Windows.Forms.Timer>(form, "timer").Stop(); Get<DataInterface>(form, "Port_handler").Close(); form.Dispose(); });
        }

        public static string Text(E22 form, string name)
        {
            return Run(() => Get<Control>(form, name).Text);
        }

        public static void SetText(E22 form, string name, string text)
        {
            Run(() => { Get<Control>(form, name).Text = text; });
        }

        /// <summary>Clicks a button on the UI thread without waiting, as its handler may show a box.</summary>
        public static void Click(E22 form, string button)
        {
            Post(() => Get<Button>(form, button).PerformClick());
        }

        /// <summary>Raises a control's event through its protected On… method, as a user's action does.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            Run(() => typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e }));
        }

        /// <summary>
        /// Refreshes the port list, picks the stand-in's port and opens it; in hardware mode unless
        /// told otherwise, so that no handshake starts.
        /// </summary>
        public static void Open(E22 form, StandIn module, bool softwareMode = false)
        {
            Run(() => { Get<RadioButton>(form, softwareMode ? "radioButton2" : "radioButton1").Checked = true; });
            var ports = Get<ComboBox>(form, "Portlist");
            Raise(ports, "OnClick", EventArgs.Empty);
            Run(() => { ports.SelectedItem = module.Link; });
            Run(() => Get<Button>(form, "SerialCtr_button").PerformClick());
        }

        /// <summary>Opens the stand-in's port and reads the module; gives the message shown.</summary>
        public static string OpenAndRead(E22 form, StandIn module)
        {
            Open(form, module);
            Click(form, "Read_button");
            return MessageBoxText();
        }

        /// <summary>A field of the object's class or of a base class.</summary>
        public static T Get<T>(object o, string name)
        {
            for (var type = o.GetType(); ; type = type.BaseType)
            {
                var f = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        /// <summary>Types the file name into Mono's file dialog and presses its Save or Open button.</summary>
        public static void DialogChooses(string file)
        {
            Form dialog = null;
            while (dialog == null)
                dialog = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm"));
            var owner = Get<CommonDialog>(dialog, "owner");
            Run(() =>
            {
                Get<ComboBox>(owner, "fileNameComboBox").Text = file;
                Get<Button>(owner, "openSaveButton").PerformClick();
            });
        }

        /// <summary>Polls until the condition holds or the seconds pass; gives whether it held.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 15)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
                if (condition())
                    return true;
            return condition();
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
