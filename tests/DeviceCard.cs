using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

// The program reads the device's files from its executable's folder and the current directory,
// both process-wide: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    /// <summary>
    /// Lays the sample memory card (stubs/device) where the program reads it: the folder of the
    /// running executable, which is also made the current directory. Dispose removes the card.
    /// </summary>
    public sealed class DeviceCard : IDisposable
    {
        private static readonly string[] Generated = { "kam2.dat", "kam2.zal", "debug.txt", "log.img" };
        private readonly List<string> _files = new List<string>();
        private readonly string _previousDirectory = Environment.CurrentDirectory;

        public DeviceCard()
        {
            Folder = Path.GetDirectoryName(Application.ExecutablePath);
            foreach (var file in Directory.GetFiles(Path.Combine(Repository, "stubs", "device")))
            {
                var target = Path.Combine(Folder, Path.GetFileName(file));
                File.Copy(file, target, true);
                _files.Add(target);
            }
            foreach (var file in Generated)
                _files.Add(Path.Combine(Folder, file));
            Environment.CurrentDirectory = Folder;
        }

        public string Folder { get; }

        public string this[string file] => Path.Combine(Folder, file);

        /// <summary>
        /// The checkout holding this test build.
        /// </summary>
        public static string Repository
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs", "device")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            foreach (var file in _files)
                File.Delete(file);
        }
    }
}
