/*
 * Serialises access to the cached CAD items query data: each method takes the inherited ___lock
 * and forwards to the object that GetInformation returns. Project lookups therefore never overlap
 * with Set storing a new QueriesResponse.
 */
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    internal sealed class CpmCadItemsQueriesCacheManager
        : ForceCachManagerV2<ICpmCadItemsQueriesCache, QueriesResponse, CpmCadItemsQueriesCache>
    {
        internal CpmCadItemsQueriesCacheManager()
        {
        }

        internal bool IsAvailable()
        {
            lock (___lock)
            {
                // Returns IsFileFinished of the current information under the same lock that the
                // lookups use.
                return GetInformation().IsFileFinished();
            }
        }

        internal IForceCpmCadItemsQueriesProject GetProject(int id)
        {
            lock (___lock)
            {
                return GetInformation().GetProject(id);
            }
        }


        internal IForceCpmCadItemsQueriesProject GetProjectFromCadID(int id)
        {
            lock (___lock)
            {
                return GetInformation().GetProjectFromCadID(id);
            }
        }

        internal IForceCpmCadItemsQueriesCadProject GetCadProjectForServer(int id)
        {
            lock (___lock)
            {
                return GetInformation().GetCadProjectForServer(id);
            }
        }

        internal void Set(QueriesResponse response)
        {
            lock (___lock)
            {
                GetInformation().Set(response);
            }
        }
    }
}
