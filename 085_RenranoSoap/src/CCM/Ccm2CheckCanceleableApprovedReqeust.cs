/*
 * Groups the results of a cancel check on version requests for parts, symbols and footprints,
 * turning each id into a CCM object through a caller-supplied factory. The main constructor first
 * indexes the normalized parts, symbols and footprints by request id, then builds one entry per
 * cancelable request id from that index, and finally converts the raw Parts, Symbols and
 * Footprints lists. Every conversion goes through SearchForUpperObjectsOfApprovedRequest, which
 * skips ids the factory returns null for.
 */
namespace Renrano.Soap.CCM
{
    using Renrano.Utility.Extension;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// B029-0211 : シンボル・フットプリント・パーツの複数版申請単独キャンセルの可否チェック用オブジェクト
    /// </summary>
    public class Ccm2CheckCanceleableApprovedReqeust
    {
        /// <summary>
        /// Filled once with ToArray in the constructor, so the getters never call the factory
        /// again; the parameterless constructor sets all of these to empty arrays.
        /// </summary>
        private Ccm2ObjectForCheckCancelableApprovedRequest[] parts;

        private Ccm2ObjectForCheckCancelableApprovedRequest[] symbols;

        private Ccm2ObjectForCheckCancelableApprovedRequest[] footprints;

        /// <summary>
        /// Holds one entry per id from GetNormalizedCancelableRequestIds; IsCancelableAllObject
        /// reads only this array.
        /// </summary>
        private Ccm2ApprovedRequestForCheckCancelableApprovedRequest[] approvedRequests;

        /// <summary>
        /// B029-0211 : シンボル・フットプリント・パーツの複数版申請単独キャンセルの可否チェック用オブジェクト
        /// </summary>
        /// <param name="response">キャンセル可否チェック結果</param>
        /// <param name="createCcmObject">CCMオブジェクトを取得するファンクション</param>
        internal Ccm2CheckCanceleableApprovedReqeust(CheckCancelableRequestResponse response, System.Func<int, ObjectType, Ccm2Object> createCcmObject)
        {
            // Maps RequestId.Value to every normalized part, symbol and footprint sharing it, in
            // that insertion order; e.g. a part and a footprint both with RequestId 7 give key 7 →
            // [(Part, …), (Footprint, …)].
            var replacementApprovedObjects = new Dictionary<int, List<(ObjectType ObjectType, CheckCancelableApprovedRequestId Id)?>>();

            foreach (var x in response.GetNormalizedParts())
            {
                // When At yields null for the key, a new list is stored so later entries with the
                // same request id append to it.
                var replacementList = replacementApprovedObjects.At(x.RequestId.Value) ?? new List<(ObjectType ObjectType, CheckCancelableApprovedRequestId Id)?>();
                replacementApprovedObjects[x.RequestId.Value] = replacementList;
                replacementList.Add((ObjectType.Part, x));
            }

            foreach (var x in response.GetNormalizedSymbols())
            {
                var replacementList = replacementApprovedObjects.At(x.RequestId.Value) ?? new List<(ObjectType ObjectType, CheckCancelableApprovedRequestId Id)?>();
                replacementApprovedObjects[x.RequestId.Value] = replacementList;
                replacementList.Add((ObjectType.Symbol, x));
            }

            foreach (var x in response.GetNormalizedFootprints())
            {
                var replacementList = replacementApprovedObjects.At(x.RequestId.Value) ?? new List<(ObjectType ObjectType, CheckCancelableApprovedRequestId Id)?>();
                replacementApprovedObjects[x.RequestId.Value] = replacementList;
                replacementList.Add((ObjectType.Footprint, x));
            }

            // Each indexed entry is resolved on its own through a one-element array and
            // FirstOrDefault, so an entry the factory cannot resolve becomes null and is filtered
            // out.
            this.approvedRequests = response.GetNormalizedCancelableRequestIds().Select(x =>
            {
                var replacementList = replacementApprovedObjects.At(x);
                return new Ccm2ApprovedRequestForCheckCancelableApprovedRequest(
                    x,
                    replacementList
                    .Where(y => y.HasValue)
                    .Select(y =>
                    this
                    .SearchForUpperObjectsOfApprovedRequest(new[] { y.Value.Item2 }, y.Value.Item1, createCcmObject)
                    .FirstOrDefault())
                    .Where(y => y != null)
                );
            }).ToArray();

            // Uses the raw Parts, Symbols and Footprints lists rather than the normalized ones;
            // ToArray runs the lazy search at once.
            this.parts = this.SearchForUpperObjectsOfApprovedRequest(response.Parts, ObjectType.Part, createCcmObject).ToArray();
            this.symbols = this.SearchForUpperObjectsOfApprovedRequest(response.Symbols, ObjectType.Symbol, createCcmObject).ToArray();
            this.footprints = this.SearchForUpperObjectsOfApprovedRequest(response.Footprints, ObjectType.Footprint, createCcmObject).ToArray();
        }

