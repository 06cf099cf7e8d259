/*
 * Sends a rename as a JSON body serialized from RequestParameter, using its field names as keys,
 * and writes that body into the request stream within CreateWebClient.
 */
using System.IO;
using System.Text;
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class RenameRequest : CcmRequest {
		public class RequestParameter {
			public string qid;

			public string name;
		}

		private RequestParameter _parameter;
		public RenameRequest( RequestParameter parameter )
		{
			_parameter = parameter;
		}
		public override string ToUri() {
			return _to_uri( dld.itm(12156) );
		}
		public override Renrano.Soap.RequestCacheHttpWebRequest CreateWebClient() {
			var request = base.CreateWebClient();

			request.Method = dld.itm(12116);

			var query = Utf8Json.JsonSerializer.ToJsonString( _parameter );
			var byteQuery = System.Text.Encoding.UTF8.GetBytes( query );
			// Length counts UTF-8 bytes rather than characters, so non-ASCII names still match the
			// body written below.
			request.ContentLength = byteQuery.Length;
			request.ContentType = dld.itm(12133);
			using( Stream stream = request.GetRequestStream() )
			{
				stream.Write( byteQuery, 0, byteQuery.Length );
			}
			return request;
		}
	}
}
