namespace Tools.BackgroundWorkers
{
    /// <summary>
    /// Input and result of a full purge of the device log.
    /// </summary>
    public class PurgeLogWorkerFullModel
    {
        /// <summary>
        /// Log file to purge.
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// True when the whole log was purged.
        /// </summary>
        public bool Success { get; set; }

        /// <summary>
        /// Error message of a failed purge.
        /// </summary>
        public string Message { get; set; }
    }
}
