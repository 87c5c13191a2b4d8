/*
 * Builds the main window's nested panels, buttons and sliders from localized resources and wires
 * their event handlers.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace Tools.Forms
{

	/// <summary>
	/// Komponenta, která zobrazuje hlavní okno programu.
	/// </summary>
	public partial class OknoProgramu : Form
	{
        /// <summary>
        /// Resources are applied first, so the explicit property assignments after them win.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoProgramu));
            // 
            // PanelMainControl
            // 
            resources.ApplyResources(this.PanelMainControl, "PanelMainControl");
            this.PanelMainControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PanelMainControl.Controls.Add(this.PanelTlacitkaEditorPoi);
            this.PanelMainControl.Controls.Add(this.PanelTlacitkaLog);
            this.PanelMainControl.Controls.Add(this.PanelTlacitkaUloziZarizeni);
            this.PanelMainControl.Controls.Add(this.PanelGeoControl);
            this.PanelMainControl.Controls.Add(this.PanelBlank);
            this.PanelMainControl.Controls.Add(this.PanelTlacitkaWeb);
            this.PanelMainControl.Name = "PanelMainControl";
            this.PanelMainControl.SelectedPage = this.PanelGeoControl;
            this.toolTip1.SetToolTip(this.PanelMainControl, resources.GetString("PanelMainControl.ToolTip"));
            // 
            // PanelTlacitkaEditorPoi
            // 
            resources.ApplyResources(this.PanelTlacitkaEditorPoi, "PanelTlacitkaEditorPoi");
            this.PanelTlacitkaEditorPoi.Controls.Add(this.tableLayoutPanel15);
            this.PanelTlacitkaEditorPoi.Name = "PanelTlacitkaEditorPoi";
            this.toolTip1.SetToolTip(this.PanelTlacitkaEditorPoi, resources.GetString("PanelTlacitkaEditorPoi.ToolTip"));
            // 
            // tableLayoutPanel15
            // 
            resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
            this.tableLayoutPanel15.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.buttonSearch, 2, 0);
            this.tableLayoutPanel15.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.toolTip1.SetToolTip(this.tableLayoutPanel15, resources.GetString("tableLayoutPanel15.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.textBoxSearch);
            this.panel2.Name = "panel2";
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // textBoxSearch
            // 
            resources.ApplyResources(this.textBoxSearch, "textBoxSearch");
            this.textBoxSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.textBoxSearch.Name = "textBoxSearch";
            this.toolTip1.SetToolTip(this.textBoxSearch, resources.GetString("textBoxSearch.ToolTip"));
            this.textBoxSearch.Enter += new System.EventHandler(this.TextBoxSearchEnter);
            this.textBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBoxSearchKeyDown);
            // 
            // buttonSearch
            // 
            resources.ApplyResources(this.buttonSearch, "buttonSearch");
            this.buttonSearch.BackgroundImage = global::Tools.Properties.Resources.system_search;
            this.buttonSearch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonSearch.Name = "buttonSearch";
            this.toolTip1.SetToolTip(this.buttonSearch, resources.GetString("buttonSearch.ToolTip"));
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearchClick);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.ButtonSaveDatabaseSorted);
            this.panel1.Controls.Add(this.buttonPridat);
            this.panel1.Controls.Add(this.buttonNactiDatabazi);
            this.panel1.Controls.Add(this.buttonSmazatOzn);
            this.panel1.Controls.Add(this.buttonUlozDatabazi);
            this.panel1.Controls.Add(this.buttonImportzCSV);
            this.panel1.Controls.Add(this.buttonVymazatTabulku);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // buttonVymazatTabulku
            // 
            resources.ApplyResources(this.buttonVymazatTabulku, "buttonVymazatTabulku");
            this.buttonVymazatTabulku.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonVymazatTabulku.Name = "buttonVymazatTabulku";
            this.toolTip1.SetToolTip(this.buttonVymazatTabulku, resources.GetString("buttonVymazatTabulku.ToolTip"));
            this.buttonVymazatTabulku.UseVisualStyleBackColor = true;
            this.buttonVymazatTabulku.Click += new System.EventHandler(this.ButtonVymazatTabulkuClick);
            // 
            // PanelTlacitkaLog
            // 
            resources.ApplyResources(this.PanelTlacitkaLog, "PanelTlacitkaLog");
            this.PanelTlacitkaLog.Controls.Add(this.labelLogPaging);
            this.PanelTlacitkaLog.Controls.Add(this.buttonLogPrevious);
            this.PanelTlacitkaLog.Controls.Add(this.buttonLogNext);
            this.PanelTlacitkaLog.Controls.Add(this.button3);
            this.PanelTlacitkaLog.Controls.Add(this.buttonSmazatLogNahled);
            this.PanelTlacitkaLog.Controls.Add(this.textBox1);
            this.PanelTlacitkaLog.Controls.Add(this.buttonNactiLog);
            this.PanelTlacitkaLog.Controls.Add(this.button1);
            this.PanelTlacitkaLog.Controls.Add(this.label2);
            this.PanelTlacitkaLog.Name = "PanelTlacitkaLog";
            this.toolTip1.SetToolTip(this.PanelTlacitkaLog, resources.GetString("PanelTlacitkaLog.ToolTip"));
            // 
            // labelLogPaging
            // 
            resources.ApplyResources(this.labelLogPaging, "labelLogPaging");
            this.labelLogPaging.Name = "labelLogPaging";
            this.toolTip1.SetToolTip(this.labelLogPaging, resources.GetString("labelLogPaging.ToolTip"));
            // 
            // buttonSmazatLogNahled
            // 
            resources.ApplyResources(this.buttonSmazatLogNahled, "buttonSmazatLogNahled");
            this.buttonSmazatLogNahled.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonSmazatLogNahled.Name = "buttonSmazatLogNahled";
            this.toolTip1.SetToolTip(this.buttonSmazatLogNahled, resources.GetString("buttonSmazatLogNahled.ToolTip"));
            this.buttonSmazatLogNahled.UseVisualStyleBackColor = true;
            this.buttonSmazatLogNahled.Click += new System.EventHandler(this.ButtonNahledSmazatLogClick);
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.toolTip1.SetToolTip(this.textBox1, resources.GetString("textBox1.ToolTip"));
            // 
            // buttonNactiLog
            // 
            resources.ApplyResources(this.buttonNactiLog, "buttonNactiLog");
            this.buttonNactiLog.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonNactiLog.Name = "buttonNactiLog";
            this.toolTip1.SetToolTip(this.buttonNactiLog, resources.GetString("buttonNactiLog.ToolTip"));
            this.buttonNactiLog.UseVisualStyleBackColor = true;
            this.buttonNactiLog.Click += new System.EventHandler(this.ButtonNactiLogClick);
            // 
            // PanelTlacitkaUloziZarizeni
            // 
            resources.ApplyResources(this.PanelTlacitkaUloziZarizeni, "PanelTlacitkaUloziZarizeni");
            this.PanelTlacitkaUloziZarizeni.Controls.Add(this.buttonUlozit);
            this.PanelTlacitkaUloziZarizeni.Name = "PanelTlacitkaUloziZarizeni";
            this.toolTip1.SetToolTip(this.PanelTlacitkaUloziZarizeni, resources.GetString("PanelTlacitkaUloziZarizeni.ToolTip"));
            // 
            // buttonUlozit
            // 
            resources.ApplyResources(this.buttonUlozit, "buttonUlozit");
            this.buttonUlozit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonUlozit.Name = "buttonUlozit";
            this.toolTip1.SetToolTip(this.buttonUlozit, resources.GetString("buttonUlozit.ToolTip"));
            this.buttonUlozit.UseVisualStyleBackColor = true;
            this.buttonUlozit.Click += new System.EventHandler(this.ButtonSaveClick);
            // 
            // PanelGeoControl
            // 
            resources.ApplyResources(this.PanelGeoControl, "PanelGeoControl");
            this.PanelGeoControl.Controls.Add(this.buttonMapClearRoutes);
            this.PanelGeoControl.Controls.Add(this.labelDistance);
            this.PanelGeoControl.Controls.Add(this.label10);
            this.PanelGeoControl.Controls.Add(this.labelAzimut);
            this.PanelGeoControl.Controls.Add(this.textBoxAzimut);
            this.PanelGeoControl.Controls.Add(this.textBoxDistance);
            this.PanelGeoControl.Controls.Add(this.checkBoxMeasureGps);
            this.PanelGeoControl.Controls.Add(this.textBoxLong);
            this.PanelGeoControl.Controls.Add(this.textBoxLat);
            this.PanelGeoControl.Controls.Add(this.buttonCenterMap);
            this.PanelGeoControl.Controls.Add(this.buttonPrint2);
            this.PanelGeoControl.Controls.Add(this.comboBoxProvider);
            this.PanelGeoControl.Name = "PanelGeoControl";
            this.toolTip1.SetToolTip(this.PanelGeoControl, resources.GetString("PanelGeoControl.ToolTip"));
            // 
            // labelDistance
            // 
            resources.ApplyResources(this.labelDistance, "labelDistance");
            this.labelDistance.Name = "labelDistance";
            this.toolTip1.SetToolTip(this.labelDistance, resources.GetString("labelDistance.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // labelAzimut
            // 
            resources.ApplyResources(this.labelAzimut, "labelAzimut");
            this.labelAzimut.Name = "labelAzimut";
            this.toolTip1.SetToolTip(this.labelAzimut, resources.GetString("labelAzimut.ToolTip"));
            // 
            // textBoxAzimut
            // 
            resources.ApplyResources(this.textBoxAzimut, "textBoxAzimut");
            this.textBoxAzimut.Name = "textBoxAzimut";
            this.toolTip1.SetToolTip(this.textBoxAzimut, resources.GetString("textBoxAzimut.ToolTip"));
            // 
            // textBoxDistance
            // 
            resources.ApplyResources(this.textBoxDistance, "textBoxDistance");
            this.textBoxDistance.Name = "textBoxDistance";
            this.toolTip1.SetToolTip(this.textBoxDistance, resources.GetString("textBoxDistance.ToolTip"));
            // 
            // textBoxLong
            // 
            resources.ApplyResources(this.textBoxLong, "textBoxLong");
            this.textBoxLong.Name = "textBoxLong";
            this.toolTip1.SetToolTip(this.textBoxLong, resources.GetString("textBoxLong.ToolTip"));
            // 
            // textBoxLat
            // 
            resources.ApplyResources(this.textBoxLat, "textBoxLat");
            this.textBoxLat.Name = "textBoxLat";
            this.toolTip1.SetToolTip(this.textBoxLat, resources.GetString("textBoxLat.ToolTip"));
            // 
            // comboBoxProvider
            // 
            resources.ApplyResources(this.comboBoxProvider, "comboBoxProvider");
            this.comboBoxProvider.FormattingEnabled = true;
            this.comboBoxProvider.Items.AddRange(new object[] {
            resources.GetString("comboBoxProvider.Items"),
            resources.GetString("comboBoxProvider.Items1"),
            resources.GetString("comboBoxProvider.Items2"),
            resources.GetString("comboBoxProvider.Items3"),
            resources.GetString("comboBoxProvider.Items4"),
            resources.GetString("comboBoxProvider.Items5"),
            resources.GetString("comboBoxProvider.Items6"),
            resources.GetString("comboBoxProvider.Items7"),
            resources.GetString("comboBoxProvider.Items8"),
            resources.GetString("comboBoxProvider.Items9"),
            resources.GetString("comboBoxProvider.Items10"),
            resources.GetString("comboBoxProvider.Items11"),
            resources.GetString("comboBoxProvider.Items12"),
            resources.GetString("comboBoxProvider.Items13"),
            resources.GetString("comboBoxProvider.Items14"),
            resources.GetString("comboBoxProvider.Items15"),
            resources.GetString("comboBoxProvider.Items16"),
            resources.GetString("comboBoxProvider.Items17"),
            resources.GetString("comboBoxProvider.Items18"),
            resources.GetString("comboBoxProvider.Items19"),
            resources.GetString("comboBoxProvider.Items20"),
            resources.GetString("comboBoxProvider.Items21"),
            resources.GetString("comboBoxProvider.Items22")});
            this.comboBoxProvider.Name = "comboBoxProvider";
            this.toolTip1.SetToolTip(this.comboBoxProvider, resources.GetString("comboBoxProvider.ToolTip"));
            this.comboBoxProvider.SelectionChangeCommitted += new System.EventHandler(this.ComboBoxProviderSelectionChangeCommitted);
            // 
            // PanelBlank
            // 
            resources.ApplyResources(this.PanelBlank, "PanelBlank");
            this.PanelBlank.Name = "PanelBlank";
            this.toolTip1.SetToolTip(this.PanelBlank, resources.GetString("PanelBlank.ToolTip"));
            // 
            // PanelTlacitkaWeb
            // 
            resources.ApplyResources(this.PanelTlacitkaWeb, "PanelTlacitkaWeb");
            this.PanelTlacitkaWeb.Controls.Add(this.buttonPrint);
            this.PanelTlacitkaWeb.Controls.Add(this.button2);
            this.PanelTlacitkaWeb.Name = "PanelTlacitkaWeb";
            this.toolTip1.SetToolTip(this.PanelTlacitkaWeb, resources.GetString("PanelTlacitkaWeb.ToolTip"));
            // 
            // PanelMain
            // 
            resources.ApplyResources(this.PanelMain, "PanelMain");
            this.PanelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.PanelMain.Controls.Add(this.PanelModuleRadar);
            this.PanelMain.Controls.Add(this.PanelBasicSummary);
            this.PanelMain.Controls.Add(this.PanelUserSettings);
            this.PanelMain.Controls.Add(this.PanelModuleLaser);
            this.PanelMain.Controls.Add(this.PanelModuleGps);
            this.PanelMain.Controls.Add(this.PanelKnihaJizd);
            this.PanelMain.Controls.Add(this.PanelUpdateTools);
            this.PanelMain.Controls.Add(this.PanelPoplachyUdalosti);
            this.PanelMain.Controls.Add(this.PanelOdeslatData);
            this.PanelMain.Controls.Add(this.PanelEditorPOI);
            this.PanelMain.Controls.Add(this.PanelWebBrowser);
            this.PanelMain.Controls.Add(this.PanelGeo);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.SelectedPage = this.PanelModuleLaser;
            this.toolTip1.SetToolTip(this.PanelMain, resources.GetString("PanelMain.ToolTip"));
            // 
            // PanelModuleRadar
            // 
            resources.ApplyResources(this.PanelModuleRadar, "PanelModuleRadar");
            this.PanelModuleRadar.Controls.Add(this.tableLayoutPanel8);
            this.PanelModuleRadar.Name = "PanelModuleRadar";
            this.toolTip1.SetToolTip(this.PanelModuleRadar, resources.GetString("PanelModuleRadar.ToolTip"));
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.groupBox5, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.groupBoxRadarModuleAlarmSignalization, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.groupBox7, 1, 1);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.toolTip1.SetToolTip(this.tableLayoutPanel8, resources.GetString("tableLayoutPanel8.ToolTip"));
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.labelPinKodRadar);
            this.groupBox5.Controls.Add(this.textBoxPinKodRadar);
            this.groupBox5.Controls.Add(this.buttonRadarAktivovat);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox5, resources.GetString("groupBox5.ToolTip"));
            // 
            // labelPinKodRadar
            // 
            resources.ApplyResources(this.labelPinKodRadar, "labelPinKodRadar");
            this.labelPinKodRadar.Name = "labelPinKodRadar";
            this.toolTip1.SetToolTip(this.labelPinKodRadar, resources.GetString("labelPinKodRadar.ToolTip"));
            // 
            // textBoxPinKodRadar
            // 
            resources.ApplyResources(this.textBoxPinKodRadar, "textBoxPinKodRadar");
            this.textBoxPinKodRadar.Name = "textBoxPinKodRadar";
            this.toolTip1.SetToolTip(this.textBoxPinKodRadar, resources.GetString("textBoxPinKodRadar.ToolTip"));
            // 
            // buttonRadarAktivovat
            // 
            resources.ApplyResources(this.buttonRadarAktivovat, "buttonRadarAktivovat");
            this.buttonRadarAktivovat.Name = "buttonRadarAktivovat";
            this.toolTip1.SetToolTip(this.buttonRadarAktivovat, resources.GetString("buttonRadarAktivovat.ToolTip"));
            this.buttonRadarAktivovat.UseVisualStyleBackColor = true;
            this.buttonRadarAktivovat.Click += new System.EventHandler(this.ButtonRadarAktivovatClick);
            // 
            // groupBoxRadarModuleAlarmSignalization
            // 
            resources.ApplyResources(this.groupBoxRadarModuleAlarmSignalization, "groupBoxRadarModuleAlarmSignalization");
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.checkBoxRadarVoiceSignalization);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.checkBoxVoiceSignaliationKKA);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.labelMinNastaveniPoplachu);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.labelMaxNastaveniPoplachu);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.labelHlaseniPoplachuOdRychlosti);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.trackBarSpeedFilter);
            this.groupBoxRadarModuleAlarmSignalization.Controls.Add(this.labelHlaseniPoplachuPrekrocRychlHodnota);
            this.groupBoxRadarModuleAlarmSignalization.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxRadarModuleAlarmSignalization.Name = "groupBoxRadarModuleAlarmSignalization";
            this.groupBoxRadarModuleAlarmSignalization.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxRadarModuleAlarmSignalization, resources.GetString("groupBoxRadarModuleAlarmSignalization.ToolTip"));
            // 
            // checkBoxRadarVoiceSignalization
            // 
            resources.ApplyResources(this.checkBoxRadarVoiceSignalization, "checkBoxRadarVoiceSignalization");
            this.checkBoxRadarVoiceSignalization.Name = "checkBoxRadarVoiceSignalization";
            this.toolTip1.SetToolTip(this.checkBoxRadarVoiceSignalization, resources.GetString("checkBoxRadarVoiceSignalization.ToolTip"));
            this.checkBoxRadarVoiceSignalization.UseVisualStyleBackColor = true;
            this.checkBoxRadarVoiceSignalization.CheckedChanged += new System.EventHandler(this.CheckBoxRadarVoiceSignalizationCheckedChanged);
            // 
            // checkBoxVoiceSignaliationKKA
            // 
            resources.ApplyResources(this.checkBoxVoiceSignaliationKKA, "checkBoxVoiceSignaliationKKA");
            this.checkBoxVoiceSignaliationKKA.Name = "checkBoxVoiceSignaliationKKA";
            this.toolTip1.SetToolTip(this.checkBoxVoiceSignaliationKKA, resources.GetString("checkBoxVoiceSignaliationKKA.ToolTip"));
            this.checkBoxVoiceSignaliationKKA.UseVisualStyleBackColor = true;
            this.checkBoxVoiceSignaliationKKA.CheckedChanged += new System.EventHandler(this.CheckBoxVoiceSignaliationKKACheckedChanged);
            // 
            // labelMinNastaveniPoplachu
            // 
            resources.ApplyResources(this.labelMinNastaveniPoplachu, "labelMinNastaveniPoplachu");
            this.labelMinNastaveniPoplachu.Name = "labelMinNastaveniPoplachu";
            this.toolTip1.SetToolTip(this.labelMinNastaveniPoplachu, resources.GetString("labelMinNastaveniPoplachu.ToolTip"));
            // 
            // labelMaxNastaveniPoplachu
            // 
            resources.ApplyResources(this.labelMaxNastaveniPoplachu, "labelMaxNastaveniPoplachu");
            this.labelMaxNastaveniPoplachu.Name = "labelMaxNastaveniPoplachu";
            this.toolTip1.SetToolTip(this.labelMaxNastaveniPoplachu, resources.GetString("labelMaxNastaveniPoplachu.ToolTip"));
            // 
            // labelHlaseniPoplachuOdRychlosti
            // 
            resources.ApplyResources(this.labelHlaseniPoplachuOdRychlosti, "labelHlaseniPoplachuOdRychlosti");
            this.labelHlaseniPoplachuOdRychlosti.Name = "labelHlaseniPoplachuOdRychlosti";
            this.toolTip1.SetToolTip(this.labelHlaseniPoplachuOdRychlosti, resources.GetString("labelHlaseniPoplachuOdRychlosti.ToolTip"));
            // 
            // trackBarSpeedFilter
            // 
            resources.ApplyResources(this.trackBarSpeedFilter, "trackBarSpeedFilter");
            this.trackBarSpeedFilter.LargeChange = 20;
            this.trackBarSpeedFilter.Maximum = 255;
            this.trackBarSpeedFilter.Name = "trackBarSpeedFilter";
            this.trackBarSpeedFilter.TickFrequency = 5;
            this.trackBarSpeedFilter.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarSpeedFilter, resources.GetString("trackBarSpeedFilter.ToolTip"));
            this.trackBarSpeedFilter.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarSpeedFilter.ValueChanged += new System.EventHandler(this.TrackBarHlaseniPrekroceniRychlostiValueChanged);
            // 
            // labelHlaseniPoplachuPrekrocRychlHodnota
            // 
            resources.ApplyResources(this.labelHlaseniPoplachuPrekrocRychlHodnota, "labelHlaseniPoplachuPrekrocRychlHodnota");
            this.labelHlaseniPoplachuPrekrocRychlHodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelHlaseniPoplachuPrekrocRychlHodnota.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelHlaseniPoplachuPrekrocRychlHodnota.Name = "labelHlaseniPoplachuPrekrocRychlHodnota";
            this.toolTip1.SetToolTip(this.labelHlaseniPoplachuPrekrocRychlHodnota, resources.GetString("labelHlaseniPoplachuPrekrocRychlHodnota.ToolTip"));
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.panelRadarUserControl);
            this.groupBox7.Controls.Add(this.labelKa3Max);
            this.groupBox7.Controls.Add(this.labelKaEHC3);
            this.groupBox7.Controls.Add(this.labelEHC2);
            this.groupBox7.Controls.Add(this.labelKa3Min);
            this.groupBox7.Controls.Add(this.labelKEHC2);
            this.groupBox7.Controls.Add(this.labelEHC1);
            this.groupBox7.Controls.Add(this.labelKa2Max);
            this.groupBox7.Controls.Add(this.labelKA1Hodnota);
            this.groupBox7.Controls.Add(this.labelEHCStandart);
            this.groupBox7.Controls.Add(this.labelKa2Min);
            this.groupBox7.Controls.Add(this.labelKaEHC2);
            this.groupBox7.Controls.Add(this.labelKa1Max);
            this.groupBox7.Controls.Add(this.labelKa2Hodnota);
            this.groupBox7.Controls.Add(this.labelK3Hodnota);
            this.groupBox7.Controls.Add(this.labelKa1Min);
            this.groupBox7.Controls.Add(this.labelKEHC3);
            this.groupBox7.Controls.Add(this.labelKEHC1);
            this.groupBox7.Controls.Add(this.labelK1Max);
            this.groupBox7.Controls.Add(this.labelK3Max);
            this.groupBox7.Controls.Add(this.labelKa3Hodnota);
            this.groupBox7.Controls.Add(this.labelK2Hodnota);
            this.groupBox7.Controls.Add(this.labelK1Min);
            this.groupBox7.Controls.Add(this.labelK3Min);
            this.groupBox7.Controls.Add(this.labelKaEHC1);
            this.groupBox7.Controls.Add(this.trackBarKA2);
            this.groupBox7.Controls.Add(this.labelK2Max);
            this.groupBox7.Controls.Add(this.labelK2Min);
            this.groupBox7.Controls.Add(this.labelK1Hodnota);
            this.groupBox7.Controls.Add(this.trackBarStanK);
            this.groupBox7.Controls.Add(this.trackBarK1);
            this.groupBox7.Controls.Add(this.trackBarK2);
            this.groupBox7.Controls.Add(this.trackBarKA1);
            this.groupBox7.Controls.Add(this.trackBarStanKA);
            this.groupBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox7, resources.GetString("groupBox7.ToolTip"));
            // 
            // panelRadarUserControl
            // 
            resources.ApplyResources(this.panelRadarUserControl, "panelRadarUserControl");
            this.panelRadarUserControl.Name = "panelRadarUserControl";
            this.toolTip1.SetToolTip(this.panelRadarUserControl, resources.GetString("panelRadarUserControl.ToolTip"));
            // 
            // labelKa3Max
            // 
            resources.ApplyResources(this.labelKa3Max, "labelKa3Max");
            this.labelKa3Max.Name = "labelKa3Max";
            this.toolTip1.SetToolTip(this.labelKa3Max, resources.GetString("labelKa3Max.ToolTip"));
            // 
            // labelKaEHC3
            // 
            resources.ApplyResources(this.labelKaEHC3, "labelKaEHC3");
            this.labelKaEHC3.Name = "labelKaEHC3";
            this.toolTip1.SetToolTip(this.labelKaEHC3, resources.GetString("labelKaEHC3.ToolTip"));
            // 
            // labelEHC2
            // 
            resources.ApplyResources(this.labelEHC2, "labelEHC2");
            this.labelEHC2.Name = "labelEHC2";
            this.toolTip1.SetToolTip(this.labelEHC2, resources.GetString("labelEHC2.ToolTip"));
            // 
            // labelKa3Min
            // 
            resources.ApplyResources(this.labelKa3Min, "labelKa3Min");
            this.labelKa3Min.Name = "labelKa3Min";
            this.toolTip1.SetToolTip(this.labelKa3Min, resources.GetString("labelKa3Min.ToolTip"));
            // 
            // labelKEHC2
            // 
            resources.ApplyResources(this.labelKEHC2, "labelKEHC2");
            this.labelKEHC2.Name = "labelKEHC2";
            this.toolTip1.SetToolTip(this.labelKEHC2, resources.GetString("labelKEHC2.ToolTip"));
            // 
            // labelEHC1
            // 
            resources.ApplyResources(this.labelEHC1, "labelEHC1");
            this.labelEHC1.Name = "labelEHC1";
            this.toolTip1.SetToolTip(this.labelEHC1, resources.GetString("labelEHC1.ToolTip"));
            // 
            // labelKa2Max
            // 
            resources.ApplyResources(this.labelKa2Max, "labelKa2Max");
            this.labelKa2Max.Name = "labelKa2Max";
            this.toolTip1.SetToolTip(this.labelKa2Max, resources.GetString("labelKa2Max.ToolTip"));
            // 
            // labelKA1Hodnota
            // 
            resources.ApplyResources(this.labelKA1Hodnota, "labelKA1Hodnota");
            this.labelKA1Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelKA1Hodnota.Name = "labelKA1Hodnota";
            this.toolTip1.SetToolTip(this.labelKA1Hodnota, resources.GetString("labelKA1Hodnota.ToolTip"));
            // 
            // labelEHCStandart
            // 
            resources.ApplyResources(this.labelEHCStandart, "labelEHCStandart");
            this.labelEHCStandart.Name = "labelEHCStandart";
            this.toolTip1.SetToolTip(this.labelEHCStandart, resources.GetString("labelEHCStandart.ToolTip"));
            // 
            // labelKa2Min
            // 
            resources.ApplyResources(this.labelKa2Min, "labelKa2Min");
            this.labelKa2Min.Name = "labelKa2Min";
            this.toolTip1.SetToolTip(this.labelKa2Min, resources.GetString("labelKa2Min.ToolTip"));
            // 
            // labelKaEHC2
            // 
            resources.ApplyResources(this.labelKaEHC2, "labelKaEHC2");
            this.labelKaEHC2.Name = "labelKaEHC2";
            this.toolTip1.SetToolTip(this.labelKaEHC2, resources.GetString("labelKaEHC2.ToolTip"));
            // 
            // labelKa1Max
            // 
            resources.ApplyResources(this.labelKa1Max, "labelKa1Max");
            this.labelKa1Max.Name = "labelKa1Max";
            this.toolTip1.SetToolTip(this.labelKa1Max, resources.GetString("labelKa1Max.ToolTip"));
            // 
            // labelKa2Hodnota
            // 
            resources.ApplyResources(this.labelKa2Hodnota, "labelKa2Hodnota");
            this.labelKa2Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelKa2Hodnota.Name = "labelKa2Hodnota";
            this.toolTip1.SetToolTip(this.labelKa2Hodnota, resources.GetString("labelKa2Hodnota.ToolTip"));
            // 
            // labelK3Hodnota
            // 
            resources.ApplyResources(this.labelK3Hodnota, "labelK3Hodnota");
            this.labelK3Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelK3Hodnota.Name = "labelK3Hodnota";
            this.toolTip1.SetToolTip(this.labelK3Hodnota, resources.GetString("labelK3Hodnota.ToolTip"));
            // 
            // labelKa1Min
            // 
            resources.ApplyResources(this.labelKa1Min, "labelKa1Min");
            this.labelKa1Min.Name = "labelKa1Min";
            this.toolTip1.SetToolTip(this.labelKa1Min, resources.GetString("labelKa1Min.ToolTip"));
            // 
            // labelKEHC3
            // 
            resources.ApplyResources(this.labelKEHC3, "labelKEHC3");
            this.labelKEHC3.Name = "labelKEHC3";
            this.toolTip1.SetToolTip(this.labelKEHC3, resources.GetString("labelKEHC3.ToolTip"));
            // 
            // labelKEHC1
            // 
            resources.ApplyResources(this.labelKEHC1, "labelKEHC1");
            this.labelKEHC1.Name = "labelKEHC1";
            this.toolTip1.SetToolTip(this.labelKEHC1, resources.GetString("labelKEHC1.ToolTip"));
            // 
            // labelK1Max
            // 
            resources.ApplyResources(this.labelK1Max, "labelK1Max");
            this.labelK1Max.Name = "labelK1Max";
            this.toolTip1.SetToolTip(this.labelK1Max, resources.GetString("labelK1Max.ToolTip"));
            // 
            // labelK3Max
            // 
            resources.ApplyResources(this.labelK3Max, "labelK3Max");
            this.labelK3Max.Name = "labelK3Max";
            this.toolTip1.SetToolTip(this.labelK3Max, resources.GetString("labelK3Max.ToolTip"));
            // 
            // labelKa3Hodnota
            // 
            resources.ApplyResources(this.labelKa3Hodnota, "labelKa3Hodnota");
            this.labelKa3Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelKa3Hodnota.Name = "labelKa3Hodnota";
            this.toolTip1.SetToolTip(this.labelKa3Hodnota, resources.GetString("labelKa3Hodnota.ToolTip"));
            // 
            // labelK2Hodnota
            // 
            resources.ApplyResources(this.labelK2Hodnota, "labelK2Hodnota");
            this.labelK2Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelK2Hodnota.Name = "labelK2Hodnota";
            this.toolTip1.SetToolTip(this.labelK2Hodnota, resources.GetString("labelK2Hodnota.ToolTip"));
            // 
            // labelK1Min
            // 
            resources.ApplyResources(this.labelK1Min, "labelK1Min");
            this.labelK1Min.Name = "labelK1Min";
            this.toolTip1.SetToolTip(this.labelK1Min, resources.GetString("labelK1Min.ToolTip"));
            // 
            // labelK3Min
            // 
            resources.ApplyResources(this.labelK3Min, "labelK3Min");
            this.labelK3Min.Name = "labelK3Min";
            this.toolTip1.SetToolTip(this.labelK3Min, resources.GetString("labelK3Min.ToolTip"));
            // 
            // labelKaEHC1
            // 
            resources.ApplyResources(this.labelKaEHC1, "labelKaEHC1");
            this.labelKaEHC1.Name = "labelKaEHC1";
            this.toolTip1.SetToolTip(this.labelKaEHC1, resources.GetString("labelKaEHC1.ToolTip"));
            // 
            // trackBarKA2
            // 
            resources.ApplyResources(this.trackBarKA2, "trackBarKA2");
            this.trackBarKA2.LargeChange = 1;
            this.trackBarKA2.Maximum = 9;
            this.trackBarKA2.Name = "trackBarKA2";
            this.trackBarKA2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarKA2, resources.GetString("trackBarKA2.ToolTip"));
            this.trackBarKA2.Value = 1;
            this.trackBarKA2.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarKA2.ValueChanged += new System.EventHandler(this.TrackBarEnhancedKa2ValueChanged);
            // 
            // labelK2Max
            // 
            resources.ApplyResources(this.labelK2Max, "labelK2Max");
            this.labelK2Max.Name = "labelK2Max";
            this.toolTip1.SetToolTip(this.labelK2Max, resources.GetString("labelK2Max.ToolTip"));
            // 
            // labelK2Min
            // 
            resources.ApplyResources(this.labelK2Min, "labelK2Min");
            this.labelK2Min.Name = "labelK2Min";
            this.toolTip1.SetToolTip(this.labelK2Min, resources.GetString("labelK2Min.ToolTip"));
            // 
            // labelK1Hodnota
            // 
            resources.ApplyResources(this.labelK1Hodnota, "labelK1Hodnota");
            this.labelK1Hodnota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelK1Hodnota.Name = "labelK1Hodnota";
            this.toolTip1.SetToolTip(this.labelK1Hodnota, resources.GetString("labelK1Hodnota.ToolTip"));
            // 
            // trackBarStanK
            // 
            resources.ApplyResources(this.trackBarStanK, "trackBarStanK");
            this.trackBarStanK.LargeChange = 1;
            this.trackBarStanK.Maximum = 9;
            this.trackBarStanK.Name = "trackBarStanK";
            this.trackBarStanK.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarStanK, resources.GetString("trackBarStanK.ToolTip"));
            this.trackBarStanK.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarStanK.ValueChanged += new System.EventHandler(this.TrackBarStandartK1ValueChanged);
            // 
            // trackBarK1
            // 
            resources.ApplyResources(this.trackBarK1, "trackBarK1");
            this.trackBarK1.LargeChange = 1;
            this.trackBarK1.Maximum = 9;
            this.trackBarK1.Name = "trackBarK1";
            this.trackBarK1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarK1, resources.GetString("trackBarK1.ToolTip"));
            this.trackBarK1.Value = 1;
            this.trackBarK1.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarK1.ValueChanged += new System.EventHandler(this.TrackBarEnhancedK1ValueChanged);
            // 
            // trackBarK2
            // 
            resources.ApplyResources(this.trackBarK2, "trackBarK2");
            this.trackBarK2.LargeChange = 1;
            this.trackBarK2.Maximum = 9;
            this.trackBarK2.Name = "trackBarK2";
            this.trackBarK2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarK2, resources.GetString("trackBarK2.ToolTip"));
            this.trackBarK2.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarK2.ValueChanged += new System.EventHandler(this.TrackBarEnhancedK2ValueChanged);
            // 
            // trackBarKA1
            // 
            resources.ApplyResources(this.trackBarKA1, "trackBarKA1");
            this.trackBarKA1.LargeChange = 1;
            this.trackBarKA1.Maximum = 9;
            this.trackBarKA1.Name = "trackBarKA1";
            this.trackBarKA1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarKA1, resources.GetString("trackBarKA1.ToolTip"));
            this.trackBarKA1.Value = 1;
            this.trackBarKA1.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarKA1.ValueChanged += new System.EventHandler(this.TrackBarEnhancedKa1ValueChanged);
            // 
            // trackBarStanKA
            // 
            resources.ApplyResources(this.trackBarStanKA, "trackBarStanKA");
            this.trackBarStanKA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.trackBarStanKA.LargeChange = 1;
            this.trackBarStanKA.Maximum = 9;
            this.trackBarStanKA.Name = "trackBarStanKA";
            this.trackBarStanKA.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarStanKA, resources.GetString("trackBarStanKA.ToolTip"));
            this.trackBarStanKA.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarStanKA.ValueChanged += new System.EventHandler(this.TrackBarStandartKa1ValueChanged);
            // 
            // PanelBasicSummary
            // 
            resources.ApplyResources(this.PanelBasicSummary, "PanelBasicSummary");
            this.PanelBasicSummary.Controls.Add(this.labelNapisProvozniStav);
            this.PanelBasicSummary.Controls.Add(this.tableLayoutPanel1);
            this.PanelBasicSummary.Name = "PanelBasicSummary";
            this.toolTip1.SetToolTip(this.PanelBasicSummary, resources.GetString("PanelBasicSummary.ToolTip"));
            // 
            // labelNapisProvozniStav
            // 
            resources.ApplyResources(this.labelNapisProvozniStav, "labelNapisProvozniStav");
            this.labelNapisProvozniStav.Name = "labelNapisProvozniStav";
            this.toolTip1.SetToolTip(this.labelNapisProvozniStav, resources.GetString("labelNapisProvozniStav.ToolTip"));
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox6, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.toolTip1.SetToolTip(this.tableLayoutPanel1, resources.GetString("tableLayoutPanel1.ToolTip"));
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.tableLayoutPanel2);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox3, resources.GetString("groupBox3.ToolTip"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.labelProvozniStavVerzeProgramu, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelProvozniStavAktualniVerze, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            // 
            // labelProvozniStavVerzeProgramu
            // 
            resources.ApplyResources(this.labelProvozniStavVerzeProgramu, "labelProvozniStavVerzeProgramu");
            this.labelProvozniStavVerzeProgramu.AutoEllipsis = true;
            this.labelProvozniStavVerzeProgramu.Name = "labelProvozniStavVerzeProgramu";
            this.toolTip1.SetToolTip(this.labelProvozniStavVerzeProgramu, resources.GetString("labelProvozniStavVerzeProgramu.ToolTip"));
            // 
            // labelProvozniStavAktualniVerze
            // 
            resources.ApplyResources(this.labelProvozniStavAktualniVerze, "labelProvozniStavAktualniVerze");
            this.labelProvozniStavAktualniVerze.AutoEllipsis = true;
            this.labelProvozniStavAktualniVerze.ForeColor = System.Drawing.Color.Black;
            this.labelProvozniStavAktualniVerze.Name = "labelProvozniStavAktualniVerze";
            this.toolTip1.SetToolTip(this.labelProvozniStavAktualniVerze, resources.GetString("labelProvozniStavAktualniVerze.ToolTip"));
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.tableLayoutPanel4);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox4, resources.GetString("groupBox4.ToolTip"));
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.toolTip1.SetToolTip(this.tableLayoutPanel4, resources.GetString("tableLayoutPanel4.ToolTip"));
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.labelSerCisloValue, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelTypZarValue, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelTypZarizeni, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelSerioveCislo, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelConfNenalazen, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.labelDatabazeNenalezena, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.labelPripojeneModulyGPS, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel6, 1, 4);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.toolTip1.SetToolTip(this.tableLayoutPanel5, resources.GetString("tableLayoutPanel5.ToolTip"));
            // 
            // labelSerCisloValue
            // 
            resources.ApplyResources(this.labelSerCisloValue, "labelSerCisloValue");
            this.labelSerCisloValue.AutoEllipsis = true;
            this.labelSerCisloValue.Name = "labelSerCisloValue";
            this.toolTip1.SetToolTip(this.labelSerCisloValue, resources.GetString("labelSerCisloValue.ToolTip"));
            // 
            // labelTypZarValue
            // 
            resources.ApplyResources(this.labelTypZarValue, "labelTypZarValue");
            this.labelTypZarValue.AutoEllipsis = true;
            this.labelTypZarValue.Name = "labelTypZarValue";
            this.toolTip1.SetToolTip(this.labelTypZarValue, resources.GetString("labelTypZarValue.ToolTip"));
            // 
            // labelTypZarizeni
            // 
            resources.ApplyResources(this.labelTypZarizeni, "labelTypZarizeni");
            this.labelTypZarizeni.AutoEllipsis = true;
            this.labelTypZarizeni.Name = "labelTypZarizeni";
            this.toolTip1.SetToolTip(this.labelTypZarizeni, resources.GetString("labelTypZarizeni.ToolTip"));
            // 
            // labelSerioveCislo
            // 
            resources.ApplyResources(this.labelSerioveCislo, "labelSerioveCislo");
            this.labelSerioveCislo.AutoEllipsis = true;
            this.labelSerioveCislo.Name = "labelSerioveCislo";
            this.toolTip1.SetToolTip(this.labelSerioveCislo, resources.GetString("labelSerioveCislo.ToolTip"));
            // 
            // labelConfNenalazen
            // 
            resources.ApplyResources(this.labelConfNenalazen, "labelConfNenalazen");
            this.labelConfNenalazen.AutoEllipsis = true;
            this.labelConfNenalazen.Name = "labelConfNenalazen";
            this.toolTip1.SetToolTip(this.labelConfNenalazen, resources.GetString("labelConfNenalazen.ToolTip"));
            // 
            // labelDatabazeNenalezena
            // 
            resources.ApplyResources(this.labelDatabazeNenalezena, "labelDatabazeNenalezena");
            this.labelDatabazeNenalezena.AutoEllipsis = true;
            this.labelDatabazeNenalezena.Name = "labelDatabazeNenalezena";
            this.toolTip1.SetToolTip(this.labelDatabazeNenalezena, resources.GetString("labelDatabazeNenalezena.ToolTip"));
            // 
            // labelPripojeneModulyGPS
            // 
            resources.ApplyResources(this.labelPripojeneModulyGPS, "labelPripojeneModulyGPS");
            this.labelPripojeneModulyGPS.AutoEllipsis = true;
            this.labelPripojeneModulyGPS.Name = "labelPripojeneModulyGPS";
            this.toolTip1.SetToolTip(this.labelPripojeneModulyGPS, resources.GetString("labelPripojeneModulyGPS.ToolTip"));
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.checkBoxLabelLaser, 0, 5);
            this.tableLayoutPanel6.Controls.Add(this.checkBoxlabelGPS, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.checkBoxlabelRadar, 0, 1);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.toolTip1.SetToolTip(this.tableLayoutPanel6, resources.GetString("tableLayoutPanel6.ToolTip"));
            // 
            // checkBoxLabelLaser
            // 
            resources.ApplyResources(this.checkBoxLabelLaser, "checkBoxLabelLaser");
            this.checkBoxLabelLaser.Name = "checkBoxLabelLaser";
            this.toolTip1.SetToolTip(this.checkBoxLabelLaser, resources.GetString("checkBoxLabelLaser.ToolTip"));
            this.checkBoxLabelLaser.UseVisualStyleBackColor = true;
            // 
            // checkBoxlabelGPS
            // 
            resources.ApplyResources(this.checkBoxlabelGPS, "checkBoxlabelGPS");
            this.checkBoxlabelGPS.Name = "checkBoxlabelGPS";
            this.toolTip1.SetToolTip(this.checkBoxlabelGPS, resources.GetString("checkBoxlabelGPS.ToolTip"));
            this.checkBoxlabelGPS.UseVisualStyleBackColor = true;
            // 
            // checkBoxlabelRadar
            // 
            resources.ApplyResources(this.checkBoxlabelRadar, "checkBoxlabelRadar");
            this.checkBoxlabelRadar.Name = "checkBoxlabelRadar";
            this.toolTip1.SetToolTip(this.checkBoxlabelRadar, resources.GetString("checkBoxlabelRadar.ToolTip"));
            this.checkBoxlabelRadar.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.tableLayoutPanel3);
            this.groupBox6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox6, resources.GetString("groupBox6.ToolTip"));
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.labelProvozniStavVerzeDatabaze, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.labelProvozniStavDatatbazeStav, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.toolTip1.SetToolTip(this.tableLayoutPanel3, resources.GetString("tableLayoutPanel3.ToolTip"));
            // 
            // labelProvozniStavVerzeDatabaze
            // 
            resources.ApplyResources(this.labelProvozniStavVerzeDatabaze, "labelProvozniStavVerzeDatabaze");
            this.labelProvozniStavVerzeDatabaze.Name = "labelProvozniStavVerzeDatabaze";
            this.toolTip1.SetToolTip(this.labelProvozniStavVerzeDatabaze, resources.GetString("labelProvozniStavVerzeDatabaze.ToolTip"));
            // 
            // labelProvozniStavDatatbazeStav
            // 
            resources.ApplyResources(this.labelProvozniStavDatatbazeStav, "labelProvozniStavDatatbazeStav");
            this.labelProvozniStavDatatbazeStav.ForeColor = System.Drawing.Color.Black;
            this.labelProvozniStavDatatbazeStav.Name = "labelProvozniStavDatatbazeStav";
            this.toolTip1.SetToolTip(this.labelProvozniStavDatatbazeStav, resources.GetString("labelProvozniStavDatatbazeStav.ToolTip"));
            // 
            // PanelUserSettings
            // 
            resources.ApplyResources(this.PanelUserSettings, "PanelUserSettings");
            this.PanelUserSettings.Controls.Add(this.tableLayoutPanel7);
            this.PanelUserSettings.Name = "PanelUserSettings";
            this.toolTip1.SetToolTip(this.PanelUserSettings, resources.GetString("PanelUserSettings.ToolTip"));
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel16, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.groupBoxProtectorIIVOiceSignalization, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.groupBoxBluetooth, 1, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.toolTip1.SetToolTip(this.tableLayoutPanel7, resources.GetString("tableLayoutPanel7.ToolTip"));
            // 
            // tableLayoutPanel16
            // 
            resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
            this.tableLayoutPanel16.Controls.Add(this.groupBoxNastaveniUzivatelskeZakladni, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.groupBoxPanelUserSettingsMenuItems, 1, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.toolTip1.SetToolTip(this.tableLayoutPanel16, resources.GetString("tableLayoutPanel16.ToolTip"));
            // 
            // groupBoxNastaveniUzivatelskeZakladni
            // 
            resources.ApplyResources(this.groupBoxNastaveniUzivatelskeZakladni, "groupBoxNastaveniUzivatelskeZakladni");
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.checkBoxVoiceSignalizations);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.checkBoxStartingSound);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMaxNastaveniHlasitosti);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMinHlasitost);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.checkBoxMute);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMutedVolumeMinValue);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMutedVolumeMaxValue);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.trackBarMutedVolume);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelNastaveniHlasitost);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMutedVolume);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.checkBoxGongs);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.trackBarVolume);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelVolumeValue);
            this.groupBoxNastaveniUzivatelskeZakladni.Controls.Add(this.labelMutedVolumeValue);
            this.groupBoxNastaveniUzivatelskeZakladni.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxNastaveniUzivatelskeZakladni.Name = "groupBoxNastaveniUzivatelskeZakladni";
            this.groupBoxNastaveniUzivatelskeZakladni.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxNastaveniUzivatelskeZakladni, resources.GetString("groupBoxNastaveniUzivatelskeZakladni.ToolTip"));
            // 
            // checkBoxVoiceSignalizations
            // 
            resources.ApplyResources(this.checkBoxVoiceSignalizations, "checkBoxVoiceSignalizations");
            this.checkBoxVoiceSignalizations.Name = "checkBoxVoiceSignalizations";
            this.toolTip1.SetToolTip(this.checkBoxVoiceSignalizations, resources.GetString("checkBoxVoiceSignalizations.ToolTip"));
            this.checkBoxVoiceSignalizations.UseVisualStyleBackColor = true;
            this.checkBoxVoiceSignalizations.CheckedChanged += new System.EventHandler(this.CheckBoxVoiceSignalizationsCheckedChanged);
            // 
            // checkBoxStartingSound
            // 
            resources.ApplyResources(this.checkBoxStartingSound, "checkBoxStartingSound");
            this.checkBoxStartingSound.Name = "checkBoxStartingSound";
            this.toolTip1.SetToolTip(this.checkBoxStartingSound, resources.GetString("checkBoxStartingSound.ToolTip"));
            this.checkBoxStartingSound.UseVisualStyleBackColor = true;
            this.checkBoxStartingSound.CheckedChanged += new System.EventHandler(this.CheckBoxStartingSoundCheckedChanged);
            // 
            // labelMaxNastaveniHlasitosti
            // 
            resources.ApplyResources(this.labelMaxNastaveniHlasitosti, "labelMaxNastaveniHlasitosti");
            this.labelMaxNastaveniHlasitosti.Name = "labelMaxNastaveniHlasitosti";
            this.toolTip1.SetToolTip(this.labelMaxNastaveniHlasitosti, resources.GetString("labelMaxNastaveniHlasitosti.ToolTip"));
            // 
            // labelMinHlasitost
            // 
            resources.ApplyResources(this.labelMinHlasitost, "labelMinHlasitost");
            this.labelMinHlasitost.Name = "labelMinHlasitost";
            this.toolTip1.SetToolTip(this.labelMinHlasitost, resources.GetString("labelMinHlasitost.ToolTip"));
            // 
            // checkBoxMute
            // 
            resources.ApplyResources(this.checkBoxMute, "checkBoxMute");
            this.checkBoxMute.Name = "checkBoxMute";
            this.toolTip1.SetToolTip(this.checkBoxMute, resources.GetString("checkBoxMute.ToolTip"));
            this.checkBoxMute.UseVisualStyleBackColor = true;
            this.checkBoxMute.CheckedChanged += new System.EventHandler(this.CheckBoxMuteCheckedChanged);
            // 
            // labelMutedVolumeMinValue
            // 
            resources.ApplyResources(this.labelMutedVolumeMinValue, "labelMutedVolumeMinValue");
            this.labelMutedVolumeMinValue.Name = "labelMutedVolumeMinValue";
            this.toolTip1.SetToolTip(this.labelMutedVolumeMinValue, resources.GetString("labelMutedVolumeMinValue.ToolTip"));
            // 
            // labelMutedVolumeMaxValue
            // 
            resources.ApplyResources(this.labelMutedVolumeMaxValue, "labelMutedVolumeMaxValue");
            this.labelMutedVolumeMaxValue.Name = "labelMutedVolumeMaxValue";
            this.toolTip1.SetToolTip(this.labelMutedVolumeMaxValue, resources.GetString("labelMutedVolumeMaxValue.ToolTip"));
            // 
            // trackBarMutedVolume
            // 
            resources.ApplyResources(this.trackBarMutedVolume, "trackBarMutedVolume");
            this.trackBarMutedVolume.LargeChange = 1;
            this.trackBarMutedVolume.Maximum = 8;
            this.trackBarMutedVolume.Minimum = 1;
            this.trackBarMutedVolume.Name = "trackBarMutedVolume";
            this.trackBarMutedVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarMutedVolume, resources.GetString("trackBarMutedVolume.ToolTip"));
            this.trackBarMutedVolume.Value = 1;
            this.trackBarMutedVolume.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarMutedVolume.ValueChanged += new System.EventHandler(this.TrackBarTlumenaHlasitostValueChanged);
            // 
            // labelNastaveniHlasitost
            // 
            resources.ApplyResources(this.labelNastaveniHlasitost, "labelNastaveniHlasitost");
            this.labelNastaveniHlasitost.Name = "labelNastaveniHlasitost";
            this.toolTip1.SetToolTip(this.labelNastaveniHlasitost, resources.GetString("labelNastaveniHlasitost.ToolTip"));
            // 
            // labelMutedVolume
            // 
            resources.ApplyResources(this.labelMutedVolume, "labelMutedVolume");
            this.labelMutedVolume.Name = "labelMutedVolume";
            this.toolTip1.SetToolTip(this.labelMutedVolume, resources.GetString("labelMutedVolume.ToolTip"));
            // 
            // checkBoxGongs
            // 
            resources.ApplyResources(this.checkBoxGongs, "checkBoxGongs");
            this.checkBoxGongs.Name = "checkBoxGongs";
            this.toolTip1.SetToolTip(this.checkBoxGongs, resources.GetString("checkBoxGongs.ToolTip"));
            this.checkBoxGongs.UseVisualStyleBackColor = true;
            this.checkBoxGongs.CheckedChanged += new System.EventHandler(this.CheckBoxGongsCheckedChanged);
            // 
            // trackBarVolume
            // 
            resources.ApplyResources(this.trackBarVolume, "trackBarVolume");
            this.trackBarVolume.LargeChange = 1;
            this.trackBarVolume.Maximum = 8;
            this.trackBarVolume.Minimum = 1;
            this.trackBarVolume.Name = "trackBarVolume";
            this.trackBarVolume.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.toolTip1.SetToolTip(this.trackBarVolume, resources.GetString("trackBarVolume.ToolTip"));
            this.trackBarVolume.Value = 1;
            this.trackBarVolume.Scroll += new System.EventHandler(this.TrackBarScroll);
            this.trackBarVolume.ValueChanged += new System.EventHandler(this.TrackBarHlasitostValueChanged);
            // 
            // labelVolumeValue
            // 
            resources.ApplyResources(this.labelVolumeValue, "labelVolumeValue");
            this.labelVolumeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelVolumeValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelVolumeValue.Name = "labelVolumeValue";
            this.toolTip1.SetToolTip(this.labelVolumeValue, resources.GetString("labelVolumeValue.ToolTip"));
            // 
            // labelMutedVolumeValue
            // 
            resources.ApplyResources(this.labelMutedVolumeValue, "labelMutedVolumeValue");
            this.labelMutedVolumeValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelMutedVolumeValue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelMutedVolumeValue.Name = "labelMutedVolumeValue";
            this.toolTip1.SetToolTip(this.labelMutedVolumeValue, resources.GetString("labelMutedVolumeValue.ToolTip"));
            // 
            // groupBoxPanelUserSettingsMenuItems
            // 
            resources.ApplyResources(this.groupBoxPanelUserSettingsMenuItems, "groupBoxPanelUserSettingsMenuItems");
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuSaveGpsPosition);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxDisableLastCall);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuDisableEnableLaserModule);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuChangeRouteType);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuSwitchRadarband);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuSetFilters);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuSetVolume);
            this.groupBoxPanelUserSettingsMenuItems.Controls.Add(this.checkBoxMenuDeactivateLaserModule);
            this.groupBoxPanelUserSettingsMenuItems.Name = "groupBoxPanelUserSettingsMenuItems";
            this.groupBoxPanelUserSettingsMenuItems.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBoxPanelUserSettingsMenuItems, resources.GetString("groupBoxPanelUserSettingsMenuItems.ToolTip"));
            // 
            // checkBoxMenuSaveGpsPosition
            // 
            resources.ApplyResources(this.checkBoxMenuSaveGpsPosition, "checkBoxMenuSaveGpsPosition");
            this.checkBoxMenuSaveGpsPosition.Name = "checkBoxMenuSaveGpsPosition";
            this.toolTip1.SetToolTip(this.checkBoxMenuSaveGpsPosition, resources.GetString("checkBoxMenuSaveGpsPosition.ToolTip"));
            this.checkBoxMenuSaveGpsPosition.UseVisualStyleBackColor = true;
            this.checkBoxMenuSaveGpsPosition.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxDisableLastCall
            // 
            resources.ApplyResources(this.checkBoxDisableLastCall, "checkBoxDisableLastCall");
            this.checkBoxDisableLastCall.Name = "checkBoxDisableLastCall";
            this.toolTip1.SetToolTip(this.checkBoxDisableLastCall, resources.GetString("checkBoxDisableLastCall.ToolTip"));
            this.checkBoxDisableLastCall.UseVisualStyleBackColor = true;
            this.checkBoxDisableLastCall.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuDisableEnableLaserModule
            // 
            resources.ApplyResources(this.checkBoxMenuDisableEnableLaserModule, "checkBoxMenuDisableEnableLaserModule");
            this.checkBoxMenuDisableEnableLaserModule.Name = "checkBoxMenuDisableEnableLaserModule";
            this.toolTip1.SetToolTip(this.checkBoxMenuDisableEnableLaserModule, resources.GetString("checkBoxMenuDisableEnableLaserModule.ToolTip"));
            this.checkBoxMenuDisableEnableLaserModule.UseVisualStyleBackColor = true;
            this.checkBoxMenuDisableEnableLaserModule.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuChangeRouteType
            // 
            resources.ApplyResources(this.checkBoxMenuChangeRouteType, "checkBoxMenuChangeRouteType");
            this.checkBoxMenuChangeRouteType.Name = "checkBoxMenuChangeRouteType";
            this.toolTip1.SetToolTip(this.checkBoxMenuChangeRouteType, resources.GetString("checkBoxMenuChangeRouteType.ToolTip"));
            this.checkBoxMenuChangeRouteType.UseVisualStyleBackColor = true;
            this.checkBoxMenuChangeRouteType.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuSwitchRadarband
            // 
            resources.ApplyResources(this.checkBoxMenuSwitchRadarband, "checkBoxMenuSwitchRadarband");
            this.checkBoxMenuSwitchRadarband.Name = "checkBoxMenuSwitchRadarband";
            this.toolTip1.SetToolTip(this.checkBoxMenuSwitchRadarband, resources.GetString("checkBoxMenuSwitchRadarband.ToolTip"));
            this.checkBoxMenuSwitchRadarband.UseVisualStyleBackColor = true;
            this.checkBoxMenuSwitchRadarband.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuSetFilters
            // 
            resources.ApplyResources(this.checkBoxMenuSetFilters, "checkBoxMenuSetFilters");
            this.checkBoxMenuSetFilters.Name = "checkBoxMenuSetFilters";
            this.toolTip1.SetToolTip(this.checkBoxMenuSetFilters, resources.GetString("checkBoxMenuSetFilters.ToolTip"));
            this.checkBoxMenuSetFilters.UseVisualStyleBackColor = true;
            this.checkBoxMenuSetFilters.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuSetVolume
            // 
            resources.ApplyResources(this.checkBoxMenuSetVolume, "checkBoxMenuSetVolume");
            this.checkBoxMenuSetVolume.Name = "checkBoxMenuSetVolume";
            this.toolTip1.SetToolTip(this.checkBoxMenuSetVolume, resources.GetString("checkBoxMenuSetVolume.ToolTip"));
            this.checkBoxMenuSetVolume.UseVisualStyleBackColor = true;
            this.checkBoxMenuSetVolume.Click += new System.EventHandler(this.CheckBoxesEnableItemsMenuCheckedChanged);
            // 
            // checkBoxMenuDeactivateLaserModule
            // 
            resources.ApplyResources(this.checkBoxMenuDeactivateLaserModule, "checkBoxMenuDeactivateLaserModule");
            this.checkBoxMenuDeactivateLaserModule.Name = "checkBoxMenuDeactivateLaserModule";
            this.toolTip1.SetToolTip(this.checkBoxMenuDeactivateLaserModule, resources.GetString("checkBoxMenuDeactivateLaserModule.ToolTip"));
            this.checkBoxMenuDeactivateLaserModule.UseVisualStyleBackColor = true;
        }
    }
}
