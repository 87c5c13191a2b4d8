/*
 * A user control with one tab per region, each holding nine check boxes; the ticked boxes of a
 * region map to bits of one integer on the shared RadarModuleModel. The constructor removes tabs
 * and shows or hides boxes by device version and radar model. Load975Settings ticks boxes from
 * three integers, and every box's CheckedChanged runs SetBeltronics975, which rebuilds all three
 * integers from the boxes and writes RadarCZ, RadarEU and RadarSK. As a result, loading settings
 * also writes the model, once per box that actually changes state.
 */
using System;
using System.Windows.Forms;
using Tools.Controllers;
using Tools.Domain;
using Tools.Models;

namespace Tools.Forms.RadarModule
{
    public partial class BandwidthBeltronics975 : UserControl
    {
        /// <summary>
        /// Resolved from the static container while the field initializers run, which is before the
        /// constructor body.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();
        /// <summary>
        /// The model that SetBeltronics975 writes into; it is assigned only in the constructor.
        /// </summary>
        private RadarModuleModel _radarModuleModel;

        /// <summary>
        /// Expects a non-null model, since its Radar value is read right away.
        /// </summary>
        public BandwidthBeltronics975(RadarModuleModel radarModuleModel)
        {
            // Must come first: it creates every box and tab that the following lines change, and
            // attaches the change handler to each box.
            InitializeComponent();
            _radarModuleModel = radarModuleModel;
            // On any device version other than PII the third tab is dropped from the control,
            // whatever the radar model.
            if (baseDeviceInfo.DeviceVersion != EDeviceVersion.PII)
                tabControlRegions.TabPages.Remove(tabPageInd);

            // Only the two all-zone models show the laser boxes; for other models their visibility
            // stays as the resources set it.
            if (_radarModuleModel.Radar == (int)EBeltronicModel.B975_ALL_ZONE || _radarModuleModel.Radar == (int)EBeltronicModel.B975_ALL_ZONE_SGC)
            {
                checkBoxLaserCz.Visible = true;
                checkBoxLaserEu.Visible = true;
                checkBoxLaserSk.Visible = true;
            }

            // K1 Narrow is set in both branches, so it is visible only for B975_ALL_ZONE and
            // hidden for every other model, including ALL_ZONE_SGC.
            if (_radarModuleModel.Radar == (int)EBeltronicModel.B975_ALL_ZONE)
            {
                checkBoxK1NarrowCSR.Visible = true;
                checkBoxK1NarrowEu.Visible = true;
                checkBoxK1NarrowInd.Visible = true;
            }
            else
            {
                // Hidden boxes still belong to their tab pages, so SetBeltronics975 still counts
                // them if they are ticked.
                checkBoxK1NarrowCSR.Visible = false;
                checkBoxK1NarrowEu.Visible = false;
                checkBoxK1NarrowInd.Visible = false;
            }

            // These four models drop the third tab even on a PII device, so it remains only for
            // other models on PII.
            if (_radarModuleModel.Radar == (int)EBeltronicModel.B975_CZ ||
                _radarModuleModel.Radar == (int)EBeltronicModel.B975_EU ||
                _radarModuleModel.Radar == (int)EBeltronicModel.B975_ALL_ZONE ||
                _radarModuleModel.Radar == (int)EBeltronicModel.B975_ALL_ZONE_SGC)
                tabControlRegions.TabPages.Remove(tabPageInd);
        }

