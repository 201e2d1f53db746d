using System.IO;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core
{
    /// <summary>A share of a computer: its net name, type and local folder.</summary>
    public class Share
    {
        internal Share(string netName, ShareType shareType, string pfad)
        {
            NetName = netName;
            ShareType = shareType;
            Root = string.IsNullOrEmpty(pfad) ? null : new DirectoryInfo(pfad);
        }

        public string NetName { get; }

        /// <summary>The shared folder on the computer; null when the share has none.</summary>
        public DirectoryInfo Root { get; }

        public ShareType ShareType { get; }
    }
}
