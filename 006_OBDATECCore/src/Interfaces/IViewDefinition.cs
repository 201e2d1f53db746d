/*
 * Describes a named data view over a Type, with a file name and a read-only flag. It owns child
 * collections for displayed fields, sort fields and filters, and each collection has
 * IViewDefinition as its parent.
 */
using System;
using OBDATEC.Core.Enums;

namespace OBDATEC.Core.Interfaces
{
    public interface IViewDefinition : IWBDatenObjekt, IStatusinformation
    {
        Boolean Readonly { get; set; }
        string Name { get; set; }
        string Dateiname { get; set; }
        Type Typ { get; set; }
        ChildItemCollection<IViewDefinition, IViewFeldAnzeige> ViewFeldAnzeigeListe { get; }
        ChildItemCollection<IViewDefinition, IViewFeldSortierung> ViewFeldSortierungListe { get; }
        ChildItemCollection<IViewDefinition, IViewFeldFilter> ViewFeldFilterListe { get; }
    }
}
