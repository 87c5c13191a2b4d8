/*
 * Plain holder for application and database version data and their startup update-check and forced
 * settings update flags, with no logic of its own.
 */
namespace Tools.Models
{
    public class UpdateModel
    {
        public string ApplicationVersion { get; set; }
        public string ApplicationVersionInfo { get; set; }
        public bool CheckApplicationUpdeteOnStartUp { get; set; }
        public bool ForceUpdateSettings { get; set; }
        public string DatabaseVersion { get; set; }
        public string DatabaseVersionInfo { get; set; }
        public bool CheckDatabaseUpdateOnStartUp { get; set; }
    }
}
