namespace Tools.Forms
{
    /// <summary>
    /// Buttons of a ToolsMessageBox.
    /// </summary>
    public enum EnumMessageButton
    {
        /// <summary>
        /// Ok and any unlisted value both map to a single OK button.
        /// </summary>
        Ok,
        OkCancel,
        YesNo,
        YesNoCancel
    }
}
