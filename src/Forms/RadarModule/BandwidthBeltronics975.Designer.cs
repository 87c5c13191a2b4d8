namespace Tools.Forms.RadarModule
{
    partial class BandwidthBeltronics975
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BandwidthBeltronics975));
            this.checkBoxXEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKaWideEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN1EU = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN2EU = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN3EU = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN4EU = new System.Windows.Forms.CheckBox();
            this.tabControlRegions = new System.Windows.Forms.TabControl();
            this.tabPageCz = new System.Windows.Forms.TabPage();
            this.checkBoxK1NarrowCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserCz = new System.Windows.Forms.CheckBox();
            this.checkBoxXCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKaWideCR = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN4CSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN3CSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN2CSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKAN1CSR = new System.Windows.Forms.CheckBox();
            this.tabPageEurope = new System.Windows.Forms.TabPage();
            this.checkBoxK1NarrowEu = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserEu = new System.Windows.Forms.CheckBox();
            this.tabPageInd = new System.Windows.Forms.TabPage();
            this.checkBoxK1NarrowInd = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserSk = new System.Windows.Forms.CheckBox();
            this.checkBoxXInd = new System.Windows.Forms.CheckBox();
            this.checkBoxKaWideInd = new System.Windows.Forms.CheckBox();
            this.checkBoxKan4Ind = new System.Windows.Forms.CheckBox();
            this.checkBoxKan3Ind = new System.Windows.Forms.CheckBox();
            this.checkBoxKInd = new System.Windows.Forms.CheckBox();
            this.checkBoxKan2Ind = new System.Windows.Forms.CheckBox();
            this.checkBoxKan1Ind = new System.Windows.Forms.CheckBox();
            this.tabControlRegions.SuspendLayout();
            this.tabPageCz.SuspendLayout();
            this.tabPageEurope.SuspendLayout();
            this.tabPageInd.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxXEU
            // 
            resources.ApplyResources(this.checkBoxXEU, "checkBoxXEU");
            this.checkBoxXEU.Name = "checkBoxXEU";
            this.checkBoxXEU.UseVisualStyleBackColor = true;
            this.checkBoxXEU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKaWideEU
            // 
            resources.ApplyResources(this.checkBoxKaWideEU, "checkBoxKaWideEU");
            this.checkBoxKaWideEU.Name = "checkBoxKaWideEU";
            this.checkBoxKaWideEU.UseVisualStyleBackColor = true;
            this.checkBoxKaWideEU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKEU
            // 
            resources.ApplyResources(this.checkBoxKEU, "checkBoxKEU");
            this.checkBoxKEU.Name = "checkBoxKEU";
            this.checkBoxKEU.UseVisualStyleBackColor = true;
            this.checkBoxKEU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN1EU
            // 
            resources.ApplyResources(this.checkBoxKAN1EU, "checkBoxKAN1EU");
            this.checkBoxKAN1EU.Name = "checkBoxKAN1EU";
            this.checkBoxKAN1EU.UseVisualStyleBackColor = true;
            this.checkBoxKAN1EU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN2EU
            // 
            resources.ApplyResources(this.checkBoxKAN2EU, "checkBoxKAN2EU");
            this.checkBoxKAN2EU.Name = "checkBoxKAN2EU";
            this.checkBoxKAN2EU.UseVisualStyleBackColor = true;
            this.checkBoxKAN2EU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN3EU
            // 
            resources.ApplyResources(this.checkBoxKAN3EU, "checkBoxKAN3EU");
            this.checkBoxKAN3EU.Name = "checkBoxKAN3EU";
            this.checkBoxKAN3EU.UseVisualStyleBackColor = true;
            this.checkBoxKAN3EU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN4EU
            // 
            resources.ApplyResources(this.checkBoxKAN4EU, "checkBoxKAN4EU");
            this.checkBoxKAN4EU.Name = "checkBoxKAN4EU";
            this.checkBoxKAN4EU.UseVisualStyleBackColor = true;
            this.checkBoxKAN4EU.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // tabControlRegions
            // 
            resources.ApplyResources(this.tabControlRegions, "tabControlRegions");
            this.tabControlRegions.Controls.Add(this.tabPageCz);
            this.tabControlRegions.Controls.Add(this.tabPageEurope);
            this.tabControlRegions.Controls.Add(this.tabPageInd);
            this.tabControlRegions.Name = "tabControlRegions";
            this.tabControlRegions.SelectedIndex = 0;
            // 
            // tabPageCz
            // 
            resources.ApplyResources(this.tabPageCz, "tabPageCz");
            this.tabPageCz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageCz.Controls.Add(this.checkBoxK1NarrowCSR);
            this.tabPageCz.Controls.Add(this.checkBoxLaserCz);
            this.tabPageCz.Controls.Add(this.checkBoxXCSR);
            this.tabPageCz.Controls.Add(this.checkBoxKaWideCR);
            this.tabPageCz.Controls.Add(this.checkBoxKAN4CSR);
            this.tabPageCz.Controls.Add(this.checkBoxKAN3CSR);
            this.tabPageCz.Controls.Add(this.checkBoxKCSR);
            this.tabPageCz.Controls.Add(this.checkBoxKAN2CSR);
            this.tabPageCz.Controls.Add(this.checkBoxKAN1CSR);
            this.tabPageCz.Name = "tabPageCz";
            // 
            // checkBoxK1NarrowCSR
            // 
            resources.ApplyResources(this.checkBoxK1NarrowCSR, "checkBoxK1NarrowCSR");
            this.checkBoxK1NarrowCSR.Name = "checkBoxK1NarrowCSR";
            this.checkBoxK1NarrowCSR.UseVisualStyleBackColor = true;
            this.checkBoxK1NarrowCSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxLaserCz
            // 
            resources.ApplyResources(this.checkBoxLaserCz, "checkBoxLaserCz");
            this.checkBoxLaserCz.Name = "checkBoxLaserCz";
            this.checkBoxLaserCz.UseVisualStyleBackColor = true;
            this.checkBoxLaserCz.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxXCSR
            // 
            resources.ApplyResources(this.checkBoxXCSR, "checkBoxXCSR");
            this.checkBoxXCSR.Name = "checkBoxXCSR";
            this.checkBoxXCSR.UseVisualStyleBackColor = true;
            this.checkBoxXCSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            this.checkBoxXCSR.Click += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKaWideCR
            // 
            resources.ApplyResources(this.checkBoxKaWideCR, "checkBoxKaWideCR");
            this.checkBoxKaWideCR.Name = "checkBoxKaWideCR";
            this.checkBoxKaWideCR.UseVisualStyleBackColor = true;
            this.checkBoxKaWideCR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN4CSR
            // 
            resources.ApplyResources(this.checkBoxKAN4CSR, "checkBoxKAN4CSR");
            this.checkBoxKAN4CSR.Name = "checkBoxKAN4CSR";
            this.checkBoxKAN4CSR.UseVisualStyleBackColor = true;
            this.checkBoxKAN4CSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN3CSR
            // 
            resources.ApplyResources(this.checkBoxKAN3CSR, "checkBoxKAN3CSR");
            this.checkBoxKAN3CSR.Name = "checkBoxKAN3CSR";
            this.checkBoxKAN3CSR.UseVisualStyleBackColor = true;
            this.checkBoxKAN3CSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKCSR
            // 
            resources.ApplyResources(this.checkBoxKCSR, "checkBoxKCSR");
            this.checkBoxKCSR.Name = "checkBoxKCSR";
            this.checkBoxKCSR.UseVisualStyleBackColor = true;
            this.checkBoxKCSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN2CSR
            // 
            resources.ApplyResources(this.checkBoxKAN2CSR, "checkBoxKAN2CSR");
            this.checkBoxKAN2CSR.Name = "checkBoxKAN2CSR";
            this.checkBoxKAN2CSR.UseVisualStyleBackColor = true;
            this.checkBoxKAN2CSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKAN1CSR
            // 
            resources.ApplyResources(this.checkBoxKAN1CSR, "checkBoxKAN1CSR");
            this.checkBoxKAN1CSR.Name = "checkBoxKAN1CSR";
            this.checkBoxKAN1CSR.UseVisualStyleBackColor = true;
            this.checkBoxKAN1CSR.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // tabPageEurope
            // 
            resources.ApplyResources(this.tabPageEurope, "tabPageEurope");
            this.tabPageEurope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageEurope.Controls.Add(this.checkBoxK1NarrowEu);
            this.tabPageEurope.Controls.Add(this.checkBoxLaserEu);
            this.tabPageEurope.Controls.Add(this.checkBoxXEU);
            this.tabPageEurope.Controls.Add(this.checkBoxKaWideEU);
            this.tabPageEurope.Controls.Add(this.checkBoxKEU);
            this.tabPageEurope.Controls.Add(this.checkBoxKAN4EU);
            this.tabPageEurope.Controls.Add(this.checkBoxKAN1EU);
            this.tabPageEurope.Controls.Add(this.checkBoxKAN3EU);
            this.tabPageEurope.Controls.Add(this.checkBoxKAN2EU);
            this.tabPageEurope.Name = "tabPageEurope";
            // 
            // checkBoxK1NarrowEu
            // 
            resources.ApplyResources(this.checkBoxK1NarrowEu, "checkBoxK1NarrowEu");
            this.checkBoxK1NarrowEu.Name = "checkBoxK1NarrowEu";
            this.checkBoxK1NarrowEu.UseVisualStyleBackColor = true;
            this.checkBoxK1NarrowEu.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxLaserEu
            // 
            resources.ApplyResources(this.checkBoxLaserEu, "checkBoxLaserEu");
            this.checkBoxLaserEu.Name = "checkBoxLaserEu";
            this.checkBoxLaserEu.UseVisualStyleBackColor = true;
            this.checkBoxLaserEu.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // tabPageInd
            // 
            resources.ApplyResources(this.tabPageInd, "tabPageInd");
            this.tabPageInd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageInd.Controls.Add(this.checkBoxK1NarrowInd);
            this.tabPageInd.Controls.Add(this.checkBoxLaserSk);
            this.tabPageInd.Controls.Add(this.checkBoxXInd);
            this.tabPageInd.Controls.Add(this.checkBoxKaWideInd);
            this.tabPageInd.Controls.Add(this.checkBoxKan4Ind);
            this.tabPageInd.Controls.Add(this.checkBoxKan3Ind);
            this.tabPageInd.Controls.Add(this.checkBoxKInd);
            this.tabPageInd.Controls.Add(this.checkBoxKan2Ind);
            this.tabPageInd.Controls.Add(this.checkBoxKan1Ind);
            this.tabPageInd.Name = "tabPageInd";
            // 
            // checkBoxK1NarrowInd
            // 
            resources.ApplyResources(this.checkBoxK1NarrowInd, "checkBoxK1NarrowInd");
            this.checkBoxK1NarrowInd.Name = "checkBoxK1NarrowInd";
            this.checkBoxK1NarrowInd.UseVisualStyleBackColor = true;
            this.checkBoxK1NarrowInd.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxLaserSk
            // 
            resources.ApplyResources(this.checkBoxLaserSk, "checkBoxLaserSk");
            this.checkBoxLaserSk.Name = "checkBoxLaserSk";
            this.checkBoxLaserSk.UseVisualStyleBackColor = true;
            this.checkBoxLaserSk.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxXInd
            // 
            resources.ApplyResources(this.checkBoxXInd, "checkBoxXInd");
            this.checkBoxXInd.Name = "checkBoxXInd";
            this.checkBoxXInd.UseVisualStyleBackColor = true;
            this.checkBoxXInd.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKaWideInd
            // 
            resources.ApplyResources(this.checkBoxKaWideInd, "checkBoxKaWideInd");
            this.checkBoxKaWideInd.Name = "checkBoxKaWideInd";
            this.checkBoxKaWideInd.UseVisualStyleBackColor = true;
            this.checkBoxKaWideInd.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKan4Ind
            // 
            resources.ApplyResources(this.checkBoxKan4Ind, "checkBoxKan4Ind");
            this.checkBoxKan4Ind.Name = "checkBoxKan4Ind";
            this.checkBoxKan4Ind.UseVisualStyleBackColor = true;
            this.checkBoxKan4Ind.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKan3Ind
            // 
            resources.ApplyResources(this.checkBoxKan3Ind, "checkBoxKan3Ind");
            this.checkBoxKan3Ind.Name = "checkBoxKan3Ind";
            this.checkBoxKan3Ind.UseVisualStyleBackColor = true;
            this.checkBoxKan3Ind.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKInd
            // 
            resources.ApplyResources(this.checkBoxKInd, "checkBoxKInd");
            this.checkBoxKInd.Name = "checkBoxKInd";
            this.checkBoxKInd.UseVisualStyleBackColor = true;
            this.checkBoxKInd.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKan2Ind
            // 
            resources.ApplyResources(this.checkBoxKan2Ind, "checkBoxKan2Ind");
            this.checkBoxKan2Ind.Name = "checkBoxKan2Ind";
            this.checkBoxKan2Ind.UseVisualStyleBackColor = true;
            this.checkBoxKan2Ind.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // checkBoxKan1Ind
            // 
            resources.ApplyResources(this.checkBoxKan1Ind, "checkBoxKan1Ind");
            this.checkBoxKan1Ind.Name = "checkBoxKan1Ind";
            this.checkBoxKan1Ind.UseVisualStyleBackColor = true;
            this.checkBoxKan1Ind.CheckedChanged += new System.EventHandler(this.CheckBoxKaWideCrCheckedChanged);
            // 
            // BandwidthBeltronics975
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlRegions);
            this.Name = "BandwidthBeltronics975";
            this.tabControlRegions.ResumeLayout(false);
            this.tabPageCz.ResumeLayout(false);
            this.tabPageCz.PerformLayout();
            this.tabPageEurope.ResumeLayout(false);
            this.tabPageEurope.PerformLayout();
            this.tabPageInd.ResumeLayout(false);
            this.tabPageInd.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxKaWideEU;
        private System.Windows.Forms.CheckBox checkBoxKEU;
        private System.Windows.Forms.CheckBox checkBoxKAN1EU;
        private System.Windows.Forms.CheckBox checkBoxKAN2EU;
        private System.Windows.Forms.CheckBox checkBoxKAN3EU;
        private System.Windows.Forms.CheckBox checkBoxKAN4EU;
        private System.Windows.Forms.CheckBox checkBoxXEU;
        private System.Windows.Forms.TabControl tabControlRegions;
        private System.Windows.Forms.TabPage tabPageCz;
        private System.Windows.Forms.CheckBox checkBoxXCSR;
        private System.Windows.Forms.CheckBox checkBoxKaWideCR;
        private System.Windows.Forms.CheckBox checkBoxKAN4CSR;
        private System.Windows.Forms.CheckBox checkBoxKAN3CSR;
        private System.Windows.Forms.CheckBox checkBoxKCSR;
        private System.Windows.Forms.CheckBox checkBoxKAN2CSR;
        private System.Windows.Forms.CheckBox checkBoxKAN1CSR;
        private System.Windows.Forms.TabPage tabPageEurope;
        private System.Windows.Forms.TabPage tabPageInd;
        private System.Windows.Forms.CheckBox checkBoxXInd;
        private System.Windows.Forms.CheckBox checkBoxKaWideInd;
        private System.Windows.Forms.CheckBox checkBoxKan4Ind;
        private System.Windows.Forms.CheckBox checkBoxKan3Ind;
        private System.Windows.Forms.CheckBox checkBoxKInd;
        private System.Windows.Forms.CheckBox checkBoxKan2Ind;
        private System.Windows.Forms.CheckBox checkBoxKan1Ind;
        private System.Windows.Forms.CheckBox checkBoxLaserCz;
        private System.Windows.Forms.CheckBox checkBoxLaserEu;
        private System.Windows.Forms.CheckBox checkBoxLaserSk;
        private System.Windows.Forms.CheckBox checkBoxK1NarrowCSR;
        private System.Windows.Forms.CheckBox checkBoxK1NarrowEu;
        private System.Windows.Forms.CheckBox checkBoxK1NarrowInd;
    }
}
