/*
 * Keeps satellites keyed by Id and copies a repeat's fields onto the entry already found for that
 * Id.
 */
using System.Collections.Generic;

namespace NaviViewer
{
    public class Satellites : Dictionary<int, Satellite>
    {
        public void Add(Satellite sat)
        {
            // Checking the key first keeps the base two-argument Add from throwing on a duplicate
            // Id.
            if (ContainsKey(sat.Id))
            {
                Satellite temp = this[sat.Id];
                temp.Azimuth = sat.Azimuth;
                temp.Elevation = sat.Elevation;
                temp.PRN = sat.PRN;
                temp.SignalQuality = sat.SignalQuality;
                temp.Used = sat.Used;
                return;
            }

            Add(sat.Id, sat);
        }
    }
}
