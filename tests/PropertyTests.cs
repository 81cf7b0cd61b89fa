/*
 * Checks that the Property dialog's OK button applies and persists typed settings on a view, and
 * that Clear resets its records.
 */
using System.Windows.Forms;
using Xunit;

namespace NaviViewer.Tests
{
    public class PropertyTests
    {
        [Fact]
        public void OkAppliesAndSavesWhileAnEmptyFieldKeepsItsValue()
        {
            var view = DeviationTests.ViewWithReadingNorthOfUser();
            var dialog = new Property(view);
            Find.Control<TextBox>(dialog, "txtLatitude").Text = "24.75";
            // An empty field is skipped, so longitude keeps the 121.5 the view already had.
            Find.Control<TextBox>(dialog, "txtLongitude").Text = "";
            Find.Control<TextBox>(dialog, "txtScale").Text = "5";
            Find.Control<TextBox>(dialog, "txtPoints").Text = "40";
            Find.Control<ComboBox>(dialog, "cmbMode").SelectedItem = "Median";

            // PerformClick does nothing on a button that cannot be selected, so the dialog must be
            // shown first.
            dialog.Show();
            Find.Control<Button>(dialog, "btnOK").PerformClick();

            Assert.Equal(24.75, view.latitude);
            Assert.Equal(121.5, view.longitude);
            Assert.Equal(5f, view.scale);
            Assert.Equal(40, view.points);
            Assert.Equal("Median", view.refMode);
            // A new Form4 reads the saved settings when built, so matching values prove OK stored
            // them.
            var reopened = new Form4(new frmTerminal());
            Assert.Equal(24.75, reopened.latitude);
            Assert.Equal(121.5, reopened.longitude);
            Assert.Equal(5f, reopened.scale);
            Assert.Equal(40, reopened.points);
            Assert.Equal("Median", reopened.refMode);
        }

        [Fact]
        public void ClearEmptiesTheRecords()
        {
            var view = DeviationTests.ViewWithReadingNorthOfUser();
            view.DisplaySatellites();
            view.DisplaySatellites();
            var dialog = new Property(view);

            dialog.Show();
            Find.Control<Button>(dialog, "btnClear").PerformClick();
            // Two calls come before Clear and one after; only the last is counted, giving 1
            // record.
            view.DisplaySatellites();

            Assert.Equal("1 record(s)", ((ToolStrip)view.Controls["toolStrip1"]).Items[1].Text);
        }
    }
}
