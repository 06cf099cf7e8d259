/*
 * Backs a WPF panel that edits the attribute list of the library held by the view model's
 * EditLibraryViewModel, using routed command handlers and two dependency properties. Each handler
 * reads EditLibraryViewModel from ctlLibraryAttribute's DataContext and does nothing when it is
 * null. Copy, paste and select-all first call currentCopyPesteMode to decide from keyboard focus
 * whether the attribute list ctlAttribute is the target, then move rows through LocalClipboard as
 * CSV text. Changes to the Attributes collection are wrapped in CreateSection_Breathes.
 * LibrariesSource and EnableEdit forward their new values to the view model and then raise
 * bubbling routed events.
 */
using Renrano.Utility;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;
using Renrano.UserControlLibrary;
using Renrano.Soap;
using System.Windows.Input;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for GenericLibraryAttributeViewPanel.xaml
    /// </summary>
    public partial class GenericLibraryAttributeViewPanel : ContentControl, IDisposable
    {
        #region Fields

        /// <summary>
        /// Accepted CSV header names for the attribute-name column, filled by the static
        /// constructor; the first entry is written as the header when copying, and any entry is
        /// accepted when pasting.
        /// </summary>
        private static readonly string[] KEYS_ATTRIBUTENAME;
        private static readonly string[] KEYS_VISIBIRITY;
        private static readonly string[] KEYS_VALUE;

        /// <summary>
        /// View model created in the constructor and set as ctlLibraryAttribute's DataContext;
        /// Dispose sets it back to null.
        /// </summary>
        private GenericLibraryAttributeViewPanelViewModel ViewModel;

        /// <summary>
        /// Messenger instance handed to the view model at construction; it is not used anywhere
        /// else in this class.
        /// </summary>
        private Messenger Messenger = new Messenger();

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first, because it creates ctlLibraryAttribute, which the
        /// next statement assigns a DataContext to.
        /// </summary>
        public GenericLibraryAttributeViewPanel()
        {
            InitializeComponent();

            // The same instance is stored in ViewModel and used as DataContext, so the DataContext
            // casts in the handlers find this view model.
            this.ctlLibraryAttribute.DataContext = this.ViewModel = new GenericLibraryAttributeViewPanelViewModel(this.Messenger);
        }

        #endregion

        #region Version203GUISpec

        #region 共通


        /// <summary>
        /// エンティティにフォーカスをあてる
        /// </summary>
        private bool Focus(EntityBase model)
        {
            // Only LibraryHasAttribute models are handled; null or any other entity type returns
            // false.
            if (model == null) return false;
            switch (model)
            {
                case LibraryHasAttribute attribute:
                    {
                        // Only ListViewItem containers present in ctlAttribute's visual tree are
                        // searched, so a model with no generated container is not found and the
                        // method returns false.
                        var listViewItemCollection = this.ctlAttribute.GetDescendantsByType<ListViewItem>();
                        foreach (var item in listViewItemCollection)
                        {
                            // Containers are matched by reference equality between their
                            // DataContext and the model.
                            if (item.DataContext == model)
                            {
                                item.Focus();
                                // Keyboard focus and the view model's SelectedAttribute are
                                // updated together, so the selection follows the focused row.
                                var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
                                if (editLibraryViewModel != null)
                                {
                                    editLibraryViewModel.SelectedAttribute = attribute;
                                }
                                return true;
                            }
                        }
                        return false;
                    }
            }
            return false;
        }

        #endregion

        #region 全て選択

        /// <summary>
        /// CanExecute stays false unless a list view is resolved for the current focus and that
        /// list view has items.
        /// </summary>
        private void CommandBinding_CanSelectAll(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }
            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            var sw = this.getListView(currentCopyPesteMode);
            if (sw != null)
            {
                e.CanExecute = sw.HasItems;
            }
        }

        /// <summary>
        /// Selects every row of the list view resolved from focus; when no list view is resolved,
        /// the null-conditional call does nothing.
        /// </summary>
        private void CommandBinding_DoSelectAll(object sender, ExecutedRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }
            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            this.getListView(currentCopyPesteMode)?.SelectAll();
        }

        #endregion

        #region UCR/CCM詳細

        /// <summary>
        /// Enabled whenever a library is being edited; the UseCCM flag is checked only when the
        /// command runs.
        /// </summary>
        private void CommandBinding_CanUcrDetail(object sender, CanExecuteRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoUcrDetail(object sender, ExecutedRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            // Returns silently when the global UseCCM flag is off, even though CanExecute reported
            // the command as available.
            if (!GlobalFlag.Instance.UseCCM) return;
            // Looks up the attribute by the name that CCM_ID.ToString() produces; the detail
            // dialog opens only when the edited library has that attribute, and it receives its
            // Value.
            var attribute = editLibraryViewModel.GetAttribute(Renrano.Type.DefinitionedAttribute.CCM_ID.ToString(), null);
            if (attribute != null)
            {
                ProductDetailCcm2Dialog.ShowDialog(attribute.Value);
            } 
        }

        #endregion

        #region CCMカテゴリから部品選択

        private void CommandBinding_CanSelectCcmCategory(object sender, CanExecuteRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// Opens the category dialog modally and applies the chosen category to the edited library
        /// only when ShowDialog returns true; cancelling leaves the attributes as they are.
        /// </summary>
        private void CommandBinding_DoSelectCcmCategory(object sender, ExecutedRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            using (var ccmSelectDialog = new SelectCcmCategoryDialog())
            {
                if (ccmSelectDialog.ShowDialog() == true)
                {
                    editLibraryViewModel.SetCCmCategoryAttributes(ccmSelectDialog.SelectedCategory);
                }
            }
        }
        #endregion

        #region コピー

        /// <summary>
        /// The "en-Kopie" parameter is always enabled, because DoCopy clears the selection for it,
        /// and copy then takes every row.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }

            // Compares the parameter as text, so a null parameter simply fails this test.
            if (e.Parameter.ToStringOrEmpty() == "en-Kopie")
            {
                e.CanExecute = true;
                return;
            }
            // For any other parameter, the command is enabled only when the focused list has at
            // least one row to copy.
            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            if (this.canCopy(currentCopyPesteMode))
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Has no null check for EditLibraryViewModel here; copy performs that check itself.
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            // Clearing the selection makes getListViewSelectedItems fall back to all rows, so
            // "en-Kopie" copies the whole list.
            if (e.Parameter.ToStringOrEmpty() == "en-Kopie")
            {
                var sw = this.getListView(currentCopyPesteMode);
                if (sw != null)
                {
                    sw.SelectedItem = null;
                }
            }
            // A null mode reaches copy's switch, matches no case, and still saves a LocalClipboard
            // that has no text.
            this.copy(currentCopyPesteMode);
        }

        #endregion

        #region 貼り付け

        /// <summary>
        /// The result depends only on clipboard contents: canPaste checks the CSV headers for the
        /// focused list.
        /// </summary>
        private void CommandBinding_CanPaste(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }
            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            // CanExecute is set only on success; otherwise it keeps WPF's default of false.
            if (this.canPaste(currentCopyPesteMode))
                e.CanExecute = true;
        }

        /// <summary>
        /// Mirrors DoCopy: the "en-Einfügen" parameter clears the list selection before pasting.
        /// </summary>
        private void CommandBinding_DoPaste(object sender, ExecutedRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }

            var currentCopyPesteMode = this.currentCopyPesteMode(e.Parameter);
            // paste itself ignores the selection, so for this parameter the only visible effect of
            // clearing is that no row stays selected afterward.
            if (e.Parameter.ToStringOrEmpty() == "en-Einfügen")
            {
                var sw = this.getListView(currentCopyPesteMode);
                if (sw != null)
                {
                    sw.SelectedItem = null;
                }
            }
            this.paste(currentCopyPesteMode);
        }

        #endregion

        #region 一覧

        #region 属性の削除

        /// <summary>
        /// Enabled only when at least one row of ctlAttribute is selected.
        /// </summary>
        private void CommandBinding_CanDel_Attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }

            // The null check on SelectedItems comes first, so Count is never read on a null
            // collection.
            if (this.ctlAttribute.SelectedItems != null && 0 < this.ctlAttribute.SelectedItems.Count)
                e.CanExecute = true;
        }

        /// <summary>
        /// Runs only for the exact parameter "XARTOG_DeleteAttribute"; any other parameter, or
        /// null, returns without changes.
        /// </summary>
        private void CommandBinding_DoDel_Attribute(object sender, ExecutedRoutedEventArgs e)
        {
            // Reject a null parameter before ToString is called on it.
            if (e.Parameter == null) return;
            if (e.Parameter.ToString() != "XARTOG_DeleteAttribute") return;

            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            // Every selected row is checked before anything is removed, so one protected attribute
            // cancels the whole deletion and the list stays unchanged.
            foreach (var attribute in this.ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>())
            {
                // System attributes and UCR/CCM attributes get the same warning, which names only
                // the first protected attribute found.
                if (attribute.IsSystemAttribute)
                {
                    var names = $"「{DefinitionedAttribute.ToViewName(attribute.Name)}」";
                    MessageDialog.Show(Renrano_.Message(LM.Message.XARTOG_DeleteAttributeFailedMsg) + StringTable.GetString(45221) + names, MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                    return;
                }
                else if (attribute.IsUcrOrCcmAttribute)
                {
                    var names = $"「{DefinitionedAttribute.ToViewName(attribute.Name)}」";
                    MessageDialog.Show(Renrano_.Message(LM.Message.XARTOG_DeleteAttributeFailedMsg) + StringTable.GetString(45221) + names, MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                    return;
                }
            }

            // All removals and the refocus happen inside one CreateSection_Breathes scope.
            using (editLibraryViewModel.CreateSection_Breathes())
            {
                if (this.ctlAttribute.SelectedItems != null && 0 < this.ctlAttribute.SelectedItems.Count)
                {
                    // Starts at int.MaxValue so that the first index seen becomes the minimum.
                    int lastIndex = int.MaxValue;
                    // ToArray takes a snapshot, because removing a row from Attributes also
                    // removes it from the ListView's SelectedItems while the loop runs.
                    foreach (var model in this.ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>().ToArray())
                    {
                        // Each index is read after earlier removals. Example: with A,B,C,D and B
                        // then D selected, B gives 1 and is removed; D then gives 2, which is not
                        // lower, so lastIndex stays 1.
                        if (editLibraryViewModel.Attributes.IndexOf(model) < lastIndex)
                        {
                            lastIndex = editLibraryViewModel.Attributes.IndexOf(model);
                        }
                        editLibraryViewModel.Attributes.Remove(model);
                    }

                    // Moves to the row just above the first removed one; in the example, 1 becomes
                    // 0, so A gets focus.
                    lastIndex--;
                    // When lastIndex does not pass ValidateRange against the remaining count (for
                    // example, it became -1 because the first row was removed), the selection is
                    // cleared and the list itself takes focus.
                    if (lastIndex.ValidateRange(0, editLibraryViewModel.Attributes.Count()))
                    {
                        this.Focus(editLibraryViewModel.Attributes[lastIndex]);
                    }
                    else
                    {
                        editLibraryViewModel.SelectedAttribute = null;
                        ctlAttribute.Focus();
                    }
                }
                else
                {
                    // Branch for when no row is selected: it removes the last attribute, if there
                    // is one.
                    if (0 < editLibraryViewModel.Attributes.Count)
                    {
                        editLibraryViewModel.Attributes.RemoveAt(editLibraryViewModel.Attributes.Count - 1);
                    }
                }
            }
        }

        #endregion

        #region 上へ

        /// <summary>
        /// 選択した要素を一つ上へ移動
        /// </summary>
        private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
        {
            // The element summary describes moving the selection up one step; this handler only
            // decides whether that is allowed.
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null)
                return;

            // Only the "XARTOG-AttributeUpAll" parameter is ever enabled.
            bool byAll = e.Parameter.ToStringOrEmpty() == "XARTOG-AttributeUpAll";
            if (!byAll)
                return;
            IList o = this.ctlAttribute.SelectedItems;
            if (o == null || o.Count == 0)
                return;
            var items = System.Windows.Data.CollectionViewSource.GetDefaultView(
                editLibraryViewModel.Attributes);
            if (items == null)
                return;

            // The first row is taken from the default collection view, so any sort or filter
            // applied to that view decides which row counts as first.
            var first = new List<LibraryHasAttribute>(items.OfType<LibraryHasAttribute>()).FirstOrDefault();
            if (first == null) return;

            // Disabled when the top row is selected, because the top row has no row above it to
            // swap with.
            if (o.Contains(first)) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// Moves each selected attribute up one position, keeping the order of the moved rows
        /// relative to each other.
        /// </summary>
        private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            if (e.Parameter.ToStringOrEmpty() != "XARTOG-AttributeUpAll") return;

            // A HashSet of the selected rows tracks which ones still have to move; each pass of
            // the while loop handles one row and removes it from the set.
            var set = new HashSet<LibraryHasAttribute>(this.ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>());
            using (editLibraryViewModel.CreateSection_Breathes())
            {
                // Every pass scans from the top, so selected rows move in top-to-bottom order, and
                // a row moved earlier never blocks a later one.
                while (0 < set.Count)
                {
                    // The scan stops with break after each move, because changing Attributes
                    // during the foreach would invalidate the enumerator.
                    foreach (var item in editLibraryViewModel.Attributes)
                    {
                        if (set.Contains(item))
                        {
                            set.Remove(item);
                            var index = editLibraryViewModel.Attributes.IndexOf(item);
                            // The row above is looked up as an object and its index read again.
                            // Example: with A,B,C and C selected, C is at 2, prevItem is B at 1, C
                            // is removed and inserted at 1, giving A,C,B.
                            var prevItem = editLibraryViewModel.Attributes.At(index - 1);
                            var fromIndex = editLibraryViewModel.Attributes.IndexOf(item);
                            var toIndex = editLibraryViewModel.Attributes.IndexOf(prevItem);

                            // Removing first is safe here: prevItem comes before item, so its
                            // index does not shift when item is removed.
                            editLibraryViewModel.Attributes.RemoveAt(fromIndex);
                            editLibraryViewModel.Attributes.Insert(toIndex, item);
                            break;
                        }
                    }

                }

            }
        }

        #endregion

        #region 下へ

        /// <summary>
        /// 選択した要素を一つ下へ移動
        /// </summary>
        private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
        {
            // Mirror of CommandBinding_CanUp for moving down: only "XARTOG-AttributeDownAll" is
            // enabled, and never when the last row in the view is selected.
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            bool byAll = e.Parameter.ToStringOrEmpty() == "XARTOG-AttributeDownAll";
            if (!byAll)
                return;
            IList o = this.ctlAttribute.SelectedItems;
            if (o == null || o.Count == 0)
                return;
            var items = System.Windows.Data.CollectionViewSource.GetDefaultView(
                editLibraryViewModel.Attributes);
            if (items == null)
                return;

            // Builds a List copy of the view, then takes its last row.
            var last = new List<LibraryHasAttribute>(items.OfType<LibraryHasAttribute>()).LastOrDefault();
            if (last == null) return;

            if (o.Contains(last)) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// Moves each selected attribute down one position; the scan runs from the bottom, so lower
        /// rows move first and do not block each other.
        /// </summary>
        private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            if (e.Parameter.ToStringOrEmpty() != "XARTOG-AttributeDownAll") return;

            var set = new HashSet<LibraryHasAttribute>(this.ctlAttribute.SelectedItems.OfType<LibraryHasAttribute>());
            using (editLibraryViewModel.CreateSection_Breathes())
            {
                while (0 < set.Count)
                {
                    // Enumerable.Reverse buffers the source first; the break after each move still
                    // ends the scan before the next pass starts.
                    foreach (var item in editLibraryViewModel.Attributes.Reverse())
                    {
                        if (set.Contains(item))
                        {
                            set.Remove(item);

                            var index = editLibraryViewModel.Attributes.IndexOf(item);
                            // Takes the row two places below, because the insert index is reduced
                            // by one after removal. Example: with A,B,C,D and B selected, nextItem
                            // is D at 3; B is removed (A,C,D) and inserted at 2, giving A,C,B,D.
                            var nextItem = editLibraryViewModel.Attributes.At(index + 2);
                            var fromIndex = editLibraryViewModel.Attributes.IndexOf(item);
                            var toIndex = editLibraryViewModel.Attributes.IndexOf(nextItem);
                            // When nextItem is not in the list, IndexOf gives -1 and the target
                            // becomes Count, so after removal the item is inserted at the end.
                            if (toIndex == -1)
                            {
                                toIndex = editLibraryViewModel.Attributes.Count();
                            }
                            editLibraryViewModel.Attributes.RemoveAt(fromIndex);
                            // toIndex was measured before the removal, and the removal shifts
                            // everything after fromIndex up by one, which is why the insert uses
                            // toIndex - 1.
                            editLibraryViewModel.Attributes.Insert(toIndex - 1, item);
                            break;
                        }
                    }

                }

            }
        }

        #endregion

        #endregion

        #region 属性の追加

        /// <summary>
        /// Always enabled while a library is being edited; the parameter is checked only when the
        /// command runs.
        /// </summary>
        private void CommandBinding_CanAdd_Attribute(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel == null)
            {
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// Dispatches on the parameter text; a parameter matching neither case does nothing.
        /// </summary>
        private void CommandBinding_DoAdd_Attribute(object sender, ExecutedRoutedEventArgs e)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null) return;
            if (e.Parameter == null)
                return;
            var subDialogParam = e.Parameter.ToString();
            switch (subDialogParam)
            {
                // Prompts for a single new attribute name and adds it with no value.
                case "XARTOG_AddAttribute_New":
                    {
                        using (var inputDialog = new Renrano.Utility.Dialog.InputDialog(Renrano_.Message(LM.Message.XARTOG_PleaseInputNewAttributeName), Renrano_.Message(LM.String.XARTOG_NewAttributeName)))
                        {
                            if (inputDialog.ShowDialog() == true)
                            {
                                var attributeName = inputDialog.Text;
                                // Names are compared through DefinitionedAttribute.ToViewName on
                                // both sides, so a name that maps to the same view name as an
                                // existing attribute is treated as a duplicate and nothing is
                                // added.
                                if (!editLibraryViewModel.Attributes.Any(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(attributeName)))
                                {
                                    using (editLibraryViewModel.CreateSection_Breathes())
                                    {
                                        editLibraryViewModel.Attributes.Add(new LibraryHasAttribute(attributeName));
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Lets the user pick attributes, with their values, from the library attribute
                // dialog and merges them into the edited library.
                case "XARTOG_AddAttribute_SelectAttributeName":
                    {
                        using (var dialog = new SelectLibraryAttributeDialog(
                            new SelectLibraryAttributeDialog.Option(
                                false,
                                false,
                                false,
                                true,
                                null,
                                string.Empty,
                                false,
                                true,
                                false)))
                        {
                            // Every name in SpecialInputAttributeNames is added to the dialog's
                            // CanNotOkAttributes.
                            foreach (var attributeName in Data.LibraryAttributeSetting.SpecialInputAttributeNames)
                                dialog.ViewModel.CanNotOkAttributes.Add(attributeName);

                            if (dialog.ShowDialog() == true)
                            {
                                using (editLibraryViewModel.CreateSection_Breathes())
                                {
                                    // All merging and the optional reorder run inside one
                                    // CreateSection_Breathes scope.
                                    var selectedAttributes = dialog.ViewModel.Attributes.GetSelectedObjects<PartsObjects.Attribute>();
                                    foreach (var attribute in selectedAttributes)
                                    {
                                        //既にこの部品に登録されている属性ならば
                                        var old = editLibraryViewModel.Attributes.Where(o => DefinitionedAttribute.ToViewName(o.Name) == DefinitionedAttribute.ToViewName(attribute.Name)).FirstOrDefault();
                                        // An attribute not yet present is appended and takes the
                                        // value carried by the selected attribute.
                                        if (old == null)
                                        {
                                            editLibraryViewModel.Attributes.Add(new LibraryHasAttribute(attribute.Name) { Value = attribute.Value });
                                        }
                                        else
                                        {
                                            // For an attribute already present, an empty incoming
                                            // value never changes the existing value.
                                            if (!string.IsNullOrEmpty(attribute.Value))
                                            {
                                                bool overwrite = false;
                                                // An empty existing value is overwritten without
                                                // asking.
                                                if (string.IsNullOrEmpty(old.Value))
                                                {
                                                    overwrite = true;
                                                }
                                                else
                                                {
                                                    var oldValue = old.Value;
                                                    var newValue = attribute.Value;
                                                    var viewName = DefinitionedAttribute.ToViewName(attribute.Name);
                                                    // When the values differ, the user is asked with a
                                                    // Yes/No prompt; equal values leave the attribute
                                                    // unchanged.
                                                    if (oldValue != newValue)
                                                    {
                                                        if (MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.XARTOG_AttributeAddOverWrite), viewName, oldValue, newValue), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                                        {
                                                            overwrite = true;
                                                        }
                                                    }
                                                }

                                                if (overwrite)
                                                {
                                                    old.Value = attribute.Value;
                                                }
                                            }
                                        }
                                    }
                                    // When SortSelectedAttributes is set, the whole list is
                                    // rebuilt: untouched attributes come first in their current
                                    // order, then the selected names in dialog order.
                                    if (dialog.ViewModel.SortSelectedAttributes)
                                    {
                                        // Holds the names in the order the dialog returned them;
                                        // CompareAttributeNames uses this list to order the
                                        // selected attributes.
                                        List<string> indexAttributeNames = new List<string>();
                                        foreach (var attribute in selectedAttributes)
                                        {
                                            indexAttributeNames.Add(attribute.Name);
                                        }

                                        // sortList is the list being reordered, and
                                        // preSortLibraryAttributes is a snapshot of the current
                                        // names that CompareAttributeNames uses to order the
                                        // untouched attributes.
                                        var sortList = new List<LibraryHasAttribute>();
                                        var preSortLibraryAttributes = new List<string>();

                                        foreach (var attribute in editLibraryViewModel.Attributes)
                                        {
                                            sortList.Add(attribute);
                                            preSortLibraryAttributes.Add(attribute.Name);
                                        }

                                        // Example: with current list [A,B,C] and dialog selection
                                        // [C,A], B is not selected and sorts first, then C and A
                                        // in dialog order, giving B,C,A.
                                        sortList.Sort((x, y) => this.CompareAttributeNames(indexAttributeNames, preSortLibraryAttributes, x.Name, y.Name));

                                        // Clearing and re-adding replaces the contents of the
                                        // existing Attributes collection in the sorted order,
                                        // rather than assigning a new collection.
                                        editLibraryViewModel.Attributes.Clear();
                                        foreach (var attribute in sortList)
                                        {
                                            editLibraryViewModel.Attributes.Add(attribute);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        ///     <para>新属性リストに含まれない属性を先に元の属性リストの順序で、含まれる属性を後に新属性リストの順序で並べるように比較します。</para>
        /// </summary>
        /// <param name="newAttributeNames">新属性リスト</param>
        /// <param name="libraryAttributeNames">元の属性リスト</param>
        private int CompareAttributeNames(IList<string> newAttributeNames, IList<string> libraryAttributeNames, string x, string y)
        {
            // Membership in the new list decides the group; the position within a group comes from
            // IndexOf on the chosen list.
            var xIndexed = newAttributeNames.Contains(x);
            var yIndexed = newAttributeNames.Contains(y);

            // Both names are in the same group, so the group's own list decides their order.
            if (xIndexed == yIndexed)
            {
                // Selected names use the dialog order; other names use the order from before the
                // sort.
                var attributeNames = xIndexed ? newAttributeNames : libraryAttributeNames;
                if (attributeNames.IndexOf(x) < attributeNames.IndexOf(y))
                {
                    return -1;
                }
                // Every case other than "x comes first" returns 1, so equal positions, including x
                // and y being the same name, also give 1.
                return 1;
            }
            // The names are in different groups: the selected name is placed after the unselected
            // one.
            if (xIndexed)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #endregion

        #region Local funtions and variables

        /// <summary>
        /// Resolves the target list from the current focus, not from the argument: the parameter is
        /// never read. Returns "XARTOG-Attribute" when focus is on ctlAttribute or on an element
        /// whose DataContext is a LibraryHasAttribute, and null otherwise.
        /// </summary>
        private string currentCopyPesteMode(object parameter)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null)
            {
                return null;
            }

            // Without a running Application there is no main window to fall back on, so the method
            // returns null.
            if (System.Windows.Application.Current == null)
                return null;

            // The panel's own Window is preferred, with Application.Current.MainWindow as the
            // fallback.
            var window = (Window)Renrano.Utility.Wpf.WpfUtility.GetVisualParent<Window>(this);
            window = window ?? Application.Current.MainWindow;
            if (window == null)
                return null;

            // Keyboard focus is tried first; the window's logical focus is used when keyboard
            // focus is not on a FrameworkElement.
            var element = Keyboard.FocusedElement as FrameworkElement;
            element = element ?? FocusManager.GetFocusedElement(window) as FrameworkElement;

            if (element != null)
            {
                //comboboxのスクロールバーにフォーカスがあたっているときはlistviewのフォーカスを対象にする
                var popup = Renrano.Utility.Wpf.WpfUtility.GetParent<Popup>(element);
                // Focus inside a Popup (such as a ComboBox drop-down in a row) is redirected to
                // the ListView that owns the popup's PlacementTarget, so copy and paste still
                // target the list.
                if (popup != null)
                {
                    var listView = Renrano.Utility.Wpf.WpfUtility.GetVisualParent<ListView>(popup.PlacementTarget as FrameworkElement) ?? popup.PlacementTarget as ListView;
                    if (listView != null)
                    {
                        element = listView;
                    }
                }

                // A focused row, or any control inside one, carries a LibraryHasAttribute
                // DataContext, which identifies the attribute list.
                if (element.DataContext is LibraryHasAttribute)
                {
                    return "XARTOG-Attribute";
                }
                else if (element == this.ctlAttribute)
                {
                    return "XARTOG-Attribute";
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a mode string to its ListView; only "XARTOG-Attribute" maps to one, namely
        /// ctlAttribute.
        /// </summary>
        private ListView getListView(string sw)
        {
            switch (sw)
            {
                case "XARTOG-Attribute": return this.ctlAttribute;
            }
            // When the given string is not a known mode, such as null, the mode is worked out
            // again from the current focus, because currentCopyPesteMode ignores its argument.
            switch (this.currentCopyPesteMode(sw))
            {
                case "XARTOG-Attribute": return this.ctlAttribute;
            }
            return null;
        }

        /// <summary>
        /// Lazily yields the rows to copy: every row when nothing is selected, otherwise only the
        /// selected rows. Either way the rows come out in view order, not in the order they were
        /// selected.
        /// </summary>
        private IEnumerable<object> getListViewSelectedItems(string sw)
        {
            var listView = getListView(sw);

            if (listView != null)
            {
                // The default collection view of ItemsSource supplies the order, so any sort or
                // filter on that view applies to what gets copied.
                var collectionView = System.Windows.Data.CollectionViewSource.GetDefaultView(listView.ItemsSource);
                if (collectionView == null) yield break;

                // An empty selection yields the entire list; the "en-Kopie" path relies on this.
                if (listView.SelectedItems.Count == 0)
                {
                    foreach (var item in collectionView)
                    {
                        yield return item;
                    }
                }
                else
                {
                    // SelectedItems.Contains runs once per row, so the cost grows with rows times
                    // selected rows.
                    foreach (var item in collectionView)
                    {
                        if (listView.SelectedItems.Contains(item))
                        {
                            yield return item;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copy is possible only in the attribute mode, and only when getListViewSelectedItems
        /// yields at least one non-null row.
        /// </summary>
        private bool canCopy(string currentMode)
        {
            switch (currentMode)
            {
                case "XARTOG-Attribute":
                    // FirstOrDefault stops the lazy iterator after the first row, so the full list
                    // is not walked.
                    if(this.getListViewSelectedItems(currentMode).FirstOrDefault() != null) return true;
                    break;
            }
            return false;
        }

        /// <summary>
        /// Builds a LocalClipboard entry that carries both the LibraryHasAttribute objects and a
        /// CSV text of them, then saves it. Any exception is swallowed after calling
        /// Debug.Setting.Break.
        /// </summary>
        private void copy(string currentMode)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null)
            {
                return;
            }

            try
            {
                // Tag records the mode the data came from; ClipType labels the content.
                var lc = new LocalClipboard()
                {
                    ClipType = "PclbAttributeText",
                    Tag = currentMode
                };


                switch (currentMode)
                {
                    case "XARTOG-Attribute":
                        {
                            var csv = new CSVBuilder(",", "\"", "\r\n");
                            // The header row uses the first name from each key list, with columns
                            // in the order visibility, name, value; canPaste and paste look
                            // columns up by header name, so this order is not required when
                            // reading.
                            csv.WriteLine(new string[] { KEYS_VISIBIRITY.First(), KEYS_ATTRIBUTENAME.First(), KEYS_VALUE.First() });
                            foreach (var attribute in this.getListViewSelectedItems(currentMode).OfType<LibraryHasAttribute>())
                            {
                                // Each attribute is stored as an object in AnyEntities and as a
                                // CSV row.
                                lc.AnyEntities.Add(attribute);
                                csv.WriteLine(new string[] { attribute.Visible.ToStringOrEmpty(), attribute.Name, attribute.Value });
                            }
                            var text = csv.ToCSV();
                            lc.Text = text;
                            break;
                        }
                }

                lc.Save();
            }
            catch
            {
                // A failure here leaves the clipboard as it was, and the user is not notified.
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        /// <summary>
        /// Returns true only when clipboard text parses as CSV whose header has an attribute-name
        /// column plus either a value column or a visibility column; a name column on its own is
        /// not enough.
        /// </summary>
        private bool canPaste(string currentMode)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null)
            {
                return false;
            }
            try
            {
                // Only the text form of the clipboard is inspected, so text in the right CSV
                // format from any source qualifies.
                var textSW = LocalClipboard.LoadText();
                if (!textSW.IsEmpty())
                {
                    var csv = new CSVBuilder(",", "\"", "\r\n");
                    csv.Import(textSW);
                    switch (currentMode)
                    {
                        case "XARTOG-Attribute":
                            {
                                // GetUsedHeader is given every accepted header name from the key
                                // lists built by the static constructor.
                                string headerAttributeName = csv.GetUsedHeader(KEYS_ATTRIBUTENAME);
                                string headerAttributeValue = csv.GetUsedHeader(KEYS_VALUE);
                                string headerVisibility = csv.GetUsedHeader(KEYS_VISIBIRITY);
                                // Both column pairs lead to the same result; paste fills in
                                // whichever of value or visibility is missing with null entries.
                                if (headerAttributeName != null && headerAttributeValue != null)
                                    return true;
                                if (headerAttributeName != null && headerVisibility != null)
                                    return true;
                            }
                            break;
                    }
                }

                // Every path that reaches this point returns false, whatever the Tag is.
                LocalClipboard lc = LocalClipboard.Load();
                if (lc != null)
                {
                    if (lc.Tag == "XARTOG-Attribute")
                        return false;
                }
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            return false;
        }

        /// <summary>
        /// Merges CSV rows from the clipboard text into the edited attributes: existing attributes
        /// are updated in place, and unknown names are appended.
        /// </summary>
        private void paste(string currentMode)
        {
            var editLibraryViewModel = (this.ctlLibraryAttribute.DataContext as GenericLibraryAttributeViewPanelViewModel)?.EditLibraryViewModel;
            if (editLibraryViewModel == null)
            {
                return;
            }

            try
            {
                // The whole merge runs inside one CreateSection_Breathes scope, including the
                // early return on empty text.
                using (editLibraryViewModel.CreateSection_Breathes())
                {
                    var textSW = LocalClipboard.LoadText();
                    if (textSW.IsEmpty()) return;
                    var csv = new CSVBuilder(",", "\"", "\r\n");
                    csv.Import(textSW);

                    switch (currentMode)
                    {
                        case "XARTOG-Attribute":
                            // When UCR/CCM attributes are not editable and this library is a
                            // UCR/CCM component, the user gets a warning and nothing is pasted.
                            if (!Renrano.Data.IO.Parts.EditableUcrOrCcmAttribute && editLibraryViewModel.IsUcrOrCcmComponent)
                            {
                                MessageDialog.Show(Renrano_.Message(LM.Message.XARTOG_CannotPasteAttributeToUorC), MessageDialog_CaptionType.Warning, MessageBoxButton.OK);
                                break;
                            }
                            string headerAttributeName = csv.GetUsedHeader(KEYS_ATTRIBUTENAME);
                            string headerVisivility = csv.GetUsedHeader(KEYS_VISIBIRITY);
                            string headerAttributeValue = csv.GetUsedHeader(KEYS_VALUE);
                            // The rows of the attribute-name column drive the merge; each row is
                            // paired with the same row of the value and visibility columns.
                            var attributeValues = csv.GetRows(headerAttributeName, false);
                            // A missing column is replaced by new string[1].Cycle() on a
                            // single-element array holding null, which supplies null for every
                            // row, so the triple zip still lines up.
                            var isVisibles = headerVisivility == null ? new string[1].Cycle() : csv.GetRows(headerVisivility, false);
                            var values = headerAttributeValue == null ? new string[1].Cycle() : csv.GetRows(headerAttributeValue, false);
                            //csvファイルから属性列をGET、属性表示リストをGET
                            foreach (var pair in attributeValues.Zip(values, isVisibles))
                            {
                                // Rows with an empty name are skipped.
                                if (!string.IsNullOrEmpty(pair.Type1))
                                {
                                    bool isAdd = false;
                                    foreach (var attribute in editLibraryViewModel.Attributes)
                                    {
                                        // An existing attribute matches by exact name or by equal
                                        // ToViewName, so a row can update an attribute stored
                                        // under a different raw name.
                                        if (attribute.Name == pair.Type1 || DefinitionedAttribute.ToViewName(attribute.Name) == DefinitionedAttribute.ToViewName(pair.Type1))
                                        {
                                            isAdd = true;
                                            // A null value (column missing) keeps the current
                                            // value, while an empty string from the CSV does
                                            // overwrite it.
                                            if (pair.Type2 != null)
                                                attribute.Value = pair.Type2;
                                            // Visibility is changed only when the column supplies
                                            // a non-null value.
                                            if (pair.Type3 == null) break;
                                            attribute.Visible = pair.Type3.ToBool3();
                                            break;
                                        }
                                    }
                                    // No existing attribute matched, so a new one is appended with
                                    // the row's name, value and visibility.
                                    if(isAdd==false){
                                        // TouchAttribute is called with the name before the
                                        // attribute is added.
                                        AbstractConfig.AttributeText.TouchAttribute(pair.Type1);
                                        editLibraryViewModel.Attributes.Add(new LibraryHasAttribute()
                                        {
                                            Name = pair.Type1,
                                            Value = pair.Type2,
                                            Visible = pair.Type3.ToBool3()
                                        });
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        #endregion

        #region Provide Properties

        /// <summary>
        /// LibrariesSource accepts any object; only values that are IEnumerable&lt;Data.Library&gt;
        /// reach the view model, while other values just raise LibrariesSourceChanged.
        /// </summary>
        public static readonly DependencyProperty LibrariesSourceProperty = DependencyProperty.Register(
                "LibrariesSource",
                typeof(object),
                typeof(GenericLibraryAttributeViewPanel),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                (d, e) => OnLibrariesSourceChanged(d, e)));

        public object LibrariesSource
        {
            get { return this.GetValue(LibrariesSourceProperty); }
            set { this.SetValue(LibrariesSourceProperty, value); }
        }

        public static readonly RoutedEvent LibrariesSourceChangedEvent = EventManager.RegisterRoutedEvent("LibrariesSourceChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericLibraryAttributeViewPanel));

        /// <summary>
        /// Converts the dependency-property change into typed routed-event args and forwards them
        /// to the instance's virtual handler.
        /// </summary>
        private static void OnLibrariesSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GenericLibraryAttributeViewPanel)d).OnLibrariesSourceChanged(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, LibrariesSourceChangedEvent));

        public event RoutedPropertyChangedEventHandler<object> LibrariesSourceChanged { add { AddHandler(LibrariesSourceChangedEvent, value); } remove { RemoveHandler(LibrariesSourceChangedEvent, value); } }

        [SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        protected virtual void OnLibrariesSourceChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            // The libraries are copied into a new ObservableCollection, so later changes to the
            // bound source collection do not reach SelectedLibraries. A null or non-library value
            // leaves SelectedLibraries unchanged.
            if (e.NewValue is IEnumerable<Data.Library> librarySource)
            {
                this.ViewModel.SelectedLibraries = new System.Collections.ObjectModel.ObservableCollection<Data.Library>(librarySource);
            }
            // The event is raised for every change, including values that were not applied.
            RaiseEvent(e);
        }

        public bool EnableEdit
        {
            get { return (bool)this.GetValue(EnableEditProperty); }
            set { this.SetValue(EnableEditProperty, value); }
        }

        /// <summary>
        /// Defaults to false; each change is pushed into the view model by OnEnableEditChanged.
        /// </summary>
        public static readonly DependencyProperty EnableEditProperty = DependencyProperty.Register(
                nameof(EnableEdit),
                typeof(bool),
                typeof(GenericLibraryAttributeViewPanel),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None,
                (d, e) => OnEnableEditChanged(d, e)));

        /// <summary>
        /// Unboxes the old and new values as bool; this is valid because the property is registered
        /// as typeof(bool).
        /// </summary>
        private static void OnEnableEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GenericLibraryAttributeViewPanel)d).OnEnableEditChanged(
            new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, EnableEditChangedEvent));

        public event RoutedPropertyChangedEventHandler<bool> EnableEditChanged { add { AddHandler(EnableEditChangedEvent, value); } remove { RemoveHandler(EnableEditChangedEvent, value); } }
        public static readonly RoutedEvent EnableEditChangedEvent = EventManager.RegisterRoutedEvent(nameof(EnableEditChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GenericLibraryAttributeViewPanel));

        [SuppressMessage("Style", "IDE0060:未使用のパラメーターを削除します", Justification = "<保留中>")]
        protected virtual void OnEnableEditChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            bool v = e.NewValue;
            // The view model's EnableEdit is set before the routed event is raised, so listeners
            // see the view model already updated.
            this.ViewModel.EnableEdit = v;
            RaiseEvent(e);
        }
        #endregion

        #region Implementation of IDisposable

        /// <summary>
        /// Clears the DataContext, disposes the view model with SafeDispose, and drops the
        /// reference; ctlLibraryAttribute's own DataContext is not cleared here.
        /// </summary>
        void IDisposable.Dispose()
        {
            // This clears the panel's DataContext, not ctlLibraryAttribute's, which still holds
            // the view model instance.
            this.DataContext = null;
            this.ViewModel.SafeDispose();
            ViewModel = null;
        }

        #endregion

        /// <summary>
        /// Builds the CSV header key lists once for all instances, from localized messages.
        /// </summary>
        static GenericLibraryAttributeViewPanel()
        {
            // Each message is split on commas, so one message can list several accepted header
            // spellings; the first spelling is the one written when copying.
            KEYS_ATTRIBUTENAME = Renrano_.Message(LM.String.CheckCsv_Key_AttributeName).ToStringOrEmpty().Split(',');
            KEYS_VISIBIRITY = Renrano_.Message(LM.String.CheckCsv_Key_Visibirity).ToStringOrEmpty().Split(',');
            KEYS_VALUE = Renrano_.Message(LM.String.CheckCsv_Key_Value).ToStringOrEmpty().Split(',');
        }

    }
}
