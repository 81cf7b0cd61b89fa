/*
 * Checks how frmTerminal echoes incoming bytes into its rtfTerminal log and how it reports a
 * failed port open.
 */
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace NaviViewer.Tests
{
    public class TerminalTests
    {
        [Fact]
        public void ReceivedBytesShowAsTextOrHex()
        {
            var terminal = new frmTerminal();
            var log = Find.Control<RichTextBox>(terminal, "rtfTerminal");

            terminal.HandleReceived(Encoding.ASCII.GetBytes("$GPGGA,1\r\n"));
            Assert.Contains("$GPGGA,1", log.Text);

            // In hex mode each byte is written as two hex digits and a space, so "$GP" becomes "24
            // 47 50 ".
            Find.Control<RadioButton>(terminal, "rbHex").Checked = true;
            terminal.HandleReceived(Encoding.ASCII.GetBytes("$GP"));
            Assert.Contains("24 47 50 ", log.Text);
        }

        [Fact]
        public void PortThatDoesNotExistIsLoggedAsErrorAndStaysClosed()
        {
            var terminal = new frmTerminal();
            var log = Find.Control<RichTextBox>(terminal, "rtfTerminal");
            var button = Find.Control<Button>(terminal, "btnOpenPort");
            Find.Control<ComboBox>(terminal, "cmbPortName").Text = "/tmp/no-such-port";

            terminal.Show();
            button.PerformClick();

            int start = log.Text.IndexOf("/tmp/no-such-port");
            Assert.True(start >= 0);
            // Selecting the first characters of the port name reads the colour it was logged in;
            // errors are red.
            log.Select(start, 5);
            Assert.Equal(Color.Red.ToArgb(), log.SelectionColor.ToArgb());
            // The button still offers to open, so the port never opened.
            Assert.Equal("&Open Port", button.Text);
        }
    }
}
