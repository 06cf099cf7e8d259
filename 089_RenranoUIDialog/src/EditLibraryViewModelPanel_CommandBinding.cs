/*
 * Handles the routed command callbacks of the library editing panel: adding and deleting
 * attributes, adding and deleting pins, clearing pin assignments and pin swap values, and stepping
 * a gate to its next or previous alternate. Every handler first takes DataContext as an
 * EditLibraryViewModel and does nothing if it is not one. The can-execute handlers leave
 * CanExecute false unless the view model is editable and their own selection or state test passes.
 * The execute handlers make their changes inside a using block on
 * viewModel.CreateSection_Breathes(), read selections from ctlTab by tab type, and call
 * _re_preview after attribute and alternate changes.
 */
namespace Renrano.UI.Dialog {
    using Interface = Renrano.Interface;
    using Drawing = Renrano.Drawing;
    using Command = Renrano.Command;
    using Data = Renrano.Data;
    using Type = Renrano.Type;
    using UI = Renrano.UI;
    using Utility = Renrano.Utility;
    using Win32 = Renrano.Win32;
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using System.Reactive.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Threading;
    using Microsoft.Win32;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.Utility;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using static System.Renrano_;
    using Point = System.Windows.Point;

    public partial class EditLibraryViewModelPanel : Grid, IDisposable {
        /// <summary>
        /// Execute handler for adding attributes; the command parameter chooses between typing a
        /// name ("doAddAttribute") and picking attributes from a list dialog
        /// ("doAddAttribute_SelectType").
        /// </summary>
        private void _commandbinding_do_add_attribute(object sender, ExecutedRoutedEventArgs e) {
            var viewModel = DataContext as EditLibraryViewModel;
            if (viewModel == null) {
                return;
            }

            // A null parameter gives null here, and like any other unknown string it matches no
            // case, so nothing happens.
            switch (e.Parameter?.ToString()) {
            case "doAddAttribute":
                // 属性追加（直接入力指定）
                using (var dialog = new Utility.Dialog.InputDialog(System.Renrano_.Message(LM.Message.Label_44), System.Renrano_.Message(LM.String.ATTRIBUTENAME), Utility.Dialog.InputDialog.CanDoOkType.NotDefinitionedAttribute)) {
                    if (dialog.ShowDialog() == true) {
                        //同名の属性が既に存在する場合はリターン
                        if (viewModel.GetAttributesFromQID(null).Any(x => x.Name == dialog.Text)) {
                            return;
                        }

                        // The new attribute is appended at the end of Attributes with no value set
                        // here.
                        using (viewModel.CreateSection_Breathes()) {
                            viewModel.Attributes.Add(new LibraryHasAttribute(dialog.Text));
                        }
                        // The preview is refreshed only after the using section has been closed.
                        _re_preview();
                    }
                }
                break;
            case "doAddAttribute_SelectType":
                //属性追加（ダイアログから指定）
                using (var dialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option(false, false, false, false))) {
                    #region 特殊入力属性は「回路図配置側」を除き選択不可とする
                    // Every special input attribute name except the string form of PlacementSide
                    // is put into the dialog's CanNotOkAttributes list before the dialog is shown.
                    foreach (var attributeName in Data.LibraryAttributeSetting.SpecialInputAttributeNames) {
                        if (attributeName != Type.DefinitionedAttribute.PlacementSide.ToString()) {
                            dialog.ViewModel.CanNotOkAttributes.Add(attributeName);
                        }
                    }
                    #endregion

                    if (dialog.ShowDialog() == true) {
                        using (viewModel.CreateSection_Breathes()) {
                            // Each selected attribute is matched to an existing one by comparing
                            // ToViewName of both names rather than the raw names, so two raw names
                            // with the same view name count as one attribute; FirstOrDefault takes
                            // the first such match.
                            foreach (var attribute in ListViewItemModel.GetSelectedObjects<PartsObjects.Attribute>(dialog.ViewModel.Attributes)) {
                                var attributeInLibrary = viewModel.GetAttributesFromQID(null).Where(o => Type.DefinitionedAttribute.ToViewName(o.Name) == Type.DefinitionedAttribute.ToViewName(attribute.Name)).FirstOrDefault();
                                if (attributeInLibrary == null) {
                                    // An attribute with no match is appended with the dialog's
                                    // value, which may be empty.
                                    viewModel.Attributes.Add(new LibraryHasAttribute(attribute.Name) { Value = attribute.Value });
                                }
                                else {
                                    // 値が空の場合は値の更新をおこわない
                                    if (!string.IsNullOrEmpty(attribute.Value)) {
                                        var doUpdateValue = false;
                                        // An existing empty value is overwritten without asking;
                                        // when both values are non-empty the user is asked only if
                                        // they differ, and equal values leave everything as it is.
                                        if (string.IsNullOrEmpty(attributeInLibrary.Value)) {
                                            doUpdateValue = true;
                                        }
                                        else {
                                            string currentValue = attributeInLibrary.Value;
                                            string updateValue = attribute.Value;
                                            string attributeName = Type.DefinitionedAttribute.ToViewName(attribute.Name);
                                            if (currentValue != updateValue) {
                                                // The format arguments are the view name, the
                                                // current value and the new value in that order; for
                                                // example current "10k" and chosen "22k" ask once,
                                                // and Yes stores "22k" while No keeps "10k".
                                                if (MessageDialog.Show(string.Format(System.Renrano_.Message(LM.Message.HasOverwrittenLibraryAttribute), attributeName, currentValue, updateValue), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes) {
                                                    doUpdateValue = true;
                                                }
                                            }
                                        }
                                        if (doUpdateValue) {
                                            attributeInLibrary.Value = attribute.Value;
                                        }

                                    }
                                }
                            }
                            // This refresh runs before the optional reordering below, still inside
                            // the using section.
                            _re_preview();

                            //属性順を辞書順で並び替える
                            if (dialog.ViewModel.SortSelectedAttributes) {
                                // The names of the attributes selected in the dialog are collected
                                // in the dialog's order and passed to CompareAttributeNames
                                // together with the library's current name order.
                                var updateAttributeNames = new List<string>();
                                foreach (var attribute in ListViewItemModel.GetSelectedObjects<PartsObjects.Attribute>(dialog.ViewModel.Attributes)) {
                                    updateAttributeNames.Add(attribute.Name);
                                }

                                var libraryAttributes = new List<LibraryHasAttribute>();
                                var libraryAttributeNames = new List<string>();
                                // GetAllAttributes is copied into two parallel lists, so the name
                                // list keeps the order from before sorting while the attribute
                                // list is sorted.
                                foreach (var libraryAttribute in viewModel.GetAllAttributes()) {
                                    libraryAttributes.Add(libraryAttribute);
                                    libraryAttributeNames.Add(libraryAttribute.Name);
                                }

                                // List.Sort is not a stable sort, so attributes that the comparer
                                // reports as equal may change their relative order.
                                libraryAttributes.Sort((x, y) => CompareAttributeNames(updateAttributeNames, libraryAttributeNames, x.Name, y.Name));

                                // Attributes is cleared and refilled from the sorted copy, so its
                                // final content is exactly the list taken from GetAllAttributes in
                                // sorted order.
                                viewModel.Attributes.Clear();
                                foreach (var libraryAttribute in libraryAttributes) {
                                    viewModel.Attributes.Add(libraryAttribute);
                                }
                            }
                        }
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Enables deletion only when the view model is editable and the Attribute tab returns an
        /// IList with at least one item; a null result fails the pattern test and leaves the
        /// command disabled.
        /// </summary>
        private void _commandbinding_can_del_attribute(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            if (!(ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute) is IList selectedItems) || selectedItems.Count <= 0) {
                return;
            }

            e.CanExecute = true;
        }

        private void _commandbinding_do_del_attribute(object sender, ExecutedRoutedEventArgs e) {
            // Only the parameter "doDelAttribute" is handled; any other value, including null, is
            // ignored.
            if (e.Parameter?.ToString() != "doDelAttribute") {
                return;
            }

            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            // This pass runs before anything is removed: if any selected attribute is a system
            // attribute or has IsUcrOrCcmAttribute set, a message naming the first such attribute
            // is shown and the whole deletion is cancelled.
            foreach (var attribute in ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute).OfType<LibraryHasAttribute>()) {
                if (attribute.IsSystemAttribute) {
                    string attributeName = "「" + Type.DefinitionedAttribute.ToViewName(attribute.Name) + "」";
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.CanNotDelete) + "\n" + attributeName, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                    return;
                }
                else if (attribute.IsUcrOrCcmAttribute) {
                    string attributeName = "「" + Type.DefinitionedAttribute.ToViewName(attribute.Name) + "」";
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.CanNotDelete) + "\n" + attributeName, Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information, MessageBoxButton.OK);
                    return;
                }
            }

