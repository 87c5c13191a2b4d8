/*
 * Keeps the settings of a cfg.txt file beside the executable in two ways that share that file.
 * LoadCfg splits each line at its first '=' into rows held in _configArray. The five properties
 * read their values from those rows, and their setters edit a row in place or insert one before
 * the KONEC end marker, which SaveCfg then writes back. LoadCFG separately reads the raw text for
 * the four POVOLENE_BODY lists and the plate in a TEXT line. SaveEnabledPoints and SaveSPZ rewrite
 * just those lines, rebuild the text through Clean and write it with WriteFile, and each completed
 * write ends with LoadCfg so the rows follow the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Tools.Controllers
{
	class CfgSettings : CfgSettingsBase
	{
        /// <summary>
        /// Holds the raw file text read by LoadCFG, SaveEnabledPoints and SaveSPZ. Clean then
        /// replaces it with the rebuilt text that WriteFile writes, so Clean must run before
        /// WriteFile.
        /// </summary>
        private string _configField;
        private bool _povolZuz;
        private bool _povolZur;
        private bool _povolZug;
        /// <summary>
        /// The bare plate from a TEXT line, set by LoadCFG and written back by SaveSPZ; it stays
        /// null until LoadCFG finds one.
        /// </summary>
        public string Spz;
        private int _uhelNajezduMax;
        private int _logovatVcc0;

        /// <summary>
        /// Each list starts with eight null slots until LoadCFG replaces the array with the
        /// comma-separated values of its POVOLENE_BODY line, which can have any length.
        /// </summary>
        public string[] EnabledPoints0 = new string[8];
        public string[] EnabledPoints1 = new string[8];
        public string[] EnabledPoints2 = new string[8];
        public string[] EnabledPoints3 = new string[8];

        /// <summary>
        /// One row per file line: a single element for a line without '=', otherwise the key and
        /// the rest of the line after the first '=', so 'A=b=c' gives 'A' and 'b=c'. Null until a
        /// file is read.
        /// </summary>
        private IList<string[]> _configArray;
        public bool PovolZuz
        {
            get { return _povolZuz; }
            // Writes 1 or 0 into the first row whose trimmed key matches, or inserts a new row
            // before KONEC. Nothing reaches the file until SaveCfg. The other four setters follow
            // the same pattern with their own keys.
            set
            {
                if (_configArray != null)
                {
                    // With a repeated key this edits the first row, while LoadCfg takes the last
                    // one, so after SaveCfg and a reload the later row's value still wins.
                    string[] configRow = _configArray.FirstOrDefault(c => c[0].Trim() == "POVOL_ZUZ");
                    if (configRow != null)
						configRow[1] = value ? "1" : "0";
                    else
                        InsertBeforeEnd(new[] { "POVOL_ZUZ", value ? "1" : "0" });
                }
                _povolZuz = value;
            }
        }
        public bool PovolZur
        {
            get { return _povolZur; }
            set
            {
                if (_configArray != null)
                {
                    string[] configRow = _configArray.FirstOrDefault(c => c[0].Trim() == "POVOL_ZUR");
                    if (configRow != null)
                        configRow[1] = value ? "1" : "0";
                    else
                        InsertBeforeEnd(new[] { "POVOL_ZUR", value ? "1" : "0" });
                }
                _povolZur = value;
            }
        }

        public bool PovolZug
        {
            get { return _povolZug; }
            set
            {
                if (_configArray != null)
                {
                    string[] configRow = _configArray.FirstOrDefault(c => c[0].Trim() == "POVOL_ZUG");
                    if (configRow != null)
                        configRow[1] = value ? "1" : "0";
                    else
                        InsertBeforeEnd(new[] { "POVOL_ZUG", value ? "1" : "0" });
                }
                _povolZug = value;
            }
        }

        public int UhelNajezduMax
        {
            get { return _uhelNajezduMax; }
            set
            {
                if (_configArray != null)
                {
                    // Stored with the current culture's ToString, and LoadCfg reads it back with
                    // int.TryParse.
                    string[] configRow = _configArray.FirstOrDefault(c => c[0].Trim() == "UHEL_NAJEZDU_MAX");
                    if (configRow != null)
                        configRow[1] = value.ToString();
                    else
                        InsertBeforeEnd(new[] { "UHEL_NAJEZDU_MAX", value.ToString() });
                }
                _uhelNajezduMax = value;
            }
        }

        public int LogovatVcc0
        {
            get { return _logovatVcc0; }
            set
            {
                if (_configArray != null)
                {
                    string[] configRow = _configArray.FirstOrDefault(c => c[0].Trim() == "LOGOVAT_VCC0");
                    if (configRow != null)
                        configRow[1] = value.ToString();
                    else
                        InsertBeforeEnd(new[] { "LOGOVAT_VCC0", value.ToString() });
                }
                _logovatVcc0 = value;
            }
        }

        /// <summary>
        /// Only LoadCfg runs here, so EnabledPoints0 to EnabledPoints3 and Spz keep their initial
        /// values until LoadCFG is called.
        /// </summary>
        public CfgSettings()
        {
            LoadCfg();
        }

        public void LoadCfg()
        {
            try
            {
                // Each line becomes its key and the value after the first '='. A missing file
                // leaves _configArray null, and the setters then change only the field.
                _configArray =
                    File.ReadAllLines(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt", Encoding.Default).Select(
                        line => line.Split(new[] { '=' }, 2)).Select(configRowSplitted => configRowSplitted).ToList();
                // Fields are assigned only for keys present, so a reload keeps the previous value
                // of a key the file no longer has, and for a repeated key the last line wins.
                foreach (var configRow in _configArray)
                {
                    // Only lines with an '=' are read. Comments, blank lines and the marker fall
                    // through here.
                    if (configRow.Length == 2)
                    {
                        var key = configRow[0].Trim();
                        var value = configRow[1].Trim();
                        switch (key)
                        {
                            case "POVOL_ZUG":
                                // Only the exact text 1 turns a flag on; 'true' or '2' reads as
                                // false.
                                _povolZug = value == "1";
                                break;
                            case "POVOL_ZUR":
                                _povolZur = value == "1";
                                break;
                            case "POVOL_ZUZ":
                                _povolZuz = value == "1";
                                break;
                            case "UHEL_NAJEZDU_MAX":
                                // A non-numeric value reads as 0.
                                int.TryParse(value, out _uhelNajezduMax);
                                break;
                            case "LOGOVAT_VCC0":
                                int.TryParse(value, out _logovatVcc0);
                                break;
                        }
                    }
                }
            }
            catch (FileNotFoundException)
            {
            }
        }

        public void SaveCfg()
        {
            if (_configArray == null) return;
            // Every KONEC row is removed and one is appended, so the marker ends up once, as the
            // last line.
            var wordToRemove = _configArray.Where(w => w[0].Trim() == "KONEC").Select(w => w).ToArray();
            if (wordToRemove != null)
            {
                foreach (var wtr in wordToRemove)
                    _configArray.Remove(wtr);
            }
            _configArray.Add(new[] { "KONEC", "" });
            // Rows without '=' and the marker are written as their first part untrimmed, so
            // comments and blank lines stay as they were. Other rows become key = value with
            // trimmed parts, e.g. 'POVOL_ZUZ=1 ' becomes 'POVOL_ZUZ = 1'.
            File.WriteAllLines(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt",
                 _configArray.Select(c => c.Length <= 1 || c[0] == "KONEC"
                     ? c[0]
                     : c[0].Trim() + " = " + c[1].Trim()), Encoding.Default);
            // The marker was written without '=', so it reloads as a one-element row that
            // InsertBeforeEnd can find.
            LoadCfg();
        }

        /// <summary>
        /// Splits on every '=', so a line with two or more '=' is ignored here even though LoadCfg
        /// reads it.
        /// </summary>
        public void LoadCFG()
        {
            string[] lines = null;
            try
            {
                FileStream fsCfg = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt", FileMode.Open);
                StreamReader srCfg = new StreamReader(fsCfg, Encoding.Default);
                _configField = srCfg.ReadToEnd();
                // Splitting on '\n' leaves a trailing '\r' on each line; the Trim calls below
                // remove it.
                lines = _configField.Split('\n');
                srCfg.Close();
                fsCfg.Close();
            }
            catch
            {
            }

            try
            {
                // If the file could not be read, lines is null, the loop throws and the catch
                // below leaves every field as it was.
                foreach (string line in lines)
                {

                    char[] splitchars = { '=' };
                    string[] words = line.Split(splitchars);
                    if (words.Length == 2)
                    {
                        var key = words[0].Trim();
                        var value = words[1].Trim();
                        switch (key)
                        {
                            case "POVOLENE_BODY0":
                            // A value such as '1,0,1' gives three entries, so the array length
                            // follows the file rather than the eight initial slots.
                            EnabledPoints0 = value.Split(',');
                            break;
                            case "POVOLENE_BODY1":
                                EnabledPoints1 = value.Split(',');
                                break;
                            case "POVOLENE_BODY2":
                                EnabledPoints2 = value.Split(',');
                                break;
                            case "POVOLENE_BODY3":
                                EnabledPoints3 = value.Split(',');
                                break;
							case "TEXT":
								// RZ: is rewritten to SPZ: so both prefixes are read alike.
								if (value.Contains("RZ:"))
									value = value.Replace("RZ:", "SPZ:");

								if (value.Contains("SPZ:"))
								{
									char[] charsToTrim = { '<', '>', ':' };
									Spz = value.TrimStart();
									Spz = value.TrimEnd();
									// Drops the five characters of '<SPZ:' from the start of the
									// value; e.g. '<SPZ:ABC>' gives 'ABC>', and the Trim below
									// gives 'ABC'.
									Spz = Spz.Remove(0, 5);
									Spz = Spz.Trim(charsToTrim);
								}
                                break;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Puts a row just before the KONEC marker, appending the marker first if no row has it.
        /// For example, rows A and KONEC with word B become A, B, KONEC. A row keyed KONEC is not
        /// inserted when a marker exists.
        /// </summary>
        private void InsertBeforeEnd(string[] word)
        {
            if (_configArray.FirstOrDefault(w => w[0] == "KONEC") != null)
            {
                if (word[0].Trim() == "KONEC")
                    return;
                _configArray.Insert(_configArray.IndexOf(_configArray.FirstOrDefault(w => w[0].Trim() == "KONEC")), word);
            }
            else
            {
                _configArray.Add(new[] { "KONEC", "" });
                _configArray.Insert(_configArray.IndexOf(_configArray.FirstOrDefault(w => w[0].Trim() == "KONEC")), word);
            }
        }

        /// <summary>
        /// Reads the file afresh instead of using _configArray, and WriteFile then reloads rows and
        /// fields from the file. Property changes not yet saved with SaveCfg are therefore dropped,
        /// so call SaveCfg first.
        /// </summary>
        public void SaveEnabledPoints()
        {

            try
            {
                FileStream fsCfg = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt", FileMode.Open);
                StreamReader srCfg = new StreamReader(fsCfg, Encoding.Default);
                _configField = srCfg.ReadToEnd();
                string[] lines = _configField.Split('\n');
                srCfg.Close();
                fsCfg.Close();

                for (int i = 0; i < lines.Length; i++)
                {
                    char[] splitchars = { '=' };
                    string[] words = lines[i].Trim().Split(splitchars);


                    // A line is skipped only when its trimmed text starts with '#'; a '#' later in
                    // the line does not stop the replacement.
                    if (!lines[i].Contains("#") || lines[i].Trim().IndexOf("#", StringComparison.Ordinal) != 0)
                    {


                        // Each matching line is rebuilt from exactly the first eight entries, and
                        // extra entries are dropped. With fewer than eight entries or a null slot,
                        // the indexing throws, the catch below swallows it and the file is not
                        // written.
                        if (words[0].Trim() == "POVOLENE_BODY0")
                            lines[i] = "POVOLENE_BODY0 = " + EnabledPoints0[0].Trim() + "," + EnabledPoints0[1].Trim() + "," + EnabledPoints0[2].Trim() + "," + EnabledPoints0[3].Trim() + "," + EnabledPoints0[4].Trim() + "," + EnabledPoints0[5].Trim() + "," + EnabledPoints0[6].Trim() +  "," + EnabledPoints0[7].Trim();

                        if (words[0].Trim() == "POVOLENE_BODY1")
                            lines[i] = "POVOLENE_BODY1 = " + EnabledPoints1[0].Trim() + "," + EnabledPoints1[1].Trim() + "," + EnabledPoints1[2].Trim() + "," + EnabledPoints1[3].Trim() + "," + EnabledPoints1[4].Trim() + "," + EnabledPoints1[5].Trim() + "," + EnabledPoints1[6].Trim() + "," + EnabledPoints1[7].Trim();

                        if (words[0].Trim() == "POVOLENE_BODY2")
                            lines[i] = "POVOLENE_BODY2 = " + EnabledPoints2[0].Trim() + "," + EnabledPoints2[1].Trim() + "," + EnabledPoints2[2].Trim() + "," + EnabledPoints2[3].Trim() + "," + EnabledPoints2[4].Trim() + "," + EnabledPoints2[5].Trim() + "," + EnabledPoints2[6].Trim() + "," + EnabledPoints2[7].Trim();

                        if (words[0].Trim() == "POVOLENE_BODY3")
                            lines[i] = "POVOLENE_BODY3 = " + EnabledPoints3[0].Trim() + "," + EnabledPoints3[1].Trim() + "," + EnabledPoints3[2].Trim() + "," + EnabledPoints3[3].Trim() + "," + EnabledPoints3[4].Trim() + "," + EnabledPoints3[5].Trim() + "," + EnabledPoints3[6].Trim() + "," + EnabledPoints3[7].Trim();

                    }
                }

                // The rebuilt text replaces the whole file, since WriteFile truncates it.
                Clean(lines);

                WriteFile();
            }
            catch
            { }
        }


		/// <summary>
		/// Follows the same read, rewrite and write cycle as SaveEnabledPoints, but for TEXT lines.
		/// Property changes not saved with SaveCfg are dropped here too.
		/// </summary>
		public void SaveSPZ()
		{
			try
			{
				FileStream fsCfg = new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt", FileMode.Open);
				StreamReader srCfg = new StreamReader(fsCfg, Encoding.Default);
				_configField = srCfg.ReadToEnd();
				srCfg.Close();
				fsCfg.Close();

				string[] lines = _configField.Split('\n');

				for (int i = 0; i < lines.Length; i++)
				{
					char[] splitchars = { '=' };
					string[] words = lines[i].Trim().Split(splitchars);

					// A line with more than one '=' splits into more parts and is kept unchanged.
					if (words.Length == 2)
					{
						var key = words[0].Trim();
						var value = words[1];
						
						switch (key)
						{
							case "TEXT":
								if (value.Contains("RZ:"))
									value = value.Replace("RZ:", "SPZ:");

								// Only a TEXT line carrying a plate prefix is replaced. Other TEXT
								// lines keep their value. Spz is the bare plate, as LoadCFG reads
								// it, and is written with the prefix LoadCFG looks for; an unset
								// plate is written empty.
								if (value.Contains("SPZ:"))
								{
									lines[i] = "TEXT = <SPZ:" + Spz + ">";
								}
								break;
						}
					}
				}

				Clean(lines);
				WriteFile();
			}
			catch
			{ }
		}

		/// <summary>
		/// Joins the rows into _configField, each trimmed and ended with CRLF; the trim also strips
		/// the '\r' left by splitting on '\n'. E.g. 'A = 1\r\nB = 2\r\n' splits into 'A = 1\r', 'B
		/// = 2\r' and '', and rebuilds as 'A = 1\r\nB = 2\r\n'.
		/// </summary>
		private void Clean(string[] configRows)
        {
	        if (configRows == null) throw new ArgumentNullException("configRows");
	        _configField = "";

            for (int i = 0; i < configRows.Length; i++)
            {
                // A last row under two characters, such as the empty one after a final newline, is
                // dropped. Returning here also skips the Normalize call below.
                if (i == (configRows.Length - 1) && configRows[i].Length < 2)
                    return;

                if (configRows[i].Contains("\r\n"))
                {
                    _configField += configRows[i].Trim();
                }
                else
                _configField += configRows[i].Trim() + "\r\n";
            }
            // Applies Unicode normalization form C to the whole text.
            _configField = _configField.Normalize();
        }

        private void WriteFile()
        {
            // FileMode.Create truncates an existing file, so _configField must already hold the
            // full content.
            // A failed write closes the file and goes to the caller.
            using (StreamWriter srCfg = new StreamWriter(new FileStream(Path.GetDirectoryName(Application.ExecutablePath) + @"/cfg.txt", FileMode.Create), Encoding.Default))
            {
                srCfg.Write("");
                srCfg.Write(_configField);
            }
            // Reloads the rows, so a later SaveCfg keeps the points and plate written here.
            LoadCfg();
        }

	}
}
