/*
 * Requests the attached display of one part. The URI wraps the part ID between two parts path
 * segments on the endpoint chosen by _endpoint, and is then fed, together with the two flag
 * values, into a parameter format string. The request is sent as GET. The response keeps whatever
 * Parts.CreateOrNull returns for the whole body.
 */
using Renrano.Utility;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// パーツ付属表示を取得するAPIのリクエストパラメータ
    /// </summary>
    public class GetPartsRequest : CcmRequest
    {
		/// <summary>
		/// パーツID
		/// </summary>
        private string resource_id;

		/// <summary>
		/// リクエストパラメータ
		/// </summary>
        private RequestParameter param;



        #region ctor


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="id">Part.ID</param>
        public GetPartsRequest(string id)
		{
			this.resource_id = id;
			// With only an ID given, both flags default to false.
			this.param = new RequestParameter()
			{
				download_uri = false,
				search_by_qid = false,
			};
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="id">Part.ID</param>
		/// <param name="download_uri">@url属性付きのダウンロードリンクを取得するか</param>
		public GetPartsRequest(string id, bool download_uri)
		{
			// Only download_uri can be chosen by the caller; search_by_qid stays false in both
			// constructors.
			this.resource_id = id;
			this.param = new RequestParameter()
			{
				download_uri = download_uri,
				search_by_qid = false,
			};
		}

		#endregion // ctor

		#region methods


		/// <summary>
		/// APIのURIを生成する。
		/// </summary>
		/// <returns></returns>
		public override string ToUri()
		{
			// For ID "P1", the path is API_CCM_Parts_URL + "P1" + API_CCM_Parts_PartsManager_URL,
			// prefixed by the endpoint. A null resource_id makes ToString throw here.
			string uri = 
				_to_uri(Keywords.API_CCM_Parts_URL + this.resource_id.ToString() + Keywords.API_CCM_Parts_PartsManager_URL);

			// Both constructors set param, and nothing else in this class assigns it, so this
			// formatting step always runs.
			if (this.param != null)
			{
				// bool.ToString yields "True" or "False", so those capitalized words are what the
				// parameter template receives, after the base URI.
				uri = Renrano.Utility.Extension.String_.F(
					Keywords.API_CCM_Parts_PartsManager_Parameter,
					uri
					, this.param.download_uri.ToString()
					, this.param.search_by_qid.ToString()
				);
			}

			return uri;
		}

		/// <inheritdoc/>
		public override RequestCacheHttpWebRequest CreateWebClient()
		{
			RequestCacheHttpWebRequest webClient = base.CreateWebClient();
			// Only the HTTP method changes here; the cookie container and token handling come from
			// the base classes.
			webClient.Method = Keywords.HTTP_Method_GET;
			return webClient;
		}
		#endregion // methods



		/// <summary>
		/// リクエストパラメータを格納するオブジェクト
		/// </summary>
		public class RequestParameter
		{
			private bool _search_by_qid;
			private bool _download_uri;

			/// <summary>
			///  Partsの要素にはIDだけが含まれて、検索結果は一件に限定されます。
			///  これは@id=の値が一意であることを想定するケース用であり、StringのresourceIdと同じ値が返却されます。
			/// </summary>
			public bool search_by_qid { get => _search_by_qid; set => _search_by_qid = value; }

			/// <summary>
			/// 設定するとFPRefの@url属性で付与した値がリンクとして返却されます。
			/// </summary>
			public bool download_uri { get => _download_uri; set => _download_uri = value; }
		}
	}

	/// <summary>
	/// パーツの付属表示取得に対するレスポンス
	/// </summary>
	public class GetPartsResponse : BaseResponse
	{
		/// <summary>
		///  パーツ検索結果
		/// </summary>
		public Parts Parts;

		#region methods
		/// <summary>
		/// jsonの解析
		/// </summary>
		/// <param name="body">json</param>
		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
			// Parts is built from the whole body rather than from a nested key.
			this.Parts = Parts.CreateOrNull(body);
		}
		#endregion // methods
	}
}
