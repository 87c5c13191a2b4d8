/*
 * Links three tab pages of check boxes to three packed integers, with one bit per box in the range
 * 2^0 to 2^15. LoadStiR turns the integers radarCr, radarEu and radarSk into checked boxes.
 * SetStiR does the reverse: it adds up the checked boxes of each page and writes the totals to
 * RadarCZ, RadarEU and RadarSK on a model. The designer wires every box's CheckedChanged to one
 * handler, which calls SetStiR on the model kept from construction. That model therefore follows
 * each click, and also each box that LoadStiR checks. The constructor may hide the tabPageSk page,
 * depending on the device version and the model's Radar value.
 */
using System;
using System.Windows.Forms;
using Tools.Controllers;
using Tools.Domain;
using Tools.Models;

namespace Tools.Forms.RadarModule
{
    public partial class BandwithBeltronicsStiRPlus : UserControl
    {
        /// <summary>
        /// Model given to the constructor. The change handler passes it to SetStiR on each box
        /// change, so it always holds the encoding of the boxes' latest state.
        /// </summary>
        RadarModuleModel _radarModuleModel;
        /// <summary>
        /// Resolved from the injector container in a field initializer, which runs before the
        /// constructor body. The container must therefore be able to supply IBaseDeviceInfo before
        /// any instance of this control is created.
        /// </summary>
        private readonly IBaseDeviceInfo baseDeviceInfo = OknoProgramu.InjectorContainer.GetInstance<IBaseDeviceInfo>();

        /// <summary>
        /// Builds the controls and then decides whether tabPageSk stays visible. The constructor
        /// does not call LoadStiR, so every box starts with its designer state until a caller loads
        /// values.
        /// </summary>
        public BandwithBeltronicsStiRPlus(RadarModuleModel radarModuleModel)
        {
            // Must run first: the tab pages and boxes that the lines below remove or use exist
            // only after InitializeComponent.
            InitializeComponent();
            _radarModuleModel = radarModuleModel;

            // tabPageSk stays only when DeviceVersion is EDeviceVersion.PII. Removing the page
            // from TabPages only hides it. The page object and its boxes remain, and SetStiR still
            // reads them.
            if (baseDeviceInfo.DeviceVersion != EDeviceVersion.PII)
                tabControlStiRPlus.TabPages.Remove(tabPageSk);

            // A second, independent reason to hide tabPageSk: Radar equal to 1, 2, 3 or 6. The
            // page is removed if either this test or the device-version test matches.
            if (_radarModuleModel.Radar == 1 || _radarModuleModel.Radar == 2 || _radarModuleModel.Radar == 3 || _radarModuleModel.Radar == 6)
                tabControlStiRPlus.TabPages.Remove(tabPageSk);
        }

