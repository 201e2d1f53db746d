/*
 * Holds one DialogRechtEnum level for each application area. The areas cover invoicing, master
 * data (vehicles, parking spaces, customers, staff, currencies, firms, clients, numbering,
 * articles, work values, stock, opening hours, reports, printers) and administration. They also
 * cover stock booking, two interface calls, time recording and case handling. RechteAktualisieren
 * refreshes these levels.
 */
using OBDATEC.Core.Enums;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IRechte
    {
        void RechteAktualisieren();

        /// <summary>
        /// Every property has a setter, so a caller can assign one area's level directly instead of
        /// going through RechteAktualisieren.
        /// </summary>
        DialogRechtEnum Fakturierung { get; set; }
        DialogRechtEnum StammdatenFahrzeug { get; set; }
        DialogRechtEnum StammdatenFahrzeugStellplatz { get; set; }
        DialogRechtEnum StammdatenKunde { get; set; }
        DialogRechtEnum StammdatenPersonal { get; set; }
        DialogRechtEnum StammdatenWaehrung { get; set; }
        DialogRechtEnum StammdatenFirma { get; set; }
        DialogRechtEnum StammdatenMandant { get; set; }
        DialogRechtEnum StammdatenNummernverwaltung { get; set; }
        DialogRechtEnum StammdatenUrl { get; set; }
        DialogRechtEnum StammdatenSachkonto { get; set; }
        DialogRechtEnum StammdatenSachkontenrahmen { get; set; }
        DialogRechtEnum StammdatenTextbausteine { get; set; }
        DialogRechtEnum StammdatenArtikel { get; set; }
        DialogRechtEnum StammdatenArbeitswerte { get; set; }
        DialogRechtEnum AdministrationRechte { get; set; }
        DialogRechtEnum AdministrationEinstellungen { get; set; }
        DialogRechtEnum AdministrationPersoenlicheEinstellungen { get; set; }
        DialogRechtEnum AdministrationSystem { get; set; }
        DialogRechtEnum StammdatenBestellart { get; set; }
        DialogRechtEnum StammdatenLager { get; set; }
        DialogRechtEnum LagerBuchung { get; set; }
        DialogRechtEnum StammdatenOeffnungszeit { get; set; }
        DialogRechtEnum SchnittstelleAufrufenDAT { get; set; }
        DialogRechtEnum Zeiterfassung { get; set; }
        DialogRechtEnum VorgangsbearbeitungUndTerminplaner { get; set; }
        DialogRechtEnum SchnittstelleAufrufenSchwacke { get; set; }
        /// <summary>
        /// DarfPreisAendern names a single action, changing prices, rather than a dialog, yet it
        /// uses the same DialogRechtEnum scale.
        /// </summary>
        DialogRechtEnum DarfPreisAendern { get; set; }
        DialogRechtEnum StammdatenReport { get; set; }
        DialogRechtEnum StammdatenDrucker { get; set; }
    }
}
