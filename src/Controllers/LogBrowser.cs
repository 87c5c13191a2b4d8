/*
 * Pages through a large log of checksummed, comma-separated sentences and turns its event records
 * into rows of the log table that the form's grid shows. NactiLog runs first. It probes the byte
 * at each 10,000,000-byte boundary until one holds '?', takes the first '?' as the end of the
 * data, sets Position, AllPages and DivideResidue, and then calls GetNextLogs to show the last
 * page. Later GetNextLogs calls move one page back or forward from Position and CurrentPage, which
 * both methods share. Each page is split into records and walked from last to first. Event records
 * become rows, each gets a time and position from RMC and GBIN sentences among that record and the
 * eleven before it, and the finished rows replace the shared table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Reflection;
using Tools.DataServices;
using Tools.Domain;
using Tools.Forms;
using Tools.Helpers;
using Tools.Locale;

namespace Tools.Controllers
{
    /// <summary>
    /// One instance serves one form. Its public paging properties carry state from NactiLog to
    /// every later GetNextLogs call, so changing them between calls changes which bytes the next
    /// page reads.
    /// </summary>
    public class LogBrowser
    {
        /// <summary>
        /// Page length, used as bytes by the end-of-data scan and as a character count by page
        /// reads. A char array of this length takes about 20 MB as UTF-16.
        /// </summary>
        public const int DefaultLengthToRead = 10000000;
        /// <summary>
        /// The table the form's grid binds to. GetNextLogs builds its rows in a fresh table and
        /// copies them into this one only in its finally block.
        /// </summary>
        private readonly PtData.LogDataTable _dtLog;
        private readonly OknoProgramu _op;

        /// <summary>
        /// Lives only for the end-of-data scan in NactiLog, where the using block disposes it.
        /// </summary>
        private BinaryReader _br;
        
        /// <summary>
        /// Set for each record by the GBIN search. After that search it is non-null only when a
        /// checksummed GBIN sentence with a coordinate was found.
        /// </summary>
        private GBin _gBin;
        /// <summary>
        /// Carries the latest fix time across records and across pages; records without their own
        /// RMC fix take it. Before any fix it is DateTime.MinValue, the default for the field.
        /// </summary>
        private DateTime _lastKnownDateTime;

        /// <summary>
        /// Holds the whole page as one string only long enough to split it, and is set to null
        /// right after so this object does not keep the page text alive while rows are built.
        /// </summary>
        private string _poleZnaku = "";
        /// <summary>
        /// Reopened on each GetNextLogs call and disposed at the end of that call's using block.
        /// </summary>
        public StreamReader Sr;
        /// <summary>
        /// Path of the log; it must be set before NactiLog. A missing file reaches NactiLog's
        /// IOException handler, because FileNotFoundException derives from IOException.
        /// </summary>
        public string SouborLogu = "";
        /// <summary>
        /// Offset that paging works from. After the initial load and after each backward step it
        /// marks the end of the page on screen, and a forward step advances it by the number of
        /// characters read.
        /// </summary>
        public long Position { get; set; }
        /// <summary>
        /// Offset where the end-of-data scan stopped; NactiLog copies it into Position.
        /// </summary>
        public long FirstDataPosition { get; set; }
        /// <summary>
        /// Bytes past the last whole page, that is the data end modulo the page length. A forward
        /// read from Position 0 adds it to the first page, so later pages start on whole page
        /// lengths.
        /// </summary>
        public long DivideResidue { get; set; }
        /// <summary>
        /// 1-based number of the page on screen. Forward paging stops once it equals AllPages, and
        /// both appear in the paging label as CurrentPage / AllPages.
        /// </summary>
        public int CurrentPage { get; set; }
        public int AllPages { get; set; }

        public LogBrowser(OknoProgramu op, PtData.LogDataTable dt)
        {
            _op = op;
            _dtLog = dt;
        }
        
        /// <summary>
        /// Finds the end of the log data, counts the pages and then shows the last page. Label and
        /// progress-bar updates go through BeginInvoke when the caller is not on the thread that
        /// owns those controls. On an IOException the buttons and progress controls are set
        /// directly and a warning is shown.
        /// </summary>
        public void NactiLog()
        {
            try {
                var requestedToStop = false;
                var i = 0;
                if (_op.labelProgressBar.InvokeRequired)
                    _op.labelProgressBar.BeginInvoke(new MethodInvoker(() => setLabelProgressbarText(LStrings.WaitPlease)));
                else _op.labelProgressBar.Text = LStrings.WaitPlease;
                // Opened with ASCII encoding, so the '?' that marks the end of the data (character
                // 63) is a single byte and each Read below takes one byte.
                using (_br = new BinaryReader(File.Open(SouborLogu, FileMode.Open), Encoding.ASCII)) {
                    try {
                        // The condition tests the position set on the previous pass. The loop
                        // therefore ends either when a '?' is found, or on the pass after a probe
                        // lands beyond the end of the stream, where PeekChar returns -1.
                        while (!requestedToStop && _br.BaseStream.Position <= _br.BaseStream.Length) {
                            _br.BaseStream.Position = i * DefaultLengthToRead; //Skoč do začátku stránky
                            // A page that begins with '?' means the data ended at or before this
                            // boundary, so the previous page is scanned byte by byte for the first
                            // '?'.
                            if (_br.PeekChar() == 63) //Pokud je tam na začátku otazník
                            {
                                // At i = 0 this position is negative. Setting it throws
                                // ArgumentOutOfRangeException, which the inner catch below
                                // handles.
                                _br.BaseStream.Position = (i - 1) * DefaultLengthToRead;
                                // The scan starts at the beginning of the previous page. The '?'
                                // already seen at the next boundary lies within reach, so the scan
                                // ends there at the latest.
                                for (var q = Convert.ToInt32(_br.BaseStream.Position); q < _br.BaseStream.Position + DefaultLengthToRead; q++)
                                {
                                    if (_br.Read() == 63)
                                    {
                                        requestedToStop = true;
                                        // Example: the first '?' is at byte 25,000,000, the
                                        // boundaries at 0, 10,000,000 and 20,000,000 hold data,
                                        // and the one at 30,000,000 holds '?'. The rescan from
                                        // 20,000,000 stops after reading that '?' at position
                                        // 25,000,001, which gives AllPages = 2 and DivideResidue =
                                        // 5,000,001.
                                        var pos = _br.BaseStream.Position / DefaultLengthToRead;
                                        DivideResidue = _br.BaseStream.Position % DefaultLengthToRead;
                                        AllPages = Convert.ToInt32(pos);
                                        break;
                                    }
                                }
                            }
                            else
                                i += 1;
                        }
                        // Progress moves in fixed steps: a quarter after this scan, half once
                        // GetNextLogs has read its page, and full in GetNextLogs's finally block.
                        if (_op.progressBar1.InvokeRequired)
                            _op.progressBar1.BeginInvoke(new MethodInvoker(() => _op.progressBar1.Value = _op.progressBar1.Maximum / 4));
                        else _op.progressBar1.Value = _op.progressBar1.Maximum / 4;

                        if (requestedToStop)
                        {
                            // This position lies one byte past the '?', so a page read that ends
                            // here includes that '?' as its last character.
                            FirstDataPosition = _br.BaseStream.Position;
                            Position = FirstDataPosition;
                        }
                        else
                        {
                            // No '?' was found, so the whole file is data and reading starts from
                            // its last byte; the pages are counted as above.
                            FirstDataPosition = _br.BaseStream.Length - 1;
                            Position = FirstDataPosition;
                            // Example: a 25,000,000-byte log without '?' gives Position 24,999,999
                            // and AllPages 2.
                            AllPages = Convert.ToInt32(Position / DefaultLengthToRead);
                        }
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        // A log that starts with '?' is empty: it has no pages, and the first page
                        // is still read by GetNextLogs below.
                        Position = _br.BaseStream.Length - 1;
                        AllPages = 0;
                    }
                    // File.Open with only a mode opens the file for reading and writing without
                    // sharing. This reader must therefore be closed before GetNextLogs opens the
                    // same file again.
                    _br.Close();
                    // logAlreadyOpened false with backWards true is the initial load, which shows
                    // the last page and resets the page numbers.
                    GetNextLogs(false, true);
                }
            }
            catch (ArgumentOutOfRangeException) {
                // Re-enables the buttons and clears the label so the user can try again, then
                // reports the log as empty.
                if (_op.labelProgressBar.InvokeRequired)
                    _op.labelProgressBar.BeginInvoke(new MethodInvoker(() => _op.labelProgressBar.Text = ""));
                else _op.labelProgressBar.Text = "";
                if (_op.buttonSmazatLogNahled.InvokeRequired)
                    _op.buttonSmazatLogNahled.BeginInvoke(new MethodInvoker(() => _op.buttonSmazatLogNahled.Enabled = true));
                else _op.buttonSmazatLogNahled.Enabled = true;
                if (_op.buttonNactiLog.InvokeRequired)
                    _op.buttonNactiLog.BeginInvoke(new MethodInvoker(() => _op.buttonNactiLog.Enabled = true));
                else _op.buttonNactiLog.Enabled = true;
                MessageBox.Show(LStrings.LogEmpty);
            }
            catch (IOException) {
                // Sharing violations and missing files both arrive here as IOException.
                ToolsMessageBox.Show(LStrings.GenericIOError, "", EnumMessageIcon.Warning, EnumMessageButton.Ok);
                _op.buttonNactiLog.Enabled = true;
                _op.buttonSmazatLogNahled.Enabled = true;
                _op.labelProgressBar.Text = "";
                _op.progressBar1.Value = 0;
            }
            catch (Exception e) {
                ToolsMessageBox.Show(e.ToString());
            }

        }

        /// <summary>
        /// Target of the BeginInvoke in NactiLog, so that the label text is set on the thread that
        /// owns the label.
        /// </summary>
        private void setLabelProgressbarText(string waitPlease)
        {
            _op.labelProgressBar.Text = waitPlease;
        }

        /// <summary>
        /// Reads one page and rebuilds the log rows. backWards with logAlreadyOpened false is the
        /// initial load of the last page, with logAlreadyOpened true it moves one page back, and
        /// backWards false moves one page forward. The page text is split into records, the records
        /// are decoded from last to first, and each kept row gets a time and coordinates from GPS
        /// sentences near it.
        /// </summary>
        public void GetNextLogs(bool logAlreadyOpened, bool backWards)
        {
            // Rows go into a fresh table, so the bound table changes only once, in the finally
            // block.
            var dt = new PtData.LogDataTable();
            _op.logGrid.DataSource = null;
            try {
                _poleZnaku = "";
                char[] result;
                // Positions here are byte offsets while the arrays count characters; the two agree
                // for text in which every character is one byte, as in the ASCII scan in NactiLog.
                using (Sr = new StreamReader(File.Open(SouborLogu, FileMode.Open))) {
                    if (backWards)
                    {
                        if (logAlreadyOpened)
                        {
                            // Backwards paging keeps Position at the end of the current page, so
                            // the previous page starts two page lengths back. Page 1 holds the
                            // remainder too and is read from the start of the file: from page 2 up
                            // to the end of page 1, and at page 1 again up to Position.
                            if (CurrentPage == 2)
                                Position -= DefaultLengthToRead;
                            // Example with AllPages 3 and Position 35,000,001 on page 3: one step
                            // back reads 15,000,001 up to 25,000,001 and leaves Position at
                            // 25,000,001 on page 2. The next step lowers Position to 15,000,001
                            // and reads that many characters from 0 as page 1.
                            if (Position <= DefaultLengthToRead * 2) {
                                result = new char[Position];
                                // The base stream is positioned before the reader's first read, so
                                // no buffered data is skipped; each branch seeks once and reads
                                // once.
                                Sr.BaseStream.Position = 0;
                                Sr.ReadBlock(result, 0, result.Length);
                                CurrentPage = 1;
                            }
                            else {
                                result = new char[DefaultLengthToRead];
                                Sr.BaseStream.Position = Position - DefaultLengthToRead * 2;
                                Sr.ReadBlock(result, 0, DefaultLengthToRead);
                                Position -= DefaultLengthToRead;
                                CurrentPage -= 1;
                            }
                        }
                        else {
                            // A log whose data ends within 20,000,000 bytes is shown whole as one
                            // page, which overrides the page count that NactiLog set.
                            if (Position <= DefaultLengthToRead * 2) {
                                result = new char[Position];
                                Sr.BaseStream.Position = 0;
                                Sr.ReadBlock(result, 0, result.Length);
                                CurrentPage = 1;
                                AllPages = 1;
                            }
                            else {
                                // Otherwise the last 10,000,000 characters before the data end are
                                // shown. Position stays at that end, ready for the next backward
                                // step. Example: Position 25,000,001 reads from 15,000,001.
                                result = new char[DefaultLengthToRead];
                                Sr.BaseStream.Position = Position - DefaultLengthToRead;
                                Sr.ReadBlock(result, 0, DefaultLengthToRead);
                                CurrentPage = AllPages;
                            }
                        }
                    }
                    else
                    {
                        // A forward step reads the page that starts at Position, which is where
                        // the page on screen ends.
                        if (Position != 0) {
                            // On the last page nothing is read. The return still passes through
                            // the finally block, where an empty table with logAlreadyOpened true
                            // leaves the rows on screen in place.
                            if (CurrentPage == AllPages)
                                return;
                            result = new char[DefaultLengthToRead];
                            Sr.BaseStream.Position = Position;
                            Sr.ReadBlock(result, 0, result.Length);
                            Position += result.Length;
                            CurrentPage += 1;
                        }
                        else {
                            // Position 0 reads the first page as DivideResidue plus one page
                            // length, for example 15,000,001 characters for a residue of
                            // 5,000,001. That is the same span backward paging shows as page 1.
                            result = new char[DivideResidue + DefaultLengthToRead];
                            Sr.BaseStream.Position = Position;
                            Sr.ReadBlock(result, 0, result.Length);
                            Position += result.Length;
                            CurrentPage += 1;
                        }
                    }
                }
                if (_op.progressBar1.InvokeRequired)
                    _op.progressBar1.BeginInvoke(new MethodInvoker(() => _op.progressBar1.Value = _op.progressBar1.Maximum / 2));
                else _op.progressBar1.Value = _op.progressBar1.Maximum / 2;
                // A zero length comes only from a backward read at Position 0; the finally block
                // still runs after this return.
                if (result.Length == 0)
                    return;
                // ReadBlock can fill less than the array near the end of the file. The unused
                // slots stay '\0' and end up in the last record, which then fails its checksum.
                _poleZnaku = new string(result);
                // Records are split at carriage return (13) only, so a line feed after it stays at
                // the start of the next record.
                var radky = _poleZnaku.Split(Convert.ToChar(13));
                _poleZnaku = null;
                // Survives across the records of this page. Firmware text from a new-start record
                // is appended to SN/FW records met later in the loop, which lie earlier in the
                // file.
                var tempDate = "";

                //Pro každou položku v poli (jeden záznam v logu)
                for (var y = (radky.Length - 1); y > -1; y--)
                {
                    // Acts as the keep flag: the row is added only if it ends true, and a later
                    // branch that sets it false drops the row.
                    var badData = false;
                    if (IsValidByChecksum(radky[y])) {
                        // The first and last pieces of a page can be cut off at the page boundary,
                        // so they are kept only if they start with '$'.
                        if (!radky[y].StartsWith("$")) {
                            if (y == radky.Length - 1)
                                continue;
                            if (y == 0)
                                continue;
                        }
                        if (radky[y].Trim() == "")
                            continue;
                        // The checks below are separate ifs, so more than one can match one
                        // record, and the last one to write a column wins.
                        var values = radky[y].Split(new[] { ',' });
                        var row = dt.NewLogRow();
                        row.POPIS = "";
                        row.TYP = "";

                        #region Událost událost alarm

                        try {
                            if (values[0].Contains("Novy start")) //Novy start
                            {
                                row.ID_POPLACH = LStrings.LNewStart;
                                int v;
                                // The part of the first field after ':' is read as hex; for
                                // example '1F' puts 31 into the firmware text.
                                if (!(values.Length < 3) && int.TryParse(values[0].Split(':')[1], NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out v))
                                {
                                    tempDate = string.Format(LStrings.LogGPSFirmwareVersion, v);
                                }
                                badData = true;
                            }
                            // Records whose first field contains PA are skipped, and this test
                            // applies to new-start records as well.
                            if (values[0].Contains("PA") == false)
                            {
                                if (values[0].Contains("VCC")) //Napětí v palubce
                                {
                                    row.ID_POPLACH = LStrings.LVolatage;
                                    // The voltage is values[3] before '*', in decimal tenths:
                                    // '125' gives 12.5 V. A non-decimal value throws, and the
                                    // catch below drops the record.
                                    if (values.Length > 3)
                                    {
                                        var value = values[3].Split('*');
                                        if (value.Length != 0)
                                        {
                                            var val = Convert.ToInt32(value[0]) / 10.0;
                                            row.POPIS = val + @" V";
                                            badData = true;
                                        }
                                    }
                                }
                                if (values[0].Contains("REE")) //REE
                                {
                                    // The code after the prefix selects the description and
                                    // category. An unlisted code still keeps the row, with
                                    // whatever columns were set before.
                                    switch (values[0].Split(',')[0].Replace("$LORRIRIA_REE", "").Trim())
                                    {
                                        case "01":
                                            row.POPIS = LStrings.LSDMissing;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "02":
                                            row.POPIS = LStrings.LSDInitFailed;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "03":
                                            row.POPIS = LStrings.LLogError;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "04":
                                            row.POPIS = LStrings.LCamerasProblem;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "05":
                                            row.POPIS = LStrings.LUSRProblem;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "06":
                                            row.POPIS = LStrings.LRJCFGProblem;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "0A":
                                            row.POPIS = LStrings.LGpsSeesSats;
                                            row.ID_POPLACH = LStrings.LAnouncenment;
                                            break;
                                        case "0B":
                                            row.POPIS = LStrings.LNoSignal;
                                            row.ID_POPLACH = LStrings.LAnouncenment;
                                            break;
                                        case "0C":
                                            row.POPIS = LStrings.LNoSignal;
                                            row.ID_POPLACH = LStrings.LAnouncenment;
                                            break;
                                        case "0D":
                                            row.POPIS = LStrings.LNoSignal;
                                            row.ID_POPLACH = LStrings.LAnouncenment;
                                            break;
                                        case "0E":
                                            row.POPIS = LStrings.LNoSignal;
                                            row.ID_POPLACH = LStrings.LAnouncenment;
                                            break;
                                        case "0F":
                                            row.POPIS = LStrings.LLowVoltage;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "10":
                                            row.POPIS = LStrings.LGpsNotResponding;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "11":
                                            row.POPIS = LStrings.LGpsNoSignal;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                        case "F0":
                                            row.POPIS = LStrings.LRAMOverflow;
                                            row.ID_POPLACH = LStrings.LError;
                                            break;
                                    }
                                    badData = true;
                                }
                                // Matches only text that has a space after the underscore, exactly
                                // as written.
                                if (values[0].Contains("$LORRIRIA_ KAM"))
                                {
                                    row.ID_POPLACH = LStrings.LKam;
                                    badData = true;
                                }
                                if (values[0].Contains("CFGT")) //Zmena hodnoty v konfiguraci
                                {
                                    if (values[1].Contains("SPZ")) //SPZ
                                        row.ID_POPLACH = LStrings.LSpz;
                                    if (values[1].Contains("VMAX")) //Maximální rychlost pro danou zónu diskretizace DOC
                                    {
                                        row.ID_POPLACH = LStrings.LMaxSpeed;
                                        // Takes values[1] before '*', removes its first five
                                        // characters and strips the angle brackets:
                                        // 'VMAX=<130>*2C' gives 130.
                                        row.POPIS =
                                            $"{LStrings.LMaxConstructionSpeed} {values[1].Split('*')[0].Remove(0, 5).Replace("<", "").Replace(">", "")}";

                                    }
                                }
                                // EXT records need at least four fields. Branches below still
                                // index values[4] to values[6], and an index out of range drops
                                // the record through the catch.
                                if (values[0].Contains("EXT") && values.Length > 3) //Událost
                                {
                                    if (values[2].Contains("S85")) //Konec jdi na dané trase
                                    {
                                        row.ID_POPLACH = LStrings.LEndOfTrip;
                                        badData = true;
                                    }

                                    if (values[2].Contains("S86")) //Chyba radaru
                                    {
                                        row.ID_POPLACH = LStrings.LogRadarError;
                                        string chyba = ToolsHelper.UnStarString(values[4]);
                                        row.POPIS = "Radar error " + chyba;
                                        badData = true;
                                    }

                                    if (values[2].Contains("S87")) //Chyba laseru
                                    {
                                        row.ID_POPLACH = LStrings.LogLaserError;
                                        string chyba = ToolsHelper.UnStarString(values[4]);
                                        row.POPIS = $"Laser error {chyba}";
                                        badData = true;
                                    }

                                    if (values[2].Contains("S88")) //Stredni rychlost
                                    {
                                        // The speed is hex before '*': '5A' gives 90 km/h.
                                        int rychlost = int.Parse(values[4].Split('*')[0], NumberStyles.HexNumber);
                                        row.ID_POPLACH = LStrings.LAverageSpeed;
                                        row.POPIS = $"v(a) = {rychlost} km/h";
                                        badData = true;
                                    }

                                    if (values[2].Contains("S89") && values[4].Length > 3) //RTK INFO
                                    {
                                        // Only runs when values[4] has more than three characters.
                                        // Both numbers are hex: '0190' gives F = 400MHz.
                                        int freq = int.Parse(values[4], NumberStyles.HexNumber);
                                        int p = int.Parse(values[6].Split('*')[0], NumberStyles.HexNumber);
                                        row.POPIS = $"F = {freq.ToString(CultureInfo.InvariantCulture)}MHz, P = {p.ToString(CultureInfo.InvariantCulture)}";
                                        row.ID_POPLACH = LStrings.LFrequence;
                                        badData = true;
                                    }

                                    if (values[3].Contains("SOUKROMA")) //Nová jízda - soukromá
                                    {
                                        row.ID_POPLACH = LStrings.LPrivateJorney;
                                        badData = true;
                                    }
                                    if (values[3].Contains("SLUZEBNI")) //Nová jízda - služební
                                    {
                                        row.ID_POPLACH = LStrings.LJobJorney;
                                        badData = true;
                                    }

                                    if (values[3].Contains("RADAR_CZ")) //Zaznamenáno upozornění na RADAR
                                    {
                                        if (!(values.Length < 5))
                                        {
                                            int val;
                                            // values[5] before '*' is the alert count in hex ('0C'
                                            // gives '12.'), and values[4] goes to PASMO. A failed
                                            // parse sets the keep flag false and drops the row;
                                            // the EU and SK branches below work the same way.
                                            if (int.TryParse(values[5].Split('*')[0], NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out val))
                                            {
                                                row.POPIS =
                                                    $"{val.ToString(CultureInfo.InvariantCulture)}. {LStrings.LAlert} CZ";

                                                row.ID_POPLACH = LStrings.LAlertCz;
                                                row.PASMO = values[4];
                                                badData = true;
                                            }
                                            else
                                                badData = false;
                                        }
                                        else
                                            badData = false;
                                    }

                                    if (values[3].Contains("RADAR_EU")) //Zaznamenáno upozornění na RADAR
                                    {
                                        if (!(values.Length < 5))
                                        {
                                            int val;
                                            if (int.TryParse(values[5].Split('*')[0], NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out val))
                                            {
                                                row.POPIS =
                                                    $"{val.ToString(CultureInfo.InvariantCulture)}. {LStrings.LAlert} EU";

                                                row.ID_POPLACH = LStrings.LAlertEu;
                                                row.PASMO = values[4];
                                                badData = true;
                                            }
                                            else
                                                badData = false;
                                        }
                                        else
                                            badData = false;
                                    }

                                    if (values[3].Contains("RADAR_SK")) //Zaznamenáno upozornění na RADAR
                                    {
                                        if (!(values.Length < 5))
                                        {
                                            int val;
                                            if (int.TryParse(values[5].Split('*')[0], NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out val))
                                            {
                                                row.POPIS =
                                                    $"{val.ToString(CultureInfo.InvariantCulture)}. {LStrings.LAlert} SK";

                                                row.ID_POPLACH = LStrings.LAlertSK;
                                                row.PASMO = values[4];
                                                badData = true;
                                            }
                                            else
                                                badData = false;
                                        }
                                        else
                                            badData = false;
                                    }

                                    if (values[3].Contains("LASER_ALARM")) //Posnáno měření laseru
                                    {
                                        // The field count selects the format. Five fields carry
                                        // only a hex value; six add a type id that
                                        // GetLaserTypeById resolves, once with the direction text
                                        // and once without. Any other count drops the row.
                                        switch (values.Length)
                                        {
                                            case 5: //Stará verze bez informace o typu
                                                var id = ToolsHelper.UnStarString(values[4]);
                                                row.POPIS = string.Format(LStrings.LogLaserAlarm,
                                                    int.Parse(id.ToString(CultureInfo.InvariantCulture), NumberStyles.HexNumber));
                                                row.ID_POPLACH = "Laser";
                                                badData = true;
                                                break;

                                            case 6: //Nová verze – s typem.
                                                string speed = values[4];
                                                string speedType = GetLaserTypeById(ToolsHelper.UnStarString(values[5]), true);

                                                // When the lookup gives an empty string, the raw id
                                                // text is shown instead.
                                                if (string.IsNullOrEmpty(speedType))
                                                    speedType = ToolsHelper.UnStarString(values[5]); //Necháme ID

                                                row.TYP = GetLaserTypeById(ToolsHelper.UnStarString(values[5]), false);
                                                row.POPIS += string.Format(LStrings.LogLaserAlarmType, int.Parse(speed, NumberStyles.HexNumber), speedType);
                                                // The category is the type name for one particular
                                                // type only; every other type is labelled Laser.
                                                row.ID_POPLACH = row.TYP.Equals("Camea – Unicam InfraCamera") ? row.TYP : "Laser";
                                                badData = true;
                                                break;

                                            default:
                                                badData = false;
                                                break;
                                        }
                                    }

                                    if (values[2] == "S95" && values.Length == 4) //VIN
                                    {
                                        row.ID_POPLACH = LStrings.LVin;
                                        row.POPIS = values[3].Split('*')[0];
                                    }

                                    if (values[2] == "S94" && values.Length == 4) //km od startu zařízení
                                    {
                                        // The text after ':' and before '*' is hex kilometres:
                                        // '3E8' gives 1000km.
                                        string[] values2 = values[3].Split(':')[1].Split('*');
                                        row.ID_POPLACH = LStrings.LKm;
                                        row.POPIS = int.Parse(values2[0], NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture) + "km";
                                    }

                                    if (values.Length > 4 && values[3].Contains("SN") && values[4].Contains("FW")) //SN a FW
                                    {
                                        row.ID_POPLACH = LStrings.LSerial;
                                        row.POPIS = ToolsHelper.UnStarString(values[4]);
                                        if (!string.IsNullOrEmpty(tempDate))
                                            row.POPIS += $", {tempDate}";
                                        badData = true;
                                    }

                                    if (values[2] == "S91") //Popis a typ DOBY
                                    {
                                        // Only BOD: values with exactly eight hex digits are used,
                                        // for example BOD:0000002A gives Id = 42. Other lengths
                                        // skip the record through continue, and values other than
                                        // BOD: drop the row.
                                        if (ToolsHelper.UnStarString(values[3]).StartsWith("BOD:"))
                                        {
                                            string dalsi = ToolsHelper.UnStarString(values[3]).Split(':')[1];
                                            if (dalsi.Length == 8)
                                            {
                                                int res;
                                                // When values[1] is "13", values[4] is read as a hex
                                                // point type and its name goes to TYP.
                                                if (values[1] == "13")
                                                {
                                                    if (int.TryParse(ToolsHelper.UnStarString(values[4]),
                                                        NumberStyles
                                                            .HexNumber, System.Globalization.CultureInfo.InvariantCulture,
                                                        out res))
                                                        row.TYP = GpsPoint.GetPointName(res);
                                                }

                                                if (int.TryParse(dalsi, NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture, out res))
                                                {
                                                    row.POPIS = @"Id = " + res;
                                                    row.IDBOD = res.ToString();
                                                    badData = true;
                                                }
                                                else
                                                    badData = false;

                                                // The category becomes the service-points label when
                                                // the point name equals it, and the generic point
                                                // label otherwise.
                                                row.ID_POPLACH = row.TYP == LStrings.ServicePoints
                                                    ? LStrings.ServicePoints
                                                    : LStrings.LIdBod;
                                            }
                                            else
                                                continue;
                                        }
                                        else
                                            badData = false;
                                    }

                                    if (values[2] == "S99" && values.Length == 7) //Napětí v průběhu jízdy
                                    {
                                        row.ID_POPLACH =
                                        LStrings.LVoltageAndTemp;
                                        // U is values[4] as hex tenths followed by values[3] as
                                        // written: '7D' gives 12.5. The number is formatted in the
                                        // current culture.
                                        var sTep = string.Format("U = {0}{1}",
                                            (Convert.ToDouble(int.Parse(values[4], NumberStyles.HexNumber)) / 10), values[3]);
                                        row.POPIS += sTep;
                                        badData = true;
                                    }
                                }
                            }
                            else
                                continue;
                        }
                        catch (Exception) {
                            // Any parse or index error in the event decoding drops the whole
                            // record, not just the field that failed.
                            continue;
                        }

                        #endregion Událost událost alarm

                        #region Žebříček pro GPS

                        // Without a fix the row shows LStrings.NotFound for both coordinates and
                        // takes the last known time.
                        DateTime? currentDatetime = null;
                        string latitude = LStrings.NotFound;
                        string longitude = LStrings.NotFound;

                        // Looks at this record and up to eleven before it (fewer near the start of
                        // the page). It uses the nearest RMC sentence from any of the four talker
                        // prefixes that passes the checksum and has status A.
                        for (var i = 0; i < 12; i++) {
                            var a = new string[12];
                            try {
                                if ((y - (i)) > -1) {
                                    a = radky[y - (i)].Split(',');
                                    if ((y - i) >= 0 && (radky[y - i].Contains("GPRMC") || radky[y - i].Contains("GLRMC") || radky[y - i].Contains("GARMC") || radky[y - i].Contains("GNRMC")) && IsValidByChecksum(radky[y - i]) && IsGPRMCDataValid(radky[y - i])) {
                                        // The date field must have exactly six characters
                                        // (ddmmyy). Otherwise BROKEN is set to "true" and the
                                        // search moves on to the next older record.
                                        if (a.Length > 9 && a[9].Length == 6 && a[9].Length == 6)
                                        {
                                            if (a[3].Length > 5 && a[5].Length > 5)
                                            {
                                                // Degrees come from the leading digits and minutes
                                                // from the next seven characters: '4916.4500' gives
                                                // 49 + 16.45 / 60 = 49.274167. A field shorter than
                                                // nine characters throws, and the catch clears the
                                                // fix.
                                                double lat = (double.Parse(a[3].Substring(0, 2), CultureInfo.InvariantCulture) + (double.Parse(a[3].Substring(2, 7), CultureInfo.InvariantCulture) / 60));
                                                // Longitude has three degree digits: '01834.2000'
                                                // gives 18 + 34.2 / 60 = 18.57.
                                                double longi = (double.Parse(a[5].Substring(0, 3), CultureInfo.InvariantCulture) + (double.Parse(a[5].Substring(3, 7), CultureInfo.InvariantCulture) / 60));
                                                if (a[4] == "S")
                                                    lat *= -1;
                                                if (a[6] == "W")
                                                    longi *= -1;
                                                latitude = $"{Math.Round(lat, 6)}";
                                                longitude = $"{Math.Round(longi, 6)}";
                                            }
                                            // The RMC date is ddmmyy and is assumed to be in the
                                            // 2000s; the hour offset from textBox1 is added to the
                                            // time, so it moves the date across midnight too.
                                            currentDatetime = new DateTime(Convert.ToInt32("20" + a[9].Substring(4, 2)), Convert.ToInt32(a[9].Substring(2, 2)), Convert.ToInt32(a[9].Substring(0, 2)), Convert.ToInt32(a[1].Substring(0, 2)), Convert.ToInt32(a[1].Substring(2, 2)), Convert.ToInt32(a[1].Substring(4, 2)), DateTimeKind.Utc).AddHours(Convert.ToInt32(_op.textBox1.Text));
                                            // Speed arrives in knots and is converted at 1.852
                                            // km/h per knot, rounded to whole km/h: 10 knots gives
                                            // 19 km/h.
                                            var speed = Math.Round(double.Parse(a[7], CultureInfo.InvariantCulture) * 1.852, 0).ToString(CultureInfo.InvariantCulture) + "km/h";
                                            row.SPEED = Math.Round(double.Parse(a[7], CultureInfo.InvariantCulture) * 1.852, 0);
                                            var heading = @"not defined";
                                            if (a.Length > 8)
                                            {
                                                heading = a[8];
                                                row.ANGLE = a[8];
                                            }

                                            if (row.POPIS.Length > 0)
                                                row.POPIS += $", v = {speed}";
                                            else row.POPIS = speed;
                                            // POPIS is not empty once the speed has been added, so
                                            // the angle is appended and the search ends at the
                                            // nearest fix.
                                            if (row.POPIS.Length > 0)
                                            {
                                                row.POPIS += $", angle = {heading}";
                                                break;
                                            }
                                            else
                                                row.POPIS = heading;
                                            break;
                                        }
                                        row.BROKEN = "true";
                                    }

                                }
                            }
                            catch (ArgumentOutOfRangeException) {
                                // A malformed sentence discards any partial fix, and the search
                                // goes on with the next older record.
                                currentDatetime = null;
                                latitude = LStrings.NotFound;
                                longitude = LStrings.NotFound;
                            }
                            catch (Exception) {
                                currentDatetime = null;
                                latitude = LStrings.NotFound;
                                longitude = LStrings.NotFound;
                            }

                        }

                        // Searches the same twelve records for a GBIN sentence with exactly ten
                        // fields and a valid checksum. GBin decodes it with the same hour offset,
                        // and it is kept only if it has a latitude or a longitude.
                        for (int i = 0; i < 12; i++) {
                            var a = new string[12];
                            try {
                                if ((y - (i)) > -1) {
                                    a = radky[y - (i)].Split(',');
                                    if (a[0].Contains("GBIN"))
                                    {
                                        if (a.Length.Equals(10))
                                        {
                                            if (IsValidByChecksum(radky[y - i]))
                                            {
                                                _gBin = new GBin(a, Convert.ToInt32(_op.textBox1.Text));
                                                if (string.IsNullOrEmpty(_gBin.Latitude) && string.IsNullOrEmpty(_gBin.Longitude))
                                                    _gBin = null;
                                                else
                                                    break;
                                            }
                                            else
                                                _gBin = null;
                                        }
                                    }
                                    // Every pass that does not break ends with the field cleared,
                                    // so after the loop it is set only when a usable GBIN was
                                    // found.
                                    _gBin = null;
                                }
                                _gBin = null;
                            }
                            catch (Exception) {
                                _gBin = null;
                            }
                        }

                        // The GBIN time feeds only _lastKnownDateTime, for later records without a
                        // fix; this row keeps its RMC time. A GBIN without an RMC fix does not
                        // update the last known time.
                        if (currentDatetime != null)
                            _lastKnownDateTime = _gBin == null ? currentDatetime.Value : _gBin.TimeString;

                        if (!currentDatetime.HasValue)
                            currentDatetime = _lastKnownDateTime;

                        // GBIN coordinates take precedence over the RMC ones.
                        if (_gBin != null)
                        {
                            latitude = _gBin.Latitude;
                            longitude = _gBin.Longitude;
                        }

                        // currentDatetime has a value here in every case, because the line above
                        // falls back to _lastKnownDateTime.
                        var date = currentDatetime.Value;
                        // Formatting and parsing back with the same pattern and culture keeps the
                        // date and time to the second. The result is of unspecified kind, so the
                        // Utc kind set above is dropped.
                        date = DateTime.ParseExact(date.ToString("{0:dd.MM.yyyy HH:mm:ss}"), "{0:dd.MM.yyyy HH:mm:ss}", CultureInfo.CurrentCulture.DateTimeFormat);
                        // The fix time is UTC with the user's hour offset added; the machine's
                        // time zone does not move it again.
                        row[4] = date;
                        // Columns 4, 6 and 7 are addressed by index, so these lines depend on the
                        // column order of PtData.LogDataTable.
                        row[6] = latitude;
                        row[7] = longitude;

                        #endregion Žebříček pro GPS

                        // Rows are added in reverse file order, newest first.
                        if (badData)
                            dt.AddLogRow(row);
                    }
                }
            }
            catch (OutOfMemoryException) {
                // Page arrays and the string copied from them are large, so a failed allocation is
                // reported here instead of ending the program.
                MessageBox.Show(LStrings.Theres_no_more_memory);
            }
            catch (ArgumentOutOfRangeException ex) {
                MessageBox.Show(ex.ToString());
            }
            catch (ThreadAbortException ex) {
                MessageBox.Show(ex.ToString());
                Thread.EndCriticalRegion();
            }
            catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // The shared table is replaced when a log is loaded, and on paging only when the
                // page produced rows, so a page without events leaves the previous rows in place.
                if (dt.Rows.Count > 0 || !logAlreadyOpened)
                {
                    _op.logGrid.DataSource = null;
                    _dtLog.Clear();
                    foreach (DataRow r in dt)
                        _dtLog.ImportRow(r);
                    _op.logGrid.DataSource = _op.logBSource;
                }
                // The finally block also runs after the early returns above, so the progress bar,
                // buttons and page label are reset on every exit.
                _op.ChangeLogItemsVisibility();
                _op.SetLogSortDirectionByTime(ListSortDirection.Ascending);

                _op.progressBar1.Value = _op.progressBar1.Maximum;
                _op.labelProgressBar.Text = "";
                // The 300 ms pause blocks the calling thread and keeps the full bar visible before
                // it is reset.
                Thread.Sleep(300);
                _op.progressBar1.Value = _op.progressBar1.Minimum;
                _op.labelProgressBar.Text = "";
                _op.buttonSmazatLogNahled.Enabled = true;
                _op.buttonNactiLog.Enabled = true;
                _op.labelLogPaging.Text = $@"{CurrentPage} / {AllPages}";
                _op.logGrid.DataSource = _op.logBSource;
            }
        }

        /// <summary>
        /// XORs every character after the first '$' up to the first '*' and returns the result as
        /// two upper-case hex digits. Example: '$AB*03' gives 0x41 ^ 0x42 = 03. Without a '$' the
        /// XOR starts at the first character. A character above 255 makes Convert.ToByte throw, and
        /// the method then returns null.
        /// </summary>
        private static string GetChecksum(string sentence)
        {
            try {
                if (string.IsNullOrEmpty(sentence)) return null;
                var checksum = Convert.ToByte(sentence[sentence.IndexOf('$') + 1]);
                for (var i = sentence.IndexOf('$') + 2; i < sentence.IndexOf('*'); ++i)
                    checksum ^= Convert.ToByte(sentence[i]);
                return checksum.ToString("X2"); // return in HEX format
            }
            catch (Exception) {
                return null;
            }
        }

        /// <summary>
        /// Compares everything after the first '*' with the computed checksum, so any trailing
        /// character, whitespace included, fails the check. Null, empty or unreadable input returns
        /// false.
        /// </summary>
        public bool IsValidByChecksum(string sentence)
        {
            try {
                var calculatedChecksum = GetChecksum(sentence);
                if (calculatedChecksum == null) return false;
                return sentence.Substring(sentence.IndexOf("*", StringComparison.Ordinal) + 1) == calculatedChecksum;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Splits at commas and requires field 2 to be exactly "A". It does not check which kind of
        /// sentence it was given.
        /// </summary>
        public bool IsGPRMCDataValid(string gprmcSentence)
        {
            var chunks = gprmcSentence.Split(',');
            return (chunks.Length > 2 && chunks[2] == "A"); //A - ok, V - invalid
        }

        /// <summary>
        /// Parses id as hex. Bit 7 (128) holds the direction: clear gives the Front text and set
        /// gives the Behind text, added only when appendDirection is true. The low seven bits are
        /// the type number, looked up among the embedded types/type elements by decimal id
        /// attribute. Example: '85' is 133, which means Behind and type 5. The XML is read and
        /// parsed on every call, and an id that is not hex throws FormatException to the caller.
        /// </summary>
        public static string GetLaserTypeById(string id, bool appendDirection)
        {
            string direction = "";
            using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("Tools.Definitions.LaserAlarmTypes.xml"))
            using (var reader = new StreamReader(stream))
            {
                var xml = XDocument.Parse(reader.ReadToEnd());
                var ids = int.Parse(id, NumberStyles.HexNumber);

                var directionB = (ids & 128) == 0;

                var idTypeFinal = ids & 127;

                if (appendDirection)
                    direction = !directionB ? LStrings.Behind : LStrings.Front;

                var type = xml.Elements("types").Elements("type").FirstOrDefault(t => t.Attribute("id").Value.Equals(idTypeFinal.ToString()));

                if (type != null)
                    return type.Value + direction;

                // An unknown type returns its decimal type number without the direction text.
                return idTypeFinal.ToString(); //Vrací, pokud nenajde
            }
        }
    }
}
