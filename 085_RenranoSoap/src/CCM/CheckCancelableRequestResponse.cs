/*
 * Parses a check-cancelable response into a list of cancelable request ids plus parts, symbols and
 * footprints, each stored as pairs of item id and request id. _from_json first tries a layout
 * where "CancelableRequestIds" is an array and each kind maps an item id to an array of request
 * ids. If all four come back empty, it falls back to a layout with one "Id" and objects that map
 * an item id to a single request id. The GetNormalized methods then filter out the -1 placeholders
 * and null fields before callers use the data.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Extension;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    public class CheckCancelableRequestResponse : BaseResponse
    {
        public int[] CancelableRequestIds;

        public CheckCancelableApprovedRequestId[] Parts;

        public CheckCancelableApprovedRequestId[] Symbols;

        public CheckCancelableApprovedRequestId[] Footprints;

        /// <summary>
        /// -1 is the placeholder for unreadable entries in _cancelable_request_ids and for a
        /// missing "Id" in the old layout, so those are dropped here.
        /// </summary>
        public IEnumerable<int> GetNormalizedCancelableRequestIds() => CancelableRequestIds.Where(o => o != -1);

        /// <summary>
        /// Keeps only non-null entries whose Id is set and whose RequestId is set and not -1.
        /// </summary>
        public IEnumerable<CheckCancelableApprovedRequestId> GetNormalizedParts() => Parts.Where(o => o != null).Where(o => o.RequestId != null && o.RequestId.Value != -1).Where(o => o.Id != null);

        public IEnumerable<CheckCancelableApprovedRequestId> GetNormalizedSymbols() => Symbols.Where(o => o != null).Where(o => o.RequestId != null && o.RequestId.Value != -1).Where(o => o.Id != null);

        public IEnumerable<CheckCancelableApprovedRequestId> GetNormalizedFootprints() => Footprints.Where(o => o != null).Where(o => o.RequestId != null && o.RequestId.Value != -1).Where(o => o.Id != null);
        /// <summary>
        /// Fills all four arrays in either branch, so none of them is null after parsing.
        /// </summary>
        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);
            var (cancelableRequestIds, parts, symbols, footprints) = _from_json_raw(body);
            // The fallback runs only when the new layout yields nothing at all. For example, a
            // body of {"Id":5} produces CancelableRequestIds [5]; if "Id" is also absent, the
            // result is [-1], which GetNormalizedCancelableRequestIds drops.
            if (!cancelableRequestIds.Any() && !parts.Any() && !symbols.Any() && !footprints.Any())
            {
                var (oldId, oldParts, oldSymbols, oldFootprints) = _from_json_old(body);
                CancelableRequestIds = new int[] { oldId };
                Parts = oldParts;
                Symbols = oldSymbols;
                Footprints = oldFootprints;
                return;
            }
            CancelableRequestIds = cancelableRequestIds;
            Parts = parts;
            Symbols = symbols;
            Footprints = footprints;
        }

        private (int[], CheckCancelableApprovedRequestId[], CheckCancelableApprovedRequestId[], CheckCancelableApprovedRequestId[]) _from_json_raw(Utf8JsonToken a)
        {
            var cancelableRequestIds = _cancelable_request_ids(a.In("CancelableRequestIds")).ToArray();
            var parts = _approved_request_ids(a.In("Parts")).ToArray();
            var symbols = _approved_request_ids(a.In("Symbols")).ToArray();
            var footprints = _approved_request_ids(a.In("Footprints")).ToArray();
            return (cancelableRequestIds, parts, symbols, footprints);
        }

        private (int, CheckCancelableApprovedRequestId[], CheckCancelableApprovedRequestId[], CheckCancelableApprovedRequestId[]) _from_json_old(Utf8JsonToken a)
        {
            // A missing or non-integer "Id" becomes -1.
            int id = a.In("Id").OrDefault<int?>() ?? -1;

            List<CheckCancelableApprovedRequestId> list1 = new List<CheckCancelableApprovedRequestId>();
            if (a.In("Parts") != null)
            {
                foreach (var i in a.In("Parts").KeyValueTap())
                {
                    int? requestId = new Utf8JsonToken(i.Value).OrDefault<int?>();
                    var o = new CheckCancelableApprovedRequestId { Id = i.Key.OrDefault<int?>(), RequestId = requestId };
                    // Parts entries are kept even when their key is not an integer, unlike Symbols
                    // and Footprints; GetNormalizedParts removes them later.
                    if (o.RequestId != null)
                        list1.Add(o);
                }
            }

            List<CheckCancelableApprovedRequestId> list2 = new List<CheckCancelableApprovedRequestId>();
            if (a.In("Symbols") != null)
            {
                foreach (var i in a.In("Symbols").KeyValueTap())
                {
                    int? requestId = new Utf8JsonToken(i.Value).OrDefault<int?>();
                    var o = new CheckCancelableApprovedRequestId { Id = i.Key.OrDefault<int?>(), RequestId = requestId };
                    if (o.Id != null && o.RequestId != null)
                        list2.Add(o);
                }
            }

            List<CheckCancelableApprovedRequestId> list3 = new List<CheckCancelableApprovedRequestId>();
            if (a.In("Footprints") != null)
            {
                foreach (var i in a.In("Footprints").KeyValueTap())
                {
                    int? requestId = new Utf8JsonToken(i.Value).OrDefault<int?>();
                    var o = new CheckCancelableApprovedRequestId { Id = i.Key.OrDefault<int?>(), RequestId = requestId };
                    if (o.Id != null && o.RequestId != null)
                        list3.Add(o);
                }
            }

            return (id, list1.ToArray(), list2.ToArray(), list3.ToArray());
        }

        /// <summary>
        /// Yields nothing when the token is null, so a missing field gives an empty array.
        /// </summary>
        private IEnumerable<int> _cancelable_request_ids(Utf8JsonToken a)
        {
            if (a != null)
            {
                foreach (var i in a.Tap())
                {
                    // Unreadable elements become -1 instead of being skipped, so the output has
                    // one entry per source element.
                    yield return i.OrDefault<int?>() ?? -1;
                }
            }
        }

        private IEnumerable<CheckCancelableApprovedRequestId> _approved_request_ids(Utf8JsonToken a)
        {
            if (a != null)
            {
                foreach (var i in a.KeyValueTap())
                {
                    var id = i.Key.OrDefault<int?>();
                    // A key that is not an integer skips every request id listed under it.
                    if (id == null)
                    {
                        continue;
                    }
                    // One item id can produce several pairs. For example, "3":[7,null,8] yields
                    // (3,7) and (3,8), because null elements are skipped.
                    foreach (var requestId in new Utf8JsonToken(i.Value).Tap().Select(o => o.OrDefault<int?>()).Where(o => o != null))
                    {
                        yield return new CheckCancelableApprovedRequestId { Id = id, RequestId = requestId };
                    }
                }
            }
        }
    }
}
