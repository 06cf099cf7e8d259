/*
 * Builds a POST request to the qfiles_validate endpoint. Its JSON body holds a force_overwrite
 * flag and lists of parts, symbols and footprints, each given by qid and name. The parameter
 * object is stored as given and only serialized when CreateWebClient runs, so changes made to it
 * before that call appear in the body. That call writes the UTF-8 bytes into the request stream
 * before it returns the request.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using Utf8Json;
using Utf8Json.Resolvers;

namespace Renrano.Soap.CCM {
	public class CcmQfilesValidateRequest : CcmRequest {
		#region Public Fields

		public RequestParameter _parameter;

		#endregion Public Fields

		#region Public Constructors

		public CcmQfilesValidateRequest(RequestParameter parameter) {
			_parameter = parameter;
		}

		#endregion Public Constructors

		#region Public Methods

		public class CheckObject {
			#region Public Fields

			public string qid;
			public string name;

			#endregion Public Fields
		}

		public override string ToUri() => _to_uri("qfiles_validate");

		public class RequestParameter {
			#region Public Fields

			public bool force_overwrite;
			/// <summary>
			/// The lists start empty, so callers can add entries directly, and an untouched list
			/// serializes as an empty array rather than null.
			/// </summary>
			public List<CheckObject> parts = new List<CheckObject>();
			public List<CheckObject> symbols = new List<CheckObject>();
			public List<CheckObject> footprints = new List<CheckObject>();

			#endregion Public Fields
		}

		#endregion Public Methods

		#region Public Methods

		public override RequestCacheHttpWebRequest CreateWebClient() {
			var elm = base.CreateWebClient();
			var json = JsonSerializer.ToJsonString(_parameter);
			var encoding = System.Text.Encoding.UTF8;
			var bytes = encoding.GetBytes(json);
			elm.Method = "POST";
			elm.ContentLength = encoding.GetByteCount(json);
			elm.ContentType = "application/json";

			using (var stream = elm.GetRequestStream()) {
				stream.Write(bytes, 0, bytes.Length);
			}

			elm.Timeout = 15000;

			return elm;
		}
		#endregion Public Methods
	}
}
