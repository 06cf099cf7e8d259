/*
 * Builds a POST request that looks up objects by integer id and reads the reply into one lookup
 * keyed by string. SearchByIdRequest puts the ids into one of three lists, chosen by ObjectType.
 * CreateWebClient then writes those lists as the JSON body. SearchByIdResponse passes the reply
 * body to Qids, which merges the parts, symbols and footprints sections into a single dictionary
 * that tags each entry with its type.
 */
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Utf8Json;

namespace Renrano.Soap.CCM
{
	public class SearchByIdRequest : CcmRequest
	{
		//-----------------------------------------------

		private RequestParameter _request_parameter;

		public SearchByIdRequest(IEnumerable<int> ids, ObjectType type)
		{
			_request_parameter = new RequestParameter();
			// Only the list matching type is filled and the other two stay null. A type other than
			// Part, Symbol or Footprint leaves all three null.
			switch (type)
			{
				case ObjectType.Part:
					_request_parameter.parts = ids.ToList();
					break;
				case ObjectType.Symbol:
					_request_parameter.symbols = ids.ToList();
					break;
				case ObjectType.Footprint:
					_request_parameter.footprints = ids.ToList();
					break;
			}
		}

		public override string ToUri()
		{
			return _to_uri("/asi_ecm/qids/search_by_ids");
		}

		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			RequestCacheHttpWebRequest request = base.CreateWebClient();
			var encoding = System.Text.Encoding.UTF8;
			var json = JsonSerializer.ToJsonString(_request_parameter);
			var reqBodyByte = encoding.GetBytes(json);
			request.Method = "POST";
			// This is the UTF-8 byte count of the JSON, equal to reqBodyByte.Length, and it must
			// match the number of bytes written to the stream below.
			request.ContentLength = encoding.GetByteCount(json);
			request.ContentType = "application/json";
			// The body is written before returning, so callers get a request whose payload is
			// already in place.
			using (Stream reqStream = request.GetRequestStream())
			{
				reqStream.Write(reqBodyByte, 0, reqBodyByte.Length);
			}
			return request;
		}
		public class RequestParameter
		{
			public List<int> parts;
			public List<int> symbols;
			public List<int> footprints;
		}
	}


	//-----------------------------------------------

	public class SearchByIdResponse : BaseResponse
	{
		public Qids Ids;

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
			this.Ids = Qids.CreateOrNull(body);
		}
	}

	public class Qids
	{
		public Dictionary<string, IdAndType> Ids;

		public static Qids CreateOrNull(Utf8JsonToken token)
		{
			// An empty token gives null rather than an empty Qids, so SearchByIdResponse.Ids can
			// be null.
			return token.Empty() ? null : new Qids(token);
		}

		public Qids(Utf8JsonToken token)
		{
            Ids = new Dictionary<string, IdAndType>();

            // Sections are merged in the order parts, symbols, footprints. A key present in more
            // than one section ends with the later section's entry. For example, key "a" in both
            // parts and footprints ends as Footprint.
            ResponseIds parts = ResponseQids.CreateOrNull(token.In("parts")),
                symbols = ResponseQids.CreateOrNull(token.In("symbols")),
                footprints = ResponseQids.CreateOrNull(token.In("footprints"));

            // 0 上書きありで.
            if (parts != null)
            {
                foreach (var p in parts.Ids)
                {
                    this.Ids[p.Key] = new IdAndType() {
                        Id = p.Value,
                        Type = ObjectType.Part
                    };
                }
            }

            if (symbols != null)
            {
                foreach (var p in symbols.Ids)
                {
                    this.Ids[p.Key] = new IdAndType()
                    {
                        Id = p.Value,
                        Type = ObjectType.Symbol
                    };
                }
            }

            if (footprints != null)
            {
                foreach (var p in footprints.Ids)
                {
                    this.Ids[p.Key] = new IdAndType()
                    {
                        Id = p.Value,
                        Type = ObjectType.Footprint
                    };
                }
            }

        }

		public class IdAndType
		{
			public int? Id;
			public ObjectType Type;
		}

    }
}
