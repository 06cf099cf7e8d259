/*
 * Wraps a source extended-attribute collection as serializable ID and value pairs. Lookups by ID
 * go through a dictionary derived from that list. When several entries share an ID, the one latest
 * in the list wins.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// Ccm2バージョン用 拡張属性
	/// </summary>
	[DataContract(Name = "Ccm2ExtAttributes", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2ExtAttributes
	{
		[DataMember]
		public List<Ccm2ExtAttribute> Attributes { get; set; }

		private Dictionary<int?, Ccm2ExtAttribute> _extattrDic;

		/// <summary>
		/// Ccm2ExtListを生成する
		/// </summary>
		/// <param name="attributes">Indigoに保持されている拡張属性のリスト</param>
		public Ccm2ExtAttributes(ExtAttributes attributes)
		{
			Attributes = new List<Ccm2ExtAttribute>();
			if (attributes?.ExAttributeCollection is null)
				return;

			foreach (var a in attributes.ExAttributeCollection)
			{
				Attributes.Add(new Ccm2ExtAttribute(a));
			}

			// 最後に同じIDのものは同じものとして処理する
			_extattrDic = Attributes.GroupBy(a => a.ID).ToDictionary(a => a.Key, a => a.Last());
		}

		/// <summary>
		/// 指定したExtDicObjectIDの拡張属性を探す
		/// </summary>
		/// <param name="id">IndigoのExtDicObjectに保持されるObjectID</param>
		/// <returns>Objectに対応する拡張属性</returns>
		public Ccm2ExtAttribute At(int? id)
		{
			// The map is null after an early return for a missing collection, or after
			// deserialization, which skips the constructor and carries only Attributes. In either
			// case it is rebuilt here on first use.
			if (_extattrDic is null)
			{
				_extattrDic = Attributes.GroupBy(a => a.ID).ToDictionary(a => a.Key, a => a.Last());
			}
			return _extattrDic.At(id);
		}
	}

	/// <summary>
	/// Ccm2バージョン用拡張属性
	/// </summary>
	[DataContract(Name = "Ccm2ExtAttribute", Namespace = "http://schema.vendor.example/2011")]
	public class Ccm2ExtAttribute
	{
		[DataMember]
		public int? ID { get; set; }

		[DataMember]
		public string Value { get; set; }

		public Ccm2ExtAttribute(ExtAttribute attribute)
		{
			ID = attribute.Id;
			Value = attribute.Value;
		}
	}
}
