/*
 * Overwrites a file the user picks with 4194304 bytes of 0xFF, after a Yes/No message and a save
 * dialog. ConfirmCleanUsrDat asks the user, lets the dialog create the file, releases it and
 * passes its path to CleanUsrDat, which writes the bytes and leaves any error to its caller.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Tools.Locale;
using Tools.Controllers;

namespace Tools.Controllers
{
    internal class DataCleaner
    {
        public void ConfirmCleanUsrDat()
        {
            var sfb = new SaveFileDialog();

            if (MessageBox.Show(LStrings.ConfDelUsrDat, LStrings.ConfDelUsrDatCaption,
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                sfb.Filter = LStrings.FilterDat;
                sfb.FileName = "usr";
                sfb.InitialDirectory = " ";

                if (sfb.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        using (var sw = sfb.OpenFile())
                        {
                            var souborusr = sfb.FileName;

                            try
                            {
                                // The handle from OpenFile is released before CleanUsrDat opens
                                // the same path again with FileMode.Create.
                                sw.Close();

                                CleanUsrDat(souborusr);

                                MessageBox.Show(LStrings.DelUsrDatSuccess);
                            }
                            catch (Exception except)
                            {
                                MessageBox.Show(except.ToString());
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Reached when OpenFile itself fails, for example when the chosen file
                        // cannot be created.
                        MessageBox.Show(LStrings.CantReadFile);
                    }
                }
            }
        }

        public void CleanUsrDat(string souborusr)
        {
            var fs = new FileStream(souborusr, FileMode.Create);
            var bw = new BinaryWriter(fs);

            try
            {
                var vycisti = Convert.ToByte(0xFF);
                // 262144 passes of 16 bytes give 4194304 bytes, the same length SaveDatabase sets
                // for a user database. Every byte is 0xFF, and NactiData stops loading at a type
                // byte of 255.
                for (var i = 0; i < 262144; i++)
                {
                    for (var ii = 0; ii < 16; ii++)
                        bw.Write(Convert.ToByte(vycisti));
                }
                bw.Flush();
            }
            finally
            {
                // A failed write goes to the caller, which shows it instead of the success.
                bw.Close();
                fs.Close();
            }
        }
    }
}
