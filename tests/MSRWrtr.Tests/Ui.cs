using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MSRWrtr.Tests
{
    // drives the forms as a user would: answers the message boxes and dialogs that a call opens
    static class Ui
    {
        /// <summary>
        /// Private instance members: form handlers and fields are not public.
        /// </summary>
        const BindingFlags Inside = BindingFlags.NonPublic | BindingFlags.Instance;

        // runs act; every message box it shows is closed and its text returned, any other form it shows goes to dialog once
        public static List<string> Run(Action act, Action<Form> dialog = null)
        {
            var said = new List<string>();
            var seen = new HashSet<Form>();
            // The Forms timer ticks only while act pumps messages, as a modal box or dialog does.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    var open = Application.OpenForms.Cast<Form>().ToArray();
                    // These type and field names are private to the Windows Forms implementation
                    // in use.
                    var boxes = open.Where(f => f.GetType().Name == "MessageBoxForm").ToArray();
                    foreach (Form box in boxes)
                    {
                        said.Add((string) box.GetType().GetField("msgbox_text", Inside).GetValue(box));
                        box.Close();
                    }
                    // Boxes are answered before any dialog work, and seen hands each form to
                    // dialog only once.
                    if (boxes.Length == 0 && dialog != null)
                        foreach (Form f in open.Where(f => f.Visible && seen.Add(f)))
                            dialog(f);
                };
                timer.Start();
                act();
            }
            return said;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Single throws when the name is missing or found twice.
            return (T) form.Controls.Find(name, true).Single();
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Inside).Invoke(target, args);
        }
    }
}
