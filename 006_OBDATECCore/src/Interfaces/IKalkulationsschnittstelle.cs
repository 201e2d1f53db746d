using System;
using System.Diagnostics.CodeAnalysis;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    /// <summary>
    /// Interface für die allgemeine Kalkulationsschnittstelle
    /// </summary>
    public interface IKalkulationsschnittstelle {
        /// <summary>
        /// Contract-Id der Kalkulation vom HTML-Formular auslesen
        /// </summary>
        long ContractID { get; set; }

        /// <summary>
        /// Aktuell vom Webbrowser aufgerufene Seite 
        /// </summary>
        KalkulationAufrufzielEnum AktuelleSeite { get; set; }
        /// <summary>
        /// true means ContractIdAuslesen is called after each page load.
        /// </summary>
        bool LiesContractIdAusHtml { get; }

        /// <summary>
        /// Liefert einen vom Browser ausgelesenen Vertragscode zurück
        /// </summary>
        /// <param name="document">vom Browser geladene Html-Seite</param>
        /// <returns>Auftragsnummer, wenn möglich</returns>
        long ContractIdAuslesen(System.Windows.Forms.HtmlDocument document);

        /// <summary>
        /// angefragtes Recht im Dialog für den Lizenzserver
        /// </summary>
        DialogRechtEnum AbgefragtesRecht { get; }

        /// <summary>
        /// aktueller HTML-Inhalt
        /// </summary>
        string HtmlContent { get; }
        /// <summary>
        /// aktuelle URL welche angezeigt werden soll
        /// </summary>
        Uri Url { get; set; }
        /// <summary>
        /// true: zeigt die aktuelle Url an
        /// false: zeigt den aktuellen Html-Content an
        /// </summary>
        bool VerwendeUrl { get; }

        /// <summary>
        /// Whether the form shows a refresh button.
        /// </summary>
        bool AktualisierenSichtbar { get; }
    }
}
