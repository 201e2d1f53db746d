/*
 * Keeps the old debug-halt and assertion entry points of OBDATEC.Core.Trace compiling and forwards
 * every call unchanged to the class of the same name in OBDATEC.Core.Diagnostics. This class holds
 * no state and adds no checks of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using OBDATEC.Core.Diagnostics;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Trace
{
  [SuppressMessage("Style", "IDE0060:Nicht verwendete Parameter entfernen", Justification = "<Ausstehend>")]
  public static class WBDebug
  {
    /// <summary>
    /// The Obsolete attribute has no error flag set, so existing callers get a compiler warning
    /// that points them to the new class, and the build does not break.
    /// </summary>
    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void HaltMal(string message, ProtocolLevel level = ProtocolLevel.Warning)
    {
      // "Diagnostics." resolves to OBDATEC.Core.Diagnostics from this namespace, so these calls
      // reach the new class and not this one.
      Diagnostics.WBDebug.HaltMal(message, level);
    }

    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void Assert(bool condition, ProtocolLevel level = ProtocolLevel.Warning)
    {
      Diagnostics.WBDebug.Assert(condition, level);
    }

    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void Assert(bool condition, string message, ProtocolLevel level = ProtocolLevel.Warning)
    {
      Diagnostics.WBDebug.Assert(condition, message, level);
    }

    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void Assert(bool condition, string message, string detailMessage, ProtocolLevel level = ProtocolLevel.Warning)
    {
      Diagnostics.WBDebug.Assert(condition, message, detailMessage, level);
    }

    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void Assert(bool condition, string message, string detailMessageFormat, params object[] args)
    {
      Diagnostics.WBDebug.Assert(condition, message, detailMessageFormat, args);
    }

    /// <summary>
    /// The level sits before the params array, so a call that passes format arguments but no level
    /// binds to the overload above, as long as the first argument is not itself a ProtocolLevel.
    /// </summary>
    [Obsolete("Umstellen auf neue Klasse WBDebug im Namespace OBDATEC.Core.Diagnostics")]
    public static void Assert(bool condition, string message, string detailMessageFormat, ProtocolLevel levelOnFalse = ProtocolLevel.Warning, params object[] args)
    {
      Diagnostics.WBDebug.Assert(condition, message, detailMessageFormat, levelOnFalse, args);
    }
  }
}
