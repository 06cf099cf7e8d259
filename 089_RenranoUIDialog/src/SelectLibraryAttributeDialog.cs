/*
 * Shows a WPF dialog for picking library attributes from a view model built from an Option set of
 * filters. Each constructor builds the view model, and with it the DataContext, before the XAML
 * controls are created. It then routes double-click and Return on the attribute list to the OK
 * path, and Return or lost focus on the filter box to a wildcard filter over the attributes view.
 * ShowDialog runs BeforeShowDialog first, which either collapses the category panel or rebuilds
 * the view model, and then selects the first category. OK refuses an attribute listed in
 * CanNotOkAttributes; otherwise it saves the view model and its UI state and closes with true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using static Renrano.Data.IO.Parts;
using RenranoUI = Renrano.UI.Dialog.PartsObjects;
using System;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using DA = Renrano.Type.DefinitionedAttribute;
using DataSettings = Renrano.Data.LibraryAttributeSetting;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog {

	public partial class SelectLibraryAttributeDialog : RenranoWindow, ISelectLibraryAttributeDialog {

		/// <summary>
		/// Bundle of filter flags handed to LibraryAttributeViewModel.ReloadView and
		/// LoadViewFromEdit; the dialog keeps one instance for its whole lifetime.
		/// </summary>
		public class Option {

			public bool HideCategory {

				get;
				set;
			}

			public bool ExcludeUserCategoryAttributes {

				get;
				set;
			}

			public bool ExcludeDefaultAttributes {

				get;
				set;
			}

			public bool ExcludeUcrAttributes {

				get;
				set;
			}

			public List<string>AdditonalAttributes {

				get;
				set;
			}

			public string Path {

				get;
				set;
			}

			/// <summary>
			/// 使用しているCAD属性を除外するか
			/// </summary>
			public bool ExcludeUsedAttributes {

				get;
				set;
			}

			public bool ExcludeViewNameConflictAttribute {

				get;
				set;
			}

			public bool IsNeedPrefixed {

				get;
				set;
			}

			public Option(bool hide_category,
				bool exclude_user_category_attributes,
				bool exclude_default_attributes,
				bool exclude_ucr_attributes,
				List<string> additonal_attributes = null,
				string path = "",
				bool exclude_used_attributes = false,
				bool exclude_view_name_conflict_attribute = false,
				bool is_need_prefixed = false) {

				HideCategory = hide_category;
				ExcludeUserCategoryAttributes = exclude_user_category_attributes;
				ExcludeDefaultAttributes = exclude_default_attributes;
				ExcludeUcrAttributes = exclude_ucr_attributes;
				AdditonalAttributes = additonal_attributes;
				Path = path;
				ExcludeUsedAttributes = exclude_used_attributes;
				ExcludeViewNameConflictAttribute = exclude_view_name_conflict_attribute;
				IsNeedPrefixed = is_need_prefixed;
			}

			/// <summary>
			/// The AdditonalAttributes list reference is passed on as is, so the clone and the
			/// original share the same list object.
			/// </summary>
			public Option CreateClone() {
				return new Option(HideCategory,
					ExcludeUserCategoryAttributes,
					ExcludeDefaultAttributes,
					ExcludeUcrAttributes,
					AdditonalAttributes,
					Path,
					ExcludeUsedAttributes,
					ExcludeViewNameConflictAttribute,
					IsNeedPrefixed);
			}
		}

		Option _option;
		RenranoUI.LibraryAttributeViewModel _view_model;
		internal RenranoUI.LibraryAttributeViewModel ViewModel { get { return _view_model; } }

		string _default_attrs;
		SearchEngine _search_engine;

		/// <summary>
		/// Sentinel that differs from an empty filter box, so the first _dofilter call is not
		/// skipped by the unchanged-text check.
		/// </summary>
		string _now_filter_text = "$$$$";

		public SelectLibraryAttributeDialog(Option option) {

			_option = option;

			// Runs before InitializeComponent so DataContext is already set when the controls are
			// built, and before _make_default_attrs, which reads _view_model.Attributes.
			_reload_view_model();

			InitializeComponent();

			ctlAttributes.MouseDoubleClick += ctlAttributes_MouseDoubleClick;
			ctlAttributes.KeyDown += ctlAttributes_KeyDown;
			ctlAttributes.Focus();

			ctlFilter.KeyDown += _ctlfilter_keydown;
			ctlFilter.LostFocus += _ctlfilter_lostfocus;

			_default_attrs = _make_default_attrs();
		}

		public SelectLibraryAttributeDialog(bool hideCategory,
			bool excludeUserCategoryAttributes,
			bool excludeDefaultAttributes,
			bool excludeUcrAttributes,
			List<string> additonalAttributes = null,
			string path = "",
			bool excludeUsedAttributes = false,
			bool excludeViewNameConflictAttribute = false,
			bool is_need_prefixed = false) {

			_option = new Option(
				hide_category: hideCategory,
				exclude_user_category_attributes: excludeUserCategoryAttributes,
				exclude_default_attributes: excludeDefaultAttributes,
				exclude_ucr_attributes: excludeUcrAttributes,
				additonal_attributes: additonalAttributes,
				path: path,
				exclude_used_attributes: excludeUsedAttributes,
				exclude_view_name_conflict_attribute: excludeViewNameConflictAttribute,
				is_need_prefixed: is_need_prefixed);

			_reload_view_model();

			InitializeComponent();

			ctlAttributes.MouseDoubleClick += ctlAttributes_MouseDoubleClick;
			ctlAttributes.KeyDown += ctlAttributes_KeyDown;
			ctlAttributes.Focus();

			ctlFilter.KeyDown += _ctlfilter_keydown;
			ctlFilter.LostFocus += _ctlfilter_lostfocus;

			_default_attrs = _make_default_attrs();
		}

		void IDisposable.Dispose() {

			DataContext = null;
			this.DeepDispose();
		}

		/// <summary>
		/// Shows the dialog after its before-show step (the window base has no such hook).
		/// </summary>
		public new bool? ShowDialog() {
			// Because this hides rather than overrides the base ShowDialog, a call made through a
			// base-typed reference skips BeforeShowDialog.
			BeforeShowDialog();
			return base.ShowDialog();
		}

		/// <summary>
		/// When categories are shown, the view model is rebuilt a second time, carrying over the
		/// system-attribute check state and the CanNotOk names; the first category is selected, or
		/// null if there are none.
		/// </summary>
		protected void BeforeShowDialog() {

			if(_option.HideCategory) {

				ctlListPanel.Visibility = System.Windows.Visibility.Collapsed;
			}
			else {

				_reload_view_model();
			}

			ctlSortCheck.Visibility = System.Windows.Visibility.Collapsed;

			_view_model.SelectedCategory = _view_model.Categories.FirstOrDefault();
		}

		protected override void OnClosed(EventArgs e) {

			base.OnClosed(e);
		}

		void ctlAttributes_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e) {

			// Going through the routed OK command means CommandBinding_CanOK gates the
			// double-click.
			RenranoUI.Commands.OK.Execute(null, this);
		}

		void ctlAttributes_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {

			if(e.Key == Key.Return) {

				// Return calls the OK handler directly, so it bypasses the CanOK check that the
				// double-click goes through.
				CommandBinding_DoOK(this, null);
			}
		}

		/// <summary>
		/// CanExecute stays at its default (false) until a view model exists.
		/// </summary>
		void CommandBinding_CanEdit(object sender, CanExecuteRoutedEventArgs e) {

			if(_view_model == null) {

				return;
			}

			e.CanExecute = true;
		}

		void CommandBinding_DoEdit(object sender, ExecutedRoutedEventArgs e) {

			using(var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateLibrarySettingDialog((System.Windows.Application.Current as IRenranoApplication).IRenranoWindow,
				AbstractSettingDialog_SettingType.LibraryAttribute)) {

				if(dialog.ShowDialog() == true) {

					// Selection is cleared before the categories are emptied, so it never points
					// at a removed category.
					_view_model.SelectedCategory = null;

					// A fresh view model is loaded only to copy its categories into the existing
					// one, so DataContext and its bindings keep the same object.
					var viewModel = RenranoUI.LibraryAttributeViewModel.LoadViewFromEdit(_option);

					_view_model.Categories.Clear();

					foreach(var item in viewModel.Categories) {

						_view_model.Categories.Add(item);
					}

					_view_model.SelectDefaultCategory();
				}
			}
		}

		void CommandBinding_CanSelectAll(object sender, CanExecuteRoutedEventArgs e) {

			e.CanExecute = true;
		}

		void CommandBinding_DoSelectAll(object sender, ExecutedRoutedEventArgs e) {

			var view = ViewModel.AttributesView;
			if(view is null) {

				return;
			}

			// Only items that pass the current filter are in the view, so hidden attributes keep
			// their state.
			var attributes = view.Cast<object>().OfType<RenranoUI.Attribute>().ToList();

			if(attributes.Count == 0) {

				return;
			}

			// Toggles the whole visible set: with 3 items and 1 unselected, all become selected;
			// with all 3 selected, all become unselected.
			var select = attributes.Any(a => !a.IsSelected);

			foreach(var item in attributes) {

				item.IsSelected = select;
			}
			ctlAttributes.Focus();
		}

		void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {

			// Without a selected attribute, nothing below runs, so even pending deletions cannot
			// enable OK.
			if(_view_model.SelectedAttribute == null) {
				return;
			}

			foreach(var item in _view_model.Attributes) {

				if(item.IsSelected == false && item.IsUpdated == false) {

					continue;
				}

				e.CanExecute = true;
				break;
			}

			// Deleted attributes alone enable OK, even when no item is selected or updated.
			if(0 < _view_model.DeletedAttributes.Count()) {

				e.CanExecute = true;
			}
		}

		void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {

			var attr = _view_model.SelectedAttribute;
			if(attr != null) {

				// The check is on the highlighted attribute's name, not on the checked items; the
				// dialog stays open after the message.
				if(_view_model.CanNotOkAttributes.Contains(_view_model.SelectedAttribute.Name)) {

					MessageDialog.Show(LM.GetResource(LM.Message.SelectAttribute_StandardAttribute),
						MessageDialog_CaptionType.Information);
					return;
				}
			}

			// Both saves happen before DialogResult is set, since setting it closes the window.
			_view_model.Save();

			_view_model.SaveUI();

			this.DialogResult = true;
		}

		void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {

			e.CanExecute = true;
		}

		void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {

			this.DialogResult = false;
		}

		/// <summary>
		/// Acceptance goes only through the OK command handlers, not through this override.
		/// </summary>
		public override bool DoOk() {

			return false;
		}

		public override bool DoCancel() {

			// Routes through the Cancel command instead of closing directly.
			RenranoUI.Commands.Cancel.Execute(null, this);

			return false;
		}


		void _ctlfilter_lostfocus(object sender, System.Windows.RoutedEventArgs e) {

			_dofilter();
		}

		void _ctlfilter_keydown(object sender, System.Windows.Input.KeyEventArgs e) {

			if(e.Key == Key.Return) {

				_dofilter();
			}
		}

		void _dofilter() {

			// 前回フィルター文字列と同じならばフィルタし直さない
			if(ctlFilter.Text == _now_filter_text) {

				return;
			}

			// An emptied box becomes "*", so every attribute with a non-empty export name passes,
			// and "*" is then remembered as the current filter text.
			if(ctlFilter.Text.IsEmpty()) {

				ctlFilter.Text = "*";
			}

			_search_engine = new SearchEngine(ctlFilter.Text, false, true, false);

			var cv = ViewModel.AttributesView;
			if(cv != null) {

				// The predicate reads _search_engine each time it runs, so the engine must be
				// replaced before the filter is assigned.
				cv.Filter = _text_filter;
			}

			_now_filter_text = ctlFilter.Text;
		}

		bool _text_filter(object item) {

			// Matching uses the export form of the view name, not the raw Name; an attribute whose
			// export name is empty never matches, even under "*".
			var export_name = DA.ConvertAttributeNameToExport(DA.ToViewName((item as RenranoUI.Attribute).Name));

			if(export_name.IsEmpty() == false &&
				_search_engine.IsHit(export_name) == true) {

				return true;
			}

			return false;
		}

		/// <summary>
		/// Joins with CRLF the defined attributes present in the view model, followed by the
		/// non-defined names from the default setting; any exception yields null. Example: view
		/// holds defined A, default setting holds X and defined B, result "A\r\nX".
		/// </summary>
		string _make_default_attrs() {

			try {

				//============================================================
				// 定義済属性
				//============================================================
				var attrs = new List<string>();
				foreach(var item in _view_model.Attributes) {

					if(DA.Dictionary.Keys.Contains(item.Name) == false) {

						continue;
					}

					attrs.Add(item.Name);
				}

				//============================================================
				// 標準設定に含まれる属性
				//============================================================
				using(DefaultIO.CreateSQLite()) {

					var sdefault = DataSettings.GetDefaultSetting();
					if(sdefault != null) {

						foreach(var item in sdefault.Attributes) {

							//------------------------------------------------------------
							// 定義済み属性は除く
							//------------------------------------------------------------
							if(DA.Dictionary.Keys.Contains(item.Name)) {

								continue;
							}

							attrs.Add(item.Name);
						}
					}
				}

				return string.Join("\r\n", attrs.ToArray());
			}
			catch {
			}

			return null;
		}

		void _reload_view_model() {

			// Defaults to false, so the first build also gets an explicit false for the
			// system-attribute check.
			bool? ischeck = false;

			// 表示状態の保存
			if(_view_model != null) {

				ischeck = _view_model.IsCheckedSystemAttributeShowing;
			}

			// 調整済属性の画面の保存
			var cannot_ok_attributes = _view_model != null ? _view_model.CanNotOkAttributes.ToArray() : new string[] { };

			// ビューモデルをリロードする
			_view_model = RenranoUI.LibraryAttributeViewModel.ReloadView(_option);

			_view_model.VisibleCannotOkAttribute = false;

			if(ischeck.HasValue) {

				_view_model.IsCheckedSystemAttributeShowing = ischeck.Value;
			}

			// 調整済属性の再設定
			foreach(var item in cannot_ok_attributes) {

				_view_model.CanNotOkAttributes.Add(item);
				if(item == DA.NoMount.ToString()) {

					_view_model.CanNotOkAttributes.Add(DA.ExportBom.ToString());
				}
				else if(item == DA.MechanismElement.ToString()) {

					_view_model.CanNotOkAttributes.Add(DA.ExportNet.ToString());
				}
			}

			_view_model.AttributesView.Refresh();

			this.DataContext = _view_model;
		}

		/// <summary>
		/// Tries an exact name match first, then a case-insensitive one; with no match, the current
		/// selection is left as it was.
		/// </summary>
		public void SetDefaultAttribute(string attr_name) {

			if(_view_model == null) {

				return;
			}

			foreach(var item in _view_model.Attributes.Tap()) {

				if(item.Name != attr_name) {

					continue;
				}

				_view_model.SelectedAttribute = item;
				return;
			}

			foreach(var item in _view_model.Attributes.Tap()) {

				if(string.Compare(item.Name, attr_name, true) != 0) {

					continue;
				}

				_view_model.SelectedAttribute = item;
				return;
			}
		}
	}
}
