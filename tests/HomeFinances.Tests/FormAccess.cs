using System;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace HomeFinances.Tests
{
    /// <summary>
    /// Reaches a window's private controls and handlers, as the tests drive the program's own windows,
    /// and the program's internal settings.
    /// </summary>
    internal static class FormAccess
    {
        private const BindingFlags Member = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static ApplicationSettingsBase ProgramSettings
        {
            get
            {
                return (ApplicationSettingsBase)typeof(FinDataClassesDataContext).Assembly
                    .GetType("HomeFinances.Properties.Settings").GetProperty("Default").GetValue(null);
            }
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Member).GetValue(form);
        }

        /// <summary>Acts once on the first visible T, as soon as one is up (a modal dialog the next call shows).</summary>
        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            EventHandler handler = null;
            handler = (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                Application.Idle -= handler;
                act(form);
            };
            Application.Idle += handler;
        }

        /// <summary>Calls a handler with (sender, e) as given, or with a null sender and e (EventArgs.Empty when none).</summary>
        internal static object Call(object form, string handler, params object[] args)
        {
            return form.GetType().GetMethod(handler, Member)
                .Invoke(form, args.Length == 2 ? args : new object[] { null, args.Length == 1 ? args[0] : EventArgs.Empty });
        }
    }
}
