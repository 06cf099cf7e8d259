/*
 * Request whose URI is the workspace URI plus "/cad_projects/queriue".
 */
namespace Renrano.Soap.CPM.Project
{
    internal sealed class QueriesRequest
        : CpmRequest
    {
        public override string ToUri()
        {
            return this.GetCpmHostUri() + "/cad_projects/queriue";
        }
    }
}
