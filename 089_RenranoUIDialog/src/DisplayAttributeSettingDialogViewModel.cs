/*
 * Backs a dialog where the user edits an ordered list of attribute names. It loads the given names
 * into Attributes, and its commands add names picked in a SelectLibraryAttributeDialog, delete
 * selected entries and move them up or down; GetAttributes reads the result back. Add, delete and
 * move set IsDirty, and OkCommand is enabled only while IsDirty is true. Ok and Cancel close
 * nothing themselves: they send CloseDialog or DialogCancel messages through the messenger given
 * to the constructor. A DialogOption supplies extra names offered in the picker and names that
 * must not be chosen.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Linq;

using Renrano.Utility.Wpf;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Interface.UI.Dialog.Type;

namespace Renrano.UI.Dialog{
	public class DisplayAttributeSettingDialogViewModel: ObservableObject {
		#region Attribute

		/// <summary>
		/// One row of the list, holding a name and a flag; DelCommand refuses to delete anything
		/// while any selected row has IsDeletable false.
		/// </summary>
		public class Attribute: ObservableObject {

			#region プロパティ

			public const string NamePropertyName = "Name";
			private string _name = string.Empty;
			public string Name {
				get { return _name; }
				set {
					Set( NamePropertyName, ref _name, value );
				}

			}

			public const string IsDeletablePropertyName = "IsDeletable";
			private bool _is_deletable;
			public bool IsDeletable {
				get { return _is_deletable; }
				set {
					Set(IsDeletablePropertyName, ref _is_deletable, value);
				}

			}

			#endregion

			/// <summary>
			/// Rows start deletable, both when loaded in the constructor and when added through
			/// AddCommand.
			/// </summary>
			public Attribute(string name) {
				Name        = name;
				IsDeletable = true;
			}
		}

		#endregion

		#region DialogOption

		/// <summary>
		/// Collects the picker settings; converting both inputs to hash sets drops duplicate names.
		/// </summary>
		public class DialogOption {

			private HashSet<string> _additional_attributes;
			public HashSet<string> AdditionalAttributes {
				get { return _additional_attributes;}
				private set {_additional_attributes = value;}
			}

			private HashSet<string> _exclude_attributes;
			public HashSet<string> ExcludeAttributes {
				get { return _exclude_attributes; }
				private set { _exclude_attributes = value; }
			}

			public DialogOption(IEnumerable<string> additional_attributes,
								IEnumerable<string> exclude_attributes) {
				AdditionalAttributes = additional_attributes.ToHashSet();
				ExcludeAttributes    = exclude_attributes.ToHashSet();
			}

		}

		#endregion

		#region プロパティ

		public const string SelectedAttributePropertyName = "SelectedAttribute";
		private Attribute _selected_attribute;
		public Attribute SelectedAttribute {
			get { return _selected_attribute; }
			set {
				Set(SelectedAttributePropertyName, ref _selected_attribute, value);
			}

		}

		public const string AttributesPropertyName = "Attributes";
		private ObservableCollection<Attribute> _attributes = new ObservableCollection<Attribute>();
		public ObservableCollection<Attribute> Attributes {
			get { return _attributes; }
			set {
				Set(AttributesPropertyName, ref _attributes, value);
			}

		}

		public const string IsDirtyPropertyName = "IsDirty";
		private bool _is_dirty;
		public bool IsDirty {
			get { return _is_dirty; }
			set {
				Set(IsDirtyPropertyName, ref _is_dirty, value);
			}

		}

		#endregion

		#region コマンド

		#region OkCommand

		private RelayCommand _ok_command;
		public RelayCommand OkCommand {
			get {
				// The command is created on first access and cached, so bindings share one
				// instance; it can run only once something has changed.
				return _ok_command ?? (_ok_command = new RelayCommand(
					() => {
						_messenger.Send<MessageBase>(new MessageBase(this,nameof(MessageTargets.CloseDialog)));
					},
					() => { return IsDirty; }));
			}
		}

		#endregion

		#region CancelCommand

		private RelayCommand _cancel_command;
		public RelayCommand CancelCommand {
			get {
				return _cancel_command ?? (_cancel_command = new RelayCommand(
					() => {
						// Cancel sends the dialog-cancel message, which closes the dialog as not
						// accepted.
						_messenger.Send<MessageBase>(new MessageBase(this,nameof(MessageTargets.DialogCancel)));
					},
					() => { return true;} ));
			}
		}

		#endregion

		#region AddCommand

		private RelayCommand _add_command;
		public RelayCommand AddCommand {
			get {
				return this._add_command ?? (this._add_command = new RelayCommand(
					() => {
						
						var select_multi     = true;
						var selectable_class = true;
						var selectable_flat  = true;
						var initial_check    = false;
						// The extra names from DialogOption are offered in the picker next to the
						// library attributes.
						var additional_items = _dialog_option.AdditionalAttributes.ToList();
						var main_label       = "";
						var use_initial_text = false;
						var multi_options    = true;
						var edit_columns     = true;

						var option = new SelectLibraryAttributeDialog.Option(select_multi, selectable_class, selectable_flat, initial_check, additional_items,
							main_label, use_initial_text, multi_options, edit_columns);
						// Names already in the list and the excluded names both go into the
						// picker's CanNotOkAttributes, so neither can be added again through it.
						using (SelectLibraryAttributeDialog dialog = new SelectLibraryAttributeDialog(option)) {
							foreach(var item in _attributes) {
								dialog.ViewModel.CanNotOkAttributes.Add(item.Name);
							}

							foreach (var item in _dialog_option.ExcludeAttributes) {
								dialog.ViewModel.CanNotOkAttributes.Add(item);
							}
							
							// Only an accepted picker changes the list: each chosen attribute is
							// appended at the end as a new deletable row and marks the dialog
							// dirty.
							if (dialog.ShowDialog() == true) {
								foreach (PartsObjects.Attribute attr in dialog.ViewModel.GetSelectionAttributes()) {
									_attributes.Add(new Attribute(attr.Name));
									this.IsDirty = true;
								}
							}
						}
					},
					() => { return true; } ));
			}
		}
		#endregion

		#region DelCommand

		private RelayCommand<IList> _del_command;
		public RelayCommand<IList> DelCommand {
			get {
				return _del_command ?? (_del_command = new RelayCommand<IList>(
					(IList arg) => {
						if (arg != null) {
							foreach (var item in arg.OfType<Attribute>()) {
								// The deletable check runs over all selected rows before any
								// removal, so one protected row leaves the whole list untouched
								// and IsDirty unchanged.
								if (!item.IsDeletable) {
									var caption = Renrano_.Message(LM.Message.Attribute)+ 
									              " (" + DefinitionedAttribute.ToViewName(item.Name) + " ) " +
									              Renrano_.Message(LM.Message.CannotDeleteIt);
									MessageDialog.Show(Renrano_.Message(LM.Message.CannotBeDeleted)+"\n"+caption, MessageDialog_CaptionType.Warning);
									return;
								}

							}

							// Tracks the lowest position among the removed rows. IndexOf is read
							// before each removal, so for [A,B,C,D] with C then B selected it sees
							// 2, then 1, and keeps 1.
							var selected_index = int.MaxValue;
							foreach (var item in arg.OfType<Attribute>().ToArray()) {
								if (Attributes.IndexOf(item) < selected_index) {
									selected_index = Attributes.IndexOf(item);
								}
								Attributes.Remove(item);
							}

							// Selection moves to the row just above the first deleted one: in the
							// example, index 0 selects A in [A,D]. Deleting the first row gives
							// -1, which fails the range check and clears the selection.
							if ((selected_index = selected_index - 1).ValidateRange(0, Attributes.Count())) {
								SelectedAttribute = Attributes[selected_index];
							}else {
								SelectedAttribute = null;
							}
						}
						IsDirty = true;

					},
					(IList arg) => { return SelectedAttribute != null;} ));
			}
		}

		#endregion

		#region MoveUpCommand

		private RelayCommand<IList> _move_up_command;
		public RelayCommand<IList> MoveUpCommand {
			get {
				return _move_up_command ?? (_move_up_command = new RelayCommand<IList>(
					(IList arg) => {
						// Selected rows are visited in list order, top first, so a block of
						// adjacent rows moves together: in [A,B,C] with B and C selected, B moves
						// to 0 and then C to 1, giving [B,C,A].
						var list = Attributes.ToList();
						var set = new HashSet<Attribute>(list.Intersect(arg.OfType<Attribute>().ToList()));
						foreach (var item in list.Where(set.Contains).ToList()) {
							var idx = Attributes.IndexOf(item);
							if (idx == -1) {
								continue;
							}
							Attributes.Move(idx, idx -1);
						}
						IsDirty = true;
					},
					(IList arg) => {
						// Enabled only when the list has rows and its first row is not selected,
						// so no selected row is ever moved to index -1.
						var attribute = Attributes.FirstOrDefault();
						return  attribute != null && arg.Tap().OfType<Attribute>().Contains(attribute) == false;
					}));
			}
		}
		#endregion

		#region MoveDownCommand

		private RelayCommand<IList> _move_down_command;
		public RelayCommand<IList> MoveDownCommand {
			get {
				return _move_down_command ?? (_move_down_command = new RelayCommand<IList>(
					(IList arg) => {
						// Mirrors MoveUpCommand but visits rows bottom first, so the lowest
						// selected row moves down before the one above takes its place.
						var list = Attributes.Reverse().ToList();
						var set = new HashSet<Attribute>(list.Intersect(arg.OfType<Attribute>().ToList()));
						foreach (var item in list.Where(set.Contains).ToList()) {
							var idx = Attributes.IndexOf(item);
							if (idx == -1) {
								continue;
							}
							Attributes.Move(idx, idx +1);
						}
						IsDirty = true;
					},
					(IList arg) => {
						// Enabled only when the last row is not selected, which keeps idx + 1
						// within the collection.
						var attribute = Attributes.LastOrDefault();
						return attribute != null && arg.Tap().OfType<Attribute>().Contains(attribute) == false;
					}));
			}
		}

		#endregion
		#endregion

		private Messenger _messenger;
		private DialogOption _dialog_option;
		private HashSet<string> _exist_attributes;
		/// <summary>
		/// Rows are created in the order of the given names, and that order is what GetAttributes
		/// returns.
		/// </summary>
		public DisplayAttributeSettingDialogViewModel(IEnumerable<string> attributes, Messenger messenger, DialogOption option) {
			_messenger      = messenger;
			_dialog_option  = option;

			foreach (var attr in attributes) {
				Attributes.Add(new Attribute(attr));
			}

			_exist_attributes = new HashSet<string>();
			// An empty set is sent as the payload of an ExistAttributes message through
			// Messenger.Default.
			Messenger.Default.Send(new GenericMessage<ICollection<string>>(this, nameof(MessageTargets.ExistAttributes), _exist_attributes));
		}

		/// <summary>
		/// Select is deferred, so the names reflect the list's order and content at the time the
		/// result is enumerated.
		/// </summary>
		internal IEnumerable<string> GetAttributes() {
			return Attributes.Select(o => o.Name);
		}
	}
}
