namespace Tools.Forms.RadarModule
{
    partial class BandwithBeltronicsStiR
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BandwithBeltronicsStiR));
            this.checkBoxK3EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxK2EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxK1EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxXEnable = new System.Windows.Forms.CheckBox();
            this.checkBoxKa5EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserEnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxKA1EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxK4EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxK5EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxK6EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa7EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa6EnableCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxK7EnableCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa2EnableCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa3EnableCSR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa4EnableCR = new System.Windows.Forms.CheckBox();
            this.checkBoxKa7EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK7EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK3EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK2EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK1EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKa2EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxXEnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKa3EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKa5EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserEnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKa4EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKA1EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxKa6EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK4EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK6EnableEU = new System.Windows.Forms.CheckBox();
            this.checkBoxK5EnableEU = new System.Windows.Forms.CheckBox();
            this.tabControlStiR = new System.Windows.Forms.TabControl();
            this.tabPageCZ = new System.Windows.Forms.TabPage();
            this.tabPageEu = new System.Windows.Forms.TabPage();
            this.tabPageSk = new System.Windows.Forms.TabPage();
            this.checkBoxKn3Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKaWideSk = new System.Windows.Forms.CheckBox();
            this.checkBoxKaN1Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKn2Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKn5Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxK7Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKn6Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKn1Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKn4Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKan2Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKan6Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxXSk = new System.Windows.Forms.CheckBox();
            this.checkBoxKan4Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxKan3Sk = new System.Windows.Forms.CheckBox();
            this.checkBoxLaserEnableSk = new System.Windows.Forms.CheckBox();
            this.checkBoxKan5Sk = new System.Windows.Forms.CheckBox();
            this.tabControlStiR.SuspendLayout();
            this.tabPageCZ.SuspendLayout();
            this.tabPageEu.SuspendLayout();
            this.tabPageSk.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxK3EnableCR
            // 
            resources.ApplyResources(this.checkBoxK3EnableCR, "checkBoxK3EnableCR");
            this.checkBoxK3EnableCR.Name = "checkBoxK3EnableCR";
            this.checkBoxK3EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK3EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK2EnableCR
            // 
            resources.ApplyResources(this.checkBoxK2EnableCR, "checkBoxK2EnableCR");
            this.checkBoxK2EnableCR.Name = "checkBoxK2EnableCR";
            this.checkBoxK2EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK2EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK1EnableCR
            // 
            resources.ApplyResources(this.checkBoxK1EnableCR, "checkBoxK1EnableCR");
            this.checkBoxK1EnableCR.Name = "checkBoxK1EnableCR";
            this.checkBoxK1EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK1EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxXEnable
            // 
            resources.ApplyResources(this.checkBoxXEnable, "checkBoxXEnable");
            this.checkBoxXEnable.Name = "checkBoxXEnable";
            this.checkBoxXEnable.UseVisualStyleBackColor = true;
            this.checkBoxXEnable.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa5EnableCR
            // 
            resources.ApplyResources(this.checkBoxKa5EnableCR, "checkBoxKa5EnableCR");
            this.checkBoxKa5EnableCR.Name = "checkBoxKa5EnableCR";
            this.checkBoxKa5EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxKa5EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxLaserEnableCR
            // 
            resources.ApplyResources(this.checkBoxLaserEnableCR, "checkBoxLaserEnableCR");
            this.checkBoxLaserEnableCR.Name = "checkBoxLaserEnableCR";
            this.checkBoxLaserEnableCR.UseVisualStyleBackColor = true;
            this.checkBoxLaserEnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKA1EnableCR
            // 
            resources.ApplyResources(this.checkBoxKA1EnableCR, "checkBoxKA1EnableCR");
            this.checkBoxKA1EnableCR.Name = "checkBoxKA1EnableCR";
            this.checkBoxKA1EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxKA1EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK4EnableCR
            // 
            resources.ApplyResources(this.checkBoxK4EnableCR, "checkBoxK4EnableCR");
            this.checkBoxK4EnableCR.Name = "checkBoxK4EnableCR";
            this.checkBoxK4EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK4EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK5EnableCR
            // 
            resources.ApplyResources(this.checkBoxK5EnableCR, "checkBoxK5EnableCR");
            this.checkBoxK5EnableCR.Name = "checkBoxK5EnableCR";
            this.checkBoxK5EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK5EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK6EnableCR
            // 
            resources.ApplyResources(this.checkBoxK6EnableCR, "checkBoxK6EnableCR");
            this.checkBoxK6EnableCR.Name = "checkBoxK6EnableCR";
            this.checkBoxK6EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxK6EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa7EnableCR
            // 
            resources.ApplyResources(this.checkBoxKa7EnableCR, "checkBoxKa7EnableCR");
            this.checkBoxKa7EnableCR.Name = "checkBoxKa7EnableCR";
            this.checkBoxKa7EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxKa7EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa6EnableCSR
            // 
            resources.ApplyResources(this.checkBoxKa6EnableCSR, "checkBoxKa6EnableCSR");
            this.checkBoxKa6EnableCSR.Name = "checkBoxKa6EnableCSR";
            this.checkBoxKa6EnableCSR.UseVisualStyleBackColor = true;
            this.checkBoxKa6EnableCSR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK7EnableCSR
            // 
            resources.ApplyResources(this.checkBoxK7EnableCSR, "checkBoxK7EnableCSR");
            this.checkBoxK7EnableCSR.Name = "checkBoxK7EnableCSR";
            this.checkBoxK7EnableCSR.UseVisualStyleBackColor = true;
            this.checkBoxK7EnableCSR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa2EnableCSR
            // 
            resources.ApplyResources(this.checkBoxKa2EnableCSR, "checkBoxKa2EnableCSR");
            this.checkBoxKa2EnableCSR.Name = "checkBoxKa2EnableCSR";
            this.checkBoxKa2EnableCSR.UseVisualStyleBackColor = true;
            this.checkBoxKa2EnableCSR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa3EnableCSR
            // 
            resources.ApplyResources(this.checkBoxKa3EnableCSR, "checkBoxKa3EnableCSR");
            this.checkBoxKa3EnableCSR.Name = "checkBoxKa3EnableCSR";
            this.checkBoxKa3EnableCSR.UseVisualStyleBackColor = true;
            this.checkBoxKa3EnableCSR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa4EnableCR
            // 
            resources.ApplyResources(this.checkBoxKa4EnableCR, "checkBoxKa4EnableCR");
            this.checkBoxKa4EnableCR.Name = "checkBoxKa4EnableCR";
            this.checkBoxKa4EnableCR.UseVisualStyleBackColor = true;
            this.checkBoxKa4EnableCR.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa7EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa7EnableEU, "checkBoxKa7EnableEU");
            this.checkBoxKa7EnableEU.Name = "checkBoxKa7EnableEU";
            this.checkBoxKa7EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa7EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK7EnableEU
            // 
            resources.ApplyResources(this.checkBoxK7EnableEU, "checkBoxK7EnableEU");
            this.checkBoxK7EnableEU.Name = "checkBoxK7EnableEU";
            this.checkBoxK7EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK7EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK3EnableEU
            // 
            resources.ApplyResources(this.checkBoxK3EnableEU, "checkBoxK3EnableEU");
            this.checkBoxK3EnableEU.Name = "checkBoxK3EnableEU";
            this.checkBoxK3EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK3EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK2EnableEU
            // 
            resources.ApplyResources(this.checkBoxK2EnableEU, "checkBoxK2EnableEU");
            this.checkBoxK2EnableEU.Name = "checkBoxK2EnableEU";
            this.checkBoxK2EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK2EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK1EnableEU
            // 
            resources.ApplyResources(this.checkBoxK1EnableEU, "checkBoxK1EnableEU");
            this.checkBoxK1EnableEU.Name = "checkBoxK1EnableEU";
            this.checkBoxK1EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK1EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa2EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa2EnableEU, "checkBoxKa2EnableEU");
            this.checkBoxKa2EnableEU.Name = "checkBoxKa2EnableEU";
            this.checkBoxKa2EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa2EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxXEnableEU
            // 
            resources.ApplyResources(this.checkBoxXEnableEU, "checkBoxXEnableEU");
            this.checkBoxXEnableEU.Name = "checkBoxXEnableEU";
            this.checkBoxXEnableEU.UseVisualStyleBackColor = true;
            this.checkBoxXEnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa3EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa3EnableEU, "checkBoxKa3EnableEU");
            this.checkBoxKa3EnableEU.Name = "checkBoxKa3EnableEU";
            this.checkBoxKa3EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa3EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa5EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa5EnableEU, "checkBoxKa5EnableEU");
            this.checkBoxKa5EnableEU.Name = "checkBoxKa5EnableEU";
            this.checkBoxKa5EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa5EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxLaserEnableEU
            // 
            resources.ApplyResources(this.checkBoxLaserEnableEU, "checkBoxLaserEnableEU");
            this.checkBoxLaserEnableEU.Name = "checkBoxLaserEnableEU";
            this.checkBoxLaserEnableEU.UseVisualStyleBackColor = true;
            this.checkBoxLaserEnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa4EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa4EnableEU, "checkBoxKa4EnableEU");
            this.checkBoxKa4EnableEU.Name = "checkBoxKa4EnableEU";
            this.checkBoxKa4EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa4EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKA1EnableEU
            // 
            resources.ApplyResources(this.checkBoxKA1EnableEU, "checkBoxKA1EnableEU");
            this.checkBoxKA1EnableEU.Name = "checkBoxKA1EnableEU";
            this.checkBoxKA1EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKA1EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKa6EnableEU
            // 
            resources.ApplyResources(this.checkBoxKa6EnableEU, "checkBoxKa6EnableEU");
            this.checkBoxKa6EnableEU.Name = "checkBoxKa6EnableEU";
            this.checkBoxKa6EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxKa6EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK4EnableEU
            // 
            resources.ApplyResources(this.checkBoxK4EnableEU, "checkBoxK4EnableEU");
            this.checkBoxK4EnableEU.Name = "checkBoxK4EnableEU";
            this.checkBoxK4EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK4EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK6EnableEU
            // 
            resources.ApplyResources(this.checkBoxK6EnableEU, "checkBoxK6EnableEU");
            this.checkBoxK6EnableEU.Name = "checkBoxK6EnableEU";
            this.checkBoxK6EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK6EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK5EnableEU
            // 
            resources.ApplyResources(this.checkBoxK5EnableEU, "checkBoxK5EnableEU");
            this.checkBoxK5EnableEU.Name = "checkBoxK5EnableEU";
            this.checkBoxK5EnableEU.UseVisualStyleBackColor = true;
            this.checkBoxK5EnableEU.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // tabControlStiR
            // 
            resources.ApplyResources(this.tabControlStiR, "tabControlStiR");
            this.tabControlStiR.Controls.Add(this.tabPageCZ);
            this.tabControlStiR.Controls.Add(this.tabPageEu);
            this.tabControlStiR.Controls.Add(this.tabPageSk);
            this.tabControlStiR.Name = "tabControlStiR";
            this.tabControlStiR.SelectedIndex = 0;
            // 
            // tabPageCZ
            // 
            resources.ApplyResources(this.tabPageCZ, "tabPageCZ");
            this.tabPageCZ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageCZ.Controls.Add(this.checkBoxK3EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxK2EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxKA1EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxK1EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxKa4EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxXEnable);
            this.tabPageCZ.Controls.Add(this.checkBoxKa3EnableCSR);
            this.tabPageCZ.Controls.Add(this.checkBoxKa5EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxKa2EnableCSR);
            this.tabPageCZ.Controls.Add(this.checkBoxLaserEnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxK7EnableCSR);
            this.tabPageCZ.Controls.Add(this.checkBoxKa6EnableCSR);
            this.tabPageCZ.Controls.Add(this.checkBoxK4EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxKa7EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxK5EnableCR);
            this.tabPageCZ.Controls.Add(this.checkBoxK6EnableCR);
            this.tabPageCZ.Name = "tabPageCZ";
            // 
            // tabPageEu
            // 
            resources.ApplyResources(this.tabPageEu, "tabPageEu");
            this.tabPageEu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageEu.Controls.Add(this.checkBoxK3EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa7EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKA1EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK2EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK5EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK7EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK6EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK1EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK4EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa2EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa6EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxXEnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa4EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa3EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxLaserEnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa5EnableEU);
            this.tabPageEu.Name = "tabPageEu";
            // 
            // tabPageSk
            // 
            resources.ApplyResources(this.tabPageSk, "tabPageSk");
            this.tabPageSk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.tabPageSk.Controls.Add(this.checkBoxKn3Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKaWideSk);
            this.tabPageSk.Controls.Add(this.checkBoxKaN1Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn2Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn5Sk);
            this.tabPageSk.Controls.Add(this.checkBoxK7Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn6Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn1Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn4Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan2Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan6Sk);
            this.tabPageSk.Controls.Add(this.checkBoxXSk);
            this.tabPageSk.Controls.Add(this.checkBoxKan4Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan3Sk);
            this.tabPageSk.Controls.Add(this.checkBoxLaserEnableSk);
            this.tabPageSk.Controls.Add(this.checkBoxKan5Sk);
            this.tabPageSk.Name = "tabPageSk";
            // 
            // checkBoxKn3Sk
            // 
            resources.ApplyResources(this.checkBoxKn3Sk, "checkBoxKn3Sk");
            this.checkBoxKn3Sk.Name = "checkBoxKn3Sk";
            this.checkBoxKn3Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn3Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKaWideSk
            // 
            resources.ApplyResources(this.checkBoxKaWideSk, "checkBoxKaWideSk");
            this.checkBoxKaWideSk.Name = "checkBoxKaWideSk";
            this.checkBoxKaWideSk.UseVisualStyleBackColor = true;
            this.checkBoxKaWideSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKaN1Sk
            // 
            resources.ApplyResources(this.checkBoxKaN1Sk, "checkBoxKaN1Sk");
            this.checkBoxKaN1Sk.Name = "checkBoxKaN1Sk";
            this.checkBoxKaN1Sk.UseVisualStyleBackColor = true;
            this.checkBoxKaN1Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn2Sk
            // 
            resources.ApplyResources(this.checkBoxKn2Sk, "checkBoxKn2Sk");
            this.checkBoxKn2Sk.Name = "checkBoxKn2Sk";
            this.checkBoxKn2Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn2Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn5Sk
            // 
            resources.ApplyResources(this.checkBoxKn5Sk, "checkBoxKn5Sk");
            this.checkBoxKn5Sk.Name = "checkBoxKn5Sk";
            this.checkBoxKn5Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn5Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxK7Sk
            // 
            resources.ApplyResources(this.checkBoxK7Sk, "checkBoxK7Sk");
            this.checkBoxK7Sk.Name = "checkBoxK7Sk";
            this.checkBoxK7Sk.UseVisualStyleBackColor = true;
            this.checkBoxK7Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn6Sk
            // 
            resources.ApplyResources(this.checkBoxKn6Sk, "checkBoxKn6Sk");
            this.checkBoxKn6Sk.Name = "checkBoxKn6Sk";
            this.checkBoxKn6Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn6Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn1Sk
            // 
            resources.ApplyResources(this.checkBoxKn1Sk, "checkBoxKn1Sk");
            this.checkBoxKn1Sk.Name = "checkBoxKn1Sk";
            this.checkBoxKn1Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn1Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn4Sk
            // 
            resources.ApplyResources(this.checkBoxKn4Sk, "checkBoxKn4Sk");
            this.checkBoxKn4Sk.Name = "checkBoxKn4Sk";
            this.checkBoxKn4Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn4Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan2Sk
            // 
            resources.ApplyResources(this.checkBoxKan2Sk, "checkBoxKan2Sk");
            this.checkBoxKan2Sk.Name = "checkBoxKan2Sk";
            this.checkBoxKan2Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan2Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan6Sk
            // 
            resources.ApplyResources(this.checkBoxKan6Sk, "checkBoxKan6Sk");
            this.checkBoxKan6Sk.Name = "checkBoxKan6Sk";
            this.checkBoxKan6Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan6Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxXSk
            // 
            resources.ApplyResources(this.checkBoxXSk, "checkBoxXSk");
            this.checkBoxXSk.Name = "checkBoxXSk";
            this.checkBoxXSk.UseVisualStyleBackColor = true;
            this.checkBoxXSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan4Sk
            // 
            resources.ApplyResources(this.checkBoxKan4Sk, "checkBoxKan4Sk");
            this.checkBoxKan4Sk.Name = "checkBoxKan4Sk";
            this.checkBoxKan4Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan4Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan3Sk
            // 
            resources.ApplyResources(this.checkBoxKan3Sk, "checkBoxKan3Sk");
            this.checkBoxKan3Sk.Name = "checkBoxKan3Sk";
            this.checkBoxKan3Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan3Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxLaserEnableSk
            // 
            resources.ApplyResources(this.checkBoxLaserEnableSk, "checkBoxLaserEnableSk");
            this.checkBoxLaserEnableSk.Name = "checkBoxLaserEnableSk";
            this.checkBoxLaserEnableSk.UseVisualStyleBackColor = true;
            this.checkBoxLaserEnableSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan5Sk
            // 
            resources.ApplyResources(this.checkBoxKan5Sk, "checkBoxKan5Sk");
            this.checkBoxKan5Sk.Name = "checkBoxKan5Sk";
            this.checkBoxKan5Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan5Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // BandwithBeltronicsStiR
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlStiR);
            this.Name = "BandwithBeltronicsStiR";
            this.tabControlStiR.ResumeLayout(false);
            this.tabPageCZ.ResumeLayout(false);
            this.tabPageCZ.PerformLayout();
            this.tabPageEu.ResumeLayout(false);
            this.tabPageEu.PerformLayout();
            this.tabPageSk.ResumeLayout(false);
            this.tabPageSk.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBoxKa7EnableCR;
        private System.Windows.Forms.CheckBox checkBoxKa6EnableCSR;
        private System.Windows.Forms.CheckBox checkBoxK7EnableCSR;
        private System.Windows.Forms.CheckBox checkBoxKa2EnableCSR;
        private System.Windows.Forms.CheckBox checkBoxKa3EnableCSR;
        private System.Windows.Forms.CheckBox checkBoxKa4EnableCR;
        private System.Windows.Forms.CheckBox checkBoxKa7EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK7EnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa2EnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa3EnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa4EnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa6EnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa5EnableCR;
        private System.Windows.Forms.CheckBox checkBoxLaserEnableCR;
        private System.Windows.Forms.CheckBox checkBoxKA1EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK4EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK5EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK6EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK3EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK2EnableCR;
        private System.Windows.Forms.CheckBox checkBoxK1EnableCR;
        private System.Windows.Forms.CheckBox checkBoxXEnable;
        private System.Windows.Forms.CheckBox checkBoxK3EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK2EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK1EnableEU;
        private System.Windows.Forms.CheckBox checkBoxXEnableEU;
        private System.Windows.Forms.CheckBox checkBoxKa5EnableEU;
        private System.Windows.Forms.CheckBox checkBoxLaserEnableEU;
        private System.Windows.Forms.CheckBox checkBoxKA1EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK4EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK6EnableEU;
        private System.Windows.Forms.CheckBox checkBoxK5EnableEU;
        private System.Windows.Forms.TabControl tabControlStiR;
        private System.Windows.Forms.TabPage tabPageCZ;
        private System.Windows.Forms.TabPage tabPageEu;
        private System.Windows.Forms.TabPage tabPageSk;
        private System.Windows.Forms.CheckBox checkBoxKn3Sk;
        private System.Windows.Forms.CheckBox checkBoxKaWideSk;
        private System.Windows.Forms.CheckBox checkBoxKaN1Sk;
        private System.Windows.Forms.CheckBox checkBoxKn2Sk;
        private System.Windows.Forms.CheckBox checkBoxKn5Sk;
        private System.Windows.Forms.CheckBox checkBoxK7Sk;
        private System.Windows.Forms.CheckBox checkBoxKn6Sk;
        private System.Windows.Forms.CheckBox checkBoxKn1Sk;
        private System.Windows.Forms.CheckBox checkBoxKn4Sk;
        private System.Windows.Forms.CheckBox checkBoxKan2Sk;
        private System.Windows.Forms.CheckBox checkBoxKan6Sk;
        private System.Windows.Forms.CheckBox checkBoxXSk;
        private System.Windows.Forms.CheckBox checkBoxKan4Sk;
        private System.Windows.Forms.CheckBox checkBoxKan3Sk;
        private System.Windows.Forms.CheckBox checkBoxLaserEnableSk;
        private System.Windows.Forms.CheckBox checkBoxKan5Sk;
    }
}
