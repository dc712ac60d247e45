/*
 * Gives all tests one long-lived STA UI thread, started lazily by the first Ui call. Each later Ui
 * call marshals its delegate through a hidden Control on that thread with Invoke, which blocks the
 * caller until the delegate ends. Two 50 ms WinForms timers on that thread poll
 * Application.OpenForms: one closes MessageBoxForm windows and records their text, and the other,
 * started by AnswerFileDialogs, signs in and answers file and folder dialogs from a queue. A modal
 * dialog runs its own message loop on that thread, so these timers still tick while a test's Ui
 * call is blocked inside ShowDialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WingUtility.Tests
{
    /// <summary>
    /// Runs the program's main form on one UI thread for all tests, closes the message boxes it
    /// shows (keeping their texts in Messages), answers its file dialogs and sign-in with the paths
    /// a test queues, and reaches its private members by name.
    /// </summary>
    internal static partial class App
    {
        /// <summary>
        /// Written on the UI thread and read from test threads, so every access locks the list
        /// itself.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Set once by Start; Invoke on it always runs work on the thread that created its handle.
        /// </summary>
        private static Control invoker;
        private static readonly object startLock = new object();

        private static void Start()
        {
            var ready = new ManualResetEvent(false);
            Control control = null;
            var thread = new Thread(() =>
            {
                control = new Control();
                // Creates the handle now, on this thread, so Invoke binds to this thread; Invoke
                // calls made before Application.Run starts simply wait in the queue.
                control.CreateControl();
                var closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) => CloseMessageBoxes();
                closer.Start();
                ready.Set();
                Application.Run();
            });
            // A background thread does not keep the test process alive after the tests finish.
            thread.IsBackground = true;
            // WinForms forms and the common dialogs expect a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
        }

        /// <summary>Runs f on the UI thread and returns its result; an exception comes back here.</summary>
        public static T Ui<T>(Func<T> f)
        {
            // The lock lets only the first of several concurrent callers start the thread; the
            // others find invoker set.
            lock (startLock) if (invoker == null) Start();
            T result = default(T);
            Exception error = null;
            // The exception is caught inside the delegate and rethrown here, with its message
            // prefixed and the original kept as the inner exception.
            invoker.Invoke((MethodInvoker)(() => { try { result = f(); } catch (Exception ex) { error = ex; } }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Ui(Action a)
        {
            Ui(() => { a(); return 0; });
        }

        /// <summary>Waits up to ms for done, off the UI thread.</summary>
        public static bool Until(Func<bool> done, int ms = 2000)
        {
            // Sleeps up to ms / 50 times, checking between sleeps: 2000 gives at most 40 sleeps
            // and then a final check, and ms below 50 gives one check with no sleep. Calling it on
            // the UI thread would also stop the timers.
            for (int i = 0; i < ms / 50 && !done(); i++) Thread.Sleep(50);
            return done();
        }

        private static void CloseMessageBoxes()
        {
            // Copies the forms into a list first, because closing one changes OpenForms during the
            // loop. The argument-free Cast() binds to the extension below, not to LINQ's Cast<T>.
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
                if (form.GetType().Name != "MessageBoxForm") continue;
                // Reads the box's private text field by name.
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
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared in a base class.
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
            // Searches only the target's own type with these flags, so a private method declared
            // in a base class is not found.
            MethodInfo m = target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            return m.Invoke(target, args);
        }

        /// <summary>Raises a handler the designer wired (sender, EventArgs.Empty).</summary>
        public static void Click(object target, string handler)
        {
            // The handler is called with a null sender.
            Call(target, handler, null, EventArgs.Empty);
        }

        static readonly Queue<string> fileAnswers = new Queue<string>();
        static System.Windows.Forms.Timer fileAnswerer;
        static Form fileForm;
        static int fileTicks;
        public static readonly List<string> DialogsAnswered = new List<string>();
        const BindingFlags AnyMember = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The next file/folder dialogs get these paths, in order.</summary>
        public static void AnswerFileDialogs(params string[] paths)
        {
            lock (fileAnswers)
            {
                // New answers replace any still unused from an earlier call.
                fileAnswers.Clear();
                foreach (string p in paths) fileAnswers.Enqueue(p);
            }
            lock (DialogsAnswered) DialogsAnswered.Clear();
            Ui(() =>
            {
                // The timer is made once, on the UI thread, and never stopped; later calls only
                // refill the queue.
                if (fileAnswerer != null) return;
                fileAnswerer = new System.Windows.Forms.Timer { Interval = 50 };
                fileAnswerer.Tick += (s, e) => AnswerOpenDialogs();
                fileAnswerer.Start();
            });
        }

        static void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // The sign-in form is filled and confirmed without taking an answer from the
                // queue.
                if (form.GetType().Name == "Form_login")
                {
                    lock (DialogsAnswered) DialogsAnswered.Add("Form_login");
                    Field<TextBox>(form, "textBox_UserName").Text = "admin";
                    Field<TextBox>(form, "textBox_Password").Text = "admin";
                    Field<Button>(form, "button_OK").PerformClick();
                    continue;
                }
                if (form.GetType().Name != "DialogForm" || !form.Visible) continue;
                // The file dialog makes thumbnails of the folder's pictures on a thread that
                // Invokes into this one; closing it before they are done deadlocks Mono's dialog.
                if (form != fileForm) { fileForm = form; fileTicks = 0; }
                // Answers a dialog only after it has stayed open for 10 ticks, about 500 ms.
                if (++fileTicks < 10) continue;
                fileForm = null;
                // Its private owner field holds the FileDialog or FolderBrowserDialog behind this
                // form.
                object dialog = Field(form, "owner");
                string path;
                lock (fileAnswers) path = fileAnswers.Count > 0 ? fileAnswers.Dequeue() : null;
                lock (DialogsAnswered) DialogsAnswered.Add(dialog.GetType().Name);
                // An empty queue cancels the dialog.
                if (path == null) { form.DialogResult = DialogResult.Cancel; continue; }
                var folder = dialog as FolderBrowserDialog;
                if (folder != null)
                {
                    folder.SelectedPath = path;
                    form.DialogResult = DialogResult.OK;
                    continue;
                }
                Field<ComboBox>(dialog, "fileNameComboBox").Text = path;
                // Types the path and calls FileDialog's own Open/Save handler, so the dialog runs
                // its checks and closes itself.
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", AnyMember).Invoke(dialog, new object[] { null, EventArgs.Empty });
            }
        }
    }
}
