using System;
using System.Runtime.InteropServices;
using System.Text;

namespace OBDATEC.Core
{
    /// <summary>
    /// Windows API calls of Core. Under Mono the DLL names are mapped by OBDATEC.Core.dll.config
    /// to the replacement library built from stubs/win32 (see there).
    /// </summary>
    internal static class NativeMethods
    {
        /// <summary>NERR_Success / NO_ERROR of the network calls.</summary>
        internal const int NoError = 0;

        /// <summary>MAX_PREFERRED_LENGTH: NetShareEnum allocates as much as it needs.</summary>
        internal const int MaxPreferredLength = -1;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        internal static extern bool GetDiskFreeSpaceEx(string lpDirectoryName, ref long lpFreeBytesAvailable,
                                                       ref long lpTotalNumberOfBytes, ref long lpTotalNumberOfFreeBytes);

        [DllImport("mpr.dll", CharSet = CharSet.Auto)]
        internal static extern int WNetGetConnection(string lpLocalName, StringBuilder lpRemoteName, ref int lpnLength);

        [DllImport("netapi32.dll", CharSet = CharSet.Unicode)]
        internal static extern int NetShareEnum(string serverName, int level, out IntPtr bufPtr, int prefMaxLen,
                                                out int entriesRead, out int totalEntries, ref int resumeHandle);

        [DllImport("netapi32.dll")]
        internal static extern int NetApiBufferFree(IntPtr buffer);

        /// <summary>SHARE_INFO_2, the level-2 entry of NetShareEnum.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        internal struct ShareInfo2
        {
            [MarshalAs(UnmanagedType.LPWStr)] public string NetName;
            public uint ShareType;
            [MarshalAs(UnmanagedType.LPWStr)] public string Remark;
            public uint Permissions;
            public uint MaxUses;
            public uint CurrentUses;
            [MarshalAs(UnmanagedType.LPWStr)] public string Path;
            [MarshalAs(UnmanagedType.LPWStr)] public string Password;
        }
    }
}
