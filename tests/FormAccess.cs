using System;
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

        public static bool Flag(this Form1 form, string name)
        {
            return form.Get<bool>(name);
        }

        /// <summary>Clicks a menu item, button or label through its Click event.</summary>
        public static void ClickOn(this Form1 form, string name)
        {
            object item = typeof(Form1).GetField(name, Private).GetValue(form);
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

        /// <summary>Runs the action and returns the text of the message box it shows, closing it; null if none.</summary>
        public static string MessageFrom(Action action)
        {
            string message = null;
            var closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (sender, e) =>
            {
                foreach (Form open in Application.OpenForms)
                {
                    FieldInfo text = open.GetType().GetField("msgbox_text", Private);
                    if (text != null)
                    {
                        message = (string)text.GetValue(open);
                        closer.Stop();
                        open.Close();
                        return;
                    }
                }
            };
            closer.Start();
            action();
            closer.Dispose();
            return message;
        }
    }
}
