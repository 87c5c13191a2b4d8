namespace Tools.Domain
{
	/// <summary>
	/// Gps module.
	/// </summary>
	public class GpsModule
	{
        #region Variables

        private int _value;

        #endregion

        #region Properties

        /// <summary>
        /// Type of connected module.
        /// </summary>
        public bool GpsConected
        {
            // Any non-zero value means GPS is present; the exact value is not used.
            get { return _value != 0; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for gps module.
        /// </summary>
        /// <param name="gpsValue">Byte value for module type.</param>
        public GpsModule(byte gpsValue = 0)
        {
            _value = gpsValue;
        }

        #endregion
	}
}
