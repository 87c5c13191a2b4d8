using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Tools.Forms;
using Tools.Locale;
using Tools.Properties;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The program's language: Settings.Lang, from which Program.Main (and DeviceCard) sets the
    /// culture before the main window is built; the window and LStrings read the cs and de
    /// satellites.
    /// </summary>
    public class LanguageTests
    {
        [Fact]
        public void StartedInCzechTheWindowAndItsMessagesAreCzech()
        {
            // The saved language is restored in finally, so the tests that follow build their
            // windows in their own language.
            var saved = Settings.Default.Lang;
            try
            {
                Settings.Default.Lang = "cs-CZ";
                // Lang is set before DeviceCard, which sets the culture from it, so the window is
                // built in Czech.
                using (new DeviceCard())
                using (var okno = new OknoProgramu())
                {
                    Assert.Equal("Provozní stav", MainWindowTests.Field<Label>(okno, "labelNapisProvozniStav").Text);
                    Assert.Equal("Konfigurace nalezena", MainWindowTests.Field<Label>(okno, "labelConfNenalazen").Text);
                    // The log filter compares its check boxes' texts with the record names.
                    Assert.Equal(LStrings.LNewStart, MainWindowTests.Field<CheckBox>(okno, "checkBoxLogNovyStart").Text);
                }
            }
            finally
            {
                Settings.Default.Lang = saved;
            }
        }

        /// <summary>
        /// The window's resources are read as InitializeComponent reads them, without building the
        /// window: the name tables the program fills once stay in the suite's language.
        /// </summary>
        [Fact]
        public void InGermanTheWindowTextsAndMessagesAreGerman()
        {
            // Only the UI culture is changed here. It is put back so later tests keep the suite's
            // language.
            var uiCulture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
                // ComponentResourceManager reads the de satellite because it follows
                // CurrentUICulture.
                Assert.Equal("Betriebszustand", new ComponentResourceManager(typeof(OknoProgramu)).GetString("labelNapisProvozniStav.Text"));
                Assert.Equal("Konfiguration gefunden", LStrings.ConfNalezen);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = uiCulture;
            }
        }

        [Fact]
        public void LanguageMenuSavesTheLanguageAndAsksToRestart()
        {
            var saved = Settings.Default.Lang;
            try
            {
                // The window starts in Czech, so choosing German really is a change.
                Settings.Default.Lang = "cs-CZ";
                using (new DeviceCard())
                using (var okno = new OknoProgramu())
                {
                    var german = MainWindowTests.Field<ToolStripMenuItem>(okno, "toolStripMenuItemGerman");
                    var captions = new List<string>();
                    // The restart question is answered by closing it, so the test host goes on.
                    ModalDialogs.Answer(() => okno.GetType().GetMethod("CzechToolStripMenuItemClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(okno, new object[] { german, System.EventArgs.Empty }), dialog =>
                    {
                        captions.Add(dialog.Text);
                        dialog.Close();
                    });

                    // The choice is stored in Settings at once; the restart is only asked for.
                    Assert.Equal("de-DE", Settings.Default.Lang);
                    Assert.True(german.Checked);
                    Assert.Equal(new[] { LStrings.ConfChangeLangCaption }, captions);
                }
            }
            finally
            {
                Settings.Default.Lang = saved;
                // The settings are saved after restoring, so the stored file holds the earlier
                // language again.
                Settings.Default.Save();
            }
        }
    }
}
