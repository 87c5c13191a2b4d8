using System.Windows.Forms;

namespace Tools.Controls
{
    /// <summary>
    /// One page of a MultiPanel.
    /// </summary>
    public class MultiPanelPage : Panel
    {
    }
}
