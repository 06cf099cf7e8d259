using System.Collections.Generic;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public partial class Ccm2Attributes
    {
        /// <summary>
        /// The attribute types of the environment reply, found by id and by name; the link key
        /// types are listed apart as well. A later type with the same id or name wins.
        /// </summary>
        public Ccm2Attributes(Attributes attributes)
        {
            _attrs = (attributes?.AttributeCollection ?? new List<Attribute>())
                .Where(a => a != null)
                .Select(a => new Ccm2AttributeType(a))
                .ToList();
            _linkattrs = _attrs.Where(a => a.IsLinkKey).ToList();
            _attrdic_byid = new Dictionary<int?, Ccm2AttributeType>();
            _attrdic_byname = new Dictionary<string, Ccm2AttributeType>();
            foreach (var a in _attrs)
            {
                _attrdic_byid[a.Id] = a;
                if (a.Name != null) _attrdic_byname[a.Name] = a;
            }
        }
    }

    public partial class Ccm2CategoryStdAttributes
    {
        /// <summary>
        /// The standard attribute options of a category, listed and found by name and by key.
        /// </summary>
        public Ccm2CategoryStdAttributes(StdAttributeOptions options)
        {
            Attributes = (options?.StdAttributeOptionCollection ?? new List<StdAttributeOption>())
                .Select(o => new Ccm2CategoryStdAttribute(o))
                .ToList();
            NameToOptionDictionary = new Dictionary<string, Ccm2CategoryStdAttributeOption>();
            KeyToOptionDictionary = new Dictionary<string, Ccm2CategoryStdAttributeOption>();
            foreach (var a in Attributes)
            {
                if (a.Name != null) NameToOptionDictionary[a.Name] = a.Option;
                if (a.Key != null) KeyToOptionDictionary[a.Key] = a.Option;
            }
        }
    }

    public partial class Ccm2CategoryNameKey
    {
        public Ccm2CategoryNameKey(string category1_name, string category2_name, string category3_name) : this(category1_name, category2_name)
        {
            category3Name = category3_name;
        }
    }
}
