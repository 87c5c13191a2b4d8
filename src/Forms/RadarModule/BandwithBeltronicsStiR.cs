/*
 * Shows three 16-bit masks of radar band switches as rows of check boxes, one row per tab (CZ, EU
 * and SK), and keeps them in step with a RadarModuleModel. The constructor removes the SK tab
 * unless the device version is PII and the model's Radar value is other than 1, 2, 3 or 6.
 * LoadStiR turns three integers into check marks by subtracting powers of two from 2^15 down to
 * 2^0. SetStiR does the reverse: it sums the same powers for the checked boxes into RadarCZ,
 * RadarEU and RadarSK. All 48 boxes share one CheckedChanged handler that calls SetStiR on the
 * model given to the constructor, so any change to a box rewrites all three model fields at once.
 */
using System;
using System.Windows.Forms;
using Tools.Controllers;
using Tools.Domain;
using Tools.Models;
using Tools.Properties;

namespace Tools.Forms.RadarModule
{
    public partial class BandwithBeltronicsStiR : UserControl
    {
        #region Properties
        /// <summary>
        /// Model passed to the constructor. Its Radar value decides whether the SK tab is shown,
        /// and the shared CheckedChanged handler writes the three masks back into it. Nothing in
        /// this class replaces it after construction.
        /// </summary>
        private RadarModuleModel _radarModuleModel;
        /// <summary>
        /// Resolved from the container held by OknoProgramu while the instance is built. Field
        /// initializers run before the constructor body, so DeviceVersion can already be read in
        /// the tab check below.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();
        #endregion

        /// <summary>
        /// InitializeComponent has to run first, because the tab control and pages removed below
        /// only exist once it has built them.
        /// </summary>
        public BandwithBeltronicsStiR(RadarModuleModel radarModuleModel)
        {
            InitializeComponent();
            _radarModuleModel = radarModuleModel;

            // Removing a page only detaches it from the tab strip. tabPageSk and its sixteen boxes
            // still exist and stay referenced by the fields, so LoadStiR still sets them and
            // SetStiR still reads them into RadarSK while the tab is hidden.
            if (baseDeviceInfo.DeviceVersion != EDeviceVersion.PII )
            {
                tabControlStiR.TabPages.Remove(tabPageSk);
            }

            // A second, independent test: for these Radar values the SK tab is dropped even on a
            // PII device. Both tests may target the same page when both conditions hold.
            if (_radarModuleModel.Radar == 1 || _radarModuleModel.Radar == 2 || _radarModuleModel.Radar == 3 ||
                _radarModuleModel.Radar == 6)
            {
                tabControlStiR.TabPages.Remove(tabPageSk);
            } 
        }

