using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace NaviViewer.Tests
{
    public class DeviationTests
    {
        // A reading 25.50005, 121.5 (25° 30.003') is 5.57 m north of the reference 25.5, 121.5;
        // at scale 10 its dot is 225 * 0.557 = 125 px above the centre (204, 267).
        internal static Form4 ViewWithReadingNorthOfUser()
        {
            var terminal = new frmTerminal();
            terminal.GPGGA.Latitude = 25.30003;
            terminal.GPGGA.Longitude = 121.30;
            var view = new Form4(terminal);
            view.refMode = "User";
            view.latitude = 25.5;
            view.longitude = 121.5;
            view.scale = 10;
            view.points = 100;
            return view;
        }

        static bool DotNorthOfCentre(Form4 view)
        {
            return LimeAt(view, 204, 142);
        }

        static bool LimeAt(Form4 view, int x, int y)
        {
            var image = (Bitmap)Find.Control<PictureBox>(view, "picSats").Image;
            return image.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb();
        }

        // 25.5, 121.50005 (121° 30.003') is 5.02 m east of the reference: 194 * 0.502 = 97 px
        // right of the centre at scale 10.
        static void ReadingEastOfUser(Form4 view)
        {
            view.form1.GPGGA.Latitude = 25.30;
            view.form1.GPGGA.Longitude = 121.30003;
        }

        [Fact]
        public void ReadingIsCountedAndPlottedByDistanceAndBearing()
        {
            var view = ViewWithReadingNorthOfUser();

            var records = ((ToolStrip)view.Controls["toolStrip1"]).Items[1];

            // The view's own timer takes the readings once it is shown.
            view.Show();
            var until = DateTime.Now.AddSeconds(5);
            while (records.Text == "0 record(s)" && DateTime.Now < until)
            {
                Application.DoEvents();
            }

            Assert.NotEqual("0 record(s)", records.Text);
            Assert.True(DotNorthOfCentre(view));
            view.Close();
        }

        [Fact]
        public void FullListKeepsTheUsersReferenceAndTakesEachNewReading()
        {
            var view = ViewWithReadingNorthOfUser();
            view.points = 3;

            for (int i = 0; i < 5; i++)
            {
                view.DisplaySatellites();
            }
            Assert.True(DotNorthOfCentre(view));

            ReadingEastOfUser(view);
            view.DisplaySatellites();
            Assert.True(LimeAt(view, 301, 267));
        }

        [Fact]
        public void MedianAndCenterFollowTheReadingsInTheList()
        {
            foreach (var mode in new[] { "Median", "Center" })
            {
                var view = ViewWithReadingNorthOfUser();
                view.refMode = mode;
                view.points = 3;
                for (int i = 0; i < 4; i++)
                {
                    view.DisplaySatellites();
                }

                // Once the northern readings have left the list, the centre is the eastern one.
                ReadingEastOfUser(view);
                for (int i = 0; i < 3; i++)
                {
                    view.DisplaySatellites();
                }
                Assert.True(LimeAt(view, 204, 267), mode);

                view.ClearImage();
                view.form1.GPGGA.Latitude = 25.30003;
                view.form1.GPGGA.Longitude = 121.30;
                view.DisplaySatellites();
                view.DisplaySatellites();
                Assert.True(LimeAt(view, 204, 267), mode + " after Clear");
            }
        }
    }
}
