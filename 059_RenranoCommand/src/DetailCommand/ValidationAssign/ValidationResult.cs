/*
 * Collects validation errors for references and presents them, sorted by reference with
 * ReferenceComparer, as strings, as one message dialog or as a two-column list dialog. Result is
 * true only while no error has been added.
 */
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Command.DetailCommand.ValidationAssign {
	public class ValidationResult {

		public bool Result => this.List.IsEmpty ();

		private List<ValidationError> List = new List<ValidationError> ();


		public ValidationResult () {
		}


		/// <summary>
		/// Null errors are dropped, so no null ever reaches Sort or the message methods.
		/// </summary>
		internal void Add (ValidationError error) {
			if(error != null) {
				this.List.Add (error);
			}
		}

		/// <summary>
		/// Enumerating here is what runs any lazy error iterator passed in.
		/// </summary>
		internal void Add (IEnumerable<ValidationError> errors) {
			if (errors != null) {
				foreach (var i in errors) {
					this.Add (i);
				}
			}
		}


		/// <summary>
		/// Sort runs on the first enumeration of the returned sequence, not when this method is
		/// called, and it reorders the stored list in place.
		/// </summary>
		public IEnumerable<string> GetErrorMessages(bool add_reference = true) {
			this.Sort ();

			foreach(var i in this.List) {
				yield return i.ToMessage (add_reference);
			}
		}

		public void ShowErrorMessage(string top_message = null) {
			this.Sort ();

			// When top_message is not present nothing is prefixed; otherwise it sits on its own
			// line above one line per error.
			var message = (!top_message.IsPresent () ? string.Empty : top_message + "\n") + string.Join ("\n", this.List.Select (x => x.ToMessage (true)));
			RenranoModule.UIDialog.MessageDialog_Show (message, Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
		}

		public MessageBoxResult ShowErrorMessageList(string top_message, Interface.UI.Dialog.Type.MessageListDialog_ButtonType button_type = MessageListDialog_ButtonType.OK) {
			using (var dialog = RenranoModule.UIDialog.CreateMessageListDialog (button_type, Type.MessageCaptionType.Information)) {
				dialog.TopMessage = top_message;
				dialog.ResetColumns ();
				dialog.AddColumn (LM.GetResource ("common_reference"), double.NaN);
				dialog.AddColumn (LM.GetResource ("common_error"), double.NaN);

				this.Sort ();
				// The reference has its own column, so each message is built without it through
				// ToMessage(false).
				foreach (var i in this.List) {
					dialog.AddMessage (new MessageListDialog.RowArgs () {
						CaptionType = Type.MessageCaptionType.Error,
						Messages = new string[] { i.Reference, i.ToMessage (false) }
					});
				}

				// The using block disposes the dialog after ShowDialog returns the result of the
				// pressed button.
				return dialog.ShowDialog ();
			}
		}

		private void Sort() {
			this.List.Sort ((a, b) => ReferenceComparer.Instance.Compare (a.Reference, b.Reference));
		}
	}
}
