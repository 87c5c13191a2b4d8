using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.FtpClient;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The FTP client against a pyftpdlib server (Debian's python3-pyftpdlib) that the test starts
    /// on a free port over a temporary folder.
    /// </summary>
    public class FtpClientTests
    {
        [Fact]
        public void UploadThenDownloadAndMissingFileGives550()
        {
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var served = Directory.CreateDirectory(Path.Combine(root, "served")).FullName;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m pyftpdlib -i 127.0.0.1 -p {port} -w -d \"{served}\" -u u -P p")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            try
            {
                for (var i = 0; i < 100; i++)
                {
                    try { new TcpClient("127.0.0.1", port).Close(); break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }

                var ftp = new FtpClient { Server = "127.0.0.1", Username = "u", Password = "p", Port = port, SslMode = FtpSslMode.None };
                var completed = 0;
                ftp.TransferProgress += e => { if (e.Complete && e.Percentage == 100) completed++; };
                var data = new byte[300000];
                new Random(1).NextBytes(data);
                var local = Path.Combine(root, "data.bin");
                File.WriteAllBytes(local, data);

                ftp.CreateDirectory("Upload");
                Assert.True(ftp.DirectoryExists("Upload"));
                ftp.SetWorkingDirectory("Upload");
                ftp.Upload(local);
                ftp.Download("data.bin", Path.Combine(root, "back.bin"), FtpDataType.Binary);

                Assert.Equal(2, completed);
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(served, "Upload", "data.bin")));
                Assert.Equal(data, File.ReadAllBytes(Path.Combine(root, "back.bin")));
                var refused = Assert.Throws<FtpCommandException>(
                    () => ftp.Download("missing.bin", Path.Combine(root, "missing.bin"), FtpDataType.Binary));
                Assert.Equal("550", refused.CompletionCode);
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
                Directory.Delete(root, true);
            }
        }
    }
}
