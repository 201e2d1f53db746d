/*
 * Describes editable customer master data in which many fields come in pairs: a short value with a
 * Lang variant. There are also Shadow strings beside Kundennummer, Anrede and Kundengruppe.
 */
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces {
    public interface IKundeBasisdaten {
        long Kundennummer { get; set; }
        string KundenNummerShadow { get; set; }
        string Name1 { get; set; }
        string NameLang { get; set; }
        string Name2 { get; set; }
        string Name2Lang { get; set; }
        string NameZusatz { get; set; }
        string Kurzname { get; set; }
        AnredeEnum Anrede { get; set; }
        string AnredeShadow { get; set; }
        string AnredeLang { get; set; }
        string Strasse { get; set; }
        string StrasseLang { get; set; }
        string Hausnummer { get; set; }
        string Postleitzahl { get; set; }
        string PlzLang { get; set; }
        string Ort { get; set; }
        string OrtLang { get; set; }
        string Land { get; set; }
        string Laenderkennzeichen { get; set; }
        string LandLang { get; set; }
        string UmsatzsteuerIdNr { get; set; }
        /// <summary>
        /// This is nullable, so a customer without a group differs from group zero; the shadow and
        /// description are separate strings.
        /// </summary>
        int? Kundengruppe { get; set; }
        string KundengruppeShadow { get; set; }
        string KundengruppeBezeichnung { get; set; }
    }
}