            using (viewModel.CreateSection_Breathes()) {
                var selectedItems = ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute);
                if (selectedItems != null && 0 < selectedItems.Count) {
                    //指定項目が存在する場合
                    int minIndex = int.MaxValue;
                    // ToArray takes a snapshot of the selection so the loop does not enumerate it
                    // while items are being removed from Attributes.
                    foreach (var item in selectedItems.OfType<LibraryHasAttribute>().ToArray()) {
                        // Each index is measured after the earlier removals, so later indices have
                        // shifted; for selected rows 3 and 5, row 3 is recorded and removed, the
                        // old row 5 is found at 4, minIndex stays 3, and minus one gives 2, the
                        // row just above the first removed one.
                        if (viewModel.Attributes.IndexOf(item) < minIndex) {
                            minIndex = viewModel.Attributes.IndexOf(item);
                        }
                        viewModel.Attributes.Remove(item);
                    }
                    minIndex = minIndex - 1;
                    // When ValidateRange rejects the index, for example -1 after removing the
                    // first row, the selection is cleared and the list view itself gets focus.
                    if (minIndex.ValidateRange(0, viewModel.Attributes.Count)) {
                        _focus(viewModel.Attributes[minIndex]);
                    }
                    else {
                        viewModel.SelectedAttribute = null;
                        ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute).Focus();
                    }
                }
                else {
                    //指定項目が存在しない場合は末尾行を対象とする
                    if (0 < viewModel.Attributes.Count) {
                        // With no selection the last attribute is removed, and an empty list is
                        // left unchanged.
                        viewModel.Attributes.RemoveAt(viewModel.Attributes.Count - 1);
                    }
                }
                // The preview is refreshed after either branch, inside the using section.
                _re_preview();
            }
        }

        private void _commandbinding_can_add_pin(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            // With an editable view model, adding pins is enabled exactly when IsZeus is true.
            e.CanExecute = viewModel.IsZeus;
        }

        private void _commandbinding_do_add_pin(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            using (viewModel.CreateSection_Breathes()) {
                // When the selected pin is found in Pins, a copy of it is inserted at its index,
                // so the copy lands just before it, and the method returns; the return still ends
                // the using section.
                if (viewModel.SelectedPin is LibraryHasPin selectedPin) {
                    //指定項目が存在する場合
                    int selectedIndex = viewModel.Pins.IndexOf(selectedPin);
                    if (0 <= selectedIndex) {
                        var newPin = new LibraryHasPin();
                        // Only the eight properties set here are copied; others such as
                        // PinAssignGate and PinAssignPinNumber are not taken from the source pin.
                        newPin.PinNumber = selectedPin.PinNumber;
                        newPin.PinName = selectedPin.PinName;
                        newPin.PinConnect = selectedPin.PinConnect;
                        newPin.PinRemarks = selectedPin.PinRemarks;
                        newPin.PinElec = selectedPin.PinElec;
                        newPin.PinSwap = selectedPin.PinSwap;
                        newPin.PinVisible = selectedPin.PinVisible;
                        newPin.PinAllowableVoltage = selectedPin.PinAllowableVoltage;
                        viewModel.Pins.Insert(selectedIndex, newPin);
                        return;
                    }
                }

                //指定項目が存在しない場合 or Exceptionガード
                //ピン番号の総数+1を名称と番号とするピンを新規作成する
                string newPinNumber = (viewModel.Pins.SelectMany(pin => pin.MultiPinNos).Count() + 1).ToString();
                var newPin_ = new LibraryHasPin();
                newPin_.PinName = newPinNumber;
                newPin_.PinNumber = newPinNumber;
                //000（pin）を指定する
                newPin_.PinElec = Type.ElectricType.UndefinedPin.ToString();
                // The new pin is shown everywhere and appended at the end of Pins.
                newPin_.PinVisible = Type.PinVisibleType.VisibleAll.ToString();
                viewModel.Pins.Add(newPin_);
            }
        }

        private void _commandbinding_can_del_pin(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            // With an editable view model, deleting pins is enabled exactly when IsZeus is true.
            e.CanExecute = viewModel.IsZeus;
        }

        private void _commandbinding_do_del_pin(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            using (viewModel.CreateSection_Breathes()) {
                var selectedItems = ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Pin);
                if (selectedItems != null) {
                    if (0 < selectedItems.Count) {
                        //指定項目が存在する場合
                        int minIndex = int.MaxValue;
                        // The same snapshot and minimum-index approach as for attributes; the
                        // smallest index minus one names the row that should get focus after the
                        // removal.
                        foreach (var item in selectedItems.OfType<LibraryHasPin>().ToArray()) {
                            if (viewModel.Pins.IndexOf(item) < minIndex) {
                                minIndex = viewModel.Pins.IndexOf(item);
                            }
                            viewModel.Pins.Remove(item);
                        }
                        minIndex = minIndex - 1;
                        // The focus target comes from the ListViewItem containers found under the
                        // pin list view, and the index is checked against their number rather than
                        // against Pins.
                        var items = ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin).GetDescendantsByType<ListViewItem>().ToArray();
                        if (minIndex.ValidateRange(0, items.Length)) {
                            items[minIndex].Focus();
                        }
                        else {
                            viewModel.SelectedPin = null;
                            ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin).Focus();
                        }
                        // Returning here skips the fallback that removes the last pin.
                        return;
                    }
                }

                //指定項目が存在しない場合は末尾行を対象とする（Exceptionはガードする）
                if (0 < viewModel.Pins.Count) {
                    // With no selection or a null one, the last pin is removed; an empty list is
                    // left unchanged, and pin deletion does not call _re_preview.
                    viewModel.Pins.RemoveAt(viewModel.Pins.Count - 1);
                }
            }
        }

        private void _commandbinding_can_del_pinassign(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            if (!viewModel.IsZeus) {
                return;
            }

            // Enables the command only for an editable IsZeus view model with at least one
            // LibraryHasPin selected in the PinAssign tab; selected items of other types do not
            // count.
            if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.PinAssign).Tap().OfType<LibraryHasPin>().Count() <= 0) {
                return;
            }

            e.CanExecute = true;
        }

        private void _commandbinding_do_del_pinassign(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            using (viewModel.CreateSection_Breathes()) {
                // Each selected pin keeps its place in Pins; only its gate assignment and assigned
                // pin number are cleared.
                foreach (var selectedItem in ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.PinAssign).Tap().OfType<LibraryHasPin>()) {
                    selectedItem.PinAssignGate = null;
                    selectedItem.PinAssignPinNumber = null;
                }
            }
        }

        private void _commandbinding_can_del_pinswap(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            if (!viewModel.IsZeus) {
                return;
            }

            // Same rule as for pin assignments, but counted over the selection in the Swap tab.
            if (ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Swap).Tap().OfType<LibraryHasPin>().Count() <= 0) {
                return;
            }

            e.CanExecute = true;
        }

        private void _commandbinding_do_del_pinswap(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            using (viewModel.CreateSection_Breathes()) {
                foreach (var selectedItem in ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Swap).Tap().OfType<LibraryHasPin>()) {
                    // Only PinSwap is cleared; the pin and its other properties stay unchanged.
                    selectedItem.PinSwap = null;
                }
            }
        }

        private void _commandbinding_can_next_alternate(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            // Only the gate from the tuple is used; the other three parts are discarded.
            var (_, gate, _, _) = _active_group_and_gate_and_pin_and_assign();

            if (gate != null && gate.SymbolBody != null) {
                var info = gate.GetAlternatesInfo();
                if (info != null) {
                    // Type1 + 1 must stay below Type2; for example Type1 = 1 and Type2 = 3 enable
                    // the command, while Type1 = 2 with the same Type2 does not.
                    if (info.Type1 < info.Type2 - 1) {
                        e.CanExecute = true;
                    }
                }
            }
        }

        private void _commandbinding_do_next_alternate(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            // Any exception while changing the alternate is caught and handed to
            // Utility.Debug.Setting.Break, so it does not reach the command system.
            try {
                var (_, gate, _, _) = _active_group_and_gate_and_pin_and_assign();

                if (gate != null && gate.SymbolBody != null) {
                    var info = gate.GetAlternatesInfo();
                    if (info != null) {
                        // Type1 + 1 is used to pick the next entry in Alternates, and the preview
                        // is refreshed only when _change_alternate returns true.
                        if (_change_alternate(gate, gate.Alternates.At(info.Type1 + 1))) {
                            _re_preview();
                        }
                    }
                }
            }
            catch {
                Utility.Debug.Setting.Break();
            }
        }

        private void _commandbinding_can_prev_alternate(object sender, CanExecuteRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            if (!viewModel.IsEditable) {
                return;
            }

            // Unlike the next-alternate check, this check does not test SymbolBody; it needs a
            // non-null gate and alternates info.
            var (_, gate, _, _) = _active_group_and_gate_and_pin_and_assign();

            if (gate != null) {
                var info = gate.GetAlternatesInfo();
                if (info != null) {
                    // Type1 must be above 0, so Type1 = 0 leaves the command disabled because
                    // there is no earlier entry.
                    if (0 < info.Type1) {
                        e.CanExecute = true;
                    }
                }
            }
        }

        private void _commandbinding_do_prev_alternate(object sender, ExecutedRoutedEventArgs e) {
            if (!(DataContext is EditLibraryViewModel viewModel)) {
                return;
            }

            try {
                var (_, gate, _, _) = _active_group_and_gate_and_pin_and_assign();

                if (gate != null && gate.SymbolBody != null) {
                    var info = gate.GetAlternatesInfo();
                    if (info != null) {
                        // Type1 - 1 picks the previous entry in Alternates, with the same
                        // conditional refresh and exception catching as the next-alternate
                        // handler.
                        if (_change_alternate(gate, gate.Alternates.At(info.Type1 - 1))) {
                            _re_preview();
                        }
                    }
                }
            }
            catch {
                Utility.Debug.Setting.Break();
            }
        }
    }
}
