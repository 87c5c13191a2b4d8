using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tools.Locale;

namespace Protector_Tools
{
    /// <summary>
    /// Program settings kept in properties.config next to the executable, one "key;value" line per
    /// setting.
    /// </summary>
    public class NastaveniProgramu
    {
        
        //Nastavení PROGRAMU (ukládá se)
        public bool KontrolovatAktualizaceAplikace;
        public bool KontrolovatAktualizaceDatabaze;
        public string CestakDatabazi;
        public int CurDBversion;
        public bool ZobrazovatDat2;
        public bool ZobrazovatServisniBody;
        public bool ZobrazovatFakeBody;
        public string Jazyk;
        public string MapProvider;
        public bool FirstStartAfterUpdate = false;
        public bool IsRegistered;
        private bool _foundLocalization = false;
        private bool _founfFirstStartAfterUpdate = false;
        private bool _foundMapPrivider = false;
        private bool _foundEmail = false;
        public string DbDescription = "";
        public string Email = "email";
        

        /// <summary>
        /// Nastaví vlastnosi objektu z konfiguraku
        /// </summary>
        public void ZiskatNastaveniAplikace(bool isUpgrade)
        {

            // On first run the file is created with default values, then read back by the same
            // code below.
            if (!File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config"))
            {

                FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);

                sw.WriteLine("MapProvider;BingMap");
                sw.WriteLine("gpsBodyNastaveniZapnuto;false");
                sw.WriteLine("kontrolovatAktualizaceAplikace;false");
                sw.WriteLine("kontrolovatAktualizaceDatabaze;false");
                sw.WriteLine("cestakDatabazi;" + Path.GetDirectoryName(Application.ExecutablePath) + "/kam.dat");
                sw.WriteLine("curDBversion;0");
                sw.WriteLine("dbDescription;");
                sw.WriteLine("zobrazovatDat2;false");
                sw.WriteLine("zobrazovatServisniBody;false");
                sw.WriteLine("zobrazovatFakeBody;false");
                sw.WriteLine("lang;cs-CZ");
                sw.WriteLine("firstStartAfterUpdate;true");
                sw.WriteLine("email;email");

                sw.Close();
                fs.Close();

            }

            FileStream fsReader = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Open);
            StreamReader srReader = new StreamReader(fsReader, Encoding.Default);
            var data = srReader.ReadToEnd();
            // Closed before parsing, so a value that fails conversion leaves no file open.
            srReader.Close();
            fsReader.Close();
            // Lines are split on '\n' only, so each value keeps the '\r' that WriteLine adds.
            // String values are trimmed for that reason; Boolean and Int32 parsing accept trailing
            // white space.
            var radky = data.Split('\n');
            foreach (string radek in radky)
            {
                try
                {
                    // A line without ';', such as the empty piece after the last newline, has no
                    // index 1 and is skipped by the catch below. Only the text between the first
                    // and second ';' is taken as the value.
                    string[] editedRadek = radek.Split(';');
                    string klic = editedRadek[0];
                    string hodnota = editedRadek[1];
                    // Unknown keys are ignored, and a key that appears twice keeps its last value.
                    switch (klic)
                    {
                        case "MapProvider":
                            MapProvider = hodnota.TrimEnd();
                            _foundMapPrivider = true;
                            break;

                        case "kontrolovatAktualizaceAplikace":
                            KontrolovatAktualizaceAplikace = Convert.ToBoolean(hodnota);
                            break;

                        case "kontrolovatAktualizaceDatabaze":
                            KontrolovatAktualizaceDatabaze = Convert.ToBoolean(hodnota);
                            break;

                        case "cestakDatabazi":
                            CestakDatabazi = Convert.ToString(hodnota).TrimEnd();
                            break;

                        case "curDBversion":
                            CurDBversion = Convert.ToInt32(hodnota);
                            break;

                        case "dbDescription":
                            DbDescription = hodnota.ToString().TrimEnd();
                            break;

                        case "zobrazovatDat2":
                            ZobrazovatDat2 = Convert.ToBoolean(hodnota.Trim());

                            break;

                        case "zobrazovatServisniBody":
                            ZobrazovatServisniBody = Convert.ToBoolean(hodnota.Trim());

                            break;

                        case "lang":
                            Jazyk = Convert.ToString(hodnota).Trim();
                            _foundLocalization = true;
                            break;
                        case "firstStartAfterUpdate":
                            // An upgrade forces the flag to true whatever the file holds.
                            if (isUpgrade)
                            {
                                FirstStartAfterUpdate = true;
                            }
                            else
                            {
                                FirstStartAfterUpdate = Convert.ToBoolean(hodnota.Trim());
                            }
                            _founfFirstStartAfterUpdate = true;
                            break;
                        case "email":
                            Email = hodnota.Trim();
                            _foundEmail = true;
                            break;

                        case "zobrazovatFakeBody":
                            ZobrazovatFakeBody = Convert.ToBoolean(hodnota.Trim());
                            break;
                    }
                }
                catch (IndexOutOfRangeException)
                {

                }
            }

