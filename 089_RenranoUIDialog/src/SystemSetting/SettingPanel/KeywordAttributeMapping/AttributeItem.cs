/*
 * Describes one attribute name offered in the keyword mapping. A name that resolves to a defined
 * attribute is flagged as a system attribute and shown by that attribute's view name; any other
 * name is shown as given. Equality and hashing use only AttributeName, so the view name and the
 * flag do not affect them.
 */
using Renrano.UI;
using Renrano.Utility.Extension;
using System;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.KeywordAttributeMapping
{
	public class AttributeItem
	{
		public string AttributeName { get; }
		public string ViewName { get; }
		public bool IsSystemAttribute { get; }



		public AttributeItem ( string attribute )
		{
			this.AttributeName = attribute;

			if ( attribute.ToDefinitionedAttribute () is Renrano.Type.DefinitionedAttribute definitioned_attribute )
			{
				this.IsSystemAttribute = true;
				this.ViewName = definitioned_attribute.ViewName;
			}
			else
			{
				this.IsSystemAttribute = false;
				this.ViewName = attribute;
			}
		}



		public override bool Equals ( object obj )
		{
			if ( obj is not AttributeItem target )
			{
				return false;
			}

			return this.AttributeName == target.AttributeName;
		}

		public override int GetHashCode ()
		{
			return this.AttributeName.GetHashCode ();
		}
	}
}
