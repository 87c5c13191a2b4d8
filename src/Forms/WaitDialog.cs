using System.Drawing;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Forms
{
    /// <summary>
    /// Small "please wait" window shown during long operations.
    /// </summary>
    public class WaitDialog : Form
    {
        public WaitDialog()
        {
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // With no control box the user cannot close the window, so the caller must close it.
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 70);
            Controls.Add(new Label { Text = LStrings.WaitPlease, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>
        /// Centres the dialog over its owner.
        /// </summary>
        public new void CenterToParent()
        {
            // Exposes the protected Form.CenterToParent so callers can re-centre the dialog.
            base.CenterToParent();
        }
    }
}
