using System;
using System.Reflection;
using System.Windows.Forms;

namespace MyProject.Tests
{
    static class TestUtil
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Calls a handler of the control as its event would.</summary>
        public static object Call(this object o, string method, params object[] args)
        {
            // A DeclaredOnly lookup on each base type in turn also finds private members declared
            // in base classes, which a lookup on the derived type alone skips.
            for (System.Type t = o.GetType(); t != null; t = t.BaseType)
            {
                // A name with several overloads in one type makes GetMethod throw
                // AmbiguousMatchException.
                MethodInfo m = t.GetMethod(method, All | BindingFlags.DeclaredOnly);
                // With no args given to a two-parameter method, it passes (o, EventArgs.Empty) the
                // way an event handler receives them. Otherwise args are passed exactly as given.
                if (m != null) return m.Invoke(o, m.GetParameters().Length == 2 && args.Length == 0 ? new object[] { o, System.EventArgs.Empty } : args);
            }
            throw new MissingMethodException(method);
        }

        public static T Get<T>(this object o, string field)
        {
            for (System.Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(field);
        }

        /// <summary>Puts the control on a shown form, so its handles and Load events exist.</summary>
        public static T Shown<T>(this T c) where T : Control
        {
            Form f = new Form { Size = new System.Drawing.Size(1000, 700) };
            // Docked to fill so the control gets the form's full client area. DoEvents then lets
            // its Load handling run.
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return c;
        }
    }
}
