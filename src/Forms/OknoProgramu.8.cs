/*
 * Configures laser, GPS, trip-log, update and log-grid panels with localized resources, tooltips
 * and handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tools.Forms
{
  public partial class OknoProgramu : Form
  {
    /// <summary>
    /// Every control referenced here must already be constructed before this runs.
    /// </summary>
    private void InitializeComponentPart3()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(OknoProgramu));
      DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
      DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
      this.checkBoxMenuDeactivateLaserModule.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
      // 
      // groupBoxProtectorIIVOiceSignalization
      // 
      resources.ApplyResources(this.groupBoxProtectorIIVOiceSignalization, "groupBoxProtectorIIVOiceSignalization");
      this.groupBoxProtectorIIVOiceSignalization.Controls.Add(this.checkBoxAlarmTypeRadarOrLaser);
      this.groupBoxProtectorIIVOiceSignalization.Controls.Add(this.checkBoxProtectorIIRadaraFreqVoice);
      this.groupBoxProtectorIIVOiceSignalization.Controls.Add(this.checkBoxProtectorIIBandwithVoice);
      this.groupBoxProtectorIIVOiceSignalization.Name = "groupBoxProtectorIIVOiceSignalization";
      this.groupBoxProtectorIIVOiceSignalization.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxProtectorIIVOiceSignalization, resources.GetString("groupBoxProtectorIIVOiceSignalization.ToolTip"));
      // 
      // checkBoxAlarmTypeRadarOrLaser
      // 
      resources.ApplyResources(this.checkBoxAlarmTypeRadarOrLaser, "checkBoxAlarmTypeRadarOrLaser");
      this.checkBoxAlarmTypeRadarOrLaser.Name = "checkBoxAlarmTypeRadarOrLaser";
      this.toolTip1.SetToolTip(this.checkBoxAlarmTypeRadarOrLaser, resources.GetString("checkBoxAlarmTypeRadarOrLaser.ToolTip"));
      this.checkBoxAlarmTypeRadarOrLaser.UseVisualStyleBackColor = true;
      this.checkBoxAlarmTypeRadarOrLaser.CheckedChanged += new System.EventHandler(this.checkBoxAlarmTypeRadarOrLaser_CheckedChanged);
      // 
      // checkBoxProtectorIIRadaraFreqVoice
      // 
      resources.ApplyResources(this.checkBoxProtectorIIRadaraFreqVoice, "checkBoxProtectorIIRadaraFreqVoice");
      this.checkBoxProtectorIIRadaraFreqVoice.Name = "checkBoxProtectorIIRadaraFreqVoice";
      this.toolTip1.SetToolTip(this.checkBoxProtectorIIRadaraFreqVoice, resources.GetString("checkBoxProtectorIIRadaraFreqVoice.ToolTip"));
      this.checkBoxProtectorIIRadaraFreqVoice.UseVisualStyleBackColor = true;
      this.checkBoxProtectorIIRadaraFreqVoice.CheckedChanged += new System.EventHandler(this.checkBoxProtectorIIRadaraFreqVoice_CheckedChanged);
      // 
      // checkBoxProtectorIIBandwithVoice
      // 
      resources.ApplyResources(this.checkBoxProtectorIIBandwithVoice, "checkBoxProtectorIIBandwithVoice");
      this.checkBoxProtectorIIBandwithVoice.Name = "checkBoxProtectorIIBandwithVoice";
      this.toolTip1.SetToolTip(this.checkBoxProtectorIIBandwithVoice, resources.GetString("checkBoxProtectorIIBandwithVoice.ToolTip"));
      this.checkBoxProtectorIIBandwithVoice.UseVisualStyleBackColor = true;
      this.checkBoxProtectorIIBandwithVoice.CheckedChanged += new System.EventHandler(this.checkBoxProtectorIIBandwithVoice_CheckedChanged);
      // 
      // groupBoxBluetooth
      // 
      resources.ApplyResources(this.groupBoxBluetooth, "groupBoxBluetooth");
      this.groupBoxBluetooth.Controls.Add(this.labelRadarHunterRewriteDesc);
      this.groupBoxBluetooth.Controls.Add(this.labelRadarHunterRewrite);
      this.groupBoxBluetooth.Controls.Add(this.checkBoxRadarHunterRewrite);
      this.groupBoxBluetooth.Controls.Add(this.textBoxBluetoothPin);
      this.groupBoxBluetooth.Controls.Add(this.label7);
      this.groupBoxBluetooth.Controls.Add(this.textBoxBLuetoothDeviceName);
      this.groupBoxBluetooth.Controls.Add(this.labelBluetoothNameCaption);
      this.groupBoxBluetooth.Name = "groupBoxBluetooth";
      this.groupBoxBluetooth.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxBluetooth, resources.GetString("groupBoxBluetooth.ToolTip"));
      // 
      // labelRadarHunterRewriteDesc
      // 
      resources.ApplyResources(this.labelRadarHunterRewriteDesc, "labelRadarHunterRewriteDesc");
      this.labelRadarHunterRewriteDesc.Name = "labelRadarHunterRewriteDesc";
      this.toolTip1.SetToolTip(this.labelRadarHunterRewriteDesc, resources.GetString("labelRadarHunterRewriteDesc.ToolTip"));
      // 
      // labelRadarHunterRewrite
      // 
      resources.ApplyResources(this.labelRadarHunterRewrite, "labelRadarHunterRewrite");
      this.labelRadarHunterRewrite.Name = "labelRadarHunterRewrite";
      this.toolTip1.SetToolTip(this.labelRadarHunterRewrite, resources.GetString("labelRadarHunterRewrite.ToolTip"));
      // 
      // checkBoxRadarHunterRewrite
      // 
      resources.ApplyResources(this.checkBoxRadarHunterRewrite, "checkBoxRadarHunterRewrite");
      this.checkBoxRadarHunterRewrite.Name = "checkBoxRadarHunterRewrite";
      this.toolTip1.SetToolTip(this.checkBoxRadarHunterRewrite, resources.GetString("checkBoxRadarHunterRewrite.ToolTip"));
      this.checkBoxRadarHunterRewrite.UseVisualStyleBackColor = true;
      this.checkBoxRadarHunterRewrite.CheckedChanged += new System.EventHandler(this.checkBoxRadarHunterRewrite_CheckedChanged);
      // 
      // textBoxBluetoothPin
      // 
      resources.ApplyResources(this.textBoxBluetoothPin, "textBoxBluetoothPin");
      this.textBoxBluetoothPin.Name = "textBoxBluetoothPin";
      this.textBoxBluetoothPin.SkipLiterals = false;
      this.textBoxBluetoothPin.TextMaskFormat = MaskFormat.IncludePrompt;
      this.toolTip1.SetToolTip(this.textBoxBluetoothPin, resources.GetString("textBoxBluetoothPin.ToolTip"));
      this.textBoxBluetoothPin.Leave += new System.EventHandler(this.textBoxBluetoothPin_Leave);
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
      // 
      // textBoxBLuetoothDeviceName
      // 
      resources.ApplyResources(this.textBoxBLuetoothDeviceName, "textBoxBLuetoothDeviceName");
      this.textBoxBLuetoothDeviceName.CutCopyMaskFormat = MaskFormat.IncludePrompt;
      this.textBoxBLuetoothDeviceName.Name = "textBoxBLuetoothDeviceName";
      this.textBoxBLuetoothDeviceName.SkipLiterals = false;
      this.toolTip1.SetToolTip(this.textBoxBLuetoothDeviceName, resources.GetString("textBoxBLuetoothDeviceName.ToolTip"));
      this.textBoxBLuetoothDeviceName.Validated += new System.EventHandler(this.textBoxBLuetoothDeviceName_Leave);
      this.textBoxBLuetoothDeviceName.Validating += new CancelEventHandler(this.textBoxBLuetoothDeviceName_Validating_1);
      // 
      // labelBluetoothNameCaption
      // 
      resources.ApplyResources(this.labelBluetoothNameCaption, "labelBluetoothNameCaption");
      this.labelBluetoothNameCaption.Name = "labelBluetoothNameCaption";
      this.toolTip1.SetToolTip(this.labelBluetoothNameCaption, resources.GetString("labelBluetoothNameCaption.ToolTip"));
      // 
      // PanelModuleLaser
      // 
      resources.ApplyResources(this.PanelModuleLaser, "PanelModuleLaser");
      this.PanelModuleLaser.Controls.Add(this.tableLayoutPanelLaser);
      this.PanelModuleLaser.Name = "PanelModuleLaser";
      this.toolTip1.SetToolTip(this.PanelModuleLaser, resources.GetString("PanelModuleLaser.ToolTip"));
      // 
      // tableLayoutPanelLaser
      // 
      resources.ApplyResources(this.tableLayoutPanelLaser, "tableLayoutPanelLaser");
      this.tableLayoutPanelLaser.Controls.Add(this.groupBox9, 1, 1);
      this.tableLayoutPanelLaser.Controls.Add(this.groupBox11, 1, 3);
      this.tableLayoutPanelLaser.Controls.Add(this.groupBox10, 1, 2);
      this.tableLayoutPanelLaser.Name = "tableLayoutPanelLaser";
      this.toolTip1.SetToolTip(this.tableLayoutPanelLaser, resources.GetString("tableLayoutPanelLaser.ToolTip"));
      // 
      // groupBox9
      // 
      resources.ApplyResources(this.groupBox9, "groupBox9");
      this.groupBox9.Controls.Add(this.buttonLaserRusickaAktivovat);
      this.groupBox9.Controls.Add(this.labelPinKodRusicka);
      this.groupBox9.Controls.Add(this.textBoxPinKodRusickaLaser);
      this.groupBox9.ForeColor = Color.Black;
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox9, resources.GetString("groupBox9.ToolTip"));
      // 
      // buttonLaserRusickaAktivovat
      // 
      resources.ApplyResources(this.buttonLaserRusickaAktivovat, "buttonLaserRusickaAktivovat");
      this.buttonLaserRusickaAktivovat.Name = "buttonLaserRusickaAktivovat";
      this.toolTip1.SetToolTip(this.buttonLaserRusickaAktivovat, resources.GetString("buttonLaserRusickaAktivovat.ToolTip"));
      this.buttonLaserRusickaAktivovat.UseVisualStyleBackColor = true;
      this.buttonLaserRusickaAktivovat.Click += new System.EventHandler(this.ButtonLaserRusickaAktivovatClick);
      // 
      // labelPinKodRusicka
      // 
      resources.ApplyResources(this.labelPinKodRusicka, "labelPinKodRusicka");
      this.labelPinKodRusicka.Name = "labelPinKodRusicka";
      this.toolTip1.SetToolTip(this.labelPinKodRusicka, resources.GetString("labelPinKodRusicka.ToolTip"));
      // 
      // textBoxPinKodRusickaLaser
      // 
      resources.ApplyResources(this.textBoxPinKodRusickaLaser, "textBoxPinKodRusickaLaser");
      this.textBoxPinKodRusickaLaser.Name = "textBoxPinKodRusickaLaser";
      this.toolTip1.SetToolTip(this.textBoxPinKodRusickaLaser, resources.GetString("textBoxPinKodRusickaLaser.ToolTip"));
      // 
      // groupBox11
      // 
      resources.ApplyResources(this.groupBox11, "groupBox11");
      this.groupBox11.Controls.Add(this.textBoxLaserType);
      this.groupBox11.Controls.Add(this.checkBoxParkingFunction);
      this.groupBox11.Controls.Add(this.checkBoxInfraCameras);
      this.groupBox11.Controls.Add(this.checkBoxSpeedFilterAll);
      this.groupBox11.Controls.Add(this.checkBoxPoliscan);
      this.groupBox11.Controls.Add(this.labelDelkaRuseniMin);
      this.groupBox11.Controls.Add(this.labelDelakRuseniMax);
      this.groupBox11.Controls.Add(this.labelModulLaserDelkaRuseni);
      this.groupBox11.Controls.Add(this.labelVyberteTypRusicky);
      this.groupBox11.Controls.Add(this.checkBoxActiveTempomat);
      this.groupBox11.Controls.Add(this.trackBarInterferenceLength);
      this.groupBox11.Controls.Add(this.labelSpeedFilteraAlMax);
      this.groupBox11.Controls.Add(this.labelCitlivostAsistentaMax);
      this.groupBox11.Controls.Add(this.labelSpeedFilteraAlMin);
      this.groupBox11.Controls.Add(this.labelCitlivostAsistentaMin);
      this.groupBox11.Controls.Add(this.trackBarSpeedFilterAll);
      this.groupBox11.Controls.Add(this.trackBarParking);
      this.groupBox11.Controls.Add(this.labelDelkaRuseniHodnota);
      this.groupBox11.Controls.Add(this.labelModulLaserCitlivostAsistentaHodnota);
      this.groupBox11.Controls.Add(this.checkBoxDelkaRuseniNeomezene);
      this.groupBox11.Controls.Add(this.labelSpeedFilterAl);
      this.groupBox11.Controls.Add(this.labelModulLaserCitlivostAsistenta);
      this.groupBox11.ForeColor = Color.Black;
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox11, resources.GetString("groupBox11.ToolTip"));
      // 
      // textBoxLaserType
      // 
      resources.ApplyResources(this.textBoxLaserType, "textBoxLaserType");
      this.textBoxLaserType.Name = "textBoxLaserType";
      this.textBoxLaserType.ReadOnly = true;
      this.toolTip1.SetToolTip(this.textBoxLaserType, resources.GetString("textBoxLaserType.ToolTip"));
      this.textBoxLaserType.TextChanged += new System.EventHandler(this.TextBoxLaserType_TextChanged);
      // 
      // checkBoxParkingFunction
      // 
      resources.ApplyResources(this.checkBoxParkingFunction, "checkBoxParkingFunction");
      this.checkBoxParkingFunction.Name = "checkBoxParkingFunction";
      this.toolTip1.SetToolTip(this.checkBoxParkingFunction, resources.GetString("checkBoxParkingFunction.ToolTip"));
      this.checkBoxParkingFunction.UseVisualStyleBackColor = true;
      this.checkBoxParkingFunction.CheckedChanged += new System.EventHandler(this.checkBoxParkingFunction_CheckedChanged);
      // 
      // checkBoxInfraCameras
      // 
      resources.ApplyResources(this.checkBoxInfraCameras, "checkBoxInfraCameras");
      this.checkBoxInfraCameras.Name = "checkBoxInfraCameras";
      this.toolTip1.SetToolTip(this.checkBoxInfraCameras, resources.GetString("checkBoxInfraCameras.ToolTip"));
      this.checkBoxInfraCameras.UseVisualStyleBackColor = true;
      this.checkBoxInfraCameras.CheckStateChanged += new System.EventHandler(this.checkBoxInfraCameras_CheckStateChanged);
      // 
      // checkBoxSpeedFilterAll
      // 
      resources.ApplyResources(this.checkBoxSpeedFilterAll, "checkBoxSpeedFilterAll");
      this.checkBoxSpeedFilterAll.Name = "checkBoxSpeedFilterAll";
      this.toolTip1.SetToolTip(this.checkBoxSpeedFilterAll, resources.GetString("checkBoxSpeedFilterAll.ToolTip"));
      this.checkBoxSpeedFilterAll.UseVisualStyleBackColor = true;
      this.checkBoxSpeedFilterAll.CheckStateChanged += new System.EventHandler(this.checkBoxSpeedFilterAll_CheckStateChanged);
      // 
      // checkBoxPoliscan
      // 
      resources.ApplyResources(this.checkBoxPoliscan, "checkBoxPoliscan");
      this.checkBoxPoliscan.Name = "checkBoxPoliscan";
      this.toolTip1.SetToolTip(this.checkBoxPoliscan, resources.GetString("checkBoxPoliscan.ToolTip"));
      this.checkBoxPoliscan.UseVisualStyleBackColor = true;
      this.checkBoxPoliscan.CheckedChanged += new System.EventHandler(this.CheckBoxPoliscanCheckedChanged);
      // 
      // labelDelkaRuseniMin
      // 
      resources.ApplyResources(this.labelDelkaRuseniMin, "labelDelkaRuseniMin");
      this.labelDelkaRuseniMin.Name = "labelDelkaRuseniMin";
      this.toolTip1.SetToolTip(this.labelDelkaRuseniMin, resources.GetString("labelDelkaRuseniMin.ToolTip"));
      // 
      // labelDelakRuseniMax
      // 
      resources.ApplyResources(this.labelDelakRuseniMax, "labelDelakRuseniMax");
      this.labelDelakRuseniMax.Name = "labelDelakRuseniMax";
      this.toolTip1.SetToolTip(this.labelDelakRuseniMax, resources.GetString("labelDelakRuseniMax.ToolTip"));
      // 
      // labelModulLaserDelkaRuseni
      // 
      resources.ApplyResources(this.labelModulLaserDelkaRuseni, "labelModulLaserDelkaRuseni");
      this.labelModulLaserDelkaRuseni.Name = "labelModulLaserDelkaRuseni";
      this.toolTip1.SetToolTip(this.labelModulLaserDelkaRuseni, resources.GetString("labelModulLaserDelkaRuseni.ToolTip"));
      // 
      // labelVyberteTypRusicky
      // 
      resources.ApplyResources(this.labelVyberteTypRusicky, "labelVyberteTypRusicky");
      this.labelVyberteTypRusicky.Name = "labelVyberteTypRusicky";
      this.toolTip1.SetToolTip(this.labelVyberteTypRusicky, resources.GetString("labelVyberteTypRusicky.ToolTip"));
      // 
      // checkBoxActiveTempomat
      // 
      resources.ApplyResources(this.checkBoxActiveTempomat, "checkBoxActiveTempomat");
      this.checkBoxActiveTempomat.Name = "checkBoxActiveTempomat";
      this.toolTip1.SetToolTip(this.checkBoxActiveTempomat, resources.GetString("checkBoxActiveTempomat.ToolTip"));
      this.checkBoxActiveTempomat.UseVisualStyleBackColor = true;
      this.checkBoxActiveTempomat.CheckedChanged += new System.EventHandler(this.CheckBoxActiveTempomatCheckedChanged);
      // 
      // trackBarInterferenceLength
      // 
      resources.ApplyResources(this.trackBarInterferenceLength, "trackBarInterferenceLength");
      this.trackBarInterferenceLength.LargeChange = 2;
      this.trackBarInterferenceLength.Maximum = 9;
      this.trackBarInterferenceLength.Name = "trackBarInterferenceLength";
      this.trackBarInterferenceLength.TickStyle = TickStyle.TopLeft;
      this.toolTip1.SetToolTip(this.trackBarInterferenceLength, resources.GetString("trackBarInterferenceLength.ToolTip"));
      this.trackBarInterferenceLength.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.trackBarInterferenceLength.ValueChanged += new System.EventHandler(this.TrackBarDelkaRuseniValueChanged);
      // 
      // labelSpeedFilteraAlMax
      // 
      resources.ApplyResources(this.labelSpeedFilteraAlMax, "labelSpeedFilteraAlMax");
      this.labelSpeedFilteraAlMax.Name = "labelSpeedFilteraAlMax";
      this.toolTip1.SetToolTip(this.labelSpeedFilteraAlMax, resources.GetString("labelSpeedFilteraAlMax.ToolTip"));
      // 
      // labelCitlivostAsistentaMax
      // 
      resources.ApplyResources(this.labelCitlivostAsistentaMax, "labelCitlivostAsistentaMax");
      this.labelCitlivostAsistentaMax.Name = "labelCitlivostAsistentaMax";
      this.toolTip1.SetToolTip(this.labelCitlivostAsistentaMax, resources.GetString("labelCitlivostAsistentaMax.ToolTip"));
      // 
      // labelSpeedFilteraAlMin
      // 
      resources.ApplyResources(this.labelSpeedFilteraAlMin, "labelSpeedFilteraAlMin");
      this.labelSpeedFilteraAlMin.Name = "labelSpeedFilteraAlMin";
      this.toolTip1.SetToolTip(this.labelSpeedFilteraAlMin, resources.GetString("labelSpeedFilteraAlMin.ToolTip"));
      // 
      // labelCitlivostAsistentaMin
      // 
      resources.ApplyResources(this.labelCitlivostAsistentaMin, "labelCitlivostAsistentaMin");
      this.labelCitlivostAsistentaMin.Name = "labelCitlivostAsistentaMin";
      this.toolTip1.SetToolTip(this.labelCitlivostAsistentaMin, resources.GetString("labelCitlivostAsistentaMin.ToolTip"));
      // 
      // trackBarSpeedFilterAll
      // 
      resources.ApplyResources(this.trackBarSpeedFilterAll, "trackBarSpeedFilterAll");
      this.trackBarSpeedFilterAll.DataBindings.Add(new Binding("Value", this.laserModuleModelBindingSource, "SpeedFilterAl", true));
      this.trackBarSpeedFilterAll.LargeChange = 2;
      this.trackBarSpeedFilterAll.Maximum = 50;
      this.trackBarSpeedFilterAll.Name = "trackBarSpeedFilterAll";
      this.trackBarSpeedFilterAll.TickStyle = TickStyle.TopLeft;
      this.toolTip1.SetToolTip(this.trackBarSpeedFilterAll, resources.GetString("trackBarSpeedFilterAll.ToolTip"));
      this.trackBarSpeedFilterAll.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.trackBarSpeedFilterAll.ValueChanged += new System.EventHandler(this.trackBarSpeedFilterAll_ValueChanged);
      // 
      // laserModuleModelBindingSource
      // 
      this.laserModuleModelBindingSource.DataSource = typeof(Tools.Models.LaserModuleModel);
      // 
      // trackBarParking
      // 
      resources.ApplyResources(this.trackBarParking, "trackBarParking");
      this.trackBarParking.LargeChange = 2;
      this.trackBarParking.Maximum = 8;
      this.trackBarParking.Name = "trackBarParking";
      this.trackBarParking.TickStyle = TickStyle.TopLeft;
      this.toolTip1.SetToolTip(this.trackBarParking, resources.GetString("trackBarParking.ToolTip"));
      this.trackBarParking.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.trackBarParking.ValueChanged += new System.EventHandler(this.TrackBarCitlivostAsistentaValueChanged);
      // 
      // labelDelkaRuseniHodnota
      // 
      resources.ApplyResources(this.labelDelkaRuseniHodnota, "labelDelkaRuseniHodnota");
      this.labelDelkaRuseniHodnota.BorderStyle = BorderStyle.FixedSingle;
      this.labelDelkaRuseniHodnota.Name = "labelDelkaRuseniHodnota";
      this.toolTip1.SetToolTip(this.labelDelkaRuseniHodnota, resources.GetString("labelDelkaRuseniHodnota.ToolTip"));
      // 
      // labelModulLaserCitlivostAsistentaHodnota
      // 
      resources.ApplyResources(this.labelModulLaserCitlivostAsistentaHodnota, "labelModulLaserCitlivostAsistentaHodnota");
      this.labelModulLaserCitlivostAsistentaHodnota.BorderStyle = BorderStyle.FixedSingle;
      this.labelModulLaserCitlivostAsistentaHodnota.Name = "labelModulLaserCitlivostAsistentaHodnota";
      this.toolTip1.SetToolTip(this.labelModulLaserCitlivostAsistentaHodnota, resources.GetString("labelModulLaserCitlivostAsistentaHodnota.ToolTip"));
      // 
      // checkBoxDelkaRuseniNeomezene
      // 
      resources.ApplyResources(this.checkBoxDelkaRuseniNeomezene, "checkBoxDelkaRuseniNeomezene");
      this.checkBoxDelkaRuseniNeomezene.Name = "checkBoxDelkaRuseniNeomezene";
      this.toolTip1.SetToolTip(this.checkBoxDelkaRuseniNeomezene, resources.GetString("checkBoxDelkaRuseniNeomezene.ToolTip"));
      this.checkBoxDelkaRuseniNeomezene.UseVisualStyleBackColor = true;
      this.checkBoxDelkaRuseniNeomezene.CheckedChanged += new System.EventHandler(this.CheckBoxDelkaRuseniNeomezeneCheckedChanged);
      // 
      // labelSpeedFilterAl
      // 
      resources.ApplyResources(this.labelSpeedFilterAl, "labelSpeedFilterAl");
      this.labelSpeedFilterAl.Name = "labelSpeedFilterAl";
      this.toolTip1.SetToolTip(this.labelSpeedFilterAl, resources.GetString("labelSpeedFilterAl.ToolTip"));
      // 
      // labelModulLaserCitlivostAsistenta
      // 
      resources.ApplyResources(this.labelModulLaserCitlivostAsistenta, "labelModulLaserCitlivostAsistenta");
      this.labelModulLaserCitlivostAsistenta.Name = "labelModulLaserCitlivostAsistenta";
      this.toolTip1.SetToolTip(this.labelModulLaserCitlivostAsistenta, resources.GetString("labelModulLaserCitlivostAsistenta.ToolTip"));
      // 
      // groupBox10
      // 
      resources.ApplyResources(this.groupBox10, "groupBox10");
      this.groupBox10.Controls.Add(this.checkBoxLaserDetection);
      this.groupBox10.ForeColor = Color.Black;
      this.groupBox10.Name = "groupBox10";
      this.groupBox10.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox10, resources.GetString("groupBox10.ToolTip"));
      // 
      // checkBoxLaserDetection
      // 
      resources.ApplyResources(this.checkBoxLaserDetection, "checkBoxLaserDetection");
      this.checkBoxLaserDetection.Name = "checkBoxLaserDetection";
      this.toolTip1.SetToolTip(this.checkBoxLaserDetection, resources.GetString("checkBoxLaserDetection.ToolTip"));
      this.checkBoxLaserDetection.UseVisualStyleBackColor = true;
      this.checkBoxLaserDetection.CheckedChanged += new System.EventHandler(this.CheckBoxLaserDetectionCheckedChanged);
      // 
      // PanelModuleGps
      // 
      resources.ApplyResources(this.PanelModuleGps, "PanelModuleGps");
      this.PanelModuleGps.Controls.Add(this.tableLayoutPanel10);
      this.PanelModuleGps.Name = "PanelModuleGps";
      this.toolTip1.SetToolTip(this.PanelModuleGps, resources.GetString("PanelModuleGps.ToolTip"));
      // 
      // tableLayoutPanel10
      // 
      resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
      this.tableLayoutPanel10.Controls.Add(this.groupBoxPovoleneBody, 1, 1);
      this.tableLayoutPanel10.Controls.Add(this.groupBoxNastaveniPokrocile, 1, 2);
      this.tableLayoutPanel10.Controls.Add(this.groupBox12, 1, 3);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      this.toolTip1.SetToolTip(this.tableLayoutPanel10, resources.GetString("tableLayoutPanel10.ToolTip"));
      // 
      // groupBoxPovoleneBody
      // 
      resources.ApplyResources(this.groupBoxPovoleneBody, "groupBoxPovoleneBody");
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxVideoSurveillance);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxServisniBod);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxKameryJizdyNaCervenou);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxPOIVlastniGPS);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxStacionarniRadary);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxUsekoveMereni);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxPotlaceneFalesneRadary);
      this.groupBoxPovoleneBody.Controls.Add(this.checkBoxPOINeurceneBody);
      this.groupBoxPovoleneBody.ForeColor = SystemColors.ControlText;
      this.groupBoxPovoleneBody.Name = "groupBoxPovoleneBody";
      this.groupBoxPovoleneBody.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxPovoleneBody, resources.GetString("groupBoxPovoleneBody.ToolTip"));
      // 
      // checkBoxVideoSurveillance
      // 
      resources.ApplyResources(this.checkBoxVideoSurveillance, "checkBoxVideoSurveillance");
      this.checkBoxVideoSurveillance.Name = "checkBoxVideoSurveillance";
      this.toolTip1.SetToolTip(this.checkBoxVideoSurveillance, resources.GetString("checkBoxVideoSurveillance.ToolTip"));
      this.checkBoxVideoSurveillance.UseVisualStyleBackColor = true;
      this.checkBoxVideoSurveillance.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxServisniBod
      // 
      resources.ApplyResources(this.checkBoxServisniBod, "checkBoxServisniBod");
      this.checkBoxServisniBod.Name = "checkBoxServisniBod";
      this.toolTip1.SetToolTip(this.checkBoxServisniBod, resources.GetString("checkBoxServisniBod.ToolTip"));
      this.checkBoxServisniBod.UseVisualStyleBackColor = true;
      this.checkBoxServisniBod.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxKameryJizdyNaCervenou
      // 
      resources.ApplyResources(this.checkBoxKameryJizdyNaCervenou, "checkBoxKameryJizdyNaCervenou");
      this.checkBoxKameryJizdyNaCervenou.Name = "checkBoxKameryJizdyNaCervenou";
      this.toolTip1.SetToolTip(this.checkBoxKameryJizdyNaCervenou, resources.GetString("checkBoxKameryJizdyNaCervenou.ToolTip"));
      this.checkBoxKameryJizdyNaCervenou.UseVisualStyleBackColor = true;
      this.checkBoxKameryJizdyNaCervenou.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxPOIVlastniGPS
      // 
      resources.ApplyResources(this.checkBoxPOIVlastniGPS, "checkBoxPOIVlastniGPS");
      this.checkBoxPOIVlastniGPS.Name = "checkBoxPOIVlastniGPS";
      this.toolTip1.SetToolTip(this.checkBoxPOIVlastniGPS, resources.GetString("checkBoxPOIVlastniGPS.ToolTip"));
      this.checkBoxPOIVlastniGPS.UseVisualStyleBackColor = true;
      this.checkBoxPOIVlastniGPS.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxStacionarniRadary
      // 
      resources.ApplyResources(this.checkBoxStacionarniRadary, "checkBoxStacionarniRadary");
      this.checkBoxStacionarniRadary.Name = "checkBoxStacionarniRadary";
      this.toolTip1.SetToolTip(this.checkBoxStacionarniRadary, resources.GetString("checkBoxStacionarniRadary.ToolTip"));
      this.checkBoxStacionarniRadary.UseVisualStyleBackColor = true;
      this.checkBoxStacionarniRadary.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxUsekoveMereni
      // 
      resources.ApplyResources(this.checkBoxUsekoveMereni, "checkBoxUsekoveMereni");
      this.checkBoxUsekoveMereni.Name = "checkBoxUsekoveMereni";
      this.toolTip1.SetToolTip(this.checkBoxUsekoveMereni, resources.GetString("checkBoxUsekoveMereni.ToolTip"));
      this.checkBoxUsekoveMereni.UseVisualStyleBackColor = true;
      this.checkBoxUsekoveMereni.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxPotlaceneFalesneRadary
      // 
      resources.ApplyResources(this.checkBoxPotlaceneFalesneRadary, "checkBoxPotlaceneFalesneRadary");
      this.checkBoxPotlaceneFalesneRadary.Name = "checkBoxPotlaceneFalesneRadary";
      this.toolTip1.SetToolTip(this.checkBoxPotlaceneFalesneRadary, resources.GetString("checkBoxPotlaceneFalesneRadary.ToolTip"));
      this.checkBoxPotlaceneFalesneRadary.UseVisualStyleBackColor = true;
      this.checkBoxPotlaceneFalesneRadary.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // checkBoxPOINeurceneBody
      // 
      resources.ApplyResources(this.checkBoxPOINeurceneBody, "checkBoxPOINeurceneBody");
      this.checkBoxPOINeurceneBody.Name = "checkBoxPOINeurceneBody";
      this.toolTip1.SetToolTip(this.checkBoxPOINeurceneBody, resources.GetString("checkBoxPOINeurceneBody.ToolTip"));
      this.checkBoxPOINeurceneBody.UseVisualStyleBackColor = true;
      this.checkBoxPOINeurceneBody.CheckedChanged += new System.EventHandler(this.CheckBoxesEnabledPointsCheckedChanged);
      // 
      // groupBoxNastaveniPokrocile
      // 
      resources.ApplyResources(this.groupBoxNastaveniPokrocile, "groupBoxNastaveniPokrocile");
      this.groupBoxNastaveniPokrocile.Controls.Add(this.checkBoxAllowedLimitsAlarm);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.checkBoxAverageSpeedAlarm);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.checkBoxLostSignalGPSAlarm);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.checkBoxAllowedSpeedAlarm);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.label5);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.labelToleranceHlaseniHodnota);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.label4);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.labelToleranceHlaseniPopis);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.labelToleranceHlaseni);
      this.groupBoxNastaveniPokrocile.Controls.Add(this.trackBarSpeedTolerance);
      this.groupBoxNastaveniPokrocile.ForeColor = SystemColors.ControlText;
      this.groupBoxNastaveniPokrocile.Name = "groupBoxNastaveniPokrocile";
      this.groupBoxNastaveniPokrocile.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxNastaveniPokrocile, resources.GetString("groupBoxNastaveniPokrocile.ToolTip"));
      // 
      // checkBoxAllowedLimitsAlarm
      // 
      resources.ApplyResources(this.checkBoxAllowedLimitsAlarm, "checkBoxAllowedLimitsAlarm");
      this.checkBoxAllowedLimitsAlarm.Name = "checkBoxAllowedLimitsAlarm";
      this.toolTip1.SetToolTip(this.checkBoxAllowedLimitsAlarm, resources.GetString("checkBoxAllowedLimitsAlarm.ToolTip"));
      this.checkBoxAllowedLimitsAlarm.UseVisualStyleBackColor = true;
      this.checkBoxAllowedLimitsAlarm.CheckedChanged += new System.EventHandler(this.CheckBoxAllowedLimitAlarmCheckedChanged);
      // 
      // checkBoxAverageSpeedAlarm
      // 
      resources.ApplyResources(this.checkBoxAverageSpeedAlarm, "checkBoxAverageSpeedAlarm");
      this.checkBoxAverageSpeedAlarm.Name = "checkBoxAverageSpeedAlarm";
      this.toolTip1.SetToolTip(this.checkBoxAverageSpeedAlarm, resources.GetString("checkBoxAverageSpeedAlarm.ToolTip"));
      this.checkBoxAverageSpeedAlarm.UseVisualStyleBackColor = true;
      this.checkBoxAverageSpeedAlarm.CheckedChanged += new System.EventHandler(this.CheckBoxAverageSpeedAlarmCheckedChanged);
      // 
      // checkBoxLostSignalGPSAlarm
      // 
      resources.ApplyResources(this.checkBoxLostSignalGPSAlarm, "checkBoxLostSignalGPSAlarm");
      this.checkBoxLostSignalGPSAlarm.Name = "checkBoxLostSignalGPSAlarm";
      this.toolTip1.SetToolTip(this.checkBoxLostSignalGPSAlarm, resources.GetString("checkBoxLostSignalGPSAlarm.ToolTip"));
      this.checkBoxLostSignalGPSAlarm.UseVisualStyleBackColor = true;
      this.checkBoxLostSignalGPSAlarm.CheckedChanged += new System.EventHandler(this.CheckBoxLostSignalGpsAlarmCheckedChanged);
      // 
      // checkBoxAllowedSpeedAlarm
      // 
      resources.ApplyResources(this.checkBoxAllowedSpeedAlarm, "checkBoxAllowedSpeedAlarm");
      this.checkBoxAllowedSpeedAlarm.Name = "checkBoxAllowedSpeedAlarm";
      this.toolTip1.SetToolTip(this.checkBoxAllowedSpeedAlarm, resources.GetString("checkBoxAllowedSpeedAlarm.ToolTip"));
      this.checkBoxAllowedSpeedAlarm.UseVisualStyleBackColor = true;
      this.checkBoxAllowedSpeedAlarm.CheckedChanged += new System.EventHandler(this.CheckBoxAllowedSpeedAlarmCheckedChanged);
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
      // 
      // labelToleranceHlaseniHodnota
      // 
      resources.ApplyResources(this.labelToleranceHlaseniHodnota, "labelToleranceHlaseniHodnota");
      this.labelToleranceHlaseniHodnota.BorderStyle = BorderStyle.FixedSingle;
      this.labelToleranceHlaseniHodnota.FlatStyle = FlatStyle.Flat;
      this.labelToleranceHlaseniHodnota.Name = "labelToleranceHlaseniHodnota";
      this.toolTip1.SetToolTip(this.labelToleranceHlaseniHodnota, resources.GetString("labelToleranceHlaseniHodnota.ToolTip"));
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
      // 
      // labelToleranceHlaseniPopis
      // 
      resources.ApplyResources(this.labelToleranceHlaseniPopis, "labelToleranceHlaseniPopis");
      this.labelToleranceHlaseniPopis.Name = "labelToleranceHlaseniPopis";
      this.toolTip1.SetToolTip(this.labelToleranceHlaseniPopis, resources.GetString("labelToleranceHlaseniPopis.ToolTip"));
      // 
      // labelToleranceHlaseni
      // 
      resources.ApplyResources(this.labelToleranceHlaseni, "labelToleranceHlaseni");
      this.labelToleranceHlaseni.Name = "labelToleranceHlaseni";
      this.toolTip1.SetToolTip(this.labelToleranceHlaseni, resources.GetString("labelToleranceHlaseni.ToolTip"));
      // 
      // trackBarSpeedTolerance
      // 
      resources.ApplyResources(this.trackBarSpeedTolerance, "trackBarSpeedTolerance");
      this.trackBarSpeedTolerance.LargeChange = 20;
      this.trackBarSpeedTolerance.Maximum = 255;
      this.trackBarSpeedTolerance.Name = "trackBarSpeedTolerance";
      this.trackBarSpeedTolerance.TickFrequency = 5;
      this.trackBarSpeedTolerance.TickStyle = TickStyle.TopLeft;
      this.toolTip1.SetToolTip(this.trackBarSpeedTolerance, resources.GetString("trackBarSpeedTolerance.ToolTip"));
      this.trackBarSpeedTolerance.Scroll += new System.EventHandler(this.TrackBarScroll);
      this.trackBarSpeedTolerance.ValueChanged += new System.EventHandler(this.TrackBarToleranceHlaseniValueChanged);
      // 
      // groupBox12
      // 
      resources.ApplyResources(this.groupBox12, "groupBox12");
      this.groupBox12.Controls.Add(this.labelPOIVerze);
      this.groupBox12.Controls.Add(this.checkBoxPOIKontrolaNovejsiVerzeDatabaze);
      this.groupBox12.Controls.Add(this.labelPOIAktStav);
      this.groupBox12.Controls.Add(this.buttonPOIVyhledatAktualizaciDatabaze);
      this.groupBox12.ForeColor = SystemColors.ControlText;
      this.groupBox12.Name = "groupBox12";
      this.groupBox12.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox12, resources.GetString("groupBox12.ToolTip"));
      // 
      // labelPOIVerze
      // 
      resources.ApplyResources(this.labelPOIVerze, "labelPOIVerze");
      this.labelPOIVerze.Name = "labelPOIVerze";
      this.toolTip1.SetToolTip(this.labelPOIVerze, resources.GetString("labelPOIVerze.ToolTip"));
      // 
      // checkBoxPOIKontrolaNovejsiVerzeDatabaze
      // 
      resources.ApplyResources(this.checkBoxPOIKontrolaNovejsiVerzeDatabaze, "checkBoxPOIKontrolaNovejsiVerzeDatabaze");
      this.checkBoxPOIKontrolaNovejsiVerzeDatabaze.Name = "checkBoxPOIKontrolaNovejsiVerzeDatabaze";
      this.toolTip1.SetToolTip(this.checkBoxPOIKontrolaNovejsiVerzeDatabaze, resources.GetString("checkBoxPOIKontrolaNovejsiVerzeDatabaze.ToolTip"));
      this.checkBoxPOIKontrolaNovejsiVerzeDatabaze.UseVisualStyleBackColor = true;
      this.checkBoxPOIKontrolaNovejsiVerzeDatabaze.Click += new System.EventHandler(this.CheckBoxPoiKontrolaNovejsiVerzeDatabazeClick);
      // 
      // labelPOIAktStav
      // 
      resources.ApplyResources(this.labelPOIAktStav, "labelPOIAktStav");
      this.labelPOIAktStav.Name = "labelPOIAktStav";
      this.toolTip1.SetToolTip(this.labelPOIAktStav, resources.GetString("labelPOIAktStav.ToolTip"));
      // 
      // buttonPOIVyhledatAktualizaciDatabaze
      // 
      resources.ApplyResources(this.buttonPOIVyhledatAktualizaciDatabaze, "buttonPOIVyhledatAktualizaciDatabaze");
      this.buttonPOIVyhledatAktualizaciDatabaze.Name = "buttonPOIVyhledatAktualizaciDatabaze";
      this.toolTip1.SetToolTip(this.buttonPOIVyhledatAktualizaciDatabaze, resources.GetString("buttonPOIVyhledatAktualizaciDatabaze.ToolTip"));
      this.buttonPOIVyhledatAktualizaciDatabaze.UseVisualStyleBackColor = true;
      this.buttonPOIVyhledatAktualizaciDatabaze.Click += new System.EventHandler(this.FindNewDbVersion);
      // 
      // PanelKnihaJizd
      // 
      resources.ApplyResources(this.PanelKnihaJizd, "PanelKnihaJizd");
      this.PanelKnihaJizd.Controls.Add(this.tableLayoutPanel11);
      this.PanelKnihaJizd.Name = "PanelKnihaJizd";
      this.toolTip1.SetToolTip(this.PanelKnihaJizd, resources.GetString("PanelKnihaJizd.ToolTip"));
      // 
      // tableLayoutPanel11
      // 
      resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
      this.tableLayoutPanel11.Controls.Add(this.groupBox13, 1, 1);
      this.tableLayoutPanel11.Controls.Add(this.groupBox14, 1, 2);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      this.toolTip1.SetToolTip(this.tableLayoutPanel11, resources.GetString("tableLayoutPanel11.ToolTip"));
      // 
      // groupBox13
      // 
      resources.ApplyResources(this.groupBox13, "groupBox13");
      this.groupBox13.Controls.Add(this.textBoxSpz);
      this.groupBox13.Controls.Add(this.labelSpz);
      this.groupBox13.Controls.Add(this.checkBoxMileagLogEnable);
      this.groupBox13.Controls.Add(this.ComboBoxWayType);
      this.groupBox13.Controls.Add(this.labelKnihaNastaveniZvolittypCesty);
      this.groupBox13.ForeColor = SystemColors.ControlText;
      this.groupBox13.Name = "groupBox13";
      this.groupBox13.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox13, resources.GetString("groupBox13.ToolTip"));
      // 
      // textBoxSpz
      // 
      resources.ApplyResources(this.textBoxSpz, "textBoxSpz");
      this.textBoxSpz.Name = "textBoxSpz";
      this.toolTip1.SetToolTip(this.textBoxSpz, resources.GetString("textBoxSpz.ToolTip"));
      this.textBoxSpz.TextChanged += new System.EventHandler(this.TextBoxLicencePlateTextChanged);
      // 
      // labelSpz
      // 
      resources.ApplyResources(this.labelSpz, "labelSpz");
      this.labelSpz.Name = "labelSpz";
      this.toolTip1.SetToolTip(this.labelSpz, resources.GetString("labelSpz.ToolTip"));
      // 
      // checkBoxMileagLogEnable
      // 
      resources.ApplyResources(this.checkBoxMileagLogEnable, "checkBoxMileagLogEnable");
      this.checkBoxMileagLogEnable.Name = "checkBoxMileagLogEnable";
      this.toolTip1.SetToolTip(this.checkBoxMileagLogEnable, resources.GetString("checkBoxMileagLogEnable.ToolTip"));
      this.checkBoxMileagLogEnable.UseVisualStyleBackColor = true;
      this.checkBoxMileagLogEnable.CheckedChanged += new System.EventHandler(this.CheckBoxMileageLogEnabledCheckedChanged);
      // 
      // ComboBoxWayType
      // 
      resources.ApplyResources(this.ComboBoxWayType, "ComboBoxWayType");
      this.ComboBoxWayType.FormattingEnabled = true;
      this.ComboBoxWayType.Items.AddRange(new object[] {
            resources.GetString("ComboBoxWayType.Items"),
            resources.GetString("ComboBoxWayType.Items1")});
      this.ComboBoxWayType.Name = "ComboBoxWayType";
      this.toolTip1.SetToolTip(this.ComboBoxWayType, resources.GetString("ComboBoxWayType.ToolTip"));
      this.ComboBoxWayType.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxWayTypeSelectionChangeCommitted);
      // 
      // labelKnihaNastaveniZvolittypCesty
      // 
      resources.ApplyResources(this.labelKnihaNastaveniZvolittypCesty, "labelKnihaNastaveniZvolittypCesty");
      this.labelKnihaNastaveniZvolittypCesty.Name = "labelKnihaNastaveniZvolittypCesty";
      this.toolTip1.SetToolTip(this.labelKnihaNastaveniZvolittypCesty, resources.GetString("labelKnihaNastaveniZvolittypCesty.ToolTip"));
      // 
      // groupBox14
      // 
      resources.ApplyResources(this.groupBox14, "groupBox14");
      this.groupBox14.Controls.Add(this.buttonVymazat);
      this.groupBox14.Controls.Add(this.buttonKnihaJizdUlozitNaDisk);
      this.groupBox14.ForeColor = SystemColors.ControlText;
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBox14, resources.GetString("groupBox14.ToolTip"));
      // 
      // buttonVymazat
      // 
      resources.ApplyResources(this.buttonVymazat, "buttonVymazat");
      this.buttonVymazat.Name = "buttonVymazat";
      this.toolTip1.SetToolTip(this.buttonVymazat, resources.GetString("buttonVymazat.ToolTip"));
      this.buttonVymazat.UseVisualStyleBackColor = true;
      this.buttonVymazat.Click += new System.EventHandler(this.ButtonVymazatClick);
      // 
      // buttonKnihaJizdUlozitNaDisk
      // 
      resources.ApplyResources(this.buttonKnihaJizdUlozitNaDisk, "buttonKnihaJizdUlozitNaDisk");
      this.buttonKnihaJizdUlozitNaDisk.Name = "buttonKnihaJizdUlozitNaDisk";
      this.toolTip1.SetToolTip(this.buttonKnihaJizdUlozitNaDisk, resources.GetString("buttonKnihaJizdUlozitNaDisk.ToolTip"));
      this.buttonKnihaJizdUlozitNaDisk.UseVisualStyleBackColor = true;
      this.buttonKnihaJizdUlozitNaDisk.Click += new System.EventHandler(this.ButtonKnihaJizdUlozitNaDiskClick);
      // 
      // PanelUpdateTools
      // 
      resources.ApplyResources(this.PanelUpdateTools, "PanelUpdateTools");
      this.PanelUpdateTools.Controls.Add(this.labelAktualizace);
      this.PanelUpdateTools.Controls.Add(this.tableLayoutPanelUpdateTools);
      this.PanelUpdateTools.Name = "PanelUpdateTools";
      this.toolTip1.SetToolTip(this.PanelUpdateTools, resources.GetString("PanelUpdateTools.ToolTip"));
      // 
      // labelAktualizace
      // 
      resources.ApplyResources(this.labelAktualizace, "labelAktualizace");
      this.labelAktualizace.Name = "labelAktualizace";
      this.toolTip1.SetToolTip(this.labelAktualizace, resources.GetString("labelAktualizace.ToolTip"));
      // 
      // tableLayoutPanelUpdateTools
      // 
      resources.ApplyResources(this.tableLayoutPanelUpdateTools, "tableLayoutPanelUpdateTools");
      this.tableLayoutPanelUpdateTools.Controls.Add(this.groupBoxUpdateFW, 1, 3);
      this.tableLayoutPanelUpdateTools.Controls.Add(this.groupBoxUpdateDB, 1, 2);
      this.tableLayoutPanelUpdateTools.Controls.Add(this.groupBoxUpdateTools, 1, 1);
      this.tableLayoutPanelUpdateTools.Controls.Add(this.groupBoxTechSupport, 1, 4);
      this.tableLayoutPanelUpdateTools.Name = "tableLayoutPanelUpdateTools";
      this.toolTip1.SetToolTip(this.tableLayoutPanelUpdateTools, resources.GetString("tableLayoutPanelUpdateTools.ToolTip"));
      // 
      // groupBoxUpdateFW
      // 
      resources.ApplyResources(this.groupBoxUpdateFW, "groupBoxUpdateFW");
      this.groupBoxUpdateFW.Controls.Add(this.buttonUpdateFW);
      this.groupBoxUpdateFW.Controls.Add(this.labelFwVersionState);
      this.groupBoxUpdateFW.Controls.Add(this.labelFWVersion);
      this.groupBoxUpdateFW.Controls.Add(this.checkBoxCheckFwVersionOnStartup);
      this.groupBoxUpdateFW.ForeColor = Color.Black;
      this.groupBoxUpdateFW.Name = "groupBoxUpdateFW";
      this.groupBoxUpdateFW.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxUpdateFW, resources.GetString("groupBoxUpdateFW.ToolTip"));
      // 
      // buttonUpdateFW
      // 
      resources.ApplyResources(this.buttonUpdateFW, "buttonUpdateFW");
      this.buttonUpdateFW.Name = "buttonUpdateFW";
      this.toolTip1.SetToolTip(this.buttonUpdateFW, resources.GetString("buttonUpdateFW.ToolTip"));
      this.buttonUpdateFW.UseVisualStyleBackColor = true;
      this.buttonUpdateFW.Click += new System.EventHandler(this.buttonUpdateFW_Click);
      // 
      // labelFwVersionState
      // 
      resources.ApplyResources(this.labelFwVersionState, "labelFwVersionState");
      this.labelFwVersionState.Name = "labelFwVersionState";
      this.toolTip1.SetToolTip(this.labelFwVersionState, resources.GetString("labelFwVersionState.ToolTip"));
      // 
      // labelFWVersion
      // 
      resources.ApplyResources(this.labelFWVersion, "labelFWVersion");
      this.labelFWVersion.Name = "labelFWVersion";
      this.toolTip1.SetToolTip(this.labelFWVersion, resources.GetString("labelFWVersion.ToolTip"));
      // 
      // checkBoxCheckFwVersionOnStartup
      // 
      resources.ApplyResources(this.checkBoxCheckFwVersionOnStartup, "checkBoxCheckFwVersionOnStartup");
      this.checkBoxCheckFwVersionOnStartup.Name = "checkBoxCheckFwVersionOnStartup";
      this.toolTip1.SetToolTip(this.checkBoxCheckFwVersionOnStartup, resources.GetString("checkBoxCheckFwVersionOnStartup.ToolTip"));
      this.checkBoxCheckFwVersionOnStartup.UseVisualStyleBackColor = true;
      this.checkBoxCheckFwVersionOnStartup.Click += new System.EventHandler(this.checkBoxCheckFwVersionOnStartupClick);
      // 
      // groupBoxUpdateDB
      // 
      resources.ApplyResources(this.groupBoxUpdateDB, "groupBoxUpdateDB");
      this.groupBoxUpdateDB.Controls.Add(this.buttonUpdateDB2);
      this.groupBoxUpdateDB.Controls.Add(this.labelUpdateDBText);
      this.groupBoxUpdateDB.Controls.Add(this.labelUpdateDBState);
      this.groupBoxUpdateDB.Controls.Add(this.checkBoxUpdateDB);
      this.groupBoxUpdateDB.ForeColor = Color.Black;
      this.groupBoxUpdateDB.Name = "groupBoxUpdateDB";
      this.groupBoxUpdateDB.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxUpdateDB, resources.GetString("groupBoxUpdateDB.ToolTip"));
      // 
      // buttonUpdateDB2
      // 
      resources.ApplyResources(this.buttonUpdateDB2, "buttonUpdateDB2");
      this.buttonUpdateDB2.Name = "buttonUpdateDB2";
      this.toolTip1.SetToolTip(this.buttonUpdateDB2, resources.GetString("buttonUpdateDB2.ToolTip"));
      this.buttonUpdateDB2.UseVisualStyleBackColor = true;
      this.buttonUpdateDB2.Click += new System.EventHandler(this.FindNewDbVersion);
      // 
      // labelUpdateDBText
      // 
      resources.ApplyResources(this.labelUpdateDBText, "labelUpdateDBText");
      this.labelUpdateDBText.Name = "labelUpdateDBText";
      this.toolTip1.SetToolTip(this.labelUpdateDBText, resources.GetString("labelUpdateDBText.ToolTip"));
      // 
      // labelUpdateDBState
      // 
      resources.ApplyResources(this.labelUpdateDBState, "labelUpdateDBState");
      this.labelUpdateDBState.Name = "labelUpdateDBState";
      this.toolTip1.SetToolTip(this.labelUpdateDBState, resources.GetString("labelUpdateDBState.ToolTip"));
      // 
      // checkBoxUpdateDB
      // 
      resources.ApplyResources(this.checkBoxUpdateDB, "checkBoxUpdateDB");
      this.checkBoxUpdateDB.Name = "checkBoxUpdateDB";
      this.toolTip1.SetToolTip(this.checkBoxUpdateDB, resources.GetString("checkBoxUpdateDB.ToolTip"));
      this.checkBoxUpdateDB.UseVisualStyleBackColor = true;
      this.checkBoxUpdateDB.Click += new System.EventHandler(this.CheckBoxUpdateDBClick);
      // 
      // groupBoxUpdateTools
      // 
      resources.ApplyResources(this.groupBoxUpdateTools, "groupBoxUpdateTools");
      this.groupBoxUpdateTools.Controls.Add(this.buttonCheckForSettingsUpdate);
      this.groupBoxUpdateTools.Controls.Add(this.buttonUpdateTools);
      this.groupBoxUpdateTools.Controls.Add(this.checkBoxForceRepairDeviceSettings);
      this.groupBoxUpdateTools.Controls.Add(this.labelUpdateToolsState);
      this.groupBoxUpdateTools.Controls.Add(this.labelUpdateToolsText);
      this.groupBoxUpdateTools.Controls.Add(this.checkBoxUpdateToolsOnStartup);
      this.groupBoxUpdateTools.ForeColor = Color.Black;
      this.groupBoxUpdateTools.Name = "groupBoxUpdateTools";
      this.groupBoxUpdateTools.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxUpdateTools, resources.GetString("groupBoxUpdateTools.ToolTip"));
      // 
      // buttonCheckForSettingsUpdate
      // 
      resources.ApplyResources(this.buttonCheckForSettingsUpdate, "buttonCheckForSettingsUpdate");
      this.buttonCheckForSettingsUpdate.Name = "buttonCheckForSettingsUpdate";
      this.toolTip1.SetToolTip(this.buttonCheckForSettingsUpdate, resources.GetString("buttonCheckForSettingsUpdate.ToolTip"));
      this.buttonCheckForSettingsUpdate.UseVisualStyleBackColor = true;
      this.buttonCheckForSettingsUpdate.Click += new System.EventHandler(this.button4_Click);
      // 
      // buttonUpdateTools
      // 
      resources.ApplyResources(this.buttonUpdateTools, "buttonUpdateTools");
      this.buttonUpdateTools.Name = "buttonUpdateTools";
      this.toolTip1.SetToolTip(this.buttonUpdateTools, resources.GetString("buttonUpdateTools.ToolTip"));
      this.buttonUpdateTools.UseVisualStyleBackColor = true;
      this.buttonUpdateTools.Click += new System.EventHandler(this.FindNewUpdate);
      // 
      // checkBoxForceRepairDeviceSettings
      // 
      resources.ApplyResources(this.checkBoxForceRepairDeviceSettings, "checkBoxForceRepairDeviceSettings");
      this.checkBoxForceRepairDeviceSettings.Name = "checkBoxForceRepairDeviceSettings";
      this.toolTip1.SetToolTip(this.checkBoxForceRepairDeviceSettings, resources.GetString("checkBoxForceRepairDeviceSettings.ToolTip"));
      this.checkBoxForceRepairDeviceSettings.UseVisualStyleBackColor = true;
      this.checkBoxForceRepairDeviceSettings.CheckedChanged += new System.EventHandler(this.checkBoxForceRepairDeviceSettings_CheckedChanged);
      // 
      // labelUpdateToolsState
      // 
      resources.ApplyResources(this.labelUpdateToolsState, "labelUpdateToolsState");
      this.labelUpdateToolsState.Name = "labelUpdateToolsState";
      this.toolTip1.SetToolTip(this.labelUpdateToolsState, resources.GetString("labelUpdateToolsState.ToolTip"));
      // 
      // labelUpdateToolsText
      // 
      resources.ApplyResources(this.labelUpdateToolsText, "labelUpdateToolsText");
      this.labelUpdateToolsText.Name = "labelUpdateToolsText";
      this.toolTip1.SetToolTip(this.labelUpdateToolsText, resources.GetString("labelUpdateToolsText.ToolTip"));
      // 
      // checkBoxUpdateToolsOnStartup
      // 
      resources.ApplyResources(this.checkBoxUpdateToolsOnStartup, "checkBoxUpdateToolsOnStartup");
      this.checkBoxUpdateToolsOnStartup.Name = "checkBoxUpdateToolsOnStartup";
      this.toolTip1.SetToolTip(this.checkBoxUpdateToolsOnStartup, resources.GetString("checkBoxUpdateToolsOnStartup.ToolTip"));
      this.checkBoxUpdateToolsOnStartup.UseVisualStyleBackColor = true;
      this.checkBoxUpdateToolsOnStartup.CheckedChanged += new System.EventHandler(this.CheckBoxCheckToolsUpdateOnStartupCheckedChanged);
      // 
      // groupBoxTechSupport
      // 
      resources.ApplyResources(this.groupBoxTechSupport, "groupBoxTechSupport");
      this.groupBoxTechSupport.Controls.Add(this.buttonConfirmEmail);
      this.groupBoxTechSupport.Controls.Add(this.textBoxEmail1);
      this.groupBoxTechSupport.Controls.Add(this.labelEmail1);
      this.groupBoxTechSupport.Controls.Add(this.textBoxEmail2);
      this.groupBoxTechSupport.Controls.Add(this.labelEmail2);
      this.groupBoxTechSupport.Name = "groupBoxTechSupport";
      this.groupBoxTechSupport.TabStop = false;
      this.toolTip1.SetToolTip(this.groupBoxTechSupport, resources.GetString("groupBoxTechSupport.ToolTip"));
      // 
      // buttonConfirmEmail
      // 
      resources.ApplyResources(this.buttonConfirmEmail, "buttonConfirmEmail");
      this.buttonConfirmEmail.FlatAppearance.BorderColor = Color.Silver;
      this.buttonConfirmEmail.Name = "buttonConfirmEmail";
      this.toolTip1.SetToolTip(this.buttonConfirmEmail, resources.GetString("buttonConfirmEmail.ToolTip"));
      this.buttonConfirmEmail.UseVisualStyleBackColor = true;
      this.buttonConfirmEmail.Click += new System.EventHandler(this.ButtonConfirmEmailClick);
      // 
      // textBoxEmail1
      // 
      resources.ApplyResources(this.textBoxEmail1, "textBoxEmail1");
      this.textBoxEmail1.Name = "textBoxEmail1";
      this.toolTip1.SetToolTip(this.textBoxEmail1, resources.GetString("textBoxEmail1.ToolTip"));
      // 
      // labelEmail1
      // 
      resources.ApplyResources(this.labelEmail1, "labelEmail1");
      this.labelEmail1.Name = "labelEmail1";
      this.toolTip1.SetToolTip(this.labelEmail1, resources.GetString("labelEmail1.ToolTip"));
      // 
      // textBoxEmail2
      // 
      resources.ApplyResources(this.textBoxEmail2, "textBoxEmail2");
      this.textBoxEmail2.Name = "textBoxEmail2";
      this.toolTip1.SetToolTip(this.textBoxEmail2, resources.GetString("textBoxEmail2.ToolTip"));
      // 
      // labelEmail2
      // 
      resources.ApplyResources(this.labelEmail2, "labelEmail2");
      this.labelEmail2.Name = "labelEmail2";
      this.toolTip1.SetToolTip(this.labelEmail2, resources.GetString("labelEmail2.ToolTip"));
      // 
      // PanelPoplachyUdalosti
      // 
      resources.ApplyResources(this.PanelPoplachyUdalosti, "PanelPoplachyUdalosti");
      this.PanelPoplachyUdalosti.Controls.Add(this.logGrid);
      this.PanelPoplachyUdalosti.Controls.Add(this.tableLayoutPanel13);
      this.PanelPoplachyUdalosti.Controls.Add(this.labelNadpisPoplachyUdalosti);
      this.PanelPoplachyUdalosti.Name = "PanelPoplachyUdalosti";
      this.toolTip1.SetToolTip(this.PanelPoplachyUdalosti, resources.GetString("PanelPoplachyUdalosti.ToolTip"));
      // 
      // logGrid
      // 
      resources.ApplyResources(this.logGrid, "logGrid");
      this.logGrid.AllowUserToAddRows = false;
      this.logGrid.AllowUserToDeleteRows = false;
      this.logGrid.AllowUserToResizeRows = false;
      this.logGrid.AutoGenerateColumns = false;
      this.logGrid.BackgroundColor = Color.FromArgb(250, 250, 250);
      dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = SystemColors.Control;
      dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
      this.logGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.logGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.logGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.cASDataGridViewTextBoxColumn,
            this.sIRKADataGridViewTextBoxColumn,
            this.dELKADataGridViewTextBoxColumn,
            this.ColumnLogMap,
            this.NazevLogColumn,
            this.kODDataGridViewTextBoxColumn,
            this.tYPDataGridViewTextBoxColumn,
            this.pASMODataGridViewTextBoxColumn,
            this.pOPISDataGridViewTextBoxColumn,
            this.IDBOD,
            this.iDDataGridViewTextBoxColumn,
            this.iDPOPLACHDataGridViewTextBoxColumn,
            this.bROKENDataGridViewTextBoxColumn,
            this.aNGLEDataGridViewTextBoxColumn,
            this.sPEEDDataGridViewTextBoxColumn,
            this.iDBODDataGridViewTextBoxColumn});
      this.logGrid.DataSource = this.logBSource;
      this.logGrid.EditMode = DataGridViewEditMode.EditOnEnter;
      this.logGrid.Name = "logGrid";
      this.logGrid.ReadOnly = true;
      dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = SystemColors.Control;
      dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
      this.logGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.logGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
      this.toolTip1.SetToolTip(this.logGrid, resources.GetString("logGrid.ToolTip"));
      this.logGrid.CellContentClick += new DataGridViewCellEventHandler(this.LogGridCellContentClick);
      this.logGrid.CellFormatting += new DataGridViewCellFormattingEventHandler(this.LogGridCellFormatting);
      // MouseDown, not CellMouseDown: under Mono the click has already changed the selection
      // when CellMouseDown is raised.
      this.logGrid.MouseDown += new MouseEventHandler(this.LogGridMouseDown);
      this.logGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.LogGridColumnHeaderMouseClick);
      this.logGrid.DataError += new DataGridViewDataErrorEventHandler(this.LogGridDataError);
      // 
      // cASDataGridViewTextBoxColumn
      // 
      this.cASDataGridViewTextBoxColumn.DataPropertyName = "CAS";
      resources.ApplyResources(this.cASDataGridViewTextBoxColumn, "cASDataGridViewTextBoxColumn");
      this.cASDataGridViewTextBoxColumn.Name = "cASDataGridViewTextBoxColumn";
      this.cASDataGridViewTextBoxColumn.ReadOnly = true;
      this.cASDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
      // 
      // sIRKADataGridViewTextBoxColumn
      // 
      this.sIRKADataGridViewTextBoxColumn.DataPropertyName = "SIRKA";
      resources.ApplyResources(this.sIRKADataGridViewTextBoxColumn, "sIRKADataGridViewTextBoxColumn");
      this.sIRKADataGridViewTextBoxColumn.Name = "sIRKADataGridViewTextBoxColumn";
      this.sIRKADataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // dELKADataGridViewTextBoxColumn
      // 
      this.dELKADataGridViewTextBoxColumn.DataPropertyName = "DELKA";
      resources.ApplyResources(this.dELKADataGridViewTextBoxColumn, "dELKADataGridViewTextBoxColumn");
      this.dELKADataGridViewTextBoxColumn.Name = "dELKADataGridViewTextBoxColumn";
      this.dELKADataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // ColumnLogMap
      // 
      this.ColumnLogMap.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      resources.ApplyResources(this.ColumnLogMap, "ColumnLogMap");
      this.ColumnLogMap.Image = Tools.Properties.Resources.mapsdata_icon_mini;
      this.ColumnLogMap.ImageLayout = DataGridViewImageCellLayout.Stretch;
      this.ColumnLogMap.Name = "ColumnLogMap";
      this.ColumnLogMap.ReadOnly = true;
      this.ColumnLogMap.Resizable = DataGridViewTriState.False;
      // 
      // NazevLogColumn
      // 
      this.NazevLogColumn.DataPropertyName = "ID_POPLACH";
      resources.ApplyResources(this.NazevLogColumn, "NazevLogColumn");
      this.NazevLogColumn.Name = "NazevLogColumn";
      this.NazevLogColumn.ReadOnly = true;
      // 
      // kODDataGridViewTextBoxColumn
      // 
      this.kODDataGridViewTextBoxColumn.DataPropertyName = "KOD";
      resources.ApplyResources(this.kODDataGridViewTextBoxColumn, "kODDataGridViewTextBoxColumn");
      this.kODDataGridViewTextBoxColumn.Name = "kODDataGridViewTextBoxColumn";
      this.kODDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // tYPDataGridViewTextBoxColumn
      // 
      this.tYPDataGridViewTextBoxColumn.DataPropertyName = "TYP";
      dataGridViewCellStyle3.NullValue = " ";
      this.tYPDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
      resources.ApplyResources(this.tYPDataGridViewTextBoxColumn, "tYPDataGridViewTextBoxColumn");
      this.tYPDataGridViewTextBoxColumn.Name = "tYPDataGridViewTextBoxColumn";
      this.tYPDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // pASMODataGridViewTextBoxColumn
      // 
      this.pASMODataGridViewTextBoxColumn.DataPropertyName = "PASMO";
      resources.ApplyResources(this.pASMODataGridViewTextBoxColumn, "pASMODataGridViewTextBoxColumn");
      this.pASMODataGridViewTextBoxColumn.Name = "pASMODataGridViewTextBoxColumn";
      this.pASMODataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // pOPISDataGridViewTextBoxColumn
      // 
      this.pOPISDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      this.pOPISDataGridViewTextBoxColumn.DataPropertyName = "POPIS";
      dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
      this.pOPISDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
      resources.ApplyResources(this.pOPISDataGridViewTextBoxColumn, "pOPISDataGridViewTextBoxColumn");
      this.pOPISDataGridViewTextBoxColumn.Name = "pOPISDataGridViewTextBoxColumn";
      this.pOPISDataGridViewTextBoxColumn.ReadOnly = true;
      // 
      // IDBOD
      // 
      this.IDBOD.DataPropertyName = "IDBOD";
    }
  }
}