        /// <summary>
        /// Decodes each region's bitmask by subtracting powers of two from the highest bit down.
        /// Bits read: 13 X, 11 K1 Narrow, 10 K, 6 Kan 4, 5 Laser, 4 Ka wide, 3 Kan 1, 2 Kan 2, 1
        /// Kan 3. Bits 12, 9 to 7, 0 and those above 13 are not read and are cleared first.
        /// Example: 1060 = 1024 + 32 + 4 ticks K, Laser and Kan 2. A negative value ticks nothing.
        /// Boxes are only ever ticked here, so a box whose bit is absent keeps its current state.
        /// </summary>
        public void Load975Settings(int radarCr, int radarEu, int radarSk)
        {
            // A bit that is not read would pass the next lower subtraction and tick that box.
            const int readBits = (1 << 13) | (1 << 11) | (1 << 10) | (1 << 6) | (1 << 5) | (1 << 4) | (1 << 3) | (1 << 2) | (1 << 1);
            // readBits is 11390, so a positive value becomes 0 to 11390; with only the read bits
            // left, subtracting a present bit leaves a remainder below it, so each step tests
            // exactly one bit. Zero and negative values are not masked and tick nothing.
            if (radarCr > 0) radarCr &= readBits;
            if (radarEu > 0) radarEu &= readBits;
            if (radarSk > 0) radarSk &= readBits;

            #region CZ

            // Holds the remainder of the latest subtraction and is reused by all three regions.
            int redRadar;

            #region Rep

            // Worked trace: radarCr 8196 gives 8196 - 8192 = 4, ticking X and keeping 4; K1 Narrow
            // through Ka wide go negative; Kan 1 gives 4 - 8 < 0; Kan 2 gives 0, ticking it; Kan 3
            // then sees -1 - 2 < 0.
            if ((redRadar = radarCr - (int)Math.Pow(2, 13)) >= 0)
            {
                // Setting Checked to a new state raises CheckedChanged, which runs
                // SetBeltronics975 and rewrites all three model values from the boxes as they are
                // at that moment. The parameters are local copies, so the decoding here is not
                // disturbed.
                if (redRadar > 0) { checkBoxXCSR.Checked = true; radarCr = redRadar; }
                // Storing -1 instead of 0 gives the same result, because both make every lower
                // subtraction negative.
                if (redRadar == 0) { checkBoxXCSR.Checked = true; radarCr = -1; }
            }

            #endregion Rep

            #region K1 Narrow

            if ((redRadar = radarCr - (int)Math.Pow(2, 11)) >= 0)
            {
                if (redRadar > 0) { checkBoxK1NarrowCSR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxK1NarrowCSR.Checked = true; radarCr = -1; }
            }

            #endregion K1 Narrow

            #region K

            if ((redRadar = radarCr - (int)Math.Pow(2, 10)) >= 0)
            {
                if (redRadar > 0) { checkBoxKCSR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxKCSR.Checked = true; radarCr = -1; }
            }

            #endregion K

            #region Kan 4

            if ((redRadar = radarCr - (int)Math.Pow(2, 6)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN4CSR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxKAN4CSR.Checked = true; radarCr = -1; }
            }

            #endregion Kan 4

            #region Laser

            if ((redRadar = radarCr - (int)Math.Pow(2, 5)) >= 0)
            {
                if (redRadar > 0) { checkBoxLaserCz.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxLaserCz.Checked = true; radarCr = -1; }
            }

            #endregion Laser

            #region KaWide CZ

            if ((redRadar = radarCr - (int)Math.Pow(2, 4)) >= 0)
            {
                if (redRadar > 0) { checkBoxKaWideCR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxKaWideCR.Checked = true; radarCr = -1; }
            }

            #endregion KaWide CZ

            #region Kan 1

            if ((redRadar = radarCr - (int)Math.Pow(2, 3)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN1CSR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxKAN1CSR.Checked = true; radarCr = -1; }
            }

            #endregion Kan 1

            #region Kan 2

            if ((redRadar = radarCr - (int)Math.Pow(2, 2)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN2CSR.Checked = true; radarCr = redRadar; }
                if (redRadar == 0) { checkBoxKAN2CSR.Checked = true; radarCr = -1; }
            }

            #endregion Kan 2

            #region Kan 3

            // This is the last bit read, so the remainder is not stored.
            if ((redRadar = radarCr - (int)Math.Pow(2, 1)) >= 0)
            {
                // Both branches tick the box, so the rule is simply a remainder of zero or more.
                if (redRadar > 0) checkBoxKAN3CSR.Checked = true;
                if (redRadar == 0) checkBoxKAN3CSR.Checked = true;
            }

            #endregion Kan 3

            #endregion CZ

            #region EU

            #region Rep

            // The EU value runs through the same bit order into the EU tab's boxes; it does not
            // depend on the CZ result.
            if ((redRadar = radarEu - (int)Math.Pow(2, 13)) >= 0)
            {
                if (redRadar > 0) { checkBoxXEU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxXEU.Checked = true; radarEu = -1; }
            }

            #endregion Rep

            #region K1 Narrow

            if ((redRadar = radarEu - (int)Math.Pow(2, 11)) >= 0)
            {
                if (redRadar > 0) { checkBoxK1NarrowEu.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxK1NarrowEu.Checked = true; radarEu = -1; }
            }

            #endregion K1 Narrow

            #region K

            if ((redRadar = radarEu - (int)Math.Pow(2, 10)) >= 0)
            {
                if (redRadar > 0) { checkBoxKEU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxKEU.Checked = true; radarEu = -1; }
            }

            #endregion K

            #region Kan 4

            if ((redRadar = radarEu - (int)Math.Pow(2, 6)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN4EU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxKAN4EU.Checked = true; radarEu = -1; }
            }

            #endregion Kan 4

            #region Laser

            if ((redRadar = radarEu - (int)Math.Pow(2, 5)) >= 0)
            {
                if (redRadar > 0) { checkBoxLaserEu.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxLaserEu.Checked = true; radarEu = -1; }
            }

            #endregion Laser

            #region KaWide EU

            if ((redRadar = radarEu - (int)Math.Pow(2, 4)) >= 0)
            {
                if (redRadar > 0) { checkBoxKaWideEU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxKaWideEU.Checked = true; radarEu = -1; }
            }

            #endregion KaWide EU

            #region Kan 1

            if ((redRadar = radarEu - (int)Math.Pow(2, 3)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN1EU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxKAN1EU.Checked = true; radarEu = -1; }
            }

            #endregion Kan 1

            #region Kan 2

            if ((redRadar = radarEu - (int)Math.Pow(2, 2)) >= 0)
            {
                if (redRadar > 0) { checkBoxKAN2EU.Checked = true; radarEu = redRadar; }
                if (redRadar == 0) { checkBoxKAN2EU.Checked = true; radarEu = -1; }
            }

            #endregion Kan 2

            #region Kan 3

            if ((redRadar = radarEu - (int)Math.Pow(2, 1)) >= 0)
            {
                if (redRadar > 0) checkBoxKAN3EU.Checked = true;
                if (redRadar == 0) checkBoxKAN3EU.Checked = true;
            }

            #endregion Kan 3

            #endregion EU

            #region SK

            #region Rep

            // The third value fills the boxes of the third tab, even when that tab has been
            // removed from the control.
            if ((redRadar = radarSk - (int)Math.Pow(2, 13)) >= 0)
            {
                if (redRadar > 0) { checkBoxXInd.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxXInd.Checked = true; radarSk = -1; }
            }

            #endregion Rep

            #region K1 Narrow

            if ((redRadar = radarSk - (int)Math.Pow(2, 11)) >= 0)
            {
                if (redRadar > 0) { checkBoxK1NarrowInd.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxK1NarrowInd.Checked = true; radarSk = -1; }
            }

            #endregion K1 Narrow

            #region K

            if ((redRadar = radarSk - (int)Math.Pow(2, 10)) >= 0)
            {
                if (redRadar > 0) { checkBoxKInd.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxKInd.Checked = true; radarSk = -1; }
            }

            #endregion K

            #region Kan 4

            if ((redRadar = radarSk - (int)Math.Pow(2, 6)) >= 0)
            {
                if (redRadar > 0) { checkBoxKan4Ind.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxKan4Ind.Checked = true; radarSk = -1; }
            }

            #endregion Kan 4

            #region Laser

            if ((redRadar = radarSk - (int)Math.Pow(2, 5)) >= 0)
            {
                if (redRadar > 0) { checkBoxLaserSk.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxLaserSk.Checked = true; radarSk = -1; }
            }

            #endregion Laser

            #region KaWide IND

            if ((redRadar = radarSk - (int)Math.Pow(2, 4)) >= 0)
            {
                if (redRadar > 0) { checkBoxKaWideInd.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxKaWideInd.Checked = true; radarSk = -1; }
            }

            #endregion KaWide IND

            #region Kan 1

            if ((redRadar = radarSk - (int)Math.Pow(2, 3)) >= 0)
            {
                if (redRadar > 0) { checkBoxKan1Ind.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxKan1Ind.Checked = true; radarSk = -1; }
            }

            #endregion Kan 1

            #region Kan 2

            if ((redRadar = radarSk - (int)Math.Pow(2, 2)) >= 0)
            {
                if (redRadar > 0) { checkBoxKan2Ind.Checked = true; radarSk = redRadar; }
                if (redRadar == 0) { checkBoxKan2Ind.Checked = true; radarSk = -1; }
            }

            #endregion Kan 2

            #region Kan 3

            if ((redRadar = radarSk - (int)Math.Pow(2, 1)) >= 0)
            {
                if (redRadar > 0) checkBoxKan3Ind.Checked = true;
                if (redRadar == 0) checkBoxKan3Ind.Checked = true;
            }

            #endregion Kan 3

            #endregion SK
        }

