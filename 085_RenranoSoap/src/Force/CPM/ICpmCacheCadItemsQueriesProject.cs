/*
 * Cached project record whose CAD project records sit in a list that callers can still change.
 */
using System.Collections.Generic;

namespace Renrano.Soap.Force.CPM
{
    public interface ICpmCacheCadItemsQueriesProject
    {
        int Id { get; }

        string Name { get; }

        List<ICpmCacheCadItemsQueriesCadProject> CadProjects { get; }
    }
}
