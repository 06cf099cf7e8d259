/*
 * This class wires WPF command handlers for a library editing panel whose DataContext is an
 * EditLibraryViewModel. The CanExecute handlers enable a command only when the model is editable
 * and the selection allows it, checking footprint groups marked UnUse, the IsZeus flag and the
 * items selected in each tab. The add handler opens EditLibrarySelectEntityDialog with views
 * chosen from the command parameter or from the selected tree node, adds what the user picked and
 * focuses the first new tree node. The delete handlers first pick a mode string through
 * _current_copy_peste_mode and then hand off to a handler for each item type. Those handlers ask
 * for Yes/No confirmation and make their changes inside library.CreateSection_Breathes().
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Resources;
using Renrano.Soap;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using LibraryHasAttribute = Renrano.UI.Dialog.PartsObjects.LibraryHasAttribute;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryViewModelPanel : Grid, IDisposable
    {
        /// <summary>
        /// Being static readonly, these arrays can be assigned only in a static initializer or the
        /// static constructor.
        /// </summary>
        private static readonly string[] AssignKeywords;
        private static readonly string[] AttributeKeywords;
        private static readonly string[] PinKeywords;
        private static readonly string[] PinElecHeaders;
        private static readonly string[] GateKeywords;
        private static readonly string[] FootprintKeywords;
        private static readonly string[] IpcFootprintKeywords;
        private static readonly string[] PartKeywords;
        private static readonly string[] LibraryKeywords;
        private static readonly string[] CategoryKeywords;
        private static readonly string[] AlternateKeywords;
        private static readonly string[] AttributeNameHeaders;
        private static readonly string[] AttributeValueHeaders;

        private bool                         isRefreshPending      ;
        private GridViewSortHelper[]         sortHelpers ;
        private GridViewSortHelper           activeSortHelper;
        private long                         conditionPending;
        private long                         lastSelectionStamp;
        private bool                         isInitialized;

        public static readonly DependencyProperty OptionProperty;

        /// <summary>
        /// Comparer for sorting attribute names: names found in new_attribute_names sort after all
        /// other names, and names in the same group keep the order of their own list. Example: new
        /// = [c] and library = [a, b]; comparing c with a returns 1, so c goes last, and comparing
        /// b with a returns 1 because index 1 &gt; 0. A name in neither list has IndexOf -1, so it
        /// sorts before every listed library name, and two such names compare as 0.
        /// </summary>
        public static int CompareAttributeNames(IList<string> new_attribute_names, IList<string> library_attribute_names, string x, string y)
        {
            // Contains and IndexOf are linear scans, so each comparison costs time in proportion
            // to the list lengths.
            bool x_is_new = new_attribute_names.Contains(x);
            bool y_is_new = new_attribute_names.Contains(y);
            // Only one name is new, so group membership alone decides the order.
            if (x_is_new != y_is_new)
                return x_is_new ? 1 : -1;

            // Both names are in the same group, so their positions are compared within that
            // group's list.
            IList<string> names = x_is_new ? new_attribute_names : library_attribute_names;
            // Equal positions return 0.
            if (names.IndexOf(x) < names.IndexOf(y))
                return -1;
            else if (names.IndexOf(x) == names.IndexOf(y))
                return 0;
            else
                return 1;
        }

        #region CommandBinding : ライブラリ共用

        /// <summary>
        /// どんなコマンドでも使用可能であることをマークします。
        /// </summary>
        private void _commandbinding_can_any(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enables the command unconditionally, without checking the DataContext or
            // editability.
            e.CanExecute = true;
        }

        /// <summary>
        /// Enables Add only when the model is editable and no footprint group involved in the
        /// selection is marked UnUse. Each early return leaves CanExecute at its default false.
        /// </summary>
        private void _commandbinding_can_add(object sender, CanExecuteRoutedEventArgs e)
        {
            // Any other DataContext, including null, leaves the command disabled.
            if (!(DataContext is EditLibraryViewModel library))
                return;
            if (!library.IsEditable)
                return;

            // A directly selected group that is marked UnUse blocks adding.
            if (library.SelectedFootprintGroup is not null && library.SelectedFootprintGroup.UnUse)
                return;
            // For a selected footprint, the group above it in the tree is found through GetParent.
            // A footprint with no such parent does not block adding.
            if (library.SelectedFootPrint is not null && library.SelectedFootPrint.GetParent<LibraryHasFootprintGroup>() is { } footprintgroup)
            {
                if (footprintgroup.UnUse)
                    return;
            }
            // The same parent-group rule applies to a selected IPC footprint.
            if (library.SelectedIPCFootPrint is not null && library.SelectedIPCFootPrint.GetParent<LibraryHasFootprintGroup>() is { } footprintgroup2)
            {
                if (footprintgroup2.UnUse)
                    return;
            }
            e.CanExecute = true;
        }

        /// <summary> 追加を行います。</summary>
        private void _commandbinding_do_add(object sender, ExecutedRoutedEventArgs e)
        {
            // Does nothing if the DataContext is not an EditLibraryViewModel.
            if (!(DataContext is EditLibraryViewModel library))
                return;

            // Any exception from the dialog or the add is caught here and shown to the user, so it
            // does not reach the command system.
            try
            {
                // The whole dialog session, including the add, runs inside this section. The
                // section is disposed only after the dialog is disposed.
                using (PartsCcm2IO.CreateSectionUseLatest())
                {
                    using (EditLibrarySelectEntityDialog dialog = new EditLibrarySelectEntityDialog())
                    {
                        //シンボルダイアログが開いた状態で他の子ダイアログを呼ぶと、簡易シンボルが再生成され
                        //開いたときに表示しているシンボルと、絞り込み結果のシンボルが異なる場合がある
                        foreach (var search_impl in dialog.ViewModel.SearchImpls)
                            search_impl.DeactivateSearch();

                        // A non-empty parameter, such as "ipc" from the IPC footprint shortcut, is
                        // used as given, and the selection-based choice below is skipped.
                        string new_icon = e.Parameter.ToStringOrEmpty();

                        if (String_.IsEmpty(new_icon))
                        {
                            // The type tests run top to bottom and the first match wins. An
                            // unmatched selection, including no selection, falls through to
                            // "symbol".
                            if (ctlTree.SelectedItem is LibraryHasGateBundleSymbolGroup or LibraryHasGateBundle)
                            {
                                new_icon = "gate_swap";
                            }
                            else if (ctlTree.SelectedItem is LibraryHasSymbolGroup or LibraryHasGate)
                            {
                                new_icon = "symbol_group";
                            }
                            else if (ctlTree.SelectedItem is LibraryHasShadow lhs)
                            {
                                // アイコンの情報を使っている
                                new_icon = lhs.Icon;
                            }
                            else if (ctlTree.SelectedItem is LibraryHasFootPrint)
                            {
                                new_icon = "file";
                            }
                            else if (ctlTree.SelectedItem is LibraryHasIPCFootPrint)
                            {
                                new_icon = "ipc";
                            }
                            else if (ctlTree.SelectedItem is LibraryHasFootprintGroup)
                            {
                                new_icon = "file";
                            }
                            else
                            {
                                new_icon = "symbol";
                            }
                        }

                        // In symbol-only mode, "symbol" becomes "symbol_only" and "gate_swap"
                        // becomes "gate_only". Every other icon, including "file" and "ipc",
                        // becomes "symbolgroup_only".
                        if (library.IsAssignSymbolOnly)
                        {
                            if (new_icon == "symbol")
                                new_icon = "symbol_only";
                            else if (new_icon == "gate_swap")
                                new_icon = "gate_only";
                            else
                                new_icon = "symbolgroup_only";
                        }
                        else if (library.IsAssignFootprintOnly)
                        {
                            // フットプリントだけの場合OKでアイコンはファイルで決め打ち
                            new_icon = "file_only";
                        }

                        // All views are registered before LoadUI. "ip" is always added, "cat" only
                        // outside Zeus mode, and "preview" in either assign-only mode.
                        dialog.ViewModel.SetView(new_icon);
                        dialog.ViewModel.SetView("ip");
                        if (!library.IsZeus)
                            dialog.ViewModel.SetView("cat");
                        if (library.IsAssignFootprintOnly || library.IsAssignSymbolOnly)
                            dialog.ViewModel.SetView("preview");
                        dialog.ViewModel.LoadUI();

                        // Searches are reactivated only after LoadUI. This pairs with the
                        // deactivation done when the dialog was created.
                        foreach (var search_impl in dialog.ViewModel.SearchImpls)
                            search_impl.ActivateSearch();

                        // ShowDialog returns a nullable bool. Only an explicit true adds anything;
                        // false or null closes without changes.
                        if (dialog.ShowDialog() == true)
                        {
                            using (library.CreateSection_Breathes())
                            {
                                // A snapshot of every existing tree object, so the objects added
                                // by AddObject can be found by set difference afterwards.
                                HashSet<TreeViewItemModel> olds = new HashSet<TreeViewItemModel>(library.Tree.GetAllObjects());

                                // In Zeus mode AddObject runs in a nested latest section.
                                // Otherwise latest is null, which a using statement accepts and
                                // does not dispose.
                                IDisposable latest = library.IsZeus ? PartsCcm2IO.CreateSectionUseLatest() : null;
                                using (latest)
                                {
                                    library.AddObject(dialog.ViewModel);
                                }

                                // Focuses the first new object in GetAllObjects order. If the add
                                // produced no new tree object, focus is left unchanged.
                                foreach (TreeViewItemModel item in library.Tree.GetAllObjects())
                                {
                                    if (!olds.Contains(item))
                                    {
                                        _focus(item);
                                        break;
                                    }
                                }

                                // After an accepted add, ActivatedFootPrint is raised on this
                                // panel with a default parameter.
                                Commands.ActivatedFootPrint.Execute(default, this);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// The shortcut handlers below re-raise Commands.Add on this panel with a fixed icon
        /// parameter, so _commandbinding_do_add skips its choice based on the selected tree node.
        /// </summary>
        private void _commandbinding_do_add_libraryhassymbolgroup(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.Add.Execute("symbol_group", this);
        }

        private void _commandbinding_do_add_libraryhasgate(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.Add.Execute("symbol", this);
        }

        private void _commandbinding_doadd_libraryhasfootprint(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.Add.Execute("file", this);
        }

        private void _commandbinding_doadd_libraryhasipcfootprint(object sender, ExecutedRoutedEventArgs e)
        {
            Commands.Add.Execute("ipc", this);
        }

        /// <summary>
        /// 削除が有効の場合は true に設定します。それ以外は false に設定します。
        /// </summary>
        private void _commandbinding_can_del(object sender, CanExecuteRoutedEventArgs e)
        {
            // Enables Delete based on the mode string returned for the parameter. Every path that
            // returns before setting CanExecute leaves Delete disabled.
            EditLibraryViewModel library = DataContext as EditLibraryViewModel;
            if (library == null)
                return;
            if (!library.IsEditable)
                return;

            switch (_current_copy_peste_mode(e.Parameter))
            {
                // "ap" mode judges the selected tree node.
                case "ap":

                    switch (ctlTree.SelectedItem)
                    {
                        // Symbol groups, gates and gate bundles are deletable only in Zeus mode.
                        // The return skips the shared enable at the end of this case.
                        case LibraryHasSymbolGroup:
                        case LibraryHasGate:
                        case LibraryHasGateBundle:
                            if (library.IsZeus)
                                e.CanExecute = true;
                            return;

                        // A footprint is deletable unless its parent group is UnUse. A missing
                        // parent counts as not UnUse because of ?? false.
                        case LibraryHasFootPrint lhfp:
                            if (lhfp.GetParent<LibraryHasFootprintGroup>()?.UnUse ?? false)
                                return;
                            break;
                        case LibraryHasIPCFootPrint lhfp:
                            if (lhfp.GetParent<LibraryHasFootprintGroup>()?.UnUse ?? false)
                                return;
                            break;

                        // Any other tree selection, including none, cannot be deleted.
                        default:
                            return;
                    }

                    e.CanExecute = true;
                    return;

                case "attribute":
                    // Enabled only when the attribute tab returns a non-null selection with at
                    // least one item.
                    if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute) is var ai && ai is { Count: > 0 })
                        e.CanExecute = true;
                    return;

                case "pin":
                    // Pin rows can be deleted only in Zeus mode, in addition to having a
                    // selection.
                    if (library.IsZeus == false)
                        return;
                    if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Pin) is var ap && ap is { Count: > 0 })
                        e.CanExecute = true;
                    return;

                case "pinassign":
                    if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.PinAssign) is var asigns && asigns is { Count: > 0 })
                        e.CanExecute = true;
                    return;

                case "pinswap":
                    // A null selection list and an empty one both leave the command disabled.
                    if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Swap) is { } swaps)
                        if (0 < swaps.Count)
                            e.CanExecute = true;
                    return;

                default:
                    return;
            }
        }

        private void _commandbinding_do_del(object sender, ExecutedRoutedEventArgs e)
        {
            // Executes Delete by sending the same mode string used by _commandbinding_can_del to
            // one handler per target.
            EditLibraryViewModel library = DataContext as EditLibraryViewModel;
            if (library == null)
                return;

            switch (_current_copy_peste_mode(e.Parameter))
            {
                case "ap":
                    // These type checks form one chain. Only the handler that matches the
                    // selected item's type runs.
                    if (ctlTree.SelectedItem is LibraryHasSymbolGroup)
                        _commandbinding_do_del_libraryhassymbolgroup(sender, e);
                    else if (ctlTree.SelectedItem is LibraryHasGate)
                        _commandbinding_do_del_libraryhasgate(sender, e);
                    else if (ctlTree.SelectedItem is LibraryHasGateBundle)
                        _commandbinding_do_del_library_has_gate_bundle(sender, e);
                    else if (ctlTree.SelectedItem is LibraryHasFootPrint)
                        _commandbinding_do_del_libraryhasfootprint(sender, e);
                    else if (ctlTree.SelectedItem is LibraryHasIPCFootPrint)
                        _commandbinding_do_del_libraryhasipcfootprint(sender, e);
                    return;

                case "attribute":
                    // Tab-based deletions go to handlers that act on the rows selected in the
                    // matching tab.
                    _commandbinding_do_del_attribute(sender, e);
                    return;

                case "pin":
                    _commandbinding_do_del_pin(sender, e);
                    return;

                case "pinassign":
                    _commandbinding_do_del_pinassign(sender, e);
                    return;

                case "pinswap":
                    _commandbinding_do_del_pinswap(sender, e);
                    return;

                default:
                    return;
            }
        }

        /// <summary>
        /// Asks for confirmation first. A No answer leaves the library untouched.
        /// </summary>
        private void _commandbinding_do_del_libraryhassymbolgroup(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.Delete_Object_Message), MessageDialog_CaptionType.None, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;

            var lib_hassymbol_group = ctlTree.SelectedItem as LibraryHasSymbolGroup;
            _delete_libraryhassymbolgroup(lib_hassymbol_group);
        }

        /// <summary>
        /// Removes a symbol group together with the attributes tied only to it, and its pins when
        /// no other group depends on them. It shows no prompt itself, so callers confirm
        /// beforehand. It is also called after the last bundle of a gate bundle group is deleted.
        /// </summary>
        private void _delete_libraryhassymbolgroup(LibraryHasSymbolGroup group)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            // This flag decides whether the group's pins are removed from library.Pins. It turns
            // false once a pin is assigned (by gate or pin number) both in another group and in
            // this group.
            bool result = true;

            // ピンのアサインデータはリードピンデータを参照しているので、
            // 削除対象グループのリードピンデータが
            // シンボルグループ（削除対象以外）からアサインデータを持たれているかをチェック
            // アサインデータを持たれている場合ピンの削除不可

            // ItemsControlではないので、Items使う
            foreach (LibraryHasSymbolGroup item in library.Tree.Items.OfType<LibraryHasSymbolGroup>())
            {
                // The group being deleted is skipped, because only references from the remaining
                // groups count.
                if (item == group)
                    continue;

                // Example: another group assigns pin P to gate "A", and this group assigns P to
                // pin number "1". Both assignments are non-empty, so result becomes false and no
                // pins are removed.
                foreach (var pair in item.GetLibraryHasPinAndLibraryHasPinAssigns())
                {
                    var lha = pair.Type2;
                    if (String_.IsEmpty(lha.AssignGate) && String_.IsEmpty(lha.AssignPinNumber))
                        continue;
                    var current_lha = group.GetAssignPin(pair.Type1);
                    // A null result means this group has no assignment for that pin, so it does
                    // not conflict.
                    if (current_lha is null)
                        continue;
                    if (String_.IsEmpty(current_lha.AssignGate) && String_.IsEmpty(current_lha.AssignPinNumber))
                        continue;
                    result = false;
                    // The break leaves only the inner loop, but result stays false from then on.
                    break;
                }
            }


            // Collects the symbol QIDs still used by the remaining groups. The set starts with
            // string.Empty, so attributes whose QID is empty are never selected for removal.
            HashSet<string> symbol_qids = new HashSet<string> { string.Empty };
            foreach (LibraryHasSymbolGroup item in library.Tree.Items.OfType<LibraryHasSymbolGroup>())
            {
                if (item == group)
                    continue;
                foreach (var gate in item.GetAllGates())
                {
                    // Each gate in every remaining group adds the QID of its symbol path,
                    // converted to a string through ValueObject<string>.
                    var QID = gate.SymbolPath.PathToQID();
                    symbol_qids.Add((string)(ValueObject<string>)QID);
                }
            }

            // ここでQIDの属性を見てしまうと使い回しも壊れるので、リストを見る
            var attributes = library.GetAllAttributes().Where(attribute => !symbol_qids.Contains(attribute.QID)).ToList();

            // The pin, attribute and tree removals all happen inside one section.
            using (library.CreateSection_Breathes())
            {
                if (result)
                {
                    // The pins are copied with ToArray before any removal, so removing from
                    // library.Pins does not affect the sequence being iterated.
                    foreach (LibraryHasPin lhp in group.GetLibraryHasPinAndLibraryHasPinAssigns().Type1s().ToArray())
                        library.Pins.Remove(lhp);
                }
                foreach (LibraryHasAttribute attribute in attributes)
                    library.Attributes.Remove(attribute);

                library.Tree.IsSelected = true;
                library.Tree.Items.Remove(group);
                library.Tree.IsSelected = true;

                // The view is refreshed after the removal so the tree display matches the changed
                // Items collection.
                library.Tree.ItemsView.Refresh();

                // Conditions are recomputed last, after the tree and collections have been
                // updated.
                _re_condition();
            }
        }

        /// <summary>
        /// Deletes the selected gate after confirmation. Nothing happens if the selection is not a
        /// gate.
        /// </summary>
        private void _commandbinding_do_del_libraryhasgate(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            var lib_hasgate = ctlTree.SelectedItem as LibraryHasGate;
            if (lib_hasgate == null)
                return;

            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.Delete_Object_Message), MessageDialog_CaptionType.None, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;

            // The node to focus next is worked out before deletion, while the gate is still in
            // TreeItems.
            TreeViewItemModel after_focused = TreeViewItemModel.GetDeleteAfterFocusedObject(library.TreeItems, lib_hasgate);
            using (library.CreateSection_Breathes())
            {
                // Only a successful DeleteObject raises the "DeleteGate" notification and moves
                // focus.
                if (library.DeleteObject(lib_hasgate))
                {
                    library.OnPropertyChanged("DeleteGate");
                    this._focus(after_focused);
                }
            }
        }

        /// <summary> LibraryHasGateBundleを削除します </summary>
        private void _commandbinding_do_del_library_has_gate_bundle(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            if (ctlTree.SelectedItem is not LibraryHasGateBundle lib_has_gate_bundle)
                return;

            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.Delete_Object_Message), MessageDialog_CaptionType.None, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;

            TreeViewItemModel after_focused = TreeViewItemModel.GetDeleteAfterFocusedObject(library.TreeItems, lib_has_gate_bundle);
            using (library.CreateSection_Breathes())
            {
                // The parent group is read before deletion, while the bundle is still attached to
                // it.
                LibraryHasGateBundleSymbolGroup parent_group = lib_has_gate_bundle.GetParent<LibraryHasGateBundleSymbolGroup>();

                if (library.DeleteObject(lib_has_gate_bundle))
                {
                    // If this was the group's last bundle, the whole group is removed without a
                    // second prompt. The return skips the "DeleteGateSwap" notification and the
                    // focus change. _delete_libraryhassymbolgroup opens its own section, nested
                    // inside this one.
                    if (parent_group is { Items.Count: 0 })
                    {
                        _delete_libraryhassymbolgroup(parent_group);
                        return;
                    }

                    library.OnPropertyChanged("DeleteGateSwap");
                    this._focus(after_focused);
                }
            }
        }

        /// <summary>
        /// Deletes the selected footprint after confirmation and then recomputes conditions before
        /// moving focus.
        /// </summary>
        private void _commandbinding_do_del_libraryhasfootprint(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            var lib_hasfootprint = ctlTree.SelectedItem as LibraryHasFootPrint;
            if (lib_hasfootprint == null)
                return;

            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.Delete_Object_Message), MessageDialog_CaptionType.None, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;

            // Computed before deletion for the same reason as in the gate handler.
            TreeViewItemModel after_focused = TreeViewItemModel.GetDeleteAfterFocusedObject(library.TreeItems, lib_hasfootprint);
            using (library.CreateSection_Breathes())
            {
                if (library.DeleteObject(lib_hasfootprint))
                {
                    _re_condition();
                    this._focus(after_focused);
                }
            }
        }

        /// <summary>
        /// Deletes the selected IPC footprint in the same way as a normal footprint.
        /// </summary>
        private void _commandbinding_do_del_libraryhasipcfootprint(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel library))
                return;

            var lib_hasipcfootprint = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
            if (lib_hasipcfootprint == null)
                return;

            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.Delete_Object_Message), MessageDialog_CaptionType.None, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                return;

            TreeViewItemModel after_focused = TreeViewItemModel.GetDeleteAfterFocusedObject(library.TreeItems, lib_hasipcfootprint);
            using (library.CreateSection_Breathes())
            {
                if (library.DeleteObject(lib_hasipcfootprint))
                {
                    _re_condition();
                    this._focus(after_focused);
                }
            }
        }

        /// <summary>
        /// Add Attribute depends only on editability. It does not check the selection.
        /// </summary>
        private void _commandbinding_can_add_attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel library = this.DataContext as EditLibraryViewModel;
            if (library == null)
                return;
            if (!library.IsEditable)
                return;

            e.CanExecute = true;
        }

        #endregion
    }
}
