using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Microsoft.Win32;
using Tools.Locale;
using Point = System.Drawing.Point;

namespace Tools.Forms
{
    partial class OknoProgramu
    {
        /// <summary>
        /// Návrhářská část 1: vytvoří všechny ovládací prvky okna, nastaví hlavní menu, levé menu,
        /// spodní lištu, kontextová menu a tlačítka stránek, která část 2 jen umísťuje, a zavolá
        /// části 2 až 4. Polohy, texty a písma se načítají z prostředků formuláře podle názvu prvku.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoProgramu));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelLeveMenu = new System.Windows.Forms.Panel();
            this.labelTechnickaPodpora = new System.Windows.Forms.Label();
            this.labelUlozenaData = new System.Windows.Forms.Label();
            this.labelZakladniPrehled = new System.Windows.Forms.Label();
            this.labelNastaveni = new System.Windows.Forms.Label();
            this.buttonMenuOperatingStatus = new System.Windows.Forms.Button();
            this.buttonMenuLaserModule = new System.Windows.Forms.Button();
            this.buttonMenuRadarModule = new System.Windows.Forms.Button();
            this.buttonMenuUserSettings = new System.Windows.Forms.Button();
            this.buttonMenuPoiSettings = new System.Windows.Forms.Button();
            this.buttonMenuUpdateTools = new System.Windows.Forms.Button();
            this.buttonMenuSendData = new System.Windows.Forms.Button();
            this.buttonMenuLog = new System.Windows.Forms.Button();
            this.buttonMenuLogBook = new System.Windows.Forms.Button();
            this.ukoncitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelNapisProvozniStav = new System.Windows.Forms.Label();
            this.buttonVymazat = new System.Windows.Forms.Button();
            this.buttonKnihaJizdUlozitNaDisk = new System.Windows.Forms.Button();
            this.labelKnihaNastaveniZvolittypCesty = new System.Windows.Forms.Label();
            this.ComboBoxWayType = new System.Windows.Forms.ComboBox();
            this.checkBoxMileagLogEnable = new System.Windows.Forms.CheckBox();
            this.labelEditorPOI = new System.Windows.Forms.Label();
            this.buttonOdeslatUlozenePoplachy = new System.Windows.Forms.Button();
            this.labelNadpisOdeslatData = new System.Windows.Forms.Label();
            this.labelAktualizace = new System.Windows.Forms.Label();
            this.buttonPOIVyhledatAktualizaciDatabaze = new System.Windows.Forms.Button();
            this.checkBoxPOIKontrolaNovejsiVerzeDatabaze = new System.Windows.Forms.CheckBox();
            this.labelPOIVerze = new System.Windows.Forms.Label();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.labelVyberteTypRusicky = new System.Windows.Forms.Label();
            this.buttonOdeslatNastaveni = new System.Windows.Forms.Button();
            this.buttonStahnoutDoporuceneNastaveni = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonNactiDatabazi = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonUlozDatabazi = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.buttonVymazatTabulku = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.zobrazovatDat2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonImportzCSV = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.labelDelkaRuseniMin = new System.Windows.Forms.Label();
            this.labelDelakRuseniMax = new System.Windows.Forms.Label();
            this.trackBarInterferenceLength = new System.Windows.Forms.TrackBar();
            this.labelModulLaserDelkaRuseni = new System.Windows.Forms.Label();
            this.checkBoxActiveTempomat = new System.Windows.Forms.CheckBox();
            this.labelCitlivostAsistentaMax = new System.Windows.Forms.Label();
            this.labelCitlivostAsistentaMin = new System.Windows.Forms.Label();
            this.labelDelkaRuseniHodnota = new System.Windows.Forms.Label();
            this.trackBarParking = new System.Windows.Forms.TrackBar();
            this.checkBoxDelkaRuseniNeomezene = new System.Windows.Forms.CheckBox();
            this.labelModulLaserCitlivostAsistentaHodnota = new System.Windows.Forms.Label();
            this.labelModulLaserCitlivostAsistenta = new System.Windows.Forms.Label();
            this.checkBoxLaserDetection = new System.Windows.Forms.CheckBox();
            this.buttonRadarAktivovat = new System.Windows.Forms.Button();
            this.textBoxPinKodRadar = new System.Windows.Forms.TextBox();
            this.labelPinKodRadar = new System.Windows.Forms.Label();
            this.buttonLaserRusickaAktivovat = new System.Windows.Forms.Button();
            this.textBoxPinKodRusickaLaser = new System.Windows.Forms.TextBox();
            this.labelPinKodRusicka = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.tiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.labelPripojeneModulyGPS = new System.Windows.Forms.Label();
            this.labelConfNenalazen = new System.Windows.Forms.Label();
            this.labelTypZarizeni = new System.Windows.Forms.Label();
            this.labelDatabazeNenalezena = new System.Windows.Forms.Label();
            this.checkBoxlabelRadar = new System.Windows.Forms.CheckBox();
            this.checkBoxlabelGPS = new System.Windows.Forms.CheckBox();
            this.contextMenuStripGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemHromadne = new System.Windows.Forms.ToolStripMenuItem();
            this.labelHlaseniPoplachuOdRychlosti = new System.Windows.Forms.Label();
            this.labelMaxNastaveniPoplachu = new System.Windows.Forms.Label();
            this.labelMinNastaveniPoplachu = new System.Windows.Forms.Label();
            this.labelHlaseniPoplachuPrekrocRychlHodnota = new System.Windows.Forms.Label();
            this.trackBarSpeedFilter = new System.Windows.Forms.TrackBar();
            this.groupBoxPovoleneBody = new System.Windows.Forms.GroupBox();
            this.checkBoxKameryJizdyNaCervenou = new System.Windows.Forms.CheckBox();
            this.checkBoxPOIVlastniGPS = new System.Windows.Forms.CheckBox();
            this.checkBoxStacionarniRadary = new System.Windows.Forms.CheckBox();
            this.checkBoxUsekoveMereni = new System.Windows.Forms.CheckBox();
            this.checkBoxPOINeurceneBody = new System.Windows.Forms.CheckBox();
            this.backgroundWorkerDeleteLog = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerCopyLog = new System.ComponentModel.BackgroundWorker();
            this.duplikovatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazovatServsiniBody = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxServisniBod = new System.Windows.Forms.CheckBox();
            this.buttonSmazatOzn = new System.Windows.Forms.Button();
            this.ptData = new Tools.DataServices.PtData();
            this.gpsBSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonPridat = new System.Windows.Forms.Button();
            this.columnDat2 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.labelSerioveCislo = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSerCisloValue = new System.Windows.Forms.Label();
            this.labelTypZarValue = new System.Windows.Forms.Label();
            this.groupBoxRadarModuleAlarmSignalization = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelLaser = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.nápovědaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaKProgramu = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaKZarizeni = new System.Windows.Forms.ToolStripMenuItem();
            this.nápovědaKInstalaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBoxSpz = new System.Windows.Forms.TextBox();
            this.labelSpz = new System.Windows.Forms.Label();
            this.labelNadpisPoplachyUdalosti = new System.Windows.Forms.Label();
            this.PanelUserSettings = new Tools.Controls.MultiPanelPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxNastaveniUzivatelskeZakladni = new System.Windows.Forms.GroupBox();
            this.labelMaxNastaveniHlasitosti = new System.Windows.Forms.Label();
            this.labelMinHlasitost = new System.Windows.Forms.Label();
            this.checkBoxMute = new System.Windows.Forms.CheckBox();
            this.labelMutedVolumeMinValue = new System.Windows.Forms.Label();
            this.labelMutedVolumeMaxValue = new System.Windows.Forms.Label();
            this.trackBarMutedVolume = new System.Windows.Forms.TrackBar();
            this.labelNastaveniHlasitost = new System.Windows.Forms.Label();
            this.labelMutedVolume = new System.Windows.Forms.Label();
            this.checkBoxGongs = new System.Windows.Forms.CheckBox();
            this.trackBarVolume = new System.Windows.Forms.TrackBar();
            this.labelVolumeValue = new System.Windows.Forms.Label();
            this.labelMutedVolumeValue = new System.Windows.Forms.Label();
            this.groupBoxNastaveniPokrocile = new System.Windows.Forms.GroupBox();
            this.checkBoxAverageSpeedAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxLostSignalGPSAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowedSpeedAlarm = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelToleranceHlaseniHodnota = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelToleranceHlaseniPopis = new System.Windows.Forms.Label();
            this.labelToleranceHlaseni = new System.Windows.Forms.Label();
            this.trackBarSpeedTolerance = new System.Windows.Forms.TrackBar();
            this.PanelModuleRadar = new Tools.Controls.MultiPanelPage();
            this.PanelModuleLaser = new Tools.Controls.MultiPanelPage();
            this.PanelModuleGps = new Tools.Controls.MultiPanelPage();
            this.PanelEditorPOI = new Tools.Controls.MultiPanelPage();
            this.PanelKnihaJizd = new Tools.Controls.MultiPanelPage();
            this.PanelPoplachyUdalosti = new Tools.Controls.MultiPanelPage();
            this.PanelOdeslatData = new Tools.Controls.MultiPanelPage();
            this.PanelWebBrowser = new Tools.Controls.MultiPanelPage();
            this.PanelGeo = new Tools.Controls.MultiPanelPage();
            this.PanelMainControl = new Tools.Controls.MultiPanel();
            this.PanelTlacitkaEditorPoi = new Tools.Controls.MultiPanelPage();
            this.PanelTlacitkaLog = new Tools.Controls.MultiPanelPage();
            this.PanelBlank = new Tools.Controls.MultiPanelPage();
            this.PanelTlacitkaUloziZarizeni = new Tools.Controls.MultiPanelPage();
            this.buttonUlozit = new System.Windows.Forms.Button();
            this.PanelGeoControl = new Tools.Controls.MultiPanelPage();
            this.PanelTlacitkaWeb = new Tools.Controls.MultiPanelPage();
            this.button2 = new System.Windows.Forms.Button();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxLogNovyStart = new System.Windows.Forms.CheckBox();
            this.checkBoxLogIdBodu = new System.Windows.Forms.CheckBox();
            this.checkBoxLogVFirmaware = new System.Windows.Forms.CheckBox();
            this.checkBoxLogPoplachEU = new System.Windows.Forms.CheckBox();
            this.checkBoxLogSoukCesta = new System.Windows.Forms.CheckBox();
            this.checkBoxLogError = new System.Windows.Forms.CheckBox();
            this.checkBoxLogPoplachCZ = new System.Windows.Forms.CheckBox();
            this.checkBoxLogSluzCesta = new System.Windows.Forms.CheckBox();
            this.checkBoxLogNapetiLogger = new System.Windows.Forms.CheckBox();
            this.jazykToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxProvider = new System.Windows.Forms.ComboBox();
            this.buttonCenterMap = new System.Windows.Forms.Button();
            this.buttonPrint2 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.buttonSmazatLogNahled = new System.Windows.Forms.Button();
            this.logGrid = new Tools.Controls.CustomDgv();
            this.buttonNactiLog = new System.Windows.Forms.Button();
            this.groupBoxZobrazovatLogy = new System.Windows.Forms.GroupBox();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.checkBoxPoliscan = new System.Windows.Forms.CheckBox();
            this.labelProvozniStavAktualniVerze = new System.Windows.Forms.Label();
            this.labelProvozniStavVerzeProgramu = new System.Windows.Forms.Label();
            this.panelDolni = new System.Windows.Forms.Panel();
            this.labelProgressBar = new System.Windows.Forms.Label();
            this.labelProvozniStavDatatbazeStav = new System.Windows.Forms.Label();
            this.labelProvozniStavVerzeDatabaze = new System.Windows.Forms.Label();
            this.labelPOIAktStav = new System.Windows.Forms.Label();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBoxPotlaceneFalesneRadary = new System.Windows.Forms.CheckBox();
            this.zobrazovatPotlaceneFalesneRadary = new System.Windows.Forms.ToolStripMenuItem();
            this.zobrazovatUhelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.logBSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxLogFrekvence = new System.Windows.Forms.CheckBox();
            this.poiDatabase = new System.Windows.Forms.DataGridView();
            this.PanelMain = new Tools.Controls.MultiPanel();
            this.PanelUpdateTools = new Tools.Controls.MultiPanelPage();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ColumnIdLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDateLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLatLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLongLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnNoteLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCodeLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnTypeLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnKLog = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptDataBSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonLogPrevious = new System.Windows.Forms.Button();
            this.buttonLogNext = new System.Windows.Forms.Button();
            this.checkBoxLogTempAndVolatage = new System.Windows.Forms.CheckBox();
            this.checkBoxLogAverageSpeed = new System.Windows.Forms.CheckBox();
            this.ButtonSaveDatabaseSorted = new System.Windows.Forms.Button();
            this._zoomTrack = new System.Windows.Forms.TrackBar();
            this.gMapControl = new GMap.NET.WindowsForms.GMapControl();
            this._conMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.buttonPrint = new System.Windows.Forms.Button();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labelKa3Max = new System.Windows.Forms.Label();
            this.labelKaEHC3 = new System.Windows.Forms.Label();
            this.labelKa3Min = new System.Windows.Forms.Label();
            this.labelKEHC2 = new System.Windows.Forms.Label();
            this.labelKa2Max = new System.Windows.Forms.Label();
            this.labelKA1Hodnota = new System.Windows.Forms.Label();
            this.labelKa2Min = new System.Windows.Forms.Label();
            this.labelKaEHC2 = new System.Windows.Forms.Label();
            this.labelKa1Max = new System.Windows.Forms.Label();
            this.labelKa2Hodnota = new System.Windows.Forms.Label();
            this.labelKa1Min = new System.Windows.Forms.Label();
            this.labelKEHC1 = new System.Windows.Forms.Label();
            this.labelK1Max = new System.Windows.Forms.Label();
            this.labelKa3Hodnota = new System.Windows.Forms.Label();
            this.labelK1Min = new System.Windows.Forms.Label();
            this.labelKaEHC1 = new System.Windows.Forms.Label();
            this.labelK2Max = new System.Windows.Forms.Label();
            this.labelK1Hodnota = new System.Windows.Forms.Label();
            this.labelK2Min = new System.Windows.Forms.Label();
            this.trackBarKA2 = new System.Windows.Forms.TrackBar();
            this.labelK3Min = new System.Windows.Forms.Label();
            this.labelK2Hodnota = new System.Windows.Forms.Label();
            this.labelK3Max = new System.Windows.Forms.Label();
            this.trackBarK2 = new System.Windows.Forms.TrackBar();
            this.labelKEHC3 = new System.Windows.Forms.Label();
            this.labelK3Hodnota = new System.Windows.Forms.Label();
            this.trackBarKA1 = new System.Windows.Forms.TrackBar();
            this.trackBarK1 = new System.Windows.Forms.TrackBar();
            this.labelEHCStandart = new System.Windows.Forms.Label();
            this.trackBarStanK = new System.Windows.Forms.TrackBar();
            this.labelEHC1 = new System.Windows.Forms.Label();
            this.trackBarStanKA = new System.Windows.Forms.TrackBar();
            this.labelEHC2 = new System.Windows.Forms.Label();
            this.checkBoxStartingSound = new System.Windows.Forms.CheckBox();
            this.checkBoxVoiceSignaliationKKA = new System.Windows.Forms.CheckBox();
            this.panelRadarUserControl = new System.Windows.Forms.Panel();
            this.checkBoxVoiceSignalizations = new System.Windows.Forms.CheckBox();
            this.checkBoxRadarVoiceSignalization = new System.Windows.Forms.CheckBox();
            this.textBoxLong = new System.Windows.Forms.TextBox();
            this.textBoxLat = new System.Windows.Forms.TextBox();
            this.labelDistance = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelAzimut = new System.Windows.Forms.Label();
            this.textBoxAzimut = new System.Windows.Forms.TextBox();
            this.textBoxDistance = new System.Windows.Forms.TextBox();
            this.checkBoxMeasureGps = new System.Windows.Forms.CheckBox();
            this.listBoxRoutes = new System.Windows.Forms.ListBox();
            this.buttonMapClearRoutes = new System.Windows.Forms.Button();
            this.panelGeoRightWrapper = new System.Windows.Forms.Panel();
            this.mapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GoToMapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oAplikaciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proxyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxLogLaser = new System.Windows.Forms.CheckBox();
            this.checkBoxVideoSurveillance = new System.Windows.Forms.CheckBox();
            this.checkBoxAllowedLimitsAlarm = new System.Windows.Forms.CheckBox();
            this.labelLogPaging = new System.Windows.Forms.Label();
            this.tableLayoutPanelUpdateTools = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxTechSupport = new System.Windows.Forms.GroupBox();
            this.buttonConfirmEmail = new System.Windows.Forms.Button();
            this.textBoxEmail1 = new System.Windows.Forms.TextBox();
            this.labelEmail1 = new System.Windows.Forms.Label();
            this.textBoxEmail2 = new System.Windows.Forms.TextBox();
            this.labelEmail2 = new System.Windows.Forms.Label();
            this.groupBoxUpdateTools = new System.Windows.Forms.GroupBox();
            this.buttonUpdateTools = new System.Windows.Forms.Button();
            this.labelUpdateToolsState = new System.Windows.Forms.Label();
            this.labelUpdateToolsText = new System.Windows.Forms.Label();
            this.checkBoxUpdateToolsOnStartup = new System.Windows.Forms.CheckBox();
            this.checkBoxLabelLaser = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxPanelUserSettingsMenuItems = new System.Windows.Forms.GroupBox();
            this.checkBoxDisableLastCall = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuDisableEnableLaserModule = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuChangeRouteType = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuSwitchRadarband = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuSetFilters = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuSetVolume = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuDeactivateLaserModule = new System.Windows.Forms.CheckBox();
            this.checkBoxMenuSaveGpsPosition = new System.Windows.Forms.CheckBox();
            this.contextMenuStripLang = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemCzech = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelBasicSummary = new Tools.Controls.MultiPanelPage();
            this.checkBoxLogEndOfTrip = new System.Windows.Forms.CheckBox();
            this.checkBoxInfraCameras = new System.Windows.Forms.CheckBox();
            this.checkBoxSpeedFilterAll = new System.Windows.Forms.CheckBox();
            this.labelSpeedFilteraAlMax = new System.Windows.Forms.Label();
            this.labelSpeedFilteraAlMin = new System.Windows.Forms.Label();
            this.trackBarSpeedFilterAll = new System.Windows.Forms.TrackBar();
            this.labelSpeedFilterAl = new System.Windows.Forms.Label();
            this.laserModuleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxLogInfraCamera = new System.Windows.Forms.CheckBox();
            this.checkBoxLogRadarError = new System.Windows.Forms.CheckBox();
            this.checkBoxLogAlarmSK = new System.Windows.Forms.CheckBox();
            this.groupBoxProtectorIIVOiceSignalization = new System.Windows.Forms.GroupBox();
            this.checkBoxProtectorIIRadaraFreqVoice = new System.Windows.Forms.CheckBox();
            this.checkBoxProtectorIIBandwithVoice = new System.Windows.Forms.CheckBox();
            this.checkBoxAlarmTypeRadarOrLaser = new System.Windows.Forms.CheckBox();
            this.checkBoxParkingFunction = new System.Windows.Forms.CheckBox();
            this.buttonCheckForSettingsUpdate = new System.Windows.Forms.Button();
            this.checkBoxForceRepairDeviceSettings = new System.Windows.Forms.CheckBox();
            this.groupBoxUpdateFW = new System.Windows.Forms.GroupBox();
            this.buttonUpdateFW = new System.Windows.Forms.Button();
            this.labelFwVersionState = new System.Windows.Forms.Label();
            this.labelFWVersion = new System.Windows.Forms.Label();
            this.checkBoxCheckFwVersionOnStartup = new System.Windows.Forms.CheckBox();
            this.groupBoxUpdateDB = new System.Windows.Forms.GroupBox();
            this.buttonUpdateDB2 = new System.Windows.Forms.Button();
            this.labelUpdateDBText = new System.Windows.Forms.Label();
            this.labelUpdateDBState = new System.Windows.Forms.Label();
            this.checkBoxUpdateDB = new System.Windows.Forms.CheckBox();
            this.textBoxLaserType = new System.Windows.Forms.TextBox();
            this.checkBoxLogLaserError = new System.Windows.Forms.CheckBox();
            this.checkBoxLogServicePoints = new System.Windows.Forms.CheckBox();
            this.cASDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIRKADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dELKADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogMap = new System.Windows.Forms.DataGridViewImageColumn();
            this.NazevLogColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tYPDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pASMODataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pOPISDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDBOD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDPOPLACHDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bROKENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aNGLEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sPEEDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iDBODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxBluetooth = new System.Windows.Forms.GroupBox();
            this.labelBluetoothNameCaption = new System.Windows.Forms.Label();
            this.textBoxBLuetoothDeviceName = new System.Windows.Forms.MaskedTextBox();
            this.textBoxBluetoothPin = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.labelRadarHunterRewrite = new System.Windows.Forms.Label();
            this.checkBoxRadarHunterRewrite = new System.Windows.Forms.CheckBox();
            this.labelRadarHunterRewriteDesc = new System.Windows.Forms.Label();
            this.ColumnTyp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ColumnUhel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDat1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dat2Column = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnSirka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnDelka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMapa = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnPopis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripLang.SuspendLayout();
            this.PanelLeveMenu.SuspendLayout();
            this.panelDolni.SuspendLayout();
            this.contextMenuStripGrid.SuspendLayout();
            this.PanelMainControl.SuspendLayout();
            this.PanelTlacitkaEditorPoi.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.PanelTlacitkaLog.SuspendLayout();
            this.PanelTlacitkaUloziZarizeni.SuspendLayout();
            this.PanelGeoControl.SuspendLayout();
            this.PanelTlacitkaWeb.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.PanelModuleRadar.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBoxRadarModuleAlarmSignalization.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedFilter)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKA2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStanK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarK1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarK2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKA1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStanKA)).BeginInit();
            this.PanelBasicSummary.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.PanelUserSettings.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.groupBoxNastaveniUzivatelskeZakladni.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMutedVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).BeginInit();
            this.groupBoxPanelUserSettingsMenuItems.SuspendLayout();
            this.groupBoxProtectorIIVOiceSignalization.SuspendLayout();
            this.groupBoxBluetooth.SuspendLayout();
            this.PanelModuleLaser.SuspendLayout();
            this.tableLayoutPanelLaser.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInterferenceLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedFilterAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModuleModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarParking)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.PanelModuleGps.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.groupBoxPovoleneBody.SuspendLayout();
            this.groupBoxNastaveniPokrocile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedTolerance)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.PanelKnihaJizd.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.PanelUpdateTools.SuspendLayout();
            this.tableLayoutPanelUpdateTools.SuspendLayout();
            this.groupBoxUpdateFW.SuspendLayout();
            this.groupBoxUpdateDB.SuspendLayout();
            this.groupBoxUpdateTools.SuspendLayout();
            this.groupBoxTechSupport.SuspendLayout();
            this.PanelPoplachyUdalosti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptDataBSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptData)).BeginInit();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBoxZobrazovatLogy.SuspendLayout();
            this.PanelOdeslatData.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.PanelEditorPOI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poiDatabase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsBSource)).BeginInit();
            this.PanelWebBrowser.SuspendLayout();
            this.PanelGeo.SuspendLayout();
            this.panelGeoRightWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._zoomTrack)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.souborToolStripMenuItem,
            this.nastaveníToolStripMenuItem,
            this.mapToolStripMenuItem,
            this.nápovědaToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // souborToolStripMenuItem
            // 
            this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiskToolStripMenuItem,
            this.toolStripSeparator1,
            this.ukoncitToolStripMenuItem});
            this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
            resources.ApplyResources(this.souborToolStripMenuItem, "souborToolStripMenuItem");
            // 
            // tiskToolStripMenuItem
            // 
            this.tiskToolStripMenuItem.Enabled = false;
            this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
            resources.ApplyResources(this.tiskToolStripMenuItem, "tiskToolStripMenuItem");
            this.tiskToolStripMenuItem.Click += new System.EventHandler(this.TiskToolStripMenuItemClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ukoncitToolStripMenuItem
            // 
            this.ukoncitToolStripMenuItem.Name = "ukoncitToolStripMenuItem";
            resources.ApplyResources(this.ukoncitToolStripMenuItem, "ukoncitToolStripMenuItem");
            this.ukoncitToolStripMenuItem.Click += new System.EventHandler(this.UkoncitToolStripMenuItemClick);
            // 
            // nastaveníToolStripMenuItem
            // 
            this.nastaveníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jazykToolStripMenuItem1,
            this.proxyToolStripMenuItem});
            this.nastaveníToolStripMenuItem.Name = "nastaveníToolStripMenuItem";
            resources.ApplyResources(this.nastaveníToolStripMenuItem, "nastaveníToolStripMenuItem");
            // 
            // jazykToolStripMenuItem1
            // 
            this.jazykToolStripMenuItem1.DropDown = this.contextMenuStripLang;
            this.jazykToolStripMenuItem1.Name = "jazykToolStripMenuItem1";
            resources.ApplyResources(this.jazykToolStripMenuItem1, "jazykToolStripMenuItem1");
            // 
            // proxyToolStripMenuItem
            // 
            this.proxyToolStripMenuItem.Name = "proxyToolStripMenuItem";
            resources.ApplyResources(this.proxyToolStripMenuItem, "proxyToolStripMenuItem");
            // 
            // contextMenuStripLang
            // 
            this.contextMenuStripLang.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemCzech,
            this.toolStripMenuItemEnglish,
            this.toolStripMenuItemGerman});
            this.contextMenuStripLang.Name = "contextMenuStripLang";
            this.contextMenuStripLang.OwnerItem = this.jazykToolStripMenuItem1;
            resources.ApplyResources(this.contextMenuStripLang, "contextMenuStripLang");
            // 
            // toolStripMenuItemCzech
            // 
            this.toolStripMenuItemCzech.Name = "toolStripMenuItemCzech";
            resources.ApplyResources(this.toolStripMenuItemCzech, "toolStripMenuItemCzech");
            this.toolStripMenuItemCzech.Click += new System.EventHandler(this.CzechToolStripMenuItemClick);
            // 
            // toolStripMenuItemEnglish
            // 
            this.toolStripMenuItemEnglish.Name = "toolStripMenuItemEnglish";
            resources.ApplyResources(this.toolStripMenuItemEnglish, "toolStripMenuItemEnglish");
            this.toolStripMenuItemEnglish.Click += new System.EventHandler(this.CzechToolStripMenuItemClick);
            // 
            // toolStripMenuItemGerman
            // 
            this.toolStripMenuItemGerman.Name = "toolStripMenuItemGerman";
            resources.ApplyResources(this.toolStripMenuItemGerman, "toolStripMenuItemGerman");
            this.toolStripMenuItemGerman.Click += new System.EventHandler(this.CzechToolStripMenuItemClick);
            // 
            // mapToolStripMenuItem
            // 
            this.mapToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GoToMapToolStripMenuItem,
            this.zobrazovatDat2ToolStripMenuItem,
            this.zobrazovatUhelToolStripMenuItem,
            this.zobrazovatServsiniBody,
            this.zobrazovatPotlaceneFalesneRadary});
            this.mapToolStripMenuItem.Name = "mapToolStripMenuItem";
            resources.ApplyResources(this.mapToolStripMenuItem, "mapToolStripMenuItem");
            // 
            // GoToMapToolStripMenuItem
            // 
            this.GoToMapToolStripMenuItem.Name = "GoToMapToolStripMenuItem";
            resources.ApplyResources(this.GoToMapToolStripMenuItem, "GoToMapToolStripMenuItem");
            this.GoToMapToolStripMenuItem.Click += new System.EventHandler(this.GoToGpsEditorMenuItemClick);
            // 
            // zobrazovatDat2ToolStripMenuItem
            // 
            this.zobrazovatDat2ToolStripMenuItem.Name = "zobrazovatDat2ToolStripMenuItem";
            resources.ApplyResources(this.zobrazovatDat2ToolStripMenuItem, "zobrazovatDat2ToolStripMenuItem");
            this.zobrazovatDat2ToolStripMenuItem.Click += new System.EventHandler(this.ZobrazovatDat2ToolStripMenuItemClick);
            // 
            // zobrazovatUhelToolStripMenuItem
            // 
            this.zobrazovatUhelToolStripMenuItem.Checked = true;
            this.zobrazovatUhelToolStripMenuItem.CheckOnClick = true;
            this.zobrazovatUhelToolStripMenuItem.Name = "zobrazovatUhelToolStripMenuItem";
            resources.ApplyResources(this.zobrazovatUhelToolStripMenuItem, "zobrazovatUhelToolStripMenuItem");
            // CheckedChanged, not Click: the constructor sets Checked from the settings (and clears
            // it where the angle is not shown), and the column must follow.
            this.zobrazovatUhelToolStripMenuItem.CheckedChanged += new System.EventHandler(this.ZobrazovatUhelToolStripMenuItemClick);
            // 
            // zobrazovatServsiniBody
            // 
            this.zobrazovatServsiniBody.CheckOnClick = true;
            this.zobrazovatServsiniBody.Name = "zobrazovatServsiniBody";
            resources.ApplyResources(this.zobrazovatServsiniBody, "zobrazovatServsiniBody");
            // Click, not CheckedChanged: the constructor sets Checked from the settings before the
            // other filter item is read, and the filter handler saves both items' states.
            this.zobrazovatServsiniBody.Click += new System.EventHandler(this.ZobrazovatPotlaceneFalesneRadaryCheckedChanged);
            // 
            // zobrazovatPotlaceneFalesneRadary
            // 
            this.zobrazovatPotlaceneFalesneRadary.CheckOnClick = true;
            this.zobrazovatPotlaceneFalesneRadary.Name = "zobrazovatPotlaceneFalesneRadary";
            resources.ApplyResources(this.zobrazovatPotlaceneFalesneRadary, "zobrazovatPotlaceneFalesneRadary");
            this.zobrazovatPotlaceneFalesneRadary.CheckedChanged += new System.EventHandler(this.ZobrazovatPotlaceneFalesneRadaryCheckedChanged);
            // 
            // nápovědaToolStripMenuItem
            // 
            this.nápovědaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nápovědaKProgramu,
            this.nápovědaKZarizeni,
            this.nápovědaKInstalaciToolStripMenuItem,
            this.oAplikaciToolStripMenuItem});
            this.nápovědaToolStripMenuItem.Name = "nápovědaToolStripMenuItem";
            resources.ApplyResources(this.nápovědaToolStripMenuItem, "nápovědaToolStripMenuItem");
            // 
            // nápovědaKProgramu
            // 
            this.nápovědaKProgramu.Name = "nápovědaKProgramu";
            resources.ApplyResources(this.nápovědaKProgramu, "nápovědaKProgramu");
            this.nápovědaKProgramu.Click += new System.EventHandler(this.NápovědaKProgramuClick);
            // 
            // nápovědaKZarizeni
            // 
            this.nápovědaKZarizeni.Name = "nápovědaKZarizeni";
            resources.ApplyResources(this.nápovědaKZarizeni, "nápovědaKZarizeni");
            this.nápovědaKZarizeni.Click += new System.EventHandler(this.NápovědaKZarizeniClick);
            // 
            // nápovědaKInstalaciToolStripMenuItem
            // 
            this.nápovědaKInstalaciToolStripMenuItem.Name = "nápovědaKInstalaciToolStripMenuItem";
            resources.ApplyResources(this.nápovědaKInstalaciToolStripMenuItem, "nápovědaKInstalaciToolStripMenuItem");
            this.nápovědaKInstalaciToolStripMenuItem.Click += new System.EventHandler(this.NápovědaKInstalaciToolStripMenuItemClick);
            // 
            // oAplikaciToolStripMenuItem
            // 
            this.oAplikaciToolStripMenuItem.Name = "oAplikaciToolStripMenuItem";
            resources.ApplyResources(this.oAplikaciToolStripMenuItem, "oAplikaciToolStripMenuItem");
            this.oAplikaciToolStripMenuItem.Click += new System.EventHandler(this.AboutAppToolStripMenuItemClick);
            // 
            // contextMenuStripGrid
            // 
            this.contextMenuStripGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplikovatToolStripMenuItem,
            this.toolStripMenuItemHromadne});
            this.contextMenuStripGrid.Name = "contextMenuStripGrid";
            resources.ApplyResources(this.contextMenuStripGrid, "contextMenuStripGrid");
            // 
            // duplikovatToolStripMenuItem
            // 
            this.duplikovatToolStripMenuItem.Name = "duplikovatToolStripMenuItem";
            resources.ApplyResources(this.duplikovatToolStripMenuItem, "duplikovatToolStripMenuItem");
            this.duplikovatToolStripMenuItem.Click += new System.EventHandler(this.DuplikovatToolStripMenuItemClick);
            // 
            // toolStripMenuItemHromadne
            // 
            this.toolStripMenuItemHromadne.Name = "toolStripMenuItemHromadne";
            resources.ApplyResources(this.toolStripMenuItemHromadne, "toolStripMenuItemHromadne");
            this.toolStripMenuItemHromadne.Click += new System.EventHandler(this.ToolStripMenuItemHromadneClick);
            // 
            // _conMenu
            // 
            this._conMenu.Name = "_conMenu";
            // 
            // PanelLeveMenu
            // 
            resources.ApplyResources(this.PanelLeveMenu, "PanelLeveMenu");
            this.PanelLeveMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(71)))), ((int)(((byte)(70)))));
            this.PanelLeveMenu.Controls.Add(this.labelZakladniPrehled);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuOperatingStatus);
            this.PanelLeveMenu.Controls.Add(this.labelNastaveni);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuUserSettings);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuRadarModule);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuLaserModule);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuPoiSettings);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuLogBook);
            this.PanelLeveMenu.Controls.Add(this.labelUlozenaData);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuLog);
            this.PanelLeveMenu.Controls.Add(this.labelTechnickaPodpora);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuSendData);
            this.PanelLeveMenu.Controls.Add(this.buttonMenuUpdateTools);
            this.PanelLeveMenu.Name = "PanelLeveMenu";
            this.PanelLeveMenu.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelLeveMenuPaint);
            this.PanelLeveMenu.Move += new System.EventHandler(this.PanelLeveMenuMove);
            // 
            // labelZakladniPrehled
            // 
            resources.ApplyResources(this.labelZakladniPrehled, "labelZakladniPrehled");
            this.labelZakladniPrehled.ForeColor = System.Drawing.Color.White;
            this.labelZakladniPrehled.Name = "labelZakladniPrehled";
            // 
            // buttonMenuOperatingStatus
            // 
            resources.ApplyResources(this.buttonMenuOperatingStatus, "buttonMenuOperatingStatus");
            this.buttonMenuOperatingStatus.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuOperatingStatus.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuOperatingStatus.Name = "buttonMenuOperatingStatus";
            this.buttonMenuOperatingStatus.UseVisualStyleBackColor = false;
            this.buttonMenuOperatingStatus.Click += new System.EventHandler(this.ButtonProvozniStavClick);
            // 
            // labelNastaveni
            // 
            resources.ApplyResources(this.labelNastaveni, "labelNastaveni");
            this.labelNastaveni.ForeColor = System.Drawing.Color.White;
            this.labelNastaveni.Name = "labelNastaveni";
            // 
            // buttonMenuUserSettings
            // 
            resources.ApplyResources(this.buttonMenuUserSettings, "buttonMenuUserSettings");
            this.buttonMenuUserSettings.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuUserSettings.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuUserSettings.Name = "buttonMenuUserSettings";
            this.buttonMenuUserSettings.UseVisualStyleBackColor = false;
            this.buttonMenuUserSettings.Click += new System.EventHandler(this.ButtonUzivatelskeNastaveniClick);
            // 
            // buttonMenuRadarModule
            // 
            resources.ApplyResources(this.buttonMenuRadarModule, "buttonMenuRadarModule");
            this.buttonMenuRadarModule.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuRadarModule.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuRadarModule.Name = "buttonMenuRadarModule";
            this.buttonMenuRadarModule.UseVisualStyleBackColor = false;
            this.buttonMenuRadarModule.Click += new System.EventHandler(this.ButtonModulRadarClick);
            // 
            // buttonMenuLaserModule
            // 
            resources.ApplyResources(this.buttonMenuLaserModule, "buttonMenuLaserModule");
            this.buttonMenuLaserModule.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuLaserModule.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuLaserModule.Name = "buttonMenuLaserModule";
            this.buttonMenuLaserModule.UseVisualStyleBackColor = false;
            this.buttonMenuLaserModule.Click += new System.EventHandler(this.ButtonModulLaserClick);
            // 
            // buttonMenuPoiSettings
            // 
            resources.ApplyResources(this.buttonMenuPoiSettings, "buttonMenuPoiSettings");
            this.buttonMenuPoiSettings.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuPoiSettings.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuPoiSettings.Name = "buttonMenuPoiSettings";
            this.buttonMenuPoiSettings.UseVisualStyleBackColor = false;
            this.buttonMenuPoiSettings.Click += new System.EventHandler(this.ButtonNastaveniPoiClick);
            // 
            // buttonMenuLogBook
            // 
            resources.ApplyResources(this.buttonMenuLogBook, "buttonMenuLogBook");
            this.buttonMenuLogBook.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuLogBook.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuLogBook.Name = "buttonMenuLogBook";
            this.buttonMenuLogBook.UseVisualStyleBackColor = false;
            this.buttonMenuLogBook.Click += new System.EventHandler(this.ButtonKnihaJizdClick);
            // 
            // labelUlozenaData
            // 
            resources.ApplyResources(this.labelUlozenaData, "labelUlozenaData");
            this.labelUlozenaData.ForeColor = System.Drawing.Color.White;
            this.labelUlozenaData.Name = "labelUlozenaData";
            // 
            // buttonMenuLog
            // 
            resources.ApplyResources(this.buttonMenuLog, "buttonMenuLog");
            this.buttonMenuLog.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuLog.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuLog.Name = "buttonMenuLog";
            this.buttonMenuLog.UseVisualStyleBackColor = false;
            this.buttonMenuLog.Click += new System.EventHandler(this.ButtonPoplachyLaserClick);
            // 
            // labelTechnickaPodpora
            // 
            resources.ApplyResources(this.labelTechnickaPodpora, "labelTechnickaPodpora");
            this.labelTechnickaPodpora.ForeColor = System.Drawing.Color.White;
            this.labelTechnickaPodpora.Name = "labelTechnickaPodpora";
            // 
            // buttonMenuSendData
            // 
            resources.ApplyResources(this.buttonMenuSendData, "buttonMenuSendData");
            this.buttonMenuSendData.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuSendData.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuSendData.Name = "buttonMenuSendData";
            this.buttonMenuSendData.UseVisualStyleBackColor = false;
            this.buttonMenuSendData.Click += new System.EventHandler(this.ButtonOdeslatDataClick);
            // 
            // buttonMenuUpdateTools
            // 
            resources.ApplyResources(this.buttonMenuUpdateTools, "buttonMenuUpdateTools");
            this.buttonMenuUpdateTools.BackColor = System.Drawing.SystemColors.Control;
            this.buttonMenuUpdateTools.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMenuUpdateTools.Name = "buttonMenuUpdateTools";
            this.buttonMenuUpdateTools.UseVisualStyleBackColor = false;
            this.buttonMenuUpdateTools.Click += new System.EventHandler(this.ButtonAktualizaceClick);
            // 
            // panelDolni
            // 
            resources.ApplyResources(this.panelDolni, "panelDolni");
            this.panelDolni.Controls.Add(this.labelProgressBar);
            this.panelDolni.Controls.Add(this.progressBar1);
            this.panelDolni.Name = "panelDolni";
            this.panelDolni.Paint += new System.Windows.Forms.PaintEventHandler(this.PanelDolniBannerPaint);
            // 
            // labelProgressBar
            // 
            resources.ApplyResources(this.labelProgressBar, "labelProgressBar");
            this.labelProgressBar.BackColor = System.Drawing.Color.Transparent;
            this.labelProgressBar.ForeColor = System.Drawing.Color.White;
            this.labelProgressBar.Name = "labelProgressBar";
            // 
            // progressBar1
            // 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
            // 
            // buttonNactiDatabazi
            // 
            resources.ApplyResources(this.buttonNactiDatabazi, "buttonNactiDatabazi");
            this.buttonNactiDatabazi.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonNactiDatabazi.Name = "buttonNactiDatabazi";
            this.buttonNactiDatabazi.UseVisualStyleBackColor = true;
            this.buttonNactiDatabazi.Click += new System.EventHandler(this.ButtonNactiDatabaziClick);
            // 
            // buttonImportzCSV
            // 
            resources.ApplyResources(this.buttonImportzCSV, "buttonImportzCSV");
            this.buttonImportzCSV.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonImportzCSV.Name = "buttonImportzCSV";
            this.buttonImportzCSV.UseVisualStyleBackColor = true;
            this.buttonImportzCSV.Click += new System.EventHandler(this.ButtonImportzCsvClick);
            // 
            // buttonPridat
            // 
            resources.ApplyResources(this.buttonPridat, "buttonPridat");
            this.buttonPridat.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonPridat.Name = "buttonPridat";
            this.buttonPridat.UseVisualStyleBackColor = true;
            this.buttonPridat.Click += new System.EventHandler(this.ButtonPridatClick);
            // 
            // buttonSmazatOzn
            // 
            resources.ApplyResources(this.buttonSmazatOzn, "buttonSmazatOzn");
            this.buttonSmazatOzn.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonSmazatOzn.Name = "buttonSmazatOzn";
            this.buttonSmazatOzn.UseVisualStyleBackColor = true;
            this.buttonSmazatOzn.Click += new System.EventHandler(this.ButtonSmazatOznClick);
            // 
            // buttonUlozDatabazi
            // 
            resources.ApplyResources(this.buttonUlozDatabazi, "buttonUlozDatabazi");
            this.buttonUlozDatabazi.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonUlozDatabazi.Name = "buttonUlozDatabazi";
            this.buttonUlozDatabazi.UseVisualStyleBackColor = true;
            this.buttonUlozDatabazi.Click += new System.EventHandler(this.ButtonSaveDatabaseClick);
            // 
            // ButtonSaveDatabaseSorted
            // 
            resources.ApplyResources(this.ButtonSaveDatabaseSorted, "ButtonSaveDatabaseSorted");
            this.ButtonSaveDatabaseSorted.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ButtonSaveDatabaseSorted.Name = "ButtonSaveDatabaseSorted";
            this.ButtonSaveDatabaseSorted.UseVisualStyleBackColor = true;
            this.ButtonSaveDatabaseSorted.Click += new System.EventHandler(this.ButtonSaveDatabaseSortedClick);
            // 
            // poiDatabase
            // 
            this.poiDatabase.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.poiDatabase_CellBeginEdit);
            // 
            // buttonLogPrevious
            // 
            resources.ApplyResources(this.buttonLogPrevious, "buttonLogPrevious");
            this.buttonLogPrevious.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonLogPrevious.Name = "buttonLogPrevious";
            this.buttonLogPrevious.Enabled = false;
            this.toolTip1.SetToolTip(this.buttonLogPrevious, resources.GetString("buttonLogPrevious.ToolTip"));
            this.buttonLogPrevious.UseVisualStyleBackColor = true;
            this.buttonLogPrevious.Click += new System.EventHandler(this.ButtonBrowseLogClick);
            // 
            // buttonLogNext
            // 
            resources.ApplyResources(this.buttonLogNext, "buttonLogNext");
            this.buttonLogNext.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonLogNext.Name = "buttonLogNext";
            this.buttonLogNext.Enabled = false;
            this.toolTip1.SetToolTip(this.buttonLogNext, resources.GetString("buttonLogNext.ToolTip"));
            this.buttonLogNext.UseVisualStyleBackColor = true;
            this.buttonLogNext.Click += new System.EventHandler(this.ButtonBrowseLogClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.LogHourMinusClick);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.LogHourPlusClick);
            // 
            // checkBoxUpdateDB
            // 
            this.checkBoxUpdateDB.CheckedChanged += new System.EventHandler(this.checkBoxUpdateDB_CheckedChanged);
            // 
            // checkBoxCheckFwVersionOnStartup
            // 
            this.checkBoxCheckFwVersionOnStartup.CheckedChanged += new System.EventHandler(this.checkBoxCheckFwVersionOnStartup_CheckedChanged);
            // 
            // buttonCenterMap
            // 
            resources.ApplyResources(this.buttonCenterMap, "buttonCenterMap");
            this.buttonCenterMap.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonCenterMap.Name = "buttonCenterMap";
            this.toolTip1.SetToolTip(this.buttonCenterMap, resources.GetString("buttonCenterMap.ToolTip"));
            this.buttonCenterMap.UseVisualStyleBackColor = true;
            this.buttonCenterMap.Click += new System.EventHandler(this.ButtonCenterMapClick);
            // 
            // buttonPrint2
            // 
            resources.ApplyResources(this.buttonPrint2, "buttonPrint2");
            this.buttonPrint2.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonPrint2.Name = "buttonPrint2";
            this.buttonPrint2.UseVisualStyleBackColor = true;
            this.buttonPrint2.Click += new System.EventHandler(this.TiskToolStripMenuItemClick);
            // 
            // checkBoxMeasureGps
            // 
            resources.ApplyResources(this.checkBoxMeasureGps, "checkBoxMeasureGps");
            this.checkBoxMeasureGps.Name = "checkBoxMeasureGps";
            this.checkBoxMeasureGps.UseVisualStyleBackColor = true;
            this.checkBoxMeasureGps.CheckedChanged += new System.EventHandler(this.CheckBoxMeasureGpsCheckedChanged);
            this.checkBoxMeasureGps.CheckStateChanged += new System.EventHandler(this.CheckBoxMeasureGpsCheckStateChanged);
            // 
            // buttonMapClearRoutes
            // 
            resources.ApplyResources(this.buttonMapClearRoutes, "buttonMapClearRoutes");
            this.buttonMapClearRoutes.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMapClearRoutes.Name = "buttonMapClearRoutes";
            this.buttonMapClearRoutes.UseVisualStyleBackColor = true;
            this.buttonMapClearRoutes.Click += new System.EventHandler(this.ButtonMapClearRoutesClick);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.TiskToolStripMenuItemClick);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // label3
            // 
            this.label3.Name = "label3";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            // 
            // OknoProgramu
            // 
            this.KeyPreview = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            // Docking runs from the last control in Controls to the first: part 4 adds the page
            // panel last, so it would fill the whole window first. Menu strip and bottom bar dock
            // first over the full width, then the left menu, the button strip and the pages.
            this.Controls.SetChildIndex(this.PanelMain, 0);
            this.Controls.SetChildIndex(this.PanelMainControl, 1);
            this.Controls.SetChildIndex(this.PanelLeveMenu, 2);
            this.Controls.SetChildIndex(this.panelDolni, 3);
            this.Controls.SetChildIndex(this.menuStrip1, 4);
        }

        /// <summary>
        /// Pouze z duvodu zakazaneho limitu na pocet metod v tride byla presunuta cast funkce InitializeComponent() 
        /// do samostatne metody InitializeComponentPart4()
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (OknoProgramu));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // IDBOD
            // 
            resources.ApplyResources(this.IDBOD, "IDBOD");
            this.IDBOD.Name = "IDBOD";
            this.IDBOD.ReadOnly = true;
            // 
            // iDDataGridViewTextBoxColumn
            // 
            this.iDDataGridViewTextBoxColumn.DataPropertyName = "ID";
            resources.ApplyResources(this.iDDataGridViewTextBoxColumn, "iDDataGridViewTextBoxColumn");
            this.iDDataGridViewTextBoxColumn.Name = "iDDataGridViewTextBoxColumn";
            this.iDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDPOPLACHDataGridViewTextBoxColumn
            // 
            this.iDPOPLACHDataGridViewTextBoxColumn.DataPropertyName = "ID_POPLACH";
            resources.ApplyResources(this.iDPOPLACHDataGridViewTextBoxColumn, "iDPOPLACHDataGridViewTextBoxColumn");
            this.iDPOPLACHDataGridViewTextBoxColumn.Name = "iDPOPLACHDataGridViewTextBoxColumn";
            this.iDPOPLACHDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // bROKENDataGridViewTextBoxColumn
            // 
            this.bROKENDataGridViewTextBoxColumn.DataPropertyName = "BROKEN";
            resources.ApplyResources(this.bROKENDataGridViewTextBoxColumn, "bROKENDataGridViewTextBoxColumn");
            this.bROKENDataGridViewTextBoxColumn.Name = "bROKENDataGridViewTextBoxColumn";
            this.bROKENDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aNGLEDataGridViewTextBoxColumn
            // 
            this.aNGLEDataGridViewTextBoxColumn.DataPropertyName = "ANGLE";
            resources.ApplyResources(this.aNGLEDataGridViewTextBoxColumn, "aNGLEDataGridViewTextBoxColumn");
            this.aNGLEDataGridViewTextBoxColumn.Name = "aNGLEDataGridViewTextBoxColumn";
            this.aNGLEDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sPEEDDataGridViewTextBoxColumn
            // 
            this.sPEEDDataGridViewTextBoxColumn.DataPropertyName = "SPEED";
            resources.ApplyResources(this.sPEEDDataGridViewTextBoxColumn, "sPEEDDataGridViewTextBoxColumn");
            this.sPEEDDataGridViewTextBoxColumn.Name = "sPEEDDataGridViewTextBoxColumn";
            this.sPEEDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // iDBODDataGridViewTextBoxColumn
            // 
            this.iDBODDataGridViewTextBoxColumn.DataPropertyName = "IDBOD";
            resources.ApplyResources(this.iDBODDataGridViewTextBoxColumn, "iDBODDataGridViewTextBoxColumn");
            this.iDBODDataGridViewTextBoxColumn.Name = "iDBODDataGridViewTextBoxColumn";
            this.iDBODDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // logBSource
            // 
            this.logBSource.DataSource = this.ptDataBSource;
            this.logBSource.DataMember = "Log";
            // 
            // ptDataBSource
            // 
            this.ptDataBSource.DataSource = this.ptData;
            this.ptDataBSource.Position = 0;
            // 
            // ptData
            // 
            this.ptData.DataSetName = "PtData";
            this.ptData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tableLayoutPanel13
            // 
            resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
            this.tableLayoutPanel13.Controls.Add(this.groupBoxZobrazovatLogy, 0, 0);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.toolTip1.SetToolTip(this.tableLayoutPanel13, resources.GetString("tableLayoutPanel13.ToolTip"));
            // 
            // groupBoxZobrazovatLogy
            // 
            resources.ApplyResources(this.groupBoxZobrazovatLogy, "groupBoxZobrazovatLogy");
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogLaserError);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogServicePoints);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogAlarmSK);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogRadarError);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogInfraCamera);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogEndOfTrip);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogLaser);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogAverageSpeed);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogTempAndVolatage);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogFrekvence);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogIdBodu);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogVFirmaware);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogPoplachEU);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogSoukCesta);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogError);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogPoplachCZ);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogSluzCesta);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogNapetiLogger);
            this.groupBoxZobrazovatLogy.Controls.Add(this.checkBoxLogNovyStart);
            this.groupBoxZobrazovatLogy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxZobrazovatLogy.Name = "groupBoxZobrazovatLogy";
            this.groupBoxZobrazovatLogy.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxZobrazovatLogy, resources.GetString("groupBoxZobrazovatLogy.ToolTip"));
            this.groupBoxZobrazovatLogy.Enter += new System.EventHandler(this.groupBoxZobrazovatLogy_Enter);
            // 
            // checkBoxLogLaserError
            // 
            resources.ApplyResources(this.checkBoxLogLaserError, "checkBoxLogLaserError");
            this.checkBoxLogLaserError.Name = "checkBoxLogLaserError";
            this.toolTip1.SetToolTip(this.checkBoxLogLaserError, resources.GetString("checkBoxLogLaserError.ToolTip"));
            this.checkBoxLogLaserError.UseVisualStyleBackColor = true;
            this.checkBoxLogLaserError.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogServicePoints
            // 
            resources.ApplyResources(this.checkBoxLogServicePoints, "checkBoxLogServicePoints");
            this.checkBoxLogServicePoints.Name = "checkBoxLogServicePoints";
            this.toolTip1.SetToolTip(this.checkBoxLogServicePoints, resources.GetString("checkBoxLogServicePoints.ToolTip"));
            this.checkBoxLogServicePoints.UseVisualStyleBackColor = true;
            this.checkBoxLogServicePoints.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogAlarmSK
            // 
            resources.ApplyResources(this.checkBoxLogAlarmSK, "checkBoxLogAlarmSK");
            this.checkBoxLogAlarmSK.Name = "checkBoxLogAlarmSK";
            this.toolTip1.SetToolTip(this.checkBoxLogAlarmSK, resources.GetString("checkBoxLogAlarmSK.ToolTip"));
            this.checkBoxLogAlarmSK.UseVisualStyleBackColor = true;
            this.checkBoxLogAlarmSK.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogRadarError
            // 
            resources.ApplyResources(this.checkBoxLogRadarError, "checkBoxLogRadarError");
            this.checkBoxLogRadarError.Name = "checkBoxLogRadarError";
            this.checkBoxLogRadarError.Tag = "Radar error";
            this.toolTip1.SetToolTip(this.checkBoxLogRadarError, resources.GetString("checkBoxLogRadarError.ToolTip"));
            this.checkBoxLogRadarError.UseVisualStyleBackColor = true;
            this.checkBoxLogRadarError.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogInfraCamera
            // 
            resources.ApplyResources(this.checkBoxLogInfraCamera, "checkBoxLogInfraCamera");
            this.checkBoxLogInfraCamera.Name = "checkBoxLogInfraCamera";
            this.checkBoxLogInfraCamera.Tag = "Camea – Unicam InfraCamera";
            this.toolTip1.SetToolTip(this.checkBoxLogInfraCamera, resources.GetString("checkBoxLogInfraCamera.ToolTip"));
            this.checkBoxLogInfraCamera.UseVisualStyleBackColor = true;
            this.checkBoxLogInfraCamera.CheckedChanged += new System.EventHandler(this.checkBoxLogInfraCamera_CheckedChanged);
            this.checkBoxLogInfraCamera.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogEndOfTrip
            // 
            resources.ApplyResources(this.checkBoxLogEndOfTrip, "checkBoxLogEndOfTrip");
            this.checkBoxLogEndOfTrip.Name = "checkBoxLogEndOfTrip";
            this.toolTip1.SetToolTip(this.checkBoxLogEndOfTrip, resources.GetString("checkBoxLogEndOfTrip.ToolTip"));
            this.checkBoxLogEndOfTrip.UseVisualStyleBackColor = true;
            this.checkBoxLogEndOfTrip.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogLaser
            // 
            resources.ApplyResources(this.checkBoxLogLaser, "checkBoxLogLaser");
            this.checkBoxLogLaser.Name = "checkBoxLogLaser";
            this.toolTip1.SetToolTip(this.checkBoxLogLaser, resources.GetString("checkBoxLogLaser.ToolTip"));
            this.checkBoxLogLaser.UseVisualStyleBackColor = true;
            this.checkBoxLogLaser.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogAverageSpeed
            // 
            resources.ApplyResources(this.checkBoxLogAverageSpeed, "checkBoxLogAverageSpeed");
            this.checkBoxLogAverageSpeed.Name = "checkBoxLogAverageSpeed";
            this.toolTip1.SetToolTip(this.checkBoxLogAverageSpeed, resources.GetString("checkBoxLogAverageSpeed.ToolTip"));
            this.checkBoxLogAverageSpeed.UseVisualStyleBackColor = true;
            this.checkBoxLogAverageSpeed.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogTempAndVolatage
            // 
            resources.ApplyResources(this.checkBoxLogTempAndVolatage, "checkBoxLogTempAndVolatage");
            this.checkBoxLogTempAndVolatage.Name = "checkBoxLogTempAndVolatage";
            this.toolTip1.SetToolTip(this.checkBoxLogTempAndVolatage, resources.GetString("checkBoxLogTempAndVolatage.ToolTip"));
            this.checkBoxLogTempAndVolatage.UseVisualStyleBackColor = true;
            this.checkBoxLogTempAndVolatage.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogFrekvence
            // 
            resources.ApplyResources(this.checkBoxLogFrekvence, "checkBoxLogFrekvence");
            this.checkBoxLogFrekvence.Name = "checkBoxLogFrekvence";
            this.toolTip1.SetToolTip(this.checkBoxLogFrekvence, resources.GetString("checkBoxLogFrekvence.ToolTip"));
            this.checkBoxLogFrekvence.UseVisualStyleBackColor = true;
            this.checkBoxLogFrekvence.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogIdBodu
            // 
            resources.ApplyResources(this.checkBoxLogIdBodu, "checkBoxLogIdBodu");
            this.checkBoxLogIdBodu.Name = "checkBoxLogIdBodu";
            this.toolTip1.SetToolTip(this.checkBoxLogIdBodu, resources.GetString("checkBoxLogIdBodu.ToolTip"));
            this.checkBoxLogIdBodu.UseVisualStyleBackColor = true;
            this.checkBoxLogIdBodu.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogVFirmaware
            // 
            resources.ApplyResources(this.checkBoxLogVFirmaware, "checkBoxLogVFirmaware");
            this.checkBoxLogVFirmaware.Name = "checkBoxLogVFirmaware";
            this.toolTip1.SetToolTip(this.checkBoxLogVFirmaware, resources.GetString("checkBoxLogVFirmaware.ToolTip"));
            this.checkBoxLogVFirmaware.UseVisualStyleBackColor = true;
            this.checkBoxLogVFirmaware.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogPoplachEU
            // 
            resources.ApplyResources(this.checkBoxLogPoplachEU, "checkBoxLogPoplachEU");
            this.checkBoxLogPoplachEU.Name = "checkBoxLogPoplachEU";
            this.toolTip1.SetToolTip(this.checkBoxLogPoplachEU, resources.GetString("checkBoxLogPoplachEU.ToolTip"));
            this.checkBoxLogPoplachEU.UseVisualStyleBackColor = true;
            this.checkBoxLogPoplachEU.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogSoukCesta
            // 
            resources.ApplyResources(this.checkBoxLogSoukCesta, "checkBoxLogSoukCesta");
            this.checkBoxLogSoukCesta.Name = "checkBoxLogSoukCesta";
            this.toolTip1.SetToolTip(this.checkBoxLogSoukCesta, resources.GetString("checkBoxLogSoukCesta.ToolTip"));
            this.checkBoxLogSoukCesta.UseVisualStyleBackColor = true;
            this.checkBoxLogSoukCesta.CheckedChanged += new System.EventHandler(this.checkBoxLogSoukCesta_CheckedChanged);
            this.checkBoxLogSoukCesta.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogError
            // 
            resources.ApplyResources(this.checkBoxLogError, "checkBoxLogError");
            this.checkBoxLogError.Name = "checkBoxLogError";
            this.toolTip1.SetToolTip(this.checkBoxLogError, resources.GetString("checkBoxLogError.ToolTip"));
            this.checkBoxLogError.UseVisualStyleBackColor = true;
            this.checkBoxLogError.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogPoplachCZ
            // 
            resources.ApplyResources(this.checkBoxLogPoplachCZ, "checkBoxLogPoplachCZ");
            this.checkBoxLogPoplachCZ.Name = "checkBoxLogPoplachCZ";
            this.toolTip1.SetToolTip(this.checkBoxLogPoplachCZ, resources.GetString("checkBoxLogPoplachCZ.ToolTip"));
            this.checkBoxLogPoplachCZ.UseVisualStyleBackColor = true;
            this.checkBoxLogPoplachCZ.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogSluzCesta
            // 
            resources.ApplyResources(this.checkBoxLogSluzCesta, "checkBoxLogSluzCesta");
            this.checkBoxLogSluzCesta.Name = "checkBoxLogSluzCesta";
            this.toolTip1.SetToolTip(this.checkBoxLogSluzCesta, resources.GetString("checkBoxLogSluzCesta.ToolTip"));
            this.checkBoxLogSluzCesta.UseVisualStyleBackColor = true;
            this.checkBoxLogSluzCesta.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogNapetiLogger
            // 
            resources.ApplyResources(this.checkBoxLogNapetiLogger, "checkBoxLogNapetiLogger");
            this.checkBoxLogNapetiLogger.Name = "checkBoxLogNapetiLogger";
            this.toolTip1.SetToolTip(this.checkBoxLogNapetiLogger, resources.GetString("checkBoxLogNapetiLogger.ToolTip"));
            this.checkBoxLogNapetiLogger.UseVisualStyleBackColor = true;
            this.checkBoxLogNapetiLogger.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // checkBoxLogNovyStart
            // 
            resources.ApplyResources(this.checkBoxLogNovyStart, "checkBoxLogNovyStart");
            this.checkBoxLogNovyStart.Name = "checkBoxLogNovyStart";
            this.toolTip1.SetToolTip(this.checkBoxLogNovyStart, resources.GetString("checkBoxLogNovyStart.ToolTip"));
            this.checkBoxLogNovyStart.UseVisualStyleBackColor = true;
            this.checkBoxLogNovyStart.CheckStateChanged += new System.EventHandler(this.CheckBoxNapetiLoggerClick);
            // 
            // labelNadpisPoplachyUdalosti
            // 
            resources.ApplyResources(this.labelNadpisPoplachyUdalosti, "labelNadpisPoplachyUdalosti");
            this.labelNadpisPoplachyUdalosti.Name = "labelNadpisPoplachyUdalosti";
            this.toolTip1.SetToolTip(this.labelNadpisPoplachyUdalosti, resources.GetString("labelNadpisPoplachyUdalosti.ToolTip"));
            // 
            // PanelOdeslatData
            // 
            resources.ApplyResources(this.PanelOdeslatData, "PanelOdeslatData");
            this.PanelOdeslatData.Controls.Add(this.tableLayoutPanel14);
            this.PanelOdeslatData.Controls.Add(this.labelNadpisOdeslatData);
            this.PanelOdeslatData.Name = "PanelOdeslatData";
            this.toolTip1.SetToolTip(this.PanelOdeslatData, resources.GetString("PanelOdeslatData.ToolTip"));
            // 
            // tableLayoutPanel14
            // 
            resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
            this.tableLayoutPanel14.Controls.Add(this.groupBox15, 1, 0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.toolTip1.SetToolTip(this.tableLayoutPanel14, resources.GetString("tableLayoutPanel14.ToolTip"));
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.label1);
            this.groupBox15.Controls.Add(this.buttonOdeslatNastaveni);
            this.groupBox15.Controls.Add(this.buttonOdeslatUlozenePoplachy);
            this.groupBox15.Controls.Add(this.buttonStahnoutDoporuceneNastaveni);
            this.groupBox15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox15, resources.GetString("groupBox15.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // buttonOdeslatNastaveni
            // 
            resources.ApplyResources(this.buttonOdeslatNastaveni, "buttonOdeslatNastaveni");
            this.buttonOdeslatNastaveni.Name = "buttonOdeslatNastaveni";
            this.toolTip1.SetToolTip(this.buttonOdeslatNastaveni, resources.GetString("buttonOdeslatNastaveni.ToolTip"));
            this.buttonOdeslatNastaveni.UseVisualStyleBackColor = true;
            this.buttonOdeslatNastaveni.Click += new System.EventHandler(this.ButtonOdeslatNastaveniClick);
            // 
            // buttonOdeslatUlozenePoplachy
            // 
            resources.ApplyResources(this.buttonOdeslatUlozenePoplachy, "buttonOdeslatUlozenePoplachy");
            this.buttonOdeslatUlozenePoplachy.Name = "buttonOdeslatUlozenePoplachy";
            this.toolTip1.SetToolTip(this.buttonOdeslatUlozenePoplachy, resources.GetString("buttonOdeslatUlozenePoplachy.ToolTip"));
            this.buttonOdeslatUlozenePoplachy.UseVisualStyleBackColor = true;
            this.buttonOdeslatUlozenePoplachy.Click += new System.EventHandler(this.ButtonOdeslatUlozenePoplachyClick);
            // 
            // buttonStahnoutDoporuceneNastaveni
            // 
            resources.ApplyResources(this.buttonStahnoutDoporuceneNastaveni, "buttonStahnoutDoporuceneNastaveni");
            this.buttonStahnoutDoporuceneNastaveni.Name = "buttonStahnoutDoporuceneNastaveni";
            this.toolTip1.SetToolTip(this.buttonStahnoutDoporuceneNastaveni, resources.GetString("buttonStahnoutDoporuceneNastaveni.ToolTip"));
            this.buttonStahnoutDoporuceneNastaveni.UseVisualStyleBackColor = true;
            this.buttonStahnoutDoporuceneNastaveni.Click += new System.EventHandler(this.buttonStahnoutDoporuceneNastaveni_Click);
            // 
            // labelNadpisOdeslatData
            // 
            resources.ApplyResources(this.labelNadpisOdeslatData, "labelNadpisOdeslatData");
            this.labelNadpisOdeslatData.Name = "labelNadpisOdeslatData";
            this.toolTip1.SetToolTip(this.labelNadpisOdeslatData, resources.GetString("labelNadpisOdeslatData.ToolTip"));
            // 
            // PanelEditorPOI
            // 
            resources.ApplyResources(this.PanelEditorPOI, "PanelEditorPOI");
            this.PanelEditorPOI.Controls.Add(this.poiDatabase);
            this.PanelEditorPOI.Controls.Add(this.labelEditorPOI);

            this.PanelEditorPOI.Name = "PanelEditorPOI";
            this.toolTip1.SetToolTip(this.PanelEditorPOI, resources.GetString("PanelEditorPOI.ToolTip"));
            // 
            // poiDatabase
            // 
            resources.ApplyResources(this.poiDatabase, "poiDatabase");
            this.poiDatabase.AllowUserToAddRows = false;
            this.poiDatabase.AutoGenerateColumns = false;
            this.poiDatabase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.poiDatabase.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.poiDatabase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.poiDatabase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.poiDatabase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnTyp,
            this.ColumnUhel,
            this.ColumnDat1,
            this.Dat2Column,
            this.ColumnSirka,
            this.ColumnDelka,
            this.ColumnID,
            this.ColumnMapa,
            this.ColumnPopis});
            this.poiDatabase.DataSource = this.gpsBSource;
            this.poiDatabase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.poiDatabase.EnableHeadersVisualStyles = false;
            this.poiDatabase.GridColor = System.Drawing.Color.Lavender;
            this.poiDatabase.Name = "poiDatabase";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.poiDatabase.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.poiDatabase.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.AliceBlue;
            this.poiDatabase.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(64, 0, 64);
            this.poiDatabase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.toolTip1.SetToolTip(this.poiDatabase, resources.GetString("poiDatabase.ToolTip"));
            this.poiDatabase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.databaze_CellEndEdit);
            this.poiDatabase.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DatabazeCellMouseClick);
            this.poiDatabase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DatabazeCellMouseDoubleClick);
            this.poiDatabase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DatabazeCellFormatting);
            // MouseDown, not CellMouseDown: under Mono the click has already changed the selection
            // when CellMouseDown is raised.
            this.poiDatabase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DatabazeMouseDown);
            this.poiDatabase.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridView1CellValidating);
            this.poiDatabase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.databaze_ColumnHeaderMouseClick);
            this.poiDatabase.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DatabazeDataError);
            this.poiDatabase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DatabazeEditingControlShowing);
            this.poiDatabase.Sorted += new System.EventHandler(this.databaze_Sorted);
            this.poiDatabase.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.DataGridView1UserAddedRow);
            // 
            // ColumnTyp
            // 
            this.ColumnTyp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnTyp.DataPropertyName = "typ";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle9.NullValue = "...";
            this.ColumnTyp.DefaultCellStyle = dataGridViewCellStyle9;
            this.ColumnTyp.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ColumnTyp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.ColumnTyp, "ColumnTyp");
            this.ColumnTyp.Name = "ColumnTyp";
            this.ColumnTyp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ColumnTyp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ColumnUhel
            // 
            this.ColumnUhel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnUhel.DataPropertyName = "uhel";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ColumnUhel.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.ColumnUhel, "ColumnUhel");
            this.ColumnUhel.MaxInputLength = 3;
            this.ColumnUhel.Name = "ColumnUhel";
            // 
            // ColumnDat1
            // 
            this.ColumnDat1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDat1.DataPropertyName = "dat1";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ColumnDat1.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.ColumnDat1, "ColumnDat1");
            this.ColumnDat1.MaxInputLength = 3;
            this.ColumnDat1.Name = "ColumnDat1";
            // 
            // Dat2Column
            // 
            this.Dat2Column.DataPropertyName = "dat2";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dat2Column.DefaultCellStyle = dataGridViewCellStyle12;
            this.Dat2Column.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.Dat2Column, "Dat2Column");
            this.Dat2Column.Name = "Dat2Column";
            this.Dat2Column.Text = "Vybrat ()";
            // 
            // ColumnSirka
            // 
            this.ColumnSirka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnSirka.DataPropertyName = "sirka";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle13.Format = "N6";
            dataGridViewCellStyle13.NullValue = null;
            this.ColumnSirka.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.ColumnSirka, "ColumnSirka");
            this.ColumnSirka.MaxInputLength = 11;
            this.ColumnSirka.Name = "ColumnSirka";
            // 
            // ColumnDelka
            // 
            this.ColumnDelka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnDelka.DataPropertyName = "delka";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle14.Format = "N6";
            dataGridViewCellStyle14.NullValue = null;
            this.ColumnDelka.DefaultCellStyle = dataGridViewCellStyle14;
            resources.ApplyResources(this.ColumnDelka, "ColumnDelka");
            this.ColumnDelka.MaxInputLength = 11;
            this.ColumnDelka.Name = "ColumnDelka";
            // 
            // ColumnID
            // 
            this.ColumnID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColumnID.DataPropertyName = "id";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle15.Format = "00000000";
            dataGridViewCellStyle15.NullValue = null;
            this.ColumnID.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.ColumnID, "ColumnID");
            this.ColumnID.Name = "ColumnID";
            this.ColumnID.ReadOnly = true;
            // 
            // ColumnMapa
            // 
            this.ColumnMapa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.ColumnMapa, "ColumnMapa");
            this.ColumnMapa.Image = global::Tools.Properties.Resources.mapsdata_icon_mini;
            this.ColumnMapa.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.ColumnMapa.Name = "ColumnMapa";
            this.ColumnMapa.ReadOnly = true;
            this.ColumnMapa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnPopis
            // 
            this.ColumnPopis.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColumnPopis.DataPropertyName = "popisek";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle16.NullValue = null;
            this.ColumnPopis.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.ColumnPopis, "ColumnPopis");
            this.ColumnPopis.MaxInputLength = 500;
            this.ColumnPopis.Name = "ColumnPopis";
            // 
            // gpsBSource
            // 
            this.gpsBSource.DataMember = "Gps";
            this.gpsBSource.DataSource = this.ptData;
            // 
            // labelEditorPOI
            // 
            resources.ApplyResources(this.labelEditorPOI, "labelEditorPOI");
            this.labelEditorPOI.Name = "labelEditorPOI";
            this.toolTip1.SetToolTip(this.labelEditorPOI, resources.GetString("labelEditorPOI.ToolTip"));
            // 
            // PanelWebBrowser
            // 
            resources.ApplyResources(this.PanelWebBrowser, "PanelWebBrowser");
            this.PanelWebBrowser.Controls.Add(this.webBrowser1);
            this.PanelWebBrowser.Name = "PanelWebBrowser";
            this.toolTip1.SetToolTip(this.PanelWebBrowser, resources.GetString("PanelWebBrowser.ToolTip"));
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.Name = "webBrowser1";
            this.toolTip1.SetToolTip(this.webBrowser1, resources.GetString("webBrowser1.ToolTip"));
            this.webBrowser1.Url = new System.Uri("http://m", System.UriKind.Absolute);
            // 
            // PanelGeo
            // 
            resources.ApplyResources(this.PanelGeo, "PanelGeo");
            this.PanelGeo.Controls.Add(this.panelGeoRightWrapper);
            this.PanelGeo.Controls.Add(this.gMapControl);
            this.PanelGeo.Name = "PanelGeo";
            this.toolTip1.SetToolTip(this.PanelGeo, resources.GetString("PanelGeo.ToolTip"));
            this.PanelGeo.SizeChanged += new System.EventHandler(this.PanelGeoSizeChanged);
            // 
            // panelGeoRightWrapper
            // 
            resources.ApplyResources(this.panelGeoRightWrapper, "panelGeoRightWrapper");
            this.panelGeoRightWrapper.Controls.Add(this.listBoxRoutes);
            this.panelGeoRightWrapper.Controls.Add(this._zoomTrack);
            this.panelGeoRightWrapper.Name = "panelGeoRightWrapper";
            // The map is narrowed or widened with the right panel (measuring on or off).
            this.panelGeoRightWrapper.SizeChanged += new System.EventHandler(this.PanelGeoSizeChanged);
            this.toolTip1.SetToolTip(this.panelGeoRightWrapper, resources.GetString("panelGeoRightWrapper.ToolTip"));
            // 
            // listBoxRoutes
            // 
            resources.ApplyResources(this.listBoxRoutes, "listBoxRoutes");
            this.listBoxRoutes.FormattingEnabled = true;
            this.listBoxRoutes.Items.AddRange(new object[] {
            resources.GetString("listBoxRoutes.Items")});
            this.listBoxRoutes.Name = "listBoxRoutes";
            this.toolTip1.SetToolTip(this.listBoxRoutes, resources.GetString("listBoxRoutes.ToolTip"));
            // 
            // _zoomTrack
            // 
            resources.ApplyResources(this._zoomTrack, "_zoomTrack");
            this._zoomTrack.LargeChange = 1;
            this._zoomTrack.Maximum = 16;
            this._zoomTrack.Name = "_zoomTrack";
            this.toolTip1.SetToolTip(this._zoomTrack, resources.GetString("_zoomTrack.ToolTip"));
            this._zoomTrack.ValueChanged += new System.EventHandler(this.ZoomTrackValueChanged);
            // 
            // gMapControl
            // 
            resources.ApplyResources(this.gMapControl, "gMapControl");
            this.gMapControl.Bearing = 0F;
            this.gMapControl.CanDragMap = true;
            this.gMapControl.GrayScaleMode = false;
            this.gMapControl.LevelsKeepInMemmory = 5;
            this.gMapControl.MarkersEnabled = true;
            this.gMapControl.MaxZoom = 2;
            this.gMapControl.MinZoom = 2;
            this.gMapControl.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.gMapControl.Name = "gMapControl";
            this.gMapControl.NegativeMode = false;
            this.gMapControl.PolygonsEnabled = true;
            this.gMapControl.RetryLoadTile = 0;
            this.gMapControl.RoutesEnabled = true;
            this.gMapControl.ShowTileGridLines = false;
            this.toolTip1.SetToolTip(this.gMapControl, resources.GetString("gMapControl.ToolTip"));
            this.gMapControl.Zoom = 0D;
            this.gMapControl.OnMarkerClick += new GMap.NET.WindowsForms.MarkerClick(this.MarkerClicked);
            this.gMapControl.OnMarkerEnter += new GMap.NET.WindowsForms.MarkerEnter(this.GMapControl1OnMarkerEnter);
            this.gMapControl.OnMarkerLeave += new GMap.NET.WindowsForms.MarkerLeave(this.GMapControl1OnMarkerLeave);
            this.gMapControl.OnMapZoomChanged += new GMap.NET.MapZoomChanged(this.GMapControl1OnMapZoomChanged);
            this.gMapControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.MapMouseClick);
            this.gMapControl.MouseLeave += new System.EventHandler(this.GMapControlMouseLeave);
            this.gMapControl.MouseHover += new System.EventHandler(this.GMapControlMouseHover);
            this.gMapControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GMapControlMouseMove);


            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";

            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.printDialog1.UseEXDialog = true;
            // 
            // backgroundWorkerCopyLog
            // 
            this.backgroundWorkerCopyLog.WorkerReportsProgress = true;
            this.backgroundWorkerCopyLog.WorkerSupportsCancellation = true;
            this.backgroundWorkerCopyLog.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerCopyLogDoWork);
            this.backgroundWorkerCopyLog.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerCopyLogProgressChanged);
            this.backgroundWorkerCopyLog.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerCopyLogRunWorkerCompleted);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn2.HeaderText = LStrings.UpdateFWinfo;
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn3.HeaderText = LStrings.UpdateFWinfo;
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            resources.ApplyResources(this.dataGridViewImageColumn3, "dataGridViewImageColumn3");
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.ReadOnly = true;
            this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn4.HeaderText = LStrings.UpdateFWinfo;
            this.dataGridViewImageColumn4.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn4.Image")));
            this.dataGridViewImageColumn4.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            resources.ApplyResources(this.dataGridViewImageColumn4, "dataGridViewImageColumn4");
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.ReadOnly = true;
            this.dataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // OknoProgramu
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelDolni);
            this.Controls.Add(this.PanelMainControl);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.PanelLeveMenu);
            this.Controls.Add(this.PanelMain);
            this.DoubleBuffered = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "OknoProgramu";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Activated += new System.EventHandler(this.OknoProgramuActivated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OknoProgramuFormClosing);
            this.Load += new System.EventHandler(this.OknoProgramu_Load);
            this.SizeChanged += new System.EventHandler(this.OknoProgramuSizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OknoProgramu_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripLang.ResumeLayout(false);
            this.PanelLeveMenu.ResumeLayout(false);
            this.PanelLeveMenu.PerformLayout();
            this.panelDolni.ResumeLayout(false);
            this.panelDolni.PerformLayout();
            this.contextMenuStripGrid.ResumeLayout(false);
            this.PanelMainControl.ResumeLayout(false);
            this.PanelTlacitkaEditorPoi.ResumeLayout(false);

            this.tableLayoutPanel15.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.PanelTlacitkaLog.ResumeLayout(false);
            this.PanelTlacitkaLog.PerformLayout();
            this.PanelTlacitkaUloziZarizeni.ResumeLayout(false);
            this.PanelGeoControl.ResumeLayout(false);
            this.PanelGeoControl.PerformLayout();
            this.PanelTlacitkaWeb.ResumeLayout(false);
            this.PanelMain.ResumeLayout(false);
            this.PanelModuleRadar.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBoxRadarModuleAlarmSignalization.ResumeLayout(false);
            this.groupBoxRadarModuleAlarmSignalization.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedFilter)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKA2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStanK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarK1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarK2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarKA1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarStanKA)).EndInit();
            this.PanelBasicSummary.ResumeLayout(false);
            this.PanelBasicSummary.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.PanelUserSettings.ResumeLayout(false);
            this.PanelUserSettings.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.groupBoxNastaveniUzivatelskeZakladni.ResumeLayout(false);
            this.groupBoxNastaveniUzivatelskeZakladni.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarMutedVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVolume)).EndInit();
            this.groupBoxPanelUserSettingsMenuItems.ResumeLayout(false);
            this.groupBoxPanelUserSettingsMenuItems.PerformLayout();
            this.groupBoxProtectorIIVOiceSignalization.ResumeLayout(false);
            this.groupBoxProtectorIIVOiceSignalization.PerformLayout();
            this.groupBoxBluetooth.ResumeLayout(false);
            this.groupBoxBluetooth.PerformLayout();
            this.PanelModuleLaser.ResumeLayout(false);
            this.tableLayoutPanelLaser.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarInterferenceLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedFilterAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.laserModuleModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarParking)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.PanelModuleGps.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.groupBoxPovoleneBody.ResumeLayout(false);
            this.groupBoxPovoleneBody.PerformLayout();
            this.groupBoxNastaveniPokrocile.ResumeLayout(false);
            this.groupBoxNastaveniPokrocile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarSpeedTolerance)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.PanelKnihaJizd.ResumeLayout(false);
            this.PanelKnihaJizd.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.PanelUpdateTools.ResumeLayout(false);
            this.PanelUpdateTools.PerformLayout();
            this.tableLayoutPanelUpdateTools.ResumeLayout(false);
            this.groupBoxUpdateFW.ResumeLayout(false);
            this.groupBoxUpdateFW.PerformLayout();
            this.groupBoxUpdateDB.ResumeLayout(false);
            this.groupBoxUpdateDB.PerformLayout();
            this.groupBoxUpdateTools.ResumeLayout(false);
            this.groupBoxUpdateTools.PerformLayout();
            this.groupBoxTechSupport.ResumeLayout(false);
            this.groupBoxTechSupport.PerformLayout();
            this.PanelPoplachyUdalosti.ResumeLayout(false);
            this.PanelPoplachyUdalosti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptDataBSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptData)).EndInit();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.groupBoxZobrazovatLogy.ResumeLayout(false);
            this.groupBoxZobrazovatLogy.PerformLayout();
            this.PanelOdeslatData.ResumeLayout(false);
            this.PanelOdeslatData.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.PanelEditorPOI.ResumeLayout(false);
            this.PanelEditorPOI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poiDatabase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpsBSource)).EndInit();
            this.PanelWebBrowser.ResumeLayout(false);
            this.PanelGeo.ResumeLayout(false);
            this.panelGeoRightWrapper.ResumeLayout(false);
            this.panelGeoRightWrapper.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._zoomTrack)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

 }
