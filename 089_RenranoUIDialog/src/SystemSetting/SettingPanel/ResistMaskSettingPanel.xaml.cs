/*
 * Edits the resist and paste-mask manufacturing rules through a ResistMaskViewModel, whose
 * reactive properties and commands are wired to the panel in _add_eventlisner. Value changes are
 * re-raised as the panel's PropertyChanged under fixed names. Command invocations either open
 * layer or reference pickers or remove the rows selected in the matching list control. The
 * environment is written only on DoOK, where the view model saves through SaveSetting before
 * SaveDefault runs, and Dispose releases the view model and detaches it from the DataContext.
 */
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.QFileCreator;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows.Controls;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class ResistMaskSettingPanel : AbstractMRCSettingPanel, IDisposable
    {
        private ResistMaskViewModel _viewModel;

        public ResistMaskSettingPanel(IPCBDataCore pcb)
              : base(pcb)
        {
            InitializeComponent();
            // The view model starts from the environment's ResistMask rule and is created before
            // the subscriptions that read it.
            this._viewModel = new ResistMaskViewModel(pcb.Environment, pcb.Environment.ManufacturingRule.ResistMask);
            this._add_eventlisner();
            this.DataContext = (object)this._viewModel;
        }

        private void _add_eventlisner()
        {
            // Each observable is forwarded under a panel-level name that differs from the
            // view-model member; for example, SelectedExcludeRefHeadResist is reported as
            // SelectedRExcludeRefHead. Anything listening on the panel must use these names.
            this._viewModel.SelectedExcludeRefHeadResist.Subscribe<bool>((Action<bool>)(_ => this.OnPropertyChanged("SelectedRExcludeRefHead")));
            this._viewModel.IsCheckVia.Subscribe<bool>((Action<bool>)(_ => this.OnPropertyChanged("IsCheckVia")));
            this._viewModel.IsCheckPad.Subscribe<bool>((Action<bool>)(_ => this.OnPropertyChanged("IsCheckPad")));
            this._viewModel.IsEnabledPaste.Subscribe<bool>((Action<bool>)(_ => this.OnPropertyChanged("IsEnabledPaste")));
            // Collections go through _subscribe_layer_defs together with a name. Names ending in R
            // pair with the resist collections, and names ending in M pair with the paste
            // collections.
            this._subscribe_layer_defs<SettingLayerDef>(this._viewModel.RegistLayerTypes, "LayerTypesR");
            this._subscribe_layer_defs<string>(this._viewModel.RegistExcludeReference, "ExcludeReferencesR");
            this._subscribe_layer_defs<SettingLayerDef>(this._viewModel.PasteLayerTypes, "LayerTypesM");
            this._subscribe_layer_defs<string>(this._viewModel.PasteExcludeReference, "ExcludeReferencesM");
            this._viewModel.SelectedExcludeRefHeadMask.Subscribe<bool>((Action<bool>)(_ => this.OnPropertyChanged("SelectedMExcludeRefHead")));
            // The layer picker is filtered to top and bottom layers of resist type; paste uses the same
            // filter with paste-mask type.
            this._viewModel.AddRegistLayer.Subscribe<object>((Action<object>)(_ => this._add_layer(this._viewModel.RegistLayerTypes, Interface.UI.Dialog.Type.SelectLayerType_FilterLayer.Include_Top | Interface.UI.Dialog.Type.SelectLayerType_FilterLayer.Include_Bottom, Interface.UI.Dialog.Type.SelectLayerType_FilterLayerType.Include_Regist, (ListViewEx)null)));
            // Removal acts on the rows selected in the list control that matches each collection:
            // ctlRegistLayer for resist layers and ctlPasteLayer for paste layers.
            this._viewModel.RemoveRegistLayer.Subscribe<object>((Action<object>)(_ => this._remove_layer(this.ctlRegistLayer, this._viewModel.RegistLayerTypes)));
            this._viewModel.AddPasteLayer.Subscribe<object>((Action<object>)(_ => this._add_layer(this._viewModel.PasteLayerTypes, Interface.UI.Dialog.Type.SelectLayerType_FilterLayer.Include_Top | Interface.UI.Dialog.Type.SelectLayerType_FilterLayer.Include_Bottom, Interface.UI.Dialog.Type.SelectLayerType_FilterLayerType.Include_Paste, (ListViewEx)null)));
            this._viewModel.RemovePasteLayer.Subscribe<object>((Action<object>)(_ => this._remove_layer(this.ctlPasteLayer, this._viewModel.PasteLayerTypes)));
            this._viewModel.AddRegistReference.Subscribe<object>((Action<object>)(_ => this._add_regist_exlucde_reference()));
            this._viewModel.RemoveRegistReference.Subscribe<object>((Action<object>)(_ => this._remove_regist_exlucde_reference()));
            this._viewModel.AddPasteReference.Subscribe<object>((Action<object>)(_ => this._add_paste_exlucde_reference()));
            this._viewModel.RemovePasteReference.Subscribe<object>((Action<object>)(_ => this._remove_paste_exlucde_reference()));
        }

        private void _fix_to_setting()
        {
            // The view model does the writing and receives the environment it updates.
            this._viewModel.SaveSetting(this._pcb.Environment);
        }

        public override string Name
        {
            get
            {
                return LM.GetResource(LM.String.Item1077);
            }
        }

        public override List<string> TargetElements
        {
            get
            {
                return ResistMaskSettingPanel.TargetElements_static;
            }
        }

        /// <summary>
        /// Builds a new list on every call, so callers cannot change each other's copy.
        /// </summary>
        public static List<string> TargetElements_static
        {
            get
            {
                return new List<string>()
                {
                    "/resist/resist"
                };
            }
        }

        private void _add_regist_exlucde_reference()
        {
            // Follows the same flow as the pad-on-via add. The picker is seeded with the current
            // resist references and head, and a null ShowDialog result counts as cancel. A head
            // change clears references chosen under the old head, and picks are appended without
            // duplicates: with the head unchanged, {U1} plus picks {U1,U2} gives {U1,U2}.
            using (SelectReferenceDialog selectReferenceDialog = new SelectReferenceDialog(this._pcb, (IEnumerable<string>)this._viewModel.RegistExcludeReference.Value, this._viewModel.SelectedExcludeRefHeadResist.Value))
            {
                if ((selectReferenceDialog.ShowDialog() ?? false) && selectReferenceDialog.SelectedItems != null)
                {
                    if (this._viewModel.SelectedExcludeRefHeadResist.Value != selectReferenceDialog.ViewModel.SelectedExcludeRefHead)
                    {
                        this._viewModel.SelectedExcludeRefHeadResist.Value = selectReferenceDialog.ViewModel.SelectedExcludeRefHead;
                        this._viewModel.RegistExcludeReference.Value.Clear();
                    }
                    foreach (string selectedItem in selectReferenceDialog.SelectedItems)
                    {
                        if (!this._viewModel.RegistExcludeReference.Value.Contains(selectedItem))
                            this._viewModel.RegistExcludeReference.Value.Add(selectedItem);
                    }
                    // Notifies under the resist reference name after any accepted pick, even if
                    // every pick was already present.
                    this.OnPropertyChanged("ExcludeReferencesR");
                }
            }
        }

        private void _remove_regist_exlucde_reference()
        {
            // The selection is copied to an array before removal, so removing entries cannot
            // change the sequence being looped over. Only string rows are taken.
            string[] array = ((System.Collections.IEnumerable)this.ctlReferencesR.SelectedItems).OfType<string>().ToArray<string>();
            for (int index = 0; index < array.Length; ++index)
            {
                string obj = array[index];
                this._viewModel.RegistExcludeReference.Value.Remove(obj);
            }
        }

        private void _add_paste_exlucde_reference()
        {
            // Paste counterpart of the resist add, using the paste references and the mask head;
            // this method raises no panel notification itself.
            using (SelectReferenceDialog selectReferenceDialog = new SelectReferenceDialog(this._pcb, (IEnumerable<string>)this._viewModel.PasteExcludeReference.Value, this._viewModel.SelectedExcludeRefHeadMask.Value))
            {
                if ((selectReferenceDialog.ShowDialog() ?? false) && selectReferenceDialog.SelectedItems != null)
                {
                    if (this._viewModel.SelectedExcludeRefHeadMask.Value != selectReferenceDialog.ViewModel.SelectedExcludeRefHead)
                    {
                        this._viewModel.SelectedExcludeRefHeadMask.Value = selectReferenceDialog.ViewModel.SelectedExcludeRefHead;
                        this._viewModel.PasteExcludeReference.Value.Clear();
                    }
                    foreach (string selectedItem in selectReferenceDialog.SelectedItems)
                    {
                        if (!this._viewModel.PasteExcludeReference.Value.Contains(selectedItem))
                            this._viewModel.PasteExcludeReference.Value.Add(selectedItem);
                    }
                }
            }
        }

        private void _remove_paste_exlucde_reference()
        {
            // Uses the same snapshot-then-remove approach as the resist removal, but on the paste
            // list control.
            string[] array = this.ctlReferencesM.SelectedItems.OfType<string>().ToArray();
            for (int index = 0; index < array.Length; ++index)
            {
                string obj = array[index];
                this._viewModel.PasteExcludeReference.Value.Remove(obj);
            }
        }

        public override bool DoOK()
        {
            // The view model writes its values into the environment before SaveDefault runs.
            this._fix_to_setting();
            return this.SaveDefault();
        }

        public void Dispose()
        {
            // SafeDispose releases the view model. The field and DataContext are then cleared, so
            // bindings no longer point at the disposed object.
            Utilitiy_.SafeDispose((object)this._viewModel, false);
            this._viewModel = (ResistMaskViewModel)null;
            this.DataContext = (object)null;
        }
    }
}