            // Each missing key is added by rewriting the file as the text so far plus one new
            // line, and its default is also set in memory.
            if (!_foundLocalization)
            {
                FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                Jazyk = "cs-CZ";
                data += "lang;" + Jazyk + Environment.NewLine;
                sw.Write(data);
                sw.Close();
                fs.Close();
                _foundLocalization = true;
            }

            // Same rewrite for a missing firstStartAfterUpdate, which then counts as true.
            if (!_founfFirstStartAfterUpdate)
            {
                FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                data += "firstStartAfterUpdate;true" + Environment.NewLine;
                sw.Write(data);
                sw.Close();
                fs.Close();
                FirstStartAfterUpdate = true;
                _founfFirstStartAfterUpdate = true;
            }

            // Same rewrite for a missing MapProvider, defaulting to BingMap.
            if (!_foundMapPrivider)
            {
                FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                data += "MapProvider;BingMap" + Environment.NewLine;
                sw.Write(data);
                sw.Close();
                fs.Close();
                _foundMapPrivider = true;
                MapProvider = "BingMap";
            }

            // Same rewrite for a missing email key.
            if (!_foundEmail)
            {
                FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
                StreamWriter sw = new StreamWriter(fs, Encoding.Default);
                data += "email;email" + Environment.NewLine;
                sw.Write(data);
                sw.Close();
                fs.Close();
                _foundEmail = true;
                Email = "email";
            }
        }

        /// <summary>
        /// Uloží nastavení do konfiguračního souboru
        /// </summary>
        public void UlozitNastaveni()
        {
            // FileMode.Create empties the file first, so every key is written again. Booleans are
            // written as "True"/"False", which Convert.ToBoolean reads back.
            FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/properties.config", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);

            try
            {
                sw.WriteLine("MapProvider;" + MapProvider);
                sw.WriteLine("kontrolovatAktualizaceAplikace;" + KontrolovatAktualizaceAplikace);
                sw.WriteLine("kontrolovatAktualizaceDatabaze;" + KontrolovatAktualizaceDatabaze);
                // CestakDatabazi must not be null here; the resulting NullReferenceException is
                // not an IOException and is not handled by the catch below.
                sw.WriteLine("cestakDatabazi;" + CestakDatabazi.TrimEnd());
                sw.WriteLine("curDBversion;" + CurDBversion);
                sw.WriteLine("dbDescription;" + DbDescription);
                sw.WriteLine("zobrazovatDat2;" + ZobrazovatDat2);
                sw.WriteLine("zobrazovatServisniBody;" + ZobrazovatServisniBody);
                sw.WriteLine("zobrazovatFakeBody;" + ZobrazovatFakeBody);
                sw.WriteLine("lang;" + Jazyk);
                sw.WriteLine("firstStartAfterUpdate;" + FirstStartAfterUpdate);
                sw.WriteLine("email;" + Email);

            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
            finally
            {
                // Closing the writer flushes its buffer and also closes fs.
                sw.Close();
                fs.Close();
            }
        }
    }

    /// <summary>
    /// Renders alarms log for selected device. 
    /// </summary>
    internal class Poplachy
    {
        private readonly IOknoProgramu oknoProgramu;

        public Poplachy(IOknoProgramu oknoProgramu)
        {
            this.oknoProgramu = oknoProgramu;
        }

