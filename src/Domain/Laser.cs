/*
 * Holds laser jammer settings and two per-instance lookup tables from numeric codes to laser
 * device names.
 */
using System.Collections.Generic;
using Tools.Locale;

namespace Tools.Domain
{
    public class Laser
    {
        /// <summary>
        /// Explicit values 0 to 4; the Name property stores one of these.
        /// </summary>
        public enum ELaser
        {
            NoLaser = 0,
            AntiLaserG9RX = 1,
            TargetLaserTrack = 2,
            AntiLaserG9 = 3,
            GenevoFF = 4
        }

        public ELaser Name { get; set; }
        public int Parking { get; set; }
        public int DobaRuseni { get; set; }
        public bool AktivniTempomat { get; set; }
        public bool NastavRusicku { get; set; }
        public bool Poliscan { get; set; }

        /// <summary>
        /// Keys are not contiguous: 0 to 18, 30 to 32, 50, 51 and 70, so a code such as 20 is
        /// absent and the indexer throws KeyNotFoundException, while TryGetValue does not. Several
        /// codes share one name, for example 10, 13 and 14. Each Laser instance builds its own
        /// copy.
        /// </summary>
        public Dictionary<int, string> LaserAlarmTypes = new Dictionary<int, string>
			{
				{0,    LStrings.LaserTypeUnknown},
				{1,    "LTI – Marksman"},
				{2,    "Laser Atlanta – Stealth "},
				{3,    "Kustom – Pro Laser I"},
				{4,    "Kustom – Pro Laser III"},
				{5,    "Red Speed – Speed Guard"},
				{6,    "Riegl – FG21-P"},
				{7,    "Riegl – LR90-235A"},
				{8,    "Riegl – LR90-235B"},
				{9,    "Stalker – LZ-1"},
				{10,    "LTI – Tru Speed"},
				{11,    "LTI – Ultra Lyte"},
				{12,    "Unipar – SL700"},
				{13,    "LTI – Tru Speed"},
				{14,    "LTI – Tru Speed"},
				{15,    "NJL Kft – SCS-102"},
				{16,    "Jenoptik – Laveg"},
				{17,    "Laser Atlanta – Stealth 2 "},
				{18,    "Stalker – LZ-1"},
				{30,    "Robot – Traffi Patrol XR"},
				{31,    "Kustom – Pro Laser II"},
				{32,    "Multanova – Star Laser"},
				{50,    "Vitronic – Poliscan Speed"},
				{51,    "Traffic Observer – LMS"},
				{70,    "Camea – Unicam Infra Camera"},
			};
        /// <summary>
        /// Holds only code 0, the localized unknown-type text.
        /// </summary>
        public Dictionary<int, string> LaserAlarmErrors = new Dictionary<int, string>
			{
				{0,    LStrings.LaserTypeUnknown},
			};
    }
}
