/*
 * Loads a delimited text file into a preview grid, lets the user map its columns to point fields
 * by dragging them, and appends the rows to the GPS table behind the caller's grid. Button1Click
 * reads the file with the chosen encoding and delimiter, sizes the preview to the widest line (at
 * least seven columns) and fills it. The header checkbox moves the first row out of the preview
 * and back through _zahlavi. The import button reads each preview row by column display index, 0
 * to 6 as type, angle, velocity, dat2, latitude, longitude and note, and checks each field into a
 * new table row. An empty preview imports nothing but still reports success.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tools.DataServices;
using Tools.Domain;
using Tools.Locale;

namespace Tools.Forms
{
    public partial class ImportPoi : Form
    {
        /// <summary>
        /// The caller's grid. Its DataSource must be a BindingSource over a PtData, whose Gps table
        /// receives the imported rows.
        /// </summary>
        private readonly DataGridView _tabulka;
        /// <summary>
        /// Holds the first preview row while the header checkbox hides it, so unticking can put it
        /// back at the top.
        /// </summary>
        private DataGridViewRow _zahlavi = new DataGridViewRow();

        /// <summary>
        /// Sets both thread cultures before InitializeComponent so the form's resources load for
        /// currentLocale. The same culture later governs Convert.ToInt32 and Decimal.TryParse
        /// during the import. The form starts with the first delimiter item and the second encoding
        /// item selected.
        /// </summary>
        public ImportPoi(DataGridView datagridView, string currentLocale)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(currentLocale);
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(currentLocale);
            InitializeComponent();
            _tabulka = datagridView;
            comboBoxOddelovac.SelectedIndex = 0;
            comboBoxCoding.SelectedIndex = 1;
        }

        private void ButtonImportStornoClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the chosen file into the preview. Cancelling the dialog does nothing, and a
        /// missing encoding or delimiter choice only shows a message. Any exception from reading or
        /// splitting is shown, and the cursor is reset afterwards.
        /// </summary>
        private void Button1Click(object sender, EventArgs e)
        {
            if (comboBoxCoding.SelectedIndex != -1 && (comboBoxOddelovac.SelectedIndex != -1))
            {
                String delimiter = comboBoxOddelovac.SelectedItem.ToString();
                String coding = null;
                Stream myStream = null;
                openFileDialogImportzCSV.FilterIndex = 1;
                openFileDialogImportzCSV.InitialDirectory = " ";
                if (openFileDialogImportzCSV.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // The dialog's stream is only opened and closed at once. The content is read
                    // again by file name below.
                    using (myStream = openFileDialogImportzCSV.OpenFile())
                    {
                        String file = openFileDialogImportzCSV.FileName;
                        textBoxImportCSV.Text = file;
                        myStream.Close();

                        // Index 0 reads with Encoding.Default, the system code page, and index 1
                        // reads with UTF-8.
                        if (comboBoxCoding.SelectedIndex == 0) coding = "Windows";
                        if (comboBoxCoding.SelectedIndex == 1) coding = "UTF";

                        // The whole file is copied into memory so the reader can be rewound for
                        // the second pass.
                        var presoubor = new FileStream(file, FileMode.Open);
                        var buffer = new byte[presoubor.Length];
                        presoubor.Read(buffer, 0, Convert.ToInt32(presoubor.Length));
                        presoubor.Close();
                        var pameto = new MemoryStream(buffer);
                        StreamReader reader = null;
                        if (coding == "Windows")
                            reader = new StreamReader(pameto, Encoding.Default);
                        if (coding == "UTF")
                            reader = new StreamReader(pameto, Encoding.UTF8);

                        // First pass: find the widest line. For example, lines of 5 and 9 fields
                        // give 9 columns. If every line has 3 fields, the preview still gets 7
                        // columns, one per imported field.
                        int PocetColumnu = 0;
                        int PoleControll = 7;

                        while (reader != null && !reader.EndOfStream)
                        {
                            String line = reader.ReadLine();
                            String[] tempArray = new String[0];
                            // The item text TAB means a tab character. Any other item must be a
                            // single character, or Convert.ToChar throws and the outer handler
                            // shows the error.
                            if (delimiter == "TAB")
                            {
                                if (line != null) tempArray = line.Split('\t');
                            }
                            else
                            {
                                if (line != null) tempArray = line.Split(Convert.ToChar(delimiter));
                            }
                            if (PocetColumnu < tempArray.Length) PocetColumnu = tempArray.Length;
                            if (PocetColumnu < 7)
                            {
                                PoleControll = 6;
                                PocetColumnu = 7;
                            }
                        }
                        // The same reader is reused for a second pass. Once EndOfStream is true
                        // its buffer is empty, so reading resumes from the start of the memory
                        // copy; a byte order mark there is no longer skipped, so it is trimmed
                        // from the line below.
                        if (reader != null) reader.BaseStream.Position = 0;

                        // The preview shows only this file.
                        dataGridViewNahled.Rows.Clear();
                        dataGridViewNahled.Columns.Clear();
                        // Columns are named 0, 1, 2 and so on by position. Their header text is
                        // set later from the display index when the user drags a column.
                        for (var i = 0; i < PocetColumnu; i++)
                        {
                            dataGridViewNahled.Columns.Add(new DataGridViewTextBoxColumn());
                            dataGridViewNahled.Columns[i].Name = i.ToString(CultureInfo.InvariantCulture);
                            dataGridViewNahled.Columns[i].MinimumWidth = 122;
                            dataGridViewNahled.Columns[i].Resizable = DataGridViewTriState.False;
                            dataGridViewNahled.Columns[i].DividerWidth = 3;
                            dataGridViewNahled.Columns[i].Width = 122;
                        }
                        dataGridViewNahled.Refresh();

                        // Second pass: one preview row per line, with field i going to column i.
                        // Lines shorter than the column count leave trailing cells null, which the
                        // import turns into defaults.
                        while (reader != null && !reader.EndOfStream)
                        {
                            String jedenradek = reader.ReadLine();
                            if (jedenradek != null)
                            {
                                String line = jedenradek.TrimStart('\uFEFF');
                                String[] tempArray; if (delimiter != "TAB") tempArray = line.Split(Convert.ToChar(delimiter)); else tempArray = line.Split('\t');
                                try
                                {
                                    int i = 0;
                                    int pocet = dataGridViewNahled.Rows.Add();

                                    foreach (string dotaz in tempArray)
                                    {
                                        dataGridViewNahled.Rows[pocet].Cells[i].Value = dotaz;
                                        i++;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // On the first row that fails to fill, the message is shown
                                    // and loading stops. Rows already added stay.
                                    MessageBox.Show(LStrings.BadImportFormat + Environment.NewLine + ex, LStrings.BadImportFormatCaption);
                                    break;
                                }
                            }
                        }
                        // With the header box already ticked, the first line is taken out now and
                        // kept for CheckBox1CheckedChanged.
                        if (checkBoxZahlavi.Checked)
                        {
                            _zahlavi = dataGridViewNahled.Rows[0];
                            dataGridViewNahled.Rows.Remove(dataGridViewNahled.Rows[0]);
                        }
                        if (reader != null) reader.Close();

                        // Columns are 122 pixels wide while filling and are widened to 161 once
                        // filling is done.
                        foreach (DataGridViewColumn sloupec in dataGridViewNahled.Columns)
                        {
                            sloupec.Width = 161;
                        }
                    }
                }
                catch (Exception ex2)
                {
                    MessageBox.Show(ex2.ToString());
                    if (myStream != null) myStream.Close();
                }
                Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show(LStrings.DelimitterNotChosen);
            }
        }

        /// <summary>
        /// Header clicks never sort, so row order stays the file's order.
        /// </summary>
        private void DataGridView1ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            dataGridViewNahled.Columns[e.Column.Index].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Labels each header with its current display index, which is the field number the import
        /// reads it as. For example, dragging a column to the front labels it 0 and makes it the
        /// type.
        /// </summary>
        private void DataGridView1ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            foreach (DataGridViewColumn sloupec in dataGridViewNahled.Columns)
                sloupec.HeaderCell.Value = sloupec.DisplayIndex.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Clears rows only. The columns from the last load stay.
        /// </summary>
        private void ButtonVymazatImportClick(object sender, EventArgs e)
        {
            dataGridViewNahled.Rows.Clear();
        }

        /// <summary>
        /// Ticking hides the first preview row and keeps it in _zahlavi; unticking reinserts it at
        /// the top. Both do nothing on an empty preview.
        /// </summary>
        private void CheckBox1CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxZahlavi.Checked)
            {
                if (dataGridViewNahled.Rows.Count==0) return;
                _zahlavi = dataGridViewNahled.Rows[0];
                dataGridViewNahled.Rows.Remove(dataGridViewNahled.Rows[0]);
            }
            else
            {
                if (dataGridViewNahled.Rows.Count == 0) return;
                dataGridViewNahled.Rows.Insert(0, _zahlavi);
            }
        }

        /// <summary>
        /// Appends every preview row to the Gps table. Each field is read from the column whose
        /// display index matches its position. After all rows, the grid is rebound, the form closes
        /// and success is reported. An exception instead rebinds the grid and shows the error.
        /// </summary>
        private void ButtonImportovatPotvrditClick(object sender, EventArgs e)
        {
            var bindingsourceDg = (BindingSource)_tabulka.DataSource;
            try
            {
                Cursor = Cursors.WaitCursor;

                // An off-screen combo holding the known type names, used to match a file's type
                // text against them.
                ComboBox comboTyp = new ComboBox();
                comboTyp.Items.Add(LStrings.DeactivatedPoint);
                comboTyp.Items.Add(LStrings.SecCamB);
                comboTyp.Items.Add(LStrings.SecCamE);
                comboTyp.Items.Add(LStrings.RedLightcameras);
                comboTyp.Items.Add(LStrings.StationarySpeedcamera);
                comboTyp.Items.Add(LStrings.OwnGPSpoints);
                comboTyp.Items.Add(LStrings.UnspecifiedPoints);
                comboTyp.Items.Add(LStrings.ServicePoints);
                comboTyp.Items.Add(LStrings.SuppresedFakeRadar);
                comboTyp.Items.Add(LStrings.VideoSurveillance);

                var dtImport = ((PtData)((BindingSource)_tabulka.DataSource).DataSource).Gps;
                // The grid is detached while rows are added and is rebound below, or by the
                // handler when a row fails.
                _tabulka.DataSource = null;

                foreach (DataGridViewRow radek in dataGridViewNahled.Rows)
                {
                    // Fields 0 to 6 by display index. A null cell, as a short line leaves, falls
                    // back to the unspecified type, "0", "0.000000" or an empty note.
                    string stringType = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 0).Value) == null ? LStrings.UnspecifiedPoints : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 0).Value).ToString();
                    string stringAngle = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 1).Value) == null ? "0" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 1).Value).ToString();
                    string stringVelocity = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 2).Value) == null ? "0" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 2).Value).ToString();
                    string stringDat2 = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 3).Value) == null ? "0" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 3).Value).ToString();
                    string stringLatitude = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 4).Value) == null ? "0.000000" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 4).Value).ToString();
                    string stringLongitude = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 5).Value) == null ? "0.000000" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 5).Value).ToString();
                    string stringNote = (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 6).Value) == null ? "" : (radek.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.OwningColumn.DisplayIndex == 6).Value).ToString();

                    // Coordinates accept a comma as the decimal separator, e.g. "49,1234" becomes
                    // 49.1234. An unparsable coordinate throws to the outer handler before this
                    // row is added. That ends the import, and earlier rows stay in the table and
                    // the grid.
                    var gpsBod = new GpsPoint
                        {
                            Type = stringType,
                            Angle = stringAngle,
                            Velocity = stringVelocity,
                            Dat2 = stringDat2,
                            Latitude = Decimal.Parse(stringLatitude.Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
                            Longitude = Decimal.Parse(stringLongitude.Replace(',', '.').Trim(), NumberStyles.Float, CultureInfo.InvariantCulture),
                            Note = stringNote
                        };
                    // Set when the angle is exactly 999. It raises the derived default dat2 by 2.
                    bool stejnaOtoc = false;
                    var novy = (PtData.GpsRow)dtImport.Rows.Add();
                    int rowIndex = dtImport.Rows.IndexOf(novy);
                    // Reset for each row. A type text that matches no item exactly ends as the
                    // unspecified type, as does "..." or a failed lookup.
                    comboTyp.SelectedItem = LStrings.UnspecifiedPoints;

                    try
                    {
                        if ((gpsBod.Type != null) && gpsBod.Type != "...")
                        {
                            comboTyp.SelectedItem = gpsBod.Type;
                            novy.typ = comboTyp.SelectedItem.ToString();
                        }
                        else novy.typ = LStrings.UnspecifiedPoints;
                    }
                    catch { novy.typ = LStrings.UnspecifiedPoints; }

                    try
                    {
                        // Angle: an integer above 360 is stored as 360, and other integers are
                        // stored as given; for example 400 becomes 360 and -5 stays -5. The value
                        // 999, a null or a non-integer stores 0, and only 999 sets stejnaOtoc.
                        if ((gpsBod.Angle != null) && gpsBod.Angle != "999")
                        {
                            if (Convert.ToInt32(gpsBod.Angle) > 360) novy[1] = 360; else novy[1] = Convert.ToInt32(gpsBod.Angle);
                        }
                        else
                        {
                            if (Convert.ToInt32(gpsBod.Angle) == 999) { stejnaOtoc = true; }
                            novy[1] = 0;
                        }
                    }
                    catch { novy[1] = 0; }

                    try
                    {
                        // Velocity must parse as an integer and is stored as its invariant text,
                        // so "050" becomes "50". Anything else stores 0.
                        if (gpsBod.Velocity != null)
                        {
                            int rychlost = (Convert.ToInt32(gpsBod.Velocity));
                            novy[2] = (Convert.ToInt32(rychlost)).ToString(CultureInfo.InvariantCulture);
                        }
                        else novy[2] = 0;
                    }
                    catch { novy[2] = 0; }

                    try
                    {
                        decimal umsouble;
                        // A dat2 given in the file is kept if it is a number; an empty, "..." or
                        // non-numeric value is replaced by a default derived from the type.
                        if ((!string.IsNullOrEmpty(gpsBod.Dat2)) && (Decimal.TryParse(gpsBod.Dat2, out umsouble)) && (gpsBod.Dat2 != "..."))
                        {
                            novy.dat2 = gpsBod.Dat2;
                        }
                        else
                        {
                            // Defaults compare the file's type text, not the matched typ above, so
                            // only an exact type name gets a default. Traced values: 27-16-2 = 9,
                            // 29-16 = 13 and 126-16 = 110. With angle 999, a SecCamB row gets 21+2
                            // = 23.
                            if (gpsBod.Type == LStrings.DeactivatedPoint) novy.dat2 = "0";
                            if (gpsBod.Type == LStrings.SecCamB) novy.dat2 = "21";
                            if (gpsBod.Type == LStrings.SecCamE) novy.dat2 = "1";
                            if (gpsBod.Type == LStrings.RedLightcameras) novy.dat2 = ((Convert.ToInt32(27) - 16 - 2)).ToString(CultureInfo.InvariantCulture);
                            if (gpsBod.Type == LStrings.StationarySpeedcamera) novy.dat2 = ((Convert.ToInt32(29) - 16)).ToString(CultureInfo.InvariantCulture);
                            if (gpsBod.Type == LStrings.OwnGPSpoints) novy.dat2 = "11";
                            if (gpsBod.Type == LStrings.UnspecifiedPoints) novy.dat2 = "11";
                            if (gpsBod.Type == LStrings.ServicePoints) novy.dat2 = "0";
                            if (gpsBod.Type == LStrings.SuppresedFakeRadar) novy.dat2 = ((Convert.ToInt32(126) - 16)).ToString(CultureInfo.InvariantCulture);
                            if (stejnaOtoc) novy.dat2 = (Convert.ToInt32(novy.dat2) + 2).ToString(CultureInfo.InvariantCulture);
                        }
                        // Any dat2 below zero, whether from the file or derived, is stored as "0",
                        // so "-5" becomes "0". A value that is not an integer also ends as "0"
                        // through the catch.
                        if (Convert.ToInt32(novy.dat2) < 0) novy.dat2 = "0";
                    }
                    catch { novy.dat2 = "0"; }

                    try
                    {
                        // Latitude outside -90 to 90 is stored as 0, so 91.5 becomes 0.
                        novy[4] = gpsBod.Latitude;
                        if (Convert.ToDouble(novy[4]) > 90 || Convert.ToDouble(novy[4]) < -90) novy[4] = 00.000000;
                    }
                    catch (Exception) { novy[4] = 00.000000; }
                    try
                    {
                        // Longitude outside -180 to 180 is stored as 0.
                        novy[5] = gpsBod.Longitude;
                        if (Convert.ToDouble(novy[5]) > 180 || Convert.ToDouble(novy[5]) < -180) novy[5] = 000.000000;
                    }
                    catch { novy[5] = 000.000000; }
                    try
                    {
                        if (gpsBod.Note != null) novy[8] = gpsBod.Note; else novy[8] = "";
                    }
                    catch { novy[8] = ""; }
                }

                // Rebinding the saved BindingSource makes the caller's grid show the new rows.
                _tabulka.DataSource = bindingsourceDg;
                _tabulka.Refresh();
                Close();
                MessageBox.Show(LStrings.ImportSuccess, LStrings.ImportSuccessCaption);
            }
            catch (Exception ex)
            {
                // Rows added before the failure stay in the table, and rebinding shows them.
                _tabulka.DataSource = bindingsourceDg;
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Warns when a cell in the first seven columns is left as "..." or empty after editing;
        /// columns here count by position, not display order. A null value makes ToString throw and
        /// shows the other warning. The edit is kept either way.
        /// </summary>
        private void DataGridViewNahledCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex < 7) && ((dataGridViewNahled.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "...") || (dataGridViewNahled.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")))
                    MessageBox.Show(LStrings.PrázdnáPřípadný_import_neproběhne);
            }
            catch { MessageBox.Show(LStrings.Případný_import_neproběhne); }
        }

        /// <summary>
        /// Clicking a row header selects the whole row.
        /// </summary>
        private void DataGridViewNahledRowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dataGridViewNahled.Rows[e.RowIndex].Selected = true;
            dataGridViewNahled.Refresh();
        }
    }
}
