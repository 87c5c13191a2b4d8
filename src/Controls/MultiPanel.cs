using System.Windows.Forms;

namespace Tools.Controls
{
    /// <summary>
    /// Panel of pages that shows one page at a time.
    /// </summary>
    public class MultiPanel : Panel
    {
        private MultiPanelPage _selectedPage;

        /// <summary>
        /// The page shown, docked over the whole panel; the other pages are hidden.
        /// </summary>
        public MultiPanelPage SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                _selectedPage = value;
                foreach (Control page in Controls)
                {
                    if (!(page is MultiPanelPage)) continue;
                    if (page == value)
                    {
                        page.Dock = DockStyle.Fill;
                        page.Visible = true;
                        page.BringToFront();
                    }
                    else
                        page.Visible = false;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Pages added after the selection are hidden until selected.
            if (e.Control is MultiPanelPage && e.Control != _selectedPage)
                e.Control.Visible = false;
        }
    }
}
