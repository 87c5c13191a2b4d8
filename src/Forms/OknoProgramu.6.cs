/*
 * Event handlers for the main window that copy control states into the form's settings models (GPS
 * points, user settings, mileage log, laser module and map view) and save several choices to the
 * application settings. The map-measurement handlers set up the GMap control and its provider
 * list, and clear the measured route. Update and firmware checks go through the shared
 * `_updateForm` and show their outcome in `labelProgressBar` or a message box. The print handler
 * renders the map into the `_img` field, which the print document's page handler reads later. Most
 * handlers only write state; other parts of the form read it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tools.Controllers;
using Tools.Locale;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using log4net;
using System.Globalization;
using Tools.Domain;
using Tools.Models;
using Tools.Helpers;

namespace Tools.Forms
{
    public partial class OknoProgramu : Form
    {
        #region GeoMeasurement

        private void CheckBoxesEnabledPointsCheckedChanged(object sender, EventArgs e)
        {
            // All four cells are recomputed whenever any of these checkboxes changes, so one
            // shared handler serves them all. The other cells of the three arrays are left
            // untouched.
            _gpsPointsSettingsModel.EnabledPoints0[0] = CalculateEnabledPoints00();
            _gpsPointsSettingsModel.EnabledPoints0[1] = CalculateEnabledPoints01();
            _gpsPointsSettingsModel.EnabledPoints1[7] = CalculateEnabledPoints17();
            _gpsPointsSettingsModel.EnabledPoints3[6] = CalculateEnabledPoints36();
        }

        /// <summary>
        /// Each ticked box adds its value to a sum, stored as an invariant-culture decimal string.
        /// Both ticked gives 16 + 6 = "22", only the second gives "6", and neither gives "0".
        /// </summary>
        private string CalculateEnabledPoints00()
        {
            int result = 0;

            if (checkBoxVideoSurveillance.Checked)
                result += 16;
            
            if (checkBoxUsekoveMereni.Checked)
                result += 6;

            return result.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same summing scheme: both boxes give 16 + 8 = "24", and only the first gives "16".
        /// </summary>
        private string CalculateEnabledPoints01()
        {
            int result = 0;

            if (checkBoxKameryJizdyNaCervenou.Checked)
                result += 16;

            if (checkBoxStacionarniRadary.Checked)
                result += 8;

            return result.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Both boxes give 128 + 64 = "192", and only the second gives "64".
        /// </summary>
        private string CalculateEnabledPoints17()
        {
            int result = 0;

            if (checkBoxServisniBod.Checked)
                result += 128;

            if (checkBoxPotlaceneFalesneRadary.Checked)
                result += 64;

            return result.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Both boxes give 4 + 2 = "6", and only the first gives "4".
        /// </summary>
        private string CalculateEnabledPoints36()
        {
            int result = 0;

            if (checkBoxPOIVlastniGPS.Checked)
                result += 4;

            if (checkBoxPOINeurceneBody.Checked)
                result += 2;

            return result.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        /// <summary>
        /// Copies all eight menu-item checkboxes on every change, whichever one raised the event,
        /// so the model always mirrors the whole group.
        /// </summary>
        private void CheckBoxesEnableItemsMenuCheckedChanged(object sender, EventArgs e)
        {
            _userSettingsModel.PolozkaMenuLaserModuleDeactivate = checkBoxMenuDeactivateLaserModule.Checked;

            _userSettingsModel.PolozkaMenuDisableLastCall = checkBoxDisableLastCall.Checked;

            _userSettingsModel.PolozkaMenuSetVolume = checkBoxMenuSetVolume.Checked;

            _userSettingsModel.PolozkaMenuSaveGpsPosition = checkBoxMenuSaveGpsPosition.Checked;

            _userSettingsModel.PolozkaMenuSetFilters = checkBoxMenuSetFilters.Checked;

            _userSettingsModel.PolozkaMenuSwitchRadarBand = checkBoxMenuSwitchRadarband.Checked;

            _userSettingsModel.PolozkaMenuChangeRouteType = checkBoxMenuChangeRouteType.Checked;

            _userSettingsModel.PolozkaMenuEnableLaserModule = checkBoxMenuDisableEnableLaserModule.Checked;
        }

        #region MileageLog

        private void ComboBoxWayTypeSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Stores the selected index, not the item text, so it is -1 when nothing is selected.
            _mileageLogModel.WayType = ComboBoxWayType.SelectedIndex;
        }

        private void TextBoxLicencePlateTextChanged(object sender, EventArgs e)
        {
            _mileageLogModel.LicencePlate = textBoxSpz.Text;
        }

        #endregion

        #region Map Measurement

        private void CheckBoxMeasureGpsCheckedChanged(object sender, EventArgs e)
        {
            SetGeoItemsVisibility();
        }

        private void SetGeoItemsVisibility()
        {
            // The map is panned by dragging with the left mouse button.
            gMapControl.DragButton = MouseButtons.Left;
            comboBoxProvider.ValueMember = "Name";
            // `ValueMember` must be set before `DataSource`, and `DataSource` before
            // `SelectedValue`, so that the saved provider name can be matched against each
            // provider's Name.
            comboBoxProvider.DataSource = FilterProvidersList();
            comboBoxProvider.SelectedValue = Properties.Settings.Default.MapProvider;
            // When the list yields no selected item, CzechMap is used as the provider.
            gMapControl.MapProvider = (GMapProvider)comboBoxProvider.SelectedItem ?? GMapProviders.CzechMap;
            // The zoom slider's range is copied from the map control after the provider is
            // assigned.
            _zoomTrack.Minimum = gMapControl.MinZoom;
            _zoomTrack.Maximum = gMapControl.MaxZoom;

            var enabled = checkBoxMeasureGps.Checked;
            labelAzimut.Enabled = enabled;
            labelDistance.Enabled = enabled;
            textBoxAzimut.Enabled = enabled;
            textBoxDistance.Enabled = enabled;
            buttonMapClearRoutes.Enabled = enabled;
            _geoViewModel.EnableMapMeasurement = enabled;
            listBoxRoutes.Visible = enabled;

            // The right-hand panel widens to 202 pixels to show the measurement fields and route
            // list, and shrinks to 45 when measurement is off.
            panelGeoRightWrapper.Width = enabled ? 202 : 45;
            // Records the choice in the application settings without calling Save.
            Properties.Settings.Default.EnableMapMeasurement = enabled;
        }

        private void CheckBoxMeasureGpsCheckStateChanged(object sender, EventArgs e)
        {
        }

        public string GetBearing(PointLatLng pStartPoint, PointLatLng pStopPoint)
        {
            // Each coordinate is converted from degrees to radians, because Math.Sin and Math.Cos
            // take radians.
            double dLatitudeStart = pStartPoint.Lat * Math.PI / 180;
            double dLatitudeStop = pStopPoint.Lat * Math.PI / 180;
            double dLongitudeStart = pStartPoint.Lng * Math.PI / 180;
            double dLongitudeStop = pStopPoint.Lng * Math.PI / 180;
            double dLongitudeDiff = dLongitudeStop - dLongitudeStart;
            // Uses the forward-azimuth formula: y and x are the east and north components of the
            // initial great-circle direction from start to stop.
            double y = Math.Sin(dLongitudeDiff) * Math.Cos(dLatitudeStop);
            double x = Math.Cos(dLatitudeStart) * Math.Sin(dLatitudeStop) - Math.Sin(dLatitudeStart) * Math.Cos(dLatitudeStop) * Math.Cos(dLongitudeDiff);
            // Atan2 returns radians in (-π, π], and multiplying by 180/π gives degrees in (-180,
            // 180]. For example, from (0,0) to (0,1) y is about 0.0175 and x is 0, which gives 90.
            var brng = (57.2957795130823 * Math.Atan2(y, x));

            // Negative results are shifted into 0–360. Heading due west from (0,0) to (0,-1) gives
            // -90, which becomes 270.
            if (brng < 0)
                brng += 360;

            // The "0,0" format rounds to a whole number with at least two digits and a group
            // separator in the current culture, so 5.4 gives "05" and 359.6 gives "360".
            return brng.ToString("0,0");
        }

        private void GMapControlMouseLeave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }
        private void ButtonMapClearRoutesClick(object sender, EventArgs e)
        {
            // The measurement overlay is looked up by its Id and is null if it has not been added
            // yet. In that case only the model and the text fields are reset.
            var overlay = gMapControl.Overlays.FirstOrDefault(o => o.Id == "PlainMeasureOverlay");
            if (overlay != null)
            {
                overlay.Routes.Clear();
                overlay.Markers.Clear();
            }

            // Clears the route points held by the view model, so the next measurement starts from
            // an empty route.
            _geoViewModel.PointsInRoute.Clear();

            listBoxRoutes.Items.Clear();
            // The list is refilled with its header line as the first item.
            listBoxRoutes.Items.Add("Seznam bodů v cestě: ");
            textBoxDistance.Text = string.Empty;
            textBoxAzimut.Text = string.Empty;
        }
        private void GMapControlMouseHover(object sender, EventArgs e)
        {
            // Focusing the map on hover lets mouse-wheel input reach it without a click first.
            gMapControl.Focus();
        }

        #endregion

        #region About dialog

        private void AboutAppToolStripMenuItemClick(object sender, EventArgs e)
        {
            ShowAboutDialog();
        }

        #endregion

        #region Menu

        private void UkoncitToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Only Cancel aborts the exit; any other answer to the unsaved-changes prompt goes on
            // to Close.
            if (CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            Close();
        }

        private void ZobrazovatDat2ToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The menu item's check mark is flipped here by hand, and the new state drives the
            // column's visibility and the saved setting.
            zobrazovatDat2ToolStripMenuItem.Checked = !zobrazovatDat2ToolStripMenuItem.Checked;
            // Column index 3 is the column this menu item shows or hides.
            poiDatabase.Columns[3].Visible = zobrazovatDat2ToolStripMenuItem.Checked;
            // Mono přepočte šířku vyplňujícího sloupce poznámky až při rozvržení tabulky
            poiDatabase.PerformLayout();
            Properties.Settings.Default.ZobrazovatDat2 = zobrazovatDat2ToolStripMenuItem.Checked;
            Properties.Settings.Default.Save();
        }

        private void ZobrazovatUhelToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Reads the check state the menu item already has after the click, rather than
            // flipping it here.
            ColumnUhel.Visible = zobrazovatUhelToolStripMenuItem.Checked;
            poiDatabase.PerformLayout();
            Properties.Settings.Default.ZobrazovatUhel = zobrazovatUhelToolStripMenuItem.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Import bodů z CSV do editoru POI
        /// </summary>
        private void ButtonImportzCsvClick(object sender, EventArgs e)
        {
            // The row count is taken before the modal import dialog opens. Only a net growth marks
            // user data as imported, so 10 rows before and 12 after sets the flag, while an
            // unchanged count does not.
            int pocet = ptData.Gps.Rows.Count;
            using (var import = new ImportPoi(poiDatabase, _currentLocale))
                import.ShowDialog(this);
            if (ptData.Gps.Rows.Count > pocet)
                _usrDatImported = true;
        }

        /// <summary>
        /// Tisk zobrazené stránky: nápověda tiskem prohlížeče, mapa jako obrázek
        /// </summary>
        private void TiskToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // On the help page, printing goes through the browser's own print dialog, and
                // nothing else happens.
                if (PanelMain.SelectedPage == PanelWebBrowser)
                {
                    webBrowser1.ShowPrintDialog();
                    return;
                }
                if (PanelMain.SelectedPage != PanelGeo)
                    return;
                // The bitmap is kept in the `_img` field so the PrintPage handler can draw it each
                // time the preview renders a page.
                _img = new Bitmap(gMapControl.Width, gMapControl.Height);
                gMapControl.DrawToBitmap((Bitmap)_img, new Rectangle(Point.Empty, gMapControl.Size));
                var document = new System.Drawing.Printing.PrintDocument();
                // The map image is drawn unscaled at the top-left corner of the page margins.
                document.PrintPage += (s, args) => args.Graphics.DrawImage(_img, args.MarginBounds.Location);
                // All three dialogs share one document, so page setup and printing from the
                // preview use the same page handler.
                pageSetupDialog1.Document = document;
                printDialog1.Document = document;
                printPreviewDialog1.Document = document;
                printPreviewDialog1.ShowDialog(this);
            }
            catch (Exception ex)
            {
                // Bez tiskárny (InvalidPrinterException) nebo bez tisku prohlížeče se zobrazí chyba
                ToolsMessageBox.Show(ex.Message, LStrings.Error, EnumMessageIcon.Error, EnumMessageButton.Ok);
            }
        }

        #endregion

        #region Firmware

        private void checkBoxCheckFwVersionOnStartupClick(object sender, EventArgs e)
        {
            Properties.Settings.Default.CheckFwUpdateOnStartup = checkBoxCheckFwVersionOnStartup.Checked;
            Properties.Settings.Default.Save();
        }
        
        private void buttonUpdateFW_Click(object sender, EventArgs e)
        {
            SearchForFwUpdate();
        }

        private void SearchForFwUpdate()
        {
            // Reads the stored firmware version before each check, so a version saved by an
            // earlier update is used.
            _curFwVersion = Properties.Settings.Default.CurFwVersion;
            bool result;

            if (!_updateForm.IsFwUpdateAvailable(_curFwVersion, out result))
            {
                labelProgressBar.Text = string.Empty;

                if (PanelMain.SelectedPage != PanelUpdateTools) return;

                // `result` is the second outcome reported by the check. The up-to-date message is
                // shown only when it is false and the update page is open.
                if (result == false)
                {
                    MessageBox.Show(LStrings.FWUpToDate, LStrings.VersionInformationCaption);
                }
            }
            else
            {
                // The update goes ahead only if the user answers Yes to the first prompt and OK to
                // the information prompt. Any other answer returns without updating.
                if (
                    ToolsMessageBox.Show(LStrings.FwUpdateAvailable,
                        LStrings.UpdateTitle, EnumMessageIcon.Question, EnumMessageButton.YesNo) != DialogResult.Yes 
                        || ToolsMessageBox.Show(LStrings.UpdateFWinfo, string.Empty, EnumMessageIcon.Information, EnumMessageButton.Ok) != DialogResult.OK)
                    return;

                // A failed firmware update returns silently, and the up-to-date message is shown
                // only after success on the update page.
                if (!_updateForm.UpdateFirmware()) return;

                if (PanelMain.SelectedPage != PanelUpdateTools) return;

                ToolsMessageBox.Show(LStrings.FWUpToDate, LStrings.VersionInformationCaption);
            }
        }

        private void FindNewUpdate(object sender, EventArgs e)
        {
            SearchForToolsUpdate();
        }

        private void FindNewDbVersion(object sender, EventArgs e)
        {
            // Database update checks from this handler always ask about "kam.dat".
            SearchForDbUpdate("kam.dat");
        }

        /// <summary>
        /// Kontrola nové verze programu; nalezenou verzi nabídne ke stažení
        /// </summary>
        private void SearchForToolsUpdate()
        {
            // The newly found version is written into `_newVersion` and then passed to the
            // download step.
            if (!_updateForm.IsUpdateAvailable(_curVersion, out _newVersion))
            {
                labelProgressBar.Text = string.Empty;
                return;
            }
            _updateForm.UpdateToNewVersion(_newVersion);
        }

        /// <summary>
        /// Kontrola nové verze databáze; nalezenou verzi nabídne ke stažení
        /// </summary>
        public void SearchForDbUpdate(string fileName)
        {
            // The stored database version is reloaded from settings for each check, and the found
            // version is kept in `_newDBversion`.
            _curDBversion = Properties.Settings.Default.CurDBversion;
            if (!_updateForm.IsDbUpdateAvailable(_curDBversion, out _newDBversion, fileName))
            {
                labelProgressBar.Text = string.Empty;
                return;
            }
            _updateForm.UpdateDatabase(_newDBversion);
        }

        private void CheckBoxCheckToolsUpdateOnStartupCheckedChanged(object sender, EventArgs e)
        {
            // The flag is set when the choice differs from the setting's declared default, and it
            // is never cleared here. `bool.Parse` throws if that default text is not a boolean.
            if (bool.Parse(Properties.Settings.Default.Properties["KontrolovatAktualizaceAplikace"].DefaultValue.ToString()) != checkBoxUpdateToolsOnStartup.Checked)
                Properties.Settings.Default.AppUpdateChanged = true;
            Properties.Settings.Default.KontrolovatAktualizaceAplikace = checkBoxUpdateToolsOnStartup.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Obě zaškrtávátka kontroly databáze (stránka POI a aktualizace) drží stejné nastavení
        /// </summary>
        private void CheckBoxPoiKontrolaNovejsiVerzeDatabazeClick(object sender, EventArgs e)
        {
            // Setting `Checked` in code does not raise the other box's Click event, so the two
            // Click handlers do not call each other.
            checkBoxUpdateDB.Checked = checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked;
            Properties.Settings.Default.KontrolovatAktualizaceDatabaze = checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked;
            Properties.Settings.Default.Save();
        }

        private void CheckBoxUpdateDBClick(object sender, EventArgs e)
        {
            checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked = checkBoxUpdateDB.Checked;
            Properties.Settings.Default.KontrolovatAktualizaceDatabaze = checkBoxUpdateDB.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Aktivace radaru zadaným PIN kódem (DETEKTOR)
        /// </summary>
        private void ButtonRadarAktivovatClick(object sender, EventArgs e)
        {
            // The PIN is trimmed and passed as `Detektor` to a new `DeviceSettings` instance. The
            // box is cleared afterwards whatever the activation call does.
            new DeviceSettings { Detektor = textBoxPinKodRadar.Text.Trim() }.AktivovatRadar();
            textBoxPinKodRadar.Clear();
        }

        /// <summary>
        /// Aktivace rušičky zadaným PIN kódem (RUSENI)
        /// </summary>
        private void ButtonLaserRusickaAktivovatClick(object sender, EventArgs e)
        {
            // Same as radar activation, but the trimmed PIN goes into `Interference` and
            // `AktivovatLaser` is called.
            new DeviceSettings { Interference = textBoxPinKodRusickaLaser.Text.Trim() }.AktivovatLaser();
            textBoxPinKodRusickaLaser.Clear();
        }
        #endregion

        #region Event Log

        public void SetLogSortDirectionByTime(System.ComponentModel.ListSortDirection direction)
        {
            // The rows are sorted by the ID column, but the sort arrow is drawn on the time column
            // so the user sees the order as a time sort.
            logGrid.Sort(iDDataGridViewTextBoxColumn, direction);
            cASDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection = direction == System.ComponentModel.ListSortDirection.Descending ? SortOrder.Descending : SortOrder.Ascending;
        }

        #endregion

        #region POI

        private void databaze_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Clears the edited cell's error text once editing ends.
            poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
            // Copying to the clipboard is turned off in `poiDatabase_CellBeginEdit` and turned
            // back on here, with header text, when editing ends.
            poiDatabase.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
        }
        #endregion

        #region LaserModule Settings

        private void checkBoxSpeedFilterAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Ticking "all" sets the slider to 0, and the slider's ValueChanged handler then keeps
            // the box ticked. Unticking only re-enables the slider.
            if (checkBoxSpeedFilterAll.Checked)
                trackBarSpeedFilterAll.Value = 0;
            else
                trackBarSpeedFilterAll.Enabled = true;
        }

        private void trackBarSpeedFilterAll_ValueChanged(object sender, EventArgs e)
        {
            // A slider value of 0 means the all-speeds box is ticked, and any other value unticks
            // it. The value is stored in the model in both cases.
            checkBoxSpeedFilterAll.Checked = trackBarSpeedFilterAll.Value == 0;
            _laserModuleModel.SpeedFilterAl = trackBarSpeedFilterAll.Value;
        }

        private void checkBoxInfraCameras_CheckStateChanged(object sender, EventArgs e)
        {
            _laserModuleModel.InfraCameras = checkBoxInfraCameras.Checked;
        }

        #endregion

        #region Log

        private void databaze_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void databaze_Sorted(object sender, EventArgs e)
        {

        }

        #endregion

        #region Segin GUI Settings

        private void checkBoxProtectorIIRadaraFreqVoice_CheckedChanged(object sender, EventArgs e)
        {
            _userSettingsModel.RadarVoiceSignalizationFreqII =
                checkBoxProtectorIIRadaraFreqVoice.Checked;
        }

        private void checkBoxAlarmTypeRadarOrLaser_CheckedChanged(object sender, EventArgs e)
        {
            RadarBandAfterCheckCorrection();
        }

        private void checkBoxProtectorIIBandwithVoice_CheckedChanged(object sender, EventArgs e)
        {
            RadarBandAfterCheckCorrection();
        }

        private void RadarBandAfterCheckCorrection()
        {
            // The two checkboxes map to four codes: neither gives 0, both give 1, only the
            // alarm-type box gives 2, and only the bandwidth box gives 3.
            if (!checkBoxAlarmTypeRadarOrLaser.Checked && !checkBoxProtectorIIBandwithVoice.Checked)
                _userSettingsModel.RadarVoiceSignalizationRadarBandII = 0;
            else if (checkBoxAlarmTypeRadarOrLaser.Checked && checkBoxProtectorIIBandwithVoice.Checked)
                _userSettingsModel.RadarVoiceSignalizationRadarBandII = 1;
            else if (checkBoxAlarmTypeRadarOrLaser.Checked && !checkBoxProtectorIIBandwithVoice.Checked)
            {
                _userSettingsModel.RadarVoiceSignalizationRadarBandII = 2;
            }
            else
            {
                // This branch is reached only when the alarm-type box is unticked and the
                // bandwidth box is ticked, which gives code 3.
                if (checkBoxAlarmTypeRadarOrLaser.Checked || !checkBoxProtectorIIBandwithVoice.Checked)
                    return;

                _userSettingsModel.RadarVoiceSignalizationRadarBandII = 3;
            }
        }
        #endregion

        #region 03. Nastaveni

        private void button4_Click(object sender, EventArgs e)
        {
            CheckForDeviceSettings();
        }
        private void checkBoxForceRepairDeviceSettings_CheckedChanged(object sender, EventArgs e)
        {
            // Same default-comparison pattern as the app-update checkbox: a differing value sets
            // ForceRepairSettingsChanged, which stays set.
            if (bool.Parse(Properties.Settings.Default.Properties["ForceRepairSettings"].DefaultValue.ToString()) != checkBoxForceRepairDeviceSettings.Checked)
                Properties.Settings.Default.ForceRepairSettingsChanged = true;
            
            Properties.Settings.Default.ForceRepairSettings = checkBoxForceRepairDeviceSettings.Checked;
            Properties.Settings.Default.Save();
        }

        private void CheckForDeviceSettings()
        {
            // The config settings are repaired before the device settings, both using the
            // connected device's region and version. The saved force flag decides whether the
            // repair is forced.
            CfgSettingsBase.RepairCfgSettingsBase(_baseDeviceInfo.Serial.Region, _baseDeviceInfo.DeviceVersion, Properties.Settings.Default.ForceRepairSettings);
            DeviceSettingsBase.RepairDeviceSettingsBase(_baseDeviceInfo.Serial.Region, _baseDeviceInfo.DeviceVersion, Properties.Settings.Default.ForceRepairSettings);
        }

        private void checkBoxLogInfraCamera_CheckedChanged(object sender, EventArgs e)
        {
                
        }
        #endregion

        #region 07. Ostatni

        private void checkBoxUpdateDB_CheckedChanged(object sender, EventArgs e)
        {
            // Marks the database-update setting as changed only when the box differs from its
            // declared default. A matching value returns without saving.
            if(bool.Parse(Properties.Settings.Default.Properties["KontrolovatAktualizaceDatabaze"].DefaultValue.ToString()) == checkBoxUpdateDB.Checked) return;
            
            Properties.Settings.Default.DbUpdateChanged = true;
            Properties.Settings.Default.Save();
        }

        private void checkBoxCheckFwVersionOnStartup_CheckedChanged(object sender, EventArgs e)
        {

            // Sets CheckFwUpdateOnStartupChanged only when the box differs from the setting's
            // default value, and never resets it here.
            if (bool.Parse(Properties.Settings.Default.Properties["CheckFwUpdateOnStartup"].DefaultValue.ToString()) == checkBoxCheckFwVersionOnStartup.Checked) return;

            Properties.Settings.Default.CheckFwUpdateOnStartupChanged = true;
            Properties.Settings.Default.Save();
        }

        #endregion

        public static void ShowAboutDialog()
        {
            // The `using` block disposes the dialog after the modal call returns. The dialog is
            // shown without an owner, so the method can be static.
            using (var aboutDialog = new FormAbout())
            {
                aboutDialog.ShowDialog();
            }
        }



        private void OknoProgramu_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+Shift+A opens the about dialog, and other keys pass through unhandled.
            if (!e.Control || !e.Shift || e.KeyCode != Keys.A) return;

            e.Handled = true;
            ShowAboutDialog();
        }

        private void poiDatabase_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            poiDatabase.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
        }

        private void worker_ProgressChanged(int info)
        {
            // The worker's value is assigned directly. A `ProgressBar` throws if it lies outside
            // its Minimum..Maximum range.
            progressBar1.Value = info;
        }

        private void worker_WorkCompleted(System.ComponentModel.RunWorkerCompletedEventArgs result)
        {
            labelProgressBar.Text = String.Empty;
            progressBar1.Value = progressBar1.Minimum;

            // `result.Result` is cast to the purge-log model. Reading Result rethrows if the
            // worker ended with an error.
            var data = (Tools.BackgroundWorkers.PurgeLogWorkerFullModel)result.Result;
            if (data.Success)
            {
                ToolsMessageBox.Show(LStrings.PurgeLogSuccess, LStrings.Done, EnumMessageIcon.Information,
                    EnumMessageButton.Ok);                
            }
            else
            {
                // Failure appends the worker's message to the error text. Both outcomes use the
                // Done caption and the information icon.
                ToolsMessageBox.Show(LStrings.PurgeLogError + data.Message, LStrings.Done, EnumMessageIcon.Information, EnumMessageButton.Ok);
            }
        }

        private void textBoxBluetoothPin_Leave(object sender, EventArgs e)
        {
            _userSettingsModel.BluetoothPin = textBoxBluetoothPin.Text.Trim();
        }

        private void textBoxBLuetoothDeviceName_Leave(object sender, EventArgs e)
        {
            // The raw text is passed through `FillBluetoothName` before it is stored.
            _userSettingsModel.BluetoothDeviceName = Helpers.ToolsHelper.FillBluetoothName(textBoxBLuetoothDeviceName.Text);
        }

        private void textBoxBLuetoothDeviceName_Validating_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            textBoxBLuetoothDeviceName.Text = textBoxBLuetoothDeviceName.Text.Trim();

            // A name that is blank after trimming shows an error, and setting `Cancel` keeps focus
            // in the box until a non-blank name is entered.
            if (textBoxBLuetoothDeviceName.Text.Length != 0) return;

            MessageBox.Show(LStrings.BluetoothNameCannotBeNull, LStrings.CorrectValueCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = true;
        }

        private void checkBoxRadarHunterRewrite_CheckedChanged(object sender, EventArgs e)
        {
            // The Bluetooth mode code is 2 when the box is ticked and 1 otherwise.
            if (checkBoxRadarHunterRewrite.Checked)
                _userSettingsModel.Bluetooth = 2;
            else
                _userSettingsModel.Bluetooth = 1;
        }

        private void OknoProgramu_Load(object sender, EventArgs e)
        {
            // Runs once, when the form first loads.
            CheckPreviousVersionDeleted();
        }

        private void buttonStahnoutDoporuceneNastaveni_Click(object sender, EventArgs e)
        {

        }

        private void checkBoxLogSoukCesta_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBoxZobrazovatLogy_Enter(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are disposed only on an explicit Dispose, not from a
            // finalizer. The base class is always called.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
