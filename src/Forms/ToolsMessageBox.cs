using System.Windows.Forms;

namespace Tools.Forms
{
    /// <summary>
    /// Message box of the program.
    /// </summary>
    public static class ToolsMessageBox
    {
        public static DialogResult Show(string text)
        {
            // Passes an empty caption rather than null, so the title bar is blank.
            return Show(text, string.Empty);
        }

        public static DialogResult Show(string text, string caption)
        {
            // Defaults to the information icon and a single OK button.
            return Show(text, caption, EnumMessageIcon.Information, EnumMessageButton.Ok);
        }

        /// <summary>
        /// Shows the text with the icon and buttons given and returns the button pressed.
        /// </summary>
        public static DialogResult Show(string text, string caption, EnumMessageIcon icon, EnumMessageButton buttons)
        {
            // Our overload takes the icon before the buttons, but MessageBox.Show takes the
            // buttons before the icon, so keep the order.
            return MessageBox.Show(text, caption, ToButtons(buttons), ToIcon(icon));
        }

        private static MessageBoxButtons ToButtons(EnumMessageButton buttons)
        {
            // Ok and any value not listed fall to the default branch and get a plain OK button.
            switch (buttons)
            {
                case EnumMessageButton.OkCancel:
                    return MessageBoxButtons.OKCancel;
                case EnumMessageButton.YesNo:
                    return MessageBoxButtons.YesNo;
                case EnumMessageButton.YesNoCancel:
                    return MessageBoxButtons.YesNoCancel;
                default:
                    return MessageBoxButtons.OK;
            }
        }

        private static MessageBoxIcon ToIcon(EnumMessageIcon icon)
        {
            // Information and any value not listed fall to the default branch.
            switch (icon)
            {
                case EnumMessageIcon.Error:
                    return MessageBoxIcon.Error;
                case EnumMessageIcon.Question:
                    return MessageBoxIcon.Question;
                case EnumMessageIcon.Warning:
                    return MessageBoxIcon.Warning;
                default:
                    return MessageBoxIcon.Information;
            }
        }
    }
}
