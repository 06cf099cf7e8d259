using System;
using System.Collections.Generic;
using Renrano.Utility;
using Renrano.Utility.Utf8jsonExtension;

namespace Renrano.Soap.CCM
{
    /// <summary>
    /// フットプリント複数パターン検索APIのリクエストパラメータ
    /// </summary>
    public class GetFootprintsSearchByRequest : CcmRequest
    {
        /// <summary>
        /// カンマ区切り形式のuri
        /// </summary>
        private string url;
        /// <summary>
        /// 検索対象となる名称
        /// </summary>
        private List<string> nameList;

        #region ctor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GetFootprintsSearchByRequest(bool is_latest = false)
        {
            // The endpoint, including the workspace ID, is resolved once here, so a later
            // workspace change does not affect a request that is already built.
            if(is_latest)
                url = _to_uri(Keywords.API_FootPrints_Search_Multi_Latest);
            else
                url = _to_uri(Keywords.API_FootPrints_Search_Multi);
            nameList = new List<string>();
        }

        #endregion // ctor
        #region methods

        /// <summary>
        /// 追加で検索するパターンを追加する。
        /// </summary>
        /// <param name="name">検索するパターン</param>
        /// <returns>追加できればtrue、URIの長さ制限を超える場合はfalse</returns>
        public bool AddName(string name)
        {
            // The name is escaped so that reserved characters in it cannot split or corrupt the
            // separated list in the URI, while nameList keeps the unescaped form.
            string nameEscaped =  Uri.EscapeDataString(name);
            string commaSepStr  = url;
            // The separator and the escaped name must fit in the room left under 2048
            // characters. For example, a 2000-character URI leaves 48 characters for both.
            if(2048 < commaSepStr.Length + (Keywords.MultiFootPrint_Separator + nameEscaped).Length)
                return false;

            commaSepStr += Keywords.MultiFootPrint_Separator;
            commaSepStr += nameEscaped;
            nameList.Add(name);
            // The URI changes only after the check passes, so a refused name leaves the request
            // exactly as it was.
            url = commaSepStr;

            return true;
        }

        /// <summary>
        /// APIのURIを生成する。
        /// </summary>
        /// <returns></returns>
        public override string ToUri()
        {
            return url;
        }

        #endregion // methods
    }


	/// <summary>
	/// フットプリント複数パターン検索に対するレスポンス
	/// </summary>
	public class GetFootprintsSearchByResponse : BaseResponse
	{

		/// <summary>
		/// パーツ検索の結果
		/// </summary>
		public FootprintSearchItems Items;

		#region methods
		/// <summary>
		/// jsonの解析
		/// </summary>
		/// <param name="body">json</param>
		protected override void _from_json(Utf8JsonToken body)
		{
			base._from_json(body);
			// Items is null when the body has no usable "items" part.
			this.Items = FootprintSearchItems.CreateOrNull(body.In("items"));
		}
		#endregion // methods
	}


	/// <summary>
	/// フットプリント複数パターン検索のレスポンスの、itemsパートの解析結果を格納するクラス
	/// </summary>
	public class FootprintSearchItems
	{
		/// <summary>
		/// 検索の結果
		/// </summary>
		public List<FootprintSearchItem> Items;

		#region ctor

		/// <summary>
		/// ファクトリ関数
		/// </summary>
		/// <param name="token">解析対象となるjson</param>
		/// <returns>成功すれば解析結果を格納したインスタンス。失敗時はnull</returns>
		public static FootprintSearchItems CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
				return null;
			return new FootprintSearchItems(token);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="token">解析対象となるjson</param>
		public FootprintSearchItems(Utf8JsonToken token)
		{
			if (token == null)
				return;
			Items = new List<FootprintSearchItem>();
			// Entries that fail to parse are skipped, so Items can hold fewer entries than the
			// response did.
			foreach (Utf8JsonToken item in token.ObjectTap())
			{
				FootprintSearchItem tmp = FootprintSearchItem.CreateOrNull(item);
				if (tmp != null)
					Items.Add(tmp);
			}
		}
		#endregion // ctor


	}
	/// <summary>
	/// フットプリント複数パターン検索のレスポンスの、itemsパターンの解析結果を格納するクラス
	/// </summary>
	public class FootprintSearchItem : ISearchItem
	{
		///<see cref="ISearchItem"/>
		private string item_name;
		///<see cref="ISearchItem"/>
		private int hit_count;
		///<see cref="ISearchItem"/>
		private List<ISearchItemObject> hits_item;

		#region properties
		///<see cref="ISearchItem"/>
		public string Name
		{
			get => item_name;
			set => item_name = value;
		}
		///<see cref="ISearchItem"/>
		public int HitCount
		{
			get => hit_count;
			set => hit_count = value;
		}
		///<see cref="ISearchItem"/>
		public List<ISearchItemObject> Hits
		{
			get => hits_item;
			set => hits_item = value;
		}
		#endregion // properties

		#region ctor

		/// <summary>
		/// ファクトリ関数
		/// </summary>
		/// <param name="token">解析対象となるjson</param>
		/// <returns>成功すれば解析結果を格納したインスタンス。失敗時はnull</returns>
		public static FootprintSearchItem CreateOrNull(Utf8JsonToken token)
		{
			if (token.Empty())
				return null;
			return new FootprintSearchItem(token);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="token">検索する対象となるjson</param>
		public FootprintSearchItem(Utf8JsonToken token)
		{
			if (token != null)
			{
				this.Name = token.In("search").OrDefault("");
				Utf8JsonToken hits = token.In("hits");
				// A missing hit_count becomes -1, which keeps it distinct from a real count of
				// zero.
				this.HitCount = token.In("hit_count").OrDefault(-1);

				// Without a "hits" key, Hits stays null rather than becoming an empty list.
				if (hits != null)
				{
					Hits = new List<ISearchItemObject>();
					foreach (Utf8JsonToken item in hits.ObjectTap())
					{
						Footprint fp = Footprint.CreateOrNull(item);
						if (fp != null)
						{
							Hits.Add(fp);

						}

					}
				}
			}
		}
		#endregion // ctor
	}
}
