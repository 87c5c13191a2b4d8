using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using Tools.DataServices;
using Tools.Forms;
using Tools.Locale;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The POI editor, the CSV import and the map page, driven through the main window's handlers.
    /// The modal dialogs they open are answered as a user would.
    /// </summary>
    public class PoiEditorTests
    {
        [Fact]
        public void EditedKamDatSavesAndReloadsWithExactlyTheChanges()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");
                var gps = MainWindowTests.Field<PtData>(okno, "ptData").Gps;
                // ItemArray is in column order. Items 4 and 5 are latitude and longitude, and item
                // 6 is the id.
                Assert.Equal(new object[] { LStrings.SecCamB, "136", "80 km/h", "21", 49.998667, 14.558058, 1, DBNull.Value, "D1 Pruhonice, usekove mereni zacatek" }, Point(gps, 1).ItemArray);
                Assert.Equal(new object[] { LStrings.StationarySpeedcamera, "237", "130", "13", 50.007478, 14.165842, 6, DBNull.Value, "D5 Rudna, smer Plzen" }, Point(gps, 6).ItemArray);
                Assert.Equal(LStrings.ServicePoints, Point(gps, 9).typ);
                Assert.Equal(12, gps.Rows.Count);

                // The angle column is shown from the menu before its cells are edited.
                MainWindowTests.Field<ToolStripMenuItem>(okno, "zobrazovatUhelToolStripMenuItem").Checked = true;
                // The rows are cloned so the expected values do not follow later edits.
                var expected = gps.ToDictionary(r => r.id, r => (object[])r.ItemArray.Clone());
                // Column 1 is the angle and column 2 the speed.
                Assert.True(Edit(grid, 3, 1, "90"));
                Assert.True(Edit(grid, 5, 2, "60"));
                Call(okno, "ButtonPridatClick");
                grid.ClearSelection();
                Row(grid, 12).Selected = true;
                Call(okno, "ButtonSmazatOznClick");
                expected[3][1] = "90";
                // A speed typed into the cell is stored with its unit added.
                expected[5][2] = "60 km/h";
                expected.Remove(12);
                // The added point takes id 13, one above the highest, with the unspecified type
                // and zero values.
                expected[13] = new object[] { LStrings.UnspecifiedPoints, "0", "0", "11", 0.0, 0.0, 13, DBNull.Value, "" };

                var saved = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dat");
                try
                {
                    // Saving opens a file dialog and then a message box, answered with OK.
                    using (new Dialogs(File(saved), Press("OK")))
                        Call(okno, "ButtonSaveDatabaseClick");
                    // Clearing the table asks for confirmation first.
                    using (new Dialogs(Press("Yes")))
                        Call(okno, "ButtonVymazatTabulkuClick");
                    Assert.Empty(gps);
                    using (new Dialogs(File(saved)))
                        Call(okno, "ButtonNactiDatabaziClick");

                    // The reload order is not checked, so both sides are sorted by id.
                    Assert.Equal(expected.OrderBy(p => p.Key).Select(p => p.Value), gps.OrderBy(r => r.id).Select(r => r.ItemArray));
                }
                finally
                {
                    System.IO.File.Delete(saved);
                    // The text file that goes with a database (kam.dat.txt beside kam.dat) is
                    // removed as well.
                    System.IO.File.Delete(saved + ".txt");
                }
            }
        }

        [Fact]
        public void SpeedOutOfRangeIsRefusedWithItsMessage()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");

                // A refused value keeps the cell in edit mode with its error. CancelEdit then
                // leaves the stored speed as it was.
                Assert.False(Edit(grid, 6, 2, "300"));
                Assert.Equal(LStrings.InsertNumberKm, grid.CurrentCell.ErrorText);
                grid.CancelEdit();
                Assert.Equal("130", Point(MainWindowTests.Field<PtData>(okno, "ptData").Gps, 6).dat1);
            }
        }

        [Fact]
        public void PointOfATypeWithoutNameAndACutOffLastPointAreLeftOutOfTheLoad()
        {
            using (var card = new DeviceCard())
            {
                // Point 4 is given type 5, and the file ends part way through its last point, 9.
                var kam = System.IO.File.ReadAllBytes(card["kam.dat"]);
                // Records are 16 bytes each, with the id as an Int32 at offset 12. The first byte
                // of point 4's record is set to 5, so the record at index i starts at i × 16.
                kam[Enumerable.Range(0, kam.Length / 16).Single(i => BitConverter.ToInt32(kam, i * 16 + 12) == 4) * 16] = 5;
                // Dropping the last 8 bytes cuts the final record in half.
                System.IO.File.WriteAllBytes(card["cut.dat"], kam.Take(kam.Length - 8).ToArray());
                // The text file is copied so the cut database loads the same way kam.dat does.
                System.IO.File.Copy(card["kam.dat.txt"], card["cut.dat.txt"]);
                using (var okno = OpenEditor(card, "cut.dat"))
                    Assert.Equal(new[] { 1, 2, 3, 5, 6, 7, 10, 11, 12 }, MainWindowTests.Field<DataGridView>(okno, "poiDatabase").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["ColumnID"].Value));
            }
        }

        [Fact]
        public void EmptyCoordinateIsRefusedWithItsMessage()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");
                var gps = MainWindowTests.Field<PtData>(okno, "ptData").Gps;
                // Columns 4 and 5 are latitude and longitude. An empty value opens a message box,
                // which is answered with OK.
                foreach (var column in new[] { 4, 5 })
                {
                    using (new Dialogs(Press("OK")))
                        Assert.False(Edit(grid, 6, column, ""));
                    grid.CancelEdit();
                }
                Assert.Equal(new[] { 50.007478, 14.165842 }, new[] { Point(gps, 6).sirka, Point(gps, 6).delka });
            }
        }

        [Fact]
        public void TypeBoxLeftWithNothingSelectedKeepsThePointsType()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");
                // Point 6's type box is opened, left with nothing selected and then closed.
                grid.CurrentCell = Row(grid, 6).Cells[0];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedIndex = -1;
                grid.EndEdit();

                Assert.Equal(LStrings.StationarySpeedcamera, Point(MainWindowTests.Field<PtData>(okno, "ptData").Gps, 6).typ);
            }
        }

        [Fact]
        public void SearchFindsAPointByItsNote()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                // Lower case finds the note "D5 Rudna", so the search ignores case.
                MainWindowTests.Field<TextBox>(okno, "textBoxSearch").Text = "rudna";
                Call(okno, "ButtonSearchClick");

                Assert.Equal(6, MainWindowTests.Field<DataGridView>(okno, "poiDatabase").CurrentRow.Cells["ColumnID"].Value);
            }
        }

        [Fact]
        public void CsvOfThreePointsImportsIntoTheEditor()
        {
            var csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            try
            {
                using (new DeviceCard())
                using (var okno = new OknoProgramu())
                {
                    okno.Show();
                    // Type names in the program's language, which the window has set.
                    System.IO.File.WriteAllText(csv, string.Join("\r\n",
                        LStrings.StationarySpeedcamera + ";90;50;5;50.083333;14.416667;Národní třída",
                        LStrings.RedLightcameras + ";180;0;13;50,075;14,4375;I. P. Pavlova",
                        LStrings.UnspecifiedPoints + ";0;0;0;49.95;14.35;Zbraslav"), Encoding.UTF8);
                    // The second row uses decimal commas and must load as 50.075 and 14.4375. The
                    // answers are the import dialog, the file, then OK.
                    ImportCsv(okno, csv, Press("OK"));

                    var gps = MainWindowTests.Field<PtData>(okno, "ptData").Gps;
                    Assert.Equal(new[]
                    {
                        LStrings.StationarySpeedcamera + "|90|50|5|50.083333|14.416667|Národní třída",
                        LStrings.RedLightcameras + "|180|0|13|50.075|14.4375|I. P. Pavlova",
                        LStrings.UnspecifiedPoints + "|0|0|0|49.95|14.35|Zbraslav"
                    }, gps.Select(r => string.Join("|", r.typ, r.uhel, r.dat1, r.dat2,
                        r.sirka.ToString(CultureInfo.InvariantCulture), r.delka.ToString(CultureInfo.InvariantCulture), r.popisek)));
                    // The import also marks the user data as imported.
                    Assert.True((bool)okno.GetType().GetField("_usrDatImported", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno));
                }
            }
            finally
            {
                System.IO.File.Delete(csv);
            }
        }

        [Fact]
        public void CsvRowWithABadCoordinateStopsTheImportAndTheEditorKeepsItsRows()
        {
            var csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            try
            {
                using (var card = new DeviceCard())
                using (var okno = OpenEditor(card))
                {
                    var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");
                    var shown = grid.Rows.Count;
                    // The second row's latitude is not a number.
                    System.IO.File.WriteAllText(csv, string.Join("\r\n",
                        LStrings.OwnGPSpoints + ";0;0;;50.1;14.4;first",
                        LStrings.OwnGPSpoints + ";0;0;;50,2x;14.5;bad"), Encoding.UTF8);
                    ImportCsv(okno, csv, Press("OK"));
                    // The first row is kept and the import stops at the bad row.
                    Assert.Equal(shown + 1, grid.Rows.Count);

                    System.IO.File.WriteAllText(csv, LStrings.OwnGPSpoints + ";0;0;;50.3;14.6;after", Encoding.UTF8);
                    // A later import still appends after the rows already there.
                    ImportCsv(okno, csv, Press("OK"));
                    Assert.Equal(new[] { "first", "after" }, grid.Rows.Cast<DataGridViewRow>().Skip(shown).Select(r => r.Cells["ColumnPopis"].Value));
                }
            }
            finally
            {
                System.IO.File.Delete(csv);
            }
        }

        [Fact]
        public void SelectedPointsShowOnTheMapAndTwoClicksMeasureDistanceAndAzimuth()
        {
            using (var card = new DeviceCard())
            using (var okno = OpenEditor(card))
            {
                var grid = MainWindowTests.Field<DataGridView>(okno, "poiDatabase");
                var map = MainWindowTests.Field<GMapControl>(okno, "gMapControl");
                // The current cell starts on point 6, so the click on point 1 has to move it.
                grid.CurrentCell = Row(grid, 6).Cells[0];
                grid.ClearSelection();
                Row(grid, 1).Selected = true;
                Row(grid, 2).Selected = true;

                // A click on the map cell of the first point, as the grid receives it: the grid
                // selects that row alone, and the selection must still reach the map.
                var cell = grid.GetCellDisplayRectangle(MainWindowTests.Field<DataGridViewColumn>(okno, "ColumnMapa").Index, Row(grid, 1).Index, false);
                // The grid gets the click as a real one would arrive, at a point inside the map
                // cell.
                Click(grid, cell.X + 5, cell.Y + 5);
                // Shown a second time, as a user returning from the editor does; each display adds
                // its own overlay of markers.
                Click(grid, cell.X + 5, cell.Y + 5);

                Assert.Same(MainWindowTests.Field<Panel>(okno, "PanelGeo"), okno.PanelMain.SelectedPage);
                var markers = map.Overlays.Last(o => o.Id == "GpsOverlay").Markers;
                // Marker order is not fixed, so the markers are sorted by text, with point 1, the
                // northern one, first.
                Assert.Equal(new[] { "49.998667 14.558058", "49.977985 14.590292" },
                    markers.Select(m => string.Format(CultureInfo.InvariantCulture, "{0:0.000000} {1:0.000000}", m.Position.Lat, m.Position.Lng)).OrderByDescending(s => s));
                map.DrawToBitmap(new System.Drawing.Bitmap(map.Width, map.Height), map.ClientRectangle);

                MainWindowTests.Field<CheckBox>(okno, "checkBoxMeasureGps").Checked = true;
                // They are clicked north to south, point 1 then point 2. The latitude difference
                // is 0.020682° ≈ 2.30 km and the longitude difference is 0.032234° × cos 50° ≈
                // 2.31 km. That gives about 3.26 km at an azimuth of 135.
                foreach (var marker in markers.OrderByDescending(m => m.Position.Lat).ToList())
                    Click(map, marker.ToolTipPosition.X, marker.ToolTipPosition.Y);

                Assert.InRange(double.Parse(MainWindowTests.Field<TextBox>(okno, "textBoxDistance").Text, CultureInfo.InvariantCulture), 3.24, 3.27);
                Assert.Equal("135", MainWindowTests.Field<TextBox>(okno, "textBoxAzimut").Text);
                Assert.Equal(3, MainWindowTests.Field<ListBox>(okno, "listBoxRoutes").Items.Count);

                // The map's context menu on a point's marker deletes the point from the database.
                var second = markers.Single(m => m.Position.Lat < 49.99);
                Click(map, second.ToolTipPosition.X + 2, second.ToolTipPosition.Y + 2, MouseButtons.Right);
                Call(okno, "DeleteFromDatabaseClick");
                // The handler was called directly, so the menu the right click opened is closed
                // here.
                MainWindowTests.Field<ContextMenuStrip>(okno, "_conMenu").Close();
                Assert.DoesNotContain(MainWindowTests.Field<PtData>(okno, "ptData").Gps, r => r.id == 2);
                Assert.Equal(9, grid.Rows.Count);
            }
        }

        /// <summary>
        /// The main window on the POI editor page with a database of the card loaded, kam.dat unless named.
        /// </summary>
        private static OknoProgramu OpenEditor(DeviceCard card, string database = "kam.dat")
        {
            var okno = new OknoProgramu();
            okno.Show();
            // The editor page first, then the database through the file dialog.
            Call(okno, "GoToGpsEditorMenuItemClick");
            using (new Dialogs(File(card[database])))
                Call(okno, "ButtonNactiDatabaziClick");
            return okno;
        }

        /// <summary>
        /// Imports the CSV file as a user does, choosing UTF-8 and ";" in the import dialog; the
        /// answers take the dialogs that follow, and a dialog left open is closed.
        /// </summary>
        private static void ImportCsv(OknoProgramu okno, string csv, params Action<Form>[] answers)
        {
            Action<Form> choose = dialog =>
            {
                MainWindowTests.Field<ComboBox>(dialog, "comboBoxCoding").SelectedItem = "UTF-8";
                MainWindowTests.Field<ComboBox>(dialog, "comboBoxOddelovac").SelectedItem = ";";
                // The clicks are posted, so this tick returns first; the dialogs the buttons open
                // are answered by later ticks.
                dialog.BeginInvoke((Action)(() =>
                {
                    Call(dialog, "Button1Click");
                    Call(dialog, "ButtonImportovatPotvrditClick");
                    // The dialog is closed if it is still open after the import is confirmed.
                    if (dialog.Visible)
                        dialog.Close();
                }));
            };
            // Answers are used in order: the import dialog, the file, then those given.
            using (new Dialogs(new[] { choose, File(csv) }.Concat(answers).ToArray()))
                Call(okno, "ButtonImportzCsvClick");
        }

        private static PtData.GpsRow Point(PtData.GpsDataTable gps, int id)
        {
            return gps.Single(r => r.id == id);
        }

        private static DataGridViewRow Row(DataGridView grid, int id)
        {
            return grid.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ColumnID"].Value == id);
        }

        /// <summary>
        /// Types the text into the point's cell and leaves it; false when the grid refuses it.
        /// </summary>
        private static bool Edit(DataGridView grid, int id, int column, string text)
        {
            grid.CurrentCell = Row(grid, id).Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // EndEdit returns false when validation cancels the edit.
            return grid.EndEdit();
        }

        private static void Call(object target, string handler)
        {
            target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// A click at the control's point: press, release and click, as the control gets them.
        /// </summary>
        private static void Click(Control control, int x, int y, MouseButtons button = MouseButtons.Left)
        {
            var e = new MouseEventArgs(button, 1, x, y, 0);
            // Invoke on these virtual methods runs the control's own overrides.
            foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Answers a file dialog with the path.
        /// </summary>
        private static Action<Form> File(string path)
        {
            return dialog =>
            {
                // The search goes into nested controls, because the file name box is not a direct
                // child. First throws if no such box is found.
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        /// <summary>
        /// Answers a message box with its button.
        /// </summary>
        private static Action<Form> Press(string button)
        {
            return dialog => All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var inner in All(c))
                    yield return inner;
            }
        }

        /// <summary>
        /// Answers the modal dialogs that a handler opens, in their order. A dialog beyond the
        /// answers, or one still open long after its answer, is closed and fails the test.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            private readonly Queue<Action<Form>> _answers;
            private readonly List<Form> _answered = new List<Form>();
            private readonly Timer _timer = new Timer { Interval = 200 };
            private int _waited;
            private bool _unexpected;

            public Dialogs(params Action<Form>[] answers)
            {
                _answers = new Queue<Action<Form>>(answers);
                _timer.Tick += (s, e) =>
                {
                    // The last visible modal form is the innermost of any nested dialogs.
                    var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // && binds before ||. A dialog already answered is given 50 ticks, 50 × 200 ms
                    // = 10 s, to close; a tick with no dialog returns.
                    if (dialog == null || _answered.Contains(dialog) && ++_waited < 50)
                        return;
                    _waited = 0;
                    // A dialog beyond the answers, or one still open after its wait, is closed and
                    // marked.
                    if (_answers.Count == 0 || _answered.Contains(dialog))
                    {
                        _unexpected = true;
                        dialog.Close();
                        return;
                    }
                    // It is recorded before answering, so the next ticks wait instead of answering
                    // it again.
                    _answered.Add(dialog);
                    _answers.Dequeue()(dialog);
                };
                _timer.Start();
            }

            public void Dispose()
            {
                // The timer is stopped first, so no tick runs while the asserts run. Every answer
                // must have been used.
                _timer.Dispose();
                Assert.Empty(_answers);
                Assert.False(_unexpected, "a dialog was left unanswered");
            }
        }
    }
}
