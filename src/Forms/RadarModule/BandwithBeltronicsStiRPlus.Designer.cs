using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tools.Forms.RadarModule
{
    partial class BandwithBeltronicsStiRPlus
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BandwithBeltronicsStiRPlus));
            this.checkBoxK3EnableCR = new CheckBox();
            this.checkBoxK2EnableCR = new CheckBox();
            this.checkBoxK1EnableCR = new CheckBox();
            this.checkBoxXEnable = new CheckBox();
            this.checkBoxKa5EnableCR = new CheckBox();
            this.checkBoxLaserEnableCR = new CheckBox();
            this.checkBoxKA1EnableCR = new CheckBox();
            this.checkBoxK4EnableCR = new CheckBox();
            this.checkBoxK5EnableCR = new CheckBox();
            this.checkBoxK6EnableCR = new CheckBox();
            this.checkBoxKa7EnableCR = new CheckBox();
            this.checkBoxKa6EnableCSR = new CheckBox();
            this.checkBoxK7EnableCSR = new CheckBox();
            this.checkBoxKa2EnableCSR = new CheckBox();
            this.checkBoxKa3EnableCSR = new CheckBox();
            this.checkBoxKa4EnableCR = new CheckBox();
            this.checkBoxKa7EnableEU = new CheckBox();
            this.checkBoxK7EnableEU = new CheckBox();
            this.checkBoxK3EnableEU = new CheckBox();
            this.checkBoxK2EnableEU = new CheckBox();
            this.checkBoxK1EnableEU = new CheckBox();
            this.checkBoxKa2EnableEU = new CheckBox();
            this.checkBoxXEnableEU = new CheckBox();
            this.checkBoxKa3EnableEU = new CheckBox();
            this.checkBoxKa5EnableEU = new CheckBox();
            this.checkBoxLaserEnableEU = new CheckBox();
            this.checkBoxKa4EnableEU = new CheckBox();
            this.checkBoxKA1EnableEU = new CheckBox();
            this.checkBoxKa6EnableEU = new CheckBox();
            this.checkBoxK4EnableEU = new CheckBox();
            this.checkBoxK6EnableEU = new CheckBox();
            this.checkBoxK5EnableEU = new CheckBox();
            this.tabControlStiRPlus = new TabControl();
            this.tabPageCz = new TabPage();
            this.tabPageEu = new TabPage();
            this.tabPageSk = new TabPage();
            this.checkBoxKn3Sk = new CheckBox();
            this.checkBoxKan1Sk = new CheckBox();
            this.checkBoxKaWideSk = new CheckBox();
            this.checkBoxKn5Sk = new CheckBox();
            this.checkBoxKn2Sk = new CheckBox();
            this.checkBoxMtrdSk = new CheckBox();
            this.checkBoxKSk = new CheckBox();
            this.checkBoxKn4Sk = new CheckBox();
            this.checkBoxKn1Sk = new CheckBox();
            this.checkBoxKan6Sk = new CheckBox();
            this.checkBoxKan2Sk = new CheckBox();
            this.checkBoxKan4Sk = new CheckBox();
            this.checkBoxXSk = new CheckBox();
            this.checkBoxLaserSk = new CheckBox();
            this.checkBoxKan3Sk = new CheckBox();
            this.checkBoxKan5Sk = new CheckBox();
            this.tabControlStiRPlus.SuspendLayout();
            this.tabPageCz.SuspendLayout();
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
            // tabControlStiRPlus
            // 
            resources.ApplyResources(this.tabControlStiRPlus, "tabControlStiRPlus");
            this.tabControlStiRPlus.Controls.Add(this.tabPageCz);
            this.tabControlStiRPlus.Controls.Add(this.tabPageEu);
            this.tabControlStiRPlus.Controls.Add(this.tabPageSk);
            this.tabControlStiRPlus.Name = "tabControlStiRPlus";
            this.tabControlStiRPlus.SelectedIndex = 0;
            // 
            // tabPageCz
            // 
            resources.ApplyResources(this.tabPageCz, "tabPageCz");
            this.tabPageCz.BackColor = Color.FromArgb(250, 250, 250);
            this.tabPageCz.Controls.Add(this.checkBoxK3EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxKA1EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK2EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxKa4EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK1EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxKa3EnableCSR);
            this.tabPageCz.Controls.Add(this.checkBoxXEnable);
            this.tabPageCz.Controls.Add(this.checkBoxKa2EnableCSR);
            this.tabPageCz.Controls.Add(this.checkBoxKa5EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK7EnableCSR);
            this.tabPageCz.Controls.Add(this.checkBoxLaserEnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxKa6EnableCSR);
            this.tabPageCz.Controls.Add(this.checkBoxKa7EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK4EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK6EnableCR);
            this.tabPageCz.Controls.Add(this.checkBoxK5EnableCR);
            this.tabPageCz.Name = "tabPageCz";
            // 
            // tabPageEu
            // 
            resources.ApplyResources(this.tabPageEu, "tabPageEu");
            this.tabPageEu.BackColor = Color.FromArgb(250, 250, 250);
            this.tabPageEu.Controls.Add(this.checkBoxK3EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKA1EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa7EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK5EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK2EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK6EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK7EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK4EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxK1EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa6EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa2EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa4EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxXEnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxLaserEnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa3EnableEU);
            this.tabPageEu.Controls.Add(this.checkBoxKa5EnableEU);
            this.tabPageEu.Name = "tabPageEu";
            // 
            // tabPageSk
            // 
            resources.ApplyResources(this.tabPageSk, "tabPageSk");
            this.tabPageSk.BackColor = Color.FromArgb(250, 250, 250);
            this.tabPageSk.Controls.Add(this.checkBoxKn3Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan1Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKaWideSk);
            this.tabPageSk.Controls.Add(this.checkBoxKn5Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn2Sk);
            this.tabPageSk.Controls.Add(this.checkBoxMtrdSk);
            this.tabPageSk.Controls.Add(this.checkBoxKSk);
            this.tabPageSk.Controls.Add(this.checkBoxKn4Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKn1Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan6Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan2Sk);
            this.tabPageSk.Controls.Add(this.checkBoxKan4Sk);
            this.tabPageSk.Controls.Add(this.checkBoxXSk);
            this.tabPageSk.Controls.Add(this.checkBoxLaserSk);
            this.tabPageSk.Controls.Add(this.checkBoxKan3Sk);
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
            // checkBoxKan1Sk
            // 
            resources.ApplyResources(this.checkBoxKan1Sk, "checkBoxKan1Sk");
            this.checkBoxKan1Sk.Name = "checkBoxKan1Sk";
            this.checkBoxKan1Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan1Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKaWideSk
            // 
            resources.ApplyResources(this.checkBoxKaWideSk, "checkBoxKaWideSk");
            this.checkBoxKaWideSk.Name = "checkBoxKaWideSk";
            this.checkBoxKaWideSk.UseVisualStyleBackColor = true;
            this.checkBoxKaWideSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn5Sk
            // 
            resources.ApplyResources(this.checkBoxKn5Sk, "checkBoxKn5Sk");
            this.checkBoxKn5Sk.Name = "checkBoxKn5Sk";
            this.checkBoxKn5Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn5Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn2Sk
            // 
            resources.ApplyResources(this.checkBoxKn2Sk, "checkBoxKn2Sk");
            this.checkBoxKn2Sk.Name = "checkBoxKn2Sk";
            this.checkBoxKn2Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn2Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxMtrdSk
            // 
            resources.ApplyResources(this.checkBoxMtrdSk, "checkBoxMtrdSk");
            this.checkBoxMtrdSk.Name = "checkBoxMtrdSk";
            this.checkBoxMtrdSk.UseVisualStyleBackColor = true;
            this.checkBoxMtrdSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKSk
            // 
            resources.ApplyResources(this.checkBoxKSk, "checkBoxKSk");
            this.checkBoxKSk.Name = "checkBoxKSk";
            this.checkBoxKSk.UseVisualStyleBackColor = true;
            this.checkBoxKSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn4Sk
            // 
            resources.ApplyResources(this.checkBoxKn4Sk, "checkBoxKn4Sk");
            this.checkBoxKn4Sk.Name = "checkBoxKn4Sk";
            this.checkBoxKn4Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn4Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKn1Sk
            // 
            resources.ApplyResources(this.checkBoxKn1Sk, "checkBoxKn1Sk");
            this.checkBoxKn1Sk.Name = "checkBoxKn1Sk";
            this.checkBoxKn1Sk.UseVisualStyleBackColor = true;
            this.checkBoxKn1Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan6Sk
            // 
            resources.ApplyResources(this.checkBoxKan6Sk, "checkBoxKan6Sk");
            this.checkBoxKan6Sk.Name = "checkBoxKan6Sk";
            this.checkBoxKan6Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan6Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan2Sk
            // 
            resources.ApplyResources(this.checkBoxKan2Sk, "checkBoxKan2Sk");
            this.checkBoxKan2Sk.Name = "checkBoxKan2Sk";
            this.checkBoxKan2Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan2Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan4Sk
            // 
            resources.ApplyResources(this.checkBoxKan4Sk, "checkBoxKan4Sk");
            this.checkBoxKan4Sk.Name = "checkBoxKan4Sk";
            this.checkBoxKan4Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan4Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxXSk
            // 
            resources.ApplyResources(this.checkBoxXSk, "checkBoxXSk");
            this.checkBoxXSk.Name = "checkBoxXSk";
            this.checkBoxXSk.UseVisualStyleBackColor = true;
            this.checkBoxXSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxLaserSk
            // 
            resources.ApplyResources(this.checkBoxLaserSk, "checkBoxLaserSk");
            this.checkBoxLaserSk.Name = "checkBoxLaserSk";
            this.checkBoxLaserSk.UseVisualStyleBackColor = true;
            this.checkBoxLaserSk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan3Sk
            // 
            resources.ApplyResources(this.checkBoxKan3Sk, "checkBoxKan3Sk");
            this.checkBoxKan3Sk.Name = "checkBoxKan3Sk";
            this.checkBoxKan3Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan3Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // checkBoxKan5Sk
            // 
            resources.ApplyResources(this.checkBoxKan5Sk, "checkBoxKan5Sk");
            this.checkBoxKan5Sk.Name = "checkBoxKan5Sk";
            this.checkBoxKan5Sk.UseVisualStyleBackColor = true;
            this.checkBoxKan5Sk.CheckedChanged += new System.EventHandler(this.CheckBoxK3EnableCRCheckedChanged);
            // 
            // BandwithBeltronicsStiRPlus
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControlStiRPlus);
            this.Name = "BandwithBeltronicsStiRPlus";
            this.tabControlStiRPlus.ResumeLayout(false);
            this.tabPageCz.ResumeLayout(false);
            this.tabPageCz.PerformLayout();
            this.tabPageEu.ResumeLayout(false);
            this.tabPageEu.PerformLayout();
            this.tabPageSk.ResumeLayout(false);
            this.tabPageSk.PerformLayout();
            this.ResumeLayout(false);
        }

        private CheckBox checkBoxKa7EnableCR;
        private CheckBox checkBoxKa6EnableCSR;
        private CheckBox checkBoxK7EnableCSR;
        private CheckBox checkBoxKa2EnableCSR;
        private CheckBox checkBoxKa3EnableCSR;
        private CheckBox checkBoxKa4EnableCR;
        private CheckBox checkBoxKa7EnableEU;
        private CheckBox checkBoxK7EnableEU;
        private CheckBox checkBoxKa2EnableEU;
        private CheckBox checkBoxKa3EnableEU;
        private CheckBox checkBoxKa4EnableEU;
        private CheckBox checkBoxKa6EnableEU;
        private CheckBox checkBoxKa5EnableCR;
        private CheckBox checkBoxLaserEnableCR;
        private CheckBox checkBoxKA1EnableCR;
        private CheckBox checkBoxK4EnableCR;
        private CheckBox checkBoxK5EnableCR;
        private CheckBox checkBoxK6EnableCR;
        private CheckBox checkBoxK3EnableCR;
        private CheckBox checkBoxK2EnableCR;
        private CheckBox checkBoxK1EnableCR;
        private CheckBox checkBoxXEnable;
        private CheckBox checkBoxK3EnableEU;
        private CheckBox checkBoxK2EnableEU;
        private CheckBox checkBoxK1EnableEU;
        private CheckBox checkBoxXEnableEU;
        private CheckBox checkBoxKa5EnableEU;
        private CheckBox checkBoxLaserEnableEU;
        private CheckBox checkBoxKA1EnableEU;
        private CheckBox checkBoxK4EnableEU;
        private CheckBox checkBoxK6EnableEU;
        private CheckBox checkBoxK5EnableEU;
        private TabControl tabControlStiRPlus;
        private TabPage tabPageCz;
        private TabPage tabPageEu;
        private TabPage tabPageSk;
        private CheckBox checkBoxKn3Sk;
        private CheckBox checkBoxKan1Sk;
        private CheckBox checkBoxKaWideSk;
        private CheckBox checkBoxKn5Sk;
        private CheckBox checkBoxKn2Sk;
        private CheckBox checkBoxMtrdSk;
        private CheckBox checkBoxKSk;
        private CheckBox checkBoxKn4Sk;
        private CheckBox checkBoxKn1Sk;
        private CheckBox checkBoxKan6Sk;
        private CheckBox checkBoxKan2Sk;
        private CheckBox checkBoxKan4Sk;
        private CheckBox checkBoxXSk;
        private CheckBox checkBoxLaserSk;
        private CheckBox checkBoxKan3Sk;
        private CheckBox checkBoxKan5Sk;
    }
}
