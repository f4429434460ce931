using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the tests one unit: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Smarterbox_Configurator.Tests
{
    /// <summary>
    /// Works a form as a user would: reaches its private controls and, from a WinForms timer on
    /// the test's thread, answers the modal boxes and dialogs that a handler opens.
    /// </summary>
    static class FormDriver
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Runs action. Each message box it opens is answered with the next of answers (OK once
        /// they run out); while another modal form is open with no box over it, it is handed to
        /// dialog. Returns the texts of the boxes in order.
        /// </summary>
        public static List<string> Answering(Action action, Action<Form> dialog, params DialogResult[] answers)
        {
            var texts = new List<string>();
            var queue = new Queue<DialogResult>(answers);
            using (var timer = new Timer { Interval = 150 })
            {
                timer.Tick += delegate
                {
                    var open = Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList();
                    Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        texts.Add(Get<string>(box, "msgbox_text"));
                        box.DialogResult = queue.Count > 0 ? queue.Dequeue() : DialogResult.OK;
                    }
                    else if (open.Count > 0 && dialog != null)
                    {
                        dialog(open[0]);
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
