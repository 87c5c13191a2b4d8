/*
 * Loads and saves device settings kept as "KEY = value" lines in rjcfg.txt, in the executable's
 * directory. Each loader reads the whole file, splits it on '\n' and copies the recognised keys of
 * one settings group into the public fields. Each saver reads the file again and replaces lines
 * whose key matches with text built from those fields. It then calls Vycistit to rebuild the text
 * and PrepsatSoubor to overwrite the file, so Vycistit must run first. AktivovatRadar,
 * AktivovatLaser, NastavitRusicku and FactoryReset set one flag key each, and append it when the
 * file lacks it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Tools.Locale;

namespace Tools.Controllers
{
    /// <summary>
    /// The fields are filled only by the loaders and read by the savers. A saver writes whatever
    /// the fields hold at that moment, which is 0, false or null when the matching loader was never
    /// called.
    /// </summary>
    public class NastaveniZarizeni
    {
        /// <summary>
        /// Holds the whole file text after each read. Vycistit then replaces it with the rebuilt
        /// text and PrepsatSoubor writes it out, so every load and save overwrites it.
        /// </summary>
        private string _poleNastaveni;

        /// <summary>
        /// Set from VERZE_ZARIZENI by LoadUserSettings; no saver writes it back.
        /// </summary>
        public string VerzeZarizeni;

        #region Zvuky

        public int HlasitostPlna;
        public int HlasitostTlumena;
        public bool FunkceMute;
        public bool Zvuky;
        public bool HlaseniRychlosti;
        public bool RychlostniPrumer;
        public int SpeedTolerance;
        public bool HlasitSignalGps;
        /// <summary>
        /// SaveUserSettings writes it back as it is. If LoadUserSettings never ran it is null, and
        /// the line becomes "SERIOVE_CISLO = " with no value.
        /// </summary>
        public string SerioveCislo;
        public bool Mluveni;
        public bool UvodniZvuk;

        #endregion

        #region Radar

        /// <summary>
        /// Loaded from RADAR, but UlozNastaveniRadaru writes no RADAR line.
        /// </summary>
        public int Radar;
        /// <summary>
        /// Holds "-1" after NactiNastaveniRadaru, and no loader reads it from the file.
        /// AktivovatRadar replaces the DETEKTOR line only when this differs from "-1".
        /// </summary>
        public string Detektor;
        public int RadarCz;
        public int RadarEu;
        public int City1K;
        public int City1Ka;
        public int City2K;
        public int City2Ka;
        public int FiltrRychlosti;
        /// <summary>
        /// Mapped to the READ_RADAR_BAND key in both the loader and the saver.
        /// </summary>
        public bool HlasoveHlaseniKKA;

        #endregion

        #region Laser

        public string Ruseni; // -1, 0, 1, 2, 3
        public bool DetekceLaseru;              
        public int LaserModul;            
        public int Parking;               
        public int DobaRuseni;            
        public bool AktivniTempomat;   
        /// <summary>
        /// Loaded from NASTAVIT_RUSICKU, but NastavitRusicku writes 1 whatever this field holds.
        /// </summary>
        public bool NastavRusicku;
        public bool Poliscan;

        #endregion

        #region Kniha jízd

        public bool KnihaJizd;
        public int SluzebniCesta;

        #endregion

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se zvuků a hlášení
        /// Hodnoty se přiřazují do vlastností 
        /// </summary>
        public void LoadUserSettings()
        {
            // Stays null when the read fails, so the loop below is skipped after the error
            // message.
            string[] zaznamy = null;
            try
            {
                // The path is the executable's directory plus "/rjcfg.txt"; Windows accepts the
                // forward slash. A missing file throws FileNotFoundException, which is an
                // IOException and is handled below.
                var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(file, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                // Splitting on '\n' alone leaves a trailing '\r' on each line of a CRLF file; the
                // Trim calls below remove it.
                zaznamy = _poleNastaveni.Split('\n');
                sr.Close();
                file.Close();
            }
            catch (IOException)
            {
                // Only IOException is caught here; others, such as UnauthorizedAccessException,
                // propagate to the caller.
                MessageBox.Show(LStrings.CantReadFile); // Nelze číst konfigurační soubor.
            }
            if (zaznamy != null)
                foreach (string radek in zaznamy)
                {
                    try
                    {
                        // Lines with no '=' or with more than one, such as "KEY = a=b" (three
                        // parts), are ignored. Comment lines match nothing because their key keeps
                        // the '#': "#ZVUKY=1" gives the key "#ZVUKY".
                        string[] polRadek = radek.Split('=');
                        if (polRadek.Length == 2)
                        {
                            string klic = polRadek[0].Trim();
                            string hodnota = polRadek[1].Trim();
                            // If a key appears twice, the later line wins, because each match
                            // simply overwrites the field.
                            switch (klic)
                            {
                                case "HLASITOST_PLNA":
                                    // There is no range check, so any Int32 is accepted. A
                                    // non-numeric or empty value throws FormatException, which is
                                    // caught per line: the field keeps its earlier value and the
                                    // next line is still read.
                                    HlasitostPlna = Convert.ToInt32(hodnota);
                                    break;
                                case "HLASITOST_TLUMENA":
                                    HlasitostTlumena = Convert.ToInt32(hodnota);
                                    break;
                                case "HLASIT_SIGNAL_GPS":
                                    // Flags are stored as integers, and Convert.ToBoolean(int) is
                                    // true for any non-zero value. So "2" or "-1" also mean on,
                                    // and only "0" means off.
                                    HlasitSignalGps = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;                                
                                case "ZVUKY":
                                    Zvuky = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;                                
                                case "SPEED_TOLERANCE":
                                    SpeedTolerance = Convert.ToInt32(hodnota);
                                    break;                                
                                case "HLASENI_RYCHLOSTI":
                                    HlaseniRychlosti = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;                                
                                case "RYCHLOSTNI_PRUMER":
                                    RychlostniPrumer = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;
                                case "VERZE_ZARIZENI":
                                    VerzeZarizeni = hodnota;
                                    break;
                                case "SERIOVE_CISLO":
                                    SerioveCislo = hodnota;
                                    break;
                                case "MLUVENI":
                                    Mluveni = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;
                                case "UVODNI_ZVUK":
                                    UvodniZvuk = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                    break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Parse failures go only to the debug output; the user sees nothing.
                        System.Diagnostics.Debug.WriteLine("Exception in LoadUserSettings(): " + exc.ToString());
                    }
                }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se radaru
        /// Hodnoty se přiřazují do vlastností
        /// </summary>
        public void NactiNastaveniRadaru()
        {
            // Reset before the read, so Detektor is "-1" even when the file cannot be opened.
            // AktivovatRadar then leaves an existing DETEKTOR line unchanged.
            Detektor = "-1";
            string[] zaznamy;
            try
            {
                var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(file, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                zaznamy = _poleNastaveni.Split('\n');
                sr.Close();
                file.Close();
            }
            catch (IOException)
            {
                // Unlike LoadUserSettings, a read failure here is silent and leaves every radar
                // field as it was.
                return;
            }
            foreach (string radek in zaznamy)
            {
                try
                {
                    string[] polRadek = radek.Split('=');
                    if (polRadek.Length != 2) continue;

                    var klic = polRadek[0].Trim();
                    var hodnota = polRadek[1].Trim();
                    // Unknown keys fall through the switch, so settings of other groups in the
                    // same file are skipped here.
                    switch (klic)
                    {
                        case "RADAR":
                            Radar = Convert.ToInt32(hodnota);
                            break;
                        case "RADAR_CZ":
                            RadarCz = Convert.ToInt32(hodnota);
                            break;
                        case "RADAR_EU":
                            RadarEu = Convert.ToInt32(hodnota);
                            break;
                        case "CITY1_K":
                            City1K = Convert.ToInt32(hodnota);
                            break;
                        case "CITY1_KA":
                            City1Ka = Convert.ToInt32(hodnota);
                            break;
                        case "CITY2_K":
                            City2K = Convert.ToInt32(hodnota);
                            break;
                        case "CITY2_KA":
                            City2Ka = Convert.ToInt32(hodnota);
                            break;
                        case "FILTR_RYCHLOSTI":
                            FiltrRychlosti = Convert.ToInt32(hodnota);
                            break;
                        case "READ_RADAR_BAND":
                            HlasoveHlaseniKKA = Convert.ToBoolean(Convert.ToInt32(hodnota));
                            break;
                    }
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Debug.WriteLine("Exception in NactiNastaveniRadaru(): " + exc.ToString());
                }
            }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se laseru
        /// Hodnoty se přiřazují do vlastností
        /// ('-1' neaktivní, '0' manuální, '1' poli, '2' normální, '3' lyžáky)
        /// </summary>
        public void NactiNastaveniLaseru()
        {
            // Reset to "-1" on every call, and no case below reads RUSENI. AktivovatLaser
            // therefore keeps the existing RUSENI line unless a caller assigns Ruseni after this
            // method.
            Ruseni = "-1";
            string[] zaznamy;
            try
            {
                var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(file, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                zaznamy = _poleNastaveni.Split('\n');
                sr.Close();
                file.Close();
            }
            catch
            {
                // This catch takes every exception from the read, not only IOException, and
                // returns with the laser fields unchanged.
                return;
            }

            foreach (string radek in zaznamy)
            {
                try
                {
                    string[] polRadek = radek.Split('=');
                    if (polRadek.Length == 2)
                    {
                        string klic = polRadek[0].Trim();
                        string hodnota = polRadek[1].Trim();
                        switch (klic)
                        {
                            case "DETEKCE_LASERU":
                                // Same integer flag encoding as the other loaders: any non-zero
                                // value is true.
                                DetekceLaseru = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                break;
                            case "AKTIVNI_TEMPOMAT":
                                AktivniTempomat = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                break;
                            case "LASER_MODUL":
                                LaserModul = Convert.ToInt32(hodnota);
                                break;
                            case "PARKING":
                                Parking = Convert.ToInt32(hodnota);
                                break;
                            case "DOBA_RUSENI":
                                DobaRuseni = Convert.ToInt32(hodnota);
                                break;
                            case "POLISCAN":
                                Poliscan = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                break;
                            case "NASTAVIT_RUSICKU":
                                NastavRusicku = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                break;
                        }
                    }
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Debug.WriteLine("Exception in NactiNastaveniLaseru(): " + exc.ToString());
                }
            }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se bodu
        /// Hodnoty se přiřazují do vlastností
        /// </summary>
        public void NactiNastaveniGpsBodu()
        {
            string[] zaznamy = null;
            try
            {
                var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(file, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                zaznamy = _poleNastaveni.Split('\n');
                sr.Close();
                file.Close();
            }
            catch
            {
                return;
            }
            foreach (string radek in zaznamy)
            {
                try
                {
                    string[] polRadek = radek.Split('=');
                    if (polRadek.Length == 2)
                    {
                        string klic = polRadek[0].Trim();
                        string hodnota = polRadek[1].Trim();
                    }
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Debug.WriteLine("Exception in NactiNastaveniGpsBodu(): " + exc.ToString());
                }
            }
        }


        /// <summary>
        /// Funkce, která v načte nastavení, týkající se knihy jízd
        /// Hodnoty se přiřazují do vlastností
        /// </summary>
        public void NactiNastaveniKnihyJizd()
        {
            string[] zaznamy = null;
            try
            {
                var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Open);
                var sr = new StreamReader(file, Encoding.Default);
                _poleNastaveni = sr.ReadToEnd();
                zaznamy = _poleNastaveni.Split('\n');
                sr.Close();
                file.Close();
            }
            catch
            {
                // A read failure of any kind leaves KnihaJizd and SluzebniCesta as they were.
                return;
            }
            foreach (string radek in zaznamy)
            {
                try
                {
                    string[] polRadek = radek.Split('=');
                    if (polRadek.Length == 2)
                    {
                        string klic = polRadek[0].Trim();
                        string hodnota = polRadek[1].Trim();
                        switch (klic)
                        {
                            case "KNIHA_JIZD":
                                KnihaJizd = Convert.ToBoolean(Convert.ToInt32(hodnota));
                                break;
                            case "SLUZEBNI_CESTA":
                                // Convert.ToInt16 throws OverflowException for a value such as
                                // "40000". It is caught below, so SluzebniCesta keeps its prior
                                // value.
                                SluzebniCesta = Convert.ToInt16(hodnota);
                                break;
                        }
                    }
                }
                catch (Exception exc)
                {
                    System.Diagnostics.Debug.WriteLine("Exception in NactiNastaveniKnihyJizd(): " + exc.ToString());
                }
            }
        }
        #region Ukládající funkce

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se zvuků a hlášení
        /// Hodnoty, které jsou načteny přiřazuje do daných proměnných
        /// </summary>
        public void SaveUserSettings()
        {
            bool b = true;
            try
            {
                string[] zaznamy;
                // The file is read afresh, so untouched lines are written back as they are, apart
                // from the trimming in Vycistit. This covers comments and other groups' keys.
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    // Unlike the loaders, only the key part is tested, so "SPEED_TOLERANCE = 5=6"
                    // still matches and is replaced. A line without '=' yields its whole text as
                    // the key. Keys absent from the file are not added.
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    // Hlasitost plna
                    if (polRadek[0].Trim() == "HLASITOST_PLNA")
                        zaznamy[i] = "HLASITOST_PLNA = " + HlasitostPlna.ToString(CultureInfo.InvariantCulture) +
                                     "\n";
                    if (polRadek[0].Trim() == "HLASITOST_TLUMENA")
                        zaznamy[i] = "HLASITOST_TLUMENA = " + HlasitostTlumena.ToString(CultureInfo.InvariantCulture) +
                                     "\n";

                    // Zvuky
                    if (polRadek[0].Trim() == "ZVUKY")
                    {
                        bool zaskrtnuto = Zvuky;
                        // Writes 0 for false and 1 for true, the form the loader reads back
                        // through Convert.ToInt32.
                        if (zaskrtnuto == false) zaznamy[i] = "ZVUKY = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "ZVUKY = 1\n";
                        }
                    }

                    // Hlášení rychlosti
                    if (polRadek[0].Trim() == "HLASENI_RYCHLOSTI")
                    {
                        bool zaskrtnuto = HlaseniRychlosti;
                        if (zaskrtnuto == false) zaznamy[i] = "HLASENI_RYCHLOSTI = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "HLASENI_RYCHLOSTI = 1\n";
                        }
                    }

                    // Rychlostní průměr
                    if (polRadek[0].Trim() == "RYCHLOSTNI_PRUMER")
                    {
                        bool zaskrtnuto = RychlostniPrumer;
                        if (zaskrtnuto == false) zaznamy[i] = "RYCHLOSTNI_PRUMER = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "RYCHLOSTNI_PRUMER = 1\n";
                        }
                    }

                    if (polRadek[0].Trim() == "SPEED_TOLERANCE")
                    {
                        // InvariantCulture keeps the digits and minus sign independent of the
                        // user's locale, so -5 is written as "-5".
                        zaznamy[i] = "SPEED_TOLERANCE = " + SpeedTolerance.ToString(CultureInfo.InvariantCulture) + "\n";
                    }

                    // Hlásit signál GPS
                    if (polRadek[0].Trim() == "HLASIT_SIGNAL_GPS")
                    {
                        bool zaskrtnuto = HlasitSignalGps;
                        if (zaskrtnuto == false) zaznamy[i] = "HLASIT_SIGNAL_GPS = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "HLASIT_SIGNAL_GPS = 1\n";
                        }
                    }

                    //Seriové číslo
                    if (polRadek[0].Trim() == "SERIOVE_CISLO")
                    {
                        // Written as it stands; a serial number containing '=' would make
                        // LoadUserSettings skip the line on the next read.
                        zaznamy[i] = "SERIOVE_CISLO = " + SerioveCislo + "\n";
                    }

                    // HLasitel
                    if (polRadek[0].Trim() == "MLUVENI")
                    {
                        bool zaskrtnuto = Mluveni;
                        if (zaskrtnuto == false) zaznamy[i] = "MLUVENI = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "MLUVENI = 1\n";
                        }
                    }
                    // Uvodni zvuk
                    if (polRadek[0].Trim() == "UVODNI_ZVUK")
                    {
                        bool zaskrtnuto = UvodniZvuk;
                        if (zaskrtnuto == false) zaznamy[i] = "UVODNI_ZVUK = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "UVODNI_ZVUK = 1\n";
                        }
                    }
                }

                // Dál už je to absolutně stejné, jako u všech předchozích funkcí...
                Vycistit(zaznamy);
                // Vycistit above has already rebuilt the shared text from the edited lines.
                // Calling PrepsatSoubor without it would write the unedited text read at the
                // start.
                PrepsatSoubor();
            }
            catch (IOException)
            {
                // PrepsatSoubor handles its own IOException, so this catch covers failures of the
                // read above.
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se radaru
        /// Hodnoty, které jsou načteny přiřazuje do daných proměnných
        /// </summary>
        public void UlozNastaveniRadaru()
        {
            bool b = true;
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    // Skips only lines that start with '#'; a value with a trailing comment, such
                    // as "RADAR_CZ = 1 # x", is rewritten.
                    if (zaznamy[i].Contains("#") && zaznamy[i].Trim().IndexOf("#", StringComparison.Ordinal) == 0) continue;
                    // Česká republika
                    if (polRadek[0].Trim() == "RADAR_CZ")
                    {
                        // Every if tests the key split before any replacement. The CITY test reads
                        // the current line text, and a rewritten RADAR line contains no "CITY".
                        zaznamy[i] = "RADAR_CZ = " + RadarCz.ToString(CultureInfo.InvariantCulture) + "\n";
                    }
                    // Evropa
                    if (polRadek[0].Trim() == "RADAR_EU")
                    {
                        zaznamy[i] = "RADAR_EU = " + RadarEu.ToString(CultureInfo.InvariantCulture) + "\n";
                    }
                    //City mode
                    if (zaznamy[i].Contains("CITY"))
                    {
                        // The line is split again and must have exactly two parts with no leading
                        // '#'. So "CITY1_K = 1=2" is left as is here, although the other keys in
                        // this method would be rewritten in that form.
                        var polRadek2 = zaznamy[i].Trim().Split('=');
                        if (polRadek2.Length == 2 && polRadek2[0].IndexOf("#", StringComparison.Ordinal) != 0)
                        {
                            if (polRadek2[0].Trim() == "CITY1_K")
                            {
                                zaznamy[i] = "CITY1_K = " + City1K.ToString(CultureInfo.InvariantCulture) + "\n";
                            }
                            if (polRadek2[0].Trim() == "CITY1_KA")
                            {
                                zaznamy[i] = "CITY1_KA = " + City1Ka.ToString(CultureInfo.InvariantCulture) + "\n";
                            }
                            if (polRadek2[0].Trim() == "CITY2_K")
                            {
                                zaznamy[i] = "CITY2_K = " + City2K.ToString(CultureInfo.InvariantCulture) + "\n";
                            }
                            if (polRadek2[0].Trim() == "CITY2_KA")
                            {
                                zaznamy[i] = "CITY2_KA = " + City2Ka.ToString(CultureInfo.InvariantCulture) + "\n";
                            }
                        }
                    }
                    //Filtr rychlosti
                    if (polRadek[0].Trim() == "FILTR_RYCHLOSTI")
                    {
                        zaznamy[i] = "FILTR_RYCHLOSTI = " + FiltrRychlosti.ToString(CultureInfo.InvariantCulture) +
                                     "\n";
                    }
                    // Stored under READ_RADAR_BAND as 0 or 1 from HlasoveHlaseniKKA.
                    if (polRadek[0].Trim() == "READ_RADAR_BAND")
                    {
                        bool zaskrtnuto = HlasoveHlaseniKKA;
                        if (zaskrtnuto == false) zaznamy[i] = "READ_RADAR_BAND = 0\n";
                        else
                        {
                            if (zaskrtnuto == b) zaznamy[i] = "READ_RADAR_BAND = 1\n";
                        }
                    }
                }
                Vycistit(zaznamy);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Puts Detektor into the DETEKTOR key. An existing line is replaced unless Detektor is
        /// "-1"; otherwise a new line is appended.
        /// </summary>
        public void AktivovatRadar()
        {
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                var radarNaNastaveni = false;
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    // A matching line triggers a full rebuild and rewrite at once, inside the
                    // loop. With two DETEKTOR lines the file is written twice, the second time
                    // with both lines replaced.
                    if (polRadek[0].Trim() == "DETEKTOR")
                    {
                        // With "-1" the line keeps its old value, yet the file is still rewritten,
                        // which trims every line and sets its ending to CRLF.
                        if (Detektor != "-1")
                        {
                            zaznamy[i] = "DETEKTOR = " + Detektor + "\n";
                        }
                        radarNaNastaveni = true;
                        Vycistit(zaznamy);
                        PrepsatSoubor();
                    }
                }
                if(!radarNaNastaveni)
                {
                    // FileMode.Append creates the file if it is absent. This StreamWriter uses its
                    // default UTF-8 encoding rather than Encoding.Default. The empty WriteLine
                    // puts the key on its own line even when the file has no final newline;
                    // otherwise it leaves a blank line. A Detektor of "-1" is written as it is.
                    using (StreamWriter writer = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                    {
                        writer.WriteLine();
                        writer.WriteLine("DETEKTOR = " + Detektor);
                        radarNaNastaveni = true;
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se laseru
        /// Hodnoty, které jsou načteny přiřazuje do daných proměnných
        /// </summary>
        /// ('-1' neaktivní, '0' manuální, '1' poli, '2' normální, '3' lyžáky)
        public void UlozNastaveniLaseru()
        {
            // Every branch requires the key to be present: missing laser keys are not added, and
            // RUSENI and NASTAVIT_RUSICKU are handled by their own methods.
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    // Only lines whose trimmed text starts with '#' are skipped; a '#' later in
                    // the line does not exclude it.
                    if (!zaznamy[i].Contains("#") || zaznamy[i].Trim().IndexOf("#") != 0)
                    {
                        if (polRadek[0].Trim() == "LASER_MODUL")
                        {
                            // String concatenation formats the int with the current culture,
                            // unlike the radar saver's InvariantCulture.
                            zaznamy[i] = "LASER_MODUL = " + LaserModul + "\n";
                        }
                        if (polRadek[0].Trim() == "PARKING")
                        {
                            zaznamy[i] = "PARKING = " + Parking + "\n";
                        }
                        if (polRadek[0].Trim() == "DOBA_RUSENI")
                        {
                            zaznamy[i] = "DOBA_RUSENI = " + DobaRuseni + "\n";
                        }
                        if (polRadek[0].Trim() == "DETEKCE_LASERU")
                        {
                            if (DetekceLaseru)
                            {
                                zaznamy[i] = "DETEKCE_LASERU = " + 1 + "\n";
                            }
                            else
                            {
                                zaznamy[i] = "DETEKCE_LASERU = " + 0 + "\n";
                            }
                        }
                        if (polRadek[0].Trim() == "AKTIVNI_TEMPOMAT")
                        {
                            if (AktivniTempomat)
                            {
                                zaznamy[i] = "AKTIVNI_TEMPOMAT = " + 1 + "\n";
                            }
                            else
                            {
                                zaznamy[i] = "AKTIVNI_TEMPOMAT = " + 0 + "\n";
                            }
                        }
                        if (polRadek[0].Trim() == "POLISCAN")
                        {
                            // Convert.ToInt32(bool) gives 1 or 0, the same encoding that the
                            // DETEKCE_LASERU branch spells out.
                            zaznamy[i] = "POLISCAN = " + Convert.ToInt32(Poliscan) + "\n";
                        }
                    }
                }
                Vycistit(zaznamy);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Sets NASTAVIT_RUSICKU to 1. A found line is rewritten to the file at once; otherwise the
        /// key is appended, as in AktivovatRadar.
        /// </summary>
        public void NastavitRusicku()
        {
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                var radarNaNastaveni = false;
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    if (polRadek[0].Trim() == "NASTAVIT_RUSICKU")
                    {
                        zaznamy[i] = "NASTAVIT_RUSICKU = " + 1 + "\n";
                        radarNaNastaveni = true;
                        Vycistit(zaznamy);
                        PrepsatSoubor();
                    }
                }
                if (!radarNaNastaveni)
                {
                    using (StreamWriter writer = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                    {
                        writer.WriteLine();
                        writer.WriteLine("NASTAVIT_RUSICKU = " + 1);
                        radarNaNastaveni = true;
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Funkce, která v načte nastavení, týkající se knihy jízd
        /// Hodnoty, které jsou načteny přiřazuje do daných proměnných
        /// </summary>
        public void UlozNastaveniKnihyJizd()
        {
            bool b = true;
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    // Same '#' rule as the laser saver: only lines beginning with '#' after
                    // trimming are left out.
                    if (!zaznamy[i].Contains("#") || zaznamy[i].Trim().IndexOf("#") != 0)
                    {
                        if (polRadek[0].Trim() == "KNIHA_JIZD")
                        {
                            bool zaskrtnuto = KnihaJizd;
                            if (zaskrtnuto == false) zaznamy[i] = "KNIHA_JIZD = 0\n";
                            else
                            {
                                if (zaskrtnuto == b) zaznamy[i] = "KNIHA_JIZD = 1\n";
                            }
                        }

                        if (polRadek[0].Trim() == "SLUZEBNI_CESTA")
                        {
                            // The int is written as it is; the loader reads it back with
                            // Convert.ToInt16.
                            zaznamy[i] = "SLUZEBNI_CESTA = " + SluzebniCesta + "\n";
                        }
                    }
                }
                Vycistit(zaznamy);
                PrepsatSoubor();
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Follows AktivovatRadar's pattern for the RUSENI key and Ruseni. A value of "-1" keeps an
        /// existing line unchanged, but it is written when the line has to be appended.
        /// </summary>
        public void AktivovatLaser()
        {
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                var laserNaNastaveni = false;
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    if (polRadek[0].Trim() == "RUSENI")
                    {
                        if (Ruseni != "-1")
                        {
                            zaznamy[i] = "RUSENI = " + Ruseni + "\n";
                        }
                        laserNaNastaveni = true;
                        Vycistit(zaznamy);
                        PrepsatSoubor();
                    }
                }
                if (!laserNaNastaveni)
                {
                    using (StreamWriter writer = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                    {
                        writer.WriteLine();
                        writer.WriteLine("RUSENI = " + Ruseni);
                        laserNaNastaveni = true;
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Sets FACTORY_RESET to 1, either by rewriting every matching line at once or by appending
        /// the key when none exists.
        /// </summary>
        public void FactoryReset()
        {
            try
            {
                string[] zaznamy;
                using (var sr = new StreamReader(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", Encoding.Default))
                {
                    _poleNastaveni = sr.ReadToEnd();
                    zaznamy = _poleNastaveni.Split('\n');
                }
                var funkceNaNastaveni = false;
                for (int i = 0; i < zaznamy.Length; i++)
                {
                    string[] polRadek = zaznamy[i].Trim().Split('=');
                    if (polRadek[0].Trim() == "FACTORY_RESET")
                    {
                        zaznamy[i] = "FACTORY_RESET = 1\n";
                        funkceNaNastaveni = true;
                        Vycistit(zaznamy);
                        PrepsatSoubor();
                    }
                }
                if (!funkceNaNastaveni)
                {
                    using (StreamWriter writer = new StreamWriter(File.Open(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Append)))
                    {
                        writer.WriteLine();
                        // The literal "\n" plus WriteLine's own newline leave an empty line after
                        // the key. A later Vycistit pass keeps it as a blank CRLF line: "\r" is
                        // trimmed to "" and given "\r\n".
                        writer.WriteLine("FACTORY_RESET = 1\n");
                        funkceNaNastaveni = true;
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }

        /// <summary>
        /// Mezera v začátku radků a závěrečné znaky "\r\n".
        /// </summary>
        /// <param name="radkyNastaveni">Pole jednotlivých řetězců (řádků).</param>
        private void Vycistit(string[] radkyNastaveni)
        {
            // Rebuilds the text from the line array. Each line is trimmed, which drops indentation
            // and a trailing '\r', and is given a CRLF ending. For example, "A = 1\r\nB = 2\r\n"
            // splits into "A = 1\r", "B = 2\r" and "", and becomes "A = 1\r\nB = 2\r\n" again.
            _poleNastaveni = "";
            for (int i = 0; i < radkyNastaveni.Length; i++)
            {
                // A final element shorter than two characters is dropped, such as the "" after a
                // trailing newline. Without this, each save would append another blank line. This
                // return also skips the Normalize call below.
                if ((i == radkyNastaveni.Length - 1) && (radkyNastaveni[i].Length < 2))
                {
                    return;
                }
                if (radkyNastaveni[i].Contains("\r\n"))
                {
                    _poleNastaveni += radkyNastaveni[i].Trim();
                }
                else
                {
                    _poleNastaveni += radkyNastaveni[i].Trim() + "\r\n";
                }
            }
            // Normalize converts the text to Unicode normalization form C.
            _poleNastaveni = _poleNastaveni.Normalize();
        }

        /// <summary>
        /// Ukládání do souboru
        /// </summary>
        private void PrepsatSoubor()
        {
            // Writes the shared text exactly as it stands, with no re-read or check, so the caller
            // must have run Vycistit first.
            try
            {
                // FileMode.Create truncates an existing file. If the write then fails, the old
                // settings are already lost.
                // Uses the same ANSI encoding as the readers, so characters outside the code page
                // do not survive.
                using (var file = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + "/rjcfg.txt", FileMode.Create))
                using (var sr = new StreamWriter(file, Encoding.Default))
                {
                    sr.Write("");
                    sr.Write(_poleNastaveni);
                }
            }
            catch (IOException)
            {
                // Write failures are reported here, so they never reach the callers' IOException
                // handlers.
                MessageBox.Show(LStrings.CantReadFile);
            }
        }
        #endregion
    }
}
