using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Quarazo;

namespace Quarazo.Tests
{
    /// <summary>
    /// Runs the program's own form on a UI thread of its own and reaches its private members,
    /// as a user's clicks and the timer would.
    /// </summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static readonly List<string> shown = new List<string>();
        static DialogResult answer = DialogResult.OK;

        /// <summary>
        /// Runs a test's body on a UI thread. Every message box that shows meanwhile is answered;
        /// one that no Dialogs call of the test expected fails the test.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                shown.Clear();
                System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                        {
                            shown.Add(Get<string>(open, "msgbox_text"));
                            open.DialogResult = answer;
                            break;
                        }
                    }
                };
                watcher.Start();
                try
                {
                    body();
                    if (shown.Count > 0) throw new Xunit.Sdk.XunitException("Unexpected message: " + string.Join(" | ", shown));
                }
                catch (Exception e) { error = e; }
                finally { watcher.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Starts the program as Main does, with Quarazo.txt naming the port and the language, and
        /// lets its Load run. timer1 is stopped: Tick drives it.
        /// </summary>
        public static Form1 Start(string port, List<string> messages, string language = "English")
        {
            File.WriteAllLines(Path.Combine(Application.StartupPath, "Quarazo.txt"), new[] { port, language });
            Form1.FL_Valid_COM = false;
            Form1 form = new Form1();
            Get<System.Windows.Forms.Timer>(form, "timer1").Enabled = false;
            messages.AddRange(Dialogs(form.Show));
            return form;
        }

        /// <summary>
        /// Lets the program connect to the ECU stand-in and read it: settings, hidden groups and
        /// the MAP, column by column.
        /// </summary>
        public static void Connect(Form1 form)
        {
            Tick(form, 30);
        }

        /// <summary>Reads the ECU again, as the program does after the link was lost.</summary>
        public static void Reread(Form1 form)
        {
            Set(form, "FL_Connected", false);
            Tick(form, 30);
        }

        public static void Stop(Form1 form)
        {
            form.Close();
            form.sp.Close();
            form.Dispose();
        }

        public static T Get<T>(object target, string name)
        {
            return (T)Field(target, name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        static FieldInfo Field(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, All) == null) type = type.BaseType;
            return type.GetField(name, All);
        }

        /// <summary>Whether the control itself is set visible, whatever its tab page shows.</summary>
        public static bool Shown(Form1 form, string control)
        {
            return Get<bool>(Get<Control>(form, control), "is_visible");
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Raises a control's Click, so that the handler wired to it runs.</summary>
        public static void Click(Form1 form, string control)
        {
            Call(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs timer1's Tick the given number of times, 100 ms apart, as the running program does.
        /// </summary>
        public static void Tick(Form1 form, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Call(form, "timer1_Tick", null, EventArgs.Empty);
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Runs the action, answering the message boxes that it shows; returns their texts.
        /// </summary>
        public static List<string> Dialogs(Action action, DialogResult reply = DialogResult.OK)
        {
            answer = reply;
            try { action(); }
            finally { answer = DialogResult.OK; }
            List<string> texts = new List<string>(shown);
            shown.Clear();
            return texts;
        }
    }
}
