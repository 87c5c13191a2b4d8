/*
 * Holds the state of the program's main Windows Forms window and declares no methods. The first
 * fields are helper objects: a log browser, an update form, a laser-module model, a summary model,
 * three bandwidth objects and a geo view model. Next come path strings, an import flag, a counter,
 * a version and a locale string. The long middle block declares every menu, panel, grid, dialog,
 * map and input control of the window, plus data bindings and background workers. The last members
 * are a remembered grid row and a static dependency-injection container that every instance of
 * this form shares.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using Tools.Controllers;
using Tools.Controls;
using Tools.DataServices;
using Tools.Forms.RadarModule;
using Tools.Models;

namespace Tools.Forms
{
    public partial class OknoProgramu : Form
    {
        #region FIELDS
        /// <summary>
        /// Readonly, so it must be assigned in a constructor or field initializer, and after that
        /// this instance always refers to the same log browser object.
        /// </summary>
        private readonly LogBrowser _logger;
        /// <summary>
        /// Both hold a collection of selected DataGridView rows, one of them named for the log.
        /// They have no initializer, so they stay null until assigned, and any code that reads them
        /// must handle null.
        /// </summary>
        private DataGridViewSelectedRowCollection _rCol;
        private DataGridViewSelectedRowCollection _rColLog;
        #endregion

        /// <summary>
        /// Readonly like the logger: the update form reference is fixed once construction finishes
        /// and cannot be swapped for another instance later.
        /// </summary>
        private readonly UpdateForm _updateForm;

        /// <summary>
        /// PointLatLng is a struct, so before assignment this holds latitude 0 and longitude 0
        /// rather than null; code cannot tell an unset point from a real one at 0,0 by a null
        /// check.
        /// </summary>
        private GMap.NET.PointLatLng _pointMap;

        /// <summary>
        /// Image implements IDisposable, so an instance that is overwritten here keeps its GDI+
        /// resources until something disposes it.
        /// </summary>
        private Image _img;

        #region OTHERS
        /// <summary>
        /// Readonly, so the laser module model instance is chosen once at construction; its
        /// properties may still change, but the reference cannot.
        /// </summary>
        private readonly LaserModuleModel _laserModuleModel;

        /// <summary>
        /// Not readonly, unlike the laser model, so the summary model reference can be replaced at
        /// any time after construction.
        /// </summary>
        private BasicSummaryModel basicSummaryModel;

        #region WRAPPERS
        /// <summary>
        /// Holds one MultiPanelPage; it is null until assigned, so nothing should dereference it
        /// before a page has been stored.
        /// </summary>
        private MultiPanelPage _activePanel;
        #endregion

        #region BANDWITHS
        /// <summary>
        /// This and the next two fields each have their own distinct type and no initializer, so
        /// every one of them is null until assigned.
        /// </summary>
        private BandwidthBeltronics975 _beltronics975;
        #endregion

        #region BANDWITHS
        private BandwithBeltronicsStiR _beltronicsStiR;
        #endregion

        #region BANDWITHS
        private BandwithBeltronicsStiRPlus _beltronicStriRPlus;
        #endregion

        #region WRAPPERS
        /// <summary>
        /// Geo view model reference, null until assigned.
        /// </summary>
        private GeoViewModel _geoModel;
        #endregion

        #region FIELD PATHS
        /// <summary>
        /// Reference fields like this string start as null, not as an empty string, so any code
        /// that reads it must handle null.
        /// </summary>
        private string _soubor;
        #endregion

        #region IMPORT
        /// <summary>
        /// A bool field starts as false, so it reads as not imported until code explicitly sets it
        /// to true.
        /// </summary>
        private bool _usrDatImported;
        #endregion

        #region FIELD PATHS
        /// <summary>
        /// This and the next two path strings are separate fields, each null until assigned; giving
        /// one a value leaves the others unchanged.
        /// </summary>
        private string _cestakLogu;
        #endregion

        #region FIELD PATHS
        private string _cestakLoguPuv;
        #endregion

        #region FIELD PATHS
        private string _cestakLoguCopy;
        #endregion

        /// <summary>
        /// An int field with no initializer starts at 0.
        /// </summary>
        private int _skoki;

        #region NEW VERSION
        /// <summary>
        /// System.Version reference, null until a version has been assigned; compare it only after
        /// checking for null.
        /// </summary>
        private Version _newVersion;
        #endregion

        #region OTHERS
        /// <summary>
        /// Readonly, so the locale string is captured once during construction and stays fixed for
        /// the lifetime of this form instance.
        /// </summary>
        private readonly string _currentLocale;
        #endregion
        #endregion

        #region FORM CONTROLS
        /// <summary>
        /// None of the control fields from here down have initializers, so each one is null until
        /// it is created and assigned; touching one earlier throws NullReferenceException.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem souborToolStripMenuItem;
        private ToolStripMenuItem nastaveníToolStripMenuItem;
        private Panel PanelLeveMenu;
        private Label labelTechnickaPodpora;
        private Label labelUlozenaData;
        private Label labelZakladniPrehled;
        private Label labelNastaveni;
        private Button buttonMenuOperatingStatus;
        private Button buttonMenuLaserModule;
        private Button buttonMenuRadarModule;
        private Button buttonMenuUserSettings;
        private Button buttonMenuPoiSettings;
        private Button buttonMenuUpdateTools;
        private Button buttonMenuSendData;
        private Button buttonMenuLog;
        private Button buttonMenuLogBook;
        private ToolStripMenuItem ukoncitToolStripMenuItem;
        private Label labelNapisProvozniStav;
        private Button buttonVymazat;
        private Button buttonKnihaJizdUlozitNaDisk;
        private Label labelKnihaNastaveniZvolittypCesty;
        private ComboBox ComboBoxWayType;
        private CheckBox checkBoxMileagLogEnable;
        private Label labelEditorPOI;
        private Button buttonOdeslatUlozenePoplachy;
        private Label labelNadpisOdeslatData;
        private Label labelAktualizace;
        private Button buttonPOIVyhledatAktualizaciDatabaze;
        private CheckBox checkBoxPOIKontrolaNovejsiVerzeDatabaze;
        private Label labelPOIVerze;
        private ToolStripSeparator toolStripSeparator1;
        private Label labelVyberteTypRusicky;
        private Button buttonOdeslatNastaveni;
        private Button buttonStahnoutDoporuceneNastaveni;
        /// <summary>
        /// A single ToolTip component serves many controls, and each control's tip text is
        /// registered separately through SetToolTip.
        /// </summary>
        private ToolTip toolTip1;
        private Button buttonNactiDatabazi;
        /// <summary>
        /// FileName is only meaningful after ShowDialog has returned DialogResult.OK; on Cancel the
        /// dialog's previous value stays.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        private Label label3;
        private Button buttonUlozDatabazi;
        /// <summary>
        /// Same rule as the open dialog: check that ShowDialog returned OK before using FileName as
        /// the save target.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private Button buttonVymazatTabulku;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private ToolStripMenuItem zobrazovatDat2ToolStripMenuItem;
        private Button buttonImportzCSV;
        private WebBrowser webBrowser1;
        private Label labelDelkaRuseniMin;
        private Label labelDelakRuseniMax;
        /// <summary>
        /// A TrackBar's Value must stay between its Minimum and Maximum; setting it outside that
        /// range throws ArgumentOutOfRangeException, so any value loaded from data needs clamping
        /// first. The same rule applies to every TrackBar field below.
        /// </summary>
        private TrackBar trackBarInterferenceLength;
        private Label labelModulLaserDelkaRuseni;
        private CheckBox checkBoxActiveTempomat;
        private Label labelCitlivostAsistentaMax;
        private Label labelCitlivostAsistentaMin;
        private Label labelDelkaRuseniHodnota;
        private TrackBar trackBarParking;
        private CheckBox checkBoxDelkaRuseniNeomezene;
        private Label labelModulLaserCitlivostAsistentaHodnota;
        private Label labelModulLaserCitlivostAsistenta;
        private CheckBox checkBoxLaserDetection;
        private Button buttonRadarAktivovat;
        private TextBox textBoxPinKodRadar;
        private Label labelPinKodRadar;
        private Button buttonLaserRusickaAktivovat;
        private TextBox textBoxPinKodRusickaLaser;
        private Label labelPinKodRusicka;
        private GroupBox groupBox6;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        /// <summary>
        /// The print, page setup and print preview dialogs each act on a PrintDocument, so one has
        /// to be set on them before they are shown.
        /// </summary>
        private PrintDialog printDialog1;
        private ToolStripMenuItem tiskToolStripMenuItem;
        private PageSetupDialog pageSetupDialog1;
        private PrintPreviewDialog printPreviewDialog1;
        private Label labelPripojeneModulyGPS;
        private Label labelConfNenalazen;
        private Label labelTypZarizeni;
        private Label labelDatabazeNenalezena;
        private CheckBox checkBoxlabelRadar;
        private CheckBox checkBoxlabelGPS;
        private ContextMenuStrip contextMenuStripGrid;
        private ToolStripMenuItem toolStripMenuItemHromadne;
        private Label labelHlaseniPoplachuOdRychlosti;
        private Label labelMaxNastaveniPoplachu;
        private Label labelMinNastaveniPoplachu;
        private Label labelHlaseniPoplachuPrekrocRychlHodnota;
        private TrackBar trackBarSpeedFilter;
        private GroupBox groupBoxPovoleneBody;
        private CheckBox checkBoxKameryJizdyNaCervenou;
        private CheckBox checkBoxPOIVlastniGPS;
        private CheckBox checkBoxStacionarniRadary;
        private CheckBox checkBoxUsekoveMereni;
        private CheckBox checkBoxPOINeurceneBody;
        /// <summary>
        /// Each BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler
        /// must not touch these form controls directly; progress and completion events are the
        /// places where the controls can be updated.
        /// </summary>
        private BackgroundWorker backgroundWorkerDeleteLog;
        private BackgroundWorker backgroundWorkerCopyLog;
        private ToolStripMenuItem duplikovatToolStripMenuItem;
        private ToolStripMenuItem zobrazovatServsiniBody;
        private CheckBox checkBoxServisniBod;
        private Button buttonSmazatOzn;
        private PtData ptData;
        /// <summary>
        /// A BindingSource sits between a data source and its bound controls, so replacing its
        /// DataSource rebinds every control attached to it at once.
        /// </summary>
        private BindingSource gpsBSource;
        private Button buttonPridat;
        private DataGridViewButtonColumn columnDat2;
        private Label labelSerioveCislo;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private TableLayoutPanel tableLayoutPanel6;
        private Label labelSerCisloValue;
        private Label labelTypZarValue;
        private GroupBox groupBoxRadarModuleAlarmSignalization;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupBox11;
        private GroupBox groupBox10;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanelLaser;
        private TableLayoutPanel tableLayoutPanel10;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel11;
        private GroupBox groupBox13;
        private GroupBox groupBox14;
        private TableLayoutPanel tableLayoutPanel12;
        private ToolStripMenuItem nápovědaToolStripMenuItem;
        private ToolStripMenuItem nápovědaKProgramu;
        private ToolStripMenuItem nápovědaKZarizeni;
        private ToolStripMenuItem nápovědaKInstalaciToolStripMenuItem;
        private TextBox textBoxSpz;
        private Label labelSpz;
        private Label labelNadpisPoplachyUdalosti;
        private MultiPanelPage PanelUserSettings;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBoxNastaveniUzivatelskeZakladni;
        private Label labelMaxNastaveniHlasitosti;
        private Label labelMinHlasitost;
        private CheckBox checkBoxMute;
        private Label labelMutedVolumeMinValue;
        private Label labelMutedVolumeMaxValue;
        private TrackBar trackBarMutedVolume;
        private Label labelNastaveniHlasitost;
        private Label labelMutedVolume;
        private CheckBox checkBoxGongs;
        private TrackBar trackBarVolume;
        private Label labelVolumeValue;
        private Label labelMutedVolumeValue;
        private GroupBox groupBoxNastaveniPokrocile;
        private CheckBox checkBoxAverageSpeedAlarm;
        private CheckBox checkBoxLostSignalGPSAlarm;
        private CheckBox checkBoxAllowedSpeedAlarm;
        private Label label5;
        private Label labelToleranceHlaseniHodnota;
        private Label label4;
        private Label labelToleranceHlaseniPopis;
        private Label labelToleranceHlaseni;
        private TrackBar trackBarSpeedTolerance;
        private MultiPanelPage PanelModuleRadar;
        private MultiPanelPage PanelModuleLaser;
        /// <summary>
        /// Public, unlike most panels here, so code outside this form can reach this page directly.
        /// </summary>
        public MultiPanelPage PanelModuleGps;
        private MultiPanelPage PanelEditorPOI;
        private MultiPanelPage PanelKnihaJizd;
        private MultiPanelPage PanelPoplachyUdalosti;
        private MultiPanelPage PanelOdeslatData;
        private MultiPanelPage PanelWebBrowser;
        private MultiPanelPage PanelGeo;
        private MultiPanel PanelMainControl;
        private MultiPanelPage PanelTlacitkaEditorPoi;
        private MultiPanelPage PanelTlacitkaLog;
        private MultiPanelPage PanelBlank;
        private MultiPanelPage PanelTlacitkaUloziZarizeni;
        private Button buttonUlozit;
        private MultiPanelPage PanelGeoControl;
        private MultiPanelPage PanelTlacitkaWeb;
        private Button button2;
        private TableLayoutPanel tableLayoutPanel13;
        /// <summary>
        /// These log-filter check boxes are public, so code outside the form can read or set their
        /// state directly.
        /// </summary>
        public CheckBox checkBoxLogNovyStart;
        public CheckBox checkBoxLogIdBodu;
        public CheckBox checkBoxLogVFirmaware;
        public CheckBox checkBoxLogPoplachEU;
        public CheckBox checkBoxLogSoukCesta;
        public CheckBox checkBoxLogError;
        public CheckBox checkBoxLogPoplachCZ;
        public CheckBox checkBoxLogSluzCesta;
        public CheckBox checkBoxLogNapetiLogger;
        private ToolStripMenuItem jazykToolStripMenuItem1;
        private Label label1;
        private ComboBox comboBoxProvider;
        private Button buttonCenterMap;
        private Button buttonPrint2;
        public ProgressBar progressBar1;
        public Button buttonSmazatLogNahled;
        /// <summary>
        /// Public grid of type CustomDgv, reachable from outside the form together with the log
        /// buttons, progress bar and paging label declared near it.
        /// </summary>
        public CustomDgv logGrid;
        public Button buttonNactiLog;
        public GroupBox groupBoxZobrazovatLogy;
        private TextBox textBoxSearch;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private CheckBox checkBoxPoliscan;
        /// <summary>
        /// Internal rather than private: any code in the same assembly can set these status labels,
        /// not only this form.
        /// </summary>
        internal Label labelProvozniStavAktualniVerze;
        internal Label labelProvozniStavVerzeProgramu;
        internal Panel panelDolni;
        internal Label labelProgressBar;
        internal Label labelProvozniStavDatatbazeStav;
        internal Label labelProvozniStavVerzeDatabaze;
        internal Label labelPOIAktStav;
        private TableLayoutPanel tableLayoutPanel14;
        private GroupBox groupBox15;
        private CheckBox checkBoxPotlaceneFalesneRadary;
        private ToolStripMenuItem zobrazovatPotlaceneFalesneRadary;
        private ToolStripMenuItem zobrazovatUhelToolStripMenuItem;
        private Button buttonSearch;
        /// <summary>
        /// Public binding source for the log, so outside code can change its data or position and
        /// the bound controls follow.
        /// </summary>
        public BindingSource logBSource;
        public CheckBox checkBoxLogFrekvence;
        /// <summary>
        /// Public DataGridView, so outside code can read or change the rows it shows.
        /// </summary>
        public DataGridView poiDatabase;
        public MultiPanel PanelMain;
        public MultiPanelPage PanelUpdateTools;
        private Button button3;
        private Button button1;
        private Label label2;
        public TextBox textBox1;
        private DataGridViewTextBoxColumn ColumnIdLog;
        private DataGridViewTextBoxColumn ColumnDateLog;
        private DataGridViewTextBoxColumn ColumnLatLog;
        private DataGridViewTextBoxColumn ColumnLongLog;
        private DataGridViewTextBoxColumn ColumnNoteLog;
        private DataGridViewTextBoxColumn ColumnCodeLog;
        private DataGridViewTextBoxColumn ColumnTypeLog;
        private DataGridViewTextBoxColumn ColumnKLog;
        public BindingSource ptDataBSource;
        public Button buttonLogPrevious;
        public Button buttonLogNext;
        public CheckBox checkBoxLogTempAndVolatage;
        public CheckBox checkBoxLogAverageSpeed;
        private Button ButtonSaveDatabaseSorted;
        /// <summary>
        /// Map zoom slider and the GMap.NET control it sits beside.
        /// </summary>
        private TrackBar _zoomTrack;
        private GMapControl gMapControl;
        private ContextMenuStrip _conMenu;
        private Button buttonPrint;
        private TableLayoutPanel tableLayoutPanel15;
        private Panel panel1;
        private Panel panel2;
        private GroupBox groupBox7;
        private Label labelKa3Max;
        private Label labelKaEHC3;
        private Label labelKa3Min;
        private Label labelKEHC2;
        private Label labelKa2Max;
        private Label labelKA1Hodnota;
        private Label labelKa2Min;
        private Label labelKaEHC2;
        private Label labelKa1Max;
        private Label labelKa2Hodnota;
        private Label labelKa1Min;
        private Label labelKEHC1;
        private Label labelK1Max;
        private Label labelKa3Hodnota;
        private Label labelK1Min;
        private Label labelKaEHC1;
        private Label labelK2Max;
        private Label labelK1Hodnota;
        private Label labelK2Min;
        private TrackBar trackBarKA2;
        private Label labelK3Min;
        private Label labelK2Hodnota;
        private Label labelK3Max;
        private TrackBar trackBarK2;
        private Label labelKEHC3;
        private Label labelK3Hodnota;
        private TrackBar trackBarKA1;
        private TrackBar trackBarK1;
        private Label labelEHCStandart;
        private TrackBar trackBarStanK;
        private Label labelEHC1;
        private TrackBar trackBarStanKA;
        private Label labelEHC2;
        private CheckBox checkBoxStartingSound;
        private CheckBox checkBoxVoiceSignaliationKKA;
        private Panel panelRadarUserControl;
        private CheckBox checkBoxVoiceSignalizations;
        private CheckBox checkBoxRadarVoiceSignalization;
        private TextBox textBoxLong;
        private TextBox textBoxLat;
        private Label labelDistance;
        private Label label10;
        private Label labelAzimut;
        private TextBox textBoxAzimut;
        private TextBox textBoxDistance;
        private CheckBox checkBoxMeasureGps;
        private ListBox listBoxRoutes;
        private Button buttonMapClearRoutes;
        private Panel panelGeoRightWrapper;
        private ToolStripMenuItem mapToolStripMenuItem;
        private ToolStripMenuItem GoToMapToolStripMenuItem;
        private ToolStripMenuItem oAplikaciToolStripMenuItem;
        private ToolStripMenuItem proxyToolStripMenuItem;
        public CheckBox checkBoxLogLaser;
        private CheckBox checkBoxVideoSurveillance;
        private CheckBox checkBoxAllowedLimitsAlarm;
        public Label labelLogPaging;
        private TableLayoutPanel tableLayoutPanelUpdateTools;
        private GroupBox groupBoxTechSupport;
        private Button buttonConfirmEmail;
        private TextBox textBoxEmail1;
        private Label labelEmail1;
        private TextBox textBoxEmail2;
        private Label labelEmail2;
        private GroupBox groupBoxUpdateTools;
        private Button buttonUpdateTools;
        internal Label labelUpdateToolsState;
        private Label labelUpdateToolsText;
        private CheckBox checkBoxUpdateToolsOnStartup;
        private CheckBox checkBoxLabelLaser;
        private TableLayoutPanel tableLayoutPanel16;
        private GroupBox groupBoxPanelUserSettingsMenuItems;
        private CheckBox checkBoxDisableLastCall;
        private CheckBox checkBoxMenuDisableEnableLaserModule;
        private CheckBox checkBoxMenuChangeRouteType;
        private CheckBox checkBoxMenuSwitchRadarband;
        private CheckBox checkBoxMenuSetFilters;
        private CheckBox checkBoxMenuSetVolume;
        private CheckBox checkBoxMenuDeactivateLaserModule;
        private CheckBox checkBoxMenuSaveGpsPosition;
        /// <summary>
        /// Language context menu with three menu items, declared right after it.
        /// </summary>
        private ContextMenuStrip contextMenuStripLang;
        private ToolStripMenuItem toolStripMenuItemCzech;
        private ToolStripMenuItem toolStripMenuItemGerman;
        private ToolStripMenuItem toolStripMenuItemEnglish;
        public MultiPanelPage PanelBasicSummary;
        public CheckBox checkBoxLogEndOfTrip;
        private CheckBox checkBoxInfraCameras;
        private CheckBox checkBoxSpeedFilterAll;
        private Label labelSpeedFilteraAlMax;
        private Label labelSpeedFilteraAlMin;
        private TrackBar trackBarSpeedFilterAll;
        private Label labelSpeedFilterAl;
        /// <summary>
        /// A separate BindingSource whose name follows the laser module model; a control bound to
        /// it sees changes only through the binding source, not through the readonly field
        /// directly.
        /// </summary>
        private BindingSource laserModuleModelBindingSource;
        public CheckBox checkBoxLogInfraCamera;
        public CheckBox checkBoxLogRadarError;
        public CheckBox checkBoxLogAlarmSK;
        private GroupBox groupBoxProtectorIIVOiceSignalization;
        private CheckBox checkBoxProtectorIIRadaraFreqVoice;
        private CheckBox checkBoxProtectorIIBandwithVoice;
        private CheckBox checkBoxAlarmTypeRadarOrLaser;
        private CheckBox checkBoxParkingFunction;
        private Button buttonCheckForSettingsUpdate;
        private CheckBox checkBoxForceRepairDeviceSettings;
        private GroupBox groupBoxUpdateFW;
        private Button buttonUpdateFW;
        internal Label labelFwVersionState;
        private Label labelFWVersion;
        private CheckBox checkBoxCheckFwVersionOnStartup;
        private GroupBox groupBoxUpdateDB;
        private Button buttonUpdateDB2;
        private Label labelUpdateDBText;
        internal Label labelUpdateDBState;
        private CheckBox checkBoxUpdateDB;
        private TextBox textBoxLaserType;
        public CheckBox checkBoxLogLaserError;
        public CheckBox checkBoxLogServicePoints;
        private DataGridViewTextBoxColumn cASDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sIRKADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dELKADataGridViewTextBoxColumn;
        private DataGridViewImageColumn ColumnLogMap;
        private DataGridViewTextBoxColumn NazevLogColumn;
        private DataGridViewTextBoxColumn kODDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tYPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pASMODataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pOPISDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn IDBOD;
        private DataGridViewTextBoxColumn iDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDPOPLACHDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn bROKENDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn aNGLEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sPEEDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iDBODDataGridViewTextBoxColumn;
        private GroupBox groupBoxBluetooth;
        private Label labelBluetoothNameCaption;
        /// <summary>
        /// In a MaskedTextBox, what Text returns depends on TextMaskFormat, so it may include
        /// prompt or literal characters besides what the user typed.
        /// </summary>
        private MaskedTextBox textBoxBLuetoothDeviceName;
        private MaskedTextBox textBoxBluetoothPin;
        private Label label7;
        private Label labelRadarHunterRewrite;
        private CheckBox checkBoxRadarHunterRewrite;
        private Label labelRadarHunterRewriteDesc;
        /// <summary>
        /// In a DataGridViewComboBoxColumn, a cell value that is not among the column's items
        /// raises the grid's DataError event when the cell is formatted.
        /// </summary>
        private DataGridViewComboBoxColumn ColumnTyp;
        private DataGridViewTextBoxColumn ColumnUhel;
        private DataGridViewTextBoxColumn ColumnDat1;
        private DataGridViewButtonColumn Dat2Column;
        private DataGridViewTextBoxColumn ColumnSirka;
        private DataGridViewTextBoxColumn ColumnDelka;
        private DataGridViewTextBoxColumn ColumnID;
        private DataGridViewImageColumn ColumnMapa;
        private DataGridViewTextBoxColumn ColumnPopis;
        #endregion

        #region FIELDS
        #region CONTEXT MENU
        /// <summary>
        /// Holds one DataGridViewRow and no collection; it is null until a row is stored.
        /// </summary>
        private DataGridViewRow lastSelectedRows;
        #endregion
        #endregion

        /// <summary>
        /// Static, so one container is shared by every instance of this form. The private setter
        /// means only this class can assign it, and anything that reads it before that sees null.
        /// With SimpleInjector, registrations are normally made before the first resolve, because
        /// the container locks after that.
        /// </summary>
        public static SimpleInjector.Container InjectorContainer { get; private set; }
    }
}
