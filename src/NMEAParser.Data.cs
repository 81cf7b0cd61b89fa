/*
 * Holds the values parsed from NMEA sentences, one container per talker: position pairs for GGA
 * and RMC, fix mode and dilution-of-precision values for GSA, and satellite counts with a keyed
 * satellite list for GSV. It also holds enums for fix quality and compass direction. None of these
 * types share state, and each only carries fields.
 */
namespace NaviViewer
{
    // GGA

	public enum GPSQuality : uint
	{
		/// <summary>
		/// Values match the numeric fix-quality field of GGA, 0 through 3, so a parsed number casts
		/// directly to this enum.
		/// </summary>
		FixNotAvailable = 0,
		GPS_SPSMode = 1,
		Differential_GPS_SPSMode_FixValid = 2,
		GPS_PPSMode_FixValid = 3
	}

    // GLL

	public enum Cardinal : uint
	{
        North = 0x00,
        South = 0x01,
        East = 0x02,
        West = 0x03,
	}

    public class Location
    {
        public double Latitude;
        public double Longitude;
        public double Altitude;
    }

    // GGA and RMC: position as ddmm.mmmm divided by 100; 999.0 until a sentence sets it.
    public class GPGGAData
    {
        /// <summary>
        /// Because ddmm.mmmm over 100 reaches at most 90 for latitude and 180 for longitude, 999.0
        /// never equals a real reading.
        /// </summary>
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class GPRMCData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class GNGGAData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class GNRMCData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class GLGGAData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class GLRMCData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class BDGGAData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }
    public class BDRMCData
    {
        public double Latitude = 999.0;
        public double Longitude = 999.0;
    }

    // GSA
    public struct BDGSAData
    {
        public char Mode;
        public byte mFixMode;
        /// <summary>
        /// This is an array reference inside a struct, so copies of the struct share one array, and
        /// it stays null until assigned.
        /// </summary>
        public int[] SatsInSolution;
        public double PDOP;
        public double HDOP;
        public double VDOP;
    }
    public struct GLGSAData
    {
        public char Mode;
        public byte mFixMode;
        public int[] SatsInSolution;
        public double PDOP;
        public double HDOP;
        public double VDOP;
    }
    public struct GNGSAData
    {
        public char Mode;
        public byte mFixMode;
        public int[] SatsInSolution;
        public double PDOP;
        public double HDOP;
        public double VDOP;
    }

    public class GPGSVData
    {
        public uint TotalNumberOfMessages;
        public int SatellitesInView;

        /// <summary>
        /// It is created along with the object, so GSV entries can be added without a null check.
        /// </summary>
        public Satellites Satellites = new Satellites();
    }

    public class GLGSVData
    {
        public uint TotalNumberOfMessages;
        public int SatellitesInView;

        public Satellites Satellites = new Satellites();
    }

    public class BDGSVData
    {
        public uint TotalNumberOfMessages;
        public int SatellitesInView;

        public Satellites Satellites = new Satellites();
    }
}
