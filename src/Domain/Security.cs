namespace Tools.Domain
{
    /// <summary>
    /// Security PIN code.
    /// </summary>
    public class Security
    {
        #region Private variables

        private readonly string _rjcfgCode;
        private readonly string _kamCode;

        #endregion

        #region Properties

        /// <summary>
        /// Can open data base ?
        /// </summary>
        public bool CanOpenDb
        {
            // Ordinal string equality is used, so two nulls also compare equal and allow opening
            // the database.
            get { return _kamCode == _rjcfgCode; }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of security param.
        /// </summary>
        /// <param name="kamCode">KAM.dat Security code.</param>
        /// <param name="rjcfgCode">rjcfg.txt Security code.</param>
        public Security(string kamCode, string rjcfgCode)
        {
            _kamCode = kamCode;
            _rjcfgCode = rjcfgCode;
        }

        #endregion
    }
}
