/*
 * Row holding one trigger reference string as a reactive property for binding. It is built from a
 * stored trigger reference or from a plain string. Equality and hashing use the current string
 * value, so two rows with the same reference match in sets or Contains checks.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;

using Renrano.UI;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory
{
	public class TriggerReference : AbstractReactivePropertyViewItem
	{
		public ReactiveProperty<string> Reference { get; private set; }




		public TriggerReference ( Data.TriggerReference reference )
		{
			this.Reference.Value = reference.Reference.Value;
		}

		public TriggerReference ( string reference_str )
		{
			this.Reference.Value = reference_str;
		}
		public override bool Equals ( object obj )
		{
			if ( obj is not TriggerReference target )
			{
				return false;
			}

			return this.Reference.Value == target.Reference.Value;
		}

		public override int GetHashCode ()
		{
			return this.Reference.Value.GetHashCode ();
		}

		protected override void _create_property ()
		{
			this.Reference = new ReactiveProperty<string> ().AddTo ( _cd );
		}
	}
}
