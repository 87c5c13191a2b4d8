using System;
using Tools.Locale;

namespace Tools.Domain
{
	/// <summary>
	/// Type of POI point ( camera etc... )
	/// </summary>
	public class GpsPoint : IGpsPoint
	{
		#region IGpsPoint implementation
        /// <summary>
        /// Point type.
        /// </summary>
	    public string Type { get; set; }
        /// <summary>
        /// Angle of fix ground cam.
        /// </summary>
		public string Angle { get; set; }
        /// <summary>
        /// Velocity of point.
        /// </summary>
		public string Velocity { get; set; }
        /// <summary>
        /// Date/Time.
        /// </summary>
		public string Dat2 { get; set; }
        /// <summary>
        /// Latitude
        /// </summary>
		public decimal Latitude { get; set; }
        /// <summary>
        /// Longitude
        /// </summary>
		public decimal Longitude { get; set; }
        /// <summary>
        /// Note.
        /// </summary>
		public string Note { get; set; }
        /// <summary>
        /// Compatible mode is set.
        /// </summary>
	    public bool CompatibleModeEnabled { get; set; }
        /// <summary>
        /// Some reserved functionality.
        /// </summary>
        public bool ReservedEnabled4 { get; set; }
        /// <summary>
        /// Some reserved functionality.
        /// </summary>
        public bool ReservedEnabled3 { get; set; }
        /// <summary>
        /// Warning - Overspeeding.
        /// </summary>
	    public bool Warning { get; set; }
        /// <summary>
        /// Ignore angle.
        /// </summary>
	    public bool IgnoreAngle { get; set; }
        /// <summary>
        /// Loud if near point is approaching.
        /// </summary>
		public bool LoudPoint { get; set; }


        /// <summary>
        /// Get human readable name of selected id.
        /// </summary>
        /// <param name="id">Id of point.</param>
        /// <returns></returns>
		public static string GetPointName(int id)
		{
			// The unspecified, own-GPS and null points use IDs 241, 242 and 254. Unlisted IDs
			// return a fixed English string rather than a localized one.
			switch (id)
			{
				case 241:
					return LStrings.UnspecifiedPoints;
				case 242:
					return LStrings.OwnGPSpoints;
				case 254:
					return LStrings.NullPoint;
				case 1:
					return LStrings.SecCamB;
				case 2:
					return LStrings.SecCamE;
				case 3:
					return LStrings.Speedtraps;
				case 4:
					return LStrings.VideoSurveillance;
				case 6:
					return LStrings.CityPolicestations;
				case 7:
					return LStrings.PoliceStations;
				case 11:
					return LStrings.StationarySpeedcamera;
				case 12:
					return LStrings.RedLightcameras;
				case 13:
					return LStrings.MobileSpeedcamera;
				case 14:
					return LStrings.DeactivatedPoint;
				case 126:
					return LStrings.SuppresedFakeRadar;
                case 127:
                    return LStrings.LServicePoints;
                default:
					return "Unspecified";
			}
		}
		#endregion
	}
}
