namespace Protector_Tools
{
    /// <summary>
    /// Main window as the alarms reader sees it.
    /// </summary>
    public interface IOknoProgramu
    {
        /// <summary>
        /// Set-only: the alarms reader writes these texts and cannot read them back.
        /// </summary>
        string PoplachyRadarText { set; }
        string PoplachyLaserText { set; }
    }
}
