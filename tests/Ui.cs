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

        public static void Run(Action body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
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
            return target.GetType().GetField(name, All);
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
        public static List<string> Tick(Form1 form, int count, DialogResult answer = DialogResult.OK)
        {
            return Dialogs(() =>
            {
                for (int i = 0; i < count; i++)
                {
                    Call(form, "timer1_Tick", null, EventArgs.Empty);
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }, answer);
        }

        /// <summary>
        /// Runs the action and answers every message box that it shows; returns their texts.
        /// </summary>
        public static List<string> Dialogs(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 50 };
            watcher.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.GetType().Name == "MessageBoxForm" && open.Visible)
                    {
                        texts.Add(Get<string>(open, "msgbox_text"));
                        open.DialogResult = answer;
                        break;
                    }
                }
            };
            watcher.Start();
            try { action(); }
            finally { watcher.Stop(); watcher.Dispose(); }
            return texts;
        }
    }
}
