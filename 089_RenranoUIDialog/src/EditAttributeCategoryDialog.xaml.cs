/*
 * Shows a modal list of category entries that the user can reorder, add, copy and delete. The list
 * is held by EditAttributeCategoryViewModel, and the list view is bound to it through DataContext.
 * Each action is a pair of routed-command handlers: a Can handler enables it from the current
 * selection and position, and a Do handler edits viewModel.Categories and then reselects the
 * affected entry. Up and Down never move an entry into index 0 or out of it. Only names given to
 * the constructor can be copied. Closing the window saves UI state through the view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Utility.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Data;
using Renrano.Utility.Wpf;
using Renrano.Utility.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class EditAttributeCategoryDialog : RenranoWindow, IEditAttributeCategoryDialog, IDisposable
    {
        /// <summary>
        /// Set once in the constructor. The Can handlers test it for null so that commands stay
        /// disabled if they are queried before construction finishes.
        /// </summary>
        private EditAttributeCategoryViewModel viewModel;
        public LibraryAttributeSetting Environment { get => environment; private set => environment = value; }
        /// <summary>
        /// Builds a new collection on every get, holding the same entry objects. Adding to or
        /// removing from the returned collection therefore leaves the dialog's own list unchanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<ILibrarySettingHasCategory> Categories // インターフェース用アダプタ
        {
            get
            {
                var l = new System.Collections.ObjectModel.ObservableCollection<ILibrarySettingHasCategory>();
                foreach (var c in viewModel.Categories) l.Add(c);
                return l;
            }
        }
        private LibraryAttributeSetting environment;
        /// <summary>
        /// Snapshot of the names passed to the constructor. CommandBinding_CanCopy uses it to
        /// refuse copying entries created during this session.
        /// </summary>
        private List<string> originalCategories = new List<string>();

        /// <summary>
        /// The view model is built from the same list whose names are copied into
        /// originalCategories. Later edits to viewModel.Categories do not change that snapshot.
        /// </summary>
        public EditAttributeCategoryDialog(IList<string> categories)
        {
            InitializeComponent();
            ctlCategory.Focus();
            Environment = LibraryAttributeSetting.GetDefaultSetting();
            DataContext = viewModel = EditAttributeCategoryViewModel.LoadView(categories);
            foreach (var category in categories) originalCategories.Add(category);
        }

        /// <summary>
        /// DataContext is cleared first so that bindings release the view model before DeepDispose
        /// runs.
        /// </summary>
        void IDisposable.Dispose()
        {
            DataContext = null;
            this.DeepDispose();
        }

        /// <summary>
        /// The view model saves its UI state before the base window finishes closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            viewModel?.SaveUI();
            base.OnClosed(e);
        }

        /// <summary>
        /// Return and double-click both reuse the OK handler with null arguments. Setting
        /// DialogResult to true ends the modal dialog.
        /// </summary>
        private void ctlAttributes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) this.CommandBinding_DoOK(this, null);
        }

        private void ctlAttributes_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.CommandBinding_DoOK(this, null);
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Requires index 2 or higher, because a move up inserts at index - 1 and index 0 must
        /// never receive another entry. For example, an entry at index 1 stays disabled.
        /// </summary>
        private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            var selected = viewModel.SelectedCategory;
            if (selected == null) return;
            if (viewModel.Categories.IndexOf(selected) >= 2) e.CanExecute = true;
        }

        /// <summary>
        /// The set holds only the selected entry, so the scan moves it once and empties the set,
        /// which ends the while loop.
        /// </summary>
        private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
        {
            var r = new HashSet<LibrarySettingHasCategory>();
            r.Add(viewModel.SelectedCategory);

            while (0 < r.Count)
                foreach (var cat in viewModel.Categories)
                    if (r.Contains(cat))
                    {
                        r.Remove(cat);
                        var i = viewModel.Categories.IndexOf(cat);
                        // The removal and re-insertion happen inside the foreach. The break right
                        // after them stops enumerating the changed collection.
                        viewModel.Categories.RemoveAt(i);
                        viewModel.Categories.Insert(i - 1, cat);
                        // Re-assigned after the move so that the selection follows the entry to
                        // its new position.
                        viewModel.SelectedCategory = cat;
                        break;
                    }
        }

        private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            var selected = viewModel.SelectedCategory;
            if (selected == null) return;
            var i = viewModel.Categories.IndexOf(selected);
            if (i != 0 && i < viewModel.Categories.Count - 1) e.CanExecute = true; // 既定属性は除外、末尾属性以外は下げられる
        }

        /// <summary>
        /// Mirrors CommandBinding_DoUp but scans in reverse and inserts at index + 1. For example,
        /// [D, A, B] with A selected becomes [D, B, A].
        /// </summary>
        private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
        {
            var r = new HashSet<LibrarySettingHasCategory>();
            r.Add(viewModel.SelectedCategory);

            while (0 < r.Count)
                foreach (var cat in viewModel.Categories.Reverse())
                    if (r.Contains(cat))
                    {
                        r.Remove(cat);
                        var i = viewModel.Categories.IndexOf(cat);
                        viewModel.Categories.RemoveAt(i);
                        viewModel.Categories.Insert(i + 1, cat);
                        viewModel.SelectedCategory = cat;
                        break;
                    }
        }

        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            e.CanExecute = true;
        }

        /// <summary>
        /// A cancelled or null dialog result adds nothing. A name that already exists also returns
        /// silently, without a message. A new entry is appended, selected and scrolled into view.
        /// </summary>
        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            using (var dlg = new InputDialog(Renrano_.Message(LM.Message.EnterCategoryName), Renrano_.Message(LM.String.CategoryName), true))
            {
                if (dlg.ShowDialog() ?? false)
                {
                    var newName = dlg.Text;
                    foreach (var att in viewModel.Categories) if (att.Name == newName) return;
                    viewModel.Categories.Add(new LibrarySettingHasCategory() { Name = newName });
                    viewModel.SelectedCategory = viewModel.Categories[viewModel.Categories.Count - 1];
                    ctlCategory.ScrollIntoView(viewModel.SelectedCategory);
                }
            }
        }

        /// <summary>
        /// Only the selection's name is checked here. The delete handler itself filters the default
        /// name out of every selected row.
        /// </summary>
        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            if (viewModel.SelectedCategory == null) return;
            if (viewModel.SelectedCategory.Name == LibraryAttributeSetting.CATEGORY_DEFAULT) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            if (viewModel == null) return;
            var cat = ctlCategory;
            var cats = viewModel.Categories;
            // SelectionMode is Extended, so every selected row except the default category is
            // deleted, not only SelectedCategory.
            var selCats = new List<LibrarySettingHasCategory>(cat.SelectedItems.Tap().OfType<LibrarySettingHasCategory>().Where(c => c.Name != LibraryAttributeSetting.CATEGORY_DEFAULT));
            // Finds the entry just before the first selected row in list order. For example, in
            // [D, A, B, C] with B and C selected, the pair (A, B) matches first, so A is chosen.
            // That entry is never one being deleted, so it can receive focus afterwards.
            LibrarySettingHasCategory catFound = null;
            foreach (var pair in cats.Zip(cats.Skip(1)))
            {
                if (selCats.Contains(pair.Type2))
                {
                    catFound = pair.Type1;
                    break;
                }
            }
            foreach (var cat0 in selCats) cats.Remove(cat0);
            // If no predecessor was found, or Focus finds no generated list item for it, no entry
            // is selected by this code.
            if (catFound != null) Focus(catFound);
            else viewModel.SelectedCategory = null;
        }
        /// <summary>
        /// The name must be non-default and must appear in originalCategories, so entries added or
        /// copied in this session cannot be copied.
        /// </summary>
        private void CommandBinding_CanCopy(object sender, CanExecuteRoutedEventArgs e)
        {
            if (viewModel == null) return;
            if (viewModel.SelectedCategory == null) return;
            if (viewModel.SelectedCategory.Name == LibraryAttributeSetting.CATEGORY_DEFAULT) return;
            if (!originalCategories.Contains(viewModel.SelectedCategory.Name)) return; // 新しいカテゴリ
            e.CanExecute = true;
        }

        /// <summary>
        /// Asks for confirmation naming the source, then for the new name. The new entry records
        /// the source name in CopyTag. A duplicate name or a "No" answer adds nothing.
        /// </summary>
        private void CommandBinding_DoCopy(object sender, ExecutedRoutedEventArgs e)
        {
            var parIndex = viewModel.SelectedCategory.Name;
            if (MessageDialog.Show(System.Renrano_.Message(LM.Message.ConfirmCopyCategory).F(parIndex), MessageDialog_CaptionType.Question,
              MessageBoxButton.YesNo) != MessageBoxResult.Yes) return;

            using (var dlg = new InputDialog(Renrano_.Message(LM.Message.EnterCategoryName), Renrano_.Message(LM.String.CategoryName), true))
            {
                if (dlg.ShowDialog() ?? false)
                {
                    var newName = dlg.Text;
                    foreach (var att in viewModel.Categories) if (att.Name == newName) return;
                    viewModel.Categories.Add(new LibrarySettingHasCategory() { Name = newName, CopyTag = parIndex});
                    viewModel.SelectedCategory = viewModel.Categories[viewModel.Categories.Count - 1];
                    ctlCategory.ScrollIntoView(viewModel.SelectedCategory);
                }
            }
        }
        
        /// <summary>
        /// Searches the realized ListViewItem containers for one whose DataContext is the given
        /// entry. On a match it gives that item keyboard focus, selects the entry and returns true.
        /// Otherwise it returns false.
        /// </summary>
        private bool Focus(object model)
        {
            if (model == null) return false;
            if (!(model is LibrarySettingHasCategory)) return false;
            foreach (var item in ctlCategory.GetDescendantsByType<ListViewItem>())
            {
                if (item.DataContext == model)
                {
                    item.Focus();
                    viewModel.SelectedCategory = (LibrarySettingHasCategory)model;
                    return true;
                }
            }
            return false;
        }
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; } // インターフェース用アダプタ
        /// <summary>
        /// Routes through the OK and Cancel commands, so the same Can and Do handlers apply as for
        /// keyboard and mouse input.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }
    }
}
