/*
 * Code-behind for a list panel of library items and their footprint assignments, bound to an
 * AssignFootPrintViewModel. It rebuilds the attribute columns of ColumnGridView when the panel
 * loads and whenever the view model's Columns collection changes. It also copies the list's
 * selection into the view model's selected item and footprint-group properties. The Delete key on
 * the list runs the view model's UnAssignCommand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Data;
using System.Windows.Input;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog.AssignFootprint;

using Renrano.Utility;

namespace Renrano.UI.Dialog {
	/// <summary>
	/// FootprintListPanel.xaml の相互作用ロジック
	/// </summary>
	public partial class FootprintListPanel : AbstractFootprintListPanel {
		/// <summary>
		/// _vm is assigned before the subscriptions are made because _refresh_columns reads it.
		/// </summary>
		public FootprintListPanel(AssignFootPrintViewModel vm) {
			InitializeComponent();

			_vm = vm;
			this.DataContext = vm;
			ctlList.InputBindings.Add(new InputBinding(_vm.UnAssignCommand, new KeyGesture(Key.Delete)));

			// Any add, remove or reorder in Columns triggers a full rebuild of the attribute
			// columns, not an incremental update.
			_vm.Columns.CollectionChangedAsObservable().Subscribe((_) => _refresh_columns());
			Loaded += (s, e) => _refresh_columns();
		}

		public override AbstractFootprintListPanel CreateFootprintAssignListPanel(AssignFootPrintViewModel vm) {
			return new FootprintListPanel(vm);
		}

		#region 並び替え&絞り込み処理

		protected override void _execute_sort_and_filter() {

		}

		#endregion

		#region 表示列を更新する

		/// <summary>
		/// 表示列を更新する
		/// </summary>
		private void _refresh_columns() {
			if (_vm != null) {
				//ItemSource を Cleear すると動作が重いので
				ctlList.SelectedItem = null;

				try {
					// Columns are removed from the end, so on a rebuild the attribute columns
					// added last time are dropped before the current set is appended.
					while (this.ColumnGridView.Columns.Count > 6) {//名称 - カラムの位置までをkeep
						this.ColumnGridView.Columns.Remove(this.ColumnGridView.Columns.Last());
					}
					//属性列を挿入
					for (int i = 0; i < _vm.Columns.Count; i++) {
						var column = _vm.Columns[i];
						// The binding has no Path, so the converter receives the whole row item
						// and uses ColumnKey to pick which attribute value to show.
						var binding = new Binding() {
							Converter = new AttributeValueConverter(),
							ConverterParameter = column.ColumnKey,
						};

						var header = new GridViewColumnHeader() {
							Content = column.ColumnText,
						};

						var column_obj = new GridViewColumn() {
							Header             = header,
							Width              = 120,
							DisplayMemberBinding = binding,
						};

						ColumnGridView.Columns.Add(column_obj);
					}
					System.GC.Collect();
				}catch (Exception exception) {
					// A failure while rebuilding is shown to the user instead of propagating, and
					// the item refresh below still runs.
					ExceptionTool.Trap_ShowMessage(exception);
				}
			}

			//他にもアクセスしているので！！
			ctlList.Items.Refresh();

		}
		#endregion

		#region Event Hundder

		#region ライブラリ一覧の選択変更

		/// <summary>
		/// ライブラリ一覧の選択変更（アイテム単位）
		/// ライブラリ一覧の選択変更（アイテム単位）
		/// </summary>
		private void _ctl_list_selection_changed(object sender, SelectionChangedEventArgs e) {
			_selection_changed();
		}

		private void _selection_changed() {
			// LastOrDefault yields null when nothing is selected, so SelectedListItem and
			// SelectedFootprintGroup become null and SelectedFootprintGroups becomes an empty
			// array.
			var selected_items = ( ctlList.SelectedItems.OfType<LibraryItem>().ToList() );
			_vm.SelectedListItem.Value = selected_items.LastOrDefault();
			// When _is_selected_top returns true, the top-side footprint groups of the selected
			// items are published, and the method returns before the bottom-side assignments.
			if (_is_selected_top()) {
				_vm.SelectedFootprintGroup.Value = selected_items.LastOrDefault()?.TopFootprints.Value;
				_vm.SelectedFootprintGroups.Value = selected_items.Select((LibraryItem item) => { return item.TopFootprints.Value; }).ToArray();
				return;
			}
			_vm.SelectedFootprintGroup.Value = selected_items.LastOrDefault()?.BottomFootprints.Value;
			_vm.SelectedFootprintGroups.Value = selected_items.Select((LibraryItem item) => { return item.BottomFootprints.Value; }).ToArray();
		}



		private bool _is_selected_top() {
			return true;
		}

		#endregion

		#endregion


	}
}