        /// <summary>
        /// Rebuilds each region's integer from scratch by adding 2^bit for every ticked box, using
        /// the same bits that Load975Settings reads. Example: K, Laser and Kan 2 ticked give 1024 +
        /// 32 + 4 = 1060. All three model values are written on every call.
        /// </summary>
        public void SetBeltronics975()
        {
            #region CZ

            // Starts at zero, so a box that is not ticked clears its bit instead of keeping an
            // earlier value.
            var valueCr = 0;
            // The foreach casts every child to CheckBox, so a control of any other type added to
            // the page would throw InvalidCastException.
            foreach (CheckBox cb in tabPageCz.Controls)
            {
                // Matches on the Name strings set in the designer; a renamed box falls through the
                // switch and its bit is lost without any error.
                switch (cb.Name)
                {
                    case "checkBoxKaWideCR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 4);
                        break;

                    case "checkBoxKCSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 10);
                        break;

                    case "checkBoxK1NarrowCSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 11);
                        break;

                    case "checkBoxKAN1CSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 3);
                        break;

                    case "checkBoxKAN2CSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 2);
                        break;

                    case "checkBoxKAN3CSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 1);
                        break;

                    case "checkBoxKAN4CSR":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 6);
                        break;

                    case "checkBoxXCSR":
                        // Bit 13 is the highest bit used, so one region's value never exceeds
                        // 11390.
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 13);
                        break;

                    case "checkBoxLaserCz":
                        if (cb.Checked)
                            valueCr += (int)Math.Pow(2, 5);
                        break;
                }
            }
            // The whole value is replaced, so bits 12, 9 to 7 and 0 are always written as zero.
            _radarModuleModel.RadarCZ = valueCr;

