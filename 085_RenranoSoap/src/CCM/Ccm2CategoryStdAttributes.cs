/*
 * Models category standard attributes taken from service data: each Ccm2CategoryStdAttribute
 * copies the key and name of a StdAttributeOption and turns its Option flag into the Visible
 * setting of its own option object. Ccm2CategoryStdAttributes gathers such attributes in a list
 * next to option lookups keyed by name and by key.
 */
using System.Collections.Generic;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	public partial class Ccm2CategoryStdAttributes
	{
		public List<Ccm2CategoryStdAttribute> Attributes;

		public Dictionary<string, Ccm2CategoryStdAttributeOption> NameToOptionDictionary;

		public Dictionary<string, Ccm2CategoryStdAttributeOption> KeyToOptionDictionary;
	}

	public class Ccm2CategoryStdAttribute
	{
		private string _key;

		private string _name;

		private Ccm2CategoryStdAttributeOption _option;

		public string Key
		{
			get => _key;
			set => _key = value;
		}

		public string Name
		{
			get => _name;
			set => _name = value;
		}

		public Ccm2CategoryStdAttributeOption Option
		{
			get => _option;
			set => _option = value;
		}

		public Ccm2CategoryStdAttribute(StdAttributeOption attribute_option)
		{
			Key = attribute_option.Key;
			Name = attribute_option.Name;
			// A fresh option object per attribute keeps a Visible change on one attribute from
			// reaching any other.
			Option = new Ccm2CategoryStdAttributeOption { Visible = attribute_option.Option };
		}
	}

	public class Ccm2CategoryStdAttributeOption
	{
		private bool _visible;

		public bool Visible
		{
			get => _visible;
			set => _visible = value;
		}
	}
}
