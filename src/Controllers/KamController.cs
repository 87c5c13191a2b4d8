/*
 * Loads a point database and its note file into a GpsDataTable shown in a DataGridView, and writes
 * both back. The database is a run of 16-byte records: a type byte, one byte each for uhel, dat1
 * and dat2, then sirka, delka and the point id as 32-bit integers, with the coordinates scaled by
 * 600000. Notes live at the same path plus ".txt", one "id;text" line each. NactiData reads them
 * first and attaches each note to the record with that id, and SaveNotes writes them from the
 * rows. SaveNotes also stores the grid's sort column and order in settings, and NactiData applies
 * them after its next load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using static Tools.DataServices.PtData;
using Tools.Forms;
using Tools.Locale;
using Tools.Controllers;
using Tools.Helpers;
using Tools.Progressbar;
using Tools.Properties;
using Tools.Services;
using System.ComponentModel;

namespace Tools.Controllers
{
    internal class KamController
    {
        /// <summary>
        /// Clears the grid's binding, reads the notes, then decodes the database into dtGps and
        /// binds tabulka to bs again. An end-of-stream error keeps the rows decoded so far. A
        /// ConstraintException, or any other exception that reaches the last catch, empties dtGps.
        /// </summary>
        public void NactiData(OknoProgramu op, string dbFilename, DataGridView tabulka, ProgressBar bar,
                               GpsDataTable dtGps, BindingSource bs, bool preserveID)
        {
            #region Parsing Notes

            try
            {
                // While unbound, the grid shows nothing as rows are added. The normal path and
                // each catch below bind it to bs again.
                tabulka.DataSource = null;

                var dtPopisky = new PopiskyDataTable();

                // Used off-screen as a lookup: a type name counts only if FillComboBoxTyp put it
                // into the items.
                var typ = new ComboBox();

                AppRules.FillComboBoxTyp(typ);

                try
                {
                    // The note file is optional. A missing one shows a warning, and the database
                    // is still loaded, with no popisek values.
                    using (var sr = new StreamReader(File.Open(dbFilename + ".txt", FileMode.Open), Encoding.Default))
                    {
                        while (sr.EndOfStream != true)
                        {
                            try
                            {
                                var line = sr.ReadLine();

                                if (line != null)
                                {
                                    // The limit of 2 splits on the first ';' only, so a note may
                                    // hold more semicolons: "12;Main st; north" gives id "12" and
                                    // note "Main st; north". Lines without ';' are ignored.
                                    var sadapoznamkygps = line.Split(new[] { ';' }, 2);

                                    if (sadapoznamkygps.Length >= 2)
                                    {
                                        var rowIn = (PopiskyRow)dtPopisky.NewRow();

                                        rowIn[0] = sadapoznamkygps[0];
                                        rowIn[1] = sadapoznamkygps[1];

                                        dtPopisky.Rows.Add(rowIn);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // An unreadable line, such as one whose id is no number, is
                                // skipped, and parsing goes on with the next line.
                                continue;
                            }
                        }

                        sr.Close();
                    }
                }
                catch (FileNotFoundException)
                {
                    ToolsMessageBox.Show(LStrings.LabelFileNotFound, LStrings.WarningCaption, EnumMessageIcon.Warning,
                        EnumMessageButton.Ok);
                }

                #endregion Parsing Notes

                #region Parsing DB

                using (var br = new BinaryReader(new MemoryStream(File.ReadAllBytes(dbFilename))))
                {
                    var usr = new DeviceSettings();

                    usr.LoadUserSettings();

                    bar.Value = 0;
                    bar.Maximum = 100;

                    // Total count of line rows
                    var numberOfLines = (int)br.BaseStream.Length / 16;
                    var indexLine = 0;
                    // ofi is the file length in bytes and bounds indexLine in the loop below.
                    var ofi = (int)br.BaseStream.Length;

                    // The second record is checked for a marker. If it starts with bytes 132 and
                    // 162, the next six bytes are read as a UInt16 and a UInt32, written in
                    // decimal and joined (12 and 345 give "12345"), and the result must equal
                    // usr.Bcg; otherwise the method returns with the grid still unbound. A file
                    // shorter than 16 bytes is checked at its first record instead.
                    if (br.BaseStream.Length >= 16)
                        br.BaseStream.Position = 16;

                    if (br.ReadByte() == 132 && br.ReadByte() == 162)
                    {
                        if ((br.ReadUInt16().ToString(CultureInfo.InvariantCulture).Trim() +
                            br.ReadUInt32().ToString(CultureInfo.InvariantCulture).Trim()) != usr.Bcg)
                            return;
                    }

                    // Parsing restarts at the first record, whatever the marker check read.
                    br.BaseStream.Position = 0;

                    // The loop ends at the file length, at a type byte of 0 or 255, or through an
                    // EndOfStreamException when the data run out mid-record.
                    while (indexLine < ofi)
                    {
                        var skip = false;

                        var nGpsRows = dtGps.NewGpsRow();

                        var kodTypu = br.ReadByte();

                        if (kodTypu != 255 && kodTypu != 0)
                        {
                            // For type 132 the next byte is peeked; 132 followed by 162 is the
                            // marker record, which is not loaded. The peeked byte is given back so
                            // the fixed-size reads below stay on the record's boundaries.
                            if (kodTypu == 132 && br.ReadByte() == 162)
                                skip = true;
                            if (kodTypu == 132)
                                br.BaseStream.Position = br.BaseStream.Position - 1;

                            // Each record starts with no type, so types with no case here, or
                            // whose case assigns no type, stay without one and are skipped below.
                            typ.SelectedItem = null;
                            switch (kodTypu)
                            {
                                case 0x00: //0
                                    typ.SelectedItem = LStrings.UnspecifiedPoints;
                                    break;

                                case 0x01: //1
                                    typ.SelectedItem = LStrings.SecCamB;
                                    break;

                                case 0x02: //2
                                    typ.SelectedItem = LStrings.SecCamE;
                                    break;

                                case 0x03: //3
                                    skip = true;
                                    break;

                                case 0x04: //4
                                    typ.SelectedItem = LStrings.VideoSurveillance;
                                    break;

                                case 0x05: //5
                                    break;

                                case 0x06: //6
                                    skip = true;
                                    break;

                                case 0x07: //7
                                    skip = true;
                                    break;

                                case 0x08: //8
                                    break;

                                case 0x09: //9
                                    break;

                                case 0x0A: //10
                                    break;

                                case 0x0B: //11
                                    typ.SelectedItem = LStrings.StationarySpeedcamera;
                                    break;

                                case 0x0C: //12
                                    typ.SelectedItem = LStrings.RedLightcameras;
                                    break;

                                case 0x0D: //13
                                    skip = true;
                                    break;

                                case 0x0E: //14
                                    typ.SelectedItem = LStrings.DeactivatedPoint;
                                    break;

                                case 0x7E: //126
                                    typ.SelectedItem = LStrings.SuppresedFakeRadar;
                                    break;

                                case 0x7F: //127
                                    typ.SelectedItem = LStrings.ServicePoints;
                                    break;

                                case 0x80: //128
                                    break;

                                case 0x84: //132
                                    skip = true;
                                    break;

                                case 0xF1: //241
                                    typ.SelectedItem = LStrings.UnspecifiedPoints;
                                    break;

                                case 0xF2: //242
                                    typ.SelectedItem = LStrings.OwnGPSpoints;
                                    break;

                                case 0xFE: //254
                                    skip = true;
                                    break;

                                default:
                                    break;
                            }

                            // SelectedItem is null for a type that has no name in the editor.
                            if (typ.SelectedItem == null)
                                skip = true;

                            if (typ.SelectedItem != null)
                                nGpsRows.typ = typ.SelectedItem.ToString();

                            // Scales the stored byte up: 128 × 1.411764705882353 ≈ 180.7, which
                            // Convert.ToInt16 rounds to 181, and 255 gives 360. SaveDatabase
                            // divides by the same factor.
                            var smer = Convert.ToInt16(Convert.ToInt16(br.ReadByte()) * 1.411764705882353);

                            nGpsRows.uhel = smer.ToString(CultureInfo.InvariantCulture);

                            var dat1 = br.ReadByte();

                            // Only types 1, 2, 4 and 5 get the " km/h" suffix, so byte 50 becomes
                            // "50 km/h"; SaveDatabase strips it again.
                            nGpsRows.dat1 = (kodTypu == 1 || kodTypu == 2 || kodTypu == 4 || kodTypu == 5)
                                ? Convert.ToString(dat1.ToString(CultureInfo.InvariantCulture) + " km/h")
                                : dat1.ToString(CultureInfo.InvariantCulture);

                            var dat2 = br.ReadByte();

                            nGpsRows.dat2 = dat2.ToString(CultureInfo.InvariantCulture);

                            // Each coordinate is a little-endian Int32 divided by 600000 and
                            // rounded to six places, so 30049800 gives 50.083.
                            nGpsRows.sirka = Math.Round(Convert.ToDouble((br.ReadInt32()) / 600000.0), 6);
                            nGpsRows.delka = Math.Round(Convert.ToDouble((br.ReadInt32()) / 600000.0), 6);

                            // An out-of-range coordinate in a record that would be kept aborts the
                            // whole load through the ConstraintException handler below, which
                            // empties the table.
                            if ((nGpsRows.sirka < -90 || nGpsRows.sirka > 90 || nGpsRows.delka < -180 ||
                                 nGpsRows.delka > 180) && skip == false)
                            {
                                throw new ConstraintException();
                            }

                            // The last four bytes hold the point id that links the record to its
                            // note.
                            var pointId = br.ReadInt32();

                            try
                            {
                                // Each note is used at most once. Taking it out of dtPopisky means
                                // a later record with the same id gets no popisek, and later
                                // searches are shorter.
                                var row = dtPopisky.Rows.Cast<PopiskyRow>().FirstOrDefault(r => r.ID == pointId);

                                if (row != null)
                                {
                                    nGpsRows.popisek = row.POPISEK;
                                    dtPopisky.Rows.Remove(row);
                                }
                            }
                            catch (NullReferenceException)
                            {
                                return;
                            }

                            // Without preserveID the row keeps whatever id NewGpsRow gave it, and
                            // the file's id serves only to find the note.
                            if (preserveID)
                                nGpsRows.id = pointId;

                            // An unspecified-type record (0xF1) whose every field except the id is
                            // 0 is dropped.
                            if (skip == false && Convert.IsDBNull(nGpsRows.typ) == false &&
                                (nGpsRows.typ == LStrings.UnspecifiedPoints && nGpsRows.uhel == "0" &&
                                 nGpsRows.dat1 == "0" && nGpsRows.dat2 == "0" && nGpsRows.delka == 0 &&
                                 nGpsRows.sirka == 0))
                            {
                                skip = true;
                            }
                            if (skip == false) { dtGps.AddGpsRow(nGpsRows); };

                            // indexLine counts bytes, so it is turned into a record count first.
                            var procentoDokonceni = Convert.ToInt32((indexLine / 16 * 100) / numberOfLines);

                            if (procentoDokonceni <= bar.Maximum) bar.Value = procentoDokonceni;
                            // indexLine moves one full record per pass, in step with the 16 bytes
                            // read, including the peeked and returned byte of type 132.
                            indexLine = indexLine + 16;
                        }
                        else
                        {
                            // A type byte of 0 or 255 ends the records, so nothing after it in the
                            // file is read. A file filled by CleanUsrDat therefore loads with no
                            // rows.
                            break;
                        }
                    }

                    // Notes that no record claimed are dropped here.
                    dtPopisky.Clear();
                    tabulka.DataSource = bs;

                    // Restore the saved sort order if it has valid values
                    if (Settings.Default.DBSortOptions.Split(',').Count() == 2)
                    {
                        // DBSortOptions holds "column name,Ascending" or "column name,Descending",
                        // as GetCurrentSortOptions writes it. A column name the grid lacks is
                        // ignored.
                        var sortColumnName = Settings.Default.DBSortOptions.Split(',')[0];
                        var sortOrder = Settings.Default.DBSortOptions.Split(',')[1];

                        var column = tabulka.Columns[sortColumnName];

                        if (column != null)
                        {
                            // The column is set to Programmatic for the glyph and the sort, then
                            // back to Automatic so a header click sorts it again.
                            column.SortMode = DataGridViewColumnSortMode.Programmatic;
                            column.HeaderCell.SortGlyphDirection = GetSortOrder(sortOrder);
                            tabulka.Sort(column, GetListSortDirection(sortOrder));
                            column.SortMode = DataGridViewColumnSortMode.Automatic;
                        }
                    }

                    bar.Value = 0;
                }

                // Every cell is invalidated so the whole grid repaints after the rebind and sort.
                foreach (var cell in tabulka.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()))
                    tabulka.InvalidateCell(cell);
                #endregion Parsing DB
            }
            catch (EndOfStreamException)
            {
                bar.Value = 0;
                // On a truncated file the cut-off last record is not loaded, and the grid shows the
                // complete records read before it.
                tabulka.DataSource = bs;
                // This path sorts by ColumnID ascending instead of restoring the saved order.
                tabulka.Sort(tabulka.Columns["ColumnID"], ListSortDirection.Ascending);
            }
            catch (ConstraintException)
            {
                // ConstraintException comes from the coordinate check above, or from AddGpsRow if
                // the table rejects a row for one of its constraints. Every row read so far is
                // discarded.
                dtGps.Rows.Clear();

                //Reset AutoCounter to not have time-consuming recalculation of index
                dtGps.idColumn.AutoIncrementStep = -1;
                dtGps.idColumn.AutoIncrementSeed = -1;
                dtGps.idColumn.AutoIncrementStep = 1;
                dtGps.idColumn.AutoIncrementSeed = 0;

                tabulka.DataSource = bs;
                bar.Value = 0;

                ToolsMessageBox.Show(LStrings.DBConstraintException, LStrings.Error, EnumMessageIcon.Error,
                    EnumMessageButton.Ok);

                // A second prompt lets the user pass dbFilename on to op.SearchForDbUpdate;
                // answering No leaves the table empty.
                if (
                    ToolsMessageBox.Show(LStrings.DBConstraintExceptionQuestion, LStrings.Error,
                        EnumMessageIcon.Question,
                        EnumMessageButton.YesNo) == DialogResult.Yes) op.SearchForDbUpdate(dbFilename);
            }
            catch (Exception except)
            {
                // Any other failure shows the full exception text and resets the table as the
                // ConstraintException case does, without the follow-up prompt.
                MessageBox.Show(except.ToString());
                dtGps.Rows.Clear();

                //Reset AutoCounter to not have time-consuming recalculation of index
                dtGps.idColumn.AutoIncrementStep = -1;
                dtGps.idColumn.AutoIncrementSeed = -1;
                dtGps.idColumn.AutoIncrementStep = 1;
                dtGps.idColumn.AutoIncrementSeed = 0;

                tabulka.DataSource = bs;
                bar.Value = 0;
            }
        }

        /// <summary>
        /// UsrKamprogDB.kam
        /// </summary>
        /// <param name="soubor">File to save</param>
        /// <param name="tabulka">Values from DataGrid</param>
        /// <param name="bar">ProgressBar component from MainForm</param>
        /// <param name="label">Status label for ProgressBar</param>
        /// <param name="dtGps">Points</param>
        public void SaveDatabase(string soubor, DataGridView tabulka, ProgressBar bar, Label label,
                                  GpsDataTable dtGps, bool saveSortedByCoordinates, bool isUsersDB)
        {
            try
            {
                // File.Create truncates an existing file, so both branches write from offset 0. A
                // failure to open the file reaches the outer catch.
                using (var bw = new BinaryWriter(File.Create(soubor), Encoding.Default))
                {
                    try
                    {
                        // isUsersDB picks one of two layouts. This branch can sort rows and add
                        // marker rows. The other pads the file to a fixed size and writes rows by
                        // id.
                        if (!isUsersDB)
                        {
                            var usr = new DeviceSettings();

                            usr.LoadUserSettings();

                            var nullRow = dtGps.NewGpsRow();
                            var secRow = dtGps.NewGpsRow();
                            OrderedEnumerableRowCollection<GpsRow> sortedGps;

                            // Sorting by coordinates adds a null row at -89.99/-179.99 and, when
                            // usr.Bcg is set, a security row at -89.98/-179.98. Provided no point
                            // has a smaller delka, they become the first and second records, and
                            // the second is where NactiData looks for the 132, 162 marker.
                            if (saveSortedByCoordinates)
                            {
                                nullRow.typ = LStrings.NullPoint;
                                nullRow.uhel = "0";
                                nullRow.dat1 = "0";
                                nullRow.dat2 = "0";
                                nullRow.sirka = -89.99;
                                nullRow.delka = -179.99;
                                // Max over an empty table throws, and the catch below reports it.
                                // Otherwise the marker gets an id one above the largest.
                                nullRow.id = dtGps.Rows.Cast<GpsRow>().Max(r => r.id) + 1;

                                dtGps.AddGpsRow(nullRow);

                                if (!string.IsNullOrEmpty(usr.Bcg))
                                {
                                    secRow.typ = LStrings.SecPoint;
                                    // uhel 162 is written unscaled for this row (see smer below),
                                    // so the record begins with the bytes 132, 162.
                                    secRow.uhel = "162";
                                    secRow.dat1 = "163";
                                    secRow.dat2 = "225";
                                    secRow.sirka = -89.98;
                                    secRow.delka = -179.98;
                                    secRow.id = dtGps.Rows.Cast<GpsRow>().Max(r => r.id) + 1;

                                    dtGps.AddGpsRow(secRow);
                                }
                                sortedGps = dtGps.OrderBy(g => g.delka).ThenBy(g => g.sirka);
                            }
                            else sortedGps = dtGps.OrderBy(g => g.id);

                            bar.Value = 0;
                            bar.Maximum = 100;

                            var rowsCount = sortedGps.Count();

                            var currentRow = 0;

                            #region Write body

                            foreach (var i in sortedGps)
                            {
                                var typ = i.typ;

                                // Each row's typ is expected to match exactly one of these names,
                                // so that one type byte is written and the record stays 16 bytes.
                                // UnspecifiedPoints goes out as 0xF1, since a 0 here would end
                                // NactiData's loop. NullPoint's 0xFE and SecPoint's 0x84 are
                                // skipped by NactiData on load.
                                if (typ == LStrings.NullPoint)
                                    bw.Write(Convert.ToByte(0xFE));
                                if (typ == LStrings.UnspecifiedPoints)
                                    bw.Write(Convert.ToByte(0xF1));
                                if (typ == LStrings.DeactivatedPoint)
                                    bw.Write(Convert.ToByte(0x0E));
                                if (typ == LStrings.SecCamB)
                                    bw.Write(Convert.ToByte(0x01));
                                if (typ == LStrings.SecCamE)
                                    bw.Write(Convert.ToByte(0x02));
                                if (typ == LStrings.RedLightcameras)
                                    bw.Write(Convert.ToByte(0x0C));
                                if (typ == LStrings.StationarySpeedcamera)
                                    bw.Write(Convert.ToByte(0x0B));
                                if (typ == LStrings.OwnGPSpoints)
                                    bw.Write(Convert.ToByte(0xF2));
                                if (typ == LStrings.ServicePoints)
                                    bw.Write(Convert.ToByte(0x7F));
                                if (typ == LStrings.SuppresedFakeRadar)
                                    bw.Write(Convert.ToByte(0x7E));
                                if (typ == LStrings.VideoSurveillance)
                                    bw.Write(Convert.ToByte(0x04));
                                if (typ == LStrings.SecPoint)
                                    bw.Write(Convert.ToByte(0x84));

                                // This reverses NactiData's scaling: "181" / 1.411764705882353 ≈
                                // 128.2 rounds to 128. From 361 up the result passes 255,
                                // Convert.ToByte throws, and the catch reports it.
                                var smer = typ == LStrings.SecPoint
                                    ? Convert.ToInt16(i.uhel)
                                    : Convert.ToInt16(Convert.ToInt16(i.uhel) / 1.411764705882353);

                                bw.Write(Convert.ToByte(smer));

                                // A "km/h" value is cut at its first 'k', so "50 km/h" gives "50
                                // ", which Convert.ToByte accepts despite the trailing space. dat1
                                // and dat2 must parse to 0–255.
                                if (i.dat1.Contains("km/h"))
                                {
                                    var dat1 = i.dat1.Trim().Split('k');
                                    bw.Write(Convert.ToByte(dat1[0]));
                                }
                                else
                                    bw.Write(Convert.ToByte(i.dat1.Trim()));

                                var dat2 = i.dat2.Trim();

                                bw.Write(Convert.ToByte(dat2));

                                // This is the inverse of the load scaling: 50.083 × 600000 gives
                                // 30049800.
                                var sirka = Convert.ToInt32(i.sirka * 600000);
                                var delka = Convert.ToInt32(i.delka * 600000);

                                var bufferSirka = BitConverter.GetBytes(sirka);
                                var bufferDelka = BitConverter.GetBytes(delka);

                                // Reversing and then writing indices 3 down to 0 emits the bytes
                                // in the order GetBytes returned them, the machine's byte order.
                                // On a little-endian machine that is the order
                                // BinaryReader.ReadInt32 reads back.
                                Array.Reverse(bufferSirka);
                                Array.Reverse(bufferDelka);

                                bw.Write(bufferSirka[3]);
                                bw.Write(bufferSirka[2]);
                                bw.Write(bufferSirka[1]);
                                bw.Write(bufferSirka[0]);

                                bw.Write(bufferDelka[3]);
                                bw.Write(bufferDelka[2]);
                                bw.Write(bufferDelka[1]);
                                bw.Write(bufferDelka[0]);

                                // A negative id is replaced by one above the highest id in dtGps.
                                // The Where and Select run interleaved, and aktHodnota only ever
                                // rises to a row's id + 1. With ids 4, 7 and -3, the -3 row is
                                // written and stored as 8, so the next negative row gets 9.
                                if (i.id < 0)
                                {
                                    var aktHodnota = -1;

                                    foreach (var v in dtGps.Where(r => aktHodnota <= r.id).Select(r => aktHodnota = r.id + 1))
                                        aktHodnota = v;

                                    var bufferTyp = BitConverter.GetBytes(aktHodnota);

                                    Array.Reverse(bufferTyp);

                                    bw.Write(bufferTyp[3]);
                                    bw.Write(bufferTyp[2]);
                                    bw.Write(bufferTyp[1]);
                                    bw.Write(bufferTyp[0]);

                                    i.id = aktHodnota;
                                }
                                else
                                {
                                    var bufferTyp = BitConverter.GetBytes(i.id);

                                    Array.Reverse(bufferTyp);

                                    bw.Write(bufferTyp[3]);
                                    bw.Write(bufferTyp[2]);
                                    bw.Write(bufferTyp[1]);
                                    bw.Write(bufferTyp[0]);
                                }

                                // currentRow counts rows already written, so 50 of 200 shows 25%.
                                // Inside the loop rowsCount is at least 1.
                                var procentoDokonceni = Convert.ToInt32(currentRow * 100 / rowsCount);

                                if (procentoDokonceni <= bar.Maximum) bar.Value = procentoDokonceni;

                                currentRow++;
                            }

                            // After a successful write the markers leave the table again, so it
                            // holds only the loaded and edited points.
                            if (saveSortedByCoordinates)
                                dtGps.RemoveGpsRow(nullRow);
                            if (saveSortedByCoordinates && !string.IsNullOrEmpty(usr.Bcg))
                                dtGps.RemoveGpsRow(secRow);

                            // Notes go to the path NactiData reads them from, soubor plus ".txt".
                            SaveNotes(soubor + ".txt", tabulka, bar, label, sortedGps, saveSortedByCoordinates, false);
                            #endregion
                        }

                        if (isUsersDB)
                        {
                            // The user layout is 4194304 bytes long, the size CleanUsrDat writes.
                            // The records are then written over the start of that length.
                            bw.BaseStream.SetLength(4194304);

                            // When any id is above 0 and the user agrees, ids are renumbered in
                            // table order from int.MinValue, so three rows get -2147483648,
                            // -2147483647 and -2147483646. The id column's AutoIncrementSeed is
                            // moved to that start with step 1. Answering No keeps the ids as they
                            // are.
                            if (dtGps.Rows.Count > 0)
                                if (dtGps.Select().Max(r => ((GpsRow)r).id) > 0)
                                    if (MessageBox.Show(LStrings.DBUsrKamNeedToRewriteID, LStrings.WarningCaption,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        dtGps.idColumn.AutoIncrementStep = -1;
                                        dtGps.idColumn.AutoIncrementSeed = -1;
                                        dtGps.idColumn.AutoIncrementSeed = -2147483648;
                                        dtGps.idColumn.AutoIncrementStep = 1;

                                        for (int hodnota = -2147483648, index = 0; index < dtGps.Rows.Count; index++)
                                            ((GpsRow)dtGps.Rows[index]).id = hodnota++;
                                    }

                            // Rows are written in id order. Unlike the other branch, negative ids
                            // are written as they stand and uhel is always scaled.
                            var sortedGps = dtGps.OrderBy(g => g.id);

                            bar.Value = 0;
                            bar.Maximum = 100;

                            var rowsCount = sortedGps.Count();

                            var currentRow = 0;

                            #region Write body

                            foreach (var i in sortedGps)
                            {
                                var typ = i.typ;

                                if (typ == LStrings.NullPoint)
                                    bw.Write(Convert.ToByte(0xFE));
                                if (typ == LStrings.UnspecifiedPoints)
                                    bw.Write(Convert.ToByte(0xF1));
                                if (typ == LStrings.DeactivatedPoint)
                                    bw.Write(Convert.ToByte(0x0E));
                                if (typ == LStrings.SecCamB)
                                    bw.Write(Convert.ToByte(0x01));
                                if (typ == LStrings.SecCamE)
                                    bw.Write(Convert.ToByte(0x02));
                                if (typ == LStrings.RedLightcameras)
                                    bw.Write(Convert.ToByte(0x0C));
                                if (typ == LStrings.StationarySpeedcamera)
                                    bw.Write(Convert.ToByte(0x0B));
                                if (typ == LStrings.OwnGPSpoints)
                                    bw.Write(Convert.ToByte(0xF2));
                                if (typ == LStrings.ServicePoints)
                                    bw.Write(Convert.ToByte(0x7F));
                                if (typ == LStrings.SuppresedFakeRadar)
                                    bw.Write(Convert.ToByte(0x7E));
                                if (typ == LStrings.VideoSurveillance)
                                    bw.Write(Convert.ToByte(0x04));

                                var smer = Convert.ToInt16(Convert.ToInt16(i.uhel) / 1.411764705882353);

                                bw.Write(Convert.ToByte(smer));

                                if (i.dat1.Contains("km/h"))
                                {
                                    var dat1 = i.dat1.Trim().Split('k');
                                    bw.Write(Convert.ToByte(dat1[0]));
                                }
                                else
                                    bw.Write(Convert.ToByte(i.dat1.Trim()));

                                var dat2 = i.dat2.Trim();

                                bw.Write(Convert.ToByte(dat2));

                                var sirka = Convert.ToInt32(i.sirka * 600000);
                                var delka = Convert.ToInt32(i.delka * 600000);

                                var bufferSirka = BitConverter.GetBytes(sirka);
                                var bufferDelka = BitConverter.GetBytes(delka);

                                Array.Reverse(bufferSirka);
                                Array.Reverse(bufferDelka);

                                bw.Write(bufferSirka[3]);
                                bw.Write(bufferSirka[2]);
                                bw.Write(bufferSirka[1]);
                                bw.Write(bufferSirka[0]);

                                bw.Write(bufferDelka[3]);
                                bw.Write(bufferDelka[2]);
                                bw.Write(bufferDelka[1]);
                                bw.Write(bufferDelka[0]);

                                // The id goes out unchanged, in the same byte order as the
                                // coordinates.
                                var bufferTyp = BitConverter.GetBytes(i.id);

                                Array.Reverse(bufferTyp);

                                bw.Write(bufferTyp[3]);
                                bw.Write(bufferTyp[2]);
                                bw.Write(bufferTyp[1]);
                                bw.Write(bufferTyp[0]);

                                var procentoDokonceni = Convert.ToInt32(currentRow * 100 / rowsCount);

                                if (procentoDokonceni <= bar.Maximum) bar.Value = procentoDokonceni;

                                currentRow++;
                            }

                            SaveNotes(soubor + ".txt", tabulka, bar, label, sortedGps.OrderBy(g => g.id), false, true);
                            #endregion
                        }

                    }
                    catch (Exception except)
                    {
                        MessageBox.Show(except.ToString());
                        bar.Value = 0;
                        // A failed sorted save still takes its null and security markers out of
                        // the table; no loaded or edited point has either type.
                        foreach (var marker in dtGps.Where(r => r.typ == LStrings.NullPoint || r.typ == LStrings.SecPoint).ToList())
                            dtGps.RemoveGpsRow(marker);
                    }
                    finally
                    {
                        // GenerateDebugFiles(true) runs after every save that got the file open,
                        // whether or not the write succeeded.
                        bw.Close();
                        ToolsHelper.GenerateDebugFiles(true);
                    }
                }
            }
            catch (Exception except)
            {
                // Catches what escapes the inner handler, such as a failure to create soubor.
                MessageBox.Show(except.ToString());
            }
        }

        /// <summary>
        /// Writes one "id;popisek" line for each row that has a note, in the order of rows, using
        /// the same Encoding.Default that NactiData reads with. It then stores the grid's current
        /// sort in settings. Errors are shown and the streams are closed, and the table is not
        /// changed.
        /// </summary>
        public void SaveNotes(string soubor, DataGridView tabulka, ProgressBar bar, Label label,
                               OrderedEnumerableRowCollection<GpsRow> rows, bool saveSortedByCoordinates, bool isUserDB)
        {
            Progressbar.Progressbar.UpdateProgressLabel(LStrings.SavingDesc, label);

            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create replaces any earlier note file, so notes removed from rows also
                // disappear from disk.
                fs = new FileStream(soubor, FileMode.Create);
                sw = new StreamWriter(fs, Encoding.Default);

                bar.Value = 0;
                bar.Maximum = 100;

                var rowsCount = rows.Count();

                var currentRow = 0;

                bar.Value = bar.Minimum;

                if (rows.Any())
                {
                    foreach (var r in rows)
                    {
                        if (r.popisek != null)
                        {
                            try
                            {
                                // The id written is the one the row holds after SaveDatabase,
                                // including ids just assigned to negative or renumbered rows, so
                                // each note stays with its record.
                                sw.WriteLine(r.id + ";" + r.popisek);
                            }
                            catch (NullReferenceException)
                            {
                                continue;
                            }
                        }

                        var procentoDokonceni = Convert.ToInt32(currentRow * 100 / rowsCount);

                        if (procentoDokonceni <= bar.Maximum) bar.Value = procentoDokonceni;

                        currentRow++;
                    }
                }

                // The sort is saved even when no line was written.
                Settings.Default.DBSortOptions = GetCurrentSortOptions(tabulka);

                Settings.Default.Save();

                bar.Value = bar.Minimum;
            }
            catch (Exception except)
            {
                MessageBox.Show(except.ToString());
            }
            finally
            {
                if (sw != null) sw.Close();
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Gives "name,Ascending" or "name,Descending" from the grid's sorted column, or
        /// "ColumnID,Ascending" when the grid is unsorted. NactiData splits the result on ','.
        /// </summary>
        private static string GetCurrentSortOptions(DataGridView dg)
        {
            if (dg.SortedColumn == null)
                return "ColumnID,Ascending";
            return String.Concat(dg.SortedColumn.Name, ",", dg.SortOrder);
        }

        /// <summary>
        /// Any string other than "Descending" means ascending, so a damaged setting falls back to
        /// ascending.
        /// </summary>
        private static ListSortDirection GetListSortDirection(string value)
        {
            return value == "Descending" ? ListSortDirection.Descending : ListSortDirection.Ascending;
        }

        /// <summary>
        /// Uses the same mapping as GetListSortDirection, for the header's sort glyph.
        /// </summary>
        private static SortOrder GetSortOrder(string value)
        {
            return value == "Descending" ? SortOrder.Descending : SortOrder.Ascending;
        }
    }
}
