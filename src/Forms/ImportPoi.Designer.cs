namespace Tools.Forms
{
    partial class ImportPoi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportPoi));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonImportStorno = new System.Windows.Forms.Button();
            this.buttonImportovatPotvrdit = new System.Windows.Forms.Button();
            this.textBoxImportCSV = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridViewNahled = new System.Windows.Forms.DataGridView();
            this.buttonVymazatImport = new System.Windows.Forms.Button();
            this.openFileDialogImportzCSV = new System.Windows.Forms.OpenFileDialog();
            this.comboBoxCoding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxOddelovac = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxZahlavi = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNahled)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonImportStorno
            // 
            resources.ApplyResources(this.buttonImportStorno, "buttonImportStorno");
            this.buttonImportStorno.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonImportStorno.Name = "buttonImportStorno";
            this.buttonImportStorno.UseVisualStyleBackColor = true;
            this.buttonImportStorno.Click += new System.EventHandler(this.ButtonImportStornoClick);
            // 
            // buttonImportovatPotvrdit
            // 
            resources.ApplyResources(this.buttonImportovatPotvrdit, "buttonImportovatPotvrdit");
            this.buttonImportovatPotvrdit.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonImportovatPotvrdit.Name = "buttonImportovatPotvrdit";
            this.buttonImportovatPotvrdit.UseVisualStyleBackColor = true;
            this.buttonImportovatPotvrdit.Click += new System.EventHandler(this.ButtonImportovatPotvrditClick);
            // 
            // textBoxImportCSV
            // 
            resources.ApplyResources(this.textBoxImportCSV, "textBoxImportCSV");
            this.textBoxImportCSV.Name = "textBoxImportCSV";
            // 
            // button1
            // 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // dataGridViewNahled
            // 
            this.dataGridViewNahled.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dataGridViewNahled.AllowUserToAddRows = false;
            this.dataGridViewNahled.AllowUserToOrderColumns = true;
            this.dataGridViewNahled.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridViewNahled.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridViewNahled, "dataGridViewNahled");
            this.dataGridViewNahled.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewNahled.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewNahled.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dataGridViewNahled.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewNahled.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.NullValue = "<-->";
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNahled.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewNahled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.NullValue = "...";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewNahled.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewNahled.EnableHeadersVisualStyles = false;
            this.dataGridViewNahled.Name = "dataGridViewNahled";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewNahled.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewNahled.RowTemplate.DefaultCellStyle.NullValue = "...";
            this.dataGridViewNahled.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewNahled.ShowCellErrors = false;
            this.dataGridViewNahled.ShowCellToolTips = false;
            this.dataGridViewNahled.ShowRowErrors = false;
            this.dataGridViewNahled.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridViewNahledCellEndEdit);
            this.dataGridViewNahled.ColumnAdded += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView1ColumnAdded);
            this.dataGridViewNahled.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DataGridView1ColumnDisplayIndexChanged);
            this.dataGridViewNahled.RowHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridViewNahledRowHeaderMouseClick);
            // 
            // buttonVymazatImport
            // 
            resources.ApplyResources(this.buttonVymazatImport, "buttonVymazatImport");
            this.buttonVymazatImport.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonVymazatImport.Name = "buttonVymazatImport";
            this.buttonVymazatImport.UseVisualStyleBackColor = true;
            this.buttonVymazatImport.Click += new System.EventHandler(this.ButtonVymazatImportClick);
            // 
            // openFileDialogImportzCSV
            // 
            resources.ApplyResources(this.openFileDialogImportzCSV, "openFileDialogImportzCSV");
            // 
            // comboBoxCoding
            // 
            this.comboBoxCoding.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Tools.Properties.Settings.Default, "ImportCodoing", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxCoding.FormattingEnabled = true;
            this.comboBoxCoding.Items.AddRange(new object[] {
            resources.GetString("comboBoxCoding.Items"),
            resources.GetString("comboBoxCoding.Items1")});
            resources.ApplyResources(this.comboBoxCoding, "comboBoxCoding");
            this.comboBoxCoding.Name = "comboBoxCoding";
            this.comboBoxCoding.Text = global::Tools.Properties.Settings.Default.ImportCodoing;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboBoxOddelovac
            // 
            this.comboBoxOddelovac.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Tools.Properties.Settings.Default, "ImportDelimiter", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxOddelovac.FormattingEnabled = true;
            this.comboBoxOddelovac.Items.AddRange(new object[] {
            resources.GetString("comboBoxOddelovac.Items"),
            resources.GetString("comboBoxOddelovac.Items1"),
            resources.GetString("comboBoxOddelovac.Items2")});
            resources.ApplyResources(this.comboBoxOddelovac, "comboBoxOddelovac");
            this.comboBoxOddelovac.Name = "comboBoxOddelovac";
            this.comboBoxOddelovac.Text = global::Tools.Properties.Settings.Default.ImportDelimiter;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // checkBoxZahlavi
            // 
            resources.ApplyResources(this.checkBoxZahlavi, "checkBoxZahlavi");
            this.checkBoxZahlavi.Name = "checkBoxZahlavi";
            this.checkBoxZahlavi.UseVisualStyleBackColor = true;
            this.checkBoxZahlavi.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ImportPoi
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label10);
            this.Controls.Add(this.checkBoxZahlavi);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.buttonVymazatImport);
            this.Controls.Add(this.dataGridViewNahled);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxCoding);
            this.Controls.Add(this.textBoxImportCSV);
            this.Controls.Add(this.comboBoxOddelovac);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonImportStorno);
            this.Controls.Add(this.buttonImportovatPotvrdit);
            this.Name = "ImportPoi";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewNahled)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonImportStorno;
        private System.Windows.Forms.Button buttonImportovatPotvrdit;
        private System.Windows.Forms.TextBox textBoxImportCSV;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView dataGridViewNahled;
        private System.Windows.Forms.Button buttonVymazatImport;
        private System.Windows.Forms.OpenFileDialog openFileDialogImportzCSV;
        private System.Windows.Forms.ComboBox comboBoxCoding;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxOddelovac;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox checkBoxZahlavi;
        private System.Windows.Forms.Label label10;
    }
}
