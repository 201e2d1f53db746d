/*
 * Service contract exposing a list of INextTeilekatalogLoginToken login tokens.
 */
using System.Collections.Generic;

namespace OBDATEC.Core.Interfaces;

public interface IWBNextTeilekatalogService : IWBServiceBase
{
    List<INextTeilekatalogLoginToken> LoginTokenListe { get; }
}
