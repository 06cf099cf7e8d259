/*
 * Turns the extended-attribute reply into a hit count and a list of hits. Each hit carries an id,
 * a qid, and its latest and approved-latest attributes. Every level is built through a
 * `CreateOrNull` that returns null for an empty token, so a missing section comes back as null
 * rather than as an empty object.
 */
using Renrano.Utility;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
    public class FetchExtAttributesResponse : BaseResponse
    {
        public int HitCount;
        public FetchExtAttributesResponseParts Hits;

        protected override void _from_json(Utf8JsonToken body)
        {
            base._from_json(body);

            // A missing hit count becomes 0.
            HitCount = body.In(SDM_CSC._hitCount).OrDefault(0);
            // `Hits` is null when the hits section is absent or empty, so callers must check it
            // before use.
            Hits = FetchExtAttributesResponseParts.CreateOrNull(body.In(SDM_CSC._hits));
        }
    }

    public class FetchExtAttributesResponseParts
    {
        public static FetchExtAttributesResponseParts CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new FetchExtAttributesResponseParts(token);
        }

        public List<FetchExtAttributesResponsePart> Hits = new List<FetchExtAttributesResponsePart>();

        private FetchExtAttributesResponseParts(Utf8JsonToken token)
        {
            // Empty items are dropped, so `Hits` can hold fewer entries than the token does.
            foreach (var item in token.Tap())
            {
                var hit = FetchExtAttributesResponsePart.CreateOrNull(item);
                if (hit != null)
                    Hits.Add(hit);
            }
        }
    }

    public class FetchExtAttributesResponsePart
    {
        public int? Id;
        public string Qid;
        public ExtAttributes Latest;
        public ExtAttributes ApprovedLatest;

        public static FetchExtAttributesResponsePart CreateOrNull(Utf8JsonToken token)
        {
            if (token.Empty()) return null;
            return new FetchExtAttributesResponsePart(token);
        }

        private FetchExtAttributesResponsePart(Utf8JsonToken token)
        {
            // A missing id gives null, a missing qid gives an empty string, and missing attribute
            // sections leave `Latest` or `ApprovedLatest` null.
            Id = token.In(SDM_CSC._id).OrDefault<int?>(null);
            Qid = token.In(SDM_CSC._qid).OrDefault(string.Empty);
            Latest = ExtAttributes.CreateOrNull(token.In(SDM_CSC._latest));
            ApprovedLatest = ExtAttributes.CreateOrNull(token.In(SDM_CSC._approved_latest));
        }
    }
}
