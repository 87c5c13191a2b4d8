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
using Tools.ConfigurationModel.MenuItems;
using Tools.ConfigurationModel.SystemModel;
using Tools.CustomerForms;
using Tools.CustomerForms.Repair;
using Tools.CzFieldService;
using Tools.dsPtDataTableAdapters;
using Tools.Extensions;
using Tools.Geo;
using Tools.Locale;
using Tools.Update;
using logState = Tools.LogParser.logState;
using Point = System.Drawing.Point;

namespace Tools.Forms
{
    partial class OknoProgramu
    {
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
            this.logBSource.DataMember = "Log";
            this.logBSource.DataSource = this.ptDataBSource;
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
            this.poiDatabase.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DatabazeCellMouseDown);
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
