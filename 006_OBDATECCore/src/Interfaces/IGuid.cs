/*
 * Exposes a read-only Guid value from the implementing object.
 */
using System;

namespace OBDATEC.Core.Interfaces {
    public interface IGuid {
        Guid Guid { get; }
    }
}
