/*
 * Row for one keyword-to-attribute mapping: a key, an attribute type and the attribute it maps to,
 * all reactive for binding. The constructor wraps the attribute name in an AttributeItem, which
 * resolves its view name. IsAttributeEnabled follows Type and is false only for OBL_IFAttribute
 * while the global link flag is off.
 */
using System;
using System.Linq;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using System.Reactive.Linq;
using Renrano.Data;
using Renrano.UI;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.KeywordAttributeMapping
{
	public class KeyAttrPairItem : AbstractReactivePropertyViewItem
	{
		/// <summary>
		/// Builds a fresh array of every attribute type member on each read, for use as a selection
		/// list.
		/// </summary>
		public static Data.KeywordAttributePair.AttributeType[] AttributeTypeValues => (Data.KeywordAttributePair.AttributeType[])Enum.GetValues ( typeof ( Data.KeywordAttributePair.AttributeType ) );

		public ReactiveProperty<string> Key { get; private set; }
		public ReactiveProperty<Data.KeywordAttributePair.AttributeType> Type { get; private set; }
		public ReactiveProperty<AttributeItem> Attribute { get; private set; }
		public ReadOnlyReactiveProperty<bool> IsAttributeEnabled { get; private set; }


		
		public KeyAttrPairItem ( string key, KeywordAttributePair.AttributeType attribute_type, string attribute )
		{
			this.Key.Value = key;
			this.Type.Value = attribute_type;
			this.Attribute.Value = new AttributeItem ( attribute );
		}



		protected override void _create_property ()
		{
			this.Key = new ReactiveProperty<string> ().AddTo ( _cd );
			this.Type = new ReactiveProperty<Data.KeywordAttributePair.AttributeType> ().AddTo ( _cd );
			this.Attribute = new ReactiveProperty<AttributeItem> ().AddTo ( _cd );
			// The flag is read only when Type emits, so flipping the flag alone does not update
			// the result; for example, OBL_IFAttribute with the flag off gives false, and User
			// gives true.
			this.IsAttributeEnabled = this.Type
				.Select ( t => ( t != Data.KeywordAttributePair.AttributeType.OBL_IFAttribute ) || Data.Web.GlobalFlag.Instance.EnableObl3DCadConnectorLink )
				.ToReadOnlyReactiveProperty ()
				.AddTo ( _cd );
		}
	}
}
