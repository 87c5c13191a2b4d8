/*
 * A dialog that writes one value into every selected cell of a grid at once, for grid columns 0, 2
 * and 3. The constructor enables the editor for each of those columns found among the selected
 * cells. On OK, column 0 cells get the chosen combo item, column 2 cells the typed text, and
 * column 3 cells a number that SpocitatByte builds from the check boxes and the combo in
 * groupBox1. Every check or selection change in that group recomputes the number and shows it in
 * labelVysledek.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using Tools.Locale;

namespace Tools.Forms
{
    /// <summary>
    /// Hromadne plneni dat do tabulky prejezdu
    /// </summary>
    public class Hromadne : Form
    {
        /// <summary>
        /// Grid that receives the values on OK; only the rows and columns of the captured selected
        /// cells are written.
        /// </summary>
        private readonly DataGridView _db;
        private readonly DataGridViewSelectedCellCollection _bunky;
        
        private Button buttonZrusit;
        private Button buttonOK;
        private ComboBox comboBoxTyp;
        private Label labelTypBodu;
        private Label labelDat1;
        private TextBox textBox1;
        private Label labelDat2;
        private GroupBox groupBox1;
        private ComboBox comboBoxZpozdeneHlaseni;
        private CheckBox checkBoxDat2KompatibilniMod;
        private CheckBox checkBoxDat2Rezervovano4;
        private CheckBox checkBoxDat2Rezervovano3;
        private CheckBox checkBoxDat2Pozor;
        private CheckBox checkBoxDat2IgnorovatUhel;
        private CheckBox checkBoxDat2HlasityBod;
        private Label labelVysledek;
        /// <summary>
        /// Sum of flag weights, rebuilt from zero by every SpocitatByte call.
        /// </summary>
        private int _vysledek;
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "If disposed, then all will BREAK")]
        public Hromadne(DataGridView db, DataGridViewSelectedCellCollection bunky, string currentLocale)
        {
            // Set before InitializeComponent so ComponentResourceManager loads texts for this
            // locale; this changes the calling thread's culture, not just the dialog's.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(currentLocale);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentLocale);
            
            InitializeComponent();
            
            _db = db;
            _bunky = bunky;
            // Selecting an item raises SelectedIndexChanged, so CountInitiate runs and the label
            // shows the starting result.
            comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table1;
            comboBoxTyp.SelectedIndex = 0;

            // vybere sloupce, ktere jsou editovatelne a umozni jejich editaci v dialogu
            foreach (DataGridViewCell bunka in bunky)
            {
                // Only enables editors here; cells in any other column get no editor and are
                // ignored on OK.
                switch (bunka.ColumnIndex)
                {
                    case 0:
                        comboBoxTyp.Enabled = true;
                        break;
                    
                    case 2:
                        textBox1.Enabled = true;
                        break;
                    
                    case 3:
                        groupBox1.Enabled = true;
                        break;
                
                }
            }
        }
        
        private void ButtonZrusitClick(object sender, EventArgs e)
        {
            Close();
        }
        
        private void ButtonOkClick(object sender, EventArgs e)
        {
            foreach (DataGridViewCell bunka in _bunky)
            {
                switch (bunka.ColumnIndex)
                {
                    case 0:
                        // The enabled flags were set from this same cell collection, so every
                        // column 0 cell passes this check.
                        if (comboBoxTyp.Enabled) _db.Rows[bunka.RowIndex].Cells[bunka.ColumnIndex].Value = comboBoxTyp.SelectedItem; break;
                    
                     case 2:
                           if (textBox1.Enabled) _db.Rows[bunka.RowIndex].Cells[bunka.ColumnIndex].Value = textBox1.Text; break;
                    
                    case 3:
                        // The byte is recomputed for each cell, giving the same value each time,
                        // stored as an invariant string such as "25".
                        if (groupBox1.Enabled) {SpocitatByte(); _db.Rows[bunka.RowIndex].Cells[bunka.ColumnIndex].Value = _vysledek.ToString(CultureInfo.InvariantCulture);} break;
                }
            }
            
            Close();
        }
        
        private void TextBox1Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Used only for its exception: text that is not a plain integer jumps to the catch
                // below.
                Convert.ToInt32(textBox1.Text);
                // intova kotva nelzi zelopolkovo
                if (textBox1.Text.Trim().Contains(",") || textBox1.Text.Trim().Contains("."))
                {
                    MessageBox.Show(LStrings.InsertNumberKm, LStrings.Caution);
                    // Cancelling keeps the focus in the text box until a valid number is entered.
                    e.Cancel = true;
                }
                
            }
            catch
            {
                MessageBox.Show(LStrings.InsertNumberKm, LStrings.Caution);
                e.Cancel = true;
            }
        }
        
        private void TextBox1Leave(object sender, EventArgs e)
        {
            // Forces validation on leave, so TextBox1Validating runs for the text box.
            Validate();
        
        }

        /// <summary>
        /// spocte aktualni byte a prida hodnotu do varialbe
        /// </summary>
        public void SpocitatByte()
        {
            // Weights: HlasityBod 1, IgnorovatUhel 2, combo 0/4/8/12, Pozor 16, Rezervovano3 32,
            // Rezervovano4 64, KompatibilniMod 128. Example: HlasityBod and Pozor checked with
            // table3 selected gives 1+16+8=25.
            _vysledek = 0;
            
            foreach (Control control in groupBox1.Controls)
            {
                // je to checkbox?
                if (control.GetType() == checkBoxDat2HlasityBod.GetType())
                {
                    var checkBox = (CheckBox)control;
                    // proste se hodnoty sectou
                    if (checkBox.Checked)
                    {
                        // The first two and the last check box are matched by Text, the middle
                        // three by Name.
                        if (checkBox.Text == checkBoxDat2HlasityBod.Text)
                        {
                            _vysledek += 1;
                        }
                        
                        if (checkBox.Text == checkBoxDat2IgnorovatUhel.Text)
                        {
                            _vysledek += 2;
                        }
                        
                        if (checkBox.Name == checkBoxDat2Pozor.Name)
                        {
                            _vysledek += 16;
                        }
                 
                        if (checkBox.Name == checkBoxDat2Rezervovano3.Name)
                        {
                            _vysledek += 32;
                        }
                
                        if (checkBox.Name == checkBoxDat2Rezervovano4.Name)
                        {
                            _vysledek += 64;
                        }
                        
                         if (checkBox.Text == checkBoxDat2KompatibilniMod.Text)
                        {
                            _vysledek += 128;
                        }
                    }
                }
                
                // je to combobox?
                if (control.GetType() == comboBoxZpozdeneHlaseni.GetType())
                {
                    // The combo items come from resources, so an item adds weight only when its
                    // text equals one of the LStrings values; otherwise it adds nothing.
                    if (comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table1)
                    {
                        _vysledek += 0;
                    }
                    
                    if (comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table2)
                    {
                        _vysledek += 4;
                    }
                    
                     if (comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table3)
                    {
                        _vysledek += 8;
                    }

                    if (comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table4)
                    {
                        _vysledek += 12;
                    }
                }
            }

            // Shows the result so the user sees the value OK will write.
            labelVysledek.Text = _vysledek.ToString(CultureInfo.InvariantCulture);
        }
        
        private void CountInitiate(object sender, EventArgs e)
        {
            SpocitatByte();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: texts, positions and combo items come from the resources for the
        /// current UI culture. Only the controls inside groupBox1 are wired to CountInitiate, and
        /// Cancel is also the form's CancelButton, so Escape closes the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Hromadne));
            this.buttonZrusit = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.comboBoxTyp = new System.Windows.Forms.ComboBox();
            this.labelTypBodu = new System.Windows.Forms.Label();
            this.labelDat1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labelDat2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxZpozdeneHlaseni = new System.Windows.Forms.ComboBox();
            this.checkBoxDat2KompatibilniMod = new System.Windows.Forms.CheckBox();
            this.checkBoxDat2Rezervovano4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDat2Rezervovano3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDat2Pozor = new System.Windows.Forms.CheckBox();
            this.checkBoxDat2IgnorovatUhel = new System.Windows.Forms.CheckBox();
            this.checkBoxDat2HlasityBod = new System.Windows.Forms.CheckBox();
            this.labelVysledek = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonZrusit
            // 
            this.buttonZrusit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.buttonZrusit, "buttonZrusit");
            this.buttonZrusit.Name = "buttonZrusit";
            this.buttonZrusit.UseVisualStyleBackColor = true;
            this.buttonZrusit.Click += new System.EventHandler(this.ButtonZrusitClick);
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
            // 
            // comboBoxTyp
            // 
            resources.ApplyResources(this.comboBoxTyp, "comboBoxTyp");
            this.comboBoxTyp.FormattingEnabled = true;
            this.comboBoxTyp.Items.AddRange(new object[] {
            resources.GetString("comboBoxTyp.Items"),
            resources.GetString("comboBoxTyp.Items1"),
            resources.GetString("comboBoxTyp.Items2"),
            resources.GetString("comboBoxTyp.Items3"),
            resources.GetString("comboBoxTyp.Items4"),
            resources.GetString("comboBoxTyp.Items5"),
            resources.GetString("comboBoxTyp.Items6"),
            resources.GetString("comboBoxTyp.Items7"),
            resources.GetString("comboBoxTyp.Items8"),
            resources.GetString("comboBoxTyp.Items9")});
            this.comboBoxTyp.Name = "comboBoxTyp";
            // 
            // labelTypBodu
            // 
            resources.ApplyResources(this.labelTypBodu, "labelTypBodu");
            this.labelTypBodu.Name = "labelTypBodu";
            // 
            // labelDat1
            // 
            resources.ApplyResources(this.labelDat1, "labelDat1");
            this.labelDat1.Name = "labelDat1";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            this.textBox1.Leave += new System.EventHandler(this.TextBox1Leave);
            this.textBox1.Validating += new System.ComponentModel.CancelEventHandler(this.TextBox1Validating);
            // 
            // labelDat2
            // 
            resources.ApplyResources(this.labelDat2, "labelDat2");
            this.labelDat2.Name = "labelDat2";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxZpozdeneHlaseni);
            this.groupBox1.Controls.Add(this.checkBoxDat2KompatibilniMod);
            this.groupBox1.Controls.Add(this.checkBoxDat2Rezervovano4);
            this.groupBox1.Controls.Add(this.checkBoxDat2Rezervovano3);
            this.groupBox1.Controls.Add(this.checkBoxDat2Pozor);
            this.groupBox1.Controls.Add(this.checkBoxDat2IgnorovatUhel);
            this.groupBox1.Controls.Add(this.checkBoxDat2HlasityBod);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // comboBoxZpozdeneHlaseni
            // 
            this.comboBoxZpozdeneHlaseni.FormattingEnabled = true;
            this.comboBoxZpozdeneHlaseni.Items.AddRange(new object[] {
            resources.GetString("comboBoxZpozdeneHlaseni.Items"),
            resources.GetString("comboBoxZpozdeneHlaseni.Items1"),
            resources.GetString("comboBoxZpozdeneHlaseni.Items2"),
            resources.GetString("comboBoxZpozdeneHlaseni.Items3")});
            resources.ApplyResources(this.comboBoxZpozdeneHlaseni, "comboBoxZpozdeneHlaseni");
            this.comboBoxZpozdeneHlaseni.Name = "comboBoxZpozdeneHlaseni";
            this.comboBoxZpozdeneHlaseni.SelectedIndexChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2KompatibilniMod
            // 
            resources.ApplyResources(this.checkBoxDat2KompatibilniMod, "checkBoxDat2KompatibilniMod");
            this.checkBoxDat2KompatibilniMod.Name = "checkBoxDat2KompatibilniMod";
            this.checkBoxDat2KompatibilniMod.UseVisualStyleBackColor = true;
            this.checkBoxDat2KompatibilniMod.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2Rezervovano4
            // 
            resources.ApplyResources(this.checkBoxDat2Rezervovano4, "checkBoxDat2Rezervovano4");
            this.checkBoxDat2Rezervovano4.Name = "checkBoxDat2Rezervovano4";
            this.checkBoxDat2Rezervovano4.UseVisualStyleBackColor = true;
            this.checkBoxDat2Rezervovano4.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2Rezervovano3
            // 
            resources.ApplyResources(this.checkBoxDat2Rezervovano3, "checkBoxDat2Rezervovano3");
            this.checkBoxDat2Rezervovano3.Name = "checkBoxDat2Rezervovano3";
            this.checkBoxDat2Rezervovano3.UseVisualStyleBackColor = true;
            this.checkBoxDat2Rezervovano3.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2Pozor
            // 
            resources.ApplyResources(this.checkBoxDat2Pozor, "checkBoxDat2Pozor");
            this.checkBoxDat2Pozor.Name = "checkBoxDat2Pozor";
            this.checkBoxDat2Pozor.UseVisualStyleBackColor = true;
            this.checkBoxDat2Pozor.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2IgnorovatUhel
            // 
            resources.ApplyResources(this.checkBoxDat2IgnorovatUhel, "checkBoxDat2IgnorovatUhel");
            this.checkBoxDat2IgnorovatUhel.Name = "checkBoxDat2IgnorovatUhel";
            this.checkBoxDat2IgnorovatUhel.UseVisualStyleBackColor = true;
            this.checkBoxDat2IgnorovatUhel.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // checkBoxDat2HlasityBod
            // 
            resources.ApplyResources(this.checkBoxDat2HlasityBod, "checkBoxDat2HlasityBod");
            this.checkBoxDat2HlasityBod.Name = "checkBoxDat2HlasityBod";
            this.checkBoxDat2HlasityBod.UseVisualStyleBackColor = true;
            this.checkBoxDat2HlasityBod.CheckedChanged += new System.EventHandler(this.CountInitiate);
            // 
            // labelVysledek
            // 
            resources.ApplyResources(this.labelVysledek, "labelVysledek");
            this.labelVysledek.Name = "labelVysledek";
            // 
            // Hromadne
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonZrusit;
            this.ControlBox = false;
            this.Controls.Add(this.labelVysledek);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.labelDat2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelDat1);
            this.Controls.Add(this.labelTypBodu);
            this.Controls.Add(this.comboBoxTyp);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonZrusit);
            this.Name = "Hromadne";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