        internal Ccm2CheckCanceleableApprovedReqeust()
        {
            // Empty arrays rather than null, because the getters call Concat and Any, which throw
            // on a null source.
            this.parts = new Ccm2ObjectForCheckCancelableApprovedRequest[0];
            this.footprints = new Ccm2ObjectForCheckCancelableApprovedRequest[0];
            this.approvedRequests = new Ccm2ApprovedRequestForCheckCancelableApprovedRequest[0];
            this.symbols = new Ccm2ObjectForCheckCancelableApprovedRequest[0];
        }

        /// <summary>
        /// キャンセル対象申請の上位オブジェクトを取得する
        /// </summary>
        /// <returns>キャンセル対象申請の上位オブジェクトの配列</returns>
        public IEnumerable<Ccm2ObjectForCheckCancelableApprovedRequest> GetApprovedRequests()
        {
            // Stays lazy and keeps entries whose ApprovedRequestId is -1, unlike
            // GetObjectsForCheckCancelableApprovedRequset.
            return this.parts.Concat(this.symbols).Concat(this.footprints);
        }

        /// <summary>
        /// キャンセルしようとしている差し替え中の申請の配下に、キャンセルが出来ない申請があるかどうか
        /// </summary>
        /// <returns>できない場合は false</returns>
        public bool IsCancelableAllObject()
        {
            // Returns true only when the response gave no cancelable request ids, whatever the
            // parts, symbols and footprints arrays hold.
            return this.approvedRequests.Any() == false;
        }

        /// <summary>
        /// パーツ・シンボル・フットプリントの版申請キャンセル可否チェック結果用オブジェクト配列を取得
        /// </summary>
        /// <returns>可否チェック結果のオブジェクト配列</returns>
        public Ccm2ObjectForCheckCancelableApprovedRequest[] GetObjectsForCheckCancelableApprovedRequset()
        {
            // Same part, symbol, footprint order as GetApprovedRequests, minus entries whose
            // ApprovedRequestId is -1, copied into a new array.
            return this.parts.Concat(this.symbols).Concat(this.footprints).Where(x => x.ApprovedRequestId != -1).ToArray();
        }

        /// <summary>
        /// キャンセル対象の申請の上位オブジェクトを探す
        /// </summary>
        /// <param name="ids">申請ID</param>
        /// <param name="objectType">オブジェクトの種類</param>
        /// <param name="createCcmObject">CCMオブジェクトを作成・取得する</param>
        /// <returns>上位オブジェクト配列</returns>
        private IEnumerable<Ccm2ObjectForCheckCancelableApprovedRequest> SearchForUpperObjectsOfApprovedRequest(IEnumerable<CheckCancelableApprovedRequestId> ids, ObjectType objectType, System.Func<int, ObjectType, Ccm2Object> createCcmObject)
        {
            // Iterator: the factory runs once per id, and only as the result is enumerated; Id
            // picks the object and RequestId is passed into the wrapper.
            foreach (var normalizedRequestId in ids)
            {
                var object_ = createCcmObject(normalizedRequestId.Id.Value, objectType);
                // Unresolved ids are dropped, so the output can be shorter than the input.
                if (object_ is null) continue;
                yield return new Ccm2ObjectForCheckCancelableApprovedRequest(object_, normalizedRequestId.RequestId.Value);
            }
        }
    }
}
