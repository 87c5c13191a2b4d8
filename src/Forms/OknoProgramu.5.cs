/*
 * Handles the main window's events: plotting selected log rows on the map, shifting log times by
 * whole hours, switching the interface language, searching the POI grid, registering the customer
 * e-mail, uploading a log file or the config files to FTP, and saving preferences on close. The
 * log-to-map path uses two steps: the mouse-down handler stores the selection in _rColLog, and the
 * content-click handler then reads it to select, mark and zoom. Both upload buttons follow the
 * same order: GetStampForUser names the data, GetZipFileName builds a temp zip path, compression
 * reports through ReportCompressionProgress, and SendDataToFtp uploads into a folder named after
 * the stamp. progressBar1 and labelProgressBar are shared by every long action here, and each one
 * resets them when it ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Data;
using System.Globalization;
using Tools.Progressbar;
using Tools.Controllers;
using System.Reflection;
using System.Threading;
using System.Drawing;
using GMap.NET;
using GMap.NET.MapProviders;
using Tools.Locale;
using Tools.Services.GMap.GMap.NET.WindowsForms.GMap.NET.WindowsForms.Markers;
using Tools.Helpers;
using System.CodeDom;
using Microsoft.Win32;
using Ionic.Zip;
using Ionic.Zlib;
using System.Security.Cryptography;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Tools.DataServices;
using Exception = System.Exception;
using Tools.Properties;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;

namespace Tools.Forms
{
    public partial class OknoProgramu : Form
    {
        #region events

        /// <summary>
        /// Runs only for the map-icon column. It plots the rows stored in _rColLog by
        /// LogGridCellMouseDown as green markers, centres on the first selected row, zooms to fit
        /// them all and switches to the map page. Selections over 5000 rows are refused with a
        /// message.
        /// </summary>
        private void LogGridCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != ColumnLogMap.Index) { return; }

            // A clicked row with no latitude or longitude (shown as LStrings.NotFound) cannot be
            // placed, so the click is ignored.
            if (logGrid.Rows[e.RowIndex].Cells[sIRKADataGridViewTextBoxColumn.Name].Value.ToString() == LStrings.NotFound || logGrid.Rows[e.RowIndex].Cells[dELKADataGridViewTextBoxColumn.Name].Value.ToString() == LStrings.NotFound) { return; }

            try
            {
                if (_rColLog.Count > 5000)
                {
                    MessageBox.Show(LStrings.GeoMaxMarkers, LStrings.Error);
                }
                else
                {
                    tiskToolStripMenuItem.Enabled = true;
                    // Re-selects only the stored rows that have both coordinates, so
                    // logGrid.SelectedRows below holds just the plottable points. Cells 1 and 2
                    // are the coordinate columns used throughout this method.
                    foreach (DataGridViewRow r in _rColLog)
                    {
                        r.Selected = r.Cells[1].Value.ToString() != LStrings.NotFound && r.Cells[2].Value.ToString() != LStrings.NotFound;
                    }
                    InitializeGmapControl("logGrid");

                    labelProgressBar.Text = LStrings.WaitPlease;
                    labelProgressBar.Refresh();

                    // The bar shows one third progress while the map and provider list are
                    // prepared, then jumps to the maximum once markers are placed.
                    Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum / 3, progressBar1);

                    comboBoxProvider.ValueMember = "Name";
                    comboBoxProvider.DataSource = FilterProvidersList();
                    // Builds the provider list and then restores the saved provider. SelectedValue
                    // matches on the "Name" member set just above.
                    comboBoxProvider.SelectedValue = Properties.Settings.Default.MapProvider;

                    // Markers from any earlier plot are removed from every existing overlay before
                    // new overlays are added, so old points do not mix with the new selection.
                    foreach (GMapOverlay overlay in gMapControl.Overlays)
                        overlay.Markers.Clear();

                    PanelMainControl.SelectedPage = PanelGeoControl;
                    PanelMain.SelectedPage = PanelGeo;

                    GMapOverlay poiGpsOverlay = new GMapOverlay(gMapControl, "GpsOverlay");
                    GMapOverlay poiRoutesOverlay = new GMapOverlay(gMapControl, "RoutesOverlay");

                    try
                    {
                        // Centres on the first selected row. A coordinate that fails to convert
                        // only shows the exception text; marker creation still continues.
                        gMapControl.Position = new PointLatLng(Convert.ToDouble(logGrid.SelectedRows[0].Cells[1].Value), Convert.ToDouble(logGrid.SelectedRows[0].Cells[2].Value));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }

                    // Speed extremes are taken once over the whole selection and passed to each
                    // marker, so every marker is built against the same bounds.
                    var maxSpeed = getMaxSpeed(logGrid.SelectedRows);
                    var minSpeed = getMinSpeed(logGrid.SelectedRows);
                    foreach (DataGridViewRow rowGps in logGrid.SelectedRows)
                    {
                        float? angle = null;
                        try
                        {
                            // The heading is read from the log table row found by the grid's ID
                            // cell and parsed with the invariant culture. An empty ID, a missing
                            // row or a bad number leaves the bearing null.
                            if (rowGps.Cells[iDDataGridViewTextBoxColumn.Index].Value.ToString() != string.Empty)
                                angle = float.Parse(ptData.Log.FindByID(Convert.ToInt32(rowGps.Cells[iDDataGridViewTextBoxColumn.Index].Value.ToString())).ANGLE, CultureInfo.InvariantCulture);
                        }
                        catch (Exception)
                        {
                            angle = null;
                        }
                        var gpsMarker =
                                new GMapMarkerGoogleGreen(
                                        new PointLatLng(Convert.ToDouble(rowGps.Cells[1].Value),
                                                        Convert.ToDouble(rowGps.Cells[2].Value)), maxSpeed, minSpeed)
                                {
                                    // The tooltip takes its text from cell 4. Speed reads the
                                    // bound row's SPEED field, where a DBNull or non-double value
                                    // gives null, and Tag keeps the grid row so a marker can be
                                    // traced back to it.
                                    ToolTipText = rowGps.Cells[4].Value.ToString(),
                                    ToolTipMode = MarkerTooltipMode.OnMouseOver,
                                    Bearing = angle,
                                    Speed = ((DataRowView)rowGps.DataBoundItem).Row["SPEED"] as double?,
                                    Tag = rowGps
                                };

                        var tooltip = gpsMarker.ToolTip;
                        var family = new FontFamily("Arial");
                        tooltip.Font = new Font(family, 7);
                        tooltip.Format.Alignment = StringAlignment.Near;
                        poiGpsOverlay.Markers.Add(gpsMarker);

                    }

                    gMapControl.Overlays.Add(poiGpsOverlay);
                    gMapControl.Overlays.Add(poiRoutesOverlay);
                    // GetRectOfAllMarkers returns null when the overlay has no markers. In that
                    // case zoom and the zoom trackbar are left as they were.
                    var rect = gMapControl.GetRectOfAllMarkers(poiGpsOverlay.Id);
                    if (rect != null)
                    {
                        gMapControl.SetZoomToFitRect(rect.Value);
                        // With a Bing provider, a control maximum equal to the provider's maximum
                        // zoom is lowered by one level.
                        if (gMapControl.MapProvider is BingMapProvider && gMapControl.MapProvider.MaxZoom != null && gMapControl.MaxZoom == gMapControl.MapProvider.MaxZoom.Value)
                            gMapControl.MaxZoom = gMapControl.MaxZoom - 1;
                        // Keeps the zoom trackbar in step with the zoom chosen by
                        // SetZoomToFitRect.
                        _zoomTrack.Value = Convert.ToInt32(gMapControl.Zoom);
                    }
                    gMapControl.Focus();

                    Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum, progressBar1);
                    buttonCenterMap.PerformClick();
                    labelProgressBar.Text = string.Empty;
                    labelProgressBar.Refresh();
                    Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
                }
            }
            catch (System.IO.FileNotFoundException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Stores the rows to plot before the click finishes. Ignores other columns and the header
        /// row (index -1). If nothing is selected, the clicked row is selected first, so _rColLog
        /// never holds an empty selection for a valid cell.
        /// </summary>
        private void LogGridCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != ColumnLogMap.Index || !(e.RowIndex > -1))
                return;

            try
            {
                if (logGrid.SelectedRows.Count > 0)
                {
                    _rColLog = logGrid.SelectedRows;
                }
                else
                {
                    logGrid.Rows[e.RowIndex].Selected = true;
                    _rColLog = logGrid.SelectedRows;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shifts every log time one hour later and counts the shift in textBox1. When the counter
        /// already reads 12, the text is set to Resources.LogHourMax and no rows change, which caps
        /// the offset at +12.
        /// </summary>
        private void LogHourPlusClick(object sender, EventArgs e)
        {
            if (Convert.ToInt32(textBox1.Text) == 12)
            {
                textBox1.Text = Resources.LogHourMax;
            }
            else
            {

                textBox1.Text = (Convert.ToInt32(textBox1.Text) + 1).ToString(CultureInfo.InvariantCulture);

                var waitForm = new WaitDialog();
                waitForm.Show(this);

                waitForm.CenterToParent();

                // Each CAS value is advanced one hour and written back through a format-and-parse
                // round trip with one shared pattern. A row that throws
                // ArgumentOutOfRangeException, such as a time at the end of the DateTime range,
                // keeps its old value and the loop goes on.
                for (int i = 0; i < ptData.Log.Rows.Count; i++)
                {
                    try
                    {

                        DataRow row = ptData.Log.Rows[i];
                        DateTime dat = Convert.ToDateTime(row[ptData.Log.CASColumn]);
                        dat = dat.AddHours(1);
                        string result = dat.ToString("{0:dd.MM.yyyy HH:mm:ss}");

                        row[ptData.Log.CASColumn] = DateTime.ParseExact(result, "{0:dd.MM.yyyy HH:mm:ss}", CultureInfo.CurrentCulture.DateTimeFormat);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }

                waitForm.Close();
            }
        }

        /// <summary>
        /// Mirrors LogHourPlusClick with a step of minus one hour. Reaching -12 sets the text to
        /// Resources.LogHourMin without changing any row, so the counter stays within -12..+12.
        /// </summary>
        private void LogHourMinusClick(object sender, EventArgs e)
        {
            if (Convert.ToInt32(textBox1.Text) == -12)
            {
                textBox1.Text = Resources.LogHourMin;
            }
            else
            {
                textBox1.Text = (Convert.ToInt32(textBox1.Text) - 1).ToString(CultureInfo.InvariantCulture);

                var waitForm = new WaitDialog();
                waitForm.Show(this);

                waitForm.CenterToParent();

                // Same per-row round trip as the plus handler, moving each time back one hour.
                // Rows that throw ArgumentOutOfRangeException are skipped.
                for (int i = 0; i < ptData.Log.Rows.Count; i++)
                {
                    try
                    {

                        DataRow row = ptData.Log.Rows[i];
                        DateTime dat = Convert.ToDateTime(row[ptData.Log.CASColumn]);
                        dat = dat.AddHours(-1);
                        string result = dat.ToString("{0:dd.MM.yyyy HH:mm:ss}");

                        row[ptData.Log.CASColumn] = DateTime.ParseExact(result, "{0:dd.MM.yyyy HH:mm:ss}", CultureInfo.CurrentCulture.DateTimeFormat);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                    }
                }
                waitForm.Close();
            }

        }

        /// <summary>
        /// Every cell in the map column is drawn with the column's icon, whatever its bound value.
        /// A row whose SIRKA cell reads LStrings.NotFound is greyed out, matching the rows the map
        /// click refuses to plot.
        /// </summary>
        private void LogGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == ColumnLogMap.Index) e.Value = ColumnLogMap.Image;
            if (logGrid.Columns[e.ColumnIndex] != sIRKADataGridViewTextBoxColumn || Convert.ToString(e.Value) != LStrings.NotFound) { return; }

            logGrid.Rows[e.RowIndex].DefaultCellStyle = new DataGridViewCellStyle() { ForeColor = Color.Gray };
        }

        /// <summary>
        /// Clicking the CAS header sorts by the ID column instead, toggling between ascending and
        /// descending. The sort glyph is drawn on the CAS header to show the new order. Clicking
        /// any other header clears that glyph.
        /// </summary>
        private void LogGridColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.ColumnIndex == cASDataGridViewTextBoxColumn.Index)
            {
                // The direction is read before sorting: a current "Ascending" order gives
                // Descending, and any other order (including none) gives Ascending.
                logGrid.Sort(iDDataGridViewTextBoxColumn, logGrid.SortOrder.ToString() == "Ascending" ? ListSortDirection.Descending : ListSortDirection.Ascending);
                cASDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection = logGrid.SortOrder.ToString() == "Ascending" ? SortOrder.Ascending : SortOrder.Descending;
            }
            else
                cASDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
        }

        /// <summary>
        /// One handler serves the Czech, English and German menu items. It checks only the sender's
        /// item, stores its culture code in the settings and saves them.
        /// </summary>
        private void CzechToolStripMenuItemClick(object sender, EventArgs e)
        {
            string actLocale = Properties.Settings.Default.Lang;

            if (sender == toolStripMenuItemCzech)
            {
                toolStripMenuItemEnglish.Checked = false;
                toolStripMenuItemGerman.Checked = false;
                toolStripMenuItemCzech.Checked = true;
                Properties.Settings.Default.Lang = "cs-CZ";
            }

            if (sender == toolStripMenuItemEnglish)
            {
                toolStripMenuItemCzech.Checked = false;
                toolStripMenuItemGerman.Checked = false;
                toolStripMenuItemEnglish.Checked = true;
                Properties.Settings.Default.Lang = "en-US";
            }

            if (sender == toolStripMenuItemGerman)
            {
                toolStripMenuItemEnglish.Checked = false;
                toolStripMenuItemCzech.Checked = false;
                toolStripMenuItemGerman.Checked = true;
                Properties.Settings.Default.Lang = "de-DE";
            }

            Properties.Settings.Default.Save();

            // A restart is offered only when the saved language really changed. Choosing the same
            // language again does nothing more.
            if (actLocale != Properties.Settings.Default.Lang)
            {
                if (MessageBox.Show(LStrings.ConfChangeLang, LStrings.ConfChangeLangCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The restart launches a new copy of the same executable and then kills this
                    // process. Kill ends it without raising FormClosing, so
                    // OknoProgramuFormClosing does not run on this path.
                    var currentProcess = Process.GetCurrentProcess();
                    var info = new ProcessStartInfo { FileName = Application.ExecutablePath, Arguments = null };
                    var p = new Process { StartInfo = info };
                    p.Start();
                    currentProcess.Kill();
                }
            }
        }

        /// <summary>
        /// Searches for the typed text and then clears the box, so each search starts from an empty
        /// field.
        /// </summary>
        private void ButtonSearchClick(object sender, EventArgs e)
        {
            SearchGpsPoint();
            textBoxSearch.Text = String.Empty;
        }

        /// <summary>
        /// Only the Return key starts a search. Other keys pass through untouched.
        /// </summary>
        private void TextBoxSearchKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
            {
                return;
            }

            SearchGpsPoint();
            textBoxSearch.Text = String.Empty;
        }

        /// <summary>
        /// Moves the POI grid's current cell to the first match found, trying columns in grid order
        /// and showing a wait cursor while it scans.
        /// </summary>
        private void SearchGpsPoint()
        {
            Cursor = Cursors.WaitCursor;
            foreach (DataGridViewColumn column in poiDatabase.Columns)
            {
                // The match is case-insensitive. The where clause tests the untrimmed texts and
                // FirstOrDefault then requires a match after trimming both sides. An empty search
                // text is contained in every value, so it picks the first row's cell in the first
                // visible column.
                DataGridViewRow row = (from r in poiDatabase.Rows.Cast<DataGridViewRow>()
                                       where Convert.ToString(r.Cells[column.Name].Value).ToLower().Contains(textBoxSearch.Text.ToLower())
                                       select r).FirstOrDefault(x => Convert.ToString(x.Cells[column.Name].Value).ToLower().Trim().Contains(textBoxSearch.Text.ToLower().Trim()));

                // The map column has no values, and a hidden column's cell cannot become current.
                // The first column that matches keeps the selection.
                if (row != null && column.Visible)
                {
                    poiDatabase.CurrentCell = row.Cells[column.Name];
                    break;
                }
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// SelectAll is posted with BeginInvoke so it runs after the Enter event has finished, once
        /// focus handling is complete.
        /// </summary>
        private void TextBoxSearchEnter(object sender, EventArgs e)
        {
            this.BeginInvoke((MethodInvoker)(() => textBoxSearch.SelectAll()));
        }

        /// <summary>
        /// Validates the two e-mail fields and then updates an existing registration or inserts a
        /// new customer. On a server failure the customer's e-mail is restored from the settings,
        /// so the saved address and _customer stay in sync. The button stays disabled until all
        /// messages are closed.
        /// </summary>
        private void ButtonConfirmEmailClick(object sender, EventArgs e)
        {

            _deviceSettings.LoadUserSettings();

            buttonConfirmEmail.Enabled = false;
            labelProgressBar.Text = LStrings.WaitPlease;
            panelDolni.Refresh();
            // The checks run in a fixed order: address format first, then equality of both fields.
            // Only the first failing check is reported.
            if (ToolsHelper.IsEmail(textBoxEmail1.Text))
            {
                if (textBoxEmail1.Text == textBoxEmail2.Text)
                {
                    // Registration is looked up by e-mail, device serial number and device
                    // version, which _deviceSettings.LoadUserSettings above prepares.
                    if (UploadData.IsRegistered(_customer, textBoxEmail1.Text, _baseDeviceInfo.Serial.Number, _deviceSettings.DeviceVersion))
                    {
                        Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum / 2, progressBar1);
                        _customer.Email = textBoxEmail1.Text;
                        // The previously saved address is passed with the new one so the existing
                        // record can be updated. The settings change only after the server
                        // confirms.
                        if (UploadData.UpdateCustomer(_customer, Properties.Settings.Default.Email))
                        {
                            Properties.Settings.Default.Email = _customer.Email;
                            Properties.Settings.Default.Save();
                            MessageBox.Show(LStrings.RegCustomerUpdateSucces);
                        }
                        else
                        {
                            _customer.Email = Properties.Settings.Default.Email;
                            MessageBox.Show(LStrings.RegCustomerFailed);
                        }
                    }
                    else
                    {
                        _customer.Email = textBoxEmail1.Text;
                        // A device that is not yet registered gets a new customer record. The new
                        // address is saved only if the insert succeeds.
                        if (UploadData.InsertCustomer(_customer))
                        {
                            Properties.Settings.Default.Email = _customer.Email;
                            Properties.Settings.Default.Save();
                            MessageBox.Show(LStrings.RegCustomerInsertSucces);
                        }
                        else
                        {
                            _customer.Email = Properties.Settings.Default.Email;
                            MessageBox.Show(LStrings.RegCustomerFailed);
                        }
                    }
                }
                else
                {
                    MessageBox.Show(LStrings.RegCustomerFieldsNotTheSame);
                }
            }
            else
            {
                MessageBox.Show(LStrings.RegCustomerAddressIsNotValid);
            }
            
            buttonConfirmEmail.Enabled = true;
            Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
            labelProgressBar.Text = String.Empty;
        }

        /// <summary>
        /// Repaints the form, the left menu and the bottom panel after a resize.
        /// </summary>
        private void OknoProgramuSizeChanged(object sender, EventArgs e)
        {
            Refresh();
            PanelLeveMenu.Refresh();
            panelDolni.Refresh();
        }

        /// <summary>
        /// Same repaint as the resize handler, run when the left menu panel moves.
        /// </summary>
        private void PanelLeveMenuMove(object sender, EventArgs e)
        {
            Refresh();
            PanelLeveMenu.Refresh();
            panelDolni.Refresh();
        }

        /// <summary>
        /// Drives an IProgressCallback through 100 steps of about 100 ms each, setting the step
        /// text and position before each pause. It stops early when IsAborting is set before or
        /// after the pause. Passing anything that is not an IProgressCallback does nothing.
        /// </summary>
        private static void DoSomeWork(Object status)
        {
            IProgressCallback callback = status as IProgressCallback;   // callback may be null

            try
            {
                if (callback != null)
                {
                    callback.Begin(0, 100);  // set the range: 0 to 100 percent

                    for (int i = 0; i < 100; i++)   // simulate performing 100 operations
                    {
                        // update status every so often

                        // first, set the current text status
                        callback.SetText(String.Format(CultureInfo.InvariantCulture, "Performing op: {0}", i));

                        // now, update progress
                        callback.StepTo(i);

                        // if we've been asked to end, get out quick!
                        if (callback.IsAborting)
                        {
                            break;      // get out of the "for" loop
                        }

                        Thread.Sleep(100);    // pause to simulate some work

                        if (callback.IsAborting)
                        {
                            break;          // get out of the "for" loop
                        }

                    }   // end of for loop
                }
            }

                // these catch clauses keep us from an unhandled exception when canceling the  
                // operation (thread is Interrupted or Aborted)

            catch (ThreadAbortException)
            {
            }

            catch (ThreadInterruptedException)
            {
            }

            finally
            {
                // End is called on every exit path, including abort or interrupt, so the progress
                // window can close.
                if (callback != null)
                {
                    callback.End();     // ProgressCallback method to cleanup after worker thread
                }
            }
        }

        /// <summary>
        /// Replaces everything from the last dot onward with Resources.ZipExtension; for example
        /// "log.txt" becomes "log" plus that extension. A name with no dot makes LastIndexOf return
        /// -1, and Remove then throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetZipFileName(string fileName)
        {
            var result = fileName.Remove(fileName.LastIndexOf('.'), fileName.Length - fileName.LastIndexOf('.')) +
                         Resources.ZipExtension;
            return result;
        }

        /// <summary>
        /// Lets the user pick a log file, warns that the upload is slow, zips the file into the
        /// temp folder and uploads it to DefaultFtpLogDestination plus the user stamp. Every exit
        /// path closes the wait dialog and re-enables the send button.
        /// </summary>
        private void ButtonOdeslatUlozenePoplachyClick(object sender, EventArgs e)
        {
            buttonMenuSendData.Enabled = false;

            var waitForm = new WaitDialog();


            openFileDialog1.Filter = LStrings.FilterImg;
            openFileDialog1.FileName = Resources.DefaultLogName;
            progressBar1.Maximum = 100;

            waitForm.Show(this);
            waitForm.CenterToParent();
            Refresh();

            // The stamp is checked before the dialog opens. Without a serial number,
            // GetStampForUser shows its own error and the file dialog never appears.
            if (GetStampForUser() == null || openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                waitForm.Close();
                buttonMenuSendData.Enabled = true;
                return;
            }

            if (MessageBox.Show(LStrings.ActionWillTakeLongTime, LStrings.WarningCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) !=
                DialogResult.Yes)
            {
                buttonMenuSendData.Enabled = true;
                waitForm.Close();
                return;
            }

            // The zip is named from the stamp and written into the temp folder. GetZipFileName
            // strips the extension just appended and adds it back, so the path ends in exactly one
            // zip extension.
            var zipFilePath = GetZipFileName(Path.GetTempPath() + GetStampForUser() + Resources.ZipExtension);

            labelProgressBar.Text = LStrings.CompressionInProgress;
            panelDolni.Refresh();

            // BestSpeed favours time over archive size. SaveProgress drives progressBar1 while
            // zip.Save writes the archive.
            using (var zip = new ZipFile())
            {
                zip.CompressionLevel = CompressionLevel.BestSpeed;
                zip.SaveProgress += ReportCompressionProgress;

                zip.AddFile(openFileDialog1.FileName);
                zip.Save(zipFilePath);
            }

            // The temp zip is deleted only after a successful upload. After a failure it stays in
            // the temp folder.
            if (SendDataToFtp(zipFilePath, Resources.DefaultFtpLogDestination + GetStampForUser()))
            {
                Progressbar.Progressbar.UpdateProgressLabel(LStrings.Done, labelProgressBar);
                Progressbar.Progressbar.UpdateProgressLabel(LStrings.LogWasUploaded, labelProgressBar);
                File.Delete(zipFilePath);
            }
            else
            {
                Progressbar.Progressbar.UpdateProgressLabel(LStrings.Error, labelProgressBar);
                Progressbar.Progressbar.UpdateProgressLabel(LStrings.FtpProblem, labelProgressBar);
            }

            labelProgressBar.Text = string.Empty;
            Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
            waitForm.Close();
            buttonMenuSendData.Enabled = true;
        }

        /// <summary>
        /// Connects on port 21 without SSL using credentials from the resources, creates the target
        /// folder and uploads the file into it. The result is true only when the upload returns
        /// normally. IO, socket and FTP command errors are logged, shown and reported as false.
        /// Other exception types reach the caller.
        /// </summary>
        private bool SendDataToFtp(string file, string dir)
        {
            try
            {
                const int port = 21;
                string server = Resources.FtpServer;
                string user = Resources.FtpUser;
                string pass = Resources.FtpPass;

                var ftp = new System.Net.FtpClient.FtpClient
                {
                    Server = server,
                    Username = user,
                    Password = pass,
                    Port = port,
                    SslMode = System.Net.FtpClient.FtpSslMode.None,
                };

                ftp.TransferProgress += FtpChangedProgress;
                // Create is followed by an existence check, so a folder that could not be made
                // gives false before any upload is tried.
                ftp.CreateDirectory(dir);
                if (!ftp.DirectoryExists(dir))
                    return false;

                ftp.SetWorkingDirectory(dir);
                ftp.Upload(file);

                // The progress handler is detached only on the success path. When an exception is
                // caught it stays attached to this client.
                ftp.TransferProgress -= FtpChangedProgress;
                return true;
            }
            catch (IOException ee)
            {
                Logger.Log.Error(ee);
                ToolsMessageBox.Show(LStrings.FtpProblem + ee, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
                return false;
            }
            catch (SocketException ee)
            {
                Logger.Log.Error(ee);
                ToolsMessageBox.Show(LStrings.FtpProblem + ee, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
                return false;
            }
            catch (System.Net.FtpClient.FtpCommandException ee)
            {
                Logger.Log.Error(ee);
                ToolsMessageBox.Show(LStrings.FtpProblem + ee, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
                return false;
            }
        }

        /// <summary>
        /// Copies the transfer percentage to progressBar1 and shows a "done" box when the transfer
        /// reports completion. A value the bar rejects, or any other error, is logged and shown
        /// instead of being thrown back into the FTP client.
        /// </summary>
        public void FtpChangedProgress(System.Net.FtpClient.FtpTransferInfo e)
        {
            try
            {
                progressBar1.Value = Convert.ToInt32(e.Percentage);
                if (e.Complete)
                    ToolsMessageBox.Show(LStrings.Done, string.Empty, EnumMessageIcon.Information, EnumMessageButton.Ok);
            }
            catch (Exception ee)
            {
                Logger.Log.Error(ee);
                ToolsMessageBox.Show(LStrings.SendDataErrorWhenUpdatingProgress + ee, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
            }
        }

        /// <summary>
        /// Builds the folder and file stamp from the device serial number and the current UTC time.
        /// For hour 14, minute 07, second 09, the time part becomes "14-07-09", since colons are
        /// replaced by dashes to keep the stamp usable as a path segment. Without a serial number
        /// it shows an error and returns null, and callers must stop on null.
        /// </summary>
        private string GetStampForUser()
        {
            if (_baseDeviceInfo.Serial.Number != null)
            {
                var date = DateTime.Now;
                date = date.ToUniversalTime();
                return _baseDeviceInfo.Serial.Number + "-" + date.ToString("dd-MM-yyyy HH:mm:ss").Replace(':', '-');
            }
            ToolsMessageBox.Show(LStrings.CannotFindSerialNumber, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
            return null;
        }

        /// <summary>
        /// Maps zip save events onto the shared bar. Entry byte counts become a percentage; for
        /// example 512 of 2048 bytes gives 25. Completion resets the bar and switches the label to
        /// the sending message. A zero total gives NaN, whose conversion throws, and the empty
        /// catch absorbs that error.
        /// </summary>
        private void ReportCompressionProgress(object sender, SaveProgressEventArgs args)
        {
            try
            {
                switch (args.EventType)
                {
                    case ZipProgressEventType.Saving_Completed:
                        labelProgressBar.Text = LStrings.SendingData;
                        Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
                        Refresh();
                        break;
                    case ZipProgressEventType.Saving_EntryBytesRead:
                        progressBar1.Value = Convert.ToInt32(((double)args.BytesTransferred / (double)args.TotalBytesToTransfer) * 100);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uploads rjcfg.txt and cfg.txt together as one zip into DefaultFtpSettingsLocation plus
        /// the stamp. Both files are looked up by relative name, so they must exist in the current
        /// working directory. If either is missing, only a message is shown.
        /// </summary>
        private void ButtonOdeslatNastaveniClick(object sender, EventArgs e)
        {
            var waitForm = new WaitDialog();

            if (File.Exists("rjcfg.txt") && File.Exists("cfg.txt"))
            {
                var stamp = GetStampForUser();
                // Returns before the wait dialog is shown, so nothing needs closing when the stamp
                // is missing.
                if (stamp == null) return;
                var dir = Resources.DefaultFtpSettingsLocation + stamp;
                var zipFilePath = GetZipFileName(Path.GetTempPath() + stamp + Resources.ZipExtension);

                labelProgressBar.Text = LStrings.CompressionInProgress;
                waitForm.Show(this);
                waitForm.CenterToParent();
                waitForm.Refresh();
                using (var zip = new ZipFile())
                {
                    zip.CompressionLevel = CompressionLevel.BestSpeed;
                    zip.SaveProgress += ReportCompressionProgress;

                    zip.AddFile("rjcfg.txt");
                    zip.AddFile("cfg.txt");
                    zip.Save(zipFilePath);
                }

                if (SendDataToFtp(zipFilePath, dir))
                {
                    Progressbar.Progressbar.UpdateProgressLabel(LStrings.Done, labelProgressBar);
                    MessageBox.Show(LStrings.SettingsWereUploaded);
                }

                labelProgressBar.Text = string.Empty;
                Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
                // Unlike the log upload, this path deletes the temp zip whether or not the upload
                // succeeded.
                File.Delete(zipFilePath);
                waitForm.Close();
            }
            else
                MessageBox.Show(LStrings.ConfigsWereNotFound);
        }

        /// <summary>
        /// On close, the log filter checkboxes are saved and a leftover file path stored in the
        /// settings is removed.
        /// </summary>
        private void OknoProgramuFormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Log.Info("Exiting tools ");
            SetLogPreferences();
            CheckPreviousVersionDeleted();
        }

        /// <summary>
        /// Tries to delete the file recorded in NotDeletedPath. The setting is cleared only once
        /// the file is gone, so a failed delete keeps the path for another try on the next close.
        /// Exceptions are swallowed and do not block closing.
        /// </summary>
        private void CheckPreviousVersionDeleted()
        {
            try
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.NotDeletedPath))
                {
                    File.Delete(Properties.Settings.Default.NotDeletedPath.Trim());
                    if (!File.Exists(Properties.Settings.Default.NotDeletedPath))
                    {
                        Properties.Settings.Default.NotDeletedPath = string.Empty;
                        Properties.Settings.Default.Save();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes each log filter checkbox to its setting and saves once at the end. Settings are
        /// only persisted here, on close, so they survive the next start.
        /// </summary>
        private void SetLogPreferences()
        {
            Properties.Settings.Default.LogShowNewStart = checkBoxLogNovyStart.Checked;
            Properties.Settings.Default.LogShowErrors = checkBoxLogError.Checked;
            Properties.Settings.Default.LogShowLoggerVoltage = checkBoxLogNapetiLogger.Checked;
            Properties.Settings.Default.LogShowPrivateTrip = checkBoxLogSoukCesta.Checked;
            Properties.Settings.Default.LogShowFirmware = checkBoxLogVFirmaware.Checked;
            Properties.Settings.Default.LogShowBusinessTrip = checkBoxLogSluzCesta.Checked;
            Properties.Settings.Default.LogShowFrequence = checkBoxLogFrekvence.Checked;
            Properties.Settings.Default.LogShowAlarmCZ = checkBoxLogPoplachCZ.Checked;
            Properties.Settings.Default.LogShowAlarmEU = checkBoxLogPoplachEU.Checked;
            Properties.Settings.Default.LogShowAlarmSK = checkBoxLogAlarmSK.Checked;
            Properties.Settings.Default.LogShowPointId = checkBoxLogIdBodu.Checked;
            Properties.Settings.Default.LogShowAverageSpeed = checkBoxLogAverageSpeed.Checked;
            Properties.Settings.Default.LogShowTempAndVoltage = checkBoxLogTempAndVolatage.Checked;
            Properties.Settings.Default.LogShowLaser = checkBoxLogLaser.Checked;
            Properties.Settings.Default.LogEndTrip = checkBoxLogEndOfTrip.Checked;
            Properties.Settings.Default.LogLaserError = checkBoxLogLaserError.Checked;
            Properties.Settings.Default.LogRadarError = checkBoxLogRadarError.Checked;
            Properties.Settings.Default.LogShowServiceTypePoint = checkBoxLogServicePoints.Checked;
            Properties.Settings.Default.LogShowInfraCamera = checkBoxLogInfraCamera.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Repaints the whole form each time it is activated.
        /// </summary>
        private void OknoProgramuActivated(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Shows the database description and version with its state in three labels and colours
        /// all three with one colour. The description is also persisted, so it is available without
        /// a new update check.
        /// </summary>
        public void SetUpdateInfo(string dbDescription, string curDBversion, string updateState, Color color)
        {
            Properties.Settings.Default.DbDescription = dbDescription;
            // The version text is built as description, " v", version; the two later labels also
            // append the state in parentheses.
            labelProvozniStavVerzeDatabaze.Text = dbDescription + @" v" + curDBversion.ToString(CultureInfo.InvariantCulture);
            labelProvozniStavDatatbazeStav.Text = updateState;
            labelProvozniStavDatatbazeStav.ForeColor = color;
            labelPOIAktStav.Text = dbDescription + @" v" + curDBversion.ToString(CultureInfo.InvariantCulture) + @"(" + updateState + @")";
            labelPOIAktStav.ForeColor = color;
            labelUpdateDBState.Text = dbDescription + @" v" + curDBversion.ToString(CultureInfo.InvariantCulture) + @"(" + updateState + @")";
            labelUpdateDBState.ForeColor = color;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Updates only the state text and colour. labelPOIAktStav is recoloured but keeps its last
        /// full text, so it still shows the description and version from the other overload.
        /// </summary>
        public void SetUpdateInfo(string updateState, Color color)
        {
            labelProvozniStavDatatbazeStav.Text = updateState;
            labelProvozniStavDatatbazeStav.ForeColor = color;
            labelPOIAktStav.ForeColor = color;
            labelUpdateDBState.Text = updateState;
            labelUpdateDBState.ForeColor = color;

        }

        /// <summary>
        /// Sets the firmware update state text and its colour.
        /// </summary>
        public void SetFwUpdateInfo(string updateState, Color color)
        {
            labelFwVersionState.Text = updateState;
            labelFwVersionState.ForeColor = color;
        }
        /// <summary>
        /// Each checkbox handler below copies its new state straight into the radar or laser module
        /// model, which holds the values until the model is used elsewhere.
        /// </summary>
        private void CheckBoxVoiceSignaliationKKACheckedChanged(object sender, EventArgs e)
        {
            _radarModuleModel.VoiceSignalizationKKA = checkBoxVoiceSignaliationKKA.Checked;
        }

        private void CheckBoxRadarVoiceSignalizationCheckedChanged(object sender, EventArgs e)
        {
            _radarModuleModel.RadarVoiceSignalization = checkBoxRadarVoiceSignalization.Checked;
        }

        private void CheckBoxActiveTempomatCheckedChanged(object sender, EventArgs e)
        {
            _laserModuleModel.ActiveTempomat = checkBoxActiveTempomat.Checked;
        }

        private void CheckBoxPoliscanCheckedChanged(object sender, EventArgs e)
        {
            _laserModuleModel.Poliscan = checkBoxPoliscan.Checked;
        }

        /// <summary>
        /// The parking value is inverted: a checked box stores 0 and an unchecked box stores 1.
        /// </summary>
        private void checkBoxParkingFunction_CheckedChanged(object sender, EventArgs e)
        {
            _laserModuleModel.Parking = checkBoxParkingFunction.Checked ? 0 : 1;
        }

        private void CheckBoxLaserDetectionCheckedChanged(object sender, EventArgs e)
        {
            _laserModuleModel.LaserDetection = checkBoxLaserDetection.Checked;
        }
        #endregion

    }
}
