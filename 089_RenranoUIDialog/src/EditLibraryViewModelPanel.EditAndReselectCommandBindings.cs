/*
 * Implements the CanExecute and Executed handlers behind the library tree's edit, reselect, pan
 * and move-up commands. Each handler reads the EditLibraryViewModel from DataContext and the item
 * selected in ctlTree. It leaves the command disabled, or does nothing, when the view model or a
 * required argument is missing. Edit opens the file behind the selection through _do_edit, which
 * calls the main window's ReadFile command inside an edit-project IO section; reselect swaps the
 * selected part through a SelectPartsDialog and the view model's ReplaceObject; pan locates the
 * placed symbol in the project and runs a pan command on it. Symbol-level actions mostly depend on
 * the view model's IsZeus flag, while footprint actions are blocked when the parent footprint
 * group is marked UnUse.
 */
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using LibraryHasAttribute = Renrano.UI.Dialog.PartsObjects.LibraryHasAttribute;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Library = Renrano.UI.Dialog.PartsObjects.Library;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditLibraryViewModelPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class EditLibraryViewModelPanel : Grid, IDisposable
    {
        /// <summary>
        /// Decides whether Edit is enabled for the tree selection. CanExecute starts out false, so
        /// every early return leaves the command disabled.
        /// </summary>
        private void _commandbinding_can_edit(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (ctlTree.SelectedItem == null)
                return;
            // The loop runs over a one-element array so that the switch can use break and continue
            // as verdicts. Break leaves the switch and hits the return below with CanExecute still
            // false. Continue ends the only iteration and reaches the line that enables the
            // command.
            foreach (object item in new[] { ctlTree.SelectedItem })
            {
                switch (item)
                {
                    // A library is editable only outside IsZeus mode and only when its file was
                    // found.
                    case Library have_library:
                        if (view_model.IsZeus == true)
                            break;
                        if (have_library.IsNotFound == true)
                            break;
                        continue;

                    // Gate-bundle symbol groups and footprint groups never enable Edit. Only the
                    // first case that matches the item's runtime type is taken.
                    case LibraryHasGateBundleSymbolGroup _:
                    case LibraryHasFootprintGroup _:
                        break;

                    // A symbol group is editable only when GetAllGates yields exactly one gate.
                    // For example, a group with 1 gate enables Edit, while groups with 0 or 2
                    // gates disable it.
                    case LibraryHasSymbolGroup have_symbolgroup:
                        if (have_symbolgroup.GetAllGates().CountOrZero() == 1)
                            continue;
                        break;

                    case LibraryHasGate have_gate:
                        if (have_gate.IsNotFound == true)
                            break;
                        continue;

                    case LibraryHasGateBundle have_gatebundle:
                        if (have_gatebundle.IsNotFound == true)
                            break;
                        continue;

                    // A footprint is blocked when its enclosing footprint group is marked UnUse. A
                    // missing parent group counts as in use, and the IsNotFound check still
                    // applies afterwards.
                    case LibraryHasFootPrint have_footprint:
                        LibraryHasFootprintGroup footprint_group = have_footprint.GetParent<LibraryHasFootprintGroup>(false);
                        if (true == (footprint_group?.UnUse ?? false))
                            break;
                        if (have_footprint.IsNotFound == true)
                            break;
                        continue;

                    case LibraryHasIPCFootPrint have_ipc:
                        LibraryHasFootprintGroup ipc_group = have_ipc.GetParent<LibraryHasFootprintGroup>(false);
                        if (true == (ipc_group?.UnUse ?? false))
                            break;
                        if (have_ipc.IsNotFound == true)
                            break;
                        continue;

                    // Shadow entries are never editable.
                    case LibraryHasShadow _:
                        break;

                    // An item type not handled above triggers a debugger break and then still
                    // enables Edit.
                    default:
                        Debugger.Break();
                        continue;
                }

                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Opens the file behind the selected node in the main window, then executes
        /// Commands.Cancel on this panel. Cancel runs whether or not a file was opened, because the
        /// results of _do_edit are ignored.
        /// </summary>
        private void _commandbinding_do_edit(object sender, ExecutedRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.ArgIRenranoWindow == null)
                return;

            //ライブラリ
            if (ctlTree.SelectedItem is Library get_library)
                foreach (Library parent_library in new[] { get_library })
                {
                    //親ライブラリは、深追いしない
                    var parent_library_path = parent_library.LibraryPath;
                    //親ライブラリを編集するのは例外的に許可しておく(下位にあるシンボルなどは開きたいかもしれない)
                    _do_edit(parent_library_path);
                }

            //グループ記号
            LibraryHasGateBundle have_gate_bundle = ctlTree.SelectedItem as LibraryHasGateBundle;
            // Group nodes are resolved to a concrete target. A gate-bundle symbol group opens its
            // first gate-bundle child, and a symbol group opens its CurrentGate. Because of the
            // else-if, at most one of these resolutions runs.
            LibraryHasGate have_gate = ctlTree.SelectedItem as LibraryHasGate;
            if (have_gate_bundle == null && ctlTree.SelectedItem is LibraryHasGateBundleSymbolGroup group_gate_bundle)
                have_gate_bundle = group_gate_bundle.Items.OfType<LibraryHasGateBundle>().FirstOrDefault();
            else if (have_gate == null && ctlTree.SelectedItem is LibraryHasSymbolGroup group_gate)
                have_gate = group_gate.CurrentGate;
            if (have_gate_bundle != null)
                _do_edit(have_gate_bundle.SymbolPath);
            if (have_gate != null)
            {
                var symbol_path = have_gate.SymbolPath;
                //編集中の場合は管理中のファイル名を使用する
                var current_symbol = have_gate.SymbolBodyTmp ?? have_gate.SymbolBody;
                // SymbolBodyTmp takes priority over SymbolBody. SymbolPath is used only when both
                // of them are null.
                if (current_symbol != null)
                    symbol_path = current_symbol.Path;
                _do_edit(symbol_path);
            }

            //フットプリント
            LibraryHasFootPrint have_footprint = ctlTree.SelectedItem as LibraryHasFootPrint;
            if (have_footprint != null)
                _do_edit(have_footprint.FootPrintPath);

            //IPC推奨フットプリント
            LibraryHasIPCFootPrint have_ipc = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
            if (have_ipc != null)
                _do_edit(have_ipc.FootPrintPath);

            // Cancel is executed with this panel as the target, after every open attempt above.
            Commands.Cancel.Execute(null, this);
        }

        /// <summary>
        /// Opens file_path through the main window's ReadFile command and returns its result, or
        /// false when the view model or its window is missing. The IO section picks the edit
        /// project: the current project IO when Option is "Project", otherwise the library path of
        /// the view model's tree. The using block limits that section to the single ReadFile call.
        /// </summary>
        private Boolean _do_edit(String file_path)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return false;
            if (view_model.ArgIRenranoWindow == null)
                return false;
            Boolean result = false;
            using (IDisposable section = (Option == "Project") ? Data.IO.Parts.SetEditProjectIO(Data.IO.Parts.CurrentProjectIO) : Data.IO.Parts.SetEditProjectIO(view_model.Tree.LibraryPath))
            {
                result = view_model.ArgIRenranoWindow.Commands.ReadFile.Exucecute(file_path, String.Empty, true);
            }
            return result;
        }

        /// <summary>
        /// Reselect requires an editable view model. Symbol-side items qualify only in IsZeus mode:
        /// a symbol group with exactly one item, a gate or a gate bundle. Footprint and IPC
        /// footprint items qualify in either mode unless their parent footprint group is marked
        /// UnUse.
        /// </summary>
        private void _commandbinding_can_reselect(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.IsEditable == false)
                return;
            if (view_model.IsZeus == true)
            {
                // This single-item check counts the group's direct Items, unlike the GetAllGates
                // count used by the Edit check.
                if (ctlTree.SelectedItem is LibraryHasSymbolGroup have_symbolgroup)
                    if (1 == have_symbolgroup.Items.CountOrZero())
                        e.CanExecute = true;
                if (ctlTree.SelectedItem is LibraryHasGate)
                    e.CanExecute = true;
                if (ctlTree.SelectedItem is LibraryHasGateBundle)
                    e.CanExecute = true;
            }
            if (ctlTree.SelectedItem is LibraryHasFootPrint have_footprint)
            {
                if (have_footprint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                    return;
                e.CanExecute = true;
            }
            if (ctlTree.SelectedItem is LibraryHasIPCFootPrint have_ipc)
            {
                if (have_ipc.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                    return;
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Lets the user pick a replacement part for the selection and passes the chosen header to
        /// ReplaceObject. Group nodes resolve as in the Edit handler: a gate-bundle group gives its
        /// first gate bundle, and a symbol group gives its CurrentGate.
        /// </summary>
        private void _commandbinding_do_reselect(object sender, ExecutedRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.ArgIRenranoWindow == null)
                return;

            //記号
            LibraryHasGateBundle have_gate_bundle = ctlTree.SelectedItem as LibraryHasGateBundle;
            LibraryHasGate have_gate = ctlTree.SelectedItem as LibraryHasGate;
            if (have_gate_bundle == null && ctlTree.SelectedItem is LibraryHasGateBundleSymbolGroup group_gate_bundle)
                have_gate_bundle = group_gate_bundle.Items.OfType<LibraryHasGateBundle>().FirstOrDefault();
            else if (have_gate == null && ctlTree.SelectedItem is LibraryHasSymbolGroup group_gate)
                have_gate = group_gate.CurrentGate;

            // All selection dialogs run inside one PartsCcm2IO section created by
            // CreateSectionUseLatest, which is disposed after the handler's dialogs have closed.
            using (IDisposable section = Data.IO.PartsCcm2IO.CreateSectionUseLatest())
            {
                if (view_model.IsZeus)
                {
                    // Symbol replacement happens only in IsZeus mode, matching the reselect
                    // CanExecute rule. Each dialog is single-select and opens on the current
                    // symbol path. Only a true result from ShowDialog applies the chosen header.
                    if (have_gate != null)
                        using (SelectPartsDialog dialog = new SelectPartsDialog(Data.IO.Parts.Header.SubTypes.symbols))
                        {
                            dialog.SelectionMode = SelectionMode.Single;
                            dialog.SetSelectedPath(have_gate.SymbolPath);
                            if (dialog.ShowDialog() == true)
                            {
                                view_model.ReplaceObject(dialog.ObjectHeader);
                                // After a symbol is replaced, raising a Tree change makes bindings
                                // on the tree read it again. The footprint branches below do not
                                // raise this change.
                                view_model.OnPropertyChanged("Tree");
                            }
                        }
                    if (have_gate_bundle != null)
                        using (SelectPartsDialog dialog = new SelectPartsDialog(Data.IO.Parts.Header.SubTypes.symbols))
                        {
                            dialog.SelectionMode = SelectionMode.Single;
                            dialog.SetSelectedPath(have_gate_bundle.SymbolPath);
                            if (dialog.ShowDialog() == true)
                            {
                                view_model.ReplaceObject(dialog.ObjectHeader);
                                view_model.OnPropertyChanged("Tree");
                            }
                        }
                }

                //フットプリント
                LibraryHasFootPrint have_footprint = ctlTree.SelectedItem as LibraryHasFootPrint;
                // Footprint and IPC footprint dialogs list the foot_prints and ipc_foot_prints
                // part types respectively, and they run whether or not IsZeus is set.
                if (have_footprint != null)
                    using (SelectPartsDialog dialog = new SelectPartsDialog(Data.IO.Parts.Header.SubTypes.foot_prints))
                    {
                        dialog.SelectionMode = SelectionMode.Single;
                        dialog.SetSelectedPath(have_footprint.FootPrintPath);
                        if (dialog.ShowDialog() == true)
                        {
                            view_model.ReplaceObject(dialog.ObjectHeader);
                        }
                    }

                //IPC推奨フットプリント
                LibraryHasIPCFootPrint have_ipc = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
                if (have_ipc != null)
                    using (SelectPartsDialog dialog = new SelectPartsDialog(Data.IO.Parts.Header.SubTypes.ipc_foot_prints))
                    {
                        dialog.SelectionMode = SelectionMode.Single;
                        dialog.SetSelectedPath(have_ipc.FootPrintPath);
                        if (dialog.ShowDialog() == true)
                        {
                            view_model.ReplaceObject(dialog.ObjectHeader);
                        }
                    }
            }
        }

        /// <summary>
        /// Pan is enabled only for a single real gate. Gate bundles and gate-bundle symbol groups
        /// are rejected, and a symbol group is resolved to its CurrentGate. The gate must not be a
        /// ghost and must have a loaded SymbolBody, and the view model needs to be editable with a
        /// window and a data core.
        /// </summary>
        private void _commandbinding_can_pan(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.IsEditable == false)
                return;
            if (view_model.ArgIRenranoWindow == null)
                return;

            LibraryHasGate have_gate = ctlTree.SelectedItem as LibraryHasGate;
            LibraryHasGateBundleSymbolGroup group_gate_bundle = ctlTree.SelectedItem as LibraryHasGateBundleSymbolGroup;
            if (group_gate_bundle != null)
                return;
            switch (ctlTree.SelectedItem)
            {
                case LibraryHasGateBundle _:
                    return;
            }
            if (ctlTree.SelectedItem is LibraryHasSymbolGroup group_gate)
                have_gate = group_gate.CurrentGate;
            if (have_gate == null)
                return;
            if (have_gate.IsGhost == true)
                return;
            if (have_gate.SymbolBody == null)
                return;

            if (view_model.ArgIDataCore == null)
                return;
            e.CanExecute = true;
        }

        /// <summary>
        /// Finds where the selected gate's symbol is placed in the project and pans the main frame
        /// to that placement.
        /// </summary>
        private void _commandbinding_do_pan(object sender, ExecutedRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.ArgIRenranoWindow == null)
                return;

            //記号
            LibraryHasGate have_gate = ctlTree.SelectedItem as LibraryHasGate;
            if (ctlTree.SelectedItem is LibraryHasSymbolGroup group_gate)
                have_gate = group_gate.CurrentGate;
            if (have_gate == null)
                return;

            if (view_model.ArgIProjectManager == null)
                return;
            if (view_model.ArgLibrary == null)
                return;
            // Symbols from all sheets of the library instance are scanned in order. The first
            // whose Type2 ID equals the gate's SymbolBody ID is panned to through a PanCommand on
            // the project manager's parent window. The loop then stops, so later placements of the
            // same symbol are ignored, and nothing happens if none matches.
            foreach (var get_symbol in view_model.ArgIProjectManager.GetSymbolsFromAllSheets(view_model.ArgLibrary.InstanceID))
            {
                if (get_symbol.Type2.ID == have_gate.SymbolBody.ID)
                {
                    var get_command = new Renrano.Command.MainFrame.DetailCommand.PanCommand(view_model.ArgIProjectManager.ParentWindow);
                    get_command.Excecute(new PanInfomationProvider(get_symbol.Type1, have_gate.SymbolBody.ID, true));
                    break;
                }
            }
        }

        private void _commandbinding_can_post(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.IsEditable == false)
                return;
        }

        private void _commandbinding_do_post(object sender, ExecutedRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.ArgIRenranoWindow == null)
                return;
        }

        /// <summary>
        /// Decides whether the selected item can move up. A "DEFINITION" parameter targets the
        /// attribute tab, and any other parameter targets the tree selection.
        /// </summary>
        private void _commandbinding_can_up(object sender, CanExecuteRoutedEventArgs e)
        {
            EditLibraryViewModel view_model = DataContext as EditLibraryViewModel;
            if (view_model == null)
                return;
            if (view_model.IsEditable == false)
                return;
            var get_isdefinition = e.Parameter.ToStringOrEmpty() == "DEFINITION";
            if (get_isdefinition)
            {
                // Enabled only when some attributes are selected and none of them is the first
                // attribute in the default collection view of Attributes, in the order that view
                // presents them. For view order A, B, C, selecting B and C enables the command,
                // while selecting A and B does not.
                var get_items = ctlTab.GetSelectedItems(EditLibraryTabPanel.TabType.Attribute);
                if (get_items == null)
                    return;
                if (get_items.Count == 0)
                    return;

                var get_view = CollectionViewSource.GetDefaultView(view_model.Attributes);
                if (get_view != null)
                {
                    var get_topattribute = new List<LibraryHasAttribute>(get_view.OfType<LibraryHasAttribute>()).FirstOrDefault();
                    if (get_topattribute != null)
                        if (false == get_items.Contains(get_topattribute))
                        {
                            e.CanExecute = true;
                            return;
                        }
                }
                // The DEFINITION branch always returns here, so the tree rules below never apply
                // to it.
                return;
            }
            // In IsZeus mode, a symbol group, gate or gate bundle may move up when its index among
            // same-type siblings is above 0. Both index 0 (already first) and -1 (not in the list)
            // leave the command disabled. Symbol groups are counted among the tree's top-level
            // symbol groups, and gates and bundles among their parent symbol group's items.
            if (view_model.IsZeus)
            {
                if (ctlTree.SelectedItem is LibraryHasSymbolGroup have_symbolgroup)
                {
                    var get_index = new List<LibraryHasSymbolGroup>(view_model.Tree.Items.OfType<LibraryHasSymbolGroup>()).IndexOf(have_symbolgroup);
                    if (0 < get_index)
                        e.CanExecute = true;
                }
                if (ctlTree.SelectedItem is LibraryHasGate have_gate)
                {
                    // have_symbolgroup is the pattern variable declared by the test above, reused
                    // here to hold the gate's parent group.
                    have_symbolgroup = have_gate.GetParent<LibraryHasSymbolGroup>(false);
                    if (have_symbolgroup != null)
                    {
                        var get_index = new List<LibraryHasGate>(have_symbolgroup.Items.OfType<LibraryHasGate>()).IndexOf(have_gate);
                        if (0 < get_index)
                            e.CanExecute = true;
                    }
                }
                if (ctlTree.SelectedItem is LibraryHasGateBundle have_gatebundle)
                {
                    have_symbolgroup = have_gatebundle.GetParent<LibraryHasSymbolGroup>(false);
                    if (have_symbolgroup != null)
                    {
                        var get_index = new List<LibraryHasGateBundle>(have_symbolgroup.Items.OfType<LibraryHasGateBundle>()).IndexOf(have_gatebundle);
                        if (0 < get_index)
                            e.CanExecute = true;
                    }
                }
            }
            // Footprints are counted only among the LibraryHasFootPrint siblings in their group,
            // so interleaved IPC footprints don't count. For items F1, I1, F2, F2 has index 1 and
            // may move up. A group marked UnUse, or a missing parent group, keeps the command
            // disabled.
            if (ctlTree.SelectedItem is LibraryHasFootPrint have_footprint)
            {
                var get_footprintgroup = have_footprint.GetParent<LibraryHasFootprintGroup>(false);
                if (get_footprintgroup != null)
                {
                    if (get_footprintgroup.UnUse == true)
                        return;
                    var get_index = new List<LibraryHasFootPrint>(get_footprintgroup.Items.OfType<LibraryHasFootPrint>()).IndexOf(have_footprint);
                    if (0 < get_index)
                        e.CanExecute = true;
                }
            }
            // IPC footprints follow the same rule, counted only among their IPC siblings.
            if (ctlTree.SelectedItem is LibraryHasIPCFootPrint have_ipc)
            {
                var get_footprintgroup = have_ipc.GetParent<LibraryHasFootprintGroup>(false);
                if (get_footprintgroup != null)
                {
                    if (get_footprintgroup.UnUse == true)
                        return;
                    var get_index = new List<LibraryHasIPCFootPrint>(get_footprintgroup.Items.OfType<LibraryHasIPCFootPrint>()).IndexOf(have_ipc);
                    if (0 < get_index)
                        e.CanExecute = true;
                }
            }
        }
    }
}
