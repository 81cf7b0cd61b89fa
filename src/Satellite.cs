namespace NaviViewer
{
    public class Satellite
    {
        public int Id;
        public int Azimuth;
        public int Elevation;
        public int PRN;
        public int SignalQuality;
        public bool Used;
    }
}
