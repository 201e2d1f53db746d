/*
 * Keeps objects registered under the long ids that Register returns, and releases them by object
 * or by id. On release the object is disposed unless disposeObjekt is false.
 */
using System;
using System.Collections.Generic;
// ReSharper disable UnusedMember.Global

namespace OBDATEC.Core.Interfaces
{
    public interface IObjektmanager<in T> : IDisposable
    {
        long Register(T objekt);
        void Deregister(T objekt, bool disposeObjekt = true);
        void Deregister(long id, bool disposeObjekt = true);
        object GetObject(long id);
        TGeneric GetFirstObject<TGeneric>();
        void DbAenderungenBenachrichtigen(List<string> geaenderteTabellen);
    }
}
