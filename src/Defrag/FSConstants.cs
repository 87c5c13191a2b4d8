/*
 * Builds the Windows file-system control codes for volume bitmap reads, extent-list reads and file
 * moves, using the standard CTL_CODE bit packing.
 */
using System;

namespace Tools.Defrag
{
    internal class FSConstants
    {
        // from winioctl.h
        private const UInt32 FILE_DEVICE_FILE_SYSTEM = 0x00000009;
        private const UInt32 METHOD_NEITHER = 3;
        private const UInt32 METHOD_BUFFERED = 0;
        private const UInt32 FILE_ANY_ACCESS = 0;
        private const UInt32 FILE_SPECIAL_ACCESS = FILE_ANY_ACCESS;

        /// <summary>
        /// Puts the device type at bit 16, access at 14, function at 2 and method in the low two
        /// bits; for example 9, 27, 3, 0 gives 0x90000 | 0x6C | 3 = 0x9006F.
        /// </summary>
        private static uint CTL_CODE(uint DeviceType, uint Function, uint Method, uint Access)
        {
            return ((DeviceType << 16) | (Access << 14) | (Function << 2) | Method);
        }

        public static UInt32 FSCTL_GET_VOLUME_BITMAP = CTL_CODE(FILE_DEVICE_FILE_SYSTEM, 27, METHOD_NEITHER, FILE_ANY_ACCESS);
        public static UInt32 FSCTL_GET_RETRIEVAL_POINTERS = CTL_CODE(FILE_DEVICE_FILE_SYSTEM, 28, METHOD_NEITHER, FILE_ANY_ACCESS);
        public static UInt32 FSCTL_MOVE_FILE = CTL_CODE(FILE_DEVICE_FILE_SYSTEM, 29, METHOD_BUFFERED, FILE_SPECIAL_ACCESS);
    }

}
