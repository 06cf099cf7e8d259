/*
 * Builds two lookup maps from a JSON object: one from key to integer value, and one from integer
 * value back to key.
 */
using System.Collections.Generic;
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    public class ResponseQids
    {
        public Dictionary<string, int?> Ids;
        public Dictionary<int?, string> Qids;

		public static ResponseIds CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new ResponseIds(token);
		}

		public ResponseQids(Utf8JsonToken token)
		{
			Ids = new Dictionary<string, int?>();
			Qids = new Dictionary<int?, string>();

			if (token == null) return;
			
			string ids = null;
			int? qid = null;
			
			foreach (var kv in token.KeyValueTap())
			{
				ids = kv.Key;
				qid = new Utf8JsonToken(kv.Value).OrDefault<int?>(null);
				Ids[ids] = qid;
				// Null values are left out of the reverse map, and a repeated value keeps its last
				// key.
				if (qid != null) Qids[qid] = ids;
			}
		}
	}
}
