/*
 * Feeds raw bytes to frmTerminal.HandleReceived and reads back the objects it keeps per sentence
 * type, where 999.0 marks an unset field; also checks that Satellites merges entries by Id.
 */
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NaviViewer.Tests
{
    public class ParserTests
    {
        [Fact]
        public void SentencesSplitAcrossChunksFillTheirObjects()
        {
            var terminal = new frmTerminal();
            string sentences = "$GNGGA,080000.00,2530.1200,N,12130.4500,E,1,08,0.9,12.3,M,17.0,M,,*4A\r\n"
                + "$BDRMC,080000.00,A,2530.1221,N,,E,0.0,0.0,131226,,,A*58\r\n";

            // Forty characters end partway through the GNGGA sentence, so nothing can be parsed
            // yet and its latitude keeps 999.0.
            terminal.HandleReceived(Encoding.ASCII.GetBytes(sentences.Substring(0, 40)));
            Assert.Equal(999.0, terminal.GNGGA.Latitude);
            terminal.HandleReceived(Encoding.ASCII.GetBytes(sentences.Substring(40)));

            // Coordinates come out as the field divided by 100: 2530.1200 gives 25.301200,
            // compared to six decimal places.
            Assert.Equal(25.301200, terminal.GNGGA.Latitude, 6);
            Assert.Equal(121.304500, terminal.GNGGA.Longitude, 6);
            Assert.Equal(25.301221, terminal.BDRMC.Latitude, 6);
            // An empty field means not set.
            Assert.Equal(999.0, terminal.BDRMC.Longitude);
            Assert.Equal(999.0, terminal.GPGGA.Latitude);
        }

        [Fact]
        public void WrongChecksumChangesNothingAndWarns()
        {
            var terminal = new frmTerminal();

            terminal.HandleReceived(Encoding.ASCII.GetBytes("$GPGGA,080000.00,2530.1200,N,12130.4500,E,1,08,0.9,12.3,M,17.0,M,,*55\r\n"));

            // A sentence whose checksum fails leaves the object unset.
            Assert.Equal(999.0, terminal.GPGGA.Latitude);
            Assert.Contains("Checksum error", Find.Control<RichTextBox>(terminal, "rtfTerminal").Text);
        }

        [Fact]
        public void SatellitesAddUpdatesAKnownIdInPlace()
        {
            var satellites = new Satellites();
            var held = new Satellite { Id = 7, PRN = 7, Azimuth = 10 };
            satellites.Add(held);

            satellites.Add(new Satellite { Id = 7, PRN = 12, Azimuth = 200, Used = true });

            Assert.Single(satellites);
            // Adding a known Id copies the new values into the held object instead of storing a
            // second one.
            Assert.Same(held, satellites[7]);
            Assert.Equal(12, held.PRN);
            Assert.Equal(200, held.Azimuth);
            Assert.True(held.Used);
        }
    }
}
