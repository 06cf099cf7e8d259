/*
 * Row for the attribute-visibility setting: an attribute name and a visible flag, held as reactive
 * properties for binding. _create_property builds both properties and adds them to _cd so they are
 * disposed with the item. The constructor then stores the initial values and subscribes handlers
 * that trap any exception and show it as a message.
 */
using Renrano.UI;
using Reactive.Bindings;
using Renrano.UserControlLibrary;

using Reactive.Bindings.Extensions;
using System;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.AttributeVisibility
{
	public class AttributeItem : AbstractReactivePropertyViewItem
	{
		public ReactiveProperty<string> AttributeName { get; private set; }
		public ReactiveProperty<bool> IsVisible { get; private set; }



		public AttributeItem ( string attribute_name, bool is_visible )
		{
			this.AttributeName.Value = attribute_name;
			this.IsVisible.Value = is_visible;

			this._subscribe ();
		}

		protected override void _create_property ()
		{
			this.AttributeName = new ReactiveProperty<string> ().AddTo ( _cd );
			this.IsVisible = new ReactiveProperty<bool> ().AddTo ( _cd );
		}



		/// <summary>
		/// With the default ReactiveProperty mode, each handler also runs once at subscription with
		/// the current value.
		/// </summary>
		private void _subscribe ()
		{
			this.AttributeName.Subscribe ( this._event_changed_attribute_name );
			this.IsVisible.Subscribe ( this._event_changed_is_visible );
		}

		private void _event_changed_attribute_name ( string attribute_name )
		{
			try
			{
				this.AttributeName.Value = attribute_name;
			}
			catch ( Exception exception ) { Renrano.Utility.ExceptionTool.Trap_ShowMessage ( exception ); }
		}

		private void _event_changed_is_visible ( bool is_visible )
		{
			try
			{
				this.IsVisible.Value = is_visible;
			}
			catch ( Exception exception ) { Renrano.Utility.ExceptionTool.Trap_ShowMessage ( exception ); }
		}
	}
}
