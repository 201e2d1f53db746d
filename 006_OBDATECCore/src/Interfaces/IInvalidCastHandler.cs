/*
 * Receives an object together with the Type it was to be converted to.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IInvalidCastHandler {
        void Handle(object o, Type zieltyp);
    }
}
