/*
 * Filters a list of displayable attributes down to those that should be shown, and orders them
 * when the option has a setting and sorting is enabled. Attributes are first collapsed by name,
 * then names in the forced-hidden list are always dropped. The setting's hidden list applies only
 * when a setting exists and the role is not community.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.IO;
using Renrano.Data.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Data
{
	public class DisplayAttributeProvider
	{
		private IDisplayAttributeOption _option;

		public DisplayAttributeProvider(IDisplayAttributeOption option)
		{
			_option = option;
		}

		public List<IDisplayableAttribute> GetVisibleAttributes(List<IDisplayableAttribute> attributes, bool is_ccm)
		{
			// Keeps the first attribute seen for each name, so duplicate names don't make
			// ToDictionary throw.
			Dictionary<string, IDisplayableAttribute> propdef_dictionary = attributes.GroupBy((IDisplayableAttribute a) => a.AttributeName).Select((IGrouping<string, IDisplayableAttribute> a) => a.FirstOrDefault()).ToDictionary((IDisplayableAttribute a) => a.AttributeName);
			if (ApplicationRole.IsCommunity())
			{
				return propdef_dictionary.Values.Where((IDisplayableAttribute a) => !_option.ForcedHiddenAttributes.Contains(a.AttributeName)).ToList();
			}
			if (_option.Setting == null)
			{
				return propdef_dictionary.Values.Where((IDisplayableAttribute a) => !_option.ForcedHiddenAttributes.Contains(a.AttributeName)).ToList();
			}
			if (!_option.EnableSort)
			{
				return propdef_dictionary.Values.Where((IDisplayableAttribute a) => !_option.ForcedHiddenAttributes.Contains(a.AttributeName) && !_option.Setting.HiddenAttributes.Contains(a.AttributeName)).ToList();
			}
			List<IDisplayableAttribute> result = new List<IDisplayableAttribute>();
			HashSet<string> pushed_attributes = new HashSet<string>();
			// Names from DisplayOrder come first, in that order; names without a matching
			// attribute are skipped.
			foreach (string attribute_name in _option.Setting.DisplayOrder)
			{
				if (!_option.Setting.HiddenAttributes.Contains(attribute_name) && !_option.ForcedHiddenAttributes.Contains(attribute_name) && propdef_dictionary.ContainsKey(attribute_name))
				{
					result.Add(propdef_dictionary[attribute_name]);
					pushed_attributes.Add(attribute_name);
				}
			}
			List<IDisplayableAttribute> ccmResult = new List<IDisplayableAttribute>();
			// Attributes not named in DisplayOrder follow, in the dictionary's enumeration order.
			foreach (IDisplayableAttribute attribute in propdef_dictionary.Values)
			{
				if (!pushed_attributes.Contains(attribute.AttributeName) && !_option.Setting.HiddenAttributes.Contains(attribute.AttributeName) && !_option.ForcedHiddenAttributes.Contains(attribute.AttributeName))
				{
					if (is_ccm && Parts.UseCcm2IO && PartsCcm2IO.IsCcmAttribute(attribute.AttributeName))
					{
						ccmResult.Add(attribute);
					}
					else
					{
						result.Add(attribute);
					}
				}
			}
			// CCM attributes go ahead of the ordered ones. For example, with DisplayOrder [B, A],
			// input [A, B, C], C a CCM attribute and is_ccm true, the result is C, B, A.
			return ccmResult.Concat(result).ToList();
		}
	}
}
