/*
 * Sets a ProgressBar value or a Label text and swallows any exception. A value outside the bar's
 * range or a null control then leaves the UI unchanged without raising an error.
 */
using System;
using System.Windows.Forms;

namespace Tools.Progressbar
{
    public static class Progressbar
    {

        public static void UpdateProgress(int currentProgress, ProgressBar bar)
        {
            try
            { bar.Value = currentProgress; }
            catch (Exception)
            {

            }

        }

        public static void UpdateProgressLabel(string text, Label label)
        {
            try
            {
                label.Text = text;
                // Refreshing the parent repaints the new text at once, even while the UI thread is
                // busy with other work.
                label.Parent.Refresh();

            }
            catch (Exception)
            {

            }
        }
    }
}
