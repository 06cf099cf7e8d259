using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Debug;
namespace Renrano.Soap.CCM
{
	/// <summary>
	/// Link-Attribute.
	/// </summary>
	public class Ccm2LinkAttribute
	{
		/// <summary>
		/// Kind of Attribute Type.
		/// </summary>
		public enum LinkAttributeType
		{
			QID = 0,
			// ID number for upload to CCM.
			CcmID,
			// Name of part.
			Name,

			// Ccm2AttributeType. See CCM2-Attribute.
			Ccm2Attribute
		}

		static Ccm2LinkAttribute() { }

		/// <summary>
		/// CCM2 Link-Attributes.
		/// </summary>
		public static Ccm2LinkAttribute CCM2_LINK_ATTRIBUTE_QID = new Ccm2LinkAttribute(LinkAttributeType.QID);
		/// <summary>
		/// These shared instances are public mutable fields; reassigning one changes what every
		/// later Ccm2LinkAttributes list starts with.
		/// </summary>
		public static Ccm2LinkAttribute CCM2_LINK_ATTRIBUTE_CCMID = new Ccm2LinkAttribute(LinkAttributeType.CcmID);
		public static Ccm2LinkAttribute CCM2_LINK_ATTRIBUTE_NAME = new Ccm2LinkAttribute(LinkAttributeType.Name);

		/// <summary>
		/// Constructor for LinkAttributeType.Ccm2Attribute
		/// </summary>
		/// <param name="type"></param>
		public Ccm2LinkAttribute() => _type = LinkAttributeType.Name;
		public Ccm2LinkAttribute(LinkAttributeType type) => _type = type;
		public Ccm2LinkAttribute(Ccm2AttributeType type)
		{
			_type = LinkAttributeType.Ccm2Attribute;
			_ccmatt = type;
		}

		/// <summary>
		/// Get the type of Link-Attribute.
		/// </summary>
		/// <returns></returns>
		public (LinkAttributeType, Ccm2AttributeType) GetType() => new(_type, _ccmatt);

		/// <summary>
		/// Stays null for every kind except Ccm2Attribute, so callers must check Item1 before using
		/// Item2.
		/// </summary>
		Ccm2AttributeType _ccmatt = null;
		LinkAttributeType _type = LinkAttributeType.QID;
	}//End of class Ccm2LinkAttribute

	/// <summary>
	/// The list of Ccm2LinkAttribute.
	/// </summary>
	public class Ccm2LinkAttributes
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="attributes"></param>
		public Ccm2LinkAttributes(Attributes attributes)
		{
			// The three built-in kinds always come first, ahead of any attribute-derived entries.
			_link_attributes = new(new[]
			{
				Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_QID,
				Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_CCMID,
				Ccm2LinkAttribute.CCM2_LINK_ATTRIBUTE_NAME
			});
			// A null Attributes or a null collection yields just the three built-in kinds.
			if(attributes?.AttributeCollection != null)
			{
				_link_attributes.AddRange(attributes.AttributeCollection.Select(a => new Ccm2LinkAttribute(new Ccm2AttributeType(a))));
			}
			// Only Ccm2Attribute entries are indexed by name; the three built-in kinds are
			// reachable only through GetAllAttributeType. When two attributes share a name, Last
			// keeps the one added later.
			_dictionary = _link_attributes
							.Where(a => a.GetType().Item1 == Ccm2LinkAttribute.LinkAttributeType.Ccm2Attribute)
							.GroupBy(a => a.GetType().Item2.Name)
							.ToDictionary(a => a.Key, a => a.Last());
		}
		/// <summary>
		/// This constructor leaves _dictionary null, so At on an instance built this way
		/// dereferences null.
		/// </summary>
		public Ccm2LinkAttributes() => _link_attributes = new();

		public Ccm2LinkAttribute At(string name) => _dictionary.At(name);
		public IEnumerable<Ccm2LinkAttribute> GetAllAttributeType() => _link_attributes;

		List<Ccm2LinkAttribute> _link_attributes = null;
		Dictionary<string, Ccm2LinkAttribute> _dictionary = null;
	}//End of class Ccm2LinkAttributes
}//End of namespace Renrano.Soap.CCM
