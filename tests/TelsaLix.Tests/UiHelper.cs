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

        public static T Field<T>(object target, string name) => (T)FieldOf(target, name).GetValue(target);

        public static void SetField(object target, string name, object value) => FieldOf(target, name).SetValue(target, value);

        /// <summary>The field of that name on the target's type or a base type.</summary>
        private static FieldInfo FieldOf(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f;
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

        /// <summary>Pumps the message loop until the condition holds (false after the timeout).</summary>
        public static bool WaitUntil(Func<bool> condition, int ms = 10000)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > ms)
                    return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Answers each message box that opens while it is in use with the next answer, and keeps
        /// the texts shown.
        /// </summary>
        public sealed class Dialogs : IDisposable
        {
            private readonly Timer mTimer = new Timer { Interval = 50 };
            private readonly DialogResult[] mAnswers;
            public readonly System.Collections.Generic.List<string> Texts = new System.Collections.Generic.List<string>();

            public Dialogs(params DialogResult[] answers)
            {
                mAnswers = answers;
                mTimer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal && f.Visible && f.DialogResult == DialogResult.None)
                        {
                            Texts.Add(TextOf(f));
                            f.DialogResult = mAnswers[Math.Min(Texts.Count, mAnswers.Length) - 1];
                            return;
                        }
                    }
                };
                mTimer.Start();
            }

            private static string TextOf(Form f)
            {
                string text = f.Text;
                foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    if (fi.FieldType == typeof(string) && fi.Name.Contains("text"))
                        text += "|" + fi.GetValue(f);
                return text;
            }

            public void Dispose() { mTimer.Dispose(); }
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
