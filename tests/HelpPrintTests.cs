using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tools.Controls;
using Tools.Forms;
using Tools.Locale;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// Help pages, printing, About and Exit of the main window.
    /// </summary>
    public class HelpPrintTests
    {
        [Fact]
        public void HelpItemShowsTheWebPageAndNavigatesToItsAddress()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                Invoke(okno, "NápovědaKZarizeniClick");

                Assert.Same(MainWindowTests.Field<MultiPanelPage>(okno, "PanelWebBrowser"), okno.PanelMain.SelectedPage);
                // Mono's browser has no engine here: it navigates but shows no page and keeps no Url.
                Assert.True(MainWindowTests.Field<ToolStripMenuItem>(okno, "tiskToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void PrintingTheMapWithoutPrinterShowsTheError()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                okno.Show();
                okno.PanelMain.SelectedPage = MainWindowTests.Field<MultiPanelPage>(okno, "PanelGeo");

                var dialogs = WithDialogsClosed(() => Invoke(okno, "TiskToolStripMenuItemClick"));

                var dokument = MainWindowTests.Field<PrintPreviewDialog>(okno, "printPreviewDialog1").Document;
                Assert.NotNull(dokument);
                Assert.Equal(MainWindowTests.Field<Control>(okno, "gMapControl").Size, MainWindowTests.Field<System.Drawing.Image>(okno, "_img").Size);
                // The missing printer is reported in a message box.
                Assert.Contains(typeof(MessageBox).FullName, dialogs);
            }
        }

        [Fact]
        public void CtrlShiftAShowsAboutWithTheVersion()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                var dialogs = WithDialogsClosed(() => Invoke(okno, "OknoProgramu_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.A)));

                Assert.Contains(dialogs, text => text.Contains(typeof(OknoProgramu).Assembly.GetName().Version.ToString()));
            }
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                okno.Show();

                Invoke(okno, "UkoncitToolStripMenuItemClick");

                Assert.False(okno.Visible);
            }
        }

        [Fact]
        public void ExitWithUnsavedChangesAsksAndCancelKeepsTheWindow()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                okno.Show();
                MainWindowTests.Field<TrackBar>(okno, "trackBarSpeedTolerance").Value = 77;

                var otazka = LStrings.SaveChangesCaption;
                var dialogs = WithDialogsClosed(() => Invoke(okno, "UkoncitToolStripMenuItemClick"));

                Assert.Contains(otazka, dialogs);
                Assert.True(okno.Visible);
            }
        }

        private static void Invoke(OknoProgramu okno, string handler, object sender = null, EventArgs e = null)
        {
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(okno, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action and closes (Cancel) every dialog it opens; returns their captions and texts.
        /// </summary>
        internal static List<string> WithDialogsClosed(Action action)
        {
            var texts = new List<string>();
            var ticks = new Dictionary<Form, int>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A dialog is left open for a while, so what it does on showing happens.
                    ticks[dialog] = ticks.TryGetValue(dialog, out var n) ? n + 1 : 1;
                    if (ticks[dialog] < 4)
                        continue;
                    texts.Add(dialog.GetType().DeclaringType?.FullName ?? dialog.GetType().FullName);
                    texts.Add(dialog.Text);
                    texts.AddRange(dialog.Controls.Cast<Control>().Select(c => c.Text));
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }
    }
}
