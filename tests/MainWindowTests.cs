using System.Reflection;
using System.Windows.Forms;
using Tools.Forms;
using Tools.Locale;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// The main window as the program starts it on a memory card.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsTheOperatingStatusOfTheCard()
        {
            using (new DeviceCard())
            using (var okno = new OknoProgramu())
            {
                // A start always lands on the basic summary page.
                Assert.Same(Field<Panel>(okno, "PanelBasicSummary"), okno.PanelMain.SelectedPage);
                Assert.Equal("PII", Field<Label>(okno, "labelTypZarValue").Text);
                Assert.Equal("08034525-00417", Field<Label>(okno, "labelSerCisloValue").Text);
                Assert.Equal(LStrings.ConfNalezen, Field<Label>(okno, "labelConfNenalazen").Text);
                Assert.Equal(LStrings.DatNalezena, Field<Label>(okno, "labelDatabazeNenalezena").Text);
                Assert.True(Field<CheckBox>(okno, "checkBoxlabelRadar").Checked);
                Assert.True(Field<CheckBox>(okno, "checkBoxLabelLaser").Checked);
            }
        }

        /// <summary>
        /// Reads a field by name from the object's runtime type. Private fields declared on a base
        /// class are not found, and an unknown name makes GetValue throw NullReferenceException.
        /// </summary>
        internal static T Field<T>(object okno, string name) where T : class
        {
            return (T)okno.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);
        }
    }
}
