namespace SpeedMemory.Tests
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Drives the program's forms under a display: pumps messages, finds controls and fields,
    /// and answers message boxes and file dialogs.
    /// </summary>
    static class Ui
    {
        static Thread _thread;
        static BlockingCollection<Action> _work = new BlockingCollection<Action>();
        /// <summary>
        /// Texts of the message boxes answered during the test.
        /// </summary>
        public static List<string> MessageBoxes = new List<string>();
        /// <summary>
        /// The file that open and save dialogs are answered with.
        /// </summary>
        public static string FileName;

        static System.Windows.Forms.Timer _answerer;
        static List<System.Windows.Forms.Timer> _waiting = new List<System.Windows.Forms.Timer>();
        static DialogResult _answer = DialogResult.Cancel;

        /// <summary>
        /// Runs a test's body on the one thread that shows forms, as the program does: under Mono
        /// the forms' synchronization context posts to the thread that first used it. Message
        /// boxes shown meanwhile are answered with the given button and their texts kept.
        /// </summary>
        public static void Run(Action body, DialogResult answer = DialogResult.Cancel)
        {
            if (_thread == null)
            {
                _thread = new Thread(() => { foreach (var action in _work.GetConsumingEnumerable()) action(); }) { IsBackground = true };
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.Start();
            }
            Exception failure = null;
            var done = new ManualResetEventSlim();
            _work.Add(() =>
            {
                try
                {
                    Reset(answer);
                    body();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    done.Set();
                }
            });
            done.Wait();
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        static void Reset(DialogResult answer)
        {
            // What the last test left to the message loop, such as the quit that closing the
            // simulator posts, goes first.
            Application.DoEvents();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MessageBoxes.Clear();
            _answer = answer;
            _waiting.ForEach(timer => timer.Dispose());
            _waiting.Clear();
            if (_answerer == null)
            {
                _answerer = new System.Windows.Forms.Timer { Interval = 50 };
                _answerer.Tick += (s, e) => AnswerMessageBoxes();
                _answerer.Start();
            }
        }

        static void AnswerMessageBoxes()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    MessageBoxes.Add((string)Field(form, "msgbox_text"));
                    form.DialogResult = _answer;
                }
                else if (form.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm")
                {
                    var dialog = Field(form, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = FileName;
                    Click((Button)Field(dialog, "openSaveButton"));
                }
            }
        }

        /// <summary>
        /// Processes messages until the condition holds; fails after the timeout.
        /// </summary>
        public static void Until(Func<bool> done, int timeoutMs = 15000)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("The screen did not get there in time");
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Once a form of the type is open, runs the action on it from the message loop, so it
        /// also runs while a modal form blocks the caller. What still waits is dropped at the next test.
        /// </summary>
        public static void WhenOpen<T>(Action<T> action) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            _waiting.Add(timer);
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form != null)
                {
                    timer.Dispose();
                    action(form);
                }
            };
            timer.Start();
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static T Child<T>(Control root) where T : Control
        {
            return root.Controls.OfType<T>().Single();
        }

        public static object Field(object target, string name)
        {
            return Member(target.GetType(), name).GetValue(target);
        }

        /// <summary>
        /// Calls a handler or other method of a form or control, by name.
        /// </summary>
        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// Raises the control's Click as a user's click does.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        static FieldInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(name);
        }
    }
}
