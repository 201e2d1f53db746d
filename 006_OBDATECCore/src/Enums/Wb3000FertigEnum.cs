/*
 * Completion stages in rising order, from Offen at 0 to FahrzeugAusgeliefert at 2.
 */
namespace OBDATEC.Core.Enums
{
    public enum Wb3000FertigEnum
    {
        Offen                     = 0,
        AlleArbeitenAbgeschlossen = 1,
        FahrzeugAusgeliefert      = 2
    }
}
