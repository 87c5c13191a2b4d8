using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using Tools.Forms;
using Tools.Locale;
using Tools.Properties;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The update and support server stand-in (stubs/server, needs root), started afresh for the
    /// class and left running afterwards only if it ran before.
    /// </summary>
    public sealed class UpdateServer : IDisposable
    {
        /// <summary>
        /// The folder that start.sh serves over HTTP (under /navod/) and FTP.
        /// </summary>
        public const string Served = "/tmp/updates-server/www/navod";

        /// <summary>
        /// Field initialisers run before the constructor body, so this sees whether the server ran
        /// before start.sh is called below.
        /// </summary>
        private readonly bool _wasRunning = File.Exists("/tmp/updates-server/pids");
        /// <summary>
        /// Snapshots the settings the jobs overwrite before any test runs; Dispose writes these
        /// values back and saves them.
        /// </summary>
        private readonly Dictionary<string, object> _settings =
            new[] { "CurDBversion", "DbDescription", "CestakDatabazi", "Email" }.ToDictionary(n => n, n => Settings.Default[n]);

        public UpdateServer()
        {
            Run("start.sh");
            // With the server up, a start-up check would stop the window's constructor on its question.
            Settings.Default.KontrolovatAktualizaceAplikace = false;
            Settings.Default.KontrolovatAktualizaceDatabaze = false;
            Settings.Default.CheckFwUpdateOnStartup = false;
        }

        public static void Run(string script)
        {
            // Waits for the script and requires exit code 0, so a server that fails to start or
            // stop fails the fixture at once.
            using (var process = Process.Start(new ProcessStartInfo("/bin/bash", Path.Combine(DeviceCard.Repository, "stubs", "server", script)) { UseShellExecute = false }))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        public void Dispose()
        {
            foreach (var setting in _settings)
                Settings.Default[setting.Key] = setting.Value;
            // Without Save the restored values would stay in memory only.
            Settings.Default.Save();
            if (!_wasRunning)
                Run("stop.sh");
        }
    }

    /// <summary>
    /// Updates, sending data and support registration against the update server stand-in.
    /// </summary>
    public class ServerJobsTests : IClassFixture<UpdateServer>
    {
        /// <summary>
        /// The card's serial, which the assertions expect in the server's messages, in the customer
        /// record's name and at the start of uploaded zip names.
        /// </summary>
        private const string Serial = "08034525-00417";

        /// <summary>
        /// Compiled into a child program because the update ends the process that runs it. A 200 ms
        /// timer answers each modal UpdateForm with Yes, first writing the Updates page's state
        /// label to offered.txt. FindNewUpdate blocks inside that modal dialog, so only the timer
        /// can answer it.
        /// </summary>
        private const string Driver = @"
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tools.Forms;

static class Driver
{
    [STAThread]
    static void Main()
    {
        var okno = new OknoProgramu();
        var flags = BindingFlags.Instance | BindingFlags.NonPublic;
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (var dialog in Application.OpenForms.OfType<UpdateForm>().Where(f => f.Modal).ToList())
            {
                File.WriteAllText(""offered.txt"", ((Label)typeof(OknoProgramu).GetField(""labelUpdateToolsState"", flags).GetValue(okno)).Text);
                dialog.DialogResult = DialogResult.Yes;
            }
        };
        timer.Start();
        typeof(OknoProgramu).GetMethod(""ButtonAktualizaceClick"", flags).Invoke(okno, new object[] { null, EventArgs.Empty });
        typeof(OknoProgramu).GetMethod(""FindNewUpdate"", flags).Invoke(okno, new object[] { null, EventArgs.Empty });
    }
}";

        [Fact]
        public void CheckForUpdateReportsTheNewVersionThenDownloadsAndStartsIt()
        {
            // The update ends its own process once the new program runs: the Updates page's button
            // is pressed in a child program built over Tools.exe in a folder holding the card.
            var folder = Path.Combine(Path.GetTempPath(), "tools-update-child");
            // Clears a folder left by an earlier run. File.Copy below does not overwrite and would
            // throw on an existing file.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var file in Directory.GetFiles(bin, "*.dll").Append(Path.Combine(bin, "Tools.exe"))
                         .Concat(Directory.GetFiles(Path.Combine(DeviceCard.Repository, "stubs", "device"))))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            // The config is copied under the driver's own name so the child reads the same
            // application settings as Tools.exe.
            File.Copy(Path.Combine(bin, "Tools.exe.config"), Path.Combine(folder, "Driver.exe.config"));
            File.WriteAllText(Path.Combine(folder, "Driver.cs"), Driver);
            Assert.Equal(0, Child(folder, "mcs", "-r:Tools.exe -r:System.Windows.Forms.dll -out:Driver.exe Driver.cs"));

            // The exit code is ignored, because the update ends this process. Child kills it after
            // 60 seconds and fails the test if it did not end.
            Child(folder, "mono", "Driver.exe");

            var newProgram = Path.Combine(folder, "Tools_1.1.0.exe");
            // Looks for a process whose command line names the downloaded program. Reading /proc
            // can fail for processes that have ended or cannot be read, so those count as no
            // match.
            var started = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(id => id.All(char.IsDigit))
                .FirstOrDefault(id => { try { return File.ReadAllText($"/proc/{id}/cmdline").Contains(newProgram); } catch (Exception) { return false; } });
            // Killed before the assertions, so a failing assertion does not leave the new program
            // running.
            if (started != null)
                Process.GetProcessById(int.Parse(started)).Kill();
            Assert.Equal(typeof(OknoProgramu).Assembly.GetName().Version + "(" + LStrings.VersionNotUpToDate + ")",
                File.ReadAllText(Path.Combine(folder, "offered.txt")));
            Assert.Equal(File.ReadAllBytes(UpdateServer.Served + "/Release/Tools_1.1.0.exe"), File.ReadAllBytes(newProgram));
            Assert.NotNull(started);
            // Reached only when every assertion passes. A folder left by a failed run is removed
            // at the start of the next one.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void PoiDatabaseCheckDownloadsTheNewDatabaseWithMatchingMd5()
        {
            using (var card = new DeviceCard())
            {
                // Zero makes the server's database count as newer. The fixture restores the
                // setting afterwards.
                Settings.Default.CurDBversion = 0;
                using (var okno = Window("ButtonAktualizaceClick"))
                {
                    // A database missing on the server leaves the card's database in place.
                    var served = UpdateServer.Served + "/Database/kam.dat";
                    // The database is moved away only for the first check. The finally block puts
                    // it back so a failure cannot spoil later tests.
                    File.Move(served, served + ".away");
                    try
                    {
                        Assert.Contains(string.Format(LStrings.FtpFileNotExist, Serial), Answering(() => Invoke(okno, "FindNewDbVersion")));
                        Assert.Equal(File.ReadAllBytes(Path.Combine(DeviceCard.Repository, "stubs", "device", "kam.dat")), File.ReadAllBytes(card["kam.dat"]));
                    }
                    finally
                    {
                        File.Move(served + ".away", served);
                    }

                    var dialogs = Answering(() => Invoke(okno, "FindNewDbVersion"));

                    Assert.Contains(LStrings.ConfDatUpdate, dialogs);
                    Assert.Equal(File.ReadAllBytes(UpdateServer.Served + "/Database/kam.dat"), File.ReadAllBytes(card["kam.dat"]));
                    Assert.Equal(File.ReadAllBytes(UpdateServer.Served + "/Database/kam.dat.txt"), File.ReadAllBytes(card["kam.dat.txt"]));
                    // Set only when both files match the md5 of databases.xml.
                    Assert.Equal(2, Settings.Default.CurDBversion);
                }
            }
        }

        [Fact]
        public void FirmwareCheckDownloadsTheNewerFilesNextToTheProgram()
        {
            using (var card = new DeviceCard())
            using (var okno = Window("ButtonAktualizaceClick"))
            {
                try
                {
                    var dialogs = Answering(() => Invoke(okno, "buttonUpdateFW_Click"));

                    Assert.Contains(LStrings.FwUpdateAvailable, dialogs);
                    Assert.Contains(LStrings.FWUpToDate, dialogs);
                    // The server's sound (CZ, 20) is newer than the card's 14; its main and GPS files are older.
                    Assert.Equal(File.ReadAllBytes(UpdateServer.Served + "/Firmware/Sound_CZ_20.zuz"), File.ReadAllBytes(card["Sound_20.zuz"]));
                    Assert.False(File.Exists(card["Sound_14.zuz"]));
                    Assert.True(File.Exists(card["Main_231.zur"]));
                }
                finally
                {
                    // Removes the downloaded sound file whether or not the assertions pass.
                    File.Delete(card["Sound_20.zuz"]);
                }
            }
        }

        [Fact]
        public void SendingStoredAlarmsAndSettingsUploadsTheirZips()
        {
            using (var card = new DeviceCard())
            using (var okno = Window("ButtonOdeslatDataClick"))
            {
                // The stored alarms job uploads this file, so it has to exist.
                File.WriteAllText(card["log.img"], "stored alarms");

                var dialogs = Answering(() =>
                {
                    Invoke(okno, "ButtonOdeslatUlozenePoplachyClick");
                    Invoke(okno, "ButtonOdeslatNastaveniClick");
                });

                Assert.Contains(LStrings.SettingsWereUploaded, dialogs);
                // Entries are compared by file name only, because the zip may store a folder path
                // with them.
                Assert.Equal(new[] { "log.img" }, UploadedZip("logs").Select(Path.GetFileName));
                Assert.Equal(new[] { "rjcfg.txt", "cfg.txt" }, UploadedZip("settings"));
            }
        }

        [Fact]
        public void ConfirmingTheEmailRegistersThenUpdatesTheRecordAndRejectsBadInput()
        {
            var record = UpdateServer.Served + "/customers/" + Serial + ".txt";
            // Removing the record makes the first confirmation an insert rather than an update.
            File.Delete(record);
            using (new DeviceCard())
            using (var okno = Window("ButtonAktualizaceClick"))
            {
                Assert.Contains(LStrings.RegCustomerInsertSucces, Confirm(okno, "first@example.com", "first@example.com"));
                Assert.Contains("EMAIL = first@example.com", File.ReadAllLines(record));

                Assert.Contains(LStrings.RegCustomerUpdateSucces, Confirm(okno, "second@example.com", "second@example.com"));
                Assert.Contains("EMAIL = second@example.com", File.ReadAllLines(record));

                // An invalid address and two fields that differ are both rejected, and the record
                // keeps the last accepted address.
                Assert.Contains(LStrings.RegCustomerAddressIsNotValid, Confirm(okno, "second.example.com", "second.example.com"));
                Assert.Contains(LStrings.RegCustomerFieldsNotTheSame, Confirm(okno, "third@example.com", "second@example.com"));
                Assert.Contains("EMAIL = second@example.com", File.ReadAllLines(record));
            }
        }

        [Fact]
        public void WithTheServerStoppedEachJobReportsTheConnectionFailure()
        {
            // The finally block restarts the server so the class's later tests still have it. The
            // fixture's Dispose still decides whether it is stopped at the end.
            UpdateServer.Run("stop.sh");
            try
            {
                using (var card = new DeviceCard())
                using (var okno = Window("ButtonAktualizaceClick"))
                {
                    File.WriteAllText(card["log.img"], "stored alarms");

                    foreach (var check in new[] { "FindNewUpdate", "FindNewDbVersion", "buttonUpdateFW_Click" })
                        Assert.Contains(LStrings.UpdateConnectFailed, Answering(() => Invoke(okno, check)));
                    Assert.Contains(LStrings.RegCustomerFailed, Confirm(okno, "first@example.com", "first@example.com"));
                    foreach (var send in new[] { "ButtonOdeslatUlozenePoplachyClick", "ButtonOdeslatNastaveniClick" })
                        Assert.Contains(Answering(() => Invoke(okno, send)), text => text.StartsWith(LStrings.FtpProblem));
                }
            }
            finally
            {
                UpdateServer.Run("start.sh");
            }
        }

        private static OknoProgramu Window(string page)
        {
            var okno = new OknoProgramu();
            // The window is shown before any handler runs, because the handlers are invoked
            // directly with a null sender, not through its buttons.
            okno.Show();
            Invoke(okno, page);
            return okno;
        }

        private static void Invoke(OknoProgramu okno, string handler)
        {
            // The handlers are private. A wrong name makes GetMethod return null, and the call
            // then throws.
            okno.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { null, EventArgs.Empty });
        }

        private static List<string> Confirm(OknoProgramu okno, string email, string again)
        {
            MainWindowTests.Field<TextBox>(okno, "textBoxEmail1").Text = email;
            MainWindowTests.Field<TextBox>(okno, "textBoxEmail2").Text = again;
            return Answering(() => Invoke(okno, "ButtonConfirmEmailClick"));
        }

        /// <summary>
        /// Entries of the zip last uploaded into the server's folder.
        /// </summary>
        private static IEnumerable<string> UploadedZip(string folder)
        {
            // Takes the newest zip under the folder and its subfolders. Last throws if none was
            // uploaded.
            var zip = new DirectoryInfo(Path.Combine(UpdateServer.Served, folder)).GetFiles("*.zip", SearchOption.AllDirectories)
                .OrderBy(f => f.LastWriteTimeUtc).Last();
            Assert.StartsWith(Serial, zip.Name);
            using (var read = ZipFile.Read(zip.FullName))
                return read.EntryFileNames.ToList();
        }

        /// <summary>
        /// Runs the action answering every dialog it opens as a user going on would (Yes, OK, and the
        /// file dialog's proposed name in the current directory); returns their captions and texts.
        /// </summary>
        private static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ModalDialogs.Answer(action, dialog =>
            {
                // Forms that are not shown yet are skipped. Their text is picked up once they are
                // shown.
                if (!dialog.Visible)
                    return;
                texts.Add(dialog.Text);
                texts.AddRange(Descendants(dialog).Select(c => c.Text));
                // Mono's message box draws its text and keeps it in a field.
                var message = dialog.GetType().GetField("msgbox_text", flags);
                if (message != null)
                    texts.Add((string)message.GetValue(dialog));
                // The save dialog is told apart from message boxes by its name box showing the
                // proposed default log name.
                var fileName = Descendants(dialog).OfType<ComboBox>().FirstOrDefault(c => c.Text == Resources.DefaultLogName);
                if (fileName != null)
                {
                    fileName.Text = Path.GetFullPath(fileName.Text);
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                else
                {
                    var buttons = dialog.GetType().GetField("msgbox_buttons", flags)?.GetValue(dialog);
                    // msgbox_buttons is missing on anything but Mono's message box, so other
                    // dialogs compare unequal and get OK.
                    dialog.DialogResult = dialog is UpdateForm || MessageBoxButtons.YesNo.Equals(buttons) ? DialogResult.Yes : DialogResult.OK;
                }
            });
            return texts;
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Walks the whole control tree depth first, each parent before its children.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private static int Child(string folder, string program, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false }))
            {
                // A child still running after 60 seconds is killed before the assertion, so a hung
                // program cannot block the run.
                var ended = process.WaitForExit(60000);
                if (!ended)
                    process.Kill();
                Assert.True(ended, program + " did not end");
                return process.ExitCode;
            }
        }
    }
}
