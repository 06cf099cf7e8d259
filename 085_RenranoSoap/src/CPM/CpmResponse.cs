/*
 * Parses CPM error bodies: the "error" text becomes ErrorMessage, or "" if it is absent, and the
 * values of the "pagy" node become CpmPages.
 */
using Renrano.Soap.CPM.Project;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using System.Linq;

namespace Renrano.Soap.CPM
{
    internal abstract class CpmResponse
        : BaseResponse
    {
        int[] _pages = new int[] { };
        internal int[] CpmPages { get { return _pages; } }
        private void SetCpmPages(int[] value) { _pages = value; }

        protected override void _error_from_json(Utf8JsonToken body)
        {
            this.ErrorMessage = body.In("error").OrDefault("");
            var pagy_node = body.In("pagy");
            if (pagy_node != null)
            {
                // Each value not read as an int becomes -1; with no "pagy" node, the pages reset
                // to an empty array.
                SetCpmPages(pagy_node.ObjectTap().Select(a => a.OrDefault(-1)).ToArray());
                return;
            }
            SetCpmPages(new int[] { });
        }
    }
}
