namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Controlling befehle für die Steuerung der Oberfläche UnitDetail
    /// </summary>
    public enum BarcodingBefehlEnum
    {
        /// <summary>
        /// Normale Fahrgestell- oder Starterplakettennummer oder anderer Barcode ohne Systemanweisung.
        /// </summary>
        KeinBefehl = 0,

        /// <summary>
        /// Barcodebefehl "Ja, alles o.k." oder "OK" 
        /// </summary>
        Ok = 1,

        /// <summary>
        /// Barcodebefehl "Abbrechen"
        /// </summary>
        Abbrechen = 2,

        /// <summary>
        /// Barcodebefehl "Ja"
        /// </summary>
        Ja = 3,

        /// <summary>
        /// Barcodebefehl "Nein"
        /// </summary>
        Nein = 4,

        /// <summary>
        /// Barcodebefehl "Weiter"
        /// </summary>
        Weiter = 5,

        /// <summary>
        /// Barcodebefehl "Zurück"
        /// </summary>
        Zurueck = 6,

        ///<summary>
        /// Barcodebefehl "Auftragskarte drucken"
        ///</summary>
        AuftragskarteDrucken = 7,

        /// <summary>
        /// Barcodebefehl "OnScreenBarcodes"
        /// </summary>
        OnScreenBarcodes = 8,

        /// <summary>
        /// Barcodebefehl "Aktualisieren"
        /// </summary>
        Aktualisieren = 9,

        /// <summary>
        /// Zusammengfasster Bezeichner für alle Fahrzeugannahmen
        /// </summary>
        Fahrzeugannahme = 10,

        /// <summary>
        /// Barcodebefehl "Fertig-Zur-Faktura"
        /// </summary>
        FahrzeugFertigZurFaktura = 11,

        /// <summary>
        /// Zusammengfasster Bezeichner für alle Fahrzeugauslieferungen
        /// </summary>
        Fahrzeugauslieferung = 12
    }
}
