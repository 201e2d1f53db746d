/*
 * Marks a type that refreshes itself through a parameterless Aktualisieren call.
 */
using OBDATEC.Core.Attributes;

namespace OBDATEC.Core.Interfaces
{
    public interface IAktualisieren
    {
        void Aktualisieren();
    }
}
