using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using Tools.Forms;
using Tools.Locale;
using Tools.Properties;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The alarms and events page (log viewer) and the device log parts of the log book page.
    /// </summary>
    public class LogViewerTests
    {
        [Fact]
        public void SampleLogLoadsWithItsRecordsAndPagesBackAndForth()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var okno = Window())
            {
                // A Python script in the repository writes a sample device log into the file, so
                // python3 has to be on the path. The test waits for the script to end before it
                // loads the file.
                using (var python = Process.Start("python3", $"\"{Path.Combine(DeviceCard.Repository, "stubs", "device", "log.py")}\" \"{log.Path}\""))
                    python.WaitForExit();
                // Before any log is loaded, neither paging button is enabled.
                Assert.False(okno.buttonLogNext.Enabled || okno.buttonLogPrevious.Enabled);

                // The file dialog is answered with the log's path.
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);

                // The label reads "page / pages". A load shows the last page, which holds the
                // newest records.
                Assert.Equal("2 / 2", okno.labelLogPaging.Text);
                var newest = Shown(okno);
                Assert.True(newest.Count > 1000);
                // The grid lists newest first, so row 0 is the end of the trip.
                var last = okno.logGrid.Rows[0];
                Assert.Equal(LStrings.LEndOfTrip, last.Cells["NazevLogColumn"].Value);
                // The fix's own time, UTC, whatever the machine's time zone.
                Assert.Equal(new DateTime(2026, 5, 10, 4, 52, 48), last.Cells["cASDataGridViewTextBoxColumn"].Value);
                // Interpolation formats the number in the current culture, the same way the grid
                // formats it.
                Assert.Equal($"{49.9133}", last.Cells["sIRKADataGridViewTextBoxColumn"].Value);
                Assert.Equal($"{14.7064}", last.Cells["dELKADataGridViewTextBoxColumn"].Value);
                Assert.Equal(11d, last.Cells["sPEEDDataGridViewTextBoxColumn"].Value);
                Assert.Subset(new HashSet<string>(newest.Select(r => r.Item2)), new HashSet<string> { LStrings.LAlertCz, LStrings.LAlertEu, "Laser", LStrings.LIdBod, LStrings.LFrequence, LStrings.LNewStart });

                // The handler tells the direction by its sender. Next goes to the older page, 1.
                Answering(_ => Invoke(okno, "ButtonBrowseLogClick", okno.buttonLogNext));
                Assert.Equal("1 / 2", okno.labelLogPaging.Text);
                var oldest = Shown(okno);
                // Every record on page 1 is older than every record on page 2.
                Assert.True(oldest.Max(r => r.Item1) < newest.Min(r => r.Item1));
                Assert.Equal(new DateTime(2026, 1, 5), oldest.Min(r => r.Item1).Date);

                // Next on the first page keeps that page and its rows.
                Answering(_ => Invoke(okno, "ButtonBrowseLogClick", okno.buttonLogNext));
                Assert.Equal("1 / 2", okno.labelLogPaging.Text);
                Assert.Equal(oldest, Shown(okno));

                Answering(_ => Invoke(okno, "ButtonBrowseLogClick", okno.buttonLogPrevious));
                Assert.Equal("2 / 2", okno.labelLogPaging.Text);
                Assert.Equal(newest, Shown(okno));

                // The same log without its unused area has as many pages.
                var data = File.ReadAllBytes(log.Path);
                // Everything from the first '?' on is cut off. If the file had no '?', IndexOf
                // would give -1 and nothing would be kept.
                File.WriteAllBytes(log.Path, data.Take(Array.IndexOf(data, (byte)'?')).ToArray());
                // A fresh window, so nothing from the first load carries over.
                using (var again = Window())
                {
                    Answering(_ => Invoke(again, "ButtonNactiLogClick"), log.Path);
                    Assert.Equal("2 / 2", again.labelLogPaging.Text);
                }
            }
        }

        [Fact]
        public void UntickedTypeIsHiddenAndTheChoiceKept()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var okno = Window())
            {
                // The records come first, then '?' up to 4096 bytes.
                SmallLog(log.Path, 4096);
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                var all = Shown(okno);
                try
                {
                    // Unticking filters the rows already shown, with no reload.
                    okno.checkBoxLogTempAndVolatage.CheckState = CheckState.Unchecked;

                    Assert.Equal(all.Where(r => r.Item2 != LStrings.LVoltageAndTemp), Shown(okno));
                    Assert.NotEqual(all.Count, Shown(okno).Count);
                    // A new window reads the choice back from Settings.
                    using (var again = Window())
                        Assert.False(again.checkBoxLogTempAndVolatage.Checked);
                }
                finally
                {
                    // The choice is stored in Settings, so it is ticked again here for later
                    // windows.
                    okno.checkBoxLogTempAndVolatage.CheckState = CheckState.Checked;
                }
                Assert.True(Settings.Default.LogShowTempAndVoltage);
            }
        }

        [Fact]
        public void HourShiftMovesEveryTimeAcrossMidnightShownAndOnLoading()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var okno = Window())
            {
                SmallLog(log.Path, 4096);
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                // These are the times as loaded, before any shift. One plus brings the shift to
                // "1".
                var utc = Shown(okno);

                Invoke(okno, "LogHourPlusClick");
                Assert.Equal("1", okno.textBox1.Text);
                // The shift applies both to the rows shown and to a reload. The fix at 23:59:30 on
                // 4 Jan becomes 00:59:30 on 5 Jan.
                Assert.Equal(utc.Select(r => Tuple.Create(r.Item1.AddHours(1), r.Item2, r.Item3)), Shown(okno));
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                Assert.Equal(utc.Select(r => Tuple.Create(r.Item1.AddHours(1), r.Item2, r.Item3)), Shown(okno));

                // Two minus steps from 1 give -1. The fix at 00:00:30 on 5 Jan then falls back to
                // 23:00:30 on 4 Jan.
                Invoke(okno, "LogHourMinusClick");
                Invoke(okno, "LogHourMinusClick");
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                Assert.Equal(utc.Select(r => Tuple.Create(r.Item1.AddHours(-1), r.Item2, r.Item3)), Shown(okno));
            }
        }

        [Fact]
        public void TimeHeaderTurnsTheOrderAndBack()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var okno = Window())
            {
                SmallLog(log.Path, 4096);
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                var newestFirst = Shown(okno);
                // Row index -1 marks a click on the time column's header.
                var header = new DataGridViewCellMouseEventArgs(MainWindowTests.Field<DataGridViewColumn>(okno, "cASDataGridViewTextBoxColumn").Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // The protected handler is found through the grid's own type, so the grid's
                // sorting runs as it would on a real click.
                var click = okno.logGrid.GetType().GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);

                click.Invoke(okno.logGrid, new object[] { header });
                // The first click lists the oldest first, and a second click turns the order back.
                Assert.Equal(newestFirst.AsEnumerable().Reverse(), Shown(okno));

                click.Invoke(okno.logGrid, new object[] { header });
                Assert.Equal(newestFirst, Shown(okno));
            }
        }

        [Fact]
        public void MapColumnShowsTheSelectedRecordsThatHaveAPosition()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var okno = Window())
            {
                var column = MainWindowTests.Field<DataGridViewColumn>(okno, "ColumnLogMap").Index;
                // Loads the records, selects every row and clicks the map cell of the first row.
                // Mouse down and content click are sent in the order the grid sends them.
                Action<string[]> mapAll = bodies =>
                {
                    SmallLog(log.Path, 4096, bodies);
                    Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                    okno.logGrid.SelectAll();
                    var messages = Answering(_ =>
                    {
                        Invoke(okno, "LogGridCellMouseDown", okno.logGrid, new DataGridViewCellMouseEventArgs(column, 0, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)));
                        Invoke(okno, "LogGridCellContentClick", okno.logGrid, new DataGridViewCellEventArgs(column, 0));
                    });

                    // No message box may open.
                    Assert.Empty(messages);
                    Assert.Same(MainWindowTests.Field<Control>(okno, "PanelGeo"), okno.PanelMain.SelectedPage);
                    // Each display adds its own overlay, so only the newest one is counted.
                    var markers = MainWindowTests.Field<GMapControl>(okno, "gMapControl").Overlays.Last(o => o.Id == "GpsOverlay").Markers;
                    // A row without a position shows NotFound as its latitude and gets no marker.
                    Assert.Equal(Shown(okno).Count(r => r.Item3 != LStrings.NotFound), markers.Count);
                };

                // An empty array means the default trip records.
                mapAll(new string[0]);
                // A record placed by the GPS module's binary fix alone has a position but no speed.
                mapAll(new[] { "GBIN0083D600,01CAAE60,00F0,0000,005A,08,0C,01,00050126,00000030", "LORRIRIA_EXT,00,S92,RADAR_CZ,K,1" });
            }
        }

        [Fact]
        public void DeviceLogCopiedAndPurgedLoadsAsAnEmptyLog()
        {
            using (new DeviceCard())
            using (var log = new LogFile())
            using (var copy = new LogFile())
            using (var okno = Window())
            {
                // The file is 30 × 1024 × 1024 = 31,457,280 bytes, about the size of a card's log.
                SmallLog(log.Path, 30 * 1024 * 1024);
                var copying = MainWindowTests.Field<BackgroundWorker>(okno, "backgroundWorkerCopyLog");
                // The paths are handed out in order: first the log to read, then the place for the
                // copy.
                Answering(_ =>
                {
                    Invoke(okno, "ButtonKnihaJizdUlozitNaDiskClick");
                    // The copy runs on the worker. The test waits until the worker has finished
                    // and the progress label is cleared.
                    Until(() => !copying.IsBusy && okno.labelProgressBar.Text == string.Empty);
                }, log.Path, copy.Path);
                Assert.Equal(File.ReadAllBytes(log.Path), File.ReadAllBytes(copy.Path));

                Answering(messages =>
                {
                    Invoke(okno, "ButtonVymazatClick");
                    // Answering fills messages as each box is accepted, so the loop waits for the
                    // Done box.
                    Until(() => messages.Contains(LStrings.Done));
                }, copy.Path);
                // Purging overwrites the whole file with '?', the same filler that marks unused
                // space.
                Assert.True(File.ReadAllBytes(copy.Path).All(b => b == '?'));

                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), log.Path);
                Assert.NotEmpty(Shown(okno));
                Answering(_ => Invoke(okno, "ButtonNactiLogClick"), copy.Path);
                Assert.Empty(Shown(okno));
                // A log that is all unused space has no pages at all.
                Assert.Equal("0 / 0", okno.labelLogPaging.Text);
            }
        }

        /// <summary>
        /// The main window in the saved language, which Program.Main sets before building it: the
        /// log filter compares the check boxes' texts with the record names of that language.
        /// </summary>
        private static OknoProgramu Window()
        {
            // CurrentCulture sets the number and date formats the grid shows. CurrentUICulture
            // sets the texts the filter compares.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Settings.Default.Lang);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Lang);
            return new OknoProgramu();
        }

        /// <summary>
        /// Time, record name and latitude of the rows the log grid shows, top to bottom.
        /// </summary>
        private static List<Tuple<DateTime, string, string>> Shown(OknoProgramu okno)
        {
            // The casts require a DateTime and two strings; a cell of any other type throws.
            return okno.logGrid.Rows.Cast<DataGridViewRow>()
                .Select(r => Tuple.Create((DateTime)r.Cells["cASDataGridViewTextBoxColumn"].Value, (string)r.Cells["NazevLogColumn"].Value, (string)r.Cells["sIRKADataGridViewTextBoxColumn"].Value))
                .ToList();
        }

        /// <summary>
        /// A short log of one trip as the device writes it: a start without a fix, voltage, voltage
        /// and temperature, a radar alarm and the end of the trip, then unused space up to size.
        /// Its two fixes lie half a minute before and after midnight. Records given replace it.
        /// </summary>
        private static void SmallLog(string path, int size, params string[] bodies)
        {
            var log = new StringBuilder();
            // Each record is written as "$", the body, "*" and two hex digits of the XOR of all
            // the body's characters, then CRLF. For example, "AB" gives 0x41 ^ 0x42 = 0x03, so the
            // line is "$AB*03".
            foreach (var body in bodies.Length > 0 ? bodies : new[]
            {
                "LORRIRIA_Novy start:70,PII,08",
                "GPRMC,235930.00,A,5006.0000,N,01424.0000,E,27.0,90.0,040126,,,A",
                "LORRIRIA_VCC,00,00,138",
                "LORRIRIA_EXT,00,S99,V,8A,T,10",
                "GPRMC,000030.00,A,5006.5000,N,01425.0000,E,54.0,90.0,050126,,,A",
                "LORRIRIA_EXT,00,S92,RADAR_CZ,K,1",
                "LORRIRIA_EXT,00,S85,KONEC"
            })
                log.AppendFormat("${0}*{1:X2}\r\n", body, body.Aggregate(0, (x, c) => x ^ c));
            // ASCII gives one byte per character, so the file is exactly size bytes long. A size
            // below the records' length makes Append throw.
            File.WriteAllText(path, log.Append('?', size - log.Length).ToString(), Encoding.ASCII);
        }

        /// <summary>
        /// Runs the action while the dialogs it opens are answered: a file dialog gets the next
        /// path, and every dialog is accepted. The action gets, and the call returns, the captions
        /// of the message boxes answered.
        /// </summary>
        private static List<string> Answering(Action<List<string>> action, params string[] paths)
        {
            var messages = new List<string>();
            var next = 0;
            ModalDialogs.Answer(() => action(messages), dialog =>
            {
                // A file dialog is recognised by a plain ComboBox, not a subclass, in DropDown
                // style. Only the dialog's direct controls are searched.
                var fileName = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null)
                    fileName.Text = paths[next++];
                else
                    messages.Add(dialog.Text);
                dialog.AcceptButton.PerformClick();
            });
            return messages;
        }

        /// <summary>
        /// A log file of the test's own: other tests lay and remove the card's log.img.
        /// </summary>
        private sealed class LogFile : IDisposable
        {
            /// <summary>
            /// The file name is unique in the temp folder, so tests never share a file.
            /// </summary>
            public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".img");

            public void Dispose()
            {
                File.Delete(Path);
            }
        }

        private static void Until(Func<bool> done)
        {
            // The test fails once 30 seconds have passed.
            var end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < end);
                // Messages are pumped so the worker's completion and the dialog timer's ticks can
                // run on this thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private static void Invoke(OknoProgramu okno, string handler, object sender = null, EventArgs e = null)
        {
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(okno, new[] { sender, e ?? EventArgs.Empty });
        }
    }
}
