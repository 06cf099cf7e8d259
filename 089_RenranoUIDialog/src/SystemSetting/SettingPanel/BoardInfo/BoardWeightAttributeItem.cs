/*
 * Board-weight row that keeps the numeric Weight and the text Value in step. Editing Value parses
 * the text into Weight, and changing Weight writes its text back into Value. Each direction
 * returns early when the other side already matches, which ends the back-and-forth. Example:
 * typing "02.50" sets Weight to 2.5, whose text "2.5" replaces Value; parsing "2.5" then matches
 * Weight and stops.
 */
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.UserControlLibrary;
using System;


using Renrano.UI;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo
{
	public class BoardWeightAttributeItem : PcbLinkedAttributeItem
	{
		public override AttributeType Type => AttributeType.BoardWeight;

		public ReactiveProperty<double> Weight { get; private set; }



		internal BoardWeightAttributeItem ( BoardWeightAttribute attribute ) : base ( attribute )
		{
			this.Weight.Value = attribute.Weight;
			this._subscribe ();
		}

		internal BoardWeightAttributeItem ( string attribute_name ) : base ( attribute_name )
		{
			// A name-only row starts at weight 0; subscribing afterwards pushes "0" into Value.
			this.Weight.Value = 0;
			this._subscribe ();
		}

		public override PcbLinkedBoardAttributeBase GetBoardAttribute ()
		{
			return new BoardWeightAttribute ( this.AttributeName.Value, this.Weight.Value );
		}

		public override int GetHashCode ()
		{
			return this.GetType ().GetHashCode ();
		}

		public override bool Equals ( object obj )
		{
			return obj is BoardWeightAttributeItem;
		}

		protected override void _create_property ()
		{
			base._create_property ();
			this.Weight = new ReactiveProperty<double> ().AddTo ( _cd );
		}

		protected override void _event_changed_value ( string value )
		{
			try
			{
				// Text that does not parse, including null, leaves Weight unchanged.
				if ( !double.TryParse ( value, out double value_ ) ) return;

				if ( this.Weight.Value == value_ ) return;

				this.Weight.Value = value_;
			}
			catch ( Exception exception )
			{
				Renrano.Utility.ExceptionTool.Trap_ShowMessage ( exception );
			}
		}



		private void _subscribe ()
		{
			this.Weight.Subscribe ( this._event_changed_weight );
		}

		private void _event_changed_weight ( double weight )
		{
			try
			{
				string string_weight = weight.ToString ();

				if ( this.Value.Value == string_weight ) return;

				this.Value.Value = string_weight;
			}
			catch ( Exception exception )
			{
				Renrano.Utility.ExceptionTool.Trap_ShowMessage ( exception );
			}
		}
	}
}
