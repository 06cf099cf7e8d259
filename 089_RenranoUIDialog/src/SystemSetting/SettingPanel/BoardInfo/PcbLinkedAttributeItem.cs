/*
 * Base for rows linked to board data, such as the board name and weight rows; Type tells which
 * kind a subclass is. Each constructor sets the initial name, and also the value when given an
 * attribute, before subscribing the two overridable change hooks. Subclasses supply
 * GetBoardAttribute to turn the row back into a board attribute.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UserControlLibrary;
using System;
using Renrano.UI;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo
{
	public abstract class PcbLinkedAttributeItem : AbstractReactivePropertyViewItem
	{
		public enum AttributeType
		{
			BoardName,
			BoardWeight
		}



		public abstract AttributeType Type { get; }

		public ReactiveProperty<string> AttributeName { get; private set; }
		public ReactiveProperty<string> Value { get; private set; }



		protected PcbLinkedAttributeItem ( AbstractBoardAttribute attribute )
		{
			this.AttributeName.Value = attribute.AttributeName;
			this.Value.Value = attribute.Value;
			this._subscribe ();
		}

		/// <summary>
		/// Value stays null here, so a hook overriding _event_changed_value first sees null.
		/// </summary>
		protected PcbLinkedAttributeItem ( string attribute_name )
		{
			this.AttributeName.Value = attribute_name;
			this._subscribe ();
		}

		protected override void _create_property ()
		{
			this.AttributeName = new ReactiveProperty<string> ().AddTo ( _cd );
			this.Value = new ReactiveProperty<string> ().AddTo ( _cd );
		}

		public abstract PcbLinkedBoardAttributeBase GetBoardAttribute ();



		#region Reaction

		protected virtual void _event_changed_attribute_name ( string attribute_name ) { }

		protected virtual void _event_changed_value ( string value ) { }

		/// <summary>
		/// This runs inside the base constructor, so an override reached from here runs before the
		/// subclass constructor body and must not need state that body sets.
		/// </summary>
		private void _subscribe ()
		{
			this.AttributeName.Subscribe ( this._event_changed_attribute_name );
			this.Value.Subscribe ( this._event_changed_value );
		}
		#endregion
	}
}
