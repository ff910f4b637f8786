using System.Reflection;
using WindowsFormsApplication1;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>Reaches Form1's private controls and handlers the way its own events do.</summary>
    static class FormAccess
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public static T Get<T>(this Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(form);
        }

        public static void Call(this Form1 form, string handler, params object[] args)
        {
            MethodInfo method = typeof(Form1).GetMethod(handler, Private);
            method.Invoke(form, args.Length == 0 ? new object[] { form, System.EventArgs.Empty } : args);
        }
    }
}
