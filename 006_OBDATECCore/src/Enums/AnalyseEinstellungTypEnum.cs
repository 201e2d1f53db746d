using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Schlüssel von persönlichen flexiblen Einstellungen, s. auch Tabelle AnalyseEinstellung
    /// </summary>
    public enum AnalyseEinstellungTypEnum
    {
        /// <summary>
        /// X-Wert des Analysefensters
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypFensterX")]
        FensterX,

        /// <summary>
        /// Y-Wert des Analysefensters
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypFensterY")]
        FensterY,

        /// <summary>
        /// Breite des Analysefensters
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypFensterBreite")]
        FensterBreite,

        /// <summary>
        /// Höhe des Analysefensters
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypFensterHoehe")]
        FensterHoehe,

        /// <summary>
        /// Bundesland als Filter
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypBundesland")]
        Bundesland,

        /// <summary>
        /// Definition eines Werkstattdurchgangs in Tagen (Zeitspanne)
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypDefinitionWerkstattdurchgang")]
        DefinitionWerkstattdurchgang,

        /// <summary>
        /// Bezugsdatum der Werkstattdurchgänge (Annahme, Fertig, Lieferung etc.)
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypDefinitionAuftragsdatum")]
        DefinitionAuftragsdatum,

        /// <summary>
        /// Ist-AQS BWS
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceAqsWert")]
        ServiceAqsWert,

        /// <summary>
        /// Soll-AQS Bundesdurchschnitt
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollAqsBundesdurchschnitt")]
        ServiceSollAqsBundesdurchschnitt,

        /// <summary>
        /// Zeiteinheit in Sekunden
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypZeiteinheitSekunden")]
        ZeiteinheitSekunden,

        /// <summary>
        /// Soll-Produktivität
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollProduktivitaet")]
        ServiceSollProduktivitaet,

        /// <summary>
        /// Soll-Effizienz
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollEffizienz")]
        ServiceSollEffizienz,

        /// <summary>
        /// Soll-Effektivität
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollEffektivitaet")]
        ServiceSollEffektivitaet,
        /// <summary>
        /// Soll-Lohnerlöse pro Werkstattdurchgang von
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangVon")]
        ServiceSollLohnerloeseProWerkstattdurchgangVon,

        /// <summary>
        /// Soll-Lohnerlöse pro Werkstattdurchgang bis
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollLohnerloeseProWerkstattdurchgangBis")]
        ServiceSollLohnerloeseProWerkstattdurchgangBis,

        /// <summary>
        /// Soll-Verkaufte Stunden pro Werkstattdurchgang
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollVerkaufteStundenProWerkstattdurchgang")]
        ServiceSollVerkaufteStundenProWerkstattdurchgang,

        /// <summary>
        /// Soll-Verkaufte Stunden pro Produktivkraft
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollVerkaufteStundenProProduktivkraft")]
        ServiceSollVerkaufteStundenProProduktivkraft,
        /// <summary>
        /// Soll-Bruttoertrag Lohn
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceSollBruttoertragLohnerloese")]
        ServiceSollBruttoertragLohnerloese,
        /// <summary>
        /// Abweichung Gelb für Service
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceAbweichungGelbProzent")]
        ServiceAbweichungGelbProzent,

        /// <summary>
        /// Soll-Lagerumschlag in Prozent
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollLagerumschlag")]
        LagerSollLagerumschlag,

        /// <summary>
        /// Soll-Toter Stock in Prozent
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollToterStock")]
        LagerSollToterStock,

        /// <summary>
        /// Soll-Schlafender Stock in Prozent
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollSchlafenderStock")]
        LagerSollSchlafenderStock,

        /// <summary>
        /// Soll-Anteil Eilbestellungen in Prozent
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollAnteilEilbestellungen")]
        LagerSollAnteilEilbestellungen,
        /// <summary>
        /// Soll-Teilerlös pro Werkstattdurchgang von
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangVon")]
        LagerSollTeilerloesProWerkstattdurchgangVon,

        /// <summary>
        /// Soll-Teilerlös pro Werkstattdurchgang bis
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollTeilerloesProWerkstattdurchgangBis")]
        LagerSollTeilerloesProWerkstattdurchgangBis,
        /// <summary>
        /// Soll-Umsatz pro Lagerist
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollUmsatzProLagerist")]
        LagerSollUmsatzProLagerist,
        /// <summary>
        /// Soll-Bruttoertrag Teile/Zubehör
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollBruttoertragTeilZubehoer")]
        LagerSollBruttoertragTeilZubehoer,
        /// <summary>
        /// Soll-Anteil Teile ohne Lagerort
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerSollTeileOhneLagerort")]
        LagerSollTeileOhneLagerort,
        /// <summary>
        /// Anzahl an Lageristen in Analyse Lagerkennzahlen
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerkennzahlenAnzahlLageristen")]
        LagerkennzahlenAnzahlLageristen,
        /// <summary>
        /// Abweichung Gelb für Lager
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerAbweichungGelbProzent")]
        LagerAbweichungGelbProzent,

        /// <summary>
        /// Anteil Montag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilMo")]
        ArbeitstagAnteilMo,
        /// <summary>
        /// Anteil Dienstag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilDi")]
        ArbeitstagAnteilDi,
        /// <summary>
        /// Anteil Mittwoch an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilMi")]
        ArbeitstagAnteilMi,
        /// <summary>
        /// Anteil Donnerstag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilDo")]
        ArbeitstagAnteilDo,
        /// <summary>
        /// Anteil Freitag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilFr")]
        ArbeitstagAnteilFr,
        /// <summary>
        /// Anteil Samstag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilSa")]
        ArbeitstagAnteilSa,
        /// <summary>
        /// Anteil Sonntag an Arbeitstag
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypArbeitstagAnteilSo ")]
        ArbeitstagAnteilSo,

        /// <summary>
        /// Serviceleistungsgrad Stundenlohn
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypServiceStundenlohn")]
        ServiceStundenlohn,

        /// <summary>
        /// Teilerlös bis Tag des Vormonats
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypVormonatBisTag")]
        VormonatBisTag,

        /// <summary>
        /// Zeiteinheiten eines Vollzeitarbeiters in der Analyse Kundendienst
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypZeitFte")]
        ZeitFte,

        /// <summary>
        /// Zeitpunkt des letzten Abgleichs ausgelieferter Aufträge (Bestandsführungs-Autoabgleich)
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLetzterAuftragsabgleich")]
        LetzterAuftragsabgleich,

        /// <summary>
        /// Nur belegte Einträge in Drilldown anzeigen
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypDrilldownLeereAusblenden")]
        DrilldownLeereAusblenden,

        /// <summary>
        /// Teilerlös pro Werkstattdurchgang TAV
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLagerTeilerloesProWerkstattdurchgangTav")]
        LagerTeilerloesProWerkstattdurchgangTav,

        /// <summary>
        /// Letzte aktive Seite in der Einzelauftragsanalyse
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLetzteAktiveSeite")]
        LetzteAktiveSeite,

        /// <summary>
        /// In der Analyse nur abgerechnete Aufträge anzeigen
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypNurAbgerechneteAuftraege")]
        NurAbgerechneteAuftraege,

        /// <summary>
        /// In der Analyse nur Werkstattaufträge anzeigen
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypNurWerkstattAuftrag")]
        NurWerkstattAuftrag,

        /// <summary>
        /// Zeitpunkt des letzten Abgleichs ausgelieferter Aufträge (Zeiterfassungs-Autoabgleich)
        /// </summary>
        [LocalizedDescription("AnalyseEinstellungTypLetzterAuftragsabgleichZeiterfassung")]
        LetzterAuftragsabgleichZeiterfassung
    }
}
