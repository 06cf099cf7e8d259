/*
 * Runs the command handlers of the library editing panel: single-gate edit activation, footprint
 * activation, copy, paste, paste from a popup, select all, the CCM product detail and category
 * dialogs, and the display setting command. Each CanExecute handler leaves e.CanExecute false by
 * returning early, and each Executed handler checks the DataContext again before acting. Copy,
 * paste and select all share one path: _current_copy_peste_mode reads keyboard focus and returns a
 * mode string from StringTable. _get_list_view and _get_list_view_selected_items map a mode string
 * to one of the tab's four list views. _can_copy and the unshown _can_paste, _copy and _paste then
 * act on that mode.
 */
using Renrano.Data;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Debug;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Type;
using Renrano.Data.Web;
using Renrano.Soap;
using LibraryHasAttribute = Renrano.UI.Dialog.PartsObjects.LibraryHasAttribute;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;


namespace Renrano.UI.Dialog
{
    /// <summary>
    /// EditLibraryViewModelPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class EditLibraryViewModelPanel : Grid,IDisposable
    {
        #region GateOnlyEditCommand系。ここから	
        /// <summary>
        /// Makes only the gate chosen in ctlTree editable. The chosen gate is resolved through
        /// vm.Tree, so a selection outside the tree's symbol groups leaves activate_group null and
        /// ends in the warning below.
        /// </summary>
        private void _commandbinding_do_activatedgate(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if(DataContext is EditLibraryViewModel vm && vm != null)	
            {
                // ArgSymbol supplies the symbol group and gate instance IDs used to look up the
                // target group and gate; when it is null, both targets stay null and the command
                // stops with a warning.
                var body_sym = vm.ArgSymbol;

                LibraryHasSymbolGroup target_group = null;
                LibraryHasGate target_target_gate = null;

                var activate_group = ctlTree.SelectedItem as LibraryHasSymbolGroup;	
                var activate_gate  = ctlTree.SelectedItem as LibraryHasGate;		

                // Resolves a pair from the selection. If gate G2 of group A is selected, the loop
                // sets group A and G2. If group B is selected, the first gate of B is taken. The
                // break leaves only the inner loop.
                foreach(var grp in vm.Tree.Items.OfType<LibraryHasSymbolGroup>()) 
                {
                    foreach(var gate in grp.Items.OfType<LibraryHasGate>())  
                    {
                        if(gate == activate_gate || grp == activate_group) 
                        {
                            activate_group = grp;
                            activate_gate = gate;
                            break;
                        }
                    }
                }

                if(body_sym != null) 
                {
                    target_group = vm.GetLibraryHasSymbolGroup(body_sym.SymbolGroupInstanceID); 
                    target_target_gate = vm.GetLibraryHasGate( body_sym.SymbolGroupInstanceID, body_sym.GateInstanceID ); 
                }

                // All four objects must resolve. Otherwise a warning from the message table is
                // shown and no editable flag is touched.
                if( activate_group == null || activate_gate == null|| target_group == null || target_target_gate  == null )	
                {															 
                    MessageDialog.Show(
                        Renrano_.Message((LM.Message)641),
                        MessageDialog_CaptionType.Warning,
                        MessageBoxButton.OK
                        );
                    return;
                }

                var activate_gate_symbol = activate_gate.SymbolBody;			
                var target_gate_symbol   = target_target_gate.SymbolBody;		

                // Both gates need a SymbolBody; the check comes before the section below, so a
                // failure leaves the tree unchanged.
                if( activate_gate_symbol == null ||  target_gate_symbol == null )	
                {
                    MessageDialog.Show(
                        Renrano_.Message((LM.Message)640),
                        MessageDialog_CaptionType.Warning,
                        MessageBoxButton.OK
                        );
                    return;
                }

                // All flag changes run inside the section returned by CreateSection_Breathes, and
                // the using block disposes it even if a step throws.
                using(vm.CreateSection_Breathes())	
                {
                    // Locks every top-level item and each gate beneath it first. Bundles are not
                    // forced to false; they are reset through ResetIsEditable. Other child types
                    // keep their flag.
                    foreach(TreeViewItemModel item in vm.Tree.Items)
                    {
                        item.IsEditable = false;
                        foreach(TreeViewItemModel subitem in item.Items)
                        {
                            if(subitem is LibraryHasGate) 
                                subitem.IsEditable = false;

                            var bundle = subitem as LibraryHasGateBundle;
                            if(bundle != null) 
                                bundle.ResetIsEditable();
                        }
                    }

                    // Only after everything is locked is the resolved gate unlocked, so exactly
                    // this gate is editable among the gates reached by the loop above.
                    activate_gate.IsEditable = true;

                    // The group is unlocked only when it holds exactly one gate. A group with
                    // gates G1 and G2 stays locked while G1 is editable.
                    if(1 == activate_group.Items.OfType<LibraryHasGate>().Count())
                        activate_group.IsEditable = true;
                }
            }
        }
        #endregion
      
        
        #region FootPrintActivation系。ここから
        /// <summary>
        /// Enables footprint activation when the view model is editable, the selected footprint's
        /// group is in use, and the tree selection is a footprint or IPC footprint that is not yet
        /// active.
        /// </summary>
        private void _commandbinding_can_activatedfootprint(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if(DataContext is EditLibraryViewModel vm && vm != null)
            {
                if(vm.IsEditable == false)
                    return;

                if (vm.SelectedFootPrint != null)
                {
                    // The "== true" comparison means a footprint with no parent group does not
                    // block the command; only a group with UnUse set does.
                    if(vm.SelectedFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                        return;
                }

                if (vm.SelectedIPCFootPrint != null)
                {
                    if (vm.SelectedIPCFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                        return;
                }

                // The two type checks are independent, and either one can enable the command. An
                // already active footprint leaves it disabled.
                if (ctlTree.SelectedItem is LibraryHasFootPrint foot_print) 
                {
                    if(foot_print.ActiveFootPrint == false)
                        e.CanExecute= true;
                }

                if (ctlTree.SelectedItem is LibraryHasIPCFootPrint ipc_foot_print)
                {
                    if (ipc_foot_print.ActiveFootPrint == false)
                        e.CanExecute = true;
                }
            }
        }

        /// <summary>
        /// Makes the footprint selected in the tree the single active entry of the selected
        /// footprint group, then passes its path to the tree.
        /// </summary>
        private void _commandbinding_do_activatedfootprint(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if(DataContext is EditLibraryViewModel vm && vm != null) 
            {
                var active_set = vm.SelectedFootprintGroup;
                if(active_set == null)
                {
                    // With no footprint group selected, execution breaks into the debugger hook
                    // and returns without changing anything.
                    Renrano.Utility.Debug.Setting.Break();
                    return;
                }

                var active =ctlTree.SelectedItem as LibraryHasFootPrint;
                var active_ipc = ctlTree.SelectedItem as LibraryHasIPCFootPrint;
                // This returns before any flag is cleared, so a selection that is not a footprint
                // keeps the group's current active entry.
                if (active == null && active_ipc == null) 
                    return;

                
                // Clears every plain and IPC footprint directly in the group. Setting the new one
                // afterwards leaves at most one active entry among those items.
                foreach(var item in active_set.Items.OfType<LibraryHasFootPrint>())
                    item.ActiveFootPrint = false;

                
                foreach (var item in active_set.Items.OfType<LibraryHasIPCFootPrint>())
                    item.ActiveFootPrint = false;
                

                // back receives the activated footprint's path. The else branch can dereference
                // active_ipc because the check above guarantees that one of the two is non-null.
                string back = string.Empty;
                if (active != null) 
                {
                    active.ActiveFootPrint = true;
                    back = active.FootPrintPath;
                }
                else
                {
                    active_ipc.ActiveFootPrint = true;
                    back = active_ipc.FootPrintPath;
                }

                // The path is handed to the tree together with the group, so the tree records it
                // for that group.
                vm.Tree.SetActiveFootprintPath(active_set, back);
            }
        }
        #endregion


        #region LibraryParameterCopy系。ここから
        /// <summary>
        /// CanExecute for copy. One specific parameter value enables the command at once. Any other
        /// value goes through focus-based mode resolution.
        /// </summary>
        private void _commandbinding_can_copy(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel))
                return;

          
            // Compares the parameter's string form with a StringTable entry; when they match, no
            // focus or selection check is made.
            bool pressedEnter = e.Parameter.ToStringOrEmpty() == StringTable.GetString(157294);

            if (pressedEnter)
            {
                e.CanExecute = true;
                return;
            }

            // The mode may be null when no focused element resolves, and _can_copy returns false
            // for it.
            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

           
            if (_can_copy(CurrentCopyOrPasteMode))
                e.CanExecute = true;
        }

        /// <summary>
        /// Executes copy for the mode resolved from focus, or for the parameter itself when it
        /// equals a specific StringTable entry.
        /// </summary>
        private void _commandbinding_do_copy(
            object sender, 
            ExecutedRoutedEventArgs e
            )
        {
           

            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);
          
            // Order matters here: the list view is looked up with the focus-based mode and its
            // selection is cleared before the mode is replaced by the parameter string.
            if(e.Parameter.ToStringOrEmpty() == StringTable.GetString(157290))
            {
                _get_list_view(
                    CurrentCopyOrPasteMode
                    )?.UnselectAll();

                CurrentCopyOrPasteMode = e.Parameter.ToStringOrEmpty();
            }

            _copy(CurrentCopyOrPasteMode);
        }

