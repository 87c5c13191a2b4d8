using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The program reads the device's files from its executable's folder and the current directory,
// both process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    /// <summary>
    /// Lays the sample memory card (stubs/device) where the program reads it: the folder of the
    /// running executable, which is also made the current directory, and sets the saved language
    /// as the program's start does. Dispose removes the card and every file written beside it.
    /// </summary>
    public sealed class DeviceCard : IDisposable
    {
        /// <summary>
        /// These are the files in Folder before the card was laid. Dispose deletes only the files
        /// missing from this set.
        /// </summary>
        private readonly HashSet<string> _before;
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        private readonly CultureInfo _previousCulture = Thread.CurrentThread.CurrentUICulture;

        public DeviceCard()
        {
            Folder = Path.GetDirectoryName(Application.ExecutablePath);
            _before = new HashSet<string>(Directory.GetFiles(Folder));
            // Overwrite, so each test starts from the sample contents even when a file of that
            // name is already in Folder.
            foreach (var file in Directory.GetFiles(Path.Combine(Repository, "stubs", "device")))
                File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)), true);
            Environment.CurrentDirectory = Folder;
            // Lang must be a culture name; an unknown name makes CultureInfo throw
            // CultureNotFoundException.
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Lang);
        }

        public string Folder { get; }

        /// <summary>
        /// Gives a full path in Folder; card["rjcfg.txt"] is the card's rjcfg.txt beside the
        /// executable.
        /// </summary>
        public string this[string file] => Path.Combine(Folder, file);

        /// <summary>
        /// The checkout holding this test build.
        /// </summary>
        public static string Repository
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                // Climbs one folder at a time until a folder holds stubs/device. If no folder up
                // to the root has it, GetDirectoryName gives null and Path.Combine throws.
                while (!Directory.Exists(Path.Combine(dir, "stubs", "device")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = _previousCulture;
            // This also removes files a test wrote beside the card, since they were not in
            // _before.
            foreach (var file in Directory.GetFiles(Folder).Where(f => !_before.Contains(f)))
                File.Delete(file);
        }
    }
}
