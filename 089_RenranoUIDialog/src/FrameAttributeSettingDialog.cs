/*
 * Dialog for editing the ordered list of frame attributes. The constructor merges the configured
 * attribute names with the given model's names, tags those known to the predefined dictionary as
 * system attributes, and counts them in the view model. Command handlers then add, delete, move,
 * import and export user attributes, while system rows are never removed or exported. On OK the
 * user attribute names, in list order, are written both to the shared config and to the model
 * passed in; Cancel leaves both untouched.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.Data.Extension;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

using static System.Renrano_;
using static System.LM.Message;
using static System.LM.String;
using static Renrano.Interface.RenranoModule;
using DefinitionedAttribute = Renrano.Type.DefinitionedAttribute;

namespace Renrano.UI.Dialog
{
    public partial class FrameAttributeSettingDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow
        , IFrameAttributeSettingDialog
    {
        #region メンバー変数/プロパティ

        /// <summary>
        /// Also set as the DataContext, so the list and selection bindings read this instance.
        /// </summary>
        protected FrameAttributeDialogViewModel _vm;

        /// <summary>
        /// Model supplied by the caller. Only OK writes its Attributes; export works on a deep
        /// clone.
        /// </summary>
        private Renrano.Data.FrameAttributesModel _model;

        #endregion


        //=============================================
        #region コンストラクタ/イベント登録

        public FrameAttributeSettingDialog(Renrano.Data.FrameAttributesModel model)
        {
            InitializeComponent();

            _model = model;

            base.DataContext = _vm = new FrameAttributeDialogViewModel();

            _vm.Attributes = new ObservableCollection<FrameAttributeDialogViewModel.AttributeInfo>();
            // Concat followed by ToHashSet drops names that appear in both the config and the
            // model, so each name yields one row.
            foreach (string attribute in AbstractConfig.FrameAttribute.Attributes.Concat(model.Attributes).ToHashSet())
            {
                bool isSystemAttribute = DefinitionedAttribute.Dictionary.ContainsKey(attribute);
                _vm.Attributes.Add
                (
                    new FrameAttributeDialogViewModel.AttributeInfo()
                    {
                        Name = attribute,
                        IsSystemAttribute = isSystemAttribute,
                        ToolTip = isSystemAttribute ? DefinitionedAttribute.Dictionary[attribute].ToDescription() : attribute,
                    }
                );
                // Counts system rows for the Up and Down rules. Add, import and delete never
                // change this count, because they leave system rows in place.
                if (isSystemAttribute) _vm.NumberOfSystemAttributes++;
            }
        }

        #endregion


        //=============================================
        #region OKボタン

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // Leaving CanExecute at its default of false keeps the command disabled until the view
            // model exists.
            if (_vm == null) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            // System rows are filtered out, so only user names reach the config and the model.
            List<string> userAttributes = this._get_current_user_attributes().ToList();
            AbstractConfig.FrameAttribute.Attributes = userAttributes;
            this._model.Attributes = userAttributes.ToArray();
            // Setting DialogResult on a window shown with ShowDialog closes it and returns true to
            // the caller.
            this.DialogResult = true;
        }

        #endregion


        //=============================================
        #region キャンセルボタン

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion


        //=============================================
        #region 上へ

        private void CommandBinding_CanUp(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;

            FrameAttributeDialogViewModel.AttributeInfo selected = _vm.SelectedAttribute;
            if (selected == null) return;
            // A row at an index below NumberOfSystemAttributes + 1 can't move up. For example,
            // with 3 system rows, the row at index 3 is the first user row and would otherwise
            // swap into the system block, so Up is enabled only from index 4.
            if (_vm.Attributes.IndexOf(selected) < this._vm.NumberOfSystemAttributes + 1) return;

            e.CanExecute = true;
        }

        private void CommandBinding_DoUp(object sender, ExecutedRoutedEventArgs e)
        {
            // The set starts with the selected row. Once that row is found it is removed from the
            // set, so the while loop stops after one move.
            HashSet<FrameAttributeDialogViewModel.AttributeInfo> info = new HashSet<FrameAttributeDialogViewModel.AttributeInfo>() { _vm.SelectedAttribute };

            while (0 < info.Count)
            {
                foreach (FrameAttributeDialogViewModel.AttributeInfo t in _vm.Attributes)
                {
                    if (!info.Contains(t)) continue;
                    info.Remove(t);
                    int index = _vm.Attributes.IndexOf(t);
                    // Removing the row and inserting it at index - 1 swaps it with its upper
                    // neighbour; for example, a row at 5 ends at 4. Reselecting it keeps the
                    // selection on the moved row after the collection change.
                    _vm.Attributes.RemoveAt(index); _vm.Attributes.Insert(index - 1, t);
                    _vm.SelectedAttribute = t;
                    break;
                }
            }
        }

        #endregion


        //=============================================
        #region 下へ

        private void CommandBinding_CanDown(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;

            FrameAttributeDialogViewModel.AttributeInfo selected = _vm.SelectedAttribute;
            if (selected == null) return;
            int index = _vm.Attributes.IndexOf(selected);
            // System rows can't move, and the last row has nowhere to go. For example, with 2
            // system rows and 6 rows in all, Down is enabled for indexes 2 to 4.
            if (index < _vm.NumberOfSystemAttributes) return;
            if (index >= _vm.Attributes.Count - 1) return;

            e.CanExecute = true;
        }

        private void CommandBinding_DoDown(object sender, ExecutedRoutedEventArgs e)
        {
            HashSet<FrameAttributeDialogViewModel.AttributeInfo> info = new HashSet<FrameAttributeDialogViewModel.AttributeInfo>() { _vm.SelectedAttribute };

            while (0 < info.Count)
            {
                // Walks the list backwards to find the row, then inserts it at index + 1, which
                // swaps it with its lower neighbour.
                foreach (FrameAttributeDialogViewModel.AttributeInfo t in _vm.Attributes.Reverse())
                {
                    if (!info.Contains(t)) continue;
                    info.Remove(t);
                    int index = _vm.Attributes.IndexOf(t);
                    _vm.Attributes.RemoveAt(index); _vm.Attributes.Insert(index + 1, t);
                    _vm.SelectedAttribute = t;
                    break;
                }
            }
        }

        #endregion


        //=============================================
        #region 追加

        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            using (InputDialog dlg = new InputDialog(Renrano_.Message(LM.Message.InputNewAttributeName), Renrano_.Message(LM.String.AttributeName), true))
            {
                if (dlg.ShowDialog() != true) return;
                // Input is trimmed, so blank or whitespace-only names are ignored. A name equal to
                // any existing row, system or user, is dropped without a message.
                string name = dlg.Text.ToTrimOrEmpty();
                if (name.IsEmpty()) return;
                foreach (FrameAttributeDialogViewModel.AttributeInfo attribute in _vm.Attributes)
                {
                    if (attribute.Name == name) return;
                }
                _vm.Attributes.Add(new FrameAttributeDialogViewModel.AttributeInfo() { Name = name, ToolTip = name, IsSystemAttribute = false });
                // The new row is always last, so it is selected and scrolled into view.
                _vm.SelectedAttribute = _vm.Attributes[_vm.Attributes.Count - 1];
                this.ctlAttributeList.ScrollIntoView(_vm.SelectedAttribute);
            }
        }

        #endregion


        //=============================================
        #region 削除

        private void CommandBinding_CanDel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            FrameAttributeDialogViewModel.AttributeInfo selected = _vm.SelectedAttribute;
            if (selected == null) return;
            // System attributes can't be deleted; only the current item is checked, and DoDel
            // skips any selected system rows.
            if (this._vm.SelectedAttribute.IsSystemAttribute) return;

            e.CanExecute = true;
        }

        private void CommandBinding_DoDel(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null) return;
            System.Collections.IList selectedItems = this.ctlAttributeList.SelectedItems;
            ObservableCollection<FrameAttributeDialogViewModel.AttributeInfo> attributes = this._vm.Attributes;
            // The ListView may have several rows selected. They are copied to a typed list before
            // any removal changes the collection.
            List<FrameAttributeDialogViewModel.AttributeInfo> selectedItemsCast = selectedItems.Tap().OfType<FrameAttributeDialogViewModel.AttributeInfo>().ToList();

            FrameAttributeDialogViewModel.AttributeInfo focus = null;
            // Pairs each row with the next one. The first pair whose second row is selected gives
            // the row just above the first selected row, which gets focus afterwards. For example,
            // with rows A, B, C, D and C and D selected, B is picked.
            foreach (Pair<FrameAttributeDialogViewModel.AttributeInfo, FrameAttributeDialogViewModel.AttributeInfo> x in attributes.Zip(attributes.Skip(1)))
            {
                if (selectedItemsCast.Contains(x.Type2))
                {
                    focus = x.Type1;
                    break;
                }
            }
            foreach (FrameAttributeDialogViewModel.AttributeInfo t in selectedItemsCast)
            {
                // Selected system rows are skipped, so a selection that mixes both kinds deletes
                // only the user rows.
                if (t.IsSystemAttribute) continue;
                attributes.Remove(t);
            }

            if (focus != null)
            {
                this.Focus(focus);
            }
            else
            {
                // When no pair matched, for example when only the top row was selected, the
                // selection is cleared instead.
                this._vm.SelectedAttribute = null;
            }
        }

        #endregion


        //=============================================
        #region 外部データのインポート

        private void CommandBinding_CanImport(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoImport(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null) return;

            try
            {
                // The importer is given the open-file dialog factory. A null result ends the
                // import with the list unchanged.
                Renrano.Data.FrameAttributesModel importedModel = new ModelImporter<Renrano.Data.FrameAttributesModel>(FileDialog.CreateOpenQFrameAttributesFileDialog).Import();
                if (importedModel == null) return;

                // System rows are copied out before Clear so they stay at the top. The imported
                // names, deduplicated, replace every user row that was there.
                FrameAttributeDialogViewModel.AttributeInfo[] system = this._vm.Attributes.Where(attribute => attribute.IsSystemAttribute).ToArray();
                this._vm.Attributes.Clear();
                this._vm.Attributes.AddRange(system);
                this._vm.Attributes.AddRange(importedModel.Attributes.ToHashSet().Select(name => new FrameAttributeDialogViewModel.AttributeInfo() { Name = name, ToolTip = name, IsSystemAttribute = false }));

                UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.Import_Completed), MessageDialog_CaptionType.OK);
            }
            catch (System.Exception x)
            {
                // Any exception from reading or applying the file is shown as a message rather
                // than leaving the command handler.
                ExceptionTool.Trap_ShowMessage(x);
            }
        }

        #endregion
        

        //=============================================
        #region 外部データへのエクスポート

        private void CommandBinding_CanExport(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null) return;
            // Export is enabled only when at least one user attribute exists, since system rows
            // are never written.
            e.CanExecute = this._get_current_user_attributes().Any();
        }

        private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null) return;

            try
            {
                // The clone gets the current user names, so the export reflects unsaved edits
                // while the caller's model stays unchanged until OK.
                Renrano.Data.FrameAttributesModel exportingModel = (Renrano.Data.FrameAttributesModel)this._model.DeepClone();
                exportingModel.Attributes = this._get_current_user_attributes().ToArray();
                bool canImport = new ModelExporter<Renrano.Data.FrameAttributesModel>(FileDialog.CreateSaveQFrameAttributesFileDialog).Export(exportingModel);
                // A false result from Export ends here without the completion message.
                if (!canImport) return;

                UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message.ExportCompleted), MessageDialog_CaptionType.OK);
            }
            catch (System.Exception x)
            {
                ExceptionTool.Trap_ShowMessage(x);
            }
        }

        #endregion


        #region ユーティリティ

        /// <summary>
        /// Finds the ListViewItem whose DataContext is the given row, gives it keyboard focus and
        /// selects the row. Returns false when the object is null, is not a row, or has no
        /// generated item.
        /// </summary>
        private bool Focus(object model)
        {
            if (model == null)                                                      return false;
            else if (!(model is FrameAttributeDialogViewModel.AttributeInfo))       return false;

            foreach (ListViewItem item in this.ctlAttributeList.GetDescendantsByType<ListViewItem>())
            {
                if (item.DataContext != model) continue;

                item.Focus();
                _vm.SelectedAttribute = (FrameAttributeDialogViewModel.AttributeInfo)model;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Collects user attribute names in list order. OK, export and the export enable check all
        /// use it.
        /// </summary>
        private IEnumerable<string> _get_current_user_attributes()
        {
            List<string> ret = new List<string>();
            foreach (FrameAttributeDialogViewModel.AttributeInfo attribute in this._vm.Attributes)
            {
                if (attribute.IsSystemAttribute) continue;
                ret.Add(attribute.Name);
            }
            return ret;
        }

        #endregion
    }
}