        /// <summary>
        /// CanExecute for paste. Blocks when the view model is not editable, when a gate bundle or
        /// bundle symbol group is selected in the tree, or when the selected footprint group, or
        /// the group of the selected footprint, is unused. Otherwise _can_paste decides for the
        /// focus-based mode.
        /// </summary>
        private void _commandbinding_can_paste(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return; 

            if (vm.IsEditable == false)
                return;

            if (ctlTree.SelectedItem is LibraryHasGateBundleSymbolGroup sel && sel != null) 
                return;
            
            if (ctlTree.SelectedItem is LibraryHasGateBundle)
                return;

            // A selected group with UnUse set blocks paste even when no footprint inside it is
            // selected.
            if (vm.SelectedFootprintGroup != null) 
                if(vm.SelectedFootprintGroup.UnUse)
                    return;


            if (vm.SelectedFootPrint != null) 
                if(vm.SelectedFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                    return;

            if (vm.SelectedIPCFootPrint != null)
                if (vm.SelectedIPCFootPrint.GetParent<LibraryHasFootprintGroup>(false)?.UnUse == true)
                    return;

            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

            if (_can_paste(CurrentCopyOrPasteMode))
                e.CanExecute = true;
        }

        /// <summary>
        /// Executes paste. It uses the same mode substitution as copy, but with a different
        /// StringTable entry. After _paste, isRefreshPending is raised before _re_condition runs.
        /// </summary>
        private void _commandbinding_do_paste(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel))
                return;

            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

