/*
 * Reads the whole response body as a Peek after base parsing; peek is null when the body is empty.
 */
using Renrano.Soap.CPM.Project;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM
{
    internal sealed class PeekResponse
        : CpmResponse
    {
        internal Peek peek;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            this.peek = Peek.CreateOrNull(body);
        }
    }
}
