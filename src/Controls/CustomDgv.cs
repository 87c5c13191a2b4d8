using System.Windows.Forms;

namespace Tools.Controls
{
    /// <summary>
    /// Data grid of the alarms and events log; double buffered, as the log may hold many rows.
    /// </summary>
    public class CustomDgv : DataGridView
    {
        public CustomDgv()
        {
            DoubleBuffered = true;
        }
    }
}