        /// <summary>
        /// Decodes each argument from the top bit down, bit 15 then 14 and on to bit 0, and checks
        /// the box mapped to each set bit. The decoding follows the bit pattern for inputs from 0
        /// to 65535. A negative input makes every subtraction negative, so none of that group's
        /// boxes change. The method only ever sets Checked to true. A clear bit leaves its box as
        /// it was, so a control that already has checks keeps them. Each box that becomes checked
        /// fires CheckedChanged, which re-encodes all three pages into _radarModuleModel during the
        /// load.
        /// </summary>
        public void LoadStiR(int radarCr, int radarEu, int radarSk)
        {
            // Holds the remainder after each power of two is subtracted. It is reused for all
            // three inputs.
            int source;
            // Bit 15 goes to checkBoxLaserEnableCR. Example: radarCr = 40961. 40961 - 32768 =
            // 8193, which is at least 0, so Laser is checked and 8193 goes on. 8193 - 16384 is
            // negative, so K6 is skipped. 8193 - 8192 = 1, so X is checked. Bits 12 to 1 are then
            // negative, and 1 - 1 = 0 checks Ka5. The result is three boxes, matching 32768 + 8192
            // + 1.
            if ((source = radarCr - (int)Math.Pow(2, 15)) >= 0)
            {
                // A positive remainder means lower bits are still set, so the reduced value is
                // carried on to the next, smaller power.
                if (source > 0)
                {
                    checkBoxLaserEnableCR.Checked = true;
                    radarCr = source;
                }
                // A zero remainder means this was the last set bit. Replacing the value with -1
                // keeps every later subtraction negative, so no lower box is checked.
                if (source == 0)
                {
                    checkBoxLaserEnableCR.Checked = true;
                    radarCr = -1;
                }
            }                                                        
            // Bit 14 goes to checkBoxK6EnableCR. The CR bit order is: 15 Laser, 14 K6, 13 X, 12
            // K5, 11 K4, 10 K7, 9 K3, 8 K2, 7 K1, 6 Ka6, 5 KA1, 4 Ka7, 3 Ka2, 2 Ka3, 1 Ka4, 0 Ka5.
            // SetStiR must use the same powers for a round trip.
            if ((source = radarCr - (int)Math.Pow(2, 14)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK6EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK6EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 13)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxXEnable.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxXEnable.Checked = true;
                    radarCr = -1;
                }
            }            
            if ((source = radarCr - (int)Math.Pow(2, 12)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK5EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK5EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 11)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK4EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK4EnableCR.Checked = true;
                    radarCr = -1;
                }
            }                                            
                                                            
                                                            
            // Bit 10 sets checkBoxK7EnableCSR, a box whose name ends in CSR on the Cz page.
            // SetStiR matches it by that exact name.
            if ((source = radarCr - (int)Math.Pow(2, 10)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK7EnableCSR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK7EnableCSR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 9)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK3EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK3EnableCR.Checked = true;
                    radarCr = -1;
                }
            }            
            if ((source = radarCr - (int)Math.Pow(2, 8)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK2EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK2EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 7)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK1EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxK1EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            // Bit 6 goes to checkBoxKa6EnableCSR, another CSR-named box from the Cz page.
            if ((source = radarCr - (int)Math.Pow(2, 6)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa6EnableCSR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxKa6EnableCSR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 5)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKA1EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxKA1EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 4)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa7EnableCR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxKa7EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 3)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa2EnableCSR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxKa2EnableCSR.Checked = true;
                    radarCr = -1;
                }
            }
            if ((source = radarCr - (int)Math.Pow(2, 2)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa3EnableCSR.Checked = true;
                    radarCr = source;
                }
                if (source == 0)
                {
                    checkBoxKa3EnableCSR.Checked = true;
                    radarCr = -1;
                }
            }
            // Here the positive branch checks Ka4 but keeps radarCr unreduced. This step is
            // reached with 2 or 3 when the input is in range. With 3, the value stays 3, and the
            // bit-0 step computes 3 - 1 = 2, so Ka5 is checked too. With 2, the value becomes -1,
            // and Ka5 stays as it was.
            if ((source = radarCr - (int)Math.Pow(2, 1)) >= 0)
            {
                if (source > 0) checkBoxKa4EnableCR.Checked = true;
                if (source == 0)
                {
                    checkBoxKa4EnableCR.Checked = true;
                    radarCr = -1;
                }
            }
            // Both branches check Ka5, because any value of 1 or more at this step means bit 0 is
            // taken as set. Nothing is reduced, since this is the last bit.
            if ((source = radarCr - (int)Math.Pow(2, 0)) >= 0)
            {
                if (source > 0) checkBoxKa5EnableCR.Checked = true;
                if (source == 0) checkBoxKa5EnableCR.Checked = true;
            }

            //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU //EU 
            if ((source = radarEu - (int)Math.Pow(2, 15)) >= 0)
            {
                // The EU input uses the same bit layout as CR: 15 Laser, 14 K6, 13 X, and so on
                // down to 0 Ka5. The subtraction pattern is the same.
                if (source > 0)
                {
                    checkBoxLaserEnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxLaserEnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 14)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK6EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK6EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 13)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxXEnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxXEnableEU.Checked = true;
                    radarEu = -1;
                }
            }            
            if ((source = radarEu - (int)Math.Pow(2, 12)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK5EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK5EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 11)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK4EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK4EnableEU.Checked = true;
                    radarEu = -1;
                }
            }                                            
                                                            
                                                            
            // Bit 10 goes to checkBoxK7EnableEU. This matches the K7 position of the CR group.
            if ((source = radarEu - (int)Math.Pow(2, 10)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK7EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK7EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 9)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK3EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK3EnableEU.Checked = true;
                    radarEu = -1;
                }
            }            
            if ((source = radarEu - (int)Math.Pow(2, 8)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK2EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK2EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 7)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxK1EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxK1EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 6)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa6EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxKa6EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 5)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKA1EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxKA1EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 4)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa7EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxKa7EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 3)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa2EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxKa2EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 2)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKa3EnableEU.Checked = true;
                    radarEu = source;
                }
                if (source == 0)
                {
                    checkBoxKa3EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            // Same as the CR bit-1 step: the value stays unreduced on a positive remainder, and
            // the bit-0 step below still decodes it as traced for CR.
            if ((source = radarEu - (int)Math.Pow(2, 1)) >= 0)
            {
                if (source > 0) checkBoxKa4EnableEU.Checked = true;
                if (source == 0)
                {
                    checkBoxKa4EnableEU.Checked = true;
                    radarEu = -1;
                }
            }
            if ((source = radarEu - (int)Math.Pow(2, 0)) >= 0)
            {
                // Any remainder of 0 or more at bit 0 checks Ka5 for EU.
                if (source > 0) checkBoxKa5EnableEU.Checked = true;
                if (source == 0) checkBoxKa5EnableEU.Checked = true;
            }


            //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK //SK
            if ((source = radarSk - (int)Math.Pow(2, 15)) >= 0)
            {
                // The SK layout uses different boxes in the same positions: 15 Laser, 14 Mtrd, 13
                // X, 12 Kn5, 11 Kn4, 10 K, 9 Kn3, 8 Kn2, 7 Kn1, 6 Kan6, 5 Kan1, 4 KaWide, 3 Kan2,
                // 2 Kan3, 1 Kan4, 0 Kan5. These boxes are set even when tabPageSk has been removed
                // from the tab control.
                if (source > 0)
                {
                    checkBoxLaserSk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxLaserSk.Checked = true;
                    radarSk = -1;
                }
            }
            // Bit 14 goes to checkBoxMtrdSk. In the CR and EU groups this position belongs to K6.
            if ((source = radarSk - (int)Math.Pow(2, 14)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxMtrdSk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxMtrdSk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 13)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxXSk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxXSk.Checked = true;
                    radarSk = -1;
                }
            }            
            if ((source = radarSk - (int)Math.Pow(2, 12)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKn5Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKn5Sk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 11)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKn4Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKn4Sk.Checked = true;
                    radarSk = -1;
                }
            }                                            
                                                            
                                                            
            // Bit 10 goes to checkBoxKSk.
            if ((source = radarSk - (int)Math.Pow(2, 10)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKSk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKSk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 9)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKn3Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKn3Sk.Checked = true;
                    radarSk = -1;
                }
            }            
            if ((source = radarSk - (int)Math.Pow(2, 8)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKn2Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKn2Sk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 7)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKn1Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKn1Sk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 6)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKan6Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKan6Sk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 5)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKan1Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKan1Sk.Checked = true;
                    radarSk = -1;
                }
            }
            // Bit 4 goes to checkBoxKaWideSk. In the CR and EU groups this position belongs to
            // Ka7.
            if ((source = radarSk - (int)Math.Pow(2, 4)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKaWideSk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKaWideSk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 3)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKan2Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKan2Sk.Checked = true;
                    radarSk = -1;
                }
            }
            if ((source = radarSk - (int)Math.Pow(2, 2)) >= 0)
            {
                if (source > 0)
                {
                    checkBoxKan3Sk.Checked = true;
                    radarSk = source;
                }
                if (source == 0)
                {
                    checkBoxKan3Sk.Checked = true;
                    radarSk = -1;
                }
            }
            // As in the other groups, a positive remainder checks Kan4 without reducing the value,
            // and the bit-0 step below then also checks Kan5.
            if ((source = radarSk - (int)Math.Pow(2, 1)) >= 0)
            {
                if (source > 0) checkBoxKan4Sk.Checked = true;
                if (source == 0)
                {
                    checkBoxKan4Sk.Checked = true;
                    radarSk = -1;
                }
            }
            // Final SK step: a value of 1 or more checks Kan5.
            if ((source = radarSk - (int)Math.Pow(2, 0)) >= 0)
            {
                if (source > 0) checkBoxKan5Sk.Checked = true;
                if (source == 0) checkBoxKan5Sk.Checked = true;
            }
        }

       
        /// <summary>
        /// Re-encodes all three pages and writes the totals to the model that is passed in. Each
        /// checked box adds its power of two. Each name appears once per switch, so the sum equals
        /// the bitwise OR of those bits and stays within 0 to 65535. The method only reads box
        /// states, so calling it repeatedly gives the same result.
        /// </summary>
        public void SetStiR(RadarModuleModel radarModuleModel)
        {
            // Starts at 0, so with no boxes checked RadarCZ is written as 0, not left unchanged.
            int radarCz = 0;
            // The foreach casts every child of the page to CheckBox, so each control on these
            // pages must be a CheckBox. Any other control type would make the cast throw.
            foreach (CheckBox checkBox in tabPageCz.Controls)
            {
                // Matching is by the designer's Name string. A box renamed in the designer without
                // this case being updated contributes no bit, and no error is raised.
                switch (checkBox.Name)
                {
                    // Case order does not matter, because each case adds a distinct power.
                    // Example: Laser, X and Ka5 checked gives 32768 + 8192 + 1 = 40961, which
                    // LoadStiR decodes back to the same three boxes.
                    case "checkBoxKa5EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 0);
                        break;
                    case "checkBoxKA1EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 5);
                        break;
                    case "checkBoxK4EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 11);
                        break;
                    case "checkBoxK5EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 12);
                        break;
                    case "checkBoxK6EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 14);
                        break;
                    case "checkBoxXEnable":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 13);
                        break;
                    case "checkBoxLaserEnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 15);
                        break;
                    case "checkBoxK1EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 7);
                        break;
                    case "checkBoxK2EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 8);
                        break;
                    case "checkBoxK3EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 9);
                        break;
                    case "checkBoxKa7EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 4);
                        break;
                    // Bit 10 belongs to the CSR-named K7 box, the same position that LoadStiR
                    // decodes into checkBoxK7EnableCSR.
                    case "checkBoxK7EnableCSR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 10);
                        break;
                    case "checkBoxKa2EnableCSR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 3);
                        break;
                    case "checkBoxKa3EnableCSR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 2);
                        break;
                    case "checkBoxKa4EnableCR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 1);
                        break;
                    case "checkBoxKa6EnableCSR":
                        if (checkBox.Checked)
                            radarCz += (int)Math.Pow(2, 6);
                        break;
                }
            }
            // Overwrites RadarCZ with the freshly computed total. The value is not combined with
            // the previous one.
            radarModuleModel.RadarCZ = radarCz;



            // The EU total is built the same way from tabPageEu, with the same powers as the CR
            // layout.
            int radarEu = 0;
            foreach (CheckBox checkBox in tabPageEu.Controls)
            {
                switch (checkBox.Name)
                {
                    case "checkBoxK3EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 9);
                        break;
                    case "checkBoxK2EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 8);
                        break;
                    case "checkBoxK1EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 7);
                        break;
                    case "checkBoxLaserEnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 15);
                        break;
                    case "checkBoxXEnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 13);
                        break;
                    case "checkBoxK6EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 14);
                        break;
                    case "checkBoxK5EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 12);
                        break;
                    case "checkBoxKa5EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 0);
                        break;
                    case "checkBoxKA1EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 5);
                        break;
                    case "checkBoxK4EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 11);
                        break;
                    case "checkBoxKa7EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 4);
                        break;
                    case "checkBoxK7EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 10);
                        break;
                    case "checkBoxKa2EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 3);
                        break;
                    case "checkBoxKa3EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 2);
                        break;
                    case "checkBoxKa4EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 1);
                        break;
                    case "checkBoxKa6EnableEU":
                        if (checkBox.Checked)
                            radarEu += (int)Math.Pow(2, 6);
                        break;
                }
            }
            // Overwrites RadarEU. During a LoadStiR call this can run before the EU boxes have
            // been loaded, so at that moment the value reflects only the boxes checked so far.
            radarModuleModel.RadarEU = radarEu;

            // tabPageSk is read even when the constructor has removed it from the tab control,
            // because the page still owns its boxes. Those boxes stay unchecked unless LoadStiR or
            // earlier state checked them.
            int radarSk = 0;
            foreach (CheckBox checkBox in tabPageSk.Controls)
            {
                switch (checkBox.Name)
                {
                    case "checkBoxKn3Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 9);
                        break;
                    case "checkBoxKn2Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 8);
                        break;
                    case "checkBoxKn1Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 7);
                        break;
                    case "checkBoxLaserSk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 15);
                        break;
                    case "checkBoxXSk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 13);
                        break;
                    // Bit 14 goes to Mtrd, matching the position that LoadStiR reads for
                    // checkBoxMtrdSk.
                    case "checkBoxMtrdSk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 14);
                        break;
                    case "checkBoxKn5Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 12);
                        break;
                    case "checkBoxKan5Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 0);
                        break;
                    case "checkBoxKan1Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 5);
                        break;
                    case "checkBoxKn4Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 11);
                        break;
                    case "checkBoxKaWideSk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 4);
                        break;
                    case "checkBoxKSk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 10);
                        break;
                    case "checkBoxKan2Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 3);
                        break;
                    case "checkBoxKan3Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 2);
                        break;
                    case "checkBoxKan4Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 1);
                        break;
                    case "checkBoxKan6Sk":
                        if (checkBox.Checked)
                            radarSk += (int)Math.Pow(2, 6);
                        break;
                }
            }
            // Overwrites RadarSK. This is the last of the three model writes.
            radarModuleModel.RadarSK = radarSk;
        }

        /// <summary>
        /// Shared CheckedChanged handler for all 48 boxes on the three pages. Any single change
        /// re-encodes every page, not just the page of the sender. When LoadStiR checks boxes, this
        /// runs once for each box that actually changes state.
        /// </summary>
        private void CheckBoxK3EnableCRCheckedChanged(object sender, EventArgs e)
        {
            // Passes the model stored by the constructor. After the last change, RadarCZ, RadarEU
            // and RadarSK match the boxes on screen. If no box changes, for example after LoadStiR
            // with three zeros on a fresh control, the model is not written at all.
            SetStiR(_radarModuleModel);
        }
    }
}
