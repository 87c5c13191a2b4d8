/*
 * Main-window code that builds the start-up state, moves between device pages and loads each
 * page's model into its controls. The constructor registers the injection container, reads the
 * saved application settings into the controls and, when AppRules reports a configuration, fills
 * the device summary and starts the update checks. Each left-menu handler first lets
 * CheckNotSavedChanges save or drop unsaved models, then switches pages through PrepnoutMenu,
 * which records the active page that ButtonSaveClick later saves. AssignPoiModelToControls turns
 * stored enabled-point bytes into check boxes, with its change handler detached while it does so.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using Tools.Controllers;
using Tools.Locale;
using Tools.Models;
using Tools.Services;
using Tools.Properties;
using Tools.Domain;
using System.Drawing;
using Tools.Helpers;
using Tools.Controls;
using Tools.Forms.RadarModule;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Tools.Forms
{
    public partial class OknoProgramu : Form
    {
        /// <summary>
        /// Obtained from the injection container in the constructor, so it is only set after
        /// RegisterIoC has run.
        /// </summary>
        readonly Domain.IBaseDeviceInfo _baseDeviceInfo;
        /// <summary>
        /// This model and the ones below each carry an IsCommitted flag. CheckNotSavedChanges reads
        /// these flags before any page switch.
        /// </summary>
        readonly UserSettingsModel _userSettingsModel = new UserSettingsModel();
        readonly RadarModuleModel _radarModuleModel = new RadarModuleModel();
        readonly GPSPointsSettingsModel _gpsPointsSettingsModel = new GPSPointsSettingsModel();
        private readonly MileageLogModel _mileageLogModel = new MileageLogModel();
        private readonly GeoViewModel _geoViewModel = new GeoViewModel();
        private readonly POIDatabase _currentPOIDatabase = new POIDatabase();
        /// <summary>
        /// Assembly version, shown in the window title, the footer banner and the update labels.
        /// </summary>
        readonly Version _curVersion = Assembly.GetExecutingAssembly().GetName().Version;
        int? _newDBversion;
        /// <summary>
        /// Only this version field is set here, from the saved settings. The other three nullable
        /// versions stay null in this code.
        /// </summary>
        int? _curDBversion;
        int? _newFwVersion;
        int? _curFwVersion;
        readonly DeviceSettings _deviceSettings;
        readonly CfgSettings _cfgSettings;
        private IContainer components = null;
        readonly Customer _customer = new Customer();
        /// <summary>
        /// Any IOException during start-up logs the error, shows a message and kills the process.
        /// Any other exception only shows its message, and the constructor then returns with every
        /// later step skipped.
        /// </summary>
        public OknoProgramu()
        {
            try
            {
                // Must come first: the next lines read the device info from the container that
                // this call creates.
                RegisterIoC();
                Logger.Log.Info("Starting tools ");
                _baseDeviceInfo = InjectorContainer.GetInstance<IBaseDeviceInfo>();
                _deviceSettings = new DeviceSettings();
                _cfgSettings = new CfgSettings();
                CheckForDeviceSettings();

                // The saved locale is read before InitializeComponent, and the language menu items
                // are then ticked by comparing it with three culture names. Any other value leaves
                // all three unticked.
                _currentLocale = Tools.Properties.Settings.Default.Lang;
                InitializeComponent();
                // aktivace jazykové lokalizace
                toolStripMenuItemCzech.Checked = _currentLocale == "cs-CZ";
                toolStripMenuItemEnglish.Checked = _currentLocale == "en-US";
                toolStripMenuItemGerman.Checked = _currentLocale == "de-DE";

                AppRules.FillColumnTyp(ColumnTyp);

                _laserModuleModel = new LaserModuleModel();
                // Selected-row collections of the POI grid and the log grid, kept for later use.
                _rCol = poiDatabase.SelectedRows;
                _rColLog = logGrid.SelectedRows;

                _customer.Email = Settings.Default.Email;

                _curDBversion = Settings.Default.CurDBversion;

                checkBoxUpdateToolsOnStartup.Checked = Settings.Default.KontrolovatAktualizaceAplikace;
                checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked = Settings.Default.KontrolovatAktualizaceDatabaze;
                checkBoxUpdateDB.Checked = Settings.Default.KontrolovatAktualizaceDatabaze;
                checkBoxCheckFwVersionOnStartup.Checked = Settings.Default.CheckFwUpdateOnStartup;
                zobrazovatServsiniBody.Checked = Settings.Default.ZobrazovatServisniBody;
                zobrazovatPotlaceneFalesneRadary.Checked = Settings.Default.ZobrazovatFakeBody;
                checkBoxForceRepairDeviceSettings.Checked = Settings.Default.ForceRepairSettings;
                // The log's type choice as last kept. Every settings value is read before the first
                // box changes, because each change saves all boxes (SetLogPreferences).
                var logShow = new Dictionary<CheckBox, bool>
                {
                    { checkBoxLogNovyStart, Settings.Default.LogShowNewStart },
                    { checkBoxLogError, Settings.Default.LogShowErrors },
                    { checkBoxLogNapetiLogger, Settings.Default.LogShowLoggerVoltage },
                    { checkBoxLogSoukCesta, Settings.Default.LogShowPrivateTrip },
                    { checkBoxLogVFirmaware, Settings.Default.LogShowFirmware },
                    { checkBoxLogSluzCesta, Settings.Default.LogShowBusinessTrip },
                    { checkBoxLogFrekvence, Settings.Default.LogShowFrequence },
                    { checkBoxLogPoplachCZ, Settings.Default.LogShowAlarmCZ },
                    { checkBoxLogPoplachEU, Settings.Default.LogShowAlarmEU },
                    { checkBoxLogAlarmSK, Settings.Default.LogShowAlarmSK },
                    { checkBoxLogIdBodu, Settings.Default.LogShowPointId },
                    { checkBoxLogAverageSpeed, Settings.Default.LogShowAverageSpeed },
                    { checkBoxLogTempAndVolatage, Settings.Default.LogShowTempAndVoltage },
                    { checkBoxLogLaser, Settings.Default.LogShowLaser },
                    { checkBoxLogEndOfTrip, Settings.Default.LogEndTrip },
                    { checkBoxLogLaserError, Settings.Default.LogLaserError },
                    { checkBoxLogRadarError, Settings.Default.LogRadarError },
                    { checkBoxLogServicePoints, Settings.Default.LogShowServiceTypePoint },
                    { checkBoxLogInfraCamera, Settings.Default.LogShowInfraCamera }
                };
                // The boxes are set only after the whole dictionary has been read from the
                // settings.
                foreach (var box in logShow)
                    box.Key.Checked = box.Value;
                // Runs after the log boxes hold their saved states, so the default filter sees the
                // restored choice.
                ApplyDefaulFilterToPoiEditorAndLogViewer();

                // The context menu relies on fixed positions: item 0 adds a point, item 1 deletes
                // one and starts disabled.
                _conMenu.Items.Add(LStrings.AddPointToDb);
                _conMenu.Items.Add(LStrings.DeletePointFromDb);
                _conMenu.LayoutStyle = ToolStripLayoutStyle.Table;
                _conMenu.Items[1].Enabled = false;
                _conMenu.Items[0].Click += AddToDatabaseClick;
                _conMenu.Items[1].Click += DeleteFromDatabaseClick;

                Text = LStrings.Protector + _curVersion;

                #region defaultni nastaveni

                // Same colour that PrepnoutMenu gives the highlighted button, so the
                // operating-status button looks selected, matching the start page set below.
                buttonMenuOperatingStatus.BackColor = Color.FromArgb(206, 202, 193);
                labelVolumeValue.Text = trackBarVolume.Value.ToString(CultureInfo.InvariantCulture);
                labelMutedVolumeValue.Text = trackBarMutedVolume.Value.ToString(CultureInfo.InvariantCulture);
                labelHlaseniPoplachuPrekrocRychlHodnota.Text = trackBarSpeedFilter.Value.ToString(CultureInfo.InvariantCulture);
                labelDelkaRuseniHodnota.Text = trackBarInterferenceLength.Value.ToString(CultureInfo.InvariantCulture);

                PanelMain.SelectedPage = PanelBasicSummary;
                PanelMainControl.SelectedPage = PanelBlank;

                var columnPopis = poiDatabase.Columns[ColumnPopis.Name];
                if (columnPopis != null)
                    columnPopis.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                // The log browser is handed this form and the log data.
                _logger = new LogBrowser(this, ptData.Log);

                #endregion

                // The device summary, the update checks and the map options are set up only in
                // this branch. Without a configuration, only the "not found" label is shown.
                if (AppRules.IsRJCFGPresent(true))
                {
                    #region provedeni pri zapnuti aplikace v pripade vlozeni mini USB

                    labelConfNenalazen.Text = LStrings.ConfNalezen;
                    labelConfNenalazen.ForeColor = Color.Green;
                    labelPripojeneModulyGPS.Visible = true;
                    labelPripojeneModulyGPS.Text = LStrings.PripojModuly;
                    labelTypZarValue.Text = _baseDeviceInfo.DeviceName;

                    AssignUserSettingsModelToControls();

                    labelSerCisloValue.Text =_baseDeviceInfo.Serial.Number;
                    // The summary model is created only here, so it is never set when no
                    // configuration is present.
                    basicSummaryModel = new Models.BasicSummaryModel();

                    checkBoxlabelGPS.Checked = basicSummaryModel.GpsCheckBoxChecked;
                    checkBoxlabelRadar.Checked = basicSummaryModel.RadarCheckBoxChecked;
                    checkBoxlabelRadar.Text = basicSummaryModel.CheckBoxRadarName;
                    checkBoxLabelLaser.Checked = basicSummaryModel.LaserCheckBoxChecked;
                    checkBoxLabelLaser.Text = basicSummaryModel.CheckBoxLaserName;

                    labelProvozniStavDatatbazeStav.Text = LStrings.AktualInfNejsouDostupne;
                    labelProvozniStavAktualniVerze.Text = LStrings.AktualInfNejsouDostupne;
                    labelProvozniStavVerzeProgramu.Text = _curVersion.ToString();

                    // Until an update check reports back, each version label shows the current
                    // value followed by the "not available" text.
                    labelUpdateToolsState.Text = String.Format("{0}({1})", _curVersion, LStrings.AktualInfNejsouDostupne);
                    labelUpdateDBState.Text = String.Format("{0} v{1}({2})", Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture), LStrings.AktualInfNejsouDostupne);
                    labelProvozniStavVerzeDatabaze.Text = String.Format("{0} v{1}", Settings.Default.DbDescription, Settings.Default.CurDBversion);
                    labelPOIAktStav.Text = String.Format("{0} v{1}({2})", Settings.Default.DbDescription, Settings.Default.CurDBversion.ToString(CultureInfo.InvariantCulture), LStrings.AktualInfNejsouDostupne);

                    // Created before the update searches below, and created only when a
                    // configuration is present.
                    _updateForm = new UpdateForm(_currentLocale, this);


                    #region kontrola aktualizace tools

                    if (checkBoxUpdateToolsOnStartup.Checked)
                        SearchForToolsUpdate();

                    #endregion

                    // The database check runs when any of the three data files is missing, or when
                    // the user asked for a check at start-up.
                    if (!File.Exists("kam.dat") || !File.Exists("kam2.dat") || !File.Exists("kam2.zal") || checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked)
                        SearchForDbUpdate("kam.dat");

                    ToolsHelper.GenerateDebugFiles(false);

                    if (checkBoxCheckFwVersionOnStartup.Checked)
                    SearchForFwUpdate();

                    // When no database is installed, the saved description and version are reset
                    // to empty and 0 and saved at once, so the labels show no stale version on the
                    // next start.
                    if (!AppRules.IsDatabaseInstalled())
                    {
                        labelDatabazeNenalezena.Text = LStrings.DatNenalezena;
                        labelDatabazeNenalezena.ForeColor = Color.Red;

                        Settings.Default.DbDescription = string.Empty;
                        Settings.Default.CurDBversion = 0;
                        Settings.Default.Save();
                    }
                    else
                    {
                        labelDatabazeNenalezena.Text = LStrings.DatNalezena;
                    }

                    #region Povoleni/zakázání zobrazovani dat2 v POI editoru

                    // The assignment inside the condition ticks the menu item from the setting,
                    // and the grid column at index 3 is hidden when that setting is false.
                    if (!(zobrazovatDat2ToolStripMenuItem.Checked = Settings.Default.ZobrazovatDat2))
                        poiDatabase.Columns[3].Visible = false;

                    #endregion

                    textBoxEmail1.Text = _customer.Email;

                    #region Povoleni/zakázání úhlu v POI editoru

                    zobrazovatUhelToolStripMenuItem.Checked = Settings.Default.ZobrazovatUhel;
                    // When AppRules rules out the angle for the current culture, the angle item is
                    // unticked and removed from the map menu, so the user cannot turn it back on.
                    if (!AppRules.ShowAngle(Thread.CurrentThread.CurrentCulture))
                    {
                        zobrazovatUhelToolStripMenuItem.Checked = false;
                        mapToolStripMenuItem.DropDownItems.Remove(zobrazovatUhelToolStripMenuItem);
                    }

                    #endregion

                    SetGeoItemsVisibility();

                    #endregion
                }
                else
                {
                    labelConfNenalazen.Text = LStrings.ConfNenalezen;
                    labelConfNenalazen.ForeColor = Color.Red;
                    labelPripojeneModulyGPS.Visible = false;
                }

                // Runs whether or not a configuration was found, and saves the enabled points (see
                // EnableServicePointsInPoi).
                EnableServicePointsInPoi();

                // The Bluetooth group is shown only for the CZ, SK and HU regions of the device
                // serial. Every other region hides it.
                if (_baseDeviceInfo.Serial.Region == ERegions.CZ || _baseDeviceInfo.Serial.Region == ERegions.SK || _baseDeviceInfo.Serial.Region == ERegions.HU)
                    groupBoxBluetooth.Visible = true;

                else
                    groupBoxBluetooth.Visible = false;


            }
            catch (IOException ioex)
            {
                // Logs the error, shows a message, then ends the process at once without a normal
                // shutdown.
                Logger.Log.Error(ioex.Message, ioex);
                MessageBox.Show(LStrings.IOError);
                Process.GetCurrentProcess().Kill();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds a SimpleInjector container with one registered instance of the base device info,
        /// so every later GetInstance call returns that same object.
        /// </summary>
        private static void RegisterIoC()
        {
            var container = new SimpleInjector.Container();

            container.RegisterInstance<IBaseDeviceInfo>(new Tools.IoC.BaseDeviceInfo());

            // Verify checks the registrations before the container is published, and throws if
            // they are invalid. The constructor's general catch would then show that message.
            container.Verify();
            InjectorContainer = container;
        }

        /// <summary>
        /// Vyvolaní panelu editoru GPS pri kliknuti na menu
        /// </summary>
        void GoToGpsEditorMenuItemClick(object sender, EventArgs e)
        {
            // Unlike the left-menu buttons, this passes no button and a false flag, so no button
            // is highlighted and the GPS model is not reloaded. The active page still becomes
            // PanelModuleGps, so the save button then saves the GPS settings.
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelEditorPOI;
            PanelMainControl.SelectedPage = PanelTlacitkaEditorPoi;
            // Under Mono the fill column leaves room for hidden columns until the grid is laid out.
            poiDatabase.PerformLayout();

            PrepnoutMenu(false, null, PanelModuleGps);
        }

        /// <summary>
        /// Nápověda k programu
        /// </summary>
        void NápovědaKProgramuClick(object sender, EventArgs e)
        {
            // All three help handlers show the browser page, load a localized help address and
            // enable printing.
            PanelMain.SelectedPage = PanelWebBrowser;
            PanelMainControl.SelectedPage = PanelTlacitkaWeb;
            webBrowser1.Navigate(LStrings.LinkHelpApp);
            tiskToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// nápověda k zařízení
        /// </summary>
        void NápovědaKZarizeniClick(object sender, EventArgs e)
        {
            PanelMain.SelectedPage = PanelWebBrowser;
            PanelMainControl.SelectedPage = PanelTlacitkaWeb;
            webBrowser1.Navigate(LStrings.LinkHelpDev);
            tiskToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// nápověda k instalaci soft
        /// </summary>
        void NápovědaKInstalaciToolStripMenuItemClick(object sender, EventArgs e)
        {
            PanelMain.SelectedPage = PanelWebBrowser;
            PanelMainControl.SelectedPage = PanelTlacitkaWeb;
            webBrowser1.Navigate(LStrings.LinkHelpInst);
            tiskToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Vykreslí pruhu dole
        /// </summary>
        void PanelDolniBannerPaint(object sender, PaintEventArgs e)
        {
            // The text is drawn in white over a vertical gradient that runs from dark grey to near
            // black.
            Graphics gfx = e.Graphics;
            using var blackBrush = new SolidBrush(Color.White);
            var c = LStrings.ProtectorFooter + _curVersion;
            using var f = new Font(SystemFonts.DefaultFont.Name, SystemFonts.DefaultFont.Size);
            // The text's y offset is the panel height minus the font size, divided by 2.6 and
            // rounded by Convert.ToInt16. For example, a 30-pixel panel and an 8.25-point font
            // give 21.75 / 2.6 ≈ 8.37, so the text starts at y = 8.
            var p = new PointF(10, Convert.ToInt16((panelDolni.Size.Height - SystemFonts.DefaultFont.Size) / 2.6));
            var rectangle2 = new Rectangle(0, 0, panelDolni.Width, panelDolni.Height);
            using var lgb = new LinearGradientBrush(rectangle2, Color.FromArgb(71, 71, 70), Color.FromArgb(14, 14, 14), 270F);
            gfx.FillRectangle(lgb, rectangle2);
            gfx.DrawString(c, f, blackBrush, p);
        }

        /// <summary>
        /// Vykreslí pruh v levé části formu
        /// </summary>
        void PanelLeveMenuPaint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;
            // The logo box is anchored 110 pixels above the menu's bottom edge and is 112 pixels
            // tall, so it reaches 2 pixels past the bottom.
            var rectangle1 = new Rectangle(4, PanelLeveMenu.Height - 110, 160, 112);

            // Valentine logo (radar type of the device; the radar page's model keeps its unsaved changes)
            if (_baseDeviceInfo.RadarModule.RadarModuleType == ERadarModule.RU4Valentine || _baseDeviceInfo.RadarModule.RadarModuleType == ERadarModule.RUX65Valentine)
                gfx.DrawImage(Resources.valentine_one_final, rectangle1);

            //Protector logo
            else if (Thread.CurrentThread.CurrentCulture.Name == "en-US" || Thread.CurrentThread.CurrentCulture.Name == "de-DE")
                gfx.DrawImage(Resources.protector_whiteEnUS, rectangle1);

            else
                gfx.DrawImage(Resources.protector_white, rectangle1);
        }

        /// <summary>
        /// Povoleni/zakázání editace jízdy
        /// </summary>
        void CheckBoxMileageLogEnabledCheckedChanged(object sender, EventArgs e)
        {
            // Writing to the model here is what marks the mileage page for the unsaved-changes
            // prompt. The way-type combo box follows the same check box.
            _mileageLogModel.IsMileageLogEnabled = checkBoxMileagLogEnable.Checked;
            ComboBoxWayType.Enabled = checkBoxMileagLogEnable.Checked;
        }

        /// <summary>
        /// Zobrazení zprav o neulozenych datech
        /// </summary>
        public DialogResult CheckNotSavedChanges()
        {
            // Starts as Yes, so when every model is already committed no dialog is shown and
            // callers go ahead.
            DialogResult result = DialogResult.Yes;
            if (!_userSettingsModel.IsCommitted || !_radarModuleModel.IsCommitted ||
                !_laserModuleModel.IsCommitted || !_gpsPointsSettingsModel.IsCommitted || !_mileageLogModel.IsCommitted)

            {
                // Yes saves only the models that are not committed. No marks every model
                // committed, dropping the pending edits. Cancel changes nothing, and the callers
                // then stay on the current page.
                result = ToolsMessageBox.Show(LStrings.SaveChangesQuestion, LStrings.SaveChangesCaption, EnumMessageIcon.Question,EnumMessageButton.YesNoCancel);

                if (result == DialogResult.Yes)
                {
                    if (!_userSettingsModel.IsCommitted)
                        _userSettingsModel.SaveUserSettings();

                    if (!_radarModuleModel.IsCommitted) 
                        _radarModuleModel.SaveRadarSettings();

                    if (!_laserModuleModel.IsCommitted)
                        _laserModuleModel.SaveLaserSettings();

                    if (!_gpsPointsSettingsModel.IsCommitted)
                    {
                        _gpsPointsSettingsModel.SaveEnabledPoints();
                        _gpsPointsSettingsModel.SaveSettings();
                    }

                    if (!_mileageLogModel.IsCommitted)
                        _mileageLogModel.SaveMileageSettings();
                }

                if (result == DialogResult.No)
                {
                    // The dropped edits may still be shown in the controls; they are reloaded from
                    // the device when PrepnoutMenu next opens that page.
                    _userSettingsModel.IsCommitted = true;
                    _radarModuleModel.IsCommitted = true;
                    _laserModuleModel.IsCommitted = true;
                    _gpsPointsSettingsModel.IsCommitted = true;
                    _mileageLogModel.IsCommitted = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Every left-menu handler follows the same order: it needs a configuration, then gives the
        /// user the unsaved-changes prompt, then switches the two panels and finally calls
        /// PrepnoutMenu.
        /// </summary>
        private void ButtonProvozniStavClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelBasicSummary;
            PanelMainControl.SelectedPage = PanelBlank;

            PrepnoutMenu(true, buttonMenuOperatingStatus, PanelBasicSummary);
        }

        private void ButtonUzivatelskeNastaveniClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelUserSettings;
            PanelMainControl.SelectedPage = PanelTlacitkaUloziZarizeni;

            PrepnoutMenu(true, buttonMenuUserSettings, PanelUserSettings);
        }

        private void ButtonModulRadarClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelModuleRadar;
            PanelMainControl.SelectedPage = PanelTlacitkaUloziZarizeni;

            PrepnoutMenu(true, buttonMenuRadarModule, PanelModuleRadar);
        }

        private void ButtonModulLaserClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelModuleLaser;
            PanelMainControl.SelectedPage = PanelTlacitkaUloziZarizeni;

            PrepnoutMenu(true, buttonMenuLaserModule, PanelModuleLaser);
        }

        private void ButtonNastaveniPoiClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelModuleGps;
            PanelMainControl.SelectedPage = PanelTlacitkaUloziZarizeni;

            PrepnoutMenu(true, buttonMenuPoiSettings, PanelModuleGps);
        }

        private void ButtonKnihaJizdClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelKnihaJizd;
            PanelMainControl.SelectedPage = PanelTlacitkaUloziZarizeni;

            PrepnoutMenu(true, buttonMenuLogBook, PanelKnihaJizd);
        }

        private void ButtonPoplachyLaserClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelPoplachyUdalosti;
            PanelMainControl.SelectedPage = PanelTlacitkaLog;

            PrepnoutMenu(true, buttonMenuLog, PanelPoplachyUdalosti);
        }

        private void ButtonOdeslatDataClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelOdeslatData;
            PanelMainControl.SelectedPage = PanelBlank;
            PrepnoutMenu(true, buttonMenuSendData, PanelOdeslatData);
        }

        private void ButtonAktualizaceClick(object sender, EventArgs e)
        {
            if (!AppRules.IsRJCFGPresent(true) || CheckNotSavedChanges() == DialogResult.Cancel)
                return;
            PanelMain.SelectedPage = PanelUpdateTools;
            PanelMainControl.SelectedPage = PanelBlank;

            PrepnoutMenu(true, buttonMenuUpdateTools, PanelUpdateTools);
        }

        /// <summary>
        /// Přepnutí menu: označí tlačítko zobrazené stránky a načte do ní nastavení zařízení
        /// </summary>
        private void PrepnoutMenu(bool oznacit, Button tlacitko, MultiPanelPage panel)
        {
            // Every button in the left menu is reset to the system colour first, so at most one
            // stays highlighted.
            foreach (var button in PanelLeveMenu.Controls.OfType<Button>())
                button.BackColor = SystemColors.Control;
            if (oznacit && tlacitko != null)
                tlacitko.BackColor = Color.FromArgb(206, 202, 193);
            // Stored before the model is loaded. ButtonSaveClick decides what to save from this
            // value alone.
            _activePanel = panel;

            // Only five pages load a model. The summary, log, send-data and update pages load
            // nothing. The GPS model is loaded only when the flag is true, that is, from the
            // left-menu button and not from the GPS editor menu.
            if (panel == PanelUserSettings)
                AssignUserSettingsModelToControls();
            else if (panel == PanelModuleRadar)
                AssignRadarModelToControls();
            else if (panel == PanelModuleLaser)
                AssignLaserModelToControls();
            else if (panel == PanelModuleGps && oznacit)
                AssignPoiModelToControls();
            else if (panel == PanelKnihaJizd)
                AssignMileageLogModelToControls();
        }

        /// <summary>
        /// Loads the user settings from the device and fills the controls. Setting a slider value
        /// outside its Minimum–Maximum range throws ArgumentOutOfRangeException.
        /// </summary>
        private void AssignUserSettingsModelToControls()
        {
            _userSettingsModel.LoadUserSettings();
            // Ztlumená první: jezdec hlasitosti stahuje vyšší ztlumenou hlasitost do modelu
            trackBarMutedVolume.Value = _userSettingsModel.MutedVolume;
            trackBarVolume.Value = _userSettingsModel.Volume;
            // The mute box reflects a separate muted level: it is ticked whenever the muted and
            // normal volumes differ.
            checkBoxMute.Checked = _userSettingsModel.MutedVolume != _userSettingsModel.Volume;
            checkBoxGongs.Checked = _userSettingsModel.Gongs;
            checkBoxStartingSound.Checked = _userSettingsModel.StartingSound;
            checkBoxVoiceSignalizations.Checked = _userSettingsModel.VoiceSignalization;
            checkBoxProtectorIIRadaraFreqVoice.Checked = _userSettingsModel.RadarVoiceSignalizationFreqII;
            // One stored number holds two boxes: 1 ticks both, 2 ticks only the radar-or-laser
            // box, 3 ticks only the bandwidth box, and any other value ticks neither.
            short band = _userSettingsModel.RadarVoiceSignalizationRadarBandII;
            checkBoxAlarmTypeRadarOrLaser.Checked = band == 1 || band == 2;
            checkBoxProtectorIIBandwithVoice.Checked = band == 1 || band == 3;
            groupBoxProtectorIIVOiceSignalization.Visible = _userSettingsModel.ShowGroupBoxProtectorIIVoiceSignalizations;
            checkBoxMenuDeactivateLaserModule.Checked = _userSettingsModel.PolozkaMenuLaserModuleDeactivate;
            checkBoxDisableLastCall.Checked = _userSettingsModel.PolozkaMenuDisableLastCall;
            checkBoxMenuSetVolume.Checked = _userSettingsModel.PolozkaMenuSetVolume;
            checkBoxMenuSaveGpsPosition.Checked = _userSettingsModel.PolozkaMenuSaveGpsPosition;
            checkBoxMenuSetFilters.Checked = _userSettingsModel.PolozkaMenuSetFilters;
            checkBoxMenuSwitchRadarband.Checked = _userSettingsModel.PolozkaMenuSwitchRadarBand;
            checkBoxMenuChangeRouteType.Checked = _userSettingsModel.PolozkaMenuChangeRouteType;
            checkBoxMenuDisableEnableLaserModule.Checked = _userSettingsModel.PolozkaMenuEnableLaserModule;
            // The rewrite box is ticked only when the Bluetooth value equals 2.
            checkBoxRadarHunterRewrite.Checked = _userSettingsModel.Bluetooth == 2;
            textBoxBluetoothPin.Text = _userSettingsModel.BluetoothPin;
            textBoxBLuetoothDeviceName.Text = _userSettingsModel.BluetoothDeviceName;
            // Marked committed only after every control is filled, so any model change made while
            // filling does not trigger the unsaved-changes prompt.
            _userSettingsModel.IsCommitted = true;
        }

        private void AssignRadarModelToControls()
        {
            _radarModuleModel.LoadRadarSettings();
            trackBarSpeedFilter.Value = _radarModuleModel.SpeedFilter;
            trackBarStanK.Value = _radarModuleModel.StandardK1;
            trackBarStanKA.Value = _radarModuleModel.StandardKa;
            trackBarK1.Value = _radarModuleModel.EnhancedCity1K1;
            trackBarK2.Value = _radarModuleModel.EnhancedCity2K1;
            trackBarKA1.Value = _radarModuleModel.EnhancedCity1Ka;
            trackBarKA2.Value = _radarModuleModel.EnhancedCity2Ka;
            checkBoxVoiceSignaliationKKA.Checked = _radarModuleModel.VoiceSignalizationKKA;
            checkBoxVoiceSignaliationKKA.Visible = _radarModuleModel.ShowVoiceSignalizationKKA;
            checkBoxRadarVoiceSignalization.Checked = _radarModuleModel.RadarVoiceSignalization;
            checkBoxRadarVoiceSignalization.Visible = _radarModuleModel.ShowRadarVoiceSignalization;

            // Pásma podle typu radaru: 975, STiR Plus, ostatní STiR
            panelRadarUserControl.Controls.Clear();
            // The three region values are read into locals and passed to whichever band control is
            // built below.
            int radarCz = _radarModuleModel.RadarCZ, radarEu = _radarModuleModel.RadarEU, radarSk = _radarModuleModel.RadarSK;
            Control pasma = null;
            // A new band control is built on every load, chosen by radar type. The type
            // ERadarModule.Radar gets no band control, so the panel stays empty.
            if (_radarModuleModel.Radar == (int)ERadarModule.Beltronics975e)
            {
                _beltronics975 = new BandwidthBeltronics975(_radarModuleModel);
                _beltronics975.Load975Settings(radarCz, radarEu, radarSk);
                pasma = _beltronics975;
            }
            else if (_radarModuleModel.Radar == (int)ERadarModule.BeltronicsSTiRMEdition)
            {
                _beltronicStriRPlus = new BandwithBeltronicsStiRPlus(_radarModuleModel);
                _beltronicStriRPlus.LoadStiR(radarCz, radarEu, radarSk);
                pasma = _beltronicStriRPlus;
            }
            else if (_radarModuleModel.Radar != (int)ERadarModule.Radar)
            {
                _beltronicsStiR = new BandwithBeltronicsStiR(_radarModuleModel);
                _beltronicsStiR.LoadStiR(radarCz, radarEu, radarSk);
                pasma = _beltronicsStiR;
            }
            if (pasma != null)
                panelRadarUserControl.Controls.Add(pasma);
            _radarModuleModel.IsCommitted = true;
        }

        private void AssignLaserModelToControls()
        {
            _laserModuleModel.LoadLaserSettings();
            // Binding the laser model drives the controls that are tied to the binding source. The
            // remaining controls below are set by hand.
            laserModuleModelBindingSource.DataSource = _laserModuleModel;
            // Tentýž model znovu načtený: vazba jezdce filtru rychlosti se obnoví sama jen při změně zdroje
            laserModuleModelBindingSource.ResetBindings(false);
            // The "all" speed-filter box is ticked when the stored filter value is 0.
            checkBoxSpeedFilterAll.Checked = _laserModuleModel.SpeedFilterAl == 0;
            textBoxLaserType.Text = _laserModuleModel.GetJammerType;
            // A length above the slider's maximum means "unlimited". For example, with a maximum
            // of 30, a length of 31 ticks the box and leaves the slider where it was, while a
            // length of 30 sets the slider to 30 with the box clear.
            checkBoxDelkaRuseniNeomezene.Checked = _laserModuleModel.InterferenceLength > trackBarInterferenceLength.Maximum;
            if (_laserModuleModel.InterferenceLength <= trackBarInterferenceLength.Maximum)
                trackBarInterferenceLength.Value = _laserModuleModel.InterferenceLength;
            // Reversed meaning: a stored parking value of 0 ticks the parking-function box.
            checkBoxParkingFunction.Checked = _laserModuleModel.Parking == 0;
            checkBoxActiveTempomat.Checked = _laserModuleModel.ActiveTempomat;
            checkBoxPoliscan.Checked = _laserModuleModel.Poliscan;
            checkBoxInfraCameras.Checked = _laserModuleModel.InfraCameras;
            checkBoxLaserDetection.Checked = _laserModuleModel.LaserDetection;
            _laserModuleModel.IsCommitted = true;
        }

        private void AssignMileageLogModelToControls()
        {
            _mileageLogModel.LoadMileageLogSettings();
            checkBoxMileagLogEnable.Checked = _mileageLogModel.IsMileageLogEnabled;
            ComboBoxWayType.Enabled = _mileageLogModel.IsMileageLogEnabled;
            // The way type is used directly as the list index. A value outside the item range,
            // other than -1, throws ArgumentOutOfRangeException.
            ComboBoxWayType.SelectedIndex = _mileageLogModel.WayType;
            textBoxSpz.Text = _mileageLogModel.LicencePlate;
            _mileageLogModel.IsCommitted = true;
        }

        /// <summary>
        /// Uloží nastavení zobrazené stránky do zařízení
        /// </summary>
        private void ButtonSaveClick(object sender, EventArgs e)
        {
            // Only the model of the page last chosen in PrepnoutMenu is saved. Pages without a
            // model do nothing here.
            if (_activePanel == PanelUserSettings)
                _userSettingsModel.SaveUserSettings();
            else if (_activePanel == PanelModuleRadar)
                _radarModuleModel.SaveRadarSettings();
            else if (_activePanel == PanelModuleLaser)
                _laserModuleModel.SaveLaserSettings();
            else if (_activePanel == PanelModuleGps)
            {
                // Same two GPS save calls, in the same order, as in CheckNotSavedChanges.
                _gpsPointsSettingsModel.SaveEnabledPoints();
                _gpsPointsSettingsModel.SaveSettings();
            }
            else if (_activePanel == PanelKnihaJizd)
                _mileageLogModel.SaveMileageSettings();
        }

        /// <summary>
        /// Runs once from the constructor: it fills the enabled-point boxes, applies the module
        /// rule and writes the enabled points back to the device.
        /// </summary>
        private void EnableServicePointsInPoi()
        {
            AssignPoiModelToControls();
           
            // The service-point box is checked for the Beltronics975e radar module. For other
            // modules it keeps the stored bit that AssignPoiModelToControls has set.
            if (_baseDeviceInfo.RadarModule.RadarModuleType == ERadarModule.Beltronics975e)
                checkBoxServisniBod.Checked = true;
           
            // Calls the enabled-points handler directly with null arguments, so it runs once for
            // the box states set here even when no box changed. That handler must therefore cope
            // with a null sender and null event arguments.
            CheckBoxesEnabledPointsCheckedChanged(null, null);
            _gpsPointsSettingsModel.SaveEnabledPoints();
        }

        private void AssignPoiModelToControls()
        {
            // Handlers are detached first so that setting the check boxes below does not fire
            // CheckBoxesEnabledPointsCheckedChanged for each one; they are attached again at the
            // end of the method. The boxes are cleared, so only the bits set in the file check them.
            foreach (var checkBox in groupBoxPovoleneBody.Controls.Cast<object>().Where(checkBox => checkBox.GetType() == typeof(CheckBox)))
            { if (checkBox.GetType() == typeof(CheckBox)) { (((CheckBox)checkBox)).CheckedChanged -= CheckBoxesEnabledPointsCheckedChanged; ((CheckBox)checkBox).Checked = false; } }

            // The settings are loaded only after the handlers are detached, so loading and filling
            // fire no handler.
            _gpsPointsSettingsModel.LoadSettings();
            checkBoxLostSignalGPSAlarm.Checked = _gpsPointsSettingsModel.LostSignalGPSAlarm;
            checkBoxAverageSpeedAlarm.Checked = _gpsPointsSettingsModel.AverageSpeedAlarm;
            checkBoxAllowedSpeedAlarm.Checked = _gpsPointsSettingsModel.AllowedSpeedAlarm;
            checkBoxAllowedLimitsAlarm.Checked = _gpsPointsSettingsModel.AllowedLimitsAlarm;
            trackBarSpeedTolerance.Value = _gpsPointsSettingsModel.SpeedTolerance;
            // Also resets the database-check box from the saved setting each time GPS settings are
            // loaded.
            checkBoxPOIKontrolaNovejsiVerzeDatabaze.Checked = Settings.Default.KontrolovatAktualizaceDatabaze;

            // Each stored byte is decoded by subtracting 128, 64, 32, 16, 8, 4 and 2 in turn. A
            // non-negative result means that bit is set. A positive remainder carries on, and a
            // zero remainder sets the value to -1 so every later test fails. The value 1 is never
            // tested, and a negative value ticks nothing.
            int rest;

            #region Pole EnabledPoints0 - Datovy botu

            // Byte 0 of EnabledPoints0. Only the value 16 (video surveillance) and the values 4 or
            // 2 (section measurement) tick boxes; the other bits are only subtracted.
            int iDB0 = Convert.ToInt32(_gpsPointsSettingsModel.EnabledPoints0[0]);

            #region bit 0 BOD EBlokBoneFix
            rest = iDB0 - 128;
            if (rest < 0)
            {
            }
            else
            {
                if (rest > 0)
                    iDB0 = rest;

                if (rest == 0)
                    iDB0 = -1;
            }
            #endregion

            #region bit 1 BOD EBlokFotoPomala
            rest = iDB0 - 64;
            if (rest < 0)
            {
            }
            else
            {
                if (rest > 0)
                    iDB0 = rest;

                if (rest == 0)
                    iDB0 = -1;
            }
            #endregion

            #region bit 2 BOD EBlokLaser (box Usekové měření)
            rest = iDB0 - 32;
            if (rest < 0)
            {
            }
            else
            {
                if (rest > 0)
                    iDB0 = rest;

                if (rest == 0)
                    iDB0 = -1;
            }
            #endregion

            #region bit 3 BOD EBlokFotoRychla
            // Example: a byte of 20 fails 128, 64 and 32. At 16 the remainder is 4, which ticks
            // video surveillance and keeps 4. It fails 8, then 4 leaves 0, which ticks section
            // measurement and sets -1, so the test for 2 fails.
            rest = iDB0 - 16;
            if (rest < 0)
            {
            }
            else
            {
                // Check boxes in this method are only ever set to true, after all were cleared
                // above.
                checkBoxVideoSurveillance.Checked = true;

                if (rest > 0)
                {
                    iDB0 = rest;
                }

                if (rest == 0)
                {
                    checkBoxVideoSurveillance.Checked = true;
                    iDB0 = -1;
                }
            }
            #endregion

            ////bit 4 BOD EBlokUsekMer
            rest = iDB0 - 8;
            if (rest < 0)
            {
            }
            else
            {
                if (rest > 0)
                    iDB0 = rest;

                if (rest == 0)
                    iDB0 = -1;
            }

            #region bit 5 BOD EBlokUsek
            rest = iDB0 - 4;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxUsekoveMereni.Checked = true;
                if (rest > 0)
                {
                    iDB0 = rest;
                }
                if (rest == 0)
                {
                    checkBoxUsekoveMereni.Checked = true;
                    iDB0 = -1;
                }
            }
            #endregion

            #region bit 6 BOD EBlokUsek - konec
            rest = iDB0 - 2;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxUsekoveMereni.Checked = true;
                if (rest > 0)
                {
                    iDB0 = rest;
                }

                if (rest == 0)
                {
                    checkBoxUsekoveMereni.Checked = true;
                    iDB0 = -1;
                }
            }
            #endregion

            #endregion

            #region Pole EnabledPoints1 - FotoData
            // Byte 1 of EnabledPoints0. The value 16 ticks the red-light camera box and 8 ticks
            // the stationary-radar box.
            int iDB1 = Convert.ToInt32(_gpsPointsSettingsModel.EnabledPoints0[1]);

            #region bit 0 FOTO EFotoZlodej
            rest = iDB1 - 128;
            if (rest < 0)
            {
            }
            else
            {
                if (rest > 0)
                    iDB1 = rest;

                if (rest == 0)
                    iDB1 = -1;

            }
            #endregion

            #region bit 1 FOTO EFotoMobil
            rest = iDB1 - 64;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB1 = rest;

                if (rest == 0)
                    iDB1 = -1;
            }

            #endregion

            #region bit 2 FOTO EFotoLaser
            rest = iDB1 - 32;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB1 = rest;

                if (rest == 0)
                    iDB1 = -1;
            }
            #endregion

            #region bit 3 FOTO EFotoRychla
            rest = iDB1 - 16;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxKameryJizdyNaCervenou.Checked = true;
                if (rest > 0)
                {
                    iDB1 = rest;
                }

                if (rest == 0)
                {
                    checkBoxKameryJizdyNaCervenou.Checked = true;
                    iDB1 = -1;
                }
            }
            #endregion

            #region bit 4 FOTO EFotoRadar
            rest = iDB1 - 8;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxStacionarniRadary.Checked = true;
                if (rest > 0)
                    iDB1 = rest;

                if (rest == 0)
                    iDB1 = -1;
            }
            #endregion

            #endregion

            #region Pole EnabledPoints2 - Servisni, Body mimo ČR, fake radary od verze 4.0

            // Byte 7 of EnabledPoints1. The value 128 ticks the service-point box and 64 ticks the
            // false-radar box.
            int iDB2 = Convert.ToInt32(_gpsPointsSettingsModel.EnabledPoints1[7]);

            #region bit 4 - Zobrazit servisní body
            rest = iDB2 - 128;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxServisniBod.Checked = true;
                if (rest > 0)
                    iDB2 = rest;

                if (rest == 0)
                {
                    checkBoxServisniBod.Checked = true;
                    iDB2 = -1;
                }
            }
            #endregion

            #region bit 5 Zobrazovat falešné radary
            rest = iDB2 - 64;
            if (rest < 0)
            {
            }
            else
            {
                checkBoxPotlaceneFalesneRadary.Checked = true;
                if (rest > 0)
                    iDB2 = rest;

                if (rest == 0)
                {
                    checkBoxPotlaceneFalesneRadary.Checked = true;
                    iDB2 = -1;
                }
            }
            #endregion

            #endregion

            #region Pole EnabledPoints3 - POIBody, vlastni POI body GPS, Body mimo ČR a Body v ČR

            //Boby mimo ČR a body v ČR a vlastní POI body jsou v poli pole EnabledPoints3
            int iDB3 = Convert.ToInt32(_gpsPointsSettingsModel.EnabledPoints3[6]);

            #region bit 0

            rest = iDB3 - 128;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB3 = rest;

                if (rest == 0)
                    iDB3 = -1;
            }

            #endregion

            #region bit 1

            rest = iDB3 - 64;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB3 = rest;

                if (rest == 0)
                    iDB3 = -1;

            }

            #endregion

            #region bit 2

            rest = iDB3 - 32;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB3 = rest;

                if (rest == 0)
                    iDB3 = -1;
            }

            #endregion

            #region bit 3

            rest = iDB3 - 16;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB3 = rest;

                if (rest == 0)
                    iDB3 = -1;
            }

            #endregion

            #region bit 4

            rest = iDB3 - 8;
            if (rest < 0)
            { }
            else
            {
                if (rest > 0)
                    iDB3 = rest;

                if (rest == 0)
                    iDB3 = -1;
            }

            #endregion

            #region bit 5 Vlastní GPS POI body

            rest = iDB3 - 4;
            if (rest < 0)
            { }
            else
            {
                checkBoxPOIVlastniGPS.Checked = true;
                if (rest > 0)
                {
                    iDB3 = rest;
                }

                if (rest == 0)
                {
                    checkBoxPOIVlastniGPS.Checked = true;
                    iDB3 = -1;
                }
            }

            #endregion

            #region bit 6 Body mimo ČR a v ČR

            // This is the last test for this byte, so the remainder is not stored. Any
            // non-negative result ticks the box.
            rest = iDB3 - 2;
            if (rest < 0)
            { }

            else
            {
                if (rest > 0)
                    checkBoxPOINeurceneBody.Checked = true;

                if (rest == 0)
                    checkBoxPOINeurceneBody.Checked = true;
            }

            #endregion

            #endregion

            // The handler is attached again to the same set of boxes it was removed from, so later
            // user clicks update the model again.
            foreach (var checkBox in groupBoxPovoleneBody.Controls.Cast<object>().Where(checkBox => checkBox.GetType() == typeof(CheckBox)))
            {
                if (checkBox.GetType() == typeof(CheckBox))
                    (((CheckBox)checkBox)).CheckedChanged += CheckBoxesEnabledPointsCheckedChanged;
            }
        }
    }
}
