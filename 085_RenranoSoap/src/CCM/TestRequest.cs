/*
 * Posts a test call whose JSON body carries sleep, usleep and a list of integers from
 * RequestParameter. As with the rename request, CreateWebClient writes the serialized body, with
 * its length given in UTF-8 bytes, so the returned request already carries it.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Renrano.Utility;

namespace Renrano.Soap.CCM {
	public class TestRequest : CcmRequest {
		public class RequestParameter {
			public int sleep;

			public int usleep;

			public List<int> body;
		}

		private RequestParameter _parameter;
		public TestRequest( RequestParameter parameter )
		{
			_parameter = parameter;
		}
		public override string ToUri() {
			return _to_uri( dld.itm(12059) );
		}
		public override Renrano.Soap.RequestCacheHttpWebRequest CreateWebClient() {
			var request = base.CreateWebClient();

			request.Method = dld.itm(12038);

			var query = Utf8Json.JsonSerializer.ToJsonString( _parameter );
			var byteQuery = System.Text.Encoding.UTF8.GetBytes( query );
			request.ContentLength = byteQuery.Length;
			request.ContentType = dld.itm(12045);
			using( Stream stream = request.GetRequestStream() )
			{
				stream.Write( byteQuery, 0, byteQuery.Length );
			}
			return request;
		}
	}
}
