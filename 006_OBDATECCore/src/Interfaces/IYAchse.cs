/*
 * Chart y-axis contract over one data series, with a caption, a primary-axis flag, and a minimum,
 * maximum, main interval and sub-interval that are each set either explicitly or automatically.
 */
namespace OBDATEC.Core.Interfaces;

public interface IYAchse<TGruppe, TWert>
{
    string Beschriftung { get; set; }
    bool Primaerachse { get; set; }
    /// <summary>
    /// These four values are read-only here and change only through their Set and SetAuto methods.
    /// </summary>
    TWert MinValue { get; }
    TWert MaxValue { get; }
    TWert Hauptintervall { get; }
    TWert Teilintervall { get; }
    IDatenreihe<TGruppe, TWert> Datenreihe { get; set; }
    void SetMinValue(TWert value);
    void SetAutoMinValue();
    void SetMaxValue(TWert value);
    void SetAutoMaxValue();
    void SetHauptintervall(TWert value);
    void SetAutoHauptintervall();
    void SetTeilintervall(TWert value);
    void SetAutoTeilintervall();
    void CalculateYAchse();
}
