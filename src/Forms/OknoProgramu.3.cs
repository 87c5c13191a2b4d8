/*
 * Handles the main window's point table and its map page. Points live in ptData.Gps and are shown
 * in the poiDatabase grid through gpsBSource. The load and save buttons move them to and from a
 * file through KamController, and cell validation keeps speeds, angles and coordinates in range
 * during editing. Clicking the map column draws the selected rows as markers on gMapControl; each
 * marker holds its grid row in Tag, so marker clicks, the right-click menu (through _pointMap) and
 * deletion lead back to the table. The remaining handlers keep the map size, zoom bar, provider
 * choice, coordinate display and distance measuring in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Tools.Controllers;
using Tools.Controls;
using Tools.DataServices;
using Tools.Domain;
using Tools.Locale;
using Tools.Models;
using Tools.Progressbar;
using Tools.Properties;
using Tools.Services.GMap.GMap.NET.WindowsForms.GMap.NET.WindowsForms.Markers;

namespace Tools.Forms
{
    public partial class OknoProgramu : System.Windows.Forms.Form
    {
        #region Button Events
        /// <summary>
        /// Loads a chosen database file into ptData.Gps through KamController, either into an empty
        /// table or added after the rows already there.
        /// </summary>
        private void ButtonNactiDatabaziClick(object sender, System.EventArgs e)
        {
            openFileDialog1.Filter = LStrings.FilterDat;
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = null;
            openFileDialog1.InitialDirectory = " ";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            try
            {
                // The file is opened only to prove it can be read, and the stream is closed before
                // KamController reads the file by its path. Any failure here, including in
                // OpenFile, ends in the outer catch with the CantReadFile message.
                using (var oStream = openFileDialog1.OpenFile())
                {
                    _currentPOIDatabase.Name = openFileDialog1.SafeFileName;
                    _currentPOIDatabase.Path = openFileDialog1.FileName;
                    var tempKamController = new KamController();
                    var myMessagebox = new WaitDialog();
                    _soubor = openFileDialog1.FileName;
                    // IsAppending and firstInit are both taken before loading, from whether the
                    // table already holds rows. firstInit is passed on to NactiData.
                    _currentPOIDatabase.IsAppending = ptData.Gps.Rows.Count > 0;
                    bool firstInit = ptData.Gps.Rows.Count == 0;

                    // IsAppending was just set to Rows.Count > 0, so this branch is taken exactly
                    // when the table is empty. New ids then start at int.MinValue and count upward
                    // by one.
                    if ((_currentPOIDatabase.IsUsersDatabase && ptData.Gps.Rows.Count == 0) || !_currentPOIDatabase.IsAppending)
                    {
                        ptData.Gps.idColumn.AutoIncrementStep = -1;
                        ptData.Gps.idColumn.AutoIncrementSeed = -1;
                        ptData.Gps.idColumn.AutoIncrementSeed = -2147483648;
                        ptData.Gps.idColumn.AutoIncrementStep = 1;
                    }
                    else
                    {
                        // Here the table has rows and IsAppending is true, so the seed is one
                        // above the highest existing id. With ids up to 41, added rows get 42, 43
                        // and so on, and never clash with the rows already loaded.
                        ptData.Gps.idColumn.AutoIncrementStep = -1;
                        ptData.Gps.idColumn.AutoIncrementSeed = -1;
                        ptData.Gps.idColumn.AutoIncrementSeed = !_currentPOIDatabase.IsAppending ? 0 : ptData.Gps.Select().Max(r => ((PtData.GpsRow)r).id) + 1;
                        ptData.Gps.idColumn.AutoIncrementStep = 1;
                    }

                    try
                    {
                        oStream.Close();
                        // Refresh paints the label, the panels and the wait dialog at once, before
                        // the synchronous NactiData call keeps the UI thread busy.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                        labelProgressBar.BringToFront();
                        labelProgressBar.Text = LStrings.LoadingPoints;

                        panelDolni.Refresh();
                        this.Refresh();

                        myMessagebox.Show(this);
                        myMessagebox.CenterToParent();
                        myMessagebox.Refresh();

                        // Hands the load to KamController with the file path, grid, progress bar,
                        // table and binding source. firstInit tells it whether the table was empty
                        // before this load.
                        tempKamController.NactiData(this, _soubor, poiDatabase, progressBar1, ptData.Gps, gpsBSource, firstInit);
                        labelProgressBar.Text = null;

                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    catch (Exception ex)
                    {
                        // Errors during the load show the full exception text, unlike the short
                        // message for a file that cannot be opened. The finally block closes the
                        // wait dialog in both cases.
                        MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        myMessagebox.Close();
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }
        /// <summary>
        /// The two save buttons differ only in the saveSorted flag they pass to SaveDatabase.
        /// </summary>
        private void ButtonSaveDatabaseClick(object sender, System.EventArgs e)
        {
            SaveDatabase(false);
        }
        private void ButtonSaveDatabaseSortedClick(object sender, System.EventArgs e)
        {
            SaveDatabase(true);
        }
        /// <summary>
        /// Checks the grid, asks for a target file and writes the table through KamController. A
        /// failed check only sets reject: the save dialog still opens and _currentPOIDatabase still
        /// takes the chosen path and name, but nothing is written.
        /// </summary>
        private void SaveDatabase(bool saveSorted)
        {
            bool reject = false;
            try
            {
                // An empty grid is refused unless the current database is a user database, which
                // may be saved with no rows.
                if (poiDatabase.Rows.Count < 1 && !_currentPOIDatabase.IsUsersDatabase)
                {
                    MessageBox.Show(LStrings.NothingToSave, LStrings.Error, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // EndEdit pushes any pending edit from the binding source into the table, so the
                // save sees it.
                gpsBSource.EndEdit();

                // RowCount - 1 leaves out the last grid row. Only the first six columns are
                // checked. Because break leaves only the inner loop, each faulty row reports its
                // first bad cell and the rows after it are still checked. Example: a row with
                // blanks in its second and fifth cells gives one message, for the second cell.
                for (int j = 0; j < poiDatabase.RowCount - 1; j++)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        // A cell whose Value is null throws NullReferenceException on ToString.
                        // The catch below turns that into reject and a single message, which ends
                        // all checking.
                        if (String.IsNullOrEmpty(poiDatabase.Rows[j].Cells[i].Value.ToString()))
                        {
                            MessageBox.Show(LStrings.Cell + (poiDatabase.Rows[j].Cells[i].ColumnIndex + 1).ToString(CultureInfo.InvariantCulture) + LStrings.AtRow + (poiDatabase.Rows[j].Index + 1).ToString(CultureInfo.InvariantCulture) + LStrings.HasNoData);
                            reject = true;
                            break;
                        }
                        if (poiDatabase.Rows[j].Cells[i].Value.ToString() == String.Empty)
                        {
                            MessageBox.Show(LStrings.Cell + (poiDatabase.Rows[j].Cells[i].ColumnIndex + 1).ToString(CultureInfo.InvariantCulture) + LStrings.AtRow + (poiDatabase.Rows[j].Index + 1).ToString(CultureInfo.InvariantCulture) + LStrings.HasNoData);
                            reject = true;
                            break;
                        }
                        // "..." counts as missing data, the same as empty text.
                        if (poiDatabase.Rows[j].Cells[i].Value.ToString() == "...")
                        {
                            MessageBox.Show(LStrings.Cell + (poiDatabase.Rows[j].Cells[i].ColumnIndex + 1).ToString(CultureInfo.InvariantCulture) + LStrings.AtRow + (poiDatabase.Rows[j].Index + 1).ToString(CultureInfo.InvariantCulture) + LStrings.HasNoData);
                            reject = true;
                            break;
                        }

                    }
                }

            }
            catch (NullReferenceException)
            {
                reject = true;
                MessageBox.Show(LStrings.NullValueNotAllowed, LStrings.NullValueNotAllowedCaption);
            }

            saveFileDialog1.Filter = LStrings.FilterDat;
            saveFileDialog1.FileName = "kam";
            saveFileDialog1.InitialDirectory = " ";

            // Large unsorted saves ask first. Yes switches to the sorted format, No keeps the
            // unsorted one, and Cancel leaves before a file is chosen. Example: 12000 rows saved
            // with the plain button show this warning, but the same rows saved with the sorted
            // button do not.
            if (!saveSorted && poiDatabase.Rows.Count > 10000)
            {
                var warning = MessageBox.Show(LStrings.DBFormatNotRecommended,
                    LStrings.WarningCaption,
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning);

                if (warning == DialogResult.Yes)
                    saveSorted = true;
                if (warning == DialogResult.Cancel)
                    return;
            }

            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;

            _currentPOIDatabase.Path = saveFileDialog1.FileName;
            _currentPOIDatabase.Name = Path.GetFileName(saveFileDialog1.FileName);

            // A user database may hold at most 262144 grid rows. More rows set reject, after the
            // path has already been taken.
            if (_currentPOIDatabase.IsUsersDatabase)
            {
                if (poiDatabase.Rows.Count > 262144)
                {
                    MessageBox.Show(LStrings.DBMaxCountReachedOnUserDB, LStrings.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    reject = true;
                }
            }

            try
            {
                if (!reject)
                {
                    // As when loading, the file is opened and closed at once to test that it can
                    // be created, and KamController then writes by path. An IOException from this
                    // step goes to the CantReadFile message.
                    using (var oStream = saveFileDialog1.OpenFile())
                    {
                        var tempKamController = new KamController();
                        try
                        {
                            oStream.Close();
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            labelProgressBar.BringToFront();
                            labelProgressBar.Text = LStrings.SavingPoints;
                            panelDolni.Refresh();

                            // A user database is always written with saveSorted false and the last
                            // flag true, whichever button was used and whatever answer the warning
                            // got.
                            if (!_currentPOIDatabase.IsUsersDatabase)
                                tempKamController.SaveDatabase(_currentPOIDatabase.Path, poiDatabase, progressBar1, labelProgressBar, ptData.Gps, saveSorted, false);
                            else
                                tempKamController.SaveDatabase(_currentPOIDatabase.Path, poiDatabase, progressBar1, labelProgressBar, ptData.Gps, false, true);
                            Progressbar.Progressbar.UpdateProgressLabel(string.Empty, labelProgressBar);
                            MessageBox.Show(LStrings.DbSaved);
                            labelProgressBar.Text = string.Empty;
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            saveFileDialog1.Dispose();
                            // DataCleaner is asked to confirm its clean-up only after a save has
                            // reached this line, and only while _usrDatImported is set.
                            if (_usrDatImported)
                                new DataCleaner().ConfirmCleanUsrDat();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
            }
            catch (IOException)
            {
                MessageBox.Show(LStrings.CantReadFile);
            }
        }
        /// <summary>
        /// After a Yes, removes every row of ptData.Gps and restarts the ids at 0 with step 1.
        /// </summary>
        private void ButtonVymazatTabulkuClick(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show(LStrings.ConfDelTable,
                                LStrings.Caution,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
                return;
            ptData.Gps.Rows.Clear();
            ptData.Gps.idColumn.AutoIncrementStep = -1;
            ptData.Gps.idColumn.AutoIncrementSeed = -1;
            ptData.Gps.idColumn.AutoIncrementStep = 1;
            ptData.Gps.idColumn.AutoIncrementSeed = 0;
            // Cleared so that a later save no longer calls DataCleaner.ConfirmCleanUsrDat for data
            // that is gone.
            _usrDatImported = false;
        }
        #endregion

        /// <summary>
        /// Checks a cell edit before it is committed; setting e.Cancel keeps the user in the cell.
        /// Column 0 keeps the unit of the speed column in step with the type, column 2 takes a
        /// speed, column 1 an angle, and columns 4 and 5 a latitude and longitude in decimal or
        /// degree-minute-second form. Any exception not handled inside a column branch is swallowed
        /// by the outer catch, and the edit is then accepted.
        /// </summary>
        private void DataGridView1CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                int row = e.RowIndex;
                int column = e.ColumnIndex;

                DataGridViewCell cell = poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex];


                if (column == 0)
                {
                    try
                    {
                        // "..." in the speed column is a placeholder and leaves the speed cell
                        // untouched.
                        if (poiDatabase.Rows[e.RowIndex].Cells[2].Value.ToString() == "...")
                            return;
                        // Any type other than UnspecifiedPoints adds the km/h unit to a bare
                        // speed. The format item has no effect on a string value, so "50" becomes
                        // "50 km/h".
                        if (e.FormattedValue.ToString() != LStrings.UnspecifiedPoints && !poiDatabase.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("km/h"))
                        {
                            poiDatabase.Rows[row].Cells[2].Value = String.Format("{0:0} km/h", poiDatabase.Rows[e.RowIndex].Cells[2].Value);
                            // RefreshEdit reloads the edited cell from its stored value and drops
                            // what was typed, so the new column 0 value is written back right
                            // after it.
                            poiDatabase.RefreshEdit();
                            poiDatabase.Rows[row].Cells[0].Value = e.FormattedValue;
                        }
                        // Switching to UnspecifiedPoints strips the unit. "50 km/h" split on 'k'
                        // gives "50 " and "m/h", and the trimmed "50" is kept.
                        if (e.FormattedValue.ToString() == LStrings.UnspecifiedPoints && poiDatabase.Rows[e.RowIndex].Cells[2].Value.ToString().Contains("km/h"))
                        {
                            string[] str = poiDatabase.Rows[row].Cells[2].Value.ToString().Trim().Split('k');
                            poiDatabase.Rows[row].Cells[2].Value = str[0].Trim();
                            poiDatabase.RefreshEdit();
                            poiDatabase.Rows[row].Cells[0].Value = e.FormattedValue;
                        }
                    }
                    catch
                    {
                        // Any failure here, such as a null speed cell, leaves the edit accepted
                        // with no changes.
                        return;
                    }
                }

                if (column == 2)
                {
                    try
                    {
                        // An empty speed is accepted as it is.
                        if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            e.Cancel = false;
                            return;
                        }
                        if (e.FormattedValue.ToString() == "...")
                            return;

                        // The speed must be a whole number from 0 to 255. "300" gets an error mark
                        // and the cell stays in edit.
                        int number = Convert.ToInt32(e.FormattedValue.ToString());
                        if (number < 0 || number > 255)
                        {
                            cell.ErrorText = LStrings.InsertNumberKm;
                            poiDatabase.InvalidateCell(cell);
                            e.Cancel = true;
                            return;
                        }
                        // A valid bare number gets the unit when the row's type is not
                        // UnspecifiedPoints, so typing 80 stores "80 km/h".
                        if (poiDatabase.Rows[e.RowIndex].Cells[0].Value.ToString() != LStrings.UnspecifiedPoints && !e.FormattedValue.ToString().Contains("km/h"))
                        {
                            poiDatabase.Rows[e.RowIndex].Cells[2].Value = String.Format("{0:0} km/h", e.FormattedValue);
                            poiDatabase.RefreshEdit();
                        }
                    }
                    catch (Exception)
                    {
                        // Text that is not a plain integer is still accepted when it already
                        // carries km/h, as a formatted value like "80 km/h" does. "abc" is
                        // refused.
                        if (!e.FormattedValue.ToString().Contains("km/h"))
                        {
                            cell.ErrorText = LStrings.InsertNumberKm;
                            e.Cancel = true;
                        }
                    }
                }

                if (column == 1)
                {
                    try
                    {
                        if (String.IsNullOrEmpty(e.FormattedValue.ToString()))
                        {
                            MessageBox.Show(LStrings.InsertNumberAngle);
                            e.Cancel = false;
                        }


                        if (e.FormattedValue.ToString() == "...")
                            return;
                        // The angle must be an integer from 0 to 360 inclusive. 361 or -5 are
                        // refused with a message, and text that does not parse ends in the catch
                        // with the same message.
                        int val = Convert.ToInt32(e.FormattedValue);
                        if (val > 360 || val < 0)
                        {
                            MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed360);
                            cell.ErrorText = LStrings.ValueNotAllowed360;
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed360);
                        cell.ErrorText = LStrings.ValueNotAllowed360;
                        e.Cancel = true;
                    }
                }

                if (column == 4)
                {
                    try
                    {

                        // Text that contains °, ' and '' is read as degrees, minutes and seconds.
                        // Example: "50°5'30''" gives 50 + 5/60 + 30/3600, which is 50.091667 after
                        // rounding to six places. That value replaces the typed text in the cell.
                        if (e.FormattedValue.ToString().Trim().Contains('°') && e.FormattedValue.ToString().Trim().Contains('\'') && e.FormattedValue.ToString().Trim().Contains("''"))
                        {
                            string stringLatitude = e.FormattedValue.ToString().Trim();
                            int firstIndex = stringLatitude.IndexOf('°');
                            // The first apostrophe ends the minutes and the first pair of
                            // apostrophes ends the seconds. The number parts are parsed in the
                            // current culture.
                            int secondIndex = stringLatitude.IndexOf('\'');
                            int thirdIndex = stringLatitude.IndexOf("''", StringComparison.Ordinal);

                            var degLatitude = Math.Round(Convert.ToDouble(stringLatitude.Remove(firstIndex)) / 1.0 +
                                                         Convert.ToDouble(stringLatitude.Substring(firstIndex + 1, secondIndex - firstIndex - 1)) / 60.0 +
                                                         Convert.ToDouble(stringLatitude.Substring(secondIndex + 1, thirdIndex - secondIndex - 1)) / 3600.0, 6);
                            string val = degLatitude.ToString(CultureInfo.InvariantCulture);

                            // A result outside -90 to 90 is refused, and the message shows it in
                            // the invariant format with a dot.
                            if (degLatitude > 90 || degLatitude < -90)
                            {
                                MessageBox.Show(LStrings.Value + val + LStrings.ValueNotAllowed90);
                                e.Cancel = true;
                                return;
                            }
                            else
                                poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = degLatitude;
                            return;
                        }

                        // A plain decimal latitude must lie within -90 to 90 inclusive. Empty text
                        // parses to NaN where the culture's NaN symbol is empty, and is refused.
                        if (Convert.ToDouble(e.FormattedValue) > 90 || Convert.ToDouble(e.FormattedValue) < -90 || double.IsNaN(Convert.ToDouble(e.FormattedValue)))
                        {
                            MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed90);
                            e.Cancel = true;
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        // Only a number typed with a dot, which DatabazeDataError stores with a
                        // comma, passes here; any other text is refused.
                        double value;
                        if (double.TryParse(Convert.ToString(e.FormattedValue).Replace(@".", @","), out value) && value <= 90 && value >= -90)
                            return;
                        MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed90);
                        e.Cancel = true;
                    }
                }

                if (column == 5)
                {
                    try
                    {
                        // Uses the same degree-minute-second reading as latitude, but bounded by
                        // -180 to 180. "14°25'0''" becomes 14.416667.
                        if (e.FormattedValue.ToString().Trim().Contains('°') && e.FormattedValue.ToString().Trim().Contains('\'') && e.FormattedValue.ToString().Trim().Contains("''"))
                        {
                            string stringLatitude = e.FormattedValue.ToString().Trim();

                            int firstIndex = stringLatitude.IndexOf('°');
                            int secondIndex = stringLatitude.IndexOf('\'');
                            int thirdIndex = stringLatitude.IndexOf("''", StringComparison.Ordinal);
                            double degLatitude = Math.Round(Convert.ToDouble(stringLatitude.Remove(firstIndex)) / 1.0 +
                                                         Convert.ToDouble(stringLatitude.Substring(firstIndex + 1, secondIndex - firstIndex - 1)) / 60.0 +
                                                         Convert.ToDouble(stringLatitude.Substring(secondIndex + 1, thirdIndex - secondIndex - 1)) / 3600.0, 6);
                            string val = degLatitude.ToString(CultureInfo.InvariantCulture);

                            if (degLatitude > 180 || degLatitude < -180)
                            {
                                MessageBox.Show(LStrings.Value + val + LStrings.ValueNotAllowed180);
                                e.Cancel = true;
                                return;
                            }
                            else
                                poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = degLatitude;
                            return;
                        }

                        // A plain decimal longitude must lie within -180 to 180 inclusive. Empty text
                        // parses to NaN where the culture's NaN symbol is empty, and is refused.
                        if (Convert.ToDouble(e.FormattedValue) > 180 || Convert.ToDouble(e.FormattedValue) < -180 || double.IsNaN(Convert.ToDouble(e.FormattedValue)))
                        {
                            MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed180);
                            e.Cancel = true;
                        }
                    }
                    catch (Exception)
                    {
                        // As for latitude, only a number typed with a dot passes here.
                        double value;
                        if (double.TryParse(Convert.ToString(e.FormattedValue).Replace(@".", @","), out value) && value <= 180 && value >= -180)
                            return;
                        MessageBox.Show(LStrings.Value + e.FormattedValue + LStrings.ValueNotAllowed180);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Gives the row the user just added the small map icon. The code takes the row above the
        /// one the event reports.
        /// </summary>
        private void DataGridView1UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            poiDatabase.Rows[e.Row.Index - 1].Cells["ColumnMapa"].Value = Resources.mapsdata_icon_mini;
            poiDatabase.Refresh();
        }

        /// <summary>
        /// Prepares gMapControl for a new display of points. Tiles come from the server and the
        /// cache, wheel zoom centres on the mouse, and a fresh GeoViewModel records the source name
        /// passed in.
        /// </summary>
        public void InitializeGmapControl(string database)
        {
            gMapControl.Manager.Mode = AccessMode.ServerAndCache;
            gMapControl.MouseWheelZoomType = MouseWheelZoomType.MousePositionAndCenter;
            gMapControl.MapScaleInfoEnabled = true;
            _geoModel = new GeoViewModel() { SourceDatabaseName = database };
            gMapControl.Dock = DockStyle.Left;
            gMapControl.Anchor = AnchorStyles.Right;
            gMapControl.Height = PanelGeo.Height;
            // The map ends where the right panel begins (wider while measuring), so no marker of the
            // fitted view lies under the route list.
            gMapControl.Width = PanelGeo.Width - panelGeoRightWrapper.Width;
            _zoomTrack.Minimum = gMapControl.MinZoom;
            _zoomTrack.Maximum = gMapControl.MaxZoom;
            gMapControl.MinZoom = gMapControl.MapProvider.MinZoom;
            // The zoom bar's maximum follows the provider's MaxZoom. When the provider gives none,
            // the bar is capped at 100 and the control keeps its own MaxZoom.
            if (gMapControl.MapProvider.MaxZoom != null)
            {
                gMapControl.MaxZoom = gMapControl.MapProvider.MaxZoom.Value;
                _zoomTrack.Maximum = gMapControl.MaxZoom;
            }
            else
            {
                _zoomTrack.Maximum = 100;
            }
            gMapControl.Focus();
        }

        /// <summary>
        /// Handles three kinds of click. A left click on the map column shows the selected rows as
        /// markers, a left click on column 3 opens the Dat2Control editor for that cell, and a
        /// right click with several cells selected opens the grid menu. Any exception in the map
        /// part returns from the whole handler, so the other two parts do not run for that click.
        /// </summary>
        private void DatabazeCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            #region ShowTollTip
            try
            {
                if (e.ColumnIndex == ColumnMapa.Index && e.Button == System.Windows.Forms.MouseButtons.Left && e.RowIndex > -1)
                {
                    try
                    {
                        // _rCol holds the rows to show. More than 5000 are refused before anything
                        // on the map changes.
                        if (_rCol.Count > 5000)
                        {
                            MessageBox.Show(LStrings.GeoMaxMarkers, LStrings.Error);
                            return;
                        }

                        tiskToolStripMenuItem.Enabled = true;
                        // Every row of _rCol is selected again, so that SelectedRows below covers
                        // them all.
                        foreach (DataGridViewBand r in _rCol)
                            r.Selected = true;
                        labelProgressBar.Text = LStrings.WaitPlease;
                        labelProgressBar.Refresh();
                        Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum / 3, progressBar1);
                        // The markers of every existing overlay are cleared. The overlays
                        // themselves stay, and two new ones are added below.
                        foreach (GMapOverlay el in gMapControl.Overlays)
                            el.Markers.Clear();
                        PanelMainControl.SelectedPage = PanelGeoControl;
                        PanelMain.SelectedPage = PanelGeo;

                        InitializeGmapControl("database");

                        var markers = new GMapOverlay(gMapControl, "GpsOverlay");
                        var routes = new GMapOverlay(gMapControl, "RoutesOverlay");


                        // The map is first centred on the first selected row, using its latitude
                        // (cell 4) and longitude (cell 5). The zoom-to-fit further down can then
                        // change the view.
                        gMapControl.Position = new PointLatLng(Convert.ToDouble(poiDatabase.SelectedRows[0].Cells[4].Value),
                                                                       Convert.ToDouble(poiDatabase.SelectedRows[0].Cells[5].Value));
                        const int rad = 100;
                        int bearing = 0;
                        foreach (DataGridViewRow row in poiDatabase.SelectedRows)
                        {
                            // A row whose cells fail to convert is skipped with no message, and
                            // the other rows are still drawn.
                            try
                            {
                                // Cell 3 holds the options text read by
                                // Dat2Control.GetDat2Options. When IgnoreAngle is set, the marker
                                // gets the fixed values rad 100 and bearing 0 with Speed 50. Its
                                // tooltip comes from cell 8, and Tag holds the row so
                                // MarkerClicked, MarkerAt and DeleteFromDatabaseClick can reach
                                // it.
                                if (Dat2Control.GetDat2Options(row.Cells[3].Value.ToString()).IgnoreAngle)
                                {
                                    var m = new GMapMarkerGoogleGreen(new PointLatLng(
                                        Convert.ToDouble(row.Cells[4].Value),
                                        Convert.ToDouble(row.Cells[5].Value)), rad, bearing)
                                                {
                                                    ToolTipText = row.Cells[8].Value.ToString(),
                                                    ToolTipMode = MarkerTooltipMode.OnMouseOver,
                                                    Speed = 50,
                                                    Tag = row
                                                };
                                    m.ToolTip.Font = new Font(new FontFamily("Arial"), 7);
                                    m.ToolTip.Format.Alignment = StringAlignment.Near;
                                    markers.Markers.Add(m);
                                }
                                else
                                {
                                    float? degress;
                                    try
                                    {
                                        // The bearing comes from the uhel text of the ptData.Gps
                                        // row whose id matches the ColumnID cell, parsed with the
                                        // invariant culture, so "90.5" gives 90.5. An empty id
                                        // gives null. A missing row or text that does not parse
                                        // throws, and that also gives null.
                                        degress = row.Cells[ColumnID.Index].Value.ToString() != String.Empty ? float.Parse(ptData.Gps.FirstOrDefault(t => t.id == Convert.ToInt32(row.Cells[ColumnID.Index].Value.ToString())).uhel, CultureInfo.InvariantCulture) : (float?)null;
                                    }
                                    catch (Exception)
                                    {
                                        degress = null;
                                    }

                                    var m = new GMapMarkerGoogleGreen(new PointLatLng(
                                        Convert.ToDouble(row.Cells[4].Value), Convert.ToDouble(row.Cells[5].Value)), 0, 0)
                                                {
                                                    ToolTipText = row.Cells[8].Value.ToString(),
                                                    ToolTipMode = MarkerTooltipMode.OnMouseOver,
                                                    Bearing = degress,
                                                    Tag = row
                                                };
                                    m.ToolTip.Font = new Font(new FontFamily("Arial"), 7);
                                    m.ToolTip.Format.Alignment = StringAlignment.Near;
                                    markers.Markers.Add(m);
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                        gMapControl.Overlays.Add(markers);
                        gMapControl.Overlays.Add(routes);

                        // With no markers, GetRectOfAllMarkers returns null and the view stays
                        // centred on the first row. Otherwise the zoom is fitted to the markers
                        // and copied to the zoom bar, rounded by Convert.ToInt32.
                        RectLatLng? rect = gMapControl.GetRectOfAllMarkers("GpsOverlay");
                        if (rect != null)
                        {
                            gMapControl.SetZoomToFitRect(rect.Value);
                            _zoomTrack.Value = Convert.ToInt32(gMapControl.Zoom);
                        }
                        // The progress bar is shown full and then reset to its minimum.
                        Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum, progressBar1);
                        labelProgressBar.Text = string.Empty;
                        Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
                        progressBar1.Refresh();
                    }
                    catch (FileNotFoundException)
                    {
                        return;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Null and range errors show the full exception text; for example, with no
                // selected row, SelectedRows[0] throws ArgumentOutOfRangeException. Every other
                // exception returns with no message.
                MessageBox.Show(ex.ToString());
                return;
            }
            catch (ArgumentOutOfRangeException ex)
            {
                MessageBox.Show(ex.ToString());
                return;
            }
            catch (Exception)
            {
                return;
            }
            #endregion
            #region KamControl
            // Column 3 opens Dat2Control as a modal window at the mouse. Near the primary screen's
            // bottom or right edge the window is moved. On a 1080-pixel-high screen, a click at y
            // 900 (below the 780 limit) opens it at y 700, and a click within 150 pixels of the
            // right edge moves it 150 pixels left.
            if (e.ColumnIndex == 3 && e.RowIndex >= 0 && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Point point = new Point(Control.MousePosition.X, Control.MousePosition.Y);
                if (point.Y > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height - 300)
                    point = new Point(point.X, point.Y - 200);
                if (point.X > System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width - 150)
                    point = new Point(point.X - 150, point.Y);
                var btn = (DataGridViewButtonCell)poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex];
                string val;
                try
                {
                    // A cell with no value throws on ToString, and the editor then starts from
                    // "0".
                    val = btn.Value.ToString();
                }
                catch { val = "0"; }
                var okno = new Dat2Control(val, btn.RowIndex, btn.ColumnIndex, poiDatabase, _currentLocale)
                {
                    TopMost = true,
                    StartPosition = FormStartPosition.Manual,
                    Location = point
                };
                // ShowDialog blocks until the editor closes, and the window is disposed right
                // after.
                okno.ShowDialog();
                okno.Dispose();
            }
            #endregion

            // A right click outside column 7 opens the grid menu only while more than one cell is
            // selected.
            if (e.Button == System.Windows.Forms.MouseButtons.Right && e.ColumnIndex != 7 && poiDatabase.SelectedCells.Count > 1)
            {
                contextMenuStripGrid.DropShadowEnabled = true;
                contextMenuStripGrid.Show(Control.MousePosition.X, Control.MousePosition.Y);
            }
        }

        /// <summary>
        /// Only reloads the map tiles through ReloadMap; no overlay or marker is changed here.
        /// </summary>
        public void Remove()
        {
            gMapControl.ReloadMap();
        }

        /// <summary>
        /// Dvojklik zahájí úpravu buňky (tabulka se jinak upravuje po stisku klávesy)
        /// </summary>
        private void DatabazeCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header cells (index -1) and read-only columns are ignored. BeginEdit(true) selects
            // the whole text of the cell.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || poiDatabase.Columns[e.ColumnIndex].ReadOnly)
                return;
            poiDatabase.CurrentCell = poiDatabase.Rows[e.RowIndex].Cells[e.ColumnIndex];
            poiDatabase.BeginEdit(true);
        }

        /// <summary>
        /// Stisk myši nad tabulkou: Mono mění výběr řádků dřív, než vyvolá CellMouseDown, proto se
        /// vybrané řádky pro mapu zachytí už tady
        /// </summary>
        private void DatabazeMouseDown(object sender, MouseEventArgs e)
        {
            // HitTest gives -1 for a row or column outside the cells, and these values are passed
            // on unchanged.
            DataGridView.HitTestInfo hit = poiDatabase.HitTest(e.X, e.Y);
            DatabazeCellMouseDown(sender, new DataGridViewCellMouseEventArgs(hit.ColumnIndex, hit.RowIndex, e.X, e.Y, e));
        }

        /// <summary>
        /// Totéž pro řádky logu zobrazované v mapě
        /// </summary>
        private void LogGridMouseDown(object sender, MouseEventArgs e)
        {
            // Forwards the hit cell to LogGridCellMouseDown in the same way.
            DataGridView.HitTestInfo hit = logGrid.HitTest(e.X, e.Y);
            LogGridCellMouseDown(sender, new DataGridViewCellMouseEventArgs(hit.ColumnIndex, hit.RowIndex, e.X, e.Y, e));
        }

        /// <summary>
        /// Ikona mapy v řádcích bez hodnoty (Mono nekreslí obrázek sloupce, jen chybový obrázek)
        /// </summary>
        private void DatabazeCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only null values are replaced; a cell that already holds an image keeps it.
            if (e.ColumnIndex == ColumnMapa.Index && e.Value == null)
                e.Value = ColumnMapa.Image;
        }

        private void PanelGeoSizeChanged(object sender, EventArgs e)
        {
            // Keeps the map sized as in InitializeGmapControl whenever the panel is resized.
            gMapControl.Height = PanelGeo.Height;
            gMapControl.Width = PanelGeo.Width - panelGeoRightWrapper.Width;
        }

        /// <summary>
        /// Kliknutí na značku vybere její řádek v tabulce, ze které značka vznikla
        /// </summary>
        private void MarkerClicked(GMapMarker item, MouseEventArgs e)
        {
            // Markers with no grid row in Tag, such as measuring points, and rows no longer in a
            // grid are ignored. Otherwise the row becomes the only selected one and is scrolled to
            // the top of its grid.
            var row = item.Tag as DataGridViewRow;
            if (e.Button != MouseButtons.Left || row == null || row.DataGridView == null)
                return;
            row.DataGridView.ClearSelection();
            row.Selected = true;
            row.DataGridView.FirstDisplayedScrollingRowIndex = row.Index;
        }

        private void GMapControl1OnMarkerEnter(GMapMarker item)
        {
            // The hand cursor marks a marker under the mouse until GMapControl1OnMarkerLeave
            // restores the default cursor.
            gMapControl.Cursor = Cursors.Hand;
        }

        private void GMapControl1OnMarkerLeave(GMapMarker item)
        {
            gMapControl.Cursor = Cursors.Default;
        }

        private void GMapControlMouseMove(object sender, MouseEventArgs e)
        {
            // Shows the coordinates under the mouse with six decimals and a dot separator,
            // whatever the current culture.
            PointLatLng point = gMapControl.FromLocalToLatLng(e.X, e.Y);
            textBoxLat.Text = point.Lat.ToString("0.000000", CultureInfo.InvariantCulture);
            textBoxLong.Text = point.Lng.ToString("0.000000", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Levé tlačítko při zapnutém měření přidá bod do cesty, pravé nabídne přidání bodu do
        /// databáze, nad bodem databáze i jeho smazání
        /// </summary>
        private void MapMouseClick(object sender, MouseEventArgs e)
        {
            // A right click on a point marker stores the marker's own position in _pointMap, not
            // the clicked position, so DeleteFromDatabaseClick can find that marker by exact
            // equality. The second menu item is enabled only when a marker was hit.
            PointLatLng point = gMapControl.FromLocalToLatLng(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                GMapMarker marker = MarkerAt(e.Location);
                _pointMap = marker != null ? marker.Position : point;
                _conMenu.Items[1].Enabled = marker != null;
                _conMenu.Show(gMapControl, e.Location);
                return;
            }
            // Left clicks add measuring points only while _geoViewModel.EnableMapMeasurement is
            // set.
            if (e.Button != MouseButtons.Left || !_geoViewModel.EnableMapMeasurement)
                return;

            // The measuring overlay is created on the first point and reused for the points after
            // it.
            GMapOverlay overlay = gMapControl.Overlays.FirstOrDefault(o => o.Id == "PlainMeasureOverlay");
            if (overlay == null)
            {
                overlay = new GMapOverlay(gMapControl, "PlainMeasureOverlay");
                gMapControl.Overlays.Add(overlay);
            }
            List<PointLatLng> route = _geoViewModel.PointsInRoute;
            route.Add(point);
            overlay.Markers.Add(new GMapMarkerAngleGreen(point, null));
            listBoxRoutes.Items.Add(string.Format(CultureInfo.InvariantCulture, "{0:0.000000}, {1:0.000000}", point.Lat, point.Lng));
            // With a single point there is no line yet. From the second point on, the whole route
            // is rebuilt from all its points. The distance shown, with three decimals, is that of
            // the full route, and the azimuth runs from the previous point to the new one.
            if (route.Count < 2)
                return;

            overlay.Routes.Clear();
            var measured = new GMapRoute(route, "PlainMeasureRoute");
            overlay.Routes.Add(measured);
            textBoxDistance.Text = measured.Distance.ToString("0.000", CultureInfo.InvariantCulture);
            textBoxAzimut.Text = GetBearing(route[route.Count - 2], point);
        }

        /// <summary>
        /// Finds the point marker whose drawn rectangle, in control pixels, contains the location.
        /// Only markers tied to rows of poiDatabase count, and where several overlap, the one added
        /// last is returned.
        /// </summary>
        private GMapMarker MarkerAt(Point location)
        {
            // Every display of points adds a new "GpsOverlay" and only empties the earlier ones, so
            // the shown markers are in the last one.
            GMapOverlay overlay = gMapControl.Overlays.LastOrDefault(o => o.Id == "GpsOverlay");
            return overlay == null ? null : overlay.Markers.LastOrDefault(m =>
                m.Tag is DataGridViewRow && ((DataGridViewRow)m.Tag).DataGridView == poiDatabase &&
                new Rectangle(m.LocalPosition, m.Size).Contains(location));
        }

        /// <summary>
        /// Přidá do editoru POI bod na místě kliknutí do mapy
        /// </summary>
        private void AddToDatabaseClick(object sender, EventArgs e)
        {
            // Relies on gpsBSource.Current being the row that ButtonPridatClick has just made
            // current. That row's latitude and longitude are then set to the right-clicked point.
            ButtonPridatClick(sender, e);
            var row = (PtData.GpsRow)((DataRowView)gpsBSource.Current).Row;
            row.sirka = _pointMap.Lat;
            row.delka = _pointMap.Lng;
            // The new marker goes into the shown overlay with its grid row as Tag, so it can be
            // clicked and deleted like the loaded markers. If the grid row is not found, Tag is
            // null: MarkerClicked then ignores the marker and it cannot be deleted from the map.
            GMapOverlay overlay = gMapControl.Overlays.LastOrDefault(o => o.Id == "GpsOverlay");
            if (overlay != null)
                overlay.Markers.Add(new GMapMarkerGoogleGreen(_pointMap, 0, 0)
                {
                    Tag = poiDatabase.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == gpsBSource.Current)
                });
        }

        /// <summary>
        /// Smaže z editoru POI bod, na jehož značku se klikne v mapě
        /// </summary>
        private void DeleteFromDatabaseClick(object sender, EventArgs e)
        {
            GMapOverlay overlay = gMapControl.Overlays.LastOrDefault(o => o.Id == "GpsOverlay");
            // The marker is found by exact position equality with _pointMap, which MapMouseClick
            // copied from a marker. If two markers sit at the same place, the first one added is
            // taken.
            GMapMarker marker = overlay == null ? null : overlay.Markers.FirstOrDefault(m => m.Position.Equals(_pointMap) && m.Tag is DataGridViewRow);
            if (marker == null)
                return;
            // The point is removed from the table: under Mono, Rows.Remove on the bound grid drops
            // only the grid's row and leaves the point in the database.
            var row = (DataGridViewRow)marker.Tag;
            // Only rows of poiDatabase that are bound to a table row are removed from the data.
            // The marker itself is removed from the overlay in every case.
            if (row.DataGridView == poiDatabase && row.DataBoundItem != null)
                ptData.Gps.Rows.Remove(((DataRowView)row.DataBoundItem).Row);
            overlay.Markers.Remove(marker);
        }

        private void ButtonCenterMapClick(object sender, EventArgs e)
        {
            // Fits the view to the markers of the overlays with id GpsOverlay. With no markers,
            // the view stays as it is.
            RectLatLng? rect = gMapControl.GetRectOfAllMarkers("GpsOverlay");
            if (rect != null)
                gMapControl.SetZoomToFitRect(rect.Value);
        }

        /// <summary>
        /// Switches the tile source and sets the zoom limits of both the map and the zoom bar from
        /// it. When the provider gives no maximum, the map keeps its former MaxZoom. ReloadMap then
        /// fetches tiles from the new provider.
        /// </summary>
        private void ChangeProvider(GMapProvider provider)
        {
            gMapControl.MapProvider = provider;
            gMapControl.MinZoom = provider.MinZoom;
            if (provider.MaxZoom != null)
                gMapControl.MaxZoom = provider.MaxZoom.Value;
            _zoomTrack.Minimum = gMapControl.MinZoom;
            _zoomTrack.Maximum = gMapControl.MaxZoom;
            gMapControl.ReloadMap();
        }

        #region MapProviderControl

        private void ComboBoxProviderSelectionChangeCommitted(object sender, EventArgs e)
        {
            // Does nothing unless the map page is shown.
            if (PanelMain.SelectedPage != PanelGeo)
                return;
            Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum / 3, progressBar1);
            labelProgressBar.Text = LStrings.WaitPlease;
            labelProgressBar.Refresh();

            if (comboBoxProvider == null)
                return;

            if (comboBoxProvider.SelectedItem != null)
                ChangeProvider((GMapProvider)comboBoxProvider.SelectedItem);

            if (comboBoxProvider.SelectedValue != null)
            {
                // MapProviderChanged is set once the chosen value differs from the setting's
                // default, and this handler never sets it back to false. The choice is stored and
                // saved at once.
                if (!Equals(Settings.Default.Properties["MapProvider"].DefaultValue, comboBoxProvider.SelectedValue))
                    Settings.Default.MapProviderChanged = true;

                Settings.Default.MapProvider = comboBoxProvider.SelectedValue.ToString();
            }
            Settings.Default.Save();
            Progressbar.Progressbar.UpdateProgress(progressBar1.Maximum, progressBar1);
            Progressbar.Progressbar.UpdateProgress(progressBar1.Minimum, progressBar1);
            labelProgressBar.Text = string.Empty;
            labelProgressBar.Refresh();
        }

        /// <summary>
        /// The zoom bar and the map zoom update each other. An exception from setting the zoom is
        /// ignored.
        /// </summary>
        private void ZoomTrackValueChanged(object sender, EventArgs e)
        {
            try
            {
                gMapControl.Zoom = Convert.ToDouble(_zoomTrack.Value);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void GMapControl1OnMapZoomChanged()
        {
            try
            {
                // Convert.ToInt32 rounds halves to even, so a zoom of 12.5 shows as 12 and 13.5 as
                // 14. A value outside the bar's range throws, and the error is ignored.
                _zoomTrack.Value = Convert.ToInt32(gMapControl.Zoom);
            }
            catch (Exception)
            {
                //ignore
            }
        }
        #endregion
    }
}
