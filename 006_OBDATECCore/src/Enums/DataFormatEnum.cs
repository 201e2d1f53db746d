using System;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Flags with one bit per format, so several formats combine. Bitmap | Text gives 131073.
    /// </summary>
    [Flags]
    public enum DataFormatEnum
    {
        Bitmap = 1,
        CommaSeparatedValue = 2,
        /// <summary>A format that describes a Windows device-independent bitmap (DIB).</summary>
        Dib = 4,
        /// <summary>A format that describes a Windows Data Interchange Format (DIF).</summary>
        Dif = 8,
        /// <summary>A format that describes an enhanced Windows metafile.</summary>
        EnhancedMetafile = 16, // 0x00000010
        /// <summary>A format that describes a list of file names.</summary>
        FileDrop = 32, // 0x00000020
        /// <summary>A format that describes HTML text.</summary>
        Html = 64, // 0x00000040
        /// <summary>A format that describes culture information associated with text data.</summary>
        Locale = 128, // 0x00000080
        /// <summary>A format that describes a Windows metafile.</summary>
        MetafilePict = 256, // 0x00000100
        /// <summary>A format that describes text data containing characters in the operating system's default OEM character set.</summary>
        OemText = 512, // 0x00000200
        /// <summary>A format that describes a Windows palette.</summary>
        Palette = 1024, // 0x00000400
        /// <summary>A format that describes pen data.</summary>
        PenData = 2048, // 0x00000800
        /// <summary>A format that describes Resource Interchange File Format (RIFF) audio data.</summary>
        Riff = 4096, // 0x00001000
        /// <summary>A format that describes Rich Text Format (RTF) text.</summary>
        Rtf = 8192, // 0x00002000
        /// <summary>A format that describes a type that is serializable.</summary>
        Serializable = 16384, // 0x00004000
        /// <summary>A format that describes a string.</summary>
        StringFormat = 32768, // 0x00008000
        /// <summary>A format that describes a symbolic link.</summary>
        SymbolicLink = 65536, // 0x00010000
        /// <summary>A format that describes text that is the default text format for the current operating system.</summary>
        Text = 131072, // 0x00020000
        /// <summary>
        /// 262144 is bit 18. The highest member, WaveAudio, is bit 20.
        /// </summary>
        Tiff = 262144, // 0x00040000
        /// <summary>A format that describes text data containing characters in the operating system's default ANSI character set.</summary>
        UnicodeText = 524288, // 0x00080000
        /// <summary>A format that describes wave audio data.</summary>
        WaveAudio = 1048576, // 0x00100000
    }
}
