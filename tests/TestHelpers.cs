using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TortaVan;

namespace Tests
{
    /// <summary>
    /// What the test classes share: waiting while the window's messages run, and finding and
    /// clicking controls as the operator does.
    /// </summary>
    public abstract class TestHelpers
    {
        /// <summary>
        /// Runs this thread's messages, the window's, until done or the time is up; says whether done.
        /// </summary>
        protected static bool Pump(Func<bool> done, int milliseconds = 20000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(milliseconds); !done() && DateTime.Now < end;)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
            return done();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a control as the operator does: its Click event, with the handler the designer wired.
        /// </summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>
        /// Types text into the keyboard popup key by key, through the keyboard's own key filter.
        /// </summary>
        protected static void TypeOnKeyboard(FormKeyboard keyboard, string text)
        {
            TextBox entry = keyboard.textBoxUserEntry;
            entry.Text = string.Empty;
            foreach (char key in text ?? string.Empty)
            {
                KeyPressEventArgs press = new KeyPressEventArgs(key);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(entry, new object[] { press });
                if (!press.Handled)
                    entry.AppendText(key.ToString());
            }
        }

        /// <summary>
        /// The controls inside parent, at every depth.
        /// </summary>
        protected static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
