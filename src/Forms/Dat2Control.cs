/*
 * Edits one flag byte, stored as a decimal string in a DataGridView cell, through a borderless
 * dialog with six check boxes and a four-choice combo box. The constructor sets the thread
 * culture, builds the controls from resources, selects the first combo entry and decodes the
 * incoming value into the controls. Each later control change re-encodes the whole byte through
 * SpocitatByte into label1, which serves both as the display and as the value saved. OK writes
 * label1's text back into the cell given by row and column, Cancel only closes, and a static
 * decoder turns the same string into a GpsPoint without a form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Forms
{
    /// <summary>
    /// Byte layout used by both decoders and the encoder: 1 HlasityBod, 2 IgnorovatUhel, 4/8/12 a
    /// two-bit field chosen by the combo box (0 for table1), 16 Pozor, 32 Rezervovano3, 64
    /// Rezervovano4, 128 KompatibilniMod.
    /// </summary>
    public class Dat2Control : Form
    {
        /// <summary>
        /// Grid and cell coordinates that UlozitHodnotu writes to; the form never reads the cell,
        /// it only receives the starting value as a string.
        /// </summary>
        private readonly DataGridView _databaze;
        private readonly int _aktRadek;
        private readonly int _aktSloupec;
        /// <summary>
        /// Last encoded byte; it is rebuilt from zero on every SpocitatByte call, so it never
        /// carries bits from earlier states.
        /// </summary>
        private int _vysledek;
        private Button buttonDat2Storno;
        private Button buttonDat2OK;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox checkBoxDat2KompatibilniMod;
        private CheckBox checkBoxDat2Rezervovano4;
        private CheckBox checkBoxDat2Rezervovano3;
        private CheckBox checkBoxDat2Pozor;
        private CheckBox checkBoxDat2IgnorovatUhel;
        private CheckBox checkBoxDat2HlasityBod;
        private ComboBox comboBoxZpozdeneHlaseni;

        private System.ComponentModel.IContainer components = null;

        public Dat2Control(string volba, int radek, int sloupec, DataGridView tabulka, string currentLocale)
        {
            // Both cultures are changed for the whole calling thread, not just this form, and they
            // are set before InitializeComponent so that ApplyResources loads captions and combo
            // items for this locale.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(currentLocale);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(currentLocale);

            InitializeComponent();

            this._aktRadek = radek;
            this._aktSloupec = sloupec;
            this._databaze = tabulka;

            // Selecting an item fires SelectedIndexChanged and so SpocitatByte, which writes "0"
            // into label1; label1 is set to volba only afterwards, so an unchanged value of 0 is
            // saved as passed in.
            this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table1;

            this.label1.Text = volba;

            // Checking boxes or changing the combo here fires their handlers, so label1 ends up
            // holding the re-encoded value.
            this.NacistBytezTabulky(volba);
        }

        private void ButtonDat2StornoClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sums the weights of the checked boxes and the combo choice and shows the total in
        /// label1. For example, HlasityBod and Pozor checked with table3 selected gives 1 + 16 + 8
        /// = 25.
        /// </summary>
        public void SpocitatByte()
        {
            this._vysledek = 0;

            foreach (var control in this.groupBox1.Controls)
            {
                // Matches the exact runtime type of the check boxes, so only plain CheckBox
                // controls in groupBox1 contribute.
                if (control.GetType() == this.checkBoxDat2HlasityBod.GetType())
                {
                    CheckBox checkBox = (CheckBox)control;

                    // Only Checked is tested, not Enabled, so boxes greyed out by compatible mode
                    // still add their weight.
                    if (checkBox.Checked)
                    {
                        // The two lowest flags and the highest are identified by caption Text, the
                        // middle three by control Name.
                        if (checkBox.Text == this.checkBoxDat2HlasityBod.Text) this._vysledek += 1;

                        if (checkBox.Text == this.checkBoxDat2IgnorovatUhel.Text) this._vysledek += 2;

                        if (checkBox.Name == this.checkBoxDat2Pozor.Name) this._vysledek += 16;

                        if (checkBox.Name == this.checkBoxDat2Rezervovano3.Name) this._vysledek += 32;

                        if (checkBox.Name == this.checkBoxDat2Rezervovano4.Name) this._vysledek += 64;

                        if (checkBox.Text == this.checkBoxDat2KompatibilniMod.Text) this._vysledek += 128;
                    }
                }

                if (control.GetType() == this.comboBoxZpozdeneHlaseni.GetType())
                {
                    // Needs a selected item, because SelectedItem is dereferenced; the constructor
                    // selects table1 before any handler can run. Weight 0 keeps table1 explicit.
                    if (this.comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table1) this._vysledek += 0;

                    if (this.comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table2) this._vysledek += 4;

                    if (this.comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table3) this._vysledek += 8;

                    if (this.comboBoxZpozdeneHlaseni.SelectedItem.ToString() == LStrings.table4) this._vysledek += 12;
                }
            }

            // Written with the invariant culture so the saved string is culture-independent
            // digits.
            this.label1.Text = _vysledek.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decodes by greedy subtraction from 128 down through each weight. A positive remainder
        /// subtracts the weight and continues, and an exact match sets the value to -1 so every
        /// lower test fails. For example, 25 gives 25 - 16 = 9 (Pozor), 9 - 8 = 1 (table3), then 1
        /// exactly (HlasityBod). It only sets controls and never clears them, and 0 leaves
        /// everything as it is.
        /// </summary>
        public void NacistBytezTabulky(string hodnota)
        {
            // The string must parse as an integer; Convert.ToInt32 throws on non-numeric text.
            int hodnotaBezBajtu = Convert.ToInt32(hodnota);

            if (hodnotaBezBajtu - 128 >= 0)
            {
                if (hodnotaBezBajtu - 128 > 0)
                {
                    this.checkBoxDat2KompatibilniMod.Checked = true;
                    hodnotaBezBajtu -= 128;
                }

                if (hodnotaBezBajtu - 128 == 0)
                {
                    this.checkBoxDat2KompatibilniMod.Checked = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 64 >= 0)
            {
                if (hodnotaBezBajtu - 64 > 0)
                {
                    this.checkBoxDat2Rezervovano4.Checked = true;
                    hodnotaBezBajtu -= 64;
                }

                if (hodnotaBezBajtu - 64 == 0)
                {
                    this.checkBoxDat2Rezervovano4.Checked = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 32 >= 0)
            {
                if (hodnotaBezBajtu - 32 > 0)
                {
                    this.checkBoxDat2Rezervovano3.Checked = true;
                    hodnotaBezBajtu -= 32;
                }

                if (hodnotaBezBajtu - 32 == 0)
                {
                    this.checkBoxDat2Rezervovano3.Checked = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 16 >= 0)
            {
                if (hodnotaBezBajtu - 16 > 0)
                {
                    this.checkBoxDat2Pozor.Checked = true;
                    hodnotaBezBajtu -= 16;
                }

                if (hodnotaBezBajtu - 16 == 0)
                {
                    this.checkBoxDat2Pozor.Checked = true;
                    hodnotaBezBajtu = -1;
                }
            }

            // The combo weights 12, 8 and 4 are tested in that order. After any one of them is
            // taken the remainder is below 4, so at most one combo entry is selected.
            if (hodnotaBezBajtu - 12 >= 0)
            {
                if (hodnotaBezBajtu - 12 > 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table4;
                    hodnotaBezBajtu -= 12;
                }

                if (hodnotaBezBajtu - 12 == 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table4;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 8 >= 0)
            {
                if (hodnotaBezBajtu - 8 > 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table3;
                    hodnotaBezBajtu -= 8;
                }

                if (hodnotaBezBajtu - 8 == 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table3;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 4 >= 0)
            {
                if (hodnotaBezBajtu - 4 > 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table2;
                    hodnotaBezBajtu -= 4;
                }

                if (hodnotaBezBajtu - 4 == 0)
                {
                    this.comboBoxZpozdeneHlaseni.SelectedItem = LStrings.table2;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 2 >= 0)
            {
                if (hodnotaBezBajtu - 2 > 0)
                {
                    this.checkBoxDat2IgnorovatUhel.Checked = true;
                    hodnotaBezBajtu -= 2;
                }

                if (hodnotaBezBajtu - 2 == 0)
                {
                    this.checkBoxDat2IgnorovatUhel.Checked = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 1 >= 0)
            {
                if (hodnotaBezBajtu - 1 > 0)
                {
                    this.checkBoxDat2HlasityBod.Checked = true;
                }

                if (hodnotaBezBajtu - 1 == 0)
                {
                    this.checkBoxDat2HlasityBod.Checked = true;
                }
            }
        }

        /// <summary>
        /// Uses the same subtraction scheme as NacistBytezTabulky but fills a new GpsPoint. The
        /// combo field (4, 8, 12) is consumed so the lower bits decode correctly, but it is not
        /// stored.
        /// </summary>
        public static Domain.GpsPoint GetDat2Options(string hodnota)
        {
            int hodnotaBezBajtu = Convert.ToInt32(hodnota);
            Domain.GpsPoint gpsPoint = new Domain.GpsPoint();

            if (hodnotaBezBajtu - 128 >= 0)
            {
                if (hodnotaBezBajtu - 128 > 0)
                {
                    gpsPoint.CompatibleModeEnabled = true;
                    hodnotaBezBajtu -= 128;
                }

                if (hodnotaBezBajtu - 128 == 0)
                {
                    gpsPoint.CompatibleModeEnabled = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 64 >= 0)
            {
                if (hodnotaBezBajtu - 64 > 0)
                {
                    gpsPoint.ReservedEnabled4 = true;
                    hodnotaBezBajtu -= 64;
                }

                if (hodnotaBezBajtu - 64 == 0)
                {
                    gpsPoint.ReservedEnabled4 = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 32 >= 0)
            {
                if (hodnotaBezBajtu - 32 > 0)
                {
                    gpsPoint.ReservedEnabled3 = true;
                    hodnotaBezBajtu -= 32;
                }

                if (hodnotaBezBajtu - 32 == 0)
                {
                    gpsPoint.ReservedEnabled3 = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 16 >= 0)
            {
                if (hodnotaBezBajtu - 16 > 0)
                {
                    gpsPoint.Warning = true;
                    hodnotaBezBajtu -= 16;
                }

                if (hodnotaBezBajtu - 16 == 0)
                {
                    gpsPoint.Warning = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 12 >= 0)
            {
                if (hodnotaBezBajtu - 12 > 0)
                {
                    hodnotaBezBajtu -= 12;
                }

                if (hodnotaBezBajtu - 12 == 0)
                {
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 8 >= 0)
            {
                if (hodnotaBezBajtu - 8 > 0)
                {
                    hodnotaBezBajtu -= 8;
                }

                if (hodnotaBezBajtu - 8 == 0)
                {
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 4 >= 0)
            {
                if (hodnotaBezBajtu - 4 > 0)
                {
                    hodnotaBezBajtu -= 4;
                }

                if (hodnotaBezBajtu - 4 == 0)
                {
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 2 >= 0)
            {
                if (hodnotaBezBajtu - 2 > 0)
                {
                    gpsPoint.IgnoreAngle = true;
                    hodnotaBezBajtu -= 2;
                }

                if (hodnotaBezBajtu - 2 == 0)
                {
                    gpsPoint.IgnoreAngle = true;
                    hodnotaBezBajtu = -1;
                }
            }

            if (hodnotaBezBajtu - 1 >= 0)
            {
                if (hodnotaBezBajtu - 1 > 0)
                {
                    gpsPoint.LoudPoint = true;
                }

                if (hodnotaBezBajtu - 1 == 0)
                {
                    gpsPoint.LoudPoint = true;
                }
            }

            return gpsPoint;
        }

        /// <summary>
        /// Assumes the target cell is a DataGridViewButtonCell; the cast throws
        /// InvalidCastException otherwise. Closes the form after writing.
        /// </summary>
        public void UlozitHodnotu(string hodnotakUlozeni)
        {
            DataGridViewButtonCell bunka = (DataGridViewButtonCell)this._databaze.Rows[this._aktRadek].Cells[this._aktSloupec];
            bunka.Value = hodnotakUlozeni;

            this.Close();
        }

        private void CheckBoxSpocitatByte(object sender, EventArgs e)
        {
            SpocitatByte();
        }

        private void ButtonDat2OkClick(object sender, EventArgs e)
        {
            // Saves whatever label1 shows, which is either the encoded byte or the untouched
            // incoming text.
            UlozitHodnotu(this.label1.Text);
        }

        /// <summary>
        /// Compatible mode greys out every other input in the group while keeping their checked
        /// states, and then re-encodes.
        /// </summary>
        private void CheckBoxDat2KompatibilniModCheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxDat2KompatibilniMod.Checked)
            {
                this.checkBoxDat2HlasityBod.Enabled = false;
                this.checkBoxDat2IgnorovatUhel.Enabled = false;
                this.comboBoxZpozdeneHlaseni.Enabled = false;
                this.checkBoxDat2Pozor.Enabled = false;
                this.checkBoxDat2Rezervovano3.Enabled = false;
                this.checkBoxDat2Rezervovano4.Enabled = false;
            }
            else
            {
                this.checkBoxDat2HlasityBod.Enabled = true;
                this.checkBoxDat2IgnorovatUhel.Enabled = true;
                this.comboBoxZpozdeneHlaseni.Enabled = true;
                this.checkBoxDat2Pozor.Enabled = true;
                this.checkBoxDat2Rezervovano3.Enabled = true;
                this.checkBoxDat2Rezervovano4.Enabled = true;
            }

            this.SpocitatByte();
        }

        private void ComboBoxZpozdeneHlaseniSelectedIndexChanged(object sender, EventArgs e)
        {
            this.SpocitatByte();
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form releases its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies localized resources and wires the events: four check boxes
        /// to CheckBoxSpocitatByte, KompatibilniMod to its own handler and the combo to its
        /// selection handler. The combo items come from resources, so the LStrings table texts must
        /// match them for the encoder to recognise a selection. With no border or control box, only
        /// the two buttons close the form.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Dat2Control));
            this.buttonDat2Storno = new Button();
            this.buttonDat2OK = new Button();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.comboBoxZpozdeneHlaseni = new ComboBox();
            this.checkBoxDat2KompatibilniMod = new CheckBox();
            this.checkBoxDat2Rezervovano4 = new CheckBox();
            this.checkBoxDat2Rezervovano3 = new CheckBox();
            this.checkBoxDat2Pozor = new CheckBox();
            this.checkBoxDat2IgnorovatUhel = new CheckBox();
            this.checkBoxDat2HlasityBod = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            // buttonDat2Storno
            resources.ApplyResources(this.buttonDat2Storno, "buttonDat2Storno");
            this.buttonDat2Storno.Name = "buttonDat2Storno";
            this.buttonDat2Storno.UseVisualStyleBackColor = true;
            this.buttonDat2Storno.Click += new EventHandler(this.ButtonDat2StornoClick);

            // buttonDat2OK
            resources.ApplyResources(this.buttonDat2OK, "buttonDat2OK");
            this.buttonDat2OK.Name = "buttonDat2OK";
            this.buttonDat2OK.UseVisualStyleBackColor = true;
            this.buttonDat2OK.Click += new EventHandler(this.ButtonDat2OkClick);

            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            // groupBox1
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.comboBoxZpozdeneHlaseni);
            this.groupBox1.Controls.Add(this.checkBoxDat2KompatibilniMod);
            this.groupBox1.Controls.Add(this.checkBoxDat2Rezervovano4);
            this.groupBox1.Controls.Add(this.checkBoxDat2Rezervovano3);
            this.groupBox1.Controls.Add(this.checkBoxDat2Pozor);
            this.groupBox1.Controls.Add(this.checkBoxDat2IgnorovatUhel);
            this.groupBox1.Controls.Add(this.checkBoxDat2HlasityBod);
            this.groupBox1.ForeColor = SystemColors.ControlText;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            // comboBoxZpozdeneHlaseni
            resources.ApplyResources(this.comboBoxZpozdeneHlaseni, "comboBoxZpozdeneHlaseni");
            this.comboBoxZpozdeneHlaseni.FormattingEnabled = true;
            this.comboBoxZpozdeneHlaseni.Items.AddRange(new object[]
            {
                resources.GetString("comboBoxZpozdeneHlaseni.Items"),
                resources.GetString("comboBoxZpozdeneHlaseni.Items1"),
                resources.GetString("comboBoxZpozdeneHlaseni.Items2"),
                resources.GetString("comboBoxZpozdeneHlaseni.Items3")
            });
            this.comboBoxZpozdeneHlaseni.Name = "comboBoxZpozdeneHlaseni";
            this.comboBoxZpozdeneHlaseni.SelectedIndexChanged += new EventHandler(this.ComboBoxZpozdeneHlaseniSelectedIndexChanged);

            // checkBoxDat2KompatibilniMod
            resources.ApplyResources(this.checkBoxDat2KompatibilniMod, "checkBoxDat2KompatibilniMod");
            this.checkBoxDat2KompatibilniMod.Name = "checkBoxDat2KompatibilniMod";
            this.checkBoxDat2KompatibilniMod.UseVisualStyleBackColor = true;
            this.checkBoxDat2KompatibilniMod.CheckedChanged += new EventHandler(this.CheckBoxDat2KompatibilniModCheckedChanged);

            // checkBoxDat2Rezervovano4
            resources.ApplyResources(this.checkBoxDat2Rezervovano4, "checkBoxDat2Rezervovano4");
            this.checkBoxDat2Rezervovano4.Name = "checkBoxDat2Rezervovano4";
            this.checkBoxDat2Rezervovano4.UseVisualStyleBackColor = true;
            this.checkBoxDat2Rezervovano4.CheckedChanged += new EventHandler(this.CheckBoxSpocitatByte);

            // checkBoxDat2Rezervovano3
            resources.ApplyResources(this.checkBoxDat2Rezervovano3, "checkBoxDat2Rezervovano3");
            this.checkBoxDat2Rezervovano3.Name = "checkBoxDat2Rezervovano3";
            this.checkBoxDat2Rezervovano3.UseVisualStyleBackColor = true;
            this.checkBoxDat2Rezervovano3.CheckedChanged += new EventHandler(this.CheckBoxSpocitatByte);

            // checkBoxDat2Pozor
            resources.ApplyResources(this.checkBoxDat2Pozor, "checkBoxDat2Pozor");
            this.checkBoxDat2Pozor.Name = "checkBoxDat2Pozor";
            this.checkBoxDat2Pozor.UseVisualStyleBackColor = true;
            this.checkBoxDat2Pozor.CheckedChanged += new EventHandler(this.CheckBoxSpocitatByte);

            // checkBoxDat2IgnorovatUhel
            resources.ApplyResources(this.checkBoxDat2IgnorovatUhel, "checkBoxDat2IgnorovatUhel");
            this.checkBoxDat2IgnorovatUhel.Name = "checkBoxDat2IgnorovatUhel";
            this.checkBoxDat2IgnorovatUhel.UseVisualStyleBackColor = true;
            this.checkBoxDat2IgnorovatUhel.CheckedChanged += new EventHandler(this.CheckBoxSpocitatByte);

            // checkBoxDat2HlasityBod
            resources.ApplyResources(this.checkBoxDat2HlasityBod, "checkBoxDat2HlasityBod");
            this.checkBoxDat2HlasityBod.Name = "checkBoxDat2HlasityBod";
            this.checkBoxDat2HlasityBod.UseVisualStyleBackColor = true;
            this.checkBoxDat2HlasityBod.CheckedChanged += new EventHandler(this.CheckBoxSpocitatByte);

            // Dat2Control
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonDat2Storno);
            this.Controls.Add(this.buttonDat2OK);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Dat2Control";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
