/*
 * Exposes dropped content grouped by data format, with one IEnumerable<object> property per
 * format. Each property is named after a Windows Forms DataFormats entry, such as Bitmap,
 * FileDrop, Html, Rtf or UnicodeText.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface zur Bereitstellung von gedroppten Objekten
    /// über die jeweiligen Objektklassen
    /// </summary>
    public interface IDroppedObjects {
        /// <summary>
        /// Items are typed as object, so consumers cast them to the type of the format themselves.
        /// </summary>
        IEnumerable<object> BitmapObjects { get; }
        IEnumerable<object> CommaSeparatedValueObjects { get; }
        IEnumerable<object> DibObjects { get; }
        IEnumerable<object> DifObjects { get; }
        IEnumerable<object> FileDropObjects { get; }
        IEnumerable<object> HtmlObjects { get; }
        IEnumerable<object> LocaleObjects { get; }
        IEnumerable<object> MetafilePictObjects { get; }
        IEnumerable<object> OemTextObjects { get; }
        IEnumerable<object> PaletteObjects { get; }
        IEnumerable<object> PenDataObjects { get; }
        IEnumerable<object> RiffObjects { get; }
        IEnumerable<object> RtfObjects { get; }
        IEnumerable<object> SerializableObjects { get; }
        IEnumerable<object> StringFormatObjects { get; }
        IEnumerable<object> SymbolicLinkObjects { get; }
        /// <summary>
        /// Text, UnicodeText and OemText are separate properties, so a single drop of text may need
        /// checking in more than one of them.
        /// </summary>
        IEnumerable<object> TextObjects { get; }
        IEnumerable<object> TiffObjects { get; }
        IEnumerable<object> UnicodeTextObjects { get; }
        IEnumerable<object> WaveAudioObjects { get; }

    }
}
