using System;
using System.IO;
using System.Linq;
using System.Net.FtpClient;
using System.Net.Sockets;
using Tools.Domain;
using Tools.Forms;
using Tools.Properties;

namespace Tools.DataServices
{
    /// <summary>
    /// Support registration of the customer's e-mail on the support FTP server: one record per
    /// device, customers/&lt;serial number&gt;.txt, with the lines "EMAIL = ..." and
    /// "VERZE_ZARIZENI = ...". Every call returns false when the server refuses or cannot be
    /// reached.
    /// </summary>
    public static class UploadData
    {
        private const string RecordFolder = "customers";

        #region Public methods

        /// <summary>
        /// True when the server holds a record for the serial number. The e-mail in it need not
        /// match: the caller then replaces it through UpdateCustomer.
        /// </summary>
        public static bool IsRegistered(Customer customer, string email, string serialNumber, string deviceVersion)
        {
            return ReadEmail(serialNumber) != null;
        }

        /// <summary>
        /// Writes customer.Email into the device's record, only when the record holds oldEmail.
        /// </summary>
        public static bool UpdateCustomer(Customer customer, string oldEmail)
        {
            var deviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();
            var email = ReadEmail(deviceInfo.Serial.Number);
            return email != null && email == oldEmail && WriteRecord(deviceInfo, customer.Email);
        }

        /// <summary>
        /// Writes a new record for the device with customer.Email.
        /// </summary>
        public static bool InsertCustomer(Customer customer)
        {
            return WriteRecord(OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>(), customer.Email);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The e-mail of the device's record, "" when the record has none, null when there is no
        /// record or the server cannot be reached.
        /// </summary>
        private static string ReadEmail(string serialNumber)
        {
            var local = TempRecordPath(serialNumber);
            try
            {
                Client().Download(RecordFolder + "/" + Path.GetFileName(local), local, FtpDataType.Binary);
                var line = File.ReadAllLines(local).FirstOrDefault(l => l.Split('=')[0].Trim() == "EMAIL");
                return line == null ? "" : line.Split(new[] { '=' }, 2)[1].Trim();
            }
            catch (FtpCommandException exc) when (exc.CompletionCode == "550")
            {
                return null;
            }
            catch (Exception exc) when (exc is FtpCommandException || exc is SocketException || exc is IOException)
            {
                Logger.Log.Error(exc.Message, exc);
                return null;
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(local), true);
            }
        }

        private static bool WriteRecord(IBaseDeviceInfo deviceInfo, string email)
        {
            var local = TempRecordPath(deviceInfo.Serial.Number);
            try
            {
                File.WriteAllLines(local, new[] { "EMAIL = " + email, "VERZE_ZARIZENI = " + deviceInfo.DeviceName });

                var ftp = Client();
                if (!ftp.DirectoryExists(RecordFolder))
                    ftp.CreateDirectory(RecordFolder);
                ftp.SetWorkingDirectory(RecordFolder);
                ftp.Upload(local);
                return true;
            }
            catch (Exception exc) when (exc is FtpCommandException || exc is SocketException || exc is IOException)
            {
                Logger.Log.Error(exc.Message, exc);
                return false;
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(local), true);
            }
        }

        /// <summary>
        /// "&lt;serial number&gt;.txt" in a new temporary folder, so that Upload gives the
        /// remote file that name.
        /// </summary>
        private static string TempRecordPath(string serialNumber)
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, serialNumber + ".txt");
        }

        private static FtpClient Client()
        {
            return new FtpClient
            {
                Server = Resources.FtpServer,
                Username = Resources.FtpUser,
                Password = Resources.FtpPass,
                Port = 21,
                SslMode = FtpSslMode.None
            };
        }

        #endregion
    }
}
