using System;
using System.Collections;
using System.Runtime.InteropServices;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core
{
    /// <summary>
    /// The shares of a computer (NetShareEnum, level 2). When they cannot be read (e.g. no right
    /// to see the local paths) the collection stays empty and the failure is logged.
    /// </summary>
    public class ShareCollection : ReadOnlyCollectionBase
    {
        public ShareCollection(string computer)
        {
            int resume = 0;
            int result = NativeMethods.NetShareEnum(computer, 2, out IntPtr buffer, NativeMethods.MaxPreferredLength,
                                                    out int entriesRead, out _, ref resume);
            try
            {
                if (result == NativeMethods.NoError)
                {
                    int groesse = Marshal.SizeOf(typeof(NativeMethods.ShareInfo2));
                    for (int i = 0; i < entriesRead; i++)
                    {
                        var info = (NativeMethods.ShareInfo2)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * groesse), typeof(NativeMethods.ShareInfo2));
                        InnerList.Add(new Share(info.NetName, (ShareType)info.ShareType, info.Path));
                    }
                }
                else
                {
                    WBProtocol.Log(Enums.ProtocolLevel.Warning, () => $"Freigaben von '{computer}' nicht lesbar, Fehler {result}");
                }
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    NativeMethods.NetApiBufferFree(buffer);
                }
            }
        }
    }
}
