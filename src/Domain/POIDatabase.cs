namespace Tools.Domain
{
	/// <summary>
	/// POI database.
	/// </summary>
	public class POIDatabase
	{
        #region Properties

        /// <summary>
        /// Database name.
        /// </summary>
	    public string Name { get; set;}
        /// <summary>
        /// Path to database.
        /// </summary>
	    public string Path { get; set; }
        /// <summary>
        /// Is the database appending ?
        /// </summary>
	    public bool IsAppending { get; set; }

        /// <summary>
        /// Type of a database. (USR or XXXXXX)
        /// </summary>
	    public DatabaseType DatabaseType
	    {
	        get
	        {
	            // The match is case-sensitive, so "USR.dat" is classified as Other.
	            switch (Name)
	            {
	                case "usr.dat":
	                    return DatabaseType.USR;
                    case "kam.dat":
                        return DatabaseType.KAM;
                    default:
	                    return DatabaseType.Other;
	            }
	        }
	    }

        /// <summary>
        /// Is USR database ? Only USR.dat database is for edit enabled, but XXXXXX.dat are only for view.
        /// </summary>
	    public bool IsUsersDatabase
	    {
	        // Only the user database is editable; the others are view-only.
	        get { return DatabaseType == DatabaseType.USR; }
	    }

        #endregion
	}
}
