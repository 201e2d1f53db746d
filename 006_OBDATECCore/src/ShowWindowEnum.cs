// ReSharper disable once CheckNamespace
namespace OBDATEC.Core
{
    /// <summary>
    /// Members carry explicit uint values 0 to 11, so casts to and from raw numbers do not depend
    /// on member order.
    /// </summary>
    public enum ShowWindowEnum : uint
    {
        Hide = 0,
        ShowNormal = 1,
        ShowMinimized = 2,
        ShowMaximized = 3,
        ShowNoActivate = 4,
        Show = 5,
        Minimize = 6,
        ShowMinNoActive = 7,
        ShowNormalNoActivate = 8,
        Restore = 9,
        Default = 10,
        ForceMinimize = 11,
    }
}
