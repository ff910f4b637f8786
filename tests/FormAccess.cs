using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Reaches Form1's private controls, and drives the form the way its own events do.</summary>
    static class FormAccess
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        /// <summary>Clicks a menu item, button or label through its Click event.</summary>
        public static void ClickOn(this Form1 form, string name)
        {
            object item = form.Get<object>(name);
            item.GetType().GetMethod("OnClick", Private, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Lets the form's timers and the port reader run until the condition holds.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>Runs the action and returns the texts of the message boxes it shows, closing each.</summary>
        public static List<string> MessagesFrom(Action action)
        {
            var messages = new List<string>();
            Answer(action, box =>
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                box.Close();
            });
            return messages;
        }

        /// <summary>Runs the action, typing the path into the file dialog it shows and pressing Open or Save.</summary>
        public static void ChooseFile(string path, Action action)
        {
            Answer(action, dialog =>
            {
                object owner = typeof(CommonDialog).GetNestedType("DialogForm", Private).GetField("owner", Private).GetValue(dialog);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(owner)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(owner)).PerformClick();
            });
        }

        /// <summary>Mono's modal dialogs are forms whose loop runs this timer, which answers each once.</summary>
        static void Answer(Action action, Action<Form> answer)
        {
            var answered = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => !(open is Form1) && !answered.Contains(open));
                if (dialog != null)
                {
                    answered.Add(dialog);
                    answer(dialog);
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }
    }
}
