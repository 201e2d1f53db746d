using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Enums
{
    /// <summary>
    /// Eine Bezeichnung für: Starterplakett, Fahrgestellnummer, interne Nummer, Garantienummer, Auftragsnummer
    /// Wird bei der Anzeige für die Barcodes für das Scannen genutzt.
    /// </summary>
    public enum BarcodeTypEnum
    {
        /// <summary>
        /// Mechanikerstarterplakettenserien können auch für Vorgesetzte mit Berechtigungen genutzt werden.
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumMechaniker", "M")]
        Mechaniker = 0,
        /// <summary>
        /// Einzelne Barcode-Zahl mit A für einen Werkstattaufträge bzw. große "AB" für Auftragsbuchungen
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumAuftrag", "A")]
        Auftrag,
        /// <summary>
        /// Eingriff
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumEingriff", "E")]
        Eingriff,
        /// <summary>
        /// Eingriffsposition
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumPosition", "P")]
        Position,
        /// <summary>
        /// Systembefehl, z.B. für Barcodegenerator
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumBefehl", "B")]
        Befehl,
        /// <summary>
        /// Vehicle Identification Number
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumFahrgestellnummer", "V")]
        Fahrgestellnummer,
        /// <summary>
        /// Interne Nummer ( = Preparation Unit Number = PDI Number = PID Number)
        /// </summary>
        [LocalizedDescription("BarcodeTypEnumInterneNummer", "I")]
        InterneNummer
    }
}
