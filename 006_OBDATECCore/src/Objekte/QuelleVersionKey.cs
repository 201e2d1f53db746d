using OBDATEC.Core.Attributes;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Objekte
{
  /// <summary>
  /// Format and version of a record layout; the key of the layout cache, so two keys with the same
  /// format and version are equal.
  /// </summary>
  public class QuelleVersionKey
  {
    #region Konstruktoren

    /// <summary>
    /// A missing version attribute (null) gives ConverterFormatEnum.Unbekannt and version 0.
    /// </summary>
    public QuelleVersionKey(VersionAttribute versionAttribute)
      : this(versionAttribute?.ConverterFormat ?? ConverterFormatEnum.Unbekannt, versionAttribute?.Version ?? 0)
    {
    }

    public QuelleVersionKey(ConverterFormatEnum converterFormat, int version)
    {
      ConverterFormat = converterFormat;
      Version = version;
    }

    #endregion

    public ConverterFormatEnum ConverterFormat { get; }

    public int Version { get; }

    #region Ovr

    public override bool Equals(object obj)
    {
      var objAsQuelleVersionKey = obj as QuelleVersionKey;
      if (objAsQuelleVersionKey == null)
        return false;

      return ConverterFormat == objAsQuelleVersionKey.ConverterFormat && Version == objAsQuelleVersionKey.Version;
    }

    public override int GetHashCode()
    {
      return ConverterFormat.GetHashCode() * WBCoreKonstanten.HashcodeMultiplier + Version.GetHashCode();
    }

    public override string ToString()
    {
      return string.Format("{0} {1}", ConverterFormat, Version);
    }

    #endregion
  }
}
