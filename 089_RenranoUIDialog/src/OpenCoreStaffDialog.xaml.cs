/*
 * A WPF dialog for searching parts and picking one. The constructor hooks focus and key handlers,
 * builds the view model with the search options from the last closed dialog, calls setup and then
 * binds the view model as DataContext. Pressing Enter in the query box pushes the typed text into
 * the view model and runs the search. The dialog closes with a true result when the OK command
 * stores the selected row, or when the view model reports a SelectedPart change. Dispose copies
 * the search options back into static fields, so the next instance starts with them.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog {
	public partial class OpenCoreStaffDialog : RenranoWindow, IOpenCoreStaffDialog {
		#region hotstart
		public string SelectedCoreStaffID { get; private set; }
		internal CoreStaffPart SelectedCoreStaffPart { get; private set; }
		#endregion

		List<GridViewColumn> _prop_columns = new List<GridViewColumn>();
		protected OpenCoreStaffViewModel _vm;
		/// <summary>
		/// Static, so the two search options outlive a single dialog: Dispose writes them from the
		/// view model and the constructor reads them back.
		/// </summary>
		static bool _option_InStock;
		static bool _option_RoHSCompliant;

		public OpenCoreStaffDialog(string[] importable_attributes) {
			InitializeComponent();

			ctlQuery.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
			ctlSerchBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;
			ctlClearBtn.IsKeyboardFocusWithinChanged += any_IsKeyboardFocusWithinChanged;

			ctlQuery.KeyDown += ctlQuery_KeyDown;

			_vm = new OpenCoreStaffViewModel(importable_attributes) { SearchOption_InStock = _option_InStock, SearchOption_RoHSCompliant = _option_RoHSCompliant };
			// The subscription comes before setup, so any change notifications setup raises reach
			// the handler.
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
				// The options are read here, before the view model is unhooked, disposed and
				// cleared.
				_option_InStock = _vm.SearchOption_InStock;
				_option_RoHSCompliant = _vm.SearchOption_RoHSCompliant;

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

		void _vm_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
			switch (e.PropertyName) {
				case "Search":
					update_watermark();
					break;
				case "Items":
					if (_vm == null) break;
					try {
						// The layout is refreshed before columns added at runtime and tracked in
						// _prop_columns are removed; columns declared in XAML are not in that list
						// and stay.
						ctlParts.UpdateLayout();
						foreach (var r in _prop_columns) //Remove Prev Columns
							partsGridView.Columns.Remove(r);
						_prop_columns.Clear();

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
				// even though the box has not lost focus.
				ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
				_vm.do_search();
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
			// CanExecute stays false unless the selected row is a CoreStaffPart, which keeps OK
			// disabled with no selection.
			if (ctlParts.SelectedItem is CoreStaffPart)
				e.CanExecute = true;
		}
		void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
			// The as-cast yields null for a missing or foreign selection; the ID is then left
			// unchanged.
			SelectedCoreStaffPart = (ctlParts.SelectedItem as CoreStaffPart);
			if (SelectedCoreStaffPart != null)
				SelectedCoreStaffID = SelectedCoreStaffPart.CoreStaffID;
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
			// Cancel is raised as the routed command on this window, so it takes the same path as
			// the Cancel binding, which sets DialogResult false.
			Commands.Cancel.Execute(null, this);
			return false;
		}
		void any_IsKeyboardFocusWithinChanged(object sender, DependencyPropertyChangedEventArgs e) {
			if (_vm == null) return;
			// Gaining focus hides the watermark at once. Losing it is checked later at Input
			// priority, because focus may only be moving between the query box and its two
			// buttons.
			if ((bool)e.NewValue == true) {
				update_watermark();
			} else
				Dispatcher.BeginInvoke(new Action(delay_focus_check), System.Windows.Threading.DispatcherPriority.Input);
		}
		void delay_focus_check() {
			if (ctlQuery.IsKeyboardFocusWithin || ctlSerchBtn.IsKeyboardFocusWithin || ctlClearBtn.IsKeyboardFocusWithin) return;
			// Once focus has left all three controls, the box reloads its text from the view
			// model, dropping typing that was never submitted.
			ctlQuery.GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
			update_watermark();

		}
		void update_watermark() {
			var vm = _vm;
			if (vm == null) return;
			// For example, with no focus in these controls and an empty Search, the watermark
			// shows; typing "abc" or focusing the clear button hides it.
			if (this.ctlQuery.IsKeyboardFocusWithin || this.ctlSerchBtn.IsKeyboardFocusWithin || this.ctlClearBtn.IsKeyboardFocusWithin || !vm.Search.IsEmpty())
				this.ctlWatermark.Visibility = Visibility.Collapsed;
			else
				this.ctlWatermark.Visibility = Visibility.Visible;
		}
	}
}
