using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The controls share one Windows Forms driver: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelsaLix.Tests
{
    internal static class UiHelper
    {
        /// <summary>Calls a handler (or other method) the control keeps private, as its events do.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = null;
            for (Type t = target.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>The control drawn into a bitmap of its size.</summary>
        public static Bitmap Draw(Control c)
        {
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        /// <summary>A shown form holding the control, so it has a window and paints.</summary>
        public static Form Host(Control c, int width = 400, int height = 300)
        {
            var form = new Form { ClientSize = new Size(width, height), ShowInTaskbar = false };
            form.Controls.Add(c);
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