        /// <summary>
        /// Decodes each argument as a 16-bit mask, highest bit first. Each step subtracts 2^k; a
        /// non-negative difference means the bit is set, so its box is checked and the difference
        /// becomes the remainder for the next lower bit. A difference of exactly zero means no
        /// lower bits remain, so the remainder becomes -1 and every later subtraction goes
        /// negative. Boxes are only ever checked and never cleared, so a bit absent from the value
        /// leaves its box as it already was.
        /// </summary>
        public void LoadStiR(int radarCr, int radarEu, int radarSk)
        {


            // Holds the difference for the current step. It is assigned inside each condition, so
            // the same number is first tested against zero and then kept as the new remainder.
            int t;

            // Example: radarCr = 40960 (32768 + 8192). Here t = 8192 > 0, so the Laser box is
            // checked and 8192 carries on. The 2^14 step is negative and skipped. The 2^13 step
            // gives t = 0, checks X and ends the CZ decode. Negative inputs check nothing. Tracing
            // 65536 instead leaves 32768 here, and every later step stays positive, so all sixteen
            // CZ boxes end up checked.
            if ((t = radarCr - (int)Math.Pow(2, 15)) >= 0)
            {
                if (t > 0)
                {
                    // Checking a box raises CheckedChanged when its state changes, and the handler
                    // runs SetStiR on the constructor's model. So during a load, RadarCZ, RadarEU
                    // and RadarSK are rewritten from the boxes as they stand, including pages not
                    // yet decoded. After the last box that changes, the model matches the full set
                    // of boxes.
                    checkBoxLaserEnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxLaserEnableCR.Checked = true;
                    // -1 marks the mask as used up. -1 minus any power of two is negative, so no
                    // lower CZ box can be checked after this.
                    radarCr = -1;
                }
            }


            // Bit 14 (16384): the same subtract-and-test step, applied to whatever remainder the
            // higher bits left. A remainder of -1 or one below 16384 skips it.
            if ((t = radarCr - (int)Math.Pow(2, 14)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK6EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK6EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            // Bit 13 (8192) drives checkBoxXEnable, the CZ box whose name has no CR suffix.
            // SetStiR adds 2^13 for it under the same name.
            if ((t = radarCr - (int)Math.Pow(2, 13)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxXEnable.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxXEnable.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 12)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK5EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK5EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 11)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK4EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK4EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            // Bit 10 (1024) maps to the K7 box whose name carries CSR. SetStiR adds 2^10 under
            // that exact name, so changing this pairing means changing both places together.
            if ((t = radarCr - (int)Math.Pow(2, 10)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK7EnableCSR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK7EnableCSR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 9)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK3EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK3EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 8)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK2EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK2EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 7)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK1EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxK1EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            // Bit 6 (64) drives the Ka6 box named with CSR, as 2^6 does in the CZ branch of
            // SetStiR.
            if ((t = radarCr - (int)Math.Pow(2, 6)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa6EnableCSR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxKa6EnableCSR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 5)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKA1EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxKA1EnableCR.Checked = true;

                    radarCr = -1;

                }
            }




            if ((t = radarCr - (int)Math.Pow(2, 4)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa7EnableCR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxKa7EnableCR.Checked = true;

                    radarCr = -1;

                }
            }


            // Example: a remainder of 12 reaching this step gives t = 4 > 0. Ka2 is checked and 4
            // carries on. The 2^2 step then gives t = 0, checks Ka3 and sets -1, so bits 1 and 0
            // stay untouched.
            if ((t = radarCr - (int)Math.Pow(2, 3)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa2EnableCSR.Checked = true;

                    radarCr = t;


                }


                if (t == 0)
                {
                    checkBoxKa2EnableCSR.Checked = true;

                    radarCr = -1;

                }
            }


            if ((t = radarCr - (int)Math.Pow(2, 2)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa3EnableCSR.Checked = true;
                    radarCr = t;
                }

                if (t == 0)
                {
                    checkBoxKa3EnableCSR.Checked = true;

                    radarCr = -1;

                }
            }

            // Unlike the higher steps, a positive difference here does not replace radarCr. The
            // remainder is below 4 at this point, so t > 0 only when it is 3. radarCr then stays
            // 3, and the last step computes 3 - 1 = 2 > 0, which still checks the bit-0 box.
            if ((t = radarCr - (int)Math.Pow(2, 1)) >= 0)
            {

                if (t > 0)
                {
                    checkBoxKa4EnableCR.Checked = true;

                }



                // A remainder of exactly 2 lands here: Ka4 is checked, and -1 keeps the bit-0 box
                // unchecked.
                if (t == 0)
                {
                    checkBoxKa4EnableCR.Checked = true;

                    radarCr = -1;

                }
            }

            // Last CZ step, for bit 0. Nothing follows it, so neither branch updates radarCr. For
            // a remainder of 1, the 2^1 step was negative and here t = 0 checks Ka5.
            if ((t = radarCr - (int)Math.Pow(2, 0)) >= 0)
            {
                if (t > 0)
                {

                    checkBoxKa5EnableCR.Checked = true;
                }

                if (t == 0)
                {

                    checkBoxKa5EnableCR.Checked = true;

                }
            }



            // The EU mask is decoded on its own, with the same layout as CZ: 2^15 Laser, 2^14 K6,
            // 2^13 X, 2^12 K5, 2^11 K4, 2^10 K7, 2^9 K3, 2^8 K2, 2^7 K1, 2^6 Ka6, 2^5 KA1, 2^4
            // Ka7, 2^3 Ka2, 2^2 Ka3, 2^1 Ka4, 2^0 Ka5.
            if ((t = radarEu - (int)Math.Pow(2, 15)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxLaserEnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxLaserEnableEU.Checked = true;
                    // Same end marker as in the CZ part. An EU value of exactly 32768 checks only
                    // the EU Laser box.
                    radarEu = -1;
                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 14)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK6EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK6EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 13)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxXEnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxXEnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 12)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK5EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK5EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 11)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK4EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK4EnableEU.Checked = true;
                    radarEu = -1;
                }
            }


            // Example: radarEu = 1536 reaches this step unchanged, since bits 15 to 11 are
            // negative. Here t = 512 > 0 checks K7 and carries 512. The 2^9 step then gives t = 0,
            // checks K3 and ends the EU decode.
            if ((t = radarEu - (int)Math.Pow(2, 10)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK7EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK7EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 9)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK3EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK3EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 8)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK2EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK2EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 7)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK1EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxK1EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 6)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa6EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxKa6EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 5)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKA1EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxKA1EnableEU.Checked = true;

                    radarEu = -1;

                }
            }




            // Bit 4 (16) checks Ka7 on the EU page. A remainder of exactly 16 ends the EU decode
            // here.
            if ((t = radarEu - (int)Math.Pow(2, 4)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa7EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxKa7EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 3)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa2EnableEU.Checked = true;

                    radarEu = t;


                }


                if (t == 0)
                {
                    checkBoxKa2EnableEU.Checked = true;

                    radarEu = -1;

                }
            }


            if ((t = radarEu - (int)Math.Pow(2, 2)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKa3EnableEU.Checked = true;
                    radarEu = t;
                }

                if (t == 0)
                {
                    checkBoxKa3EnableEU.Checked = true;

                    radarEu = -1;

                }
            }

            // As in the CZ part, a positive difference at bit 1 leaves radarEu unchanged. With a
            // remainder of 3, the last step sees 3 and still checks Ka5.
            if ((t = radarEu - (int)Math.Pow(2, 1)) >= 0)
            {

                if (t > 0)
                {
                    checkBoxKa4EnableEU.Checked = true;

                }



                if (t == 0)
                {
                    checkBoxKa4EnableEU.Checked = true;

                    radarEu = -1;

                }
            }

            // Final EU step. A remainder of 1 gives t = 0 and checks Ka5. A remainder of 3 kept
            // from the previous step gives t = 2 and also checks it.
            if ((t = radarEu - (int)Math.Pow(2, 0)) >= 0)
            {
                if (t > 0)
                {

                    checkBoxKa5EnableEU.Checked = true;
                }

                if (t == 0)
                {

                    checkBoxKa5EnableEU.Checked = true;

                }
            }




            // The SK mask uses the same sixteen positions, mapped onto the SK page, whose box
            // names differ from the CZ and EU ones. For example, bit 14 goes to checkBoxKn6Sk and
            // bit 4 to checkBoxKaWideSk. These boxes are filled even when the constructor removed
            // the SK tab.
            if ((t = radarSk - (int)Math.Pow(2, 15)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxLaserEnableSk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxLaserEnableSk.Checked = true;
                    radarSk = -1;
                }
            }


            // Bit 14 (16384) checks checkBoxKn6Sk. SetStiR adds 2^14 for the same name.
            if ((t = radarSk - (int)Math.Pow(2, 14)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn6Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn6Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 13)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxXSk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxXSk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 12)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn5Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn5Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 11)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn4Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn4Sk.Checked = true;

                    radarSk = -1;

                }
            }


            // Bit 10 (1024) checks checkBoxK7Sk. SetStiR adds 2^10 under that name, matching the
            // K7 position on the other two pages.
            if ((t = radarSk - (int)Math.Pow(2, 10)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxK7Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxK7Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 9)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn3Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn3Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 8)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn2Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn2Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 7)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKn1Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKn1Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 6)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKan6Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKan6Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 5)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKaN1Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKaN1Sk.Checked = true;

                    radarSk = -1;

                }
            }




            // Bit 4 (16) checks checkBoxKaWideSk, the SK counterpart of the Ka7 position on the
            // other pages.
            if ((t = radarSk - (int)Math.Pow(2, 4)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKaWideSk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKaWideSk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 3)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKan2Sk.Checked = true;

                    radarSk = t;


                }


                if (t == 0)
                {
                    checkBoxKan2Sk.Checked = true;

                    radarSk = -1;

                }
            }


            if ((t = radarSk - (int)Math.Pow(2, 2)) >= 0)
            {
                if (t > 0)
                {
                    checkBoxKan3Sk.Checked = true;
                    radarSk = t;
                }

                if (t == 0)
                {
                    checkBoxKan3Sk.Checked = true;

                    radarSk = -1;

                }
            }

            // Bit-1 step for SK. As in the other two parts, a positive difference leaves radarSk
            // unchanged, so a remainder of 3 still checks checkBoxKan5Sk in the final step.
            if ((t = radarSk - (int)Math.Pow(2, 1)) >= 0)
            {

                if (t > 0)
                {
                    checkBoxKan4Sk.Checked = true;

                }



                if (t == 0)
                {
                    checkBoxKan4Sk.Checked = true;

                    radarSk = -1;

                }
            }

            // Last step of the whole load. For radarSk = 1, every earlier step was negative and
            // here t = 0 checks checkBoxKan5Sk.
            if ((t = radarSk - (int)Math.Pow(2, 0)) >= 0)
            {
                if (t > 0)
                {

                    checkBoxKan5Sk.Checked = true;
                }

                if (t == 0)
                {

                    checkBoxKan5Sk.Checked = true;

                }
            }
        }

        /// <summary>
        /// Rebuilds all three masks from the current boxes and stores them on the given model,
        /// replacing RadarCZ, RadarEU and RadarSK. It uses the same bit per box as LoadStiR, so
        /// loading a value and saving again returns it for any value from 0 to 65535. Each box name
        /// occurs once per page, so each power of two is added at most once. Addition therefore
        /// acts like a bitwise OR, and every sum stays between 0 and 65535.
        /// </summary>
        public void SetStiR(RadarModuleModel radarModuleModel)
        {
            // new int() is 0. Starting from zero means unchecked boxes add nothing, and the
            // model's previous RadarCZ value plays no part in the result.
            var radarCz = new int();
            // foreach casts every child of the page to CheckBox. The page must therefore hold only
            // check boxes; any other control there would throw InvalidCastException.
            foreach (CheckBox checkbox in tabPageCZ.Controls)
            {
                // Boxes are matched by their Name string, which the designer sets equal to the
                // field name. A name with no case falls through without adding a bit, so renaming
                // a box also needs its case label changed.
                switch (checkbox.Name)
                {
                    // Example: Laser, X and Ka5 checked give 32768 + 8192 + 1 = 40961. LoadStiR
                    // decodes that back to the same three boxes.
                    case "checkBoxKa5EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 0);
                        }

                        break;


                    case "checkBoxKA1EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 5);
                        }

                        break;

                    case "checkBoxK4EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 11);
                        }

                        break;

                    case "checkBoxK5EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 12);
                        }

                        break;

                    case "checkBoxK6EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 14);
                        }

                        break;

                    case "checkBoxXEnable":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 13);
                        }

                        break;

                    case "checkBoxLaserEnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 15);
                        }

                        break;

                    case "checkBoxK1EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 7);
                        }

                        break;

                    case "checkBoxK2EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 8);
                        }

                        break;

                    case "checkBoxK3EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 9);
                        }

                        break;

                    case "checkBoxKa7EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 4);
                        }

                        break;

                    // The CSR-named boxes live on the CZ page and follow the CZ layout: K7 at
                    // 2^10, Ka2 at 2^3, Ka3 at 2^2 and Ka6 at 2^6.
                    case "checkBoxK7EnableCSR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 10);
                        }

                        break;

                    case "checkBoxKa2EnableCSR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 3);
                        }

                        break;

                    case "checkBoxKa3EnableCSR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 2);
                        }

                        break;

                    case "checkBoxKa4EnableCR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 1);
                        }

                        break;

                    case "checkBoxKa6EnableCSR":
                        if (checkbox.Checked)
                        {
                            radarCz += (int)Math.Pow(2, 6);
                        }

                        break;
                }
            }
            // The model is assigned only after the whole page has been summed, so it never holds a
            // half-built CZ mask from this loop.
            radarModuleModel.RadarCZ = radarCz;




            // Example: K3 and K2 checked on the EU page give 512 + 256 = 768. LoadStiR later
            // checks K3 with remainder 256, then K2 with t = 0.
            var radarEu = new int();
            // Iteration follows the order the designer added the controls in, not bit order. That
            // order has no effect on the result, because each case adds a distinct power of two.
            foreach (CheckBox checkbox in tabPageEu.Controls)
            {
                switch (checkbox.Name)
                {

                    case "checkBoxK3EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 9);
                        }

                        break;

                    case "checkBoxK2EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 8);
                        }

                        break;

                    case "checkBoxK1EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 7);
                        }


                        break;

                    case "checkBoxLaserEnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 15);
                        }

                        break;

                    case "checkBoxXEnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 13);
                        }

                        break;

                    case "checkBoxK6EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 14);
                        }

                        break;

                    case "checkBoxK5EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 12);
                        }

                        break;

                    case "checkBoxKa5EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 0);
                        }

                        break;

                    case "checkBoxKA1EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 5);
                        }

                        break;

                    case "checkBoxK4EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 11);
                        }

                        break;

                    case "checkBoxKa7EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 4);
                        }

                        break;

                    case "checkBoxK7EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 10);
                        }

                        break;

                    case "checkBoxKa2EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 3);
                        }

                        break;

                    case "checkBoxKa3EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 2);
                        }

                        break;

                    case "checkBoxKa4EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 1);
                        }

                        break;

                    case "checkBoxKa6EnableEU":
                        if (checkbox.Checked)
                        {
                            radarEu += (int)Math.Pow(2, 6);
                        }

                        break;
                }
            }
            // Replaces RadarEU outright. With no EU box checked, it becomes 0.
            radarModuleModel.RadarEU = radarEu;


            // The SK page is summed whether or not its tab is still shown. When hidden, its boxes
            // keep whatever LoadStiR or their initial state gave them, and that value is still
            // written.
            var radarSk = new int();
            // Same cast rule as for the other pages: the SK page must contain only CheckBox
            // controls.
            foreach (CheckBox checkbox in tabPageSk.Controls)
            {
                switch (checkbox.Name)
                {

                    // Bit positions match the SK part of LoadStiR, so, for example, checkBoxKn3Sk
                    // at 2^9 and checkBoxKn2Sk at 2^8 give 768 together.
                    case "checkBoxKn3Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 9);
                        }

                        break;

                    case "checkBoxKn2Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 8);
                        }

                        break;

                    case "checkBoxKn1Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 7);
                        }


                        break;

                    case "checkBoxLaserEnableSk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 15);
                        }

                        break;

                    case "checkBoxXSk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 13);
                        }

                        break;

                    case "checkBoxKn6Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 14);
                        }

                        break;

                    case "checkBoxKn5Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 12);
                        }

                        break;

                    case "checkBoxKan5Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 0);
                        }

                        break;

                    case "checkBoxKaN1Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 5);
                        }

                        break;

                    case "checkBoxKn4Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 11);
                        }

                        break;

                    case "checkBoxKaWideSk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 4);
                        }

                        break;

                    case "checkBoxK7Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 10);
                        }

                        break;

                    case "checkBoxKan2Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 3);
                        }

                        break;

                    case "checkBoxKan3Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 2);
                        }

                        break;

                    case "checkBoxKan4Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 1);
                        }

                        break;

                    case "checkBoxKan6Sk":
                        if (checkbox.Checked)
                        {
                            radarSk += (int)Math.Pow(2, 6);
                        }

                        break;
                }
            }
            // All three model fields are now replaced, regardless of which page held the box that
            // triggered the call.
            radarModuleModel.RadarSK = radarSk;

        }

        /// <summary>
        /// Shared CheckedChanged handler for all 48 boxes on the three pages. It ignores the sender
        /// and re-encodes every page into the model kept from the constructor, so a change on one
        /// page also rewrites the other two fields from their boxes.
        /// </summary>
        private void CheckBoxK3EnableCRCheckedChanged(object sender, EventArgs e)
        {
            SetStiR(_radarModuleModel);
        }
    }
}
