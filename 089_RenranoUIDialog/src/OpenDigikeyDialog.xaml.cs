/*
 * A WPF dialog that searches parts, browses a category tree and returns the chosen part's ID. The
 * constructor wires focus, key and category handlers, creates the view model, calls setup and
 * binds it as DataContext. Selecting a leaf category or pressing Enter in the query box drives the
 * view model's search. Each Items notification rebuilds the extra grid columns from the view
 * model's CustomColumns. The widths of the category and part panes travel between the window's
 * stored layout and the view model as strings, in both directions.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Data;

using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;
using System.Windows.Threading;

namespace Renrano.UI.Dialog {
	public partial class OpenDigikeyDialog : RenranoWindow, IOpenDigikeyDialog {
		#region hotstart
		public string SelectedDigikeyID { get; private set; }
		internal DigikeyPart SelectedDigikeyPart { get; private set; }
		#endregion

		/// <summary>
		/// Holds only the columns added at runtime, so that a rebuild removes them and leaves the
		/// columns declared in XAML in place.
		/// </summary>
		List<GridViewColumn> _prop_columns = new List<GridViewColumn>();
		protected OpenDigikeyViewModel _vm;

		public OpenDigikeyDialog(string[] importable_attributes) {
			InitializeComponent();

			ctlQuery.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
			ctlSerchBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
			ctlClearBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
			ctlCategories.SelectedItemChanged += ctlCategories_SelectedItemChanged;

			ctlQuery.KeyDown += ctlQuery_KeyDown;

			_vm = new OpenDigikeyViewModel(importable_attributes);
			_vm.PropertyChanged += _vm_PropertyChanged;

			_vm.setup();

			this.DataContext = _vm;

			update_watermark();
		}

		void IDisposable.Dispose() {
			this.DataContext = null;
			ctlQuery.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
			ctlSerchBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
			ctlClearBtn.IsKeyboardFocusWithinChanged -= any_IsKeyboardFocusWithinChanged;
			if (_vm != null) {
				_vm.PropertyChanged -= _vm_PropertyChanged;
			}
			_vm.SafeDispose();
			_vm = null;
			this.DeepDispose();
		}

		public IEnumerable<KeyValuePair<string, string>> GetImportingAttributes() {
			if (_vm != null)
				return _vm._importing_attributes;
			return new List<KeyValuePair<string, string>>();
		}

		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
		}
		protected override void LoadedWindowPositionLayout(Data.Web.Cache state) {
			var cache = state;
			// The base class loads the stored layout first; only then are GridLengths 0 and 1
			// valid to copy into the view model as the category and part pane widths.
			base.LoadedWindowPositionLayout(cache);
			if (_vm != null)
				_vm.GridLength_category = base.GridLengths[0].ToStringOrNull();
			if (_vm != null)
				_vm.GridLength_part = base.GridLengths[1].ToStringOrNull();
		}
		protected override void SavedWindowPositionLayout(Data.Web.Cache state) {
			if (_vm != null) {
				// The widths, possibly changed through the view model, are written back before the
				// base class saves, since the base saves whatever GridLengths holds.
				base.GridLengths[0] = _vm.GridLength_category.ToGridLengthOrNull();
				base.GridLengths[1] = _vm.GridLength_part.ToGridLengthOrNull();
			}
			base.SavedWindowPositionLayout(state);
		}

		void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Search":
					update_watermark();
					break;
				case "Items":
					if (_vm == null) break;
					try {
						// The old runtime columns are cleared before new ones are added, so
						// repeated searches do not pile up duplicate columns.
						ctlParts.UpdateLayout();
						foreach (var r in _prop_columns) //Remove Prev Columns
							partsGridView.Columns.Remove(r);
						_prop_columns.Clear();

						for (int i = 0; i < _vm.CustomColumns.Count; i++) {
							var item = _vm.CustomColumns[i];
							// For example, a custom column with Name "Tolerance" and ID 42 gives
							// the header "Tolerance" and a binding to each row's Parameters[42].
							var gv_column = new GridViewColumn { Header = item.Name, DisplayMemberBinding = new Binding($"Parameters[{item.ID}]") };
							partsGridView.Columns.Add(gv_column);
							_prop_columns.Add(gv_column);
						}

					} catch (Exception ex) { Renrano.Utility.Debug.Logger.Default.Out(ex.ToString()); }
					break;
				case "SelectedPart":
					// Any SelectedPart notification from the view model closes the dialog with a
					// true result.
					this.DialogResult = true;
					break;
			}
		}
		void ctlQuery_KeyDown(object sender, KeyEventArgs e) {
			if (_vm == null) return;
			if (e.Key == Key.Return) {
				// The Text binding is pushed by hand so that do_search sees the text just typed,
				// even though the box still has focus.
				ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
				_vm.do_search();
			}
		}
		void ctlCategories_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e) {
			if (_vm == null) return;
			var category = ctlCategories.SelectedItem as DigikeyCategory;
			if (category != null)
				if (category.Items.Count == 0) {
					_vm.apply_category(category);
				}
		}
		void item_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {
			if (_vm == null) return;
			_vm.SelectedPart?.OpenProductDetailCommand.Execute(null);
		}
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
		}

		void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
			if (_vm == null) return;
			// CanExecute stays false unless the selected row is a DigikeyPart, which keeps OK
			// disabled with no selection.
			if (ctlParts.SelectedItem is DigikeyPart)
				e.CanExecute = true;
		}
		void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
			// The as-cast yields null for a missing or foreign selection, and the ID is then left
			// unchanged.
			SelectedDigikeyPart = (ctlParts.SelectedItem as DigikeyPart);
			if (SelectedDigikeyPart != null)
				SelectedDigikeyID = SelectedDigikeyPart.DigiKeyID;
			this.DialogResult = true;
		}
		void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
			e.CanExecute = true;
		}
		void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
			this.DialogResult = false;
		}
		public override bool DoOk() {
			return false;
		}
		public override bool DoCancel() {
			// Cancel is raised as the routed command on this window, so it goes through the Cancel
			// binding, which sets DialogResult false.
			Commands.Cancel.Execute(null, this);
			return false;
		}
		void any_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			if (_vm == null) return;
			// Focus loss is checked after a deferral at Input priority, because focus may only be
			// passing from the query box to the search or clear button.
			if ((bool)e.NewValue == true) {
				update_watermark();
			} else
				Dispatcher.BeginInvoke(new Action(delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
		}
		void delay_focus_check() {
			if (ctlQuery.IsKeyboardFocusWithin || ctlSerchBtn.IsKeyboardFocusWithin || ctlClearBtn.IsKeyboardFocusWithin) return;
			// When no part of the search area holds focus, the text box is reloaded from the view
			// model, discarding typing that was never submitted.
			ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
			update_watermark();

		}
		void update_watermark() {
		}
	}
}
