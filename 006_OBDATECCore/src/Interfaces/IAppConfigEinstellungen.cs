namespace OBDATEC.Core.Interfaces
{
    public interface IAppConfigEinstellungen
    {
        // Dialoge
        /// <summary>
        /// Nach dem Abbrechen eines Dialogs nach speichern fragen
        /// </summary>
        bool FrageNachSpeichernBeimAbbrechen { get; }

        /// <summary>
        /// Pruefen, ob die aktuelle Karteikarte/Suchmaske gespeichert werden muss
        /// </summary>
        bool FrageNachSpeichernVorVerlassen { get; }

        /// <summary>
        /// Ab dieser Anzahl Datensätze vor dem Anzeigen nachfragen
        /// </summary>
        long FrageBeiMehrAlsXDatensaetzeAnzeigen { get; }

        /// <summary>
        /// ob bei Hinweisen die Standardaktion verfolgt wird
        /// </summary>
        bool HinweisAutomatischFolgen { get; }

    }
}