        /// <summary>
        /// Reads the alarms.
        /// </summary>
        /// <param name="soubor">The input file.</param>
        /// <param name="bar">A control that displays parsing progress</param>
        /// <param name="stranka">The trip / page.</param>
        public void NactiLogRadar(string soubor, ProgressBar bar, long stranka)
        {
            // The maximum matches the page size of 25000 characters.
            bar.Maximum = 25000;
            bar.Value = 0;
            // Cleared first, so after a failure the window shows an empty text.
            oknoProgramu.PoplachyRadarText = "";

            FileStream fs = new FileStream(soubor, FileMode.Open);
            StreamReader readerFile = new StreamReader(fs, Encoding.Default);
            try
            {
                const int charsToRead = 25000;
                var allCharsInFile = new int[charsToRead];
                var fileContent = "";
                var radarAlarmsContent = "";

                // The page is a byte offset, e.g. page 2 starts at byte 50000. This must happen
                // before the first Read, while the reader holds no buffered data. Pages line up
                // with 25000 characters only while Encoding.Default reads one byte per character.
                readerFile.BaseStream.Seek(stranka * 25000, SeekOrigin.Begin);
                for (var i = 0; i < charsToRead; i++)
                {
                    allCharsInFile[i] = readerFile.Read();

                    // A CR (13) becomes Environment.NewLine, so CRLF in the file turns into
                    // "\r\n\n". Splitting on '\n' then yields lines ending in '\r' with empty
                    // lines between them.
                    if (allCharsInFile[i] == 13)
                        fileContent = fileContent + Environment.NewLine;
                    else if (allCharsInFile[i] == 12 || allCharsInFile[i] == -1)
                    {
                        break;
                    }
                    else
                        fileContent = fileContent + Convert.ToChar(allCharsInFile[i]);
                }

                var lines = fileContent.Split('\n');
                foreach (var line in lines)
                {
                    // A "$MTI" line is kept when it contains RADAR. A "Novy start" line is framed
                    // by dashed separators, and a line containing both is added twice.
                    if (line.StartsWith("$MTI"))
                    {
                        if (line.Contains("RADAR"))
                        {
                            radarAlarmsContent += line;
                            radarAlarmsContent += Environment.NewLine;
                        }

                        if (line.Contains("Novy start"))
                        {
                            radarAlarmsContent +=
                                "-------------------------------------------------------------------------------------------------------";
                            radarAlarmsContent += Environment.NewLine;
                            radarAlarmsContent += line;
                            radarAlarmsContent += Environment.NewLine;
                            radarAlarmsContent +=
                                "-------------------------------------------------------------------------------------------------------";
                            radarAlarmsContent += Environment.NewLine;
                        }
                    }

                    // Lines starting with '#' are always kept.
                    if (line.StartsWith("#"))
                    {
                        radarAlarmsContent += line;
                        radarAlarmsContent += Environment.NewLine;
                    }

                }

                // Reached only when reading succeeded; exceptions leave the method after the
                // finally block runs.
                oknoProgramu.PoplachyRadarText = radarAlarmsContent;
            }
            finally
            {
                bar.Value = 0;
                readerFile.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Reads the device log and selects alarms relevant to LASER.
        /// </summary>
        /// <param name="soubor">The input file.</param>
        /// <param name="bar">A control that displays parsing progress</param>
        /// <param name="stranka">The trip / page.</param>
        public void NactiLogLaser(string soubor, ProgressBar bar, long stranka)
        {
            bar.Maximum = 25000;
            bar.Value = 0;

            FileStream fs = new FileStream(soubor, FileMode.Open);
            StreamReader readerFile = new StreamReader(fs, Encoding.Default);
            try
            {
                const int charsToRead = 25000;
                var allCharsInFile = new int[charsToRead];
                var fileContent = "";
                var laserAlarmsContent = "";

                readerFile.BaseStream.Seek(stranka * 25000, SeekOrigin.Begin);
                for (var i = 0; i < charsToRead; i++)
                {
                    allCharsInFile[i] = readerFile.Read();

                    if (allCharsInFile[i] == 13)
                        fileContent = fileContent + Environment.NewLine;
                    else if (allCharsInFile[i] == 12 || allCharsInFile[i] == -1)
                    {
                        break;
                    }
                    else
                        fileContent = fileContent + Convert.ToChar(allCharsInFile[i]);
                }

                var lines = fileContent.Split('\n');
                foreach (var line in lines)
                {
                    if (line.StartsWith("$MTI"))
                    {

                        // Unlike the radar view, "Novy start" lines get no separators; a line with
                        // both markers is added twice.
                        if (line.Contains("Novy start"))
                        {
                            laserAlarmsContent += line;
                            laserAlarmsContent += Environment.NewLine;
                        }

                        if (line.Contains("LASER"))
                        {
                            laserAlarmsContent += line;
                            laserAlarmsContent += Environment.NewLine;

                        }
                    }

                    if (line.StartsWith("#"))
                    {
                        laserAlarmsContent += line;
                        laserAlarmsContent += Environment.NewLine;
                    }

                }

                oknoProgramu.PoplachyLaserText = laserAlarmsContent;
            }
            catch (Exception ex)
            {
                // Here errors are shown to the user instead of being passed to the caller.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                bar.Value = 0;
                readerFile.Close();
                fs.Close();
            }
        }
    }
}
