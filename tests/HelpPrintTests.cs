using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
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
                // Mono's browser has no engine here and keeps no address, so the addresses it is
                // handed are recorded in place of its engine.
                var addresses = new List<string>();
                // GetField with NonPublic does not return private fields declared on a base class,
                // so the field is looked up on WebBrowserBase itself.
                var engine = typeof(WebBrowserBase).GetField("webHost", BindingFlags.Instance | BindingFlags.NonPublic);
                // The proxy is built for the field's own type so SetValue accepts it. From here
                // on, every call the browser makes to its engine goes to Navigations.Invoke.
                engine.SetValue(MainWindowTests.Field<WebBrowser>(okno, "webBrowser1"), new Navigations(engine.FieldType, addresses).GetTransparentProxy());

                Invoke(okno, "NápovědaKProgramuClick");
                Invoke(okno, "NápovědaKZarizeniClick");
                Invoke(okno, "NápovědaKInstalaciToolStripMenuItemClick");

                // The three handlers are called in this order, and the list has to hold their
                // addresses in that same order.
                Assert.Equal(new[] { LStrings.LinkHelpApp, LStrings.LinkHelpDev, LStrings.LinkHelpInst }, addresses);
                Assert.Same(MainWindowTests.Field<MultiPanelPage>(okno, "PanelWebBrowser"), okno.PanelMain.SelectedPage);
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

                // The print handler opens modal dialogs. They are cancelled, and their texts are
                // collected for the checks below.
                var dialogs = WithDialogsClosed(() => Invoke(okno, "TiskToolStripMenuItemClick"));

                var dokument = MainWindowTests.Field<PrintPreviewDialog>(okno, "printPreviewDialog1").Document;
                Assert.NotNull(dokument);
                // The image kept for printing must be as large as the map control it is taken
                // from.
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
                // The key handler gets the window as sender and the combination Ctrl+Shift+A.
                var dialogs = WithDialogsClosed(() => Invoke(okno, "OknoProgramu_KeyDown", okno, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.A)));

                // The version looked for belongs to the assembly that holds the window, not to the
                // test assembly.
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

                // Exit only hides the window; the using still disposes it.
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
                // Moving the track bar leaves a change unsaved, so exit has to ask before it
                // closes.
                MainWindowTests.Field<TrackBar>(okno, "trackBarSpeedTolerance").Value = 77;

                var otazka = LStrings.SaveChangesCaption;
                var dialogs = WithDialogsClosed(() => Invoke(okno, "UkoncitToolStripMenuItemClick"));

                Assert.Contains(otazka, dialogs);
                // Closing the question is the same as Cancel, so the window must stay open.
                Assert.True(okno.Visible);
            }
        }

        /// <summary>
        /// Handlers are private instance methods taking (sender, EventArgs). Sender defaults to
        /// null and the event arguments to EventArgs.Empty.
        /// </summary>
        private static void Invoke(OknoProgramu okno, string handler, object sender = null, EventArgs e = null)
        {
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(okno, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Stands for the browser's engine: records the address of every navigation and answers
        /// every other call with a default.
        /// </summary>
        private sealed class Navigations : RealProxy
        {
            private readonly List<string> _addresses;

            public Navigations(Type type, List<string> addresses) : base(type)
            {
                _addresses = addresses;
            }

            public override IMessage Invoke(IMessage msg)
            {
                // Every call on a transparent proxy arrives as a method call message.
                var call = (IMethodCallMessage)msg;
                var method = (MethodInfo)call.MethodBase;
                object result = null;
                // Navigation returns another proxy that shares the same list, so a later
                // Navigation.Go also lands here. The first argument of Go is the address. A
                // value-type result gets its default, because null cannot be unboxed into it; void
                // and reference results stay null.
                if (method.Name == "get_Navigation")
                    result = new Navigations(method.ReturnType, _addresses).GetTransparentProxy();
                else if (method.Name == "Go")
                    _addresses.Add((string)call.InArgs[0]);
                else if (method.ReturnType.IsValueType && method.ReturnType != typeof(void))
                    result = Activator.CreateInstance(method.ReturnType);
                // The message carries no out arguments.
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
        }

        /// <summary>
        /// Runs the action and closes (Cancel) every dialog it opens; returns their captions and texts.
        /// </summary>
        internal static List<string> WithDialogsClosed(Action action)
        {
            var texts = new List<string>();
            var ticks = new Dictionary<Form, int>();
            ModalDialogs.Answer(action, dialog =>
            {
                // A dialog is left open for a while, so what it does on showing happens.
                ticks[dialog] = ticks.TryGetValue(dialog, out var n) ? n + 1 : 1;
                // With 200 ms ticks, ticks 1–3 only count. The dialog is read and closed on tick
                // 4, at least 600 ms after it was first seen.
                if (ticks[dialog] < 4)
                    return;
                // For a dialog whose form class is nested, the outer type is named; the print test
                // looks for MessageBox's name this way.
                texts.Add(dialog.GetType().DeclaringType?.FullName ?? dialog.GetType().FullName);
                texts.Add(dialog.Text);
                // The control texts are kept as well, so a version shown in a label can be found.
                texts.AddRange(dialog.Controls.Cast<Control>().Select(c => c.Text));
                dialog.Close();
            });
            return texts;
        }
    }
}
