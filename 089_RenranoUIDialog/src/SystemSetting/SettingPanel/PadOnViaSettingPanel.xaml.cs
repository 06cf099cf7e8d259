/*
 * Edits the pad-on-via design rule. A PadOnViaViewModel built from the PCB environment's PadOnVia
 * rule serves as the DataContext, and its property changes are forwarded as the panel's own
 * notifications. Add and delete command handlers maintain its exclude-reference list. The rule
 * itself is left alone while editing; DoOK copies the view-model values into it with FixToSetting
 * and then calls SaveDefault.
 */
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class PadOnViaSettingPanel : AbstractDRSettingPanel
    {
        private IPCBDataCore _pcb;
        private PadOnViaViewModel _viewModel;

        public PadOnViaSettingPanel(IPCBDataCore pcb)
              : base(pcb)
        {
            this.InitializeComponent();
            this._pcb = pcb;
            // AddEventlisner subscribes to this view model, so the view model has to be created
            // first.
            this._viewModel = new PadOnViaViewModel(pcb.Environment, pcb.Environment.DesignRule.PadOnVia);
            this.AddEventlisner();
            this.DataContext = (object)this._viewModel;
        }

        private void AddEventlisner()
        {
            this._viewModel.PropertyChanged += new PropertyChangedEventHandler(this._vm_PropertyChanged);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Overwrites the rule's flags and head, then replaces the contents of the exclude list
        /// with the view model's list, so references removed in the panel also disappear from the
        /// rule.
        /// </summary>
        private void FixToSetting()
        {
            Renrano.Data.PCB.PadOnViaRule padOnVia = this._pcb.Environment.DesignRule.PadOnVia;
            padOnVia.IsCheckThroughVia = this._viewModel.IsCheckThroughVia;
            padOnVia.IsCheckNonThroughVia = this._viewModel.IsCheckNonThroughVia;
            padOnVia.SelectedExcludeRefHead = this._viewModel.SelectedExcludeRefHead;
            padOnVia.ExcludeRefs.Clear();
            padOnVia.ExcludeRefs.AddRange((IEnumerable<string>)this._viewModel.ExcludeRefs);
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Item1067);
            }
        }

        public override List<string> TargetElements
        {
            get
            {
                return PadOnViaSettingPanel.TargetElements_static;
            }
        }

        /// <summary>
        /// Builds a new list on every call, so a caller that alters it does not affect other
        /// callers.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>()
                {
                    "padonvia"
                };
            }
        }

        /// <summary>
        /// Add becomes enabled once the view model exists; otherwise CanExecute stays false.
        /// </summary>
        private void CommandBinding_CanAdd(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this._viewModel == null)
                return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoAdd(object sender, ExecutedRoutedEventArgs e)
        {
            // The picker starts from the current references and head. A null ShowDialog result
            // counts as cancel. If the user switched head, the old references are cleared because
            // they were picked under the previous head. New picks are appended without duplicates:
            // with the same head, {R1,R2} plus picks {R2,R3} gives {R1,R2,R3}.
            using (SelectReferenceDialog selectReferenceDialog = new SelectReferenceDialog(this._pcb, (IEnumerable<string>)this._viewModel.ExcludeRefs, this._viewModel.SelectedExcludeRefHead))
            {
                if ((selectReferenceDialog.ShowDialog() ?? false) && selectReferenceDialog.SelectedItems != null)
                {
                    if (this._viewModel.SelectedExcludeRefHead != selectReferenceDialog.ViewModel.SelectedExcludeRefHead)
                    {
                        this._viewModel.SelectedExcludeRefHead = selectReferenceDialog.ViewModel.SelectedExcludeRefHead;
                        this._viewModel.ExcludeRefs.Clear();
                    }
                    foreach (string selectedItem in selectReferenceDialog.SelectedItems)
                    {
                        if (!this._viewModel.ExcludeRefs.Contains(selectedItem))
                            this._viewModel.ExcludeRefs.Add(selectedItem);
                    }
                    // Raised under the head's name even when only the list changed, so listeners
                    // learn of every accepted pick.
                    this.OnPropertyChanged("SelectedExcludeRefHead");
                }
            }
        }

        /// <summary>
        /// Delete needs the list control and at least one selected row.
        /// </summary>
        private void CommandBinding_CanDelete(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.ctlReferences == null)
                return;
            System.Collections.IList selectedItems = this.ctlReferences.SelectedItems;
            if (selectedItems == null)
                return;
            if (0 >= this.ctlReferences.SelectedItems.Count)
                return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoDelete(object sender, ExecutedRoutedEventArgs e)
        {
            // The selection is copied to an array before anything is removed, so removal cannot
            // change the sequence being looped over. OfType drops any non-string rows.
            string[] array = ((System.Collections.IEnumerable)this.ctlReferences.SelectedItems).OfType<string>().ToArray<string>();
            // With nothing selected, nothing changes and no notification is raised.
            if (((IEnumerable<string>)array).Count<string>() <= 0)
                return;
            for (int index = 0; index < array.Length; ++index)
            {
                string str = array[index];
                this._viewModel.ExcludeRefs.Remove(str);
            }
            this.OnPropertyChanged("SelectedExcludeRefHead");
        }

        public override bool DoOK()
        {
            // Values are copied into the rule first, so the rule holds the edited values by the
            // time SaveDefault runs.
            this.FixToSetting();
            return this.SaveDefault();
        }
    }
}
