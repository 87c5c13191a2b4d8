using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tools.Controllers;
using Tools.Forms;
using Tools.Forms.RadarModule;
using Tools.Locale;
using Tools.Models;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The device settings pages of the main window: each loads rjcfg.txt / cfg.txt of the card into
    /// its controls through its model, and Save (or Yes when leaving the page) writes back only what
    /// was changed; the program opened again shows it.
    /// </summary>
    public class SettingsPagesTests
    {
        [Fact]
        public void UserSettingsPageSavesVolumeAndGongsAndRefusesAnEmptyBluetoothName()
        {
            using (var card = new DeviceCard())
            {
                string[] pred;
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonUzivatelskeNastaveniClick");
                    // Read after the page is entered, so only the edits below show up as changes.
                    pred = Lines(card, "rjcfg.txt");
                    Field<TrackBar>(okno, "trackBarVolume").Value = 4;
                    Field<CheckBox>(okno, "checkBoxGongs").Checked = false;
                    var nazev = Field<MaskedTextBox>(okno, "textBoxBLuetoothDeviceName");
                    // A name of spaces only is refused on leaving the box. The saved file keeps
                    // the card's name, as the second window checks.
                    nazev.Text = "  ";

                    var zpravy = Answering(DialogResult.OK, () => Assert.True(Leave(nazev)));
                    Assert.Contains(LStrings.BluetoothNameCannotBeNull, zpravy);
                    Invoke(okno, "ButtonSaveClick");
                }
                Assert.Equal(new[] { "HLASITOST_PLNA = 4", "ZVUKY = 0" }, Changes(pred, Lines(card, "rjcfg.txt")));

                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonUzivatelskeNastaveniClick");
                    Assert.Equal(4, Field<TrackBar>(okno, "trackBarVolume").Value);
                    Assert.False(Field<CheckBox>(okno, "checkBoxGongs").Checked);
                    Assert.Equal("MUJ DETEKTOR", Field<MaskedTextBox>(okno, "textBoxBLuetoothDeviceName").Text);
                }
            }
        }

        [Fact]
        public void RadarPageAsksToSaveOnLeavingAndPinActivationWritesDetektor()
        {
            using (var card = new DeviceCard())
            {
                string[] pred;
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonModulRadarClick");
                    pred = Lines(card, "rjcfg.txt");
                    // RADAR = 5: the STiR Plus band control.
                    var pasma = Assert.IsType<BandwithBeltronicsStiRPlus>(Field<Panel>(okno, "panelRadarUserControl").Controls[0]);
                    ((CheckBox)pasma.Controls.Find("checkBoxK4EnableCR", true)[0]).Checked = true;
                    Field<TrackBar>(okno, "trackBarSpeedFilter").Value = 35;
                    Field<TextBox>(okno, "textBoxPinKodRadar").Text = "4455";
                    Invoke(okno, "ButtonRadarAktivovatClick");
                    // The left menu repaints while the question is shown.
                    using (var obraz = new Bitmap(200, 700))
                    using (var g = Graphics.FromImage(obraz))
                        Invoke(okno, "PanelLeveMenuPaint", null, new PaintEventArgs(g, Rectangle.Empty));

                    // Answering Yes when leaving for another page saves the radar settings without
                    // pressing Save.
                    var zpravy = Answering(DialogResult.Yes, () => Invoke(okno, "ButtonModulLaserClick"));
                    Assert.Contains(LStrings.SaveChangesQuestion, zpravy);
                }
                // K4 is bit 11 of RADAR_CZ (41897 + 2048).
                Assert.Equal(new[] { "RADAR_CZ = 43945", "FILTR_RYCHLOSTI = 35", "DETEKTOR = 4455" }, Changes(pred, Lines(card, "rjcfg.txt")));

                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonModulRadarClick");
                    var pasma = Field<Panel>(okno, "panelRadarUserControl").Controls[0];
                    Assert.True(((CheckBox)pasma.Controls.Find("checkBoxK4EnableCR", true)[0]).Checked);
                    Assert.Equal(35, Field<TrackBar>(okno, "trackBarSpeedFilter").Value);
                    Assert.Equal(LStrings.BeltronicsSTiRPlus, Field<Tools.Models.RadarModuleModel>(okno, "_radarModuleModel").RadarName);
                }
            }
        }

        [Fact]
        public void Radar975PageTicksOnlyTheBandsWhoseBitsAreSet()
        {
            using (var card = new DeviceCard())
            {
                // RADAR = 1: the 975 band control. RADAR_CZ = 4096 (bit 12, not a band) + K + Kan 2.
                File.WriteAllLines(card["rjcfg.txt"], Lines(card, "rjcfg.txt")
                    .Select(r => r.StartsWith("RADAR =") ? "RADAR = 1" : r.StartsWith("RADAR_CZ") ? "RADAR_CZ = 5124" : r));
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonModulRadarClick");
                    var pasma = Assert.IsType<BandwidthBeltronics975>(Field<Panel>(okno, "panelRadarUserControl").Controls[0]);
                    // Only the CZ tab's ticked boxes are taken, sorted by name so the result does
                    // not depend on control order.
                    Assert.Equal(new[] { "checkBoxKAN2CSR", "checkBoxKCSR" },
                        pasma.Controls.Find("tabPageCz", true)[0].Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => c.Name).OrderBy(n => n));
                }
            }
        }

        [Fact]
        public void LaserPageSavesCruiseControlAndUnlimitedInterferenceAndPinActivationWritesRuseni()
        {
            using (var card = new DeviceCard())
            {
                string[] pred;
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonModulLaserClick");
                    pred = Lines(card, "rjcfg.txt");
                    Field<CheckBox>(okno, "checkBoxActiveTempomat").Checked = false;
                    Field<CheckBox>(okno, "checkBoxDelkaRuseniNeomezene").Checked = true;
                    // Unlimited interference disables the length slider.
                    Assert.False(Field<TrackBar>(okno, "trackBarInterferenceLength").Enabled);
                    Field<TextBox>(okno, "textBoxPinKodRusickaLaser").Text = "7788";
                    Invoke(okno, "ButtonLaserRusickaAktivovatClick");
                    Invoke(okno, "ButtonSaveClick");
                }
                // Unlimited is written above the slider's range; a cruise control change asks the
                // jammer to be set again.
                Assert.Equal(new[] { "AKTIVNI_TEMPOMAT = 0", "DOBA_RUSENI = 10", "NASTAVIT_RUSICKU = 1", "RUSENI = 7788" },
                    Changes(pred, Lines(card, "rjcfg.txt")));

                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonModulLaserClick");
                    Assert.False(Field<CheckBox>(okno, "checkBoxActiveTempomat").Checked);
                    Assert.True(Field<CheckBox>(okno, "checkBoxDelkaRuseniNeomezene").Checked);
                    Assert.Equal(20, Field<TrackBar>(okno, "trackBarSpeedFilterAll").Value);
                }
            }
        }

        [Fact]
        public void PoiSettingsPageSavesPointTypesToCfgAndAlarmsToRjcfg()
        {
            using (var card = new DeviceCard())
            {
                string[] predCfg, predRjcfg;
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonNastaveniPoiClick");
                    predCfg = Lines(card, "cfg.txt");
                    predRjcfg = Lines(card, "rjcfg.txt");
                    // The card's service points stay on with its radar module, which is not the 975.
                    Assert.Contains("POVOLENE_BODY1 = 0,0,0,0,0,0,0,192", predCfg);
                    Assert.True(Field<CheckBox>(okno, "checkBoxServisniBod").Checked);
                    Field<CheckBox>(okno, "checkBoxVideoSurveillance").Checked = false;
                    Field<CheckBox>(okno, "checkBoxAllowedLimitsAlarm").Checked = true;
                    Invoke(okno, "ButtonSaveClick");
                }
                Assert.Equal(new[] { "POVOLENE_BODY0 = 6,24,0,0,0,0,0,0" }, Changes(predCfg, Lines(card, "cfg.txt")));
                Assert.Equal(new[] { "HLASENI_LIMITU = 1" }, Changes(predRjcfg, Lines(card, "rjcfg.txt")));

                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonNastaveniPoiClick");
                    Assert.False(Field<CheckBox>(okno, "checkBoxVideoSurveillance").Checked);
                    Assert.True(Field<CheckBox>(okno, "checkBoxUsekoveMereni").Checked);
                    Assert.True(Field<CheckBox>(okno, "checkBoxAllowedLimitsAlarm").Checked);
                    // Saving the point types alone leaves an alarm change unsaved.
                    Field<CheckBox>(okno, "checkBoxAllowedLimitsAlarm").Checked = false;
                    Field<GPSPointsSettingsModel>(okno, "_gpsPointsSettingsModel").SaveEnabledPoints();
                    Assert.False(Field<GPSPointsSettingsModel>(okno, "_gpsPointsSettingsModel").IsCommitted);
                }
            }
        }

        [Fact]
        public void LogBookPageSavesWayTypeAndLicencePlateAndAWayTypeChangeAsksForAFactoryReset()
        {
            using (var card = new DeviceCard())
            {
                string[] predCfg, predRjcfg;
                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonKnihaJizdClick");
                    predCfg = Lines(card, "cfg.txt");
                    predRjcfg = Lines(card, "rjcfg.txt");
                    Assert.Equal("1AB 2345", Field<TextBox>(okno, "textBoxSpz").Text);
                    Field<ComboBox>(okno, "ComboBoxWayType").SelectedIndex = 0;
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
                    // Windows Forms raises only for a user's choice, so the handler is called by
                    // hand.
                    Invoke(okno, "ComboBoxWayTypeSelectionChangeCommitted");
                    Field<TextBox>(okno, "textBoxSpz").Text = "5AB 1234";
                    Invoke(okno, "ButtonSaveClick");
                }
                Assert.Equal(new[] { "TEXT = <SPZ:5AB 1234>" }, Changes(predCfg, Lines(card, "cfg.txt")));
                // Changes keeps file order, so these are listed in the order the lines appear in
                // rjcfg.txt.
                Assert.Equal(new[] { "SLUZEBNI_CESTA = 0", "FACTORY_RESET = 1" }, Changes(predRjcfg, Lines(card, "rjcfg.txt")));

                using (var okno = new OknoProgramu())
                {
                    Invoke(okno, "ButtonKnihaJizdClick");
                    Assert.Equal(0, Field<ComboBox>(okno, "ComboBoxWayType").SelectedIndex);
                    Assert.Equal("5AB 1234", Field<TextBox>(okno, "textBoxSpz").Text);
                }
            }
        }

        [Fact]
        public void CfgPlateSavedAsReadIsReadBackAndALaterSaveCfgKeepsIt()
        {
            using (new DeviceCard())
            {
                var cfg = new CfgSettings();
                cfg.LoadCFG();
                // Writes the plate back exactly as it was read. The second load checks that it
                // still reads the same.
                cfg.SaveSPZ();

                var znovu = new CfgSettings();
                znovu.LoadCFG();
                Assert.Equal("1AB 2345", znovu.Spz);
                znovu.Spz = "5AB 1234";
                znovu.SaveSPZ();
                znovu.PovolZug = true;
                // SaveCfg runs after SaveSPZ and must not overwrite the plate just saved.
                znovu.SaveCfg();

                var po = new CfgSettings();
                po.LoadCFG();
                Assert.Equal("5AB 1234", po.Spz);
                Assert.True(po.PovolZug);
            }
        }

        [Fact]
        public void RegistrationWithTheUserSettingsFileGoneShowsTheReadError()
        {
            using (var card = new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                File.Delete(card["rjcfg.txt"]);
                // With rjcfg.txt gone the read error is shown first. The empty email fields are
                // then refused as an invalid address.
                var zpravy = Answering(DialogResult.OK, () => Invoke(okno, "ButtonConfirmEmailClick"));
                Assert.Contains(LStrings.CantReadFile, zpravy);
                Assert.Contains(LStrings.RegCustomerAddressIsNotValid, zpravy);
            }
        }

        [Fact]
        public void CheckDeviceSettingsButtonAddsTheMissingKeys()
        {
            using (var card = new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                Invoke(okno, "ButtonAktualizaceClick");
                // Drops one key from each file so the check button has something to restore.
                File.WriteAllLines(card["rjcfg.txt"], Lines(card, "rjcfg.txt").Where(r => !r.StartsWith("SPEED_TOLERANCE")));
                File.WriteAllLines(card["cfg.txt"], Lines(card, "cfg.txt").Where(r => !r.StartsWith("TEXT")));

                Invoke(okno, "button4_Click");

                Assert.Contains("SPEED_TOLERANCE = 10", Lines(card, "rjcfg.txt"));
                var cfg = Lines(card, "cfg.txt");
                // The restored TEXT key is placed just before the closing KONEC line, not after
                // it.
                Assert.Equal(new[] { "TEXT = <RZ:>", "KONEC" }, cfg.Skip(cfg.Length - 2));
            }
        }

        [Fact]
        public void PagesEnteredAgainAfterDiscardingShowTheFile()
        {
            using (var card = new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                Invoke(okno, "ButtonUzivatelskeNastaveniClick");
                Field<TrackBar>(okno, "trackBarVolume").Value = 8;
                Field<TrackBar>(okno, "trackBarMutedVolume").Value = 7;
                // Answering No on leaving a page discards its edits, so each page must reload from
                // the file when entered again.
                Answering(DialogResult.No, () => Invoke(okno, "ButtonNastaveniPoiClick"));
                Field<CheckBox>(okno, "checkBoxServisniBod").Checked = false;
                Answering(DialogResult.No, () => Invoke(okno, "ButtonModulLaserClick"));
                // The file is changed on disk between visits, so the laser page must show the
                // file's value, not one it kept.
                File.WriteAllLines(card["rjcfg.txt"], Lines(card, "rjcfg.txt").Select(r => r.StartsWith("FILTR_RYCHLOSTI_AL") ? "FILTR_RYCHLOSTI_AL = 0" : r));

                Invoke(okno, "ButtonModulLaserClick");
                Assert.Equal(0, Field<TrackBar>(okno, "trackBarSpeedFilterAll").Value);
                Assert.True(Field<CheckBox>(okno, "checkBoxSpeedFilterAll").Checked);
                Invoke(okno, "ButtonNastaveniPoiClick");
                Assert.True(Field<CheckBox>(okno, "checkBoxServisniBod").Checked);
                Invoke(okno, "ButtonUzivatelskeNastaveniClick");
                Assert.True(Field<CheckBox>(okno, "checkBoxMute").Checked);
                Assert.Equal(3, Field<TrackBar>(okno, "trackBarMutedVolume").Value);

                // A discarded way type change asks for no factory reset on the next save.
                Invoke(okno, "ButtonKnihaJizdClick");
                Field<ComboBox>(okno, "ComboBoxWayType").SelectedIndex = 0;
                Invoke(okno, "ComboBoxWayTypeSelectionChangeCommitted");
                // No on leaving the log book also drops the way type change. The Save below must
                // then ask for no factory reset.
                Answering(DialogResult.No, () => Invoke(okno, "ButtonProvozniStavClick"));
                Invoke(okno, "ButtonKnihaJizdClick");
                Invoke(okno, "ButtonSaveClick");
                Assert.Contains("SLUZEBNI_CESTA = 1", Lines(card, "rjcfg.txt"));
                Assert.DoesNotContain("FACTORY_RESET = 1", Lines(card, "rjcfg.txt"));
            }
        }

        private static T Field<T>(OknoProgramu okno, string name) where T : class
        {
            return MainWindowTests.Field<T>(okno, name);
        }

        private static void Invoke(OknoProgramu okno, string handler, object sender = null, EventArgs e = null)
        {
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(okno, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>
        /// Focus leaving the control, as Windows Forms raises it: Leave, Validating, and Validated
        /// unless validation was cancelled. Returns whether it was cancelled.
        /// </summary>
        private static bool Leave(Control control)
        {
            // Calls Control's protected On methods, which raise the control's events, so the
            // handlers run as they would on a real focus change.
            Func<string, object, object> on = (name, e) => typeof(Control)
                .GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new[] { e });
            on("OnLeave", EventArgs.Empty);
            var args = new CancelEventArgs();
            on("OnValidating", args);
            // Validated follows only a validation that was not cancelled, the same order Windows
            // Forms uses.
            if (!args.Cancel)
                on("OnValidated", EventArgs.Empty);
            return args.Cancel;
        }

        /// <summary>
        /// Runs the action answering every message box it shows; returns their captions and texts.
        /// </summary>
        private static List<string> Answering(DialogResult answer, Action action)
        {
            var texts = new List<string>();
            ModalDialogs.Answer(action, box =>
            {
                texts.Add(box.Text);
                // Collects every private string field of the box, so the message is captured
                // whichever field the message box keeps it in.
                texts.AddRange(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)));
                box.DialogResult = answer;
            });
            return texts;
        }

        private static string[] Lines(DeviceCard card, string file)
        {
            // Lines are trimmed so a change in indentation or trailing spaces does not count as a
            // change.
            return File.ReadAllLines(card[file]).Select(r => r.Trim()).ToArray();
        }

        /// <summary>
        /// The lines that differ from the same line before, and the lines added at the end.
        /// </summary>
        private static string[] Changes(string[] pred, string[] po)
        {
            // The comparison is by position, and blank lines are ignored. A line inserted in the
            // middle makes every later line count as changed, and lines dropped from the end are
            // not reported. For example, { "A", "B" } before and { "A", "C", "D" } after give {
            // "C", "D" }.
            return po.Where((radek, i) => radek.Length > 0 && (i >= pred.Length || radek != pred[i])).ToArray();
        }
    }
}
