/*
 * Adapts the shared rule-check result panel to a ListView that a subclass supplies. Selection,
 * visible items, CSV export and row selection are all read from or applied to that list.
 * _add_list_listner creates the GridViewSortHelper and hooks the double-click, selection-change
 * and key handlers, and _remove_list_listner unhooks them. The helper is created in
 * _add_list_listner, so that method must run before ReSetLastSort is called. The Delete, Return
 * and F5 keys map to the delete command, the enter command and a view-model refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace Renrano.UI.RuleCheck {
    public abstract class AbstractRuleCheckListResultPanel : AbstractRuleCheckResultPanel {
        private GridViewSortHelper _sort_collector;

        protected abstract ListView List { get; }

        /// <summary>
        /// Returns no filter. The result window builds the PCB view model from this value.
        /// </summary>
        public override Func<AbstractRcErrorDataView, bool> AnyFilter => null;

        public override void ReSetLastSort() {
            _sort_collector.ReSetLastSort();
        }

        /// <summary>
        /// Clears the selection and leaves exactly one key handler attached.
        /// </summary>
        protected override void _clear_slected_list() {
            List.SelectedItems.Clear();
            // Removing the handler before adding it prevents a duplicate subscription when this
            // runs more than once or after _add_list_listner.
            List.KeyDown -= _event_keydown;
            List.KeyDown += _event_keydown;
        }

        private void _event_keydown(object sender, KeyEventArgs e) {
            try {
                switch (e.Key) {
                    case Key.Delete:
                        _command_binding_do_del(this, null);
                        break;
                    case Key.Return:
                        _command_binding_do_enter(this, null);
                        break;
                    case Key.F5:
                        ViewModel.Refresh();
                        break;
                }
            }
            catch (Exception exp) {
                // An exception from a command or from the refresh is shown as a message instead of
                // escaping the key event.
                ExceptionTool.Trap_ShowMessage(exp);
            }
        }

        protected override void _select_list_item(AbstractRcErrorDataView view) {
            // Scrolling first realizes the row's container under virtualization. If
            // ContainerFromItem still returns null, the item stays unselected.
            List.ScrollIntoView(view);
            if(List.ItemContainerGenerator.ContainerFromItem(view) is ListViewItem item) {
                item.IsSelected = true;
            }
        }

        /// <summary>
        /// Builds a CSV builder from the configured CSV settings, fills it with the list view's
        /// contents and writes it to path. The bool result comes from ExportCSVFile.
        /// </summary>
        protected override bool _export_csv_file(string path) => Data.Serialize.Config.AbstractConfig.CSVSettingConfig.CreateCSVBuilder().Let((it) => {
            WpfUtility.ListViewContentToCsvFormat(this.List, it);
            return it;
        }).ExportCSVFile(path);

        protected override AbstractRcErrorDataView _get_selected_list_item() => List.SelectedItem as AbstractRcErrorDataView;

        protected override AbstractRcErrorDataView _get_selected_list_item_by_list(SelectionChangedEventArgs e) {
            var view = this.List as ListViewEx;
            if(view is null) Utility.Debug.Setting.Break();
            return view.GetSelectedFocusItem<AbstractRcErrorDataView>(e);
        }

        protected override IEnumerable<AbstractRcErrorDataView> _get_selected_list_items() => this.List.SelectedItems.OfType<AbstractRcErrorDataView>();

        protected override IEnumerable<AbstractRcErrorDataView> _get_all_visible_list_items() => this.List.Items.OfType<AbstractRcErrorDataView>();

        protected override bool _any_list_items() => this.List.Items.Count > 0;

        protected override void _add_list_listner() {
            _sort_collector = new GridViewSortHelper(List);
            _sort_collector.AutoRegistHandler();

            List.MouseDoubleClick += _event_mouse_double_click;
            List.SelectionChanged += _event_selection_changed_by_list;

            List.KeyDown += _event_keydown;
        }

        protected override void _remove_list_listner() {
            List.MouseDoubleClick -= _event_mouse_double_click;
            List.SelectionChanged -= _event_selection_changed_by_list;

            List.KeyDown -= _event_keydown;
        }

        /// <summary>
        /// Does nothing here. Column sorting for this list goes through the GridViewSortHelper
        /// attached in _add_list_listner.
        /// </summary>
        protected override void _execute_sort_and_filter() {
        }
    }
}
