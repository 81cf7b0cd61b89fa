using System;
using System.Globalization;

namespace NaviViewer
{
    /// <summary>
    /// The NMEA parser of the terminal: fed byte by byte with what the port receives, it keeps the
    /// last position of each GGA and RMC sentence for the Deviation view.
    /// </summary>
    public partial class frmTerminal
    {
        public GPGGAData GPGGA = new GPGGAData();
        public GPRMCData GPRMC = new GPRMCData();
        public GNGGAData GNGGA = new GNGGAData();
        public GNRMCData GNRMC = new GNRMCData();
        public GLGGAData GLGGA = new GLGGAData();
        public GLRMCData GLRMC = new GLRMCData();
        public BDGGAData BDGGA = new BDGGAData();
        public BDRMCData BDRMC = new BDRMCData();

        private NMEAState nState = NMEAState.NP_STATE_SOM;
        private string nCommand = "";
        private string nData = "";
        private string nChecksumText = "";
        private byte nChecksum;

        public void ProcessNMEA(byte btData)
        {
            char c = (char)btData;
            // '$' starts a sentence in any state, so a broken one is dropped for the next.
            if (c == '$')
            {
                nCommand = "";
                nData = "";
                nChecksum = 0;
                nState = NMEAState.NP_STATE_CMD;
                return;
            }
            switch (nState)
            {
                case NMEAState.NP_STATE_CMD:
                    nChecksum ^= btData;
                    if (c == ',')
                    {
                        nState = NMEAState.NP_STATE_DATA;
                    }
                    else
                    {
                        nCommand += c;
                    }
                    break;
                case NMEAState.NP_STATE_DATA:
                    if (c == '*')
                    {
                        nState = NMEAState.NP_STATE_CHECKSUM_1;
                    }
                    else
                    {
                        nChecksum ^= btData;
                        nData += c;
                    }
                    break;
                case NMEAState.NP_STATE_CHECKSUM_1:
                    nChecksumText = c.ToString();
                    nState = NMEAState.NP_STATE_CHECKSUM_2;
                    break;
                case NMEAState.NP_STATE_CHECKSUM_2:
                    nChecksumText += c;
                    byte checksum;
                    if (byte.TryParse(nChecksumText, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out checksum) && checksum == nChecksum)
                    {
                        ProcessCommand(nCommand, nData.Split(','));
                    }
                    else
                    {
                        Log(LogMsgType.Warning, "Checksum error: $" + nCommand + "," + nData + "*" + nChecksumText + "\n");
                    }
                    nState = NMEAState.NP_STATE_SOM;
                    break;
            }
        }

        // GGA: latitude and longitude are the 2nd and 4th fields; RMC: the 3rd and 5th.
        private void ProcessCommand(string command, string[] fields)
        {
            switch (command)
            {
                case "GPGGA": GPGGA.Latitude = ToValue(fields[1]); GPGGA.Longitude = ToValue(fields[3]); break;
                case "GPRMC": GPRMC.Latitude = ToValue(fields[2]); GPRMC.Longitude = ToValue(fields[4]); break;
                case "GNGGA": GNGGA.Latitude = ToValue(fields[1]); GNGGA.Longitude = ToValue(fields[3]); break;
                case "GNRMC": GNRMC.Latitude = ToValue(fields[2]); GNRMC.Longitude = ToValue(fields[4]); break;
                case "GLGGA": GLGGA.Latitude = ToValue(fields[1]); GLGGA.Longitude = ToValue(fields[3]); break;
                case "GLRMC": GLRMC.Latitude = ToValue(fields[2]); GLRMC.Longitude = ToValue(fields[4]); break;
                case "BDGGA": BDGGA.Latitude = ToValue(fields[1]); BDGGA.Longitude = ToValue(fields[3]); break;
                case "BDRMC": BDRMC.Latitude = ToValue(fields[2]); BDRMC.Longitude = ToValue(fields[4]); break;
            }
        }

        // ddmm.mmmm divided by 100, as Form4 reads it; an empty field is 999.0, not set.
        private static double ToValue(string field)
        {
            return field == "" ? 999.0 : Double.Parse(field, CultureInfo.InvariantCulture) / 100;
        }
    }
}
