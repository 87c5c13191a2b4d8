/*
 * Holds a serial string and reads fields from fixed positions before and after its single dash.
 * The constructor does no checks, so callers should test IsSerialMalformed first, because the
 * other getters can throw on short or dashless input.
 */
using System;
using Tools.Controllers;

namespace Tools.Domain
{
    public class Serial
    {
        private string _number;

        public string Number { get { return _number; } }

        public bool IsSerialMalformed
        {
            get
            {
                double range;

                // Removing the character at index 8, where the dash sits in a well-formed
                // 14-character serial, leaves the rest to parse as a number.
                bool isRangeCorrect = Number.Length > 8 && Double.TryParse(Number.Remove(8, 1), out range);
                return !(Number.Length == 14 && Number.Split('-').Length == 2 && isRangeCorrect);
            }
        }

        public string Week { get { return Number.Split('-')[0].Substring(4, 2); } }

        public string Year { get { return Number.Split('-')[0].Substring(6, 2); } }

        /// <summary>
        /// Year comes before week, so year "23" and week "05" give 2305.
        /// </summary>
        public int FullWeek { get { return Convert.ToInt32(Year + Week); } }

        public string RegionString { get { return Number.Split('-')[0].Substring(0, 2); } }

        public ERegions Region
        {
            get
            {
                if (RegionString.Equals("01")) return ERegions.GE;
                if (RegionString.Equals("08")) return ERegions.CZ;
                return RegionString.Equals("27") ? ERegions.SK : ERegions.UNKNOWN;
            }
        }

        public int Batch { get { return Convert.ToInt32(Number.Split('-')[0].Substring(2, 2)); } }

        public int Range { get { return Convert.ToInt32(Number.Split('-')[1]); } }

        public Serial(string number)
        {
            _number = number;
        }

    }
}
