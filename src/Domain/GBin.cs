using System;
using System.Globalization;
using Tools.Helpers;

namespace Tools.Domain
{
    /// <summary>
    /// Splitter for gps points.
    /// </summary>
    public class GBin
    {
        /// <summary>
        /// GBin Longitude.
        /// </summary>
        public String Longitude { get; private set; }
        /// <summary>
        /// GBin Latitude.
        /// </summary>
        public String Latitude { get; private set; }
        /// <summary>
        /// GBin Altitude.
        /// </summary>
        public Int32 Altitude { get; private set; }
        /// <summary>
        /// GBin Speed.
        /// </summary>
        public Int32 Speed { get; private set; }
        /// <summary>
        /// GBin Angle.
        /// </summary>
        public Int32 Angle { get; private set; }
        /// <summary>
        /// GBin Count of scanned sateliteS.
        /// </summary>
        public Int32 Satelites { get; private set; }
        /// <summary>
        /// GBin Rmc.
        /// </summary>
        public Int32 Rmc { get; private set; }
        /// <summary>
        /// GBin UnAccur.
        /// </summary>
        public Int32 UnAccur { get; private set; }
        /// <summary>
        /// GBin DateTime.
        /// </summary>
        public DateTime TimeString { get; private set; }
        
        /// <summary>
        /// logRow must hold at least ten fields. Any parse failure leaves Latitude and Longitude
        /// null, which marks the row as unusable.
        /// </summary>
        public GBin(String[] logRow, int timeShift)
        {
            try
            {
                // When is zero split ignore.
                if (logRow[8] == "00000000" || logRow[9] == "00000000")
                {
                    Longitude = null;
                    Latitude = null;
                }
                else
                {
                    // All numeric fields are hexadecimal text.
                    UnAccur = Int32.Parse(logRow[6].Trim(), NumberStyles.AllowHexSpecifier);
                    Rmc = Int32.Parse(logRow[7].Trim(), NumberStyles.AllowHexSpecifier);
                    Satelites = Int32.Parse(logRow[5].Trim(), NumberStyles.AllowHexSpecifier);
                    Angle = Int32.Parse(logRow[4].Trim(), NumberStyles.AllowHexSpecifier);
                    Speed = Int32.Parse(logRow[3].Trim(), NumberStyles.AllowHexSpecifier);
                    Altitude = Int32.Parse(logRow[2].Trim(), NumberStyles.AllowHexSpecifier);
                    // divide by 600000 and round on 6 decimal places.
                    Latitude = string.Format("{0}", Math.Round(Math.Round(Int32.Parse(logRow[1].Trim(), NumberStyles.AllowHexSpecifier) / 600000.0, 6), 6));
                    // The coordinate is divided by 600000, so it is stored in 1/600000 of a
                    // degree. For example 0x1E8480 = 2000000 gives 3.333333.
                    Longitude = string.Format("{0}", Math.Round(Math.Round(Int32.Parse(logRow[0].Replace("$GBIN", "").Trim(), NumberStyles.HexNumber) / 600000.0, 6), 6));
                    logRow[9] = ToolsHelper.UnStarString(logRow[9]);
                    // Field 8 holds the date as yy at 6, MM at 4 and dd at 2. Field 9 holds the
                    // time as HH at 2, mm at 4 and ss at 6. timeShift hours are added to the
                    // time, so the date moves across midnight too.
                    var tmpTime = new DateTime(Convert.ToInt32("20" + logRow[8].Substring(6, 2)), Convert.ToInt32(logRow[8].Substring(4, 2)), Convert.ToInt32(logRow[8].Substring(2, 2)), Convert.ToInt32(logRow[9].Substring(2, 2)), Convert.ToInt32(logRow[9].Substring(4, 2)), Convert.ToInt32(logRow[9].Substring(6, 2)), DateTimeKind.Utc).AddHours(timeShift);
                    // This round trip through a string only drops sub-second parts. The time
                    // stays UTC with the shift added, as the log browser shows RMC times.
                    tmpTime = DateTime.ParseExact(tmpTime.ToString("{0:dd.MM.yyyy HH:mm:ss}"), "{0:dd.MM.yyyy HH:mm:ss}", CultureInfo.CurrentCulture.DateTimeFormat);
                    TimeString = tmpTime;
                }
            }
            catch (ArgumentOutOfRangeException )
            {
                Longitude = null;
                Latitude = null;
            }
            catch (Exception )
            {
                Longitude = null;
                Latitude = null;
            }
        }
    }
}
