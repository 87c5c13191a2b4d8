namespace Tools.Forms
{
    /// <summary>
    /// Icon of a ToolsMessageBox.
    /// </summary>
    public enum EnumMessageIcon
    {
        Error,
        /// <summary>
        /// Information and any unlisted value both show the information icon.
        /// </summary>
        Information,
        Question,
        Warning
    }
}
