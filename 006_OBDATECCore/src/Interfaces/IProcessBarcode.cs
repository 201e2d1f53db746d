/*
 * Accepts an IBarcode or an Action for the implementer to process.
 */
using System;

namespace OBDATEC.Core.Interfaces
{
    public interface IProcessBarcode
    {
        void ProcessBarcode(IBarcode barcode);
        void ProcessAction(Action aktion);
    }
}
