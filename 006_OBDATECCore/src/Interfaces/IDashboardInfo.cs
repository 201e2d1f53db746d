/*
 * Dashboard figure extending IDrilldown. Berechnen takes a firma, a von–bis range and a refresh
 * switch, and GetIst and GetSoll return strings, with brackets on GetSoll by default.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
	public interface IDashboardInfo : IDrilldown
	{
		DashboardKennzahlEnum Kennzahl { get; }
        string Definition { get; }
        bool IsGruen { get; }
        bool IsGelb { get; }
        bool IsRot { get; }
        bool IsGrau { get; }

        void Berechnen(int firma, DateTime von, DateTime bis, bool datenAktualisieren);
        string GetIst();
        string GetSoll(bool mitKlammern = true);
	}
}
