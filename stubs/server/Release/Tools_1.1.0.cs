// Stand-in for the newer program version that the update server offers: start.sh builds it into
// Tools_1.1.0.exe; it only shows a window naming its version.
using System.Windows.Forms;

static class NewVersion
{
    static void Main()
    {
        var form = new Form { Text = "Tools 1.1.0" };
        form.Controls.Add(new Label { Text = "Tools 1.1.0", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        Application.Run(form);
    }
}
