/*
 * Picks a BOM attribute provider by kind, either the default one or one for a named namespace.
 */
using System;
using System.Collections.Generic;
using static Renrano.Soap.Excel.BomAttributeKind;

namespace Renrano.Soap.Interface
{
    public interface IBomAttributeProviderRouter
    {
        IBomAttributeProvider GetDefault(Kind kind);
        IBomAttributeProvider TryResolve(Kind kind, string name_space);

        IDisposable CreateSection_ChangeGroupingAttributes(IEnumerable<string> attributes);
    }
}
