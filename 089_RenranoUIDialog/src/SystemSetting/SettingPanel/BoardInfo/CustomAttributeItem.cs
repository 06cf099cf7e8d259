/*
 * Free-form board attribute row holding a name and a text value as reactive properties for
 * binding. It is built either from a stored custom attribute or from a name and value pair. Both
 * constructors set the initial values first and then subscribe the change handlers.
 * GetBoardAttribute turns the current state back into a custom board attribute.
 */
using System;


using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UserControlLibrary;


using Renrano.UI;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo
{
	public class CustomAttributeItem : AbstractReactivePropertyViewItem
	{
		public ReactiveProperty<string> AttributeName { get; private set; }
		public ReactiveProperty<string> Value { get; private set; }



		internal CustomAttributeItem ( CustomBoardAttribute attribute )
		{
			this.AttributeName.Value = attribute.AttributeName;
			this.Value.Value = attribute.Value;

			this._subscribe ();
		}

		internal CustomAttributeItem ( string attribute_name, string value )
		{
			this.AttributeName.Value = attribute_name;
			this.Value.Value = value;

			this._subscribe ();
		}

		/// <summary>
		/// Reads the live property values, so edits made through bindings are included in the
		/// result.
		/// </summary>
		public CustomBoardAttribute GetBoardAttribute ()
		{
			return new CustomBoardAttribute ( this.AttributeName.Value, this.Value.Value );
		}

		public override int GetHashCode ()
		{
			return this.GetType ().GetHashCode () ^ this.AttributeName.GetHashCode ();
		}

		public override bool Equals ( object obj )
		{
			if ( obj is not CustomAttributeItem target ) return false;

			return this.AttributeName == target.AttributeName;
		}

		protected override void _create_property ()
		{
			// Both properties are added to _cd so they are disposed together with the item.
			this.AttributeName = new ReactiveProperty<string> ().AddTo ( _cd );
			this.Value = new ReactiveProperty<string> ().AddTo ( _cd );
		}

		private void _subscribe ()
		{
			this.AttributeName.Subscribe ( this._event_changed_attribute_name );
			this.Value.Subscribe ( this._event_changed_value );
		}

		private void _event_changed_attribute_name ( string attribute_name )
		{

		}

		private void _event_changed_value ( string value )
		{

		}
	}
}
