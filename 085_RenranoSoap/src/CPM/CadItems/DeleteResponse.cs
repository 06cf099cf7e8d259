/*
 * Carries the result of deleting a CAD item. It keeps the id from the originating request so
 * callers can build cache keys for the removed item. The base parses the JSON body first, and the
 * "peek" timestamps are read only on a 200 OK status.
 */
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using System;
using System.Net;

namespace Renrano.Soap.CPM.CadItems
{
    internal sealed class DeleteResponse
        : CpmResponse
    {
        readonly IForceCpmFileId _id;
        internal IForceCpmFileId ForceCpmFileId { get { return _id; } }
        Peek _peek;
        internal Peek Peek { get { return _peek; } }
        private void SetPeek(Peek value) { _peek = value; }

        internal DeleteResponse(DeleteRequest request)
        {
            this._id = request.ForceCpmFileId;
        }

        /// <summary>
        /// Both conversions build a fresh ForceCpmFileId from the same Type and Id; they differ
        /// only in the cache key interface they expose.
        /// </summary>
        internal ICpmCacheCadProjectFileKey ToCpmCacheCadProjectFileKey()
        {
            return new ForceCpmFileId(ForceCpmFileId.Type, ForceCpmFileId.Id);
        }
        internal ICpmCacheFileKey ToCpmCacheFileKey()
        {
            return new ForceCpmFileId(ForceCpmFileId.Type, ForceCpmFileId.Id);
        }


        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            if (this.StatusCode != HttpStatusCode.OK)
            {
                return;
            }
            var peek_node = body.In("peek");
            if (peek_node != null)
            {
                SetPeek(Peek.CreateOrNull(peek_node));
            }
        }
    }
}
