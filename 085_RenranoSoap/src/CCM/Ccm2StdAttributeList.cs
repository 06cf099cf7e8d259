/*
 * Caches standard attributes as two lookups, one by key and one by value. CacheStdAttributes
 * replaces both from service data, adds fallback version entries and copies three values into
 * static URL fields on Ccm2StdAttributes. Every read goes through _check, which builds a built-in
 * default key map when none exists and derives the value map from the key map whenever that is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CCM
{
	/// <summary>
	/// Only KeyToAttributes is a data member, so after deserialization the value lookup is null and
	/// is rebuilt from the keys on first access.
	/// </summary>
	[DataContract(Name = "Ccm2StdAttributeList", Namespace = "http://schema.example/2011")]
	internal sealed class Ccm2StdAttributeList : Ccm2CachBase<Ccm2StdAttributeList>
	{
		private static readonly string[] MODELS = new[] {"mTa7KNQ3_CcmStdAttribute"};

		private Dictionary<string, Ccm2StdAttribute> _keyToAttributes;

		private Dictionary<string, Ccm2StdAttribute> _valueToAttributesVal;

		[DataMember]
		internal Dictionary<string, Ccm2StdAttribute> KeyToAttributes
		{
			get
			{
				_check();
				return _keyToAttributes;
			}
			set => _keyToAttributes = value;
		}

		private Dictionary<string, Ccm2StdAttribute> _valueToAttributes
		{
			get
			{
				_check();
				return _valueToAttributesVal;
			}
			set => _valueToAttributesVal = value;
		}

		protected override string[] _known_models() => MODELS;

		protected override void _convert_model()
		{
		}

		internal Ccm2StdAttributeList()
		{
		}

		internal void CacheStdAttributes(StdAttributes data)
		{
			if (data.Attributes == null)
				return;

			// Duplicate keys keep their last occurrence: two attributes keyed "a" with values "x"
			// then "y" leave "a" mapped to "y".
			var repKeyToAttributes = data.Attributes
				.Select(a => new Ccm2StdAttribute(a))
				.GroupBy(a => a.Key)
				.ToDictionary(a => a.Key, a => a.Last());
			_keyToAttributes = repKeyToAttributes;
			// Runs before the value map is built, so the fallback entries can be found by value
			// too.
			AppendDummy();

			// Assigning this field directly means _check will not rebuild it from the key map
			// later.
			var repNameToAttributes = _keyToAttributes.Values
				.GroupBy(a => a.Value)
				.ToDictionary(a => a.Key, a => a.Last());
			_valueToAttributesVal = repNameToAttributes;

			// Each static URL is overwritten only when the lookup gives a non-null attribute;
			// otherwise the earlier value stays.
			var us = _keyToAttributes.At(K.Version.EXT_VERSION_TYPE_FRONT_END);
			if (us != null)
				Ccm2StdAttributes.Url_RestSrv = us.Value;
			var sys = _keyToAttributes.At(K.Version.EXT_VERSION_TYPE_PART);
			if (sys != null)
				Ccm2StdAttributes.Url_NewthumbSrv = sys.Value;
			var ss = _keyToAttributes.At(K.Version.EXT_VERSION_TYPE_FOOTPRINT);
			if (ss != null)
				Ccm2StdAttributes.Url_NewthumbSrv2 = ss.Value;
		}

		private void AppendDummy()
		{
			// Entries are added only when the key is absent, so values supplied by the service
			// take precedence.
			if (!_keyToAttributes.ContainsKey("dummy_ver_us")) _keyToAttributes.Add("dummy_ver_us", new Ccm2StdAttribute("dummy_ver_us", "v1.1"));
			if (!_keyToAttributes.ContainsKey("dummy_ver_sys")) _keyToAttributes.Add("dummy_ver_sys", new Ccm2StdAttribute("dummy_ver_sys", "v3.9"));
			if (!_keyToAttributes.ContainsKey("dummy_ver_ss")) _keyToAttributes.Add("dummy_ver_ss", new Ccm2StdAttribute("dummy_ver_ss", "v7.e"));
		}

		internal Ccm2StdAttribute AtKey(string key)
		{
			return KeyToAttributes.At(key);
		}

		internal bool ContainsValue(string name)
		{
			return _valueToAttributes.ContainsKey(name);
		}

		internal Ccm2StdAttribute AtValue(string name)
		{
			return _valueToAttributes.At(name);
		}

		private void _check()
		{
			// The defaults read the static URL fields at the moment they are built, so URLs set
			// earlier by CacheStdAttributes on any instance are picked up here.
			if (_keyToAttributes == null)
				_keyToAttributes = new Dictionary<string, Ccm2StdAttribute>()
				{
					{"ver_us", new Ccm2StdAttribute("ver_us", "v4.0.082")},
					{"ver_sys", new Ccm2StdAttribute("ver_sys", "v9.2.14")},
					{"ver_ss", new Ccm2StdAttribute("ver_ss", "v9.2.12")},

					{"ccm2_help_url", new Ccm2StdAttribute("ccm2_help_url", "http://web.zaldarel.com/cp/ccm2_help/help_top.cgi")},
					{"soap_srv_v1_url", new Ccm2StdAttribute("soap_srv_v1_url", "http://web.zaldarel.com/restserver/ver1/soap/service.asmx")},
					{"rest_srv_v1_url", new Ccm2StdAttribute("rest_srv_v1_url", Ccm2StdAttributes.Url_RestSrv)},
					{"newthumb_srv_v1_url", new Ccm2StdAttribute("newthumb_srv_v1_url", Ccm2StdAttributes.Url_NewthumbSrv)},
					{"newthumb_srv_v2_url", new Ccm2StdAttribute("newthumb_srv_v2_url", Ccm2StdAttributes.Url_NewthumbSrv2)},
					{"std_rep", new Ccm2StdAttribute("std_rep", "std_rep")},
					{"root_menu_id", new Ccm2StdAttribute("root_menu_id", "/")},
					{"root_category_id", new Ccm2StdAttribute("root_category_id", "root")},
					{"web_help_url", new Ccm2StdAttribute("web_help_url", "http://primates.dn.zaldarel.com/webhelp/main.html")},
				};
			// Assigns through the private setter, which does not call _check, so there is no
			// recursion.
			if (_valueToAttributesVal == null)
				_valueToAttributes = _keyToAttributes.Values
					.GroupBy(a => a.Value)
					.ToDictionary(a => a.Key, a => a.Last());
		}
	}
}