            #endregion CZ

            #region EU

            var valueEurope = 0;
            // The Europe tab holds the seven boxes created first in the designer, plus K1 Narrow
            // and Laser.
            foreach (CheckBox cb in tabPageEurope.Controls)
            {
                switch (cb.Name)
                {
                    case "checkBoxKaWideEU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 4);
                        break;

                    case "checkBoxK1NarrowEu":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 11);
                        break;

                    case "checkBoxKEU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 10);
                        break;

                    case "checkBoxKAN1EU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 3);
                        break;

                    case "checkBoxKAN2EU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 2);
                        break;

                    case "checkBoxKAN3EU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 1);
                        break;

                    case "checkBoxKAN4EU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 6);
                        break;

                    case "checkBoxXEU":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 13);
                        break;

                    case "checkBoxLaserEu":
                        if (cb.Checked)
                            valueEurope += (int)Math.Pow(2, 5);
                        break;
                }
            }
            _radarModuleModel.RadarEU = valueEurope;

            #endregion EU

            #region SK

            var valueSk = 0;
            // TabPages.Remove takes the page off the tab control without disposing it, so its
            // boxes keep their state and RadarSK is still written.
            foreach (CheckBox cb in tabPageInd.Controls)
            {
                switch (cb.Name)
                {
                    case "checkBoxKaWideInd":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 4);
                        break;

                    case "checkBoxK1NarrowInd":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 11);
                        break;

                    case "checkBoxKInd":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 10);
                        break;

                    case "checkBoxKan1Ind":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 3);
                        break;

                    case "checkBoxKan2Ind":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 2);
                        break;

                    case "checkBoxKan3Ind":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 1);
                        break;

                    case "checkBoxKan4Ind":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 6);
                        break;

                    case "checkBoxXInd":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 13);
                        break;

                    case "checkBoxLaserSk":
                        if (cb.Checked)
                            valueSk += (int)Math.Pow(2, 5);
                        break;
                }
            }
            // When the third tab is never shown and nothing ticks its boxes, this writes 0.
            _radarModuleModel.RadarSK = valueSk;

            #endregion SK
        }

        /// <summary>
        /// Attached to CheckedChanged on all 27 boxes, and also to Click on checkBoxXCSR, so one
        /// click there runs the rebuild twice with the same result.
        /// </summary>
        private void CheckBoxKaWideCrCheckedChanged(object sender, EventArgs e)
        {
            // The sender is ignored: one change rebuilds and writes all three regions, not only
            // the region that changed.
            SetBeltronics975();
        }
    }
}
