using System;
using System.Linq;
using System.Windows.Forms;

namespace Tools.Tests
{
    /// <summary>
    /// Answers the modal dialogs that a handler opens, as a user would: while the action runs, a
    /// timer hands every open modal dialog to the answer, five times a second.
    /// </summary>
    internal static class ModalDialogs
    {
        internal static void Answer(Action action, Action<Form> answer)
        {
            // A Forms timer ticks on this thread, inside the message loop of the modal dialog the
            // action shows.
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first, because closing a dialog changes OpenForms.
                    foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        answer(dialog);
                };
                timer.Start();
                // The timer is disposed once the action returns, so nothing is answered after
                // that.
                action();
            }
        }
    }
}
