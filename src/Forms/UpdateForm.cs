/*
 * Checks a remote server for newer versions of the application, of a region-specific device
 * database and of device firmware, and downloads them over FTP. The application and database
 * updates first ask the user with this small Yes/Cancel dialog. Each kind works as a pair. An
 * Is…Available method reads an XML manifest over HTTP, stores paths, checksums, versions and flags
 * in fields, and for the application and database also sets this dialog's text; the matching
 * Update… method then uses those fields, so the check must run first on the same instance.
 * Progress of every FTP transfer goes through ChangedProgress into the current Bar window and the
 * progress bar of the OknoProgramu object passed in, and many error boxes are held back while its
 * summary page is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using System.Net;
using System.Net.FtpClient;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Tools.Controllers;
using Tools.Helpers;
using Tools.Locale;
using Tools.Properties;
using System.Collections.Generic;
using Tools.Services;
using Tools.Domain;
using SimpleInjector;
using System.Xml.Linq;
using System.Security.Cryptography;

namespace Tools.Forms
{
    /// <summary>
    /// Modal confirmation dialog that also holds all update state between a check and its download.
    /// Fields such as newVersionName, pathToDB, the checksums and the firmware flags live here, so
    /// a check and the update that follows must be called on the same instance.
    /// </summary>
    public class UpdateForm : Form
    {
        /// <summary>
        /// Progress window of the download in progress. Each download method replaces it with a new
        /// Bar, which is disposed when that method's using block ends, and ChangedProgress writes
        /// to whichever instance the field currently holds.
        /// </summary>
        private Bar _bar;

        /// <summary>
        /// One FTP client configuration shared by all three download methods.
        /// </summary>
        private readonly FtpClient _ftpClient;

        /// <summary>
        /// Manifest reader of the last application check, kept as a field so the finally blocks in
        /// IsUpdateAvailable and IsDbUpdateAvailable can close it.
        /// </summary>
        private XmlTextReader _reader;

        /// <summary>
        /// Failure flag of the application check: cleared at its start and set by its general
        /// exception handler.
        /// </summary>
        private bool _failed;

        /// <summary>
        /// Reset to true at the start of every application check and set to false only when the
        /// manifest version is newer, so it also reads true after a failed or incomplete check.
        /// </summary>
        public bool IsAppUpToDate { get; set; }

        public bool IsDbUpToDate { get; set; }

        private readonly OknoProgramu _op;

        /// <summary>
        /// Description of the selected database entry, read from the manifest by
        /// IsDbUpdateAvailable and saved to settings and shown in the status only after a verified
        /// download.
        /// </summary>
        private string _dbDescription = "";

        /// <summary>
        /// Per-component results of IsFwUpdateAvailable. UpdateFirmware downloads only the
        /// components whose flag is true, and it deletes old files only for those components.
        /// </summary>
        private bool _isGpsUpdateAvailable;
        private bool _isProtectorUpdateAvailable;
        private bool _isProtectorMxUpdateAvailable;
        private bool _isSoundUpdateAvailable;
        /// <summary>
        /// Manifest versions of the firmware parts; UpdateFirmware uses only their Major number to
        /// build local file names.
        /// </summary>
        private Version _newSoundVersion;
        private Version _newGpsVesrion;
        private Version _newProtectorVersion;
        private Version _newProtectorMxVersion;
        /// <summary>
        /// Server-side FTP paths, taken from the text content of the firmware manifest elements;
        /// _soundPath stays empty when no sound entry matches the region.
        /// </summary>
        private string _soundPath;
        private string _gpsPath;
        private string _protectorPath;
        private string _protectorMxPath;
        /// <summary>
        /// Expected MD5 checksums of the database file and its text companion, read from the md5dat
        /// and md5txt attributes of the selected manifest path element and compared
        /// case-insensitively after download.
        /// </summary>
        private string _dBmd5;
        private string _txtMd5;

        /// <summary>
        /// Device information resolved from the static injector container when the form is
        /// constructed, before the constructor body runs; serial, region, week and firmware data
        /// all come from it.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();

        private IContainer components = null;

        /// <summary>
        /// Sets the thread culture, builds the designer controls and prepares the FTP client; no
        /// network access happens here.
        /// </summary>
        public UpdateForm(string currentLocale, OknoProgramu op)
        {
            // Changes both cultures of the calling thread, not just of this form, so every later
            // format and resource lookup on that thread uses currentLocale; an unknown culture
            // name throws from the CultureInfo constructor.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(currentLocale);
            Thread.CurrentThread.CurrentUICulture 
                = new CultureInfo(currentLocale);


            _op = op;
            InitializeComponent();

            // Plain FTP on the standard port 21 without TLS; ReadTimeout limits each read from the
            // server to 3000 ms.
            _ftpClient = new FtpClient()
                             {
                                 Server = "ftp.updates.example",
                                 Username = "update_user",
                                 Password = "<ftp-password>",
                                 Port = 21,
                                 SslMode = FtpSslMode.None,
                                 ReadTimeout = 3000
                             };
            // Connects transfer progress to ChangedProgress, which dereferences _bar, so downloads
            // must only run while _bar has been set by a using(_bar = new Bar()) block.
            _ftpClient.TransferProgress += (ChangedProgress);
        }

        /// <summary>
        /// On Yes, downloads the installer named by the last IsUpdateAvailable call, starts it and
        /// kills the running process. Returns false when the user declines or when the download or
        /// start fails.
        /// </summary>
        public bool UpdateToNewVersion(Version version)
        {
            // Only button1 returns Yes; button2 and closing the window both give Cancel and fall
            // through to the reset at the end.
            if(ShowDialog() == DialogResult.Yes)
            {
                //Invokes refresh on panel below.
                _op.labelProgressBar.Text = LStrings.Downloading;
                // Repaints the window at once so the Downloading text appears before the blocking
                // FTP download starts.
                _op.Refresh();

                try
                {
                    // The using block assigns the shared _bar field, so progress events of the
                    // download below land in this Bar, and it is disposed even when an exception
                    // is thrown.
                    using(_bar = new Bar())
                    {
                        // Builds the server path from the file name read from the manifest's url
                        // element, e.g. tool.exe becomes Release/tool.exe; newVersionName is empty
                        // unless IsUpdateAvailable filled it.
                        var ftpPath = string.Format("{0}/{1}", "Release", newVersionName);
                        // The separate Bar window appears only when the update page is not
                        // selected; on that page the main progress bar shows the progress instead.
                        if(_op.PanelMain.SelectedPage != _op.PanelUpdateTools)
                        {
                            _bar.Show(this);
                            _bar.Refresh();
                            _bar.progressBar.Maximum = Convert.ToInt32(100);
                        }
                        else
                        {
                            _op.progressBar1.Maximum = Convert.ToInt32(100);    
                        }
                        

                        _ftpClient.TransferProgress += (ChangedProgress);
                        // Saves the installer under its plain file name, relative to the current
                        // working directory; the call returns only when the transfer has ended.
                        _ftpClient.Download(ftpPath, newVersionName, FtpDataType.Binary);

                        var currentProces = Process.GetCurrentProcess();

                        // The installer is launched from the executable's folder and receives the
                        // full path of the running executable as its only argument.
                        var proces = new Process
                                         {
                                             StartInfo =
                                                 {
                                                     FileName = Path.GetDirectoryName(Application.ExecutablePath)+"/"+newVersionName,
                                                     Arguments = Application.ExecutablePath
                                                 }
                                         };

                        proces.Start();
                        // Ends this process immediately, skipping the normal form closing
                        // sequence.
                        currentProces.Kill();

                        return true;
                    }
                }
                catch (Exception exc)
                {
                    // A failure of either the download or the process start is logged, the status
                    // shows connection failure, and the method returns false.
                    Logger.Log.Error(exc.Message, exc);
                    _op.labelProgressBar.Text = LStrings.ConnFailed;

                    // The message box is skipped while the summary page is selected.
                    if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    MessageBox.Show(LStrings.FtpProblem);
                        
                    return false;
                }
            }
            // Declined dialog: clears the status text and the main progress bar.
            _op.labelProgressBar.Text = "";
            _op.panelDolni.Refresh();
            _op.progressBar1.Value = 0;
            return false;

            
        }

        /// <summary>
        /// File name taken from the manifest's url text; set by IsUpdateAvailable and read by
        /// UpdateToNewVersion.
        /// </summary>
        private string newVersionName;
        /// <summary>
        /// Reads the release manifest and compares its version with curVersion. Returns true only
        /// when the manifest version is newer, after setting the status labels and this dialog's
        /// caption and text. newVersion is null on failure and also when no version text was found.
        /// </summary>
        public bool IsUpdateAvailable(Version curVersion, out Version newVersion)
        {
            try
            {
                // Outputs and shared state are cleared first, so a failed or partial read leaves
                // no values from an earlier call.
                newVersion = null;
                IsAppUpToDate = true;
                _failed = false;

                _op.labelProgressBar.Text = LStrings.Aktualizuji;

                newVersionName = "";
                
                // The reader fetches the manifest over HTTP when content is first read, so network
                // errors surface from MoveToContent or Read and reach the catch blocks below.
                _reader = new XmlTextReader("http://www.updates.example/navod/Release/manifest.xml");
                // DOCTYPE declarations in the manifest are skipped instead of being processed.
                _reader.DtdProcessing = DtdProcessing.Ignore;

                // Moves past the XML declaration to the root element. If the root is not a
                // ProtectorTools element, nothing is parsed and newVersion stays null.
                _reader.MoveToContent();
                var elementName = "";

                // Parse the file and read the version and the file name.
                if ((_reader.NodeType == XmlNodeType.Element) && (_reader.Name == "ProtectorTools"))
                {
                    // Flat scan: elementName remembers the last start tag and the next text node
                    // is assigned to it, so <version>2.4.1</version> sets newVersion to 2.4.1.
                    // Nesting is ignored, and a later element with the same name overwrites
                    // earlier values.
                    while (_reader.Read())
                    {
                        switch (_reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                elementName = _reader.Name;
                                break;

                            default:
                                if ((_reader.NodeType == XmlNodeType.Text) && (_reader.HasValue))
                                {
                                    switch (elementName)
                                    {
                                        case "version":
                                            // A malformed version string throws here and ends in
                                            // the general catch, which returns false.
                                            newVersion = new Version(_reader.Value);
                                            break;
                                        case "url":
                                            newVersionName = _reader.Value;
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                }
                
                if(!_failed)
                {
                    if(newVersion != null)
                    {
                        // Equal versions count as current: curVersion 2.4.1 against manifest 2.4.1
                        // gives green labels and returns false.
                        if(curVersion >= newVersion)
                        {
                            _op.labelProvozniStavVerzeProgramu.Text = curVersion.ToString();
                            _op.labelProvozniStavAktualniVerze.Text = LStrings.VersionUpToDate;
                            _op.labelProvozniStavAktualniVerze.ForeColor = Color.Green;
                            _op.labelUpdateToolsState.Text = curVersion + "(" + LStrings.VersionUpToDate + ")";
                            _op.labelUpdateToolsState.ForeColor = Color.Green;
                    
                            return false;
                        }
                    }

                    // Example: curVersion 2.4.0 against manifest 2.4.1 marks the application out
                    // of date, colours the labels red and returns true.
                    if(curVersion < newVersion)
                    {
                        IsAppUpToDate = false;
                        _op.labelProvozniStavVerzeProgramu.Text = curVersion.ToString();
                        _op.labelProvozniStavVerzeProgramu.ForeColor = Color.Red;

                        _op.labelProvozniStavAktualniVerze.Text = LStrings.UpdateAvailable;
                        _op.labelProvozniStavAktualniVerze.ForeColor = Color.Red;

                        _op.labelUpdateToolsState.Text = curVersion + "(" + LStrings.VersionNotUpToDate + ")";
                        _op.labelUpdateToolsState.ForeColor = Color.Red;

                        // The caption and text are set on this form now so that the later
                        // ShowDialog in UpdateToNewVersion asks about the application update.
                        Text = LStrings.UpdateConfCaption;

                        label1.Text = LStrings.UpdateConf;

                        return true;
                    }
                }
                

                // Reached when the manifest gave no version that decides either way.
                return false;
            }
            catch (System.Net.Sockets.SocketException socketError)
            {
                // Socket errors while contacting the server are logged, a warning is shown unless
                // the summary page is selected, and the status shows connection failure.
                Logger.Log.Error(socketError.Message, socketError);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)

                    ToolsMessageBox.Show(
                        LStrings.UpdateConnectFailed,
                        LStrings.Error,
                        EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                _op.labelProgressBar.Text = LStrings.ConnFailed;
                _op.panelDolni.Refresh();

                newVersion = null;
                return false;
            }
            catch (WebException exc)
            {
                // HTTP-level failures of the manifest request are handled the same way as socket
                // errors.
                Logger.Log.Error(exc.Message, exc);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)

                    ToolsMessageBox.Show(
                       LStrings.UpdateConnectFailed,
                       LStrings.Error,
                       EnumMessageIcon.Warning,
                       EnumMessageButton.Ok);
                _op.labelProgressBar.Text = LStrings.ConnFailed;
                _op.panelDolni.Refresh();

                newVersion = null;
                return false;
            }
            catch (Exception exc)
            {
                // Any other error, such as a malformed manifest, is logged without a message box.
                Logger.Log.Error(exc.Message,exc);
                _failed = true;
                _op.labelProgressBar.Text = LStrings.ConnFailed;
                _op.panelDolni.Refresh();
                newVersion = null;
                return false;
            }
            finally
            {
                // Runs after every return above. It closes the manifest reader and clears the
                // status text and progress, so the connection-failure text set in a catch block is
                // overwritten here.
                if (_reader != null)
                    _reader.Close();

                _op.labelProgressBar.Text = "";
                _op.panelDolni.Refresh();
                _op.progressBar1.Value = 0;
            }
        }

        /// <summary>
        /// Reads the database manifest, selects the entry for the device's region and production
        /// week, stores its path, checksums and description for UpdateDatabase, and compares its
        /// version with curDBversion. Returns true only when a newer database is available;
        /// newDBversion is -1 when the device is blocked, the serial is damaged or an error occurs.
        /// </summary>
        public bool IsDbUpdateAvailable(int? curDBversion, out int? newDBversion, string fileName)
        {
            // Default server path, replaced by the selected manifest entry. It is reset on every
            // call because UpdateDatabase appends .txt to it.
            pathToDB = "Database/kam.dat";
            // Local file name for UpdateDatabase; a null or empty value there means kam.dat.
            this.fileName = fileName;
            try
            {
                _op.labelProgressBar.Text = LStrings.Aktualizuji;
                var failed = false;


                // A malformed serial prevents any manifest lookup and goes to the else branch at
                // the end.
                if (!baseDeviceInfo.Serial.IsSerialMalformed)
                {
                    try
                    {
                        //create of xml document
                        var xmlDocument = XDocument.Load("http://www.updates.example/navod/Database/databases.xml");

                        // All region elements under /Tools/regions; the one whose id attribute
                        // equals the serial's region string is used.
                        var regions = xmlDocument.XPathSelectElements("/Tools/regions/region");

                        

                        // Region 01 uses a single entry per region; every other region picks an
                        // entry by production week in the else branch.
                        if (baseDeviceInfo.Serial.RegionString == "01")
                        {
                            XElement region = regions.FirstOrDefault(r =>
                            {
                                var xAttribute = r.Attribute("id");
                                return xAttribute != null && xAttribute.Value == baseDeviceInfo.Serial.RegionString;
                            });
                            // No entry for this region: on the update or GPS pages this shows the
                            // manifest's global_exception message, or the damaged-serial text if
                            // there is none, and it reports -1.
                            if (region == null)
                            {
                                if (_op.PanelMain.SelectedPage == _op.PanelUpdateTools ||
                                    _op.PanelMain.SelectedPage == _op.PanelModuleGps)
                                {
                                    var messages = xmlDocument.XPathSelectElements("/Tools/messages/message");
                                    var messageGlobalException = messages.FirstOrDefault(r =>
                                    {
                                        var xAttribute = r.Attribute("id");
                                        return xAttribute != null && xAttribute.Value == "global_exception";
                                    });

                                    MessageBox.Show(messageGlobalException != null
                                                        ? messageGlobalException.Value
                                                        : LStrings.SerialNumberDamaged);
                                }
                                _op.labelProgressBar.Text = "";
                                newDBversion = -1;
                                return false;
                            }

                            // The exceptionfor attribute holds an inclusive serial range such as
                            // 100-200; a missing attribute throws and ends in the general catch.
                            var range = region.Attribute("exceptionfor").Value.Split('-');
                           

                            // Both bounds are inclusive: with 100-200, serial ranges 100, 150 and
                            // 200 are blocked, while 99 or 201 go on to the version read below.
                            if (baseDeviceInfo.Serial.Range >= Convert.ToInt32(range[0]))
                            {
                                if (baseDeviceInfo.Serial.Range <= Convert.ToInt32(range[1]))
                                {
                                    if (_op.PanelMain.SelectedPage == _op.PanelUpdateTools ||
                                        _op.PanelMain.SelectedPage == _op.PanelModuleGps)
                                    {
                                        MessageBox.Show(region.XPathSelectElement("exceptionmessage").Value);
                                    }
                                    // The status keeps the stored description and version with a
                                    // red not-available text, so a blocked device never receives
                                    // this entry.
                                    _op.SetUpdateInfo(Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture),
                                        LStrings.UpdateNotAvailable, Color.Red);
                                    _op.labelProgressBar.Text = "";
                                    newDBversion = -1;
                                    return false;
                                }
                            }

                            // Version, description, path and both checksums must all be present in
                            // the entry; a missing element or attribute throws and ends in the
                            // general catch with -1.
                            newDBversion = Convert.ToInt32(region.XPathSelectElement("dbversion").Value);
                            _dbDescription = region.XPathSelectElement("description").Value;
                            pathToDB = region.XPathSelectElement("path").Value;
                            _dBmd5 = region.XPathSelectElement("path").Attribute("md5dat").Value;
                            _txtMd5 = region.XPathSelectElement("path").Attribute("md5txt").Value;
                        }
                        else
                        {
                            // Same lookup by region id as in the region 01 branch.
                            XElement region = regions.FirstOrDefault(r =>
                            {
                                var xAttribute = r.Attribute("id");
                                return xAttribute != null && xAttribute.Value == baseDeviceInfo.Serial.RegionString;
                            });

                            if (region == null)
                            {
                                if (_op.PanelMain.SelectedPage == _op.PanelUpdateTools ||
                                    _op.PanelMain.SelectedPage == _op.PanelModuleGps)
                                {
                                    IEnumerable<XElement> messages = xmlDocument.XPathSelectElements("/Tools/messages/message");
                                    XElement messageGlobalException = messages.FirstOrDefault(r =>
                                    {
                                        var xAttribute = r.Attribute("id");
                                        return xAttribute != null && xAttribute.Value == "global_exception";
                                    });

                                    MessageBox.Show(messageGlobalException != null
                                                        ? messageGlobalException.Value
                                                        : LStrings.SerialNumberDamaged);
                                }
                                _op.labelProgressBar.Text = "";
                                newDBversion = -1;
                                return false;
                            }

                            // Candidate entries of this region, each with an optional four-digit
                            // week attribute.
                            IEnumerable<XElement> versionByDate = region.XPathSelectElements("versionbydate");
                            XElement newSelectedVersion = null;
                            // Production week of the device, compared as a number with the swapped
                            // week values below.
                            int curWeek = baseDeviceInfo.Serial.FullWeek;
                            var fittableVersions = new List<XElement>();
                            
                            foreach (XElement item in versionByDate)
                            {
                                XAttribute xAttribute = item.Attribute("week");
                                if (xAttribute != null)
                                {
                                    // The two-character halves of the week attribute are swapped
                                    // before comparing, e.g. 1523 becomes 2315; a value shorter
                                    // than four characters throws and ends in the general catch.
                                    var firstRange = xAttribute.Value.Substring(0, 2);
                                    var secondRange = xAttribute.Value.Substring(2, 2);
                                    var combinedString = secondRange+firstRange;
                                    // Entries whose swapped week is earlier than the device's week
                                    // are skipped: with curWeek 2210, an entry of 2315 stays and
                                    // one of 2105 is skipped.
                                    if (curWeek > Convert.ToInt32(combinedString))
                                        continue;
                                    // Writes the swapped value back into the element, so the
                                    // FirstOrDefault lookup below matches the same text that Min
                                    // returns.
                                    item.SetAttributeValue("week",combinedString);
                                }
                                
                                // Entries without a week attribute are kept as fitting.
                                fittableVersions.Add(item);
                            }

                            if(fittableVersions.Count > 0)
                            {
                                // Earliest fitting week. All values have four digits, so string
                                // order matches numeric order, and Min ignores the null keys of
                                // entries without a week; candidates 2315 and 2240 give 2240.
                                string minWeek = fittableVersions.Min(l =>
                                                                          {
                                                                              var xAttribute = l.Attribute("week");
                                                                              return xAttribute != null ? xAttribute.Value : null;
                                                                          });
                                // Takes the first entry with that week, so when several share it,
                                // document order decides.
                                newSelectedVersion = versionByDate.FirstOrDefault(vs =>
                                                                                  {
                                                                                      var xAttribute = vs.Attribute("week");
                                                                                      return xAttribute != null && xAttribute.Value == minWeek;
                                                                                  });
                            }

                            // No entry is at or after the device's week, so the method falls back
                            // to the latest entry before it.
                            if(fittableVersions.Count == 0)
                            {
                                var fittableOldVersion = new List<XElement>();
                                foreach (XElement item in versionByDate)
                                {
                                    var xAttribute = item.Attribute("week");
                                    if (xAttribute == null)
                                        continue;
                                    var firstRange = xAttribute.Value.Substring(0, 2);
                                    var secondRange = xAttribute.Value.Substring(2, 2);
                                    var combinedString = secondRange + firstRange;

                                    // Here entries with a later week are skipped, and entries
                                    // without a week are not considered at all.
                                    if (curWeek < Convert.ToInt32(combinedString))
                                        continue;
                                    item.SetAttributeValue("week", combinedString);
                                    fittableOldVersion.Add(item);
                                }
                                // Latest earlier week: curWeek 2210 with entries 2105 and 2150
                                // picks 2150.
                                string maxWeek =
                                    fittableOldVersion.Max(l =>
                                                           {
                                                               var xAttribute1 = l.Attribute("week");
                                                               return xAttribute1 != null ? xAttribute1.Value : null;
                                                           });
                                newSelectedVersion = versionByDate.FirstOrDefault(vs =>
                                                                                  {
                                                                                      var xAttribute = vs.Attribute("week");
                                                                                      return xAttribute != null && xAttribute.Value == maxWeek;
                                                                                  });
                            }

                            // Optional minversion attribute on the root; when present, this
                            // database needs at least that application version. Only this branch
                            // checks it.
                            var minVersion = xmlDocument.XPathSelectElement("/Tools").Attribute("minversion");

                            if (minVersion != null)
                            {
                                Version minversion = new Version(minVersion.Value);

                                // Example: minversion 3.0 with product version 2.9.1 stops here
                                // with a message and -1.
                                if (minversion > new Version(Application.ProductVersion))
                                {
                                    MessageBox.Show(LStrings.NeedToUpdateAppForDatabase);
                                    newDBversion = -1;
                                    return false;
                                }
                            }
                            
                            // The selected week entry carries its own exceptionfor range, checked
                            // the same way as for region 01.
                            var range = newSelectedVersion.Attribute("exceptionfor").Value.Split('-');


                            if (baseDeviceInfo.Serial.Range >= Convert.ToInt32(range[0]))
                            {
                                if (baseDeviceInfo.Serial.Range <= Convert.ToInt32(range[1]))
                                {
                                    if (_op.PanelMain.SelectedPage == _op.PanelUpdateTools ||
                                        _op.PanelMain.SelectedPage == _op.PanelModuleGps)
                                    {
                                        MessageBox.Show(newSelectedVersion.XPathSelectElement("exceptionmessage").Value);
                                    }
                                    _op.SetUpdateInfo(Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture),
                                        LStrings.UpdateNotAvailable, Color.Red);
                                    _op.labelProgressBar.Text = "";
                                    newDBversion = -1;
                                    return false;
                                }
                            }

                            // The same elements and attributes are required here as in the region
                            // 01 branch.
                            newDBversion = Convert.ToInt32(newSelectedVersion.XPathSelectElement("dbversion").Value);
                            _dbDescription = newSelectedVersion.XPathSelectElement("description").Value;
                            pathToDB = newSelectedVersion.XPathSelectElement("path").Value;
                            _dBmd5 = newSelectedVersion.XPathSelectElement("path").Attribute("md5dat").Value;
                            _txtMd5 = newSelectedVersion.XPathSelectElement("path").Attribute("md5txt").Value;
                        }

                        

                        if (!failed) //základní databáze se stáhla v pořádku
                        {
                            // With no database installed, the current version counts as 0, so any
                            // published version is newer.
                            if (!AppRules.IsDatabaseInstalled()) //Databáze není nainstalovaná
                            {
                                curDBversion = 0; //Nastavíme aktuální verzi databáze na nulu
                            }

                            // Example: current 5 against manifest 5 shows green and returns false.
                            if (curDBversion >= newDBversion && curDBversion != null) //máme nejnovější verzi          
                            {
                                //the most recent version
                                _op.SetUpdateInfo(_dbDescription, curDBversion.ToString(),
                                               LStrings.VersionUpToDate, Color.Green);
                                return false;
                            }
                            // Example: current 5 against manifest 7 prepares this dialog for a
                            // database update and returns true for UpdateDatabase.
                            if (curDBversion < newDBversion && curDBversion != null)//máme skmu stažsenou jinak máme starou (první spuštění se nezadává)
                            {
                                label1.Text = LStrings.ConfDatUpdate;
                                Text = LStrings.UpdateAvailable;
                                return true;    
                            }
                            
                        }
                    }
                    catch (System.Net.Sockets.SocketException socketError)
                    {
                        // Network failures inside the manifest lookup are logged and warned about
                        // off the summary page; the status shows connection failure and -1 is
                        // reported.
                        Logger.Log.Error(socketError.Message, socketError);
                        if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                            ToolsMessageBox.Show(
                                LStrings.UpdateConnectFailed,
                                LStrings.Error,
                                EnumMessageIcon.Warning,
                                EnumMessageButton.Ok);
                        failed = true;
                        _op.labelProgressBar.Text = LStrings.ConnFailed;
                        _op.panelDolni.Refresh();
                                
                        newDBversion = -1;
                        return false;
                    }
                    catch (WebException exc)
                    {
                        Logger.Log.Error(exc.Message, exc);
                        if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                            ToolsMessageBox.Show(
                                LStrings.UpdateConnectFailed,
                                LStrings.Error,
                                EnumMessageIcon.Warning,
                                EnumMessageButton.Ok);
                        failed = true;
                        _op.labelProgressBar.Text = LStrings.ConnFailed;
                        _op.panelDolni.Refresh();
                              
                        newDBversion = -1;
                        return false;
                    }
                    catch (Exception exc)
                    {
                        // Any other error, including missing manifest elements or attributes, is
                        // logged without a message and reports -1.
                        Logger.Log.Error(exc.Message, exc);
                        failed = true;
                        _op.labelProgressBar.Text = LStrings.ConnFailed;
                        _op.panelDolni.Refresh();
                        
                        newDBversion = -1;
                        return false;
                    }
                    finally
                    {
                        // Closes the application-check reader if one is still held; this method
                        // itself reads the manifest through XDocument.
                        if (_reader != null)
                            _reader.Close();
                    }
                }
                else
                {
                    // Damaged serial: a message appears only on the update or GPS pages, and the
                    // status shows the stored description and version with a red not-available
                    // text.
                    if (_op.PanelMain.SelectedPage == _op.PanelUpdateTools ||
                        _op.PanelMain.SelectedPage == _op.PanelModuleGps)
                    {
                        MessageBox.Show(LStrings.SerialNumberDamaged);
                    }
                    _op.SetUpdateInfo(Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture),
                                                LStrings.UpdateNotAvailable, Color.Red);
                    _op.labelProgressBar.Text = "";
                    _op.panelDolni.Refresh();
                    newDBversion = -1;
                    return false;
                }
                

                // Reached when the database is installed but curDBversion is null, because both
                // comparisons above need a value.
                return false;
            }
            catch (Exception exc)
            {
                // Catches errors outside the inner handlers, such as a failure while reading the
                // serial.
                Logger.Log.Error(exc.Message, exc);
                newDBversion = -1;
                return false;
            }
        }
        
        /// <summary>
        /// On Yes, backs up the local database and its .txt companion, downloads both from the path
        /// chosen by IsDbUpdateAvailable, and keeps them only when both MD5 checksums match;
        /// otherwise the backups are put back. It must follow a successful IsDbUpdateAvailable on
        /// the same instance, which sets pathToDB, the checksums, the description and fileName.
        /// </summary>
        public bool UpdateDatabase(int? newDbVersion)
        {
            try
            {
                // Yes comes only from button1.
                if (ShowDialog() == DialogResult.Yes)
                {
                    //Invokes refresh on panel below.
                    _op.labelProgressBar.Text = LStrings.Downloading;
                    _op.Refresh();

                    // As in UpdateToNewVersion, the using block sets _bar so progress events have
                    // a target.
                    using (_bar = new Bar())
                    {
                        // A null or empty fileName means kam.dat; the text companion is that name
                        // plus .txt, e.g. region.dat and region.dat.txt.
                        var fileNameToSave = string.IsNullOrEmpty(fileName) ? "kam.dat" : fileName;
                        // Backups go to unique names in the temp folder, so each run has its own
                        // pair; .bck is appended wherever they are used.
                        var temiDatPath = Path.GetTempPath() + Guid.NewGuid();
                        var fileNameTextToSave = string.IsNullOrEmpty(fileName)
                                                     ? "kam.dat.txt"
                                                     : fileName + ".txt";
                        var temiTextPath = Path.GetTempPath() + Guid.NewGuid();
                        try
                        {
                            // The separate Bar appears only when neither the update page nor the
                            // GPS page is selected; the main progress bar is always prepared.
                            if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools && _op.PanelMain.SelectedPage != _op.PanelModuleGps)
                            {
                                _bar.labelBarProgress.Text = LStrings.UpdateProgressPhase1;
                                _bar.Show();
                                _bar.Refresh();
                                _bar.progressBar.Maximum = Convert.ToInt32(100);
                            }
                            _op.progressBar1.Maximum = Convert.ToInt32(100);

                            _ftpClient.TransferProgress += (ChangedProgress);

                            // právě běžící databáze se zazálohuje
                            if (File.Exists(fileNameToSave))
                            {
                                // The running database is moved to the temp backup rather than
                                // copied; if the move fails, this is only logged and the download
                                // still writes to the same local name.
                                try
                                {
                                    // Removes a .bck file next to the database, which is separate
                                    // from the temp backup made on the next line.
                                    File.Delete(fileNameToSave + ".bck");
                                    File.Move(fileNameToSave, temiDatPath + ".bck");
                                }
                                catch (Exception exc)
                                {
                                    Logger.Log.Error(exc.Message, exc);
                                }
                            }

                            //stáhneme z FTPu kam.dat
                            _ftpClient.Download(pathToDB, fileNameToSave,
                                                FtpDataType.Binary);

                            if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools && _op.PanelMain.SelectedPage != _op.PanelModuleGps)
                            {
                                _bar.labelBarProgress.Text = LStrings.UpdateProgessPhase2;
                            }

                            // The text companion sits at the same server path plus .txt, e.g.
                            // Database/kam.dat becomes Database/kam.dat.txt. Because this changes
                            // the field, each UpdateDatabase needs a fresh IsDbUpdateAvailable
                            // before it.
                            pathToDB += ".txt";

                            //právě běžící textová databáze se zazálohuje
                            if (File.Exists(fileNameTextToSave))
                            {
                                try
                                {
                                    File.Delete(fileNameTextToSave + ".bck");
                                    File.Move(fileNameTextToSave, temiTextPath + ".bck");
                                }
                                catch (Exception exc)
                                {
                                    Logger.Log.Error(exc.Message, exc);
                                }
                            }

                            //stáhneme z FTPu kam.txt
                            _ftpClient.Download(pathToDB, fileNameTextToSave,
                                                FtpDataType.Binary);

                            // Checksums of the downloaded files, in the lowercase hex form without
                            // dashes that is compared with the manifest values.
                            String kamdatMd5;
                            String kamtxtMd5;
                            using (var stream = File.OpenRead(fileNameToSave))
                            {
                                // BitConverter gives text like AB-CD-EF; removing the dashes and
                                // lowering the case gives abcdef.
                                kamdatMd5 = BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", "").ToLower();
                            }
                            using (var stream = File.OpenRead(fileNameTextToSave))
                            {
                                kamtxtMd5 = BitConverter.ToString(MD5.Create().ComputeHash(stream)).Replace("-", "").ToLower();
                            }
                            // Both files must match; a mismatch in either one restores both
                            // backups.
                            if(_dBmd5.ToLower() == kamdatMd5.ToLower() && _txtMd5.ToLower() == kamtxtMd5.ToLower()) //Stáhlo se to správně, MD5 je stejné
                            {
                                // Only after verification are the version, description and
                                // absolute database path saved to user settings.
                                Settings.Default.CurDBversion = Convert.ToInt32(newDbVersion);
                                Settings.Default.DbDescription = _dbDescription;
                                Settings.Default.CestakDatabazi = Path.GetDirectoryName(Application.ExecutablePath) + '\\' + fileNameToSave;
                                Settings.Default.Save();

                                // Deleting the backups here stops the finally block from restoring
                                // them.
                                File.Delete(temiDatPath + ".bck");
                                File.Delete(temiTextPath + ".bck");

                                _op.SetUpdateInfo(_dbDescription, newDbVersion.ToString(), LStrings.VersionUpToDate, Color.Green);
                                
                                ToolsHelper.GenerateDebugFiles(true);
                            }
                            else
                            {
                                // Checksum mismatch: the backups are copied back over the
                                // downloaded files and removed, and false is returned.
                                ToolsMessageBox.Show("Error when downloading file. Try again later.", "Error", EnumMessageIcon.Error, EnumMessageButton.Ok);
                                File.Copy(temiDatPath + ".bck",fileNameToSave,true);
                                File.Copy(temiTextPath + ".bck", fileNameTextToSave, true);
                                File.Delete(temiDatPath + ".bck");
                                File.Delete(temiTextPath + ".bck");
                                return false;
                            }


                        }
                        catch (FtpCommandException exc) when (exc.CompletionCode == "550")
                        {
                            // FTP reply 550 means the server refused the requested file; the
                            // message includes the device serial number.
                            Logger.Log.Error(exc.Message, exc);
                            MessageBox.Show(
                                string.Format(LStrings.FtpFileNotExist,
                                              baseDeviceInfo.Serial.Number));
                            return false;
                        }
                        catch (Exception exc)
                        {
                            // Any other failure inside the download is logged and reported, and
                            // the finally block then restores whatever backups remain.
                            Logger.Log.Error(exc.Message,exc);
                            ToolsMessageBox.Show("Error when downloading file. Try again later.", "Error", EnumMessageIcon.Error, EnumMessageButton.Ok);
                            return false;
                        }
                        finally
                        {
                            // A backup still here means the download failed: the database in use is put back.
                            if (File.Exists(temiDatPath + ".bck")) { File.Copy(temiDatPath + ".bck", fileNameToSave, true); File.Delete(temiDatPath + ".bck"); }
                            if (File.Exists(temiTextPath + ".bck")) { File.Copy(temiTextPath + ".bck", fileNameTextToSave, true); File.Delete(temiTextPath + ".bck"); }
                        }
                    }
                }
                else
                {
                    // Declined: the status shows in red that the update is still available.
                    _op.labelProgressBar.Text = "";
                    _op.panelDolni.Refresh();
                    _op.progressBar1.Value = 0;
                    _op.SetUpdateInfo(Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture),
                                                    LStrings.UpdateAvailable, Color.Red);
                }

                // Reached both after success and after the user declines, so a return value of
                // true does not by itself mean a new database was installed.
                _op.labelProgressBar.Text = "";
                _op.panelDolni.Refresh();
                _op.progressBar1.Value = 0;

                return true;
            }
            catch (System.Net.Sockets.SocketException socketError)
            {
                // The outer handlers catch what the inner try does not cover, such as errors while
                // showing the dialog or creating the Bar.
                Logger.Log.Error(socketError.Message, socketError);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    ToolsMessageBox.Show(
                        LStrings.UpdateConnectFailed,
                        LStrings.Error,
                        EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                return false;
            }
            catch (WebException exc)
            {
                Logger.Log.Error(exc.Message, exc);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    ToolsMessageBox.Show(
                        LStrings.UpdateConnectFailed,
                        LStrings.Error,
                        EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                return false;
            }
            catch (Exception exc)
            {
                Logger.Log.Error(exc.Message, exc);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    ToolsMessageBox.Show(LStrings.FtpProblem);
                return false;
            }
            finally
            {
                // Clears status and progress on every path, including the returns inside the inner
                // blocks.
                _op.labelProgressBar.Text = "";
                _op.panelDolni.Refresh();
                _op.progressBar1.Value = 0;
            }
        }

        /// <summary>
        /// Reads the firmware manifest for the device generation, picks the Valentine or standard
        /// variant and the regional sound package, and sets one flag per component that is newer
        /// than the device's. Returns true when any flag is set; failed is true only when an
        /// exception occurred.
        /// </summary>
        public bool IsFwUpdateAvailable(int? curVersion, out bool failed)
        {
            try
            {
                // PII devices use their own manifest, which has additional protectormx and
                // valentinemx entries.
                if (baseDeviceInfo.DeviceVersion == EDeviceVersion.PII)
                {
                    // All flags start false, so a failed or incomplete check leaves nothing marked
                    // for UpdateFirmware.
                    _isGpsUpdateAvailable = false;
                    _isProtectorUpdateAvailable = false;
                    _isSoundUpdateAvailable = false;
                    _isProtectorMxUpdateAvailable = false;

                    Version currentProtectorVersion = baseDeviceInfo.Firmware.ProtectorVersion;
                    Version currentProtectorMxVersion = baseDeviceInfo.Firmware.ProtectorMxVersion;
                    Version currentGpsVersion = baseDeviceInfo.Firmware.GpsVersion;
                    Version currentSoundVersion = baseDeviceInfo.Firmware.SoundVersion;

                    XElement xml = XElement.Load("http://www.updates.example/navod/Firmware/Protector2/manifestFW2.xml");

                    // Direct children are found by element name; each one is null when it is
                    // missing.
                    XElement protector = xml.Elements().FirstOrDefault(e => e.Name == "protector");
                    XElement protectorMx = xml.Elements().FirstOrDefault(e => e.Name == "protectormx");
                    XElement valentine = xml.Elements().FirstOrDefault(e => e.Name == "valentine");
                    XElement valentineMx = xml.Elements().FirstOrDefault(e => e.Name == "valentinemx");
                    XElement gps = xml.Elements().FirstOrDefault(e => e.Name == "gps");
                    XElement sound = xml.Elements().FirstOrDefault(e => e.Name == "sound");

                    // All six entries must exist; otherwise no flag is set and the method reports
                    // the firmware as current.
                    if (protector != null && valentine != null && protectorMx != null && valentineMx != null && gps != null && sound != null)
                    {
                        _newGpsVesrion = new Version(gps.Attribute("version").Value);
                        // Devices with IsValentineVersion take the version and path from the
                        // valentine entries, others from protector; the element's text is the
                        // server path.
                        _newProtectorVersion =
                            new Version((!baseDeviceInfo.Firmware.IsValentineVersion) ? protector.Attribute("version").Value : valentine.Attribute("version").Value);
                        _newProtectorMxVersion =
                            new Version((!baseDeviceInfo.Firmware.IsValentineVersion) ? protectorMx.Attribute("version").Value : valentineMx.Attribute("version").Value);

                        _gpsPath = gps.Value;
                        _protectorPath = (!baseDeviceInfo.Firmware.IsValentineVersion) ? protector.Value : valentine.Value;
                        _protectorMxPath = (!baseDeviceInfo.Firmware.IsValentineVersion) ? protectorMx.Value : valentineMx.Value;
                        // Cleared so that a region without a matching sound entry downloads
                        // nothing from an old path.
                        _soundPath = "";
                        // Sound language by region string: 08 gives CZ, 01 gives DE, 27 gives SK,
                        // and anything else gives EN. A sound child without a lang attribute
                        // throws and ends in the general catch.
                        switch (baseDeviceInfo.Serial.RegionString)
                        {
                            case "08":
                                XElement czSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "CZ");
                                if (czSound != null)
                                {
                                    // The version attribute is looked up under the name held in
                                    // LStrings.Version; when it is absent, _newSoundVersion keeps
                                    // its previous value.
                                    XAttribute version = czSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = czSound.Value;
                                }
                                break;
                            case "01":
                                XElement deSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "DE");
                                if (deSound != null)
                                {
                                    XAttribute version = deSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = deSound.Value;
                                }
                                break;
                            case "27":
                                XElement skSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "SK");
                                if (skSound != null)
                                {
                                    XAttribute version = skSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = skSound.Value;
                                }
                                break;
                            default:
                                XElement enSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "EN");
                                if (enSound != null)
                                {
                                    XAttribute version = enSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = enSound.Value;
                                }
                                break;
                        }


                        // Each component is compared on its own: device GPS 1.4 against manifest
                        // 1.5 sets only the GPS flag.
                        if (currentGpsVersion < _newGpsVesrion)
                            _isGpsUpdateAvailable = true;
                        if (currentProtectorVersion < _newProtectorVersion)
                            _isProtectorUpdateAvailable = true;
                        if (currentProtectorMxVersion < _newProtectorMxVersion)
                            _isProtectorMxUpdateAvailable = true;
                        if (currentSoundVersion < _newSoundVersion)
                            _isSoundUpdateAvailable = true;
                        // One newer component is enough for the whole check to return true with a
                        // red status.
                        if (_isGpsUpdateAvailable || _isProtectorUpdateAvailable || _isProtectorMxUpdateAvailable || _isSoundUpdateAvailable)
                        {
                            _op.SetFwUpdateInfo(LStrings.UpdateAvailable, Color.Red);
                            failed = false;
                            return true;
                        }
                    }
                }
                else
                {
                    // Non-PII devices go through the same steps without the Mx entries.
                    _isGpsUpdateAvailable = false;
                    _isProtectorUpdateAvailable = false;
                    _isSoundUpdateAvailable = false;

                    Version currentProtectorVersion = baseDeviceInfo.Firmware.ProtectorVersion;
                    Version currentGpsVersion = baseDeviceInfo.Firmware.GpsVersion;
                    Version currentSoundVersion = baseDeviceInfo.Firmware.SoundVersion;

                    // Manifest for devices other than PII.
                    XElement xml = XElement.Load("http://www.updates.example/navod/Firmware/manifestFW.xml");

                    XElement protector = xml.Elements().FirstOrDefault(e => e.Name == "protector");
                    XElement valentine = xml.Elements().FirstOrDefault(e => e.Name == "valentine");
                    XElement gps = xml.Elements().FirstOrDefault(e => e.Name == "gps");
                    XElement sound = xml.Elements().FirstOrDefault(e => e.Name == "sound");

                    // All four entries must exist, or the method reports the firmware as current.
                    if (protector != null && valentine != null && gps != null && sound != null)
                    {
                        _newGpsVesrion = new Version(gps.Attribute("version").Value);
                        _newProtectorVersion = new Version((!baseDeviceInfo.Firmware.IsValentineVersion) ? protector.Attribute("version").Value : valentine.Attribute("version").Value);

                        _gpsPath = gps.Value;
                        _protectorPath = (!baseDeviceInfo.Firmware.IsValentineVersion) ? protector.Value : valentine.Value;
                        _soundPath = "";
                        switch (baseDeviceInfo.Serial.RegionString)
                        {
                            case "08":
                                XElement czSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "CZ");
                                if (czSound != null)
                                {
                                    XAttribute version = czSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = czSound.Value;
                                }
                                break;
                            case "01":
                                XElement deSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "DE");
                                if (deSound != null)
                                {
                                    XAttribute version = deSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = deSound.Value;
                                }
                                break;
                            case "27":
                                XElement skSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "SK");
                                if (skSound != null)
                                {
                                    XAttribute version = skSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = skSound.Value;
                                }
                                break;
                            default:
                                XElement enSound = sound.Elements().FirstOrDefault(e => e.Attribute("lang").Value == "EN");
                                if (enSound != null)
                                {
                                    XAttribute version = enSound.Attributes().FirstOrDefault(a => a.Name == LStrings.Version);
                                    if (version != null)
                                        _newSoundVersion = new Version(version.Value);
                                    _soundPath = enSound.Value;
                                }
                                break;
                        }


                        if (currentGpsVersion < _newGpsVesrion)
                            _isGpsUpdateAvailable = true;
                        if (currentProtectorVersion < _newProtectorVersion)
                            _isProtectorUpdateAvailable = true;
                        if (currentSoundVersion < _newSoundVersion)
                            _isSoundUpdateAvailable = true;
                        if (_isGpsUpdateAvailable || _isProtectorUpdateAvailable || _isSoundUpdateAvailable)
                        {
                            _op.SetFwUpdateInfo(LStrings.UpdateAvailable, Color.Red);
                            failed = false;
                            return true;
                        }
                    }
                }
                // Also reached when the manifest lacks an entry, which likewise shows green.
                _op.SetFwUpdateInfo(LStrings.VersionUpToDate, Color.Green);
                failed = false;
                return false;
            }
            catch (System.Net.Sockets.SocketException socketError)
            {
                // Network failures set failed, so callers can tell an error from an up-to-date
                // result.
                Logger.Log.Error(socketError.Message, socketError);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    ToolsMessageBox.Show(
                        LStrings.UpdateConnectFailed,
                        LStrings.Error,
                        EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                failed = true;
                return false;
            }
            catch (WebException exc)
            {
                Logger.Log.Error(exc.Message, exc);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    ToolsMessageBox.Show(
                        LStrings.UpdateConnectFailed,
                        LStrings.Error,
                        EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                failed = true;
                return false;
            }
            catch (Exception exc)
            {
                // Other errors show the raw exception text when the summary page is not selected.
                Logger.Log.Error(exc.Message, exc);
                if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    MessageBox.Show(exc.Message);
                failed = true;
                return false;
            }
        }

        /// <summary>
        /// Downloads each firmware component flagged by the last IsFwUpdateAvailable call, deletes
        /// the device's older files of those components and writes the configuration. Returns true
        /// only when all of this succeeds and false after every handled error. Unlike the other
        /// update methods, it shows no confirmation dialog.
        /// </summary>
        public bool UpdateFirmware()
        {
            // The Bar is created up front and disposed at the end, whether or not it was shown.
            using (_bar = new Bar())
            {
                try
                {
                    //Invokes refresh on panel below.
                    _op.labelProgressBar.Text = LStrings.Downloading;
                    _op.Refresh();

                    // An empty name means that component is not updated; the deletion loops below
                    // check for this.
                    var gpsFileName = "";
                    var protectorFileName = "";
                    var protectorMxFileName = "";
                    var soundFileName = "";
                    
                    //vyřešení toho jestli existuje místo pro fw (protože někdy falla stahování na 64%)
                    File.Delete("dummy");
                    // Space check: the leftover file was deleted just before, because CreateNew
                    // fails if the file exists. A byte is then written at a large offset so the
                    // file must be allocated to that length, and if this fails the exception
                    // reaches the general catch before anything is downloaded.
                    var fs = new FileStream("dummy", FileMode.CreateNew);
                    fs.Seek(0xFFFFFF, SeekOrigin.Begin);
                    fs.WriteByte(0);
                    fs.Close();
                    // The test file is removed again once the write has succeeded.
                    File.Delete("dummy");


                    if (_isGpsUpdateAvailable)
                    {
                        if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools)
                        {
                            _bar.labelBarProgress.Text = LStrings.UpdateProgressPhase1;
                            _op.Refresh();
                            _bar.Show();
                        }

                        _op.progressBar1.Maximum = Convert.ToInt32(100);
                        // The local name comes from the major version: GPS 3.2 gives Gps_3.zug.
                        gpsFileName = string.Format("Gps_{0}.zug", _newGpsVesrion.Major);
                        string tempPath = Path.GetTempPath();
                        // GPS firmware is downloaded to the temp folder first and then copied over
                        // any file of the same name in the working directory.
                        _ftpClient.Download(
                            _gpsPath, string.Format(@"{0}\{1}", tempPath, gpsFileName),
                            FtpDataType.Binary);
                        File.Copy(string.Format(@"{0}\{1}", tempPath, gpsFileName), gpsFileName, true);
                    }

                    if (_isProtectorUpdateAvailable)
                    {
                        if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools)
                        {
                            _bar.labelBarProgress.Text = LStrings.UpdateProgessPhase2;
                            _op.Refresh();
                            _bar.Show();
                        }

                        // Protector firmware is downloaded straight to the working directory as
                        // Main_<major>.zur.
                        protectorFileName = string.Format("Main_{0}.zur", _newProtectorVersion.Major);
                        _ftpClient.Download(_protectorPath, protectorFileName,
                                            FtpDataType.Binary);
                    }

                    if (_isProtectorMxUpdateAvailable)
                    {
                        if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools)
                        {
                            _bar.labelBarProgress.Text = LStrings.UpdateProgessPhase2;
                            _op.Refresh();
                            _bar.Show();
                        }

                        // Mx firmware uses the .zux extension, so it does not collide with the
                        // .zur file of the same major version.
                        protectorMxFileName = string.Format("Main_{0}.zux", _newProtectorMxVersion.Major);
                        _ftpClient.Download(_protectorMxPath, protectorMxFileName,
                                            FtpDataType.Binary);
                    }

                    if (_isSoundUpdateAvailable)
                    {
                        if (_op.PanelMain.SelectedPage != _op.PanelUpdateTools)
                        {
                            _bar.labelBarProgress.Text = LStrings.UpdateProgessPhase3;
                            _op.Refresh();
                            _bar.Show();
                        }

                        // The sound package is saved as Sound_<major>.zuz.
                        soundFileName = string.Format("Sound_{0}.zuz", _newSoundVersion.Major);
                        _ftpClient.Download(_soundPath, soundFileName,
                                            FtpDataType.Binary);
                    }

                    // All downloads are done, and the status text and main progress are reset
                    // before old files are removed.
                    _op.labelProgressBar.ResetText();
                    _op.progressBar1.Value = _op.progressBar1.Minimum;

                    var currentMinGpsVersion = baseDeviceInfo.Firmware.GpsVersion;
                    // Old GPS files are deleted only when a GPS update was downloaded, and a file
                    // with the new name is kept: with Gps_3.zug new, Gps_2.zug is deleted.
                    if(baseDeviceInfo.Firmware.CurrentGpsFwPath != null && _isGpsUpdateAvailable)
                    foreach (var gpsFw in baseDeviceInfo.Firmware.CurrentGpsFwPath)
                    {
                        if (!string.IsNullOrEmpty(gpsFileName) && Path.GetFileName(gpsFw) != gpsFileName)
                        {
                            // Clears attributes such as read-only before deleting; a refused
                            // deletion ends in the UnauthorizedAccessException handler below.
                            File.SetAttributes(gpsFw, FileAttributes.Normal);
                            File.Delete(gpsFw);
                        }
                    }

                    // The same cleanup for Protector files.
                    var currentMinProtectorVerison = baseDeviceInfo.Firmware.ProtectorVersion;
                    if(baseDeviceInfo.Firmware.CurrentProtectorFwPath != null && _isProtectorUpdateAvailable)
                    foreach (var protectorFw in baseDeviceInfo.Firmware.CurrentProtectorFwPath)
                    {
                        if (!string.IsNullOrEmpty(protectorFileName) && Path.GetFileName(protectorFw) != protectorFileName)
                        {
                            File.SetAttributes(protectorFw, FileAttributes.Normal);
                            File.Delete(protectorFw);
                        }
                    }

                    // The same cleanup for Mx files, against the .zux name.
                    var currentMinProtectorMxVerison = baseDeviceInfo.Firmware.ProtectorMxVersion;
                    if (baseDeviceInfo.Firmware.CurrentProtectorMxFwPath != null && _isProtectorMxUpdateAvailable)
                        foreach (var protectorFw in baseDeviceInfo.Firmware.CurrentProtectorMxFwPath)
                        {
                            if (!string.IsNullOrEmpty(protectorMxFileName) && Path.GetFileName(protectorFw) != protectorMxFileName)
                            {
                                File.SetAttributes(protectorFw, FileAttributes.Normal);
                                File.Delete(protectorFw);
                            }
                        }

                    // The same cleanup for sound files.
                    var currentMinSoundVerison = baseDeviceInfo.Firmware.SoundVersion;
                    if(baseDeviceInfo.Firmware.CurrentSoundFwPath != null && _isSoundUpdateAvailable)
                    foreach (var soundFw in baseDeviceInfo.Firmware.CurrentSoundFwPath)
                    {
                        if (!string.IsNullOrEmpty(soundFileName) && Path.GetFileName(soundFw) != soundFileName)
                        {
                            File.SetAttributes(soundFw, FileAttributes.Normal);
                            File.Delete(soundFw);
                        }
                    }
                    _op.SetFwUpdateInfo(LStrings.VersionUpToDate, Color.Green);
                    // Every successful run writes a configuration with these three flags set to
                    // true.
                    var settings = new CfgSettings
                                       {
                                           PovolZug = true,
                                           PovolZur = true,
                                           PovolZuz = true,
                                       };
                    settings.SaveCfg();


                    return true;
                }
                catch (FtpCommandException exc)
                {
                    // Only reply code 550 produces a message; other FTP command errors return
                    // false without one.
                    if (exc.CompletionCode == "550")
                    {
                        if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)

                            ToolsMessageBox.Show(
                                string.Format(
                                    $@"{LStrings.FileNotFound}(špatná cesta v xml na serveru.)"));
                    }
                }
                catch (UnauthorizedAccessException exc)
                {
                    // Deleting an old firmware file was refused.
                    Logger.Log.Error(exc.Message, exc);
                    if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                        ToolsMessageBox.Show(LStrings.FirmwareDeletionproblem);
                }
                catch (System.Net.Sockets.SocketException socketError)
                {
                    Logger.Log.Error(socketError.Message, socketError);
                    if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                        ToolsMessageBox.Show(
                            LStrings.UpdateConnectFailed,
                            LStrings.Error,
                            EnumMessageIcon.Warning,
                            EnumMessageButton.Ok);
                }
                catch (WebException exc)
                {
                    Logger.Log.Error(exc.Message, exc);
                    if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                        ToolsMessageBox.Show(
                            LStrings.UpdateConnectFailed,
                            LStrings.Error,
                            EnumMessageIcon.Warning,
                            EnumMessageButton.Ok);
                }
                catch (Exception exc)
                {
                    Logger.Log.Error(exc.Message, exc);
                    if (_op.PanelMain.SelectedPage != _op.PanelBasicSummary)
                    {
                        ToolsMessageBox.Show(LStrings.FtpProblem);
                    }
                }
                // Every handled error reaches this return, and files downloaded before the error
                // stay in place.
                return false;
            }
        }

        /// <summary>
        /// Zmena progrssBaru pri downloadu.
        /// </summary>
        /// <param name="e"></param>
        public void ChangedProgress(FtpTransferInfo e)
        {
            // Called by the FTP client during each transfer: 63.27 percent sets both bars to 63
            // and the label to 63.3, always with a dot. The explicit Refresh calls repaint the Bar
            // at once instead of waiting for the message loop.
            _bar.progressBar.Value = Convert.ToInt32(e.Percentage);
            _bar.labelProgress.Text = e.Percentage.ToString("0.0", CultureInfo.InvariantCulture);
            _bar.progressBar.Refresh();
            _bar.Refresh();

            // The main window's bar mirrors the same value; the download methods set its Maximum
            // to 100.
            _op.progressBar1.Value = Convert.ToInt32(e.Percentage);
        }

        /// <summary>
        /// Disposes the designer components, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: clicking button1 returns Yes and button2 returns Cancel, which is what
        /// the Update methods test; texts and positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(UpdateForm));
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // button1
            this.button1.DialogResult = DialogResult.Yes;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // button2
            this.button2.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // UpdateForm
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Server path of the database chosen by IsDbUpdateAvailable; UpdateDatabase appends .txt
        /// to it to reach the text companion.
        /// </summary>
        private string pathToDB;
        /// <summary>
        /// Local database file name given to IsDbUpdateAvailable and used by UpdateDatabase.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Confirm button; its DialogResult of Yes closes the dialog.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        /// <summary>
        /// Question text; IsUpdateAvailable and IsDbUpdateAvailable set it before the dialog is
        /// shown.
        /// </summary>
        private System.Windows.Forms.Label label1;
    }
}
