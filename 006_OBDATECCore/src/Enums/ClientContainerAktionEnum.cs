/*
 * Actions on a client container with implicit values 0 to 16. NichtAngegeben is 0 and the default.
 */
namespace OBDATEC.Core.Enums
{
    public enum ClientContainerAktionEnum
    {
        NichtAngegeben,
        Duplizieren,
        Neu,
        Aendern,
        SpeichernErfolg,
        SpeichernFehler,
        Anzeigen,
        DialogOeffnen,
        Leer,
        Abbrechen,
        LoeschenErfolg,
        LoeschenFehler,
        AktivierenErfolg,
        AktivierenFehler,
        Schliessen,
        GeheZu,
        DialogAnzeigen
    }
}
