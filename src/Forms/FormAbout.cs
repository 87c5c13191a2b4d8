using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Forms
{
    /// <summary>
    /// About dialog: program name and version.
    /// </summary>
    public class FormAbout : Form
    {
        public FormAbout()
        {
            var version = Assembly.GetExecutingAssembly().GetName().Version;
            // The version is appended to the program name through its ToString, with no separator
            // added here.
            var labelName = new Label { Text = LStrings.Protector + version, Font = new Font(Font.FontFamily, 12F, FontStyle.Bold), Location = new Point(12, 15), Size = new Size(296, 25) };
            // With DialogResult set, pressing the button closes the modal dialog, and AcceptButton
            // lets Enter press it.
            var buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(233, 55), Size = new Size(75, 25) };
            Controls.AddRange(new Control[] { labelName, buttonOk });
            AcceptButton = buttonOk;
            Text = LStrings.VersionInformationCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 90);
        }
    }
}
