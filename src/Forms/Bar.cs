using System.Drawing;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Forms
{
    /// <summary>
    /// Progress window of the downloads; UpdateForm fills its bar and labels.
    /// </summary>
    public class Bar : Form
    {
        /// <summary>
        /// The controls are public so UpdateForm can set the bar and both labels directly from
        /// outside the form.
        /// </summary>
        public ProgressBar progressBar;
        public Label labelBarProgress;
        public Label labelProgress;

        public Bar()
        {
            labelBarProgress = new Label { Location = new Point(12, 9), Size = new Size(376, 20), Text = LStrings.Downloading };
            progressBar = new ProgressBar { Location = new Point(12, 34), Size = new Size(320, 23) };
            labelProgress = new Label { Location = new Point(338, 37), Size = new Size(50, 20) };
            Controls.AddRange(new Control[] { labelBarProgress, progressBar, labelProgress });
            Text = LStrings.UpdateTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            // Fits the label row at 9 and the bar, which ends at 57 (34 + 23), with a small margin
            // below.
            ClientSize = new Size(400, 70);
        }
    }
}
