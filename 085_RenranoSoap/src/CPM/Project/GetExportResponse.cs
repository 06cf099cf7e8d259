/*
 * Export response with no fields of its own; all parsing is left to the base.
 */
using Renrano.Utility;

namespace Renrano.Soap.CPM.Project
{
    internal sealed class GetExportResponse
        : CpmResponse
    {
        internal GetExportResponse()
        {
        }
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
        }
    }
}
