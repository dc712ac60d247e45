using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WingUtility.Tests
{
    /// <summary>
    /// Runs the program's main form on one UI thread for all tests, closes the message boxes it
    /// shows (keeping their texts in Messages) and reaches its private members by name.
    /// </summary>
    internal static partial class App
    {
        public static readonly List<string> Messages = new List<string>();
        private static Control invoker;
        private static readonly object startLock = new object();

        private static void Start()
        {
            var ready = new ManualResetEvent(false);
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        /// <summary>Runs f on the UI thread and returns its result; an exception comes back here.</summary>
        public static T Ui<T>(Func<T> f)
        {
            lock (startLock) if (invoker == null) Start();
            T result = default(T);
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() => { try { result = f(); } catch (Exception ex) { error = ex; } }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Ui(Action a)
        {
            Ui(() => { a(); return 0; });
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (form.GetType().Name != "MessageBoxForm") continue;
                lock (Messages) Messages.Add((string)Field(form, "msgbox_text"));
                form.DialogResult = DialogResult.OK;
                form.Close();
            }
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Field(target, name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        /// <summary>Raises a handler the designer wired (sender, EventArgs.Empty).</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }
    }
}
