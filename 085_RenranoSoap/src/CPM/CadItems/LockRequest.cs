/*
 * Sends a CPM lock request for a set of CAD file ids, carrying the ids both in the query string
 * and in the POST body. ToUri adds the ids and a reason chosen from Free. CreateWebClient writes a
 * JSON body with the same ids and a 1 or 0 flag.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Utf8Json;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CPM.CadItems
{
	internal sealed class LockRequest: CpmRequest
	{
		private readonly IForceCpmFileId[] forceCpmFileIds;
		private readonly bool free;

		internal IForceCpmFileId[] ForceCpmFileIds => forceCpmFileIds;
		internal bool Free => free;

		public override string ToUri()
		{
			string ret = GetCpmHostUri() + "/items_API/force_lock_api/force_lock_api.cgi";

			string idQuery = string.Empty;
			for(int i = 0; i < ForceCpmFileIds.Length; ++i)
			{
				IForceCpmFileId id = ForceCpmFileIds[i];

				// Ids are joined by an encoded space, so ids 12 and 34 give "12%2034". With no
				// ids, the value is empty.
				idQuery = idQuery.IsEmpty() ? $"{id.Id}" : $"{idQuery}%20{id.Id}";
			}

			string reason = "Observe";
			// Free true asks for an Observe lock and false for an Exclusive one.
			if(Free == false)
				reason = $"Exclusive";

			ret = $"{ret}?cad_item_id={idQuery}&reason={reason}";

			return ret;
		}

		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			RequestCacheHttpWebRequest webClient = base.CreateWebClient();

			webClient.Method = "POST";
			webClient.ContentType = "application/x-www-form-urlencoded";

			Encoding encoding = Encoding.UTF8;

			// Unlike the query string, the body joins the ids with commas: 12 and 34 give "12,34".
			string postData = JsonSerializer.ToJsonString(new {free = Free? 1: 0, cadProjectIds = string.Join(",", ForceCpmFileIds.Select(o => o.Id))});

			// Content length is the UTF-8 byte count of the body and is set before the stream is
			// opened.
			webClient.ContentLength = encoding.GetByteCount(postData);

			byte[] postBytes = encoding.GetBytes(postData);

			using(Stream stream = webClient.GetRequestStream())
			{
				stream.Write(postBytes, 0, postBytes.Length);
			}

			return webClient;
		}

		internal LockRequest(IEnumerable<IForceCpmFileId> o, bool free)
		{
			this.forceCpmFileIds = o.ToArray();
			this.free = free;
		}
	}
}
