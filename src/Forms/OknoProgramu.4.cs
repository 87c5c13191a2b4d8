/*
 * Event handlers for the main form that copy checkbox and track bar states into the user, GPS
 * alarm, radar and laser settings models. They also copy or purge log image files, edit the POI
 * grid bound to ptData.Gps, and page and filter the log grid read through _logger. A log copy runs
 * in three steps that share the fields _cestakLoguPuv, _cestakLoguCopy and _skoki: the button
 * handler stores both paths and starts backgroundWorkerCopyLog, DoWork copies the file in chunks,
 * and each progress report adds _skoki to the bar. Both grids are filtered by setting "not in"
 * expressions on their BindingSource, and the log filter is rebuilt from the checkboxes that are
 * left unchecked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Tools.BackgroundWorkers;
using Tools.Controllers;
using Tools.DataServices;
using Tools.Helpers;
using Tools.Locale;
using Tools.Properties;

namespace Tools.Forms
{
    public partial class OknoProgramu : Form
    {
        #region EventHandlers

        /// <summary>
        /// Shows the muted-volume controls only while muting is on. It keeps the model's
        /// MutedVolume at or below Volume, and the track bars follow the model.
        /// </summary>
        private void CheckBoxMuteCheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxMute.Checked)
            {
                trackBarMutedVolume.Visible = false;
                labelMutedVolume.Visible = false;
                labelMutedVolumeValue.Visible = false;
                labelMutedVolumeMinValue.Visible = false;
                labelMutedVolumeMaxValue.Visible = false;
                //nastavi zaovlani na aktualni hodnotu hlasitsoti, kvuli vheodne chybe v kodu
                _userSettingsModel.MutedVolume = _userSettingsModel.Volume;
                trackBarMutedVolume.Value = _userSettingsModel.MutedVolume;
            }
            else
            {
                trackBarMutedVolume.Visible = true;
                labelMutedVolume.Visible = true;
                labelMutedVolumeValue.Visible = true;
                labelMutedVolumeMinValue.Visible = true;
                labelMutedVolumeMaxValue.Visible = true;
                // nastavi default hodnotu tlumene hlasitosti podle aktualni hodnoty hlasitosti
                if (_userSettingsModel.Volume == 1)
                {
                    _userSettingsModel.Volume = 2;
                    trackBarVolume.Value = 2;
                    _userSettingsModel.MutedVolume = 1;
                    trackBarMutedVolume.Value = 1;
                }
                else if (_userSettingsModel.MutedVolume == _userSettingsModel.Volume)
                {
                    _userSettingsModel.MutedVolume = _userSettingsModel.Volume - 1;
                    trackBarMutedVolume.Value = trackBarVolume.Value - 1;
                }
            }
        }
        private void CheckBoxGongsCheckedChanged(object sender, EventArgs e)
        {
            _userSettingsModel.Gongs = checkBoxGongs.Checked;
        }
        private void CheckBoxStartingSoundCheckedChanged(object sender, EventArgs e)
        {
            _userSettingsModel.StartingSound = checkBoxStartingSound.Checked;
        }
        private void CheckBoxVoiceSignalizationsCheckedChanged(object sender, EventArgs e)
        {
            _userSettingsModel.VoiceSignalization = checkBoxVoiceSignalizations.Checked;
            // The group's visibility is read from the model after the flag is stored, so it is
            // refreshed on every toggle.
            groupBoxProtectorIIVOiceSignalization.Visible = _userSettingsModel.ShowGroupBoxProtectorIIVoiceSignalizations;
        }

        private void CheckBoxLostSignalGpsAlarmCheckedChanged(object sender, EventArgs e)
        {
            _gpsPointsSettingsModel.LostSignalGPSAlarm = checkBoxLostSignalGPSAlarm.Checked;
        }
        private void CheckBoxAverageSpeedAlarmCheckedChanged(object sender, EventArgs e)
        {
            _gpsPointsSettingsModel.AverageSpeedAlarm = checkBoxAverageSpeedAlarm.Checked;
        }
        private void CheckBoxAllowedSpeedAlarmCheckedChanged(object sender, EventArgs e)
        {
            _gpsPointsSettingsModel.AllowedSpeedAlarm = checkBoxAllowedSpeedAlarm.Checked;
        }

        private void CheckBoxAllowedLimitAlarmCheckedChanged(object sender, EventArgs e)
        {
            _gpsPointsSettingsModel.AllowedLimitsAlarm = checkBoxAllowedLimitsAlarm.Checked;
        }

        private void ButtonVymazatClick(object sender, EventArgs e)
        {
            // The worker is created before any dialog. Its events are subscribed only when the
            // purge actually starts.
            var file = new PurgeLogWorkerFull("Čištění logu", false);

            using (var openFileDialog = new OpenFileDialog { Filter = LStrings.FilterImg })
            {
                // The warning appears only after a file has been chosen. Cancelling either the
                // file dialog or the warning leaves the log and the progress bar untouched.
                if (openFileDialog.ShowDialog() != DialogResult.OK || ToolsMessageBox.Show(LStrings.PurgeLogWarning, LStrings.PurgeLogCaption, EnumMessageIcon.Warning, EnumMessageButton.OkCancel) != DialogResult.OK) return;

                labelProgressBar.Text = LStrings.PurgeLogInProgress;
                progressBar1.Value = progressBar1.Minimum;
                // worker_ProgressChanged and worker_WorkCompleted report the purge's progress and
                // result through the shared progress bar and label.
                file.ProgressChanged += worker_ProgressChanged;
                file.WorkCompleted += worker_WorkCompleted;
                file.PurgeLogNow(new PurgeLogWorkerFullModel
                {

                    FilePath = openFileDialog.FileName
                });
            }
        }

        private void ButtonKnihaJizdUlozitNaDiskClick(object sender, EventArgs e)
        {
            // One copy at a time: the worker cannot start again while it runs.
            if (backgroundWorkerCopyLog.IsBusy) return;
            openFileDialog1.Filter = LStrings.FilterImg;
            openFileDialog1.FileName = @"log";
            openFileDialog1.InitialDirectory = @" ";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The source path goes into a field because DoWork reads it on the worker thread.
            // Cancelling the save dialog ends here without starting a copy.
            _cestakLoguPuv = openFileDialog1.FileName;

            saveFileDialog1.Filter = LStrings.FilterImg;
            saveFileDialog1.FileName = @"log";
            saveFileDialog1.InitialDirectory = @" ";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _cestakLoguCopy = saveFileDialog1.FileName;
                labelProgressBar.Text = LStrings.CopyingLog;
                backgroundWorkerCopyLog.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It copies the source to the destination in chunks of up to
        /// 20,000,000 bytes and reports one progress step per chunk.
        /// </summary>
        private void BackgroundWorkerCopyLogDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                //inicializace progresbaru
                if (progressBar1.InvokeRequired)
                    progressBar1.BeginInvoke(new MethodInvoker(() =>
                                                               {
                                                                   progressBar1.Minimum = 0;
                                                                   progressBar1.Maximum = 100;
                                                                   Tools.Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
                                                               }));
                //copy log
                using var fileOriginal = new FileStream(_cestakLoguPuv, FileMode.Open);
                var readerOriginal = new BinaryReader(fileOriginal, Encoding.Default);
                using var fileCopy = new FileStream(_cestakLoguCopy, FileMode.Create);
                var writerCopy = new BinaryWriter(fileCopy, Encoding.Default);

                // This is the percent of the file that one chunk covers. A 100,000,000-byte file
                // gives 20,000,000 / 100,000,000 * 100 = 20, so five chunks add up to 100. A
                // 40,000,000-byte file gives 50 for each of its two chunks.
                _skoki = (int)(20000000d / readerOriginal.BaseStream.Length * 100);
                // PeekChar returns -1 at the end of the stream, so the loop runs while any bytes
                // remain. The last chunk may be shorter than 20,000,000 bytes.
                while (readerOriginal.PeekChar() != -1)
                {
                    var buffer = readerOriginal.ReadBytes(20000000);
                    writerCopy.Write(buffer);
                    // The value passed here is not read by the handler, which adds _skoki itself.
                    backgroundWorkerCopyLog.ReportProgress(_skoki);
                }
                //ukonceni source streamu a kopie
                readerOriginal.Close();
                fileOriginal.Close();
                writerCopy.Close();
                fileCopy.Close();
            }
            catch (Exception ex)
            {
                // Any I/O error is shown to the user and ends the copy, which then counts as
                // cancelled. The streams opened are closed as the try block is left.
                MessageBox.Show(ex.ToString());
                e.Cancel = true;
            }
        }

        private void BackgroundWorkerCopyLogProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report adds one chunk's share to the current bar value, so the bar grows by
            // _skoki for every chunk copied.
            Tools.Progressbar.Progressbar.UpdateProgress(progressBar1.Value + _skoki, progressBar1);
        }

        private void BackgroundWorkerCopyLogRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // e.Cancelled is true when DoWork set e.Cancel after an exception. A failed copy
                // leaves the bar where it stopped, and a finished copy fills it to Maximum.
                labelProgressBar.Text = e.Cancelled ? LStrings.Error : LStrings.Done;
                Tools.Progressbar.Progressbar.UpdateProgress(e.Cancelled ? progressBar1.Value : progressBar1.Maximum, progressBar1);
                // Blocks the UI thread so the result text and the bar stay visible before both
                // are reset.
                Thread.Sleep(600);
                labelProgressBar.Text = string.Empty;

                Tools.Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Shows the speed tolerance and stores it in the GPS points settings model.
        /// </summary>
        private void TrackBarToleranceHlaseniValueChanged(object sender, EventArgs e)
        {
            labelToleranceHlaseniHodnota.Text = trackBarSpeedTolerance.Value.ToString(CultureInfo.InvariantCulture);
            _gpsPointsSettingsModel.SpeedTolerance = trackBarSpeedTolerance.Value;

        }

        /// <summary>
        /// Posuv jezdce uživatelem: hodnotu zapíše jeho ValueChanged
        /// </summary>
        private void TrackBarScroll(object sender, EventArgs e)
        {
            ((TrackBar)sender).Focus();
        }

        /// <summary>
        /// Volume and label follow the slider, and the muted slider is clamped to it.
        /// </summary>
        private void TrackBarHlasitostValueChanged(object sender, EventArgs e)
        {
            labelVolumeValue.Text = trackBarVolume.Value.ToString(CultureInfo.InvariantCulture);
            _userSettingsModel.Volume = trackBarVolume.Value;
            // Ztlumená hlasitost nesmí být vyšší než hlasitost
            if (trackBarMutedVolume.Value > trackBarVolume.Value)
                trackBarMutedVolume.Value = trackBarVolume.Value;
        }

        /// <summary>
        /// Called both by the user and by the clamp in TrackBarHlasitostValueChanged.
        /// </summary>
        private void TrackBarTlumenaHlasitostValueChanged(object sender, EventArgs e)
        {
            labelMutedVolumeValue.Text = trackBarMutedVolume.Value.ToString(CultureInfo.InvariantCulture);
            _userSettingsModel.MutedVolume = trackBarMutedVolume.Value;
        }

        private void TrackBarHlaseniPrekroceniRychlostiValueChanged(object sender, EventArgs e)
        {
            labelHlaseniPoplachuPrekrocRychlHodnota.Text = trackBarSpeedFilter.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.SpeedFilter = trackBarSpeedFilter.Value;
        }

        /// <summary>
        /// Each radar track bar handler in this run writes its value to one label and one field of
        /// _radarModuleModel.
        /// </summary>
        private void TrackBarStandartK1ValueChanged(object sender, EventArgs e)
        {
            labelK1Hodnota.Text = trackBarStanK.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.StandardK1 = trackBarStanK.Value;
        }

        private void TrackBarStandartKa1ValueChanged(object sender, EventArgs e)
        {
            labelKA1Hodnota.Text = trackBarStanKA.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.StandardKa = trackBarStanKA.Value;
        }

        private void TrackBarEnhancedK1ValueChanged(object sender, EventArgs e)
        {
            labelK2Hodnota.Text = trackBarK1.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.EnhancedCity1K1 = trackBarK1.Value;
        }

        private void TrackBarEnhancedK2ValueChanged(object sender, EventArgs e)
        {
            labelK3Hodnota.Text = trackBarK2.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.EnhancedCity2K1 = trackBarK2.Value;
        }

        private void TrackBarEnhancedKa1ValueChanged(object sender, EventArgs e)
        {
            labelKa2Hodnota.Text = trackBarKA1.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.EnhancedCity1Ka = trackBarKA1.Value;
        }

        private void TrackBarEnhancedKa2ValueChanged(object sender, EventArgs e)
        {
            labelKa3Hodnota.Text = trackBarKA2.Value.ToString(CultureInfo.InvariantCulture);
            _radarModuleModel.EnhancedCity2Ka = trackBarKA2.Value;
        }

        private void TrackBarDelkaRuseniValueChanged(object sender, EventArgs e)
        {
            labelDelkaRuseniHodnota.Text = trackBarInterferenceLength.Value.ToString(CultureInfo.InvariantCulture);
            // While unlimited is checked, slider moves only update the label and leave the model's
            // value above the slider's range in place.
            if (!checkBoxDelkaRuseniNeomezene.Checked)
                _laserModuleModel.InterferenceLength = trackBarInterferenceLength.Value;
        }

        /// <summary>
        /// Neomezená délka rušení se zapisuje jako hodnota nad rozsahem jezdce
        /// </summary>
        private void CheckBoxDelkaRuseniNeomezeneCheckedChanged(object sender, EventArgs e)
        {
            trackBarInterferenceLength.Enabled = !checkBoxDelkaRuseniNeomezene.Checked;
            // With a Maximum of 10, for example, unlimited stores 11. Unchecking stores the
            // slider's current value again.
            _laserModuleModel.InterferenceLength = checkBoxDelkaRuseniNeomezene.Checked
                ? trackBarInterferenceLength.Maximum + 1
                : trackBarInterferenceLength.Value;
        }

        private void TrackBarCitlivostAsistentaValueChanged(object sender, EventArgs e)
        {
            // Only the label is updated. Nothing is written to a model.
            labelModulLaserCitlivostAsistentaHodnota.Text = trackBarParking.Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Nastavení rušení lze měnit jen u modulu s rušičkou
        /// </summary>
        private void TextBoxLaserType_TextChanged(object sender, EventArgs e)
        {
            // The module counts as having a jammer whenever its text differs from the localized
            // "without" string.
            bool jammer = textBoxLaserType.Text != LStrings.JammerWithout;
            // The slider also stays disabled while unlimited is checked. The checkbox keeps its
            // state and is only disabled.
            trackBarInterferenceLength.Enabled = jammer && !checkBoxDelkaRuseniNeomezene.Checked;
            checkBoxDelkaRuseniNeomezene.Enabled = jammer;
        }

        /// <summary>
        /// Appends a copy of every grid row that has a selected cell to the bound table.
        /// </summary>
        private void DuplikovatToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                var table = ((DataSet)gpsBSource.DataSource).Tables[0];
                var tempTable = new DataTable("temp");
                // Nine untyped columns hold the staged values, so the selection is read in full
                // before the bound table gains rows.
                for (var i = 0; i < 9; i++)
                {
                    tempTable.Columns.Add();
                }
                // Any selected cell selects its whole row, so a partly selected row is duplicated
                // as a whole.
                foreach (var cell in poiDatabase.SelectedCells)
                {
                    poiDatabase.Rows[((DataGridViewCell)cell).RowIndex].Selected = true;
                }
                foreach (DataGridViewRow row in poiDatabase.SelectedRows)
                {
                    var newRow = tempTable.Rows.Add();
                    // Column 6 holds the id that ButtonPridatClick looks up, and it is not copied,
                    // so the table fills the id of each new row.
                    newRow[0] = row.Cells[0].Value;
                    newRow[1] = row.Cells[1].Value;
                    newRow[2] = row.Cells[2].Value;
                    newRow[3] = row.Cells[3].Value;
                    newRow[4] = row.Cells[4].Value;
                    newRow[5] = row.Cells[5].Value;
                    newRow[8] = row.Cells[8].Value;
                }
                // Rows are added to the first table of the DataSet behind gpsBSource, which makes
                // them appear in the grid. Any exception ends the loop, and the rows already added
                // are kept.
                foreach (DataRow dataRow in tempTable.Rows)
                {
                    var newRow = table.Rows.Add();
                    newRow[0] = dataRow[0];
                    newRow[1] = dataRow[1];
                    newRow[2] = dataRow[2];
                    newRow[3] = dataRow[3];
                    newRow[4] = dataRow[4];
                    newRow[5] = dataRow[5];
                    newRow[7] = dataRow[7];
                    newRow[8] = dataRow[8];
                }
            }
            catch
            {
                //ignored
            }
        }

        private void ToolStripMenuItemHromadneClick(object sender, EventArgs e)
        {
            // Runs only with a selection and only while the POI editor page is shown.
            if (poiDatabase.SelectedCells.Count <= 0 || PanelMain.SelectedPage != PanelEditorPOI) return;

            var hromadne = new Hromadne(poiDatabase, poiDatabase.SelectedCells, _currentLocale);
            // The position is half of this form's size minus half of the dialog's size. An 800x600
            // form and a 400x300 dialog give (200, 150).
            var point = new Point(Width / 2 - (hromadne.Width / 2), Height / 2 - (hromadne.Height / 2));
            hromadne.PointToClient(point);
            hromadne.Location = point;
            hromadne.TopMost = true;
            // The dialog is modal, so it is disposed only after it closes.
            hromadne.ShowDialog();
            hromadne.Dispose();
        }
        private void ApplyDefaulFilterToPoiEditorAndLogViewer()
        {
            // default filteer
            ((BindingSource)poiDatabase.DataSource).Filter = string.Empty;
            ((BindingSource)logGrid.DataSource).Filter = string.Empty;
            var filter = string.Empty;

            ((BindingSource)logGrid.DataSource).Filter = string.Format("typ not in ({0}) ", string.Empty +
                                                  string.Format("'{0}', ", LStrings.LDebug) +
                                                  string.Format("'{0}', ", LStrings.LKam) +
                                                  string.Format("'{0}', ", LStrings.LVin) +
                                                  string.Format("'{0}', ", LStrings.LKm) +
                                                  string.Format("'{0}', ", LStrings.LMaxSpeed));

            // The POI filter is set only when at least one of the two point kinds is hidden. Each
            // hidden kind adds one quoted entry to the list.
            if (!zobrazovatServsiniBody.Checked) filter += string.Format("'{0}', ", LStrings.ServicePoints);
            if (!zobrazovatPotlaceneFalesneRadary.Checked) filter += string.Format("'{0}', ", LStrings.SuppresedFakeRadar);
            if (filter != string.Empty) ((BindingSource)poiDatabase.DataSource).Filter = string.Format("typ not in ({0}) ", filter);

            // nastaveni menu
            Settings.Default.ZobrazovatFakeBody = zobrazovatPotlaceneFalesneRadary.Checked;
            Settings.Default.ZobrazovatServisniBody = zobrazovatServsiniBody.Checked;
            //ulozeni nastaveni
            Settings.Default.Save();

        }
        private void ZobrazovatPotlaceneFalesneRadaryCheckedChanged(object sender, EventArgs e)
        {
            ApplyDefaulFilterToPoiEditorAndLogViewer();
        }

        private void ButtonSmazatOznClick(object sender, EventArgs e)
        {
            try
            {
                // The ids are collected first because unbinding the grid below clears its
                // selection.
                var idsToRemove = poiDatabase.SelectedRows
                   .Cast<DataGridViewRow>()
                   .Select(r => ((PtData.GpsRow)((DataRowView)(r.DataBoundItem)).Row).id)
                   .ToList();

                // The grid is unbound while rows are removed and rebound to gpsBSource afterwards.
                poiDatabase.DataSource = null;
                foreach (var item in idsToRemove)
                {
                    var selectedId = item;
                    // Each id is looked up again in ptData.Gps, and the first row with that id is
                    // removed.
                    ptData.Gps.Rows.Remove(ptData.Gps.Rows.Cast<PtData.GpsRow>()
                        .FirstOrDefault(r => r.id == selectedId));
                }
                poiDatabase.DataSource = gpsBSource;

            }

            catch (InvalidOperationException)
            {
                //delete rows from empty table throws this exception
            }
            catch (Exception)
            {
                //something else
            }
        }

        private void DatabazeDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only columns 4 and 5 are handled here. Errors in any other column are left to the
            // grid.
            if (e.ColumnIndex != 4 && e.ColumnIndex != 5) return;
            try
            {
                // Dots become commas and the text is converted under the current culture. With a
                // comma-decimal culture, "49.75" becomes "49,75", which is 49.75. Success clears
                // e.Cancel and the value is accepted.
                poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Convert.ToDouble(poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex].EditedFormattedValue.ToString().Replace(@".", @","));
                e.Cancel = false;
            }
            catch
            {
                // A value that cannot be converted cancels the commit, so the cell stays in edit.
                e.Cancel = true;
            }
        }

        private void ButtonPridatClick(object sender, EventArgs e)
        {
            // The flag is stored on _currentPOIDatabase, which records whether the new point is
            // added to existing data.
            _currentPOIDatabase.IsAppending = ptData.Gps.Rows.Count > 0;
            if (_currentPOIDatabase.IsAppending)
            {
                // The seed and step pass through -1 before the final seed and step 1 are set.
                ptData.Gps.idColumn.AutoIncrementSeed = -1;
                ptData.Gps.idColumn.AutoIncrementStep = -1;
                // With existing ids up to 41, new ids start at 42. An empty table starts at 0.
                ptData.Gps.idColumn.AutoIncrementSeed = ptData.Gps.Select().Max(r => ((PtData.GpsRow)r).id) + 1;
            }
            else ptData.Gps.idColumn.AutoIncrementSeed = 0;

            ptData.Gps.idColumn.AutoIncrementStep = 1;
            var t = ptData.Gps;
            var newRow = t.NewGpsRow();
            // A new point is an unspecified type at 0,0 with an empty label. Its dat2 of "11"
            // equals the number that TypSelectedValueChanged writes into column 3 for this type.
            newRow.typ = LStrings.UnspecifiedPoints;
            newRow.uhel = "0";
            newRow.dat1 = "0";
            newRow.dat2 = "11";
            newRow.sirka = 0;
            newRow.delka = 0;
            newRow.popisek = string.Empty;
            t.AddGpsRow(newRow);
            // Column 6 is the id column, so the binding source moves to the row just added.
            gpsBSource.Position = gpsBSource.Find("id", newRow[6]);
        }

        private void DatabazeEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only the type column's combo box is adjusted. Other editors pass through
                // unchanged.
                if (e.Control is DataGridViewComboBoxEditingControl)
                {
                    var comboBox = (ComboBox)e.Control;

                    // Kinds hidden by the menu options are removed from the list, so a hidden kind
                    // cannot be picked for a row.
                    if (!zobrazovatServsiniBody.Checked) comboBox.Items.Remove(LStrings.ServicePoints);
                    if (!zobrazovatPotlaceneFalesneRadary.Checked) comboBox.Items.Remove(LStrings.SuppresedFakeRadar);

                    if (comboBox != null)
                    {
                        // DropDown style lets the user type into the box as well as pick from the
                        // list.
                        comboBox.DropDownStyle = ComboBoxStyle.DropDown;

                        // The grid reuses its editing control across edits. Removing the handler
                        // before adding it keeps one subscription instead of piling up a new one
                        // on each edit.
                        comboBox.SelectedValueChanged -= TypSelectedValueChanged;
                        comboBox.SelectedValueChanged += TypSelectedValueChanged;
                    }


                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Writes the chosen type into column 0 and a matching number into column 3, then commits
        /// the edit.
        /// </summary>
        private void TypSelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                var s = (ComboBox)sender;

                // Runs only for a current row with a chosen item that differs from the current
                // cell's text, so choosing the same type again changes nothing.
                if (poiDatabase.CurrentRow != null && s.SelectedItem != null && !poiDatabase.CurrentCell.Value.ToString().Equals(s.SelectedItem.ToString()))
                {
                    poiDatabase.CurrentRow.Cells[0].Value = s.SelectedItem.ToString();

                    // Red light cameras get 27 and stationary speed cameras get 29, for example.
                    // Types that are not listed leave column 3 as it was.
                    if (s.SelectedItem.ToString() == LStrings.DeactivatedPoint) poiDatabase.CurrentRow.Cells[3].Value = 0;
                    if (s.SelectedItem.ToString() == LStrings.SecCamB) poiDatabase.CurrentRow.Cells[3].Value = 21;
                    if (s.SelectedItem.ToString() == LStrings.SecCamE) poiDatabase.CurrentRow.Cells[3].Value = 1;
                    if (s.SelectedItem.ToString() == LStrings.RedLightcameras) poiDatabase.CurrentRow.Cells[3].Value = 27;
                    if (s.SelectedItem.ToString() == LStrings.StationarySpeedcamera) poiDatabase.CurrentRow.Cells[3].Value = 29;
                    if (s.SelectedItem.ToString() == LStrings.OwnGPSpoints) poiDatabase.CurrentRow.Cells[3].Value = 11;
                    if (s.SelectedItem.ToString() == LStrings.UnspecifiedPoints) poiDatabase.CurrentRow.Cells[3].Value = 11;
                    if (s.SelectedItem.ToString() == LStrings.ServicePoints) poiDatabase.CurrentRow.Cells[3].Value = 0;
                    if (s.SelectedItem.ToString() == LStrings.VideoSurveillance) poiDatabase.CurrentRow.Cells[3].Value = 5;
                }
            }
            catch (InvalidCastException)
            {
                // A sender that is not a ComboBox returns before the cells are repainted or the
                // edit is committed.
                return;
            }

            // Cells 1 and 3 are repainted so the new values show at once. CommitEdit then pushes
            // the edit to the data source.
            poiDatabase.InvalidateCell(poiDatabase.CurrentRow.Cells[1]);
            poiDatabase.InvalidateCell(poiDatabase.CurrentRow.Cells[3]);
            poiDatabase.CommitEdit(default(DataGridViewDataErrorContexts));
        }

        private void DatabazeCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only clicks in the map column react, and row index -1 is the header row.
            if (e.ColumnIndex != ColumnMapa.Index || e.RowIndex <= -1) return;
            if (poiDatabase.SelectedRows.Count > 0)
            {
                // An existing selection is kept in _rCol. Otherwise the clicked row is selected
                // first, so _rCol holds at least that row.
                _rCol = poiDatabase.SelectedRows;
            }
            else
            {
                poiDatabase.Rows[e.RowIndex].Selected = true;
                _rCol = poiDatabase.SelectedRows;
            }
        }

        private void ButtonNactiLogClick(object sender, EventArgs e)
        {
            openFileDialog1.Filter = Resources.FileFilterLog;
            openFileDialog1.FileName = @"log.img";
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            // The wait dialog is shown without being modal. The Refresh calls paint the form and
            // the dialog before the load blocks the UI thread.
            var waitScreen = new WaitDialog();
            Refresh();
            waitScreen.Show(this);
            waitScreen.CenterToParent();
            waitScreen.Refresh();
            _logger.SouborLogu = openFileDialog1.FileName;
            // Load and delete stay disabled after the load, while paging is enabled only once
            // NactiLog has returned.
            buttonNactiLog.Enabled = false;
            buttonSmazatLogNahled.Enabled = false;
            _logger.NactiLog();
            buttonLogPrevious.Enabled = true;
            buttonLogNext.Enabled = true;
            waitScreen.Close();
            // The current checkbox filter is applied to the rows just loaded.
            ChangeLogItemsVisibility();
        }

        private void ButtonBrowseLogClick(object sender, EventArgs e)
        {
            BrowseLog((Button)sender);
        }

        /// <summary>
        /// Shows the wait dialog and loads the next or previous page, depending on which paging
        /// button is passed.
        /// </summary>
        private void BrowseLog(Button sender)
        {
            var waitScreen = new WaitDialog();
            Refresh();
            waitScreen.Show(this);
            waitScreen.CenterToParent();
            waitScreen.Refresh();

            if (sender == buttonLogNext)
            {
                buttonLogNext.Enabled = false;
                buttonLogPrevious.Enabled = false;
                // The second argument chooses the direction: true for the next button and false
                // for the previous one.
                _logger.GetNextLogs(true, true);
                // The grid is re-sorted by ID after each page load, so rows appear in ID order.
                logGrid.Sort(iDDataGridViewTextBoxColumn, ListSortDirection.Ascending);
                logGrid.Refresh();
                buttonLogNext.Enabled = true;
                buttonLogPrevious.Enabled = true;
            }
            if (sender == buttonLogPrevious)
            {
                buttonLogNext.Enabled = false;
                buttonLogPrevious.Enabled = false;
                _logger.GetNextLogs(true, false);
                logGrid.Sort(iDDataGridViewTextBoxColumn, ListSortDirection.Ascending);
                logGrid.Refresh();
                buttonLogNext.Enabled = true;
                buttonLogPrevious.Enabled = true;
            }
            // A sender that is neither paging button only shows and closes the wait dialog.
            waitScreen.Close();
        }

        private void ButtonNahledSmazatLogClick(object sender, EventArgs e)
        {
            try
            {
                // Clears the loaded rows, closes the logger's reader and resets paging to page 1
                // at position 0. Any exception stops the reset at that step and is ignored.
                ptData.Log.Clear();
                logGrid.Sort(iDDataGridViewTextBoxColumn, ListSortDirection.Ascending);
                _logger.Sr.Close();
                _logger.Position = 0;
                _logger.AllPages = 0;
                _logger.CurrentPage = 1;
                _logger.FirstDataPosition = 0;
                _logger.DivideResidue = 0;
                labelLogPaging.Text = string.Empty;
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// An empty handler still stops the grid from showing its default error dialog for bad log
        /// values.
        /// </summary>
        private void LogGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void CheckBoxNapetiLoggerClick(object sender, EventArgs e)
        {
            ChangeLogItemsVisibility();
        }

        #endregion







        #region Supportujici funkce

        /// <summary>
        /// Rebuilds the log grid filter from the display checkboxes. Every unchecked box hides the
        /// alarm IDs it stands for.
        /// </summary>
        public void ChangeLogItemsVisibility()
        {
            logGrid.CurrentCell = null;
            var filter = string.Empty;
            // Without a data source the method returns at this point, with only the current cell
            // cleared.
            if (logGrid.DataSource == null) return;
            ((BindingSource)logGrid.DataSource).Filter = string.Empty;
            // Only direct CheckBox children of the group are read, and only the unchecked ones add
            // entries.
            foreach (var chbox in groupBoxZobrazovatLogy.Controls.Cast<Control>().Where(c => c.GetType() == typeof(CheckBox)).Where(c => !((CheckBox)c).Checked))
            {
                // An unchecked debug box hides two extra values and then its own text. The next
                // branch also runs for it, so it adds three entries in all.
                if (chbox.Text == LStrings.LDebug)
                    filter += string.Format("'{0}','{1}', ", LStrings.LDebugVycet1, LStrings.LDebugVycet2);

                // The infra camera box contributes its Tag instead of its visible text.
                if (chbox.Text == LStrings.LInfraCamera)
                    filter += string.Format("'{0}', ", chbox.Tag);
                else
                    filter += string.Format("'{0}', ", chbox.Text);
            }
            // The filter is set on the ID_POPLACH column only when something is hidden. Otherwise
            // it stays cleared from above.
            if (!string.IsNullOrEmpty(filter)) ((BindingSource)logGrid.DataSource).Filter = string.Format("ID_POPLACH not in ({0}) ", filter);
            SetLogPreferences();
        }

        /// <summary>
        /// Rows with a DBNull SPEED are skipped. The nullable cast makes Max return null instead of
        /// throwing when no row is left, and the method then returns 0. Speeds 50, null and 80 give
        /// 80.
        /// </summary>
        private static double getMaxSpeed(DataGridViewSelectedRowCollection rows)
        {
            var maxSpeed = rows.Cast<DataGridViewRow>()
                .Where(r => ((DataRowView)(r.DataBoundItem)).Row["SPEED"].GetType() != typeof(System.DBNull))
                .Max(r => (double?)((PtData.LogRow)((DataRowView)(r.DataBoundItem)).Row).SPEED);
            return maxSpeed ?? 0;
        }
        /// <summary>
        /// Same rules as getMaxSpeed: speeds 50, null and 80 give 50, and a selection with no
        /// speeds gives 0.
        /// </summary>
        private static double getMinSpeed(DataGridViewSelectedRowCollection rows)
        {

            var minSpeed = rows.Cast<DataGridViewRow>()
                 .Where(r => ((DataRowView)(r.DataBoundItem)).Row["SPEED"].GetType() != typeof(System.DBNull))
                .Min(r => (double?)((PtData.LogRow)((DataRowView)(r.DataBoundItem)).Row).SPEED);
            return minSpeed ?? 0;
        }

        private static List<GMapProvider> FilterProvidersList()
        {
            // Keeps these seven providers in the order they have in GMapProviders.List. A provider
            // missing from that list does not appear.
            var providers = GMapProviders.List.Where(p =>
                  p == GMapProviders.OpenStreetMap ||
                  p == GMapProviders.BingMap ||
                  p == GMapProviders.BingHybridMap ||
                  p == GMapProviders.GoogleMap ||
                  p == GMapProviders.CzechMap ||
                  p == GMapProviders.CzechHybridMap ||
                  p == GMapProviders.CzechSatelliteMap).ToList();
            return providers;
        }
        #endregion
    }
}
