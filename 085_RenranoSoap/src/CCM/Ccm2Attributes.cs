using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// データ連携属性情報の集合
	/// </summary>
	public partial class Ccm2Attributes
	{
		/// <summary>
		/// 属性情報リスト
		/// </summary>
		private List<Ccm2AttributeType> _attrs;
		private List<Ccm2AttributeType> _linkattrs;

		/// <summary>
		/// 属性情報（IDベースで管理されているDictionary形式）
		/// </summary>
		private Dictionary<int?, Ccm2AttributeType> _attrdic_byid;

		/// <summary>
		/// 属性情報（属性名ベースで管理されているDictionary形式）
		/// </summary>
		private Dictionary<string, Ccm2AttributeType> _attrdic_byname;

		/// <summary>
		/// IDベースで　Ccm2AttributeType を取得する
		/// </summary>
		/// <param name="id">AttributeのID</param>
		/// <returns>指定したIDのCcm2AttributeType</returns>
		public Ccm2AttributeType At(int? id)
		{
			// The lookup by ID is a separate map from the one by name, so the two can differ if
			// they were filled differently.
			return _attrdic_byid.At(id);
		}

		/// <summary>
		/// 属性名ベースで Ccm2AttributeType を取得する
		/// </summary>
		/// <param name="name">Attributeの属性名</param>
		/// <returns>指定した属性名のCcm2AttributeType</returns>
		public Ccm2AttributeType At(string name)
		{
			return _attrdic_byname.At(name);
		}

		/// <summary>
		/// すべての Ccm2AttributeType を返す
		/// </summary>
		/// <returns>Attibuteの一覧</returns>
		public IEnumerable<Ccm2AttributeType> GetAllAttributeType()
		{
			return _attrs;
		}

		public IEnumerable<Ccm2AttributeType> GetAllLinkAttributeType()
		{
			// Link attribute types are kept in their own list and are returned separately from
			// GetAllAttributeType.
			return _linkattrs;
		}
	}
}
