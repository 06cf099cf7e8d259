/*
 * Builds requests for symbol models and reads their replies. GetSymbolsStreamDownloadRequest
 * addresses one symbol's stream download and can ask for attachments. Its response copies the
 * symbols and merges per-file download flags by file name. GetSymbolsSearchByRequest builds a
 * query string, adding one name per AddName call. Its response parses the items list into
 * SymbolsearchItem entries, whose hits become Symbol objects.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;
using System.Collections.Generic;

namespace Renrano.Soap.CCM
{
	//===============================================
	//シンボル取得
	public class GetSymbolsStreamDownloadRequest : CcmRequest
	{
		//-----------------------------------------------
		
		private string _id;
		private bool _is_attribute;
		//-----------------------------------------------

		public GetSymbolsStreamDownloadRequest(string id, bool is_attribute = true)
		{
			_id = id;
			_is_attribute = is_attribute;
		}
		//-----------------------------------------------
		public override string ToUri()
		{
			var s = _to_uri("/pmm/symbol_models/"+_id.ToString()+"/stream_download");
			// Attachments are requested by default because is_attribute defaults to true; passing
			// false gives the bare path.
			return _is_attribute ? s + "?with_attachments=true" : s;
		}
	}
	//-----------------------------------------------

	public class GetSymbolsStreamDownloadResponse : GetStreamDownloadResponse
	{		
		protected override void _create_results(ProcessBoundary process_boundary)
		{
			if (process_boundary.Symbols != null)
			{
				// A new empty collection is filled by Merge, so Symbols stays null when the
				// boundary carries none.
				this.Symbols = new Symbols(null);
				this.Symbols.Merge(process_boundary.Symbols);
			}
			foreach (var result in process_boundary.BinaryResults)
			{
				// A null from At means there is no earlier result for this file name, so the
				// report is stored as it is.
				var binary_result = _binary_download_results.At(result.FileName);
				switch (binary_result)
				{
					case null:
						_binary_download_results[result.FileName] = new BinaryDownloadResult(result.FileName, result.Result);
						break;
					default:
						// Once Result is true it is kept, so a later failed report never
						// undoes a finished download.
						_binary_download_results[result.FileName] = new BinaryDownloadResult(result.FileName, binary_result.Result || result.Result);
						break;
				}
			}
		}
	}
	//-----------------------------------------------
	//シンボル
	public class GetSymbolsSearchByRequest : CcmRequest
	{
        //-----------------------------------------------

        private List<string> _names;
        private string _uri;

        public GetSymbolsSearchByRequest(bool is_latest=false)
        {
            // The base path is fixed here. ToUri returns it unchanged until AddName appends names
            // to it.
            _uri = (is_latest) ? _to_uri("/pmm/symbol_models/latest/search"): _to_uri("/pmm/symbol_models/search"); 
            _names = new List<string>();
        }


        /// <summary>
        /// Each call escapes the name with Uri.EscapeDataString and appends name_eq= and the
        /// escaped name, so two calls give ?name_eq=A&amp;name_eq=B. A duplicate name is appended
        /// again, and the method always returns true.
        /// </summary>
        public bool AddName(string name)
        {
            string escaped_name;
            var uri_arg = _uri;
            // The first name starts the query with "?"; every later name is joined with "&".
            if (_names.Count >= 1)
            {
                uri_arg += "&";
            }
            else
            {
                uri_arg += "?";
            }
            escaped_name = System.Uri.EscapeDataString(name);
            uri_arg += "name_eq="  + escaped_name;
            _uri     =  uri_arg;
            _names.Add(name);
            return true;
        }
        public override string ToUri()
        {
            return _uri;
        }
    }
	//-----------------------------------------------
	
	public class GetSymbolsSearchByResponse : BaseResponse
	{
		public SymbolsearchItems Items;

		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
			// Items is null when the items token is empty.
			Items = SymbolsearchItems.CreateOrNull(body.In("items"));
		}
	}
	
	public class SymbolsearchItems
	{
		public List<SymbolsearchItem> Items;

		public static SymbolsearchItems CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new SymbolsearchItems(token);
		}

		public SymbolsearchItems(Utf8JsonToken token)
		{
			if(token != null)
			{
				Items = new List<SymbolsearchItem>();
				// Entries whose token is empty are skipped, so Items can be shorter than the
				// source list.
				foreach(var u in token.ObjectTap())
				{
					var s = SymbolsearchItem.CreateOrNull(u);
					if(s != null)
						Items.Add(s);
				}
			}
		}
	}

	public class SymbolsearchItem : ISearchItem
	{
		public string Name { get; set; }
		public int HitCount { get; set; }

		public List<ISearchItemObject> Hits { get; set; }

		public static SymbolsearchItem CreateOrNull(Utf8JsonToken token)
		{
			return token.Empty() ? null : new SymbolsearchItem(token);
		}

		public SymbolsearchItem(Utf8JsonToken token)
		{
			if(token != null)
			{
				Name = token.In("name").OrDefault("");
				// A missing hit_count falls back to -1, which keeps it apart from a real count of
				// zero.
				HitCount = token.In("hit_count").OrDefault(-1);
				var hits = token.In("hits");
				// Hits stays null when there is no hits token. Each hit is parsed as a Symbol, and
				// empty ones are dropped.
				if(hits != null)
				{
					Hits = new List<ISearchItemObject>();
					foreach(var u in hits.ObjectTap())
					{
						var s = Symbol.CreateOrNull(u);
						if(s != null)
							Hits.Add(s);
					}
				}
			}
		}
	}
}