            if (e.Parameter.ToStringOrEmpty() == StringTable.GetString(157286))
            {
                _get_list_view(
                    CurrentCopyOrPasteMode
                    )?.UnselectAll();

                CurrentCopyOrPasteMode = e.Parameter.ToStringOrEmpty();
            }

            _paste(CurrentCopyOrPasteMode);
            // The flag is set before _re_condition is called, so that call already sees it set.
            isRefreshPending = true;
            _re_condition();
        }
        #endregion














        #region LibraryParameterCopyofPopup系。ここから
        /// <summary>
        /// CanExecute for paste from the popup. Only editability and _can_paste for the focus-based
        /// mode are checked. The tree and footprint restrictions of the plain paste command do not
        /// apply.
        /// </summary>
        private void _commandbinding_can_paste_detail(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            if (vm.IsEditable == false)
                return;

            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

            if (_can_paste(
                    CurrentCopyOrPasteMode
                    )
                )
                e.CanExecute = true;
        }

        /// <summary>
        /// Executes paste from the popup and then triggers the same refresh as plain paste.
        /// </summary>
        private void _commandbinding_do_paste_detail(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel))
                return;

            // Here the command parameter itself is the mode handed to _paste; focus is not
            // consulted.
            string CurrentCopyOrPasteMode = e.Parameter.ToStringOrEmpty();

            _paste(CurrentCopyOrPasteMode);
            isRefreshPending = true;
            _re_condition();
        }
        #endregion 



        #region LibraryParameterSelectAll系。ここから
        /// <summary>
        /// Enables select all when the view model is editable and the list view for the focused
        /// mode has items. A mode without a list view, such as the tree, leaves the command
        /// disabled.
        /// </summary>
        private void _commandbinding_can_select_all(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if(DataContext is EditLibraryViewModel vm && vm != null) 
            {
                if (vm.IsEditable == false)
                    return;

                string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

                var list_view = _get_list_view(
                    CurrentCopyOrPasteMode
                    );

                if (list_view == null)
                    return;

                e.CanExecute = list_view.HasItems;
            }
        }

        /// <summary>
        /// Selects all rows of the list view for the focused mode. When no list view resolves, the
        /// null-conditional call does nothing.
        /// </summary>
        private void _commandbinding_do_select_all(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel))
                return;

            string CurrentCopyOrPasteMode = _current_copy_peste_mode(e.Parameter);

            _get_list_view(
                CurrentCopyOrPasteMode
                )?.SelectAll();
        }
        #endregion






        /// <summary>
        /// The product detail command is enabled whenever an EditLibraryViewModel is the
        /// DataContext, even when the view model is not editable.
        /// </summary>
        private void _commandbinding_can_ucr_detail(
            object sender,
            CanExecuteRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// Shows the CCM product detail dialog only when the global UseCCM flag is on and the view
        /// model has a CCM_ID attribute. In every other case nothing happens.
        /// </summary>
        private void _commandbinding_do_ucr_detail(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if(DataContext is EditLibraryViewModel vm && vm != null) 
            {
                bool use_ccm = GlobalFlag.Instance.UseCCM;

                if(use_ccm) 
                {
                    var ccm_id = vm.GetAttribute(DefinitionedAttribute.CCM_ID.ToString());
                    if(ccm_id != null) 
                        ProductDetailCcm2Dialog.ShowDialog(ccm_id.Value);
                }
            }
        }

        /// <summary>
        /// Category selection changes attributes, so it needs an editable view model.
        /// </summary>
        private void _commandbinding_can_select_ccm_category(
            object sender,
            CanExecuteRoutedEventArgs e
        )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            if (vm.IsEditable == false)
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// The dialog is disposed by the using block. ShowDialog returns a nullable bool, so only
        /// an explicit true applies the selected category.
        /// </summary>
        private void _commandbinding_do_select_ccm_category(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            using(var form = new SelectCcmCategoryDialog())
            {
                if (form.ShowDialog() ?? false)
                    vm.SetCCmCategoryAttributes(form.SelectedCategory);
            }
        }

        /// <summary>
        /// The display setting command needs a non-Zeus view model, a window reference and a
        /// current data core reached through the project manager's parent window.
        /// </summary>
        private void _commandbinding_can_open_display_setting(
            object sender,
            CanExecuteRoutedEventArgs e
        )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            if (vm.IsZeus == true)
                return;

            if(vm.ArgIRenranoWindow == null) // 参照モードで呼ばれていて のような場合 RenranoAppはnull
                return;

            if (vm.ArgIProjectManager?.ParentWindow?.CurrentDataCore == null)
                return;

            e.CanExecute = true;
        }

        /// <summary>
        /// Executes the display setting command, then rebuilds the attribute collection with the
        /// same items.
        /// </summary>
        private void _commandbinding_do_open_display_setting(
            object sender,
            ExecutedRoutedEventArgs e
            )
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return;

            // The window and data core checks from CanExecute are repeated, because Executed can
            // run without a fresh CanExecute.
            if(vm.ArgIRenranoWindow == null)  // 参照モードで呼ばれていて のような場合 RenranoAppはnull
                return;

            if (vm.ArgIProjectManager?.ParentWindow?.CurrentDataCore == null)
                return;

            vm.ArgIProjectManager.ParentWindow.CurrentDataCore.CommandManager.Commands.Setting.Exucecute(StringTable.GetString(157282));

            // The items are copied to an array before Clear, since clearing first would leave
            // nothing to add back. AddRange then restores them in their original order.
            var attr = vm.Attributes.ToArray();
            vm.Attributes.Clear();
            vm.Attributes.AddRange(attr);
        }








        /// <summary>
        /// Returns the copy/paste mode string for the focused element, or null. It returns null
        /// when there is no view model, no application, no window or no focused element.
        /// </summary>
        private string _current_copy_peste_mode(object parameter)
        {
            if (!(DataContext is EditLibraryViewModel vm && vm != null))
                return null;

            if (Application.Current == null)
                return null;

            // The panel's own window is preferred, with the application's main window as the
            // fallback.
            Window window = this.GetVisualParent<Window>();
            window = window ?? Application.Current.MainWindow;
            if (window == null)
                return null;

            // Keyboard focus comes first; the window's logical focus is used when no
            // FrameworkElement has keyboard focus.
            var shortcut = (Keyboard.FocusedElement as FrameworkElement) ?? FocusManager.GetFocusedElement(window) as FrameworkElement;
            if (shortcut == null)
                return null;

            // Focus inside a Popup, such as a context menu, is resolved through its placement
            // target. A tree yields the tree mode at once. A list view is treated as the focused
            // element for the checks below.
            var parent = shortcut.GetParent<Popup>();
            if (parent != null)
            {
                var tree = (parent.PlacementTarget as FrameworkElement).GetVisualParent<TreeView>() ?? (parent.PlacementTarget as TreeView);
                if (tree != null)
                    return StringTable.GetString(157322);

                var list = (parent.PlacementTarget as FrameworkElement).GetVisualParent<ListView>() ?? (parent.PlacementTarget as ListView);
                if (list != null)
                    shortcut = list;
            }

          
            // The focused element's DataContext is checked before list view identity, so a focused
            // row's item type decides the mode.
            object DC = shortcut.DataContext;
            if (DC is TreeViewItemModel)
                return StringTable.GetString(157322);
            else if (DC is LibraryHasPin)
            {
                // A pin row maps to a different mode for the PinAssign and Swap tabs, and to the
                // pin mode otherwise.
                if (ctlTab.IsSelected(EditLibraryTabPanel.TabType.PinAssign))
                    return StringTable.GetString(157319);

                if (ctlTab.IsSelected(EditLibraryTabPanel.TabType.Swap))
                    return StringTable.GetString(157342);

                return StringTable.GetString(157339);
            }
            else if (DC is LibraryHasAttribute)
                return StringTable.GetString(157335);


        
            // Reached when the DataContext matched no known type. The focused element is then
            // compared with each tab's list view.
            if (shortcut == ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute))
                return StringTable.GetString(157335);
            else if (shortcut == ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin))
                return StringTable.GetString(157339);
            else if (shortcut == ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap))
                return StringTable.GetString(157342);
            else if (shortcut == ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign))
                return StringTable.GetString(157319);

            
            // A focused button is resolved by its command. Add and Del map to the tree mode. Copy
            // and Paste follow the selected tab, as for pin rows. Any other element yields null.
            if (shortcut is Button btn && btn != null)   
            {
                if (btn.Command == Commands.Add)
                    return StringTable.GetString(157322);

                if (btn.Command == Commands.Del)
                    return StringTable.GetString(157322);

                if (btn.Command == Commands.Copy || btn.Command == Commands.Paste)
                {
                    if (ctlTab.IsSelected(EditLibraryTabPanel.TabType.PinAssign))
                        return StringTable.GetString(157319);

                    if (ctlTab.IsSelected(EditLibraryTabPanel.TabType.Swap))
                        return StringTable.GetString(157342);

                    return StringTable.GetString(157339);
                }
            }
           

            return null;
        }

        /// <summary>
        /// Maps a mode string to one of the four tab list views. sw is tried first as the mode
        /// itself; when it matches none of the four entries, the mode is resolved from focus and
        /// tried again. Otherwise the method returns null.
        /// </summary>
        private ListView _get_list_view(string sw)
        {
            if (sw == StringTable.GetString(157357))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute);

            if (sw == StringTable.GetString(157347))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin);

            if (sw == StringTable.GetString(157375))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap);

            if (sw == StringTable.GetString(157368))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign);

            var current_mode = _current_copy_peste_mode(sw);
            if (current_mode == StringTable.GetString(157357))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute);

            if (current_mode == StringTable.GetString(157347))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin);

            if (current_mode == StringTable.GetString(157375))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap);

            if (current_mode == StringTable.GetString(157368))
                return ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign);

            return null;
        }

        /// <summary>
        /// Yields the selected items of the list view mapped from sw, falling back to the
        /// focus-based mode just as _get_list_view does. It is an iterator, so nothing runs,
        /// including the focus lookup, until the caller enumerates it. A mode that matches none of
        /// the four entries yields no items.
        /// </summary>
        private IEnumerable<object> _get_list_view_selected_items(string sw)
        {
            if (sw == StringTable.GetString(157357))
            {
               
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute)?.SelectedItems)
                    yield return item;

                yield break;
            }

            if (sw == StringTable.GetString(157347))
            {
              
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin)?.SelectedItems)
                    yield return item;


                yield break;
            }

            if (sw == StringTable.GetString(157375))
            {
              
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap)?.SelectedItems)
                    yield return item;

                yield break;
            }

            if (sw == StringTable.GetString(157368))
            {
               
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign)?.SelectedItems)
                    yield return item;

                yield break;
            }

         
            var current_mode = _current_copy_peste_mode(sw);
            if (current_mode == StringTable.GetString(157357))
            {
               
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute)?.SelectedItems)
                    yield return item;

                yield break;
            }

            if (current_mode == StringTable.GetString(157347))
            {
               
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin)?.SelectedItems)
                    yield return item;

                yield break;
            }

            if (current_mode == StringTable.GetString(157375))
            {
               

                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap)?.SelectedItems)
                    yield return item;

                yield break;
            }

            if (current_mode == StringTable.GetString(157368))
            {
               
                foreach (var item in ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign)?.SelectedItems)
                    yield return item;

                yield break;
            }
        }


        /// <summary>
        /// Decides whether copy is possible. The tree mode needs a gate, a symbol group or a plain
        /// or IPC footprint selected in the tree. The four list modes need at least one selected
        /// row in the mapped list view. Any other mode, including null, returns false.
        /// </summary>
        private bool _can_copy(
            string current_mode
            )
        {
            if (current_mode == StringTable.GetString(157388))
            {
                var selected_item = ctlTree.SelectedItem;
                // A gate bundle symbol group is refused even when it also passes the symbol group
                // test.
                if (selected_item is LibraryHasGate)
                    return true;
                else if (selected_item is LibraryHasSymbolGroup && !(selected_item is LibraryHasGateBundleSymbolGroup))
                    return true;
                else if (selected_item is LibraryHasFootPrint)
                    return true;
                else if (selected_item is LibraryHasIPCFootPrint)
                    return true;
            }
            else if (
                current_mode == StringTable.GetString(157385) ||
                current_mode == StringTable.GetString(157407) ||
                current_mode == StringTable.GetString(157403) ||
                current_mode == StringTable.GetString(157396)
                )
            {
              
                // FirstOrDefault stops at the first selected item, so large selections are not
                // fully enumerated. A null first item counts as no selection.
                if (_get_list_view_selected_items(
                        current_mode
                        ).FirstOrDefault() != null
                    )
                    return true;
            }

            return false;
        }










        
    }
}
