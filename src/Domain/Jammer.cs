/*
 * Maps a jammer kind to a display name through a switch, with a setter on Name that keeps nothing.
 */
using Tools.Locale;

namespace Tools.Domain
{
    /// <summary>
    /// Jammer used in RaDaR PRO III class.
    /// </summary>
    public class Jammer
    {
        public enum JammerType
        {
            NoJammer = 0,
            AntiLaserG9RX = 1,
            TargetLaserTrack = 2,
            /// <summary>
            /// Has no explicit value, so it takes 3, one after TargetLaserTrack.
            /// </summary>
            AntiLaserG9
        }

        /// <summary>
        /// Type of the jammer.
        /// </summary>
        public JammerType Type { get; set; }

        /// <summary>
        /// Name of the jammer.
        /// </summary>
        public string Name
        {
            get
            {
                switch (Type)
                {
                    case JammerType.NoJammer:
                        return "Bez rušičky";
                    case JammerType.AntiLaserG9RX:
                        return "AntiLaser G9 RX";
                    case JammerType.TargetLaserTrack:
                        return "Target LaserTrack";
                    case JammerType.AntiLaserG9:
                        return "AntiLaser G9";
                    // A cast value outside the enum, such as 7, gets the same name as NoJammer.
                    default:
                        return "Bez rušičky";
                }
            }
            // Assignments are discarded; Name always follows Type.
            set { }
        }
    }
}
