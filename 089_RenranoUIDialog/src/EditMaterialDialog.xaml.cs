/*
 * Lets the user edit the conductive and insulating material lists of a PCB layer stack as working
 * copies, and writes the result back only when OK is confirmed. The constructor wraps each
 * material from the parent panel's layer stack in a BindWrapper and fills two observable
 * collections that the view reaches through DataContext. The add commands prompt for a name and
 * append a new wrapper unless one with that name already exists. The delete commands refuse while
 * a physical layer of the matching kind still refers to the material by name. DoOk then brings the
 * stack and the parent panel's name lists into step with the edited collections.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Dialog.ViewModels;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public partial class EditMaterialDialog : IEditMaterialDialog
    {
        #region field

        /// <summary>
        /// Panel that opened the dialog; it supplies the layer stack being edited, the physical
        /// layers used by the delete checks, and the material name lists that DoOk keeps in step
        /// with the stack.
        /// </summary>
        private PCBLayerSettingPanel mParent;

        /// <summary>
        /// Working list behind the conductive list view; additions and removals land here first and
        /// reach the layer stack only in DoOk.
        /// </summary>
        private ObservableCollection<BindWrapper<ConductiveMaterial>> mConductiveMaterials;

        /// <summary>
        /// Insulating counterpart of the conductive working list, synced to the stack's insulating
        /// materials in DoOk.
        /// </summary>
        private ObservableCollection<BindWrapper<InsulatingMaterial>> mInsulatingMaterials;

        #endregion field

        #region property

        public ObservableCollection<BindWrapper<ConductiveMaterial>> ConductiveMaterials
        {
            get { return mConductiveMaterials; }
            private set { mConductiveMaterials = value; }
        }

        public ObservableCollection<BindWrapper<InsulatingMaterial>> InsulatingMaterials
        {
            get { return mInsulatingMaterials; }
            private set { mInsulatingMaterials = value; }
        }

        #endregion property

        #region constructor
        /// <summary>
        /// DataContext is assigned last, after the collections and command properties exist,
        /// because setting those properties raises no change notification.
        /// </summary>
        internal EditMaterialDialog(PCBLayerSettingPanel parent)
        {
            this.InitializeComponent();

            mParent = parent;

            this.ConductiveMaterials = new ObservableCollection<BindWrapper<ConductiveMaterial>>();
            foreach (var material in this.mParent.LayerStack.ConductiveMaterials)
            {
                this.ConductiveMaterials.Add(this._create_wrapper(material));
            }

            this.InsulatingMaterials = new ObservableCollection<BindWrapper<InsulatingMaterial>>();
            foreach (var material in this.mParent.LayerStack.InsulatingMaterials)
            {
                this.InsulatingMaterials.Add(this._create_wrapper(material));
            }
            

            this._initialize_event();

            this.DataContext = this;
        }

        /// <summary>
        /// Wraps a material so the view edits it through the wrapper; the insulating overload below
        /// does the same.
        /// </summary>
        private BindWrapper<ConductiveMaterial> _create_wrapper(ConductiveMaterial material)
        {
            var result = new BindWrapper<ConductiveMaterial>(material);

            return result;
        }

        private BindWrapper<InsulatingMaterial> _create_wrapper(InsulatingMaterial material)
        {
            var result = new BindWrapper<InsulatingMaterial>(material);

            return result;
        }

        /// <summary>
        /// Creates this instance's routed commands and binds them on the dialog itself, so they are
        /// handled when raised from elements inside it. Only the delete commands get a can-execute
        /// handler tied to list selection, and only the insulating delete is a RoutedUICommand
        /// carrying the localized Delete text.
        /// </summary>
        private void _initialize_event()
        {
            AddConductiveMaterialCommand = new RoutedCommand("AddConductiveMaterialCommand", typeof(EditMaterialDialog));
            DeleteConductiveMaterialCommand = new RoutedCommand("DeleteConductiveMaterialCommand", typeof(EditMaterialDialog));
            AddInsulatingMaterialCommand = new RoutedCommand("AddInsulatingMaterialCommand", typeof(EditMaterialDialog));
            DeleteInsulatingMaterialCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Delete),"DeleteInsulatingMaterialCommand", typeof(EditMaterialDialog));
            OkCommand = new RoutedCommand("OkCommand", typeof(EditMaterialDialog));
            CancelCommand = new RoutedCommand("CancelCommand", typeof(EditMaterialDialog));

            this.CommandBindings.Add(new CommandBinding(AddConductiveMaterialCommand, (a, b) =>
            {
                this._do_add_conductive_material();

            }));

            this.CommandBindings.Add(new CommandBinding(DeleteConductiveMaterialCommand, (a, b) =>
            {
                this._do_delete_conductive_material();

            }, this._on_can_execute_delete_conductive_material));

            this.CommandBindings.Add(new CommandBinding(AddInsulatingMaterialCommand, (a, b) =>
            {
                this._do_add_insulating_material();

            }));

            this.CommandBindings.Add(new CommandBinding(DeleteInsulatingMaterialCommand, (a, b) =>
            {
                this._do_delete_insulating_material();

            }, this._on_can_execute_delete_insulating_material));

            this.CommandBindings.Add(new CommandBinding(OkCommand, (a, b) =>
            {

                DoOk();
            }));

            this.CommandBindings.Add(new CommandBinding(CancelCommand, (a, b) =>
            {

                DoCancel();
            }));
        }

        #endregion constructor

        #region method

        /// <summary>
        /// Appends a new material only when the prompt is confirmed with a name no existing wrapper
        /// carries. The name is read through the wrapper's indexer and normalized with
        /// ToStringOrEmpty, and == compares it case-sensitively. A duplicate is dropped without any
        /// message: with Copper listed, entering Copper adds nothing, while entering copper adds a
        /// second entry.
        /// </summary>
        private void _do_add_conductive_material()
        {
            var dialog = new InputDialog(LM.GetResource(LM.Message.MaterialName), LM.GetResource(LM.Message.InputTheSettingName))
            {
                Width = 310
            };

            if (dialog.ShowDialog() == true)
            {
                foreach (var material in this.ConductiveMaterials)
                {
                    if (material[nameof(ConductiveMaterial.Name)].ToStringOrEmpty() == dialog.Text)
                    {
                        return;
                    }
                }

                this.ConductiveMaterials.Add(this._create_wrapper(new ConductiveMaterial() { Name = dialog.Text }));
            }
        }

        /// <summary>
        /// Removes the selected conductive material unless a conductive physical layer still uses
        /// it. A layer blocks the removal when either its material name or its own layer name
        /// equals the wrapped object's Name; the first such layer shows a RemoveFailed warning and
        /// stops the delete.
        /// </summary>
        private void _do_delete_conductive_material()
        {
            if (ctlConductiveList.SelectedItem == null)
                return;

            var wrapper = ctlConductiveList.SelectedItem as BindWrapper<ConductiveMaterial>;


            foreach (PhysicalLayerForPCBLayarSettingPanel player in this.mParent.PhysicalLayers.Where(player => player.IsConductiveLayer()))
            {
                if (player.Material.Name == wrapper.WrappedObj.Name || player.Name == wrapper.WrappedObj.Name)
                {
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.RemoveFailed), MessageDialog_CaptionType.Warning);
                    return;
                }
            }

            this.ConductiveMaterials.Remove(ctlConductiveList.SelectedItem as BindWrapper<ConductiveMaterial>);
        }

        /// <summary>
        /// Keeps the delete command disabled while nothing is selected in the conductive list.
        /// </summary>
        private void _on_can_execute_delete_conductive_material(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlConductiveList.SelectedItem != null;
        }

        /// <summary>
        /// Same flow as the conductive add, but names are checked only against insulating
        /// materials, so one name can appear in both lists.
        /// </summary>
        private void _do_add_insulating_material()
        {
            var dialog = new InputDialog(LM.GetResource(LM.Message.MaterialName), LM.GetResource(LM.Message.InputTheSettingName))
            {
                Width = 310
            };

            if (dialog.ShowDialog() == true)
            {
                foreach (var material in this.InsulatingMaterials)
                {
                    if (material[nameof(InsulatingMaterial.Name)].ToStringOrEmpty() == dialog.Text)
                    {
                        return;
                    }
                }

                this.InsulatingMaterials.Add(this._create_wrapper(new InsulatingMaterial() { Name = dialog.Text }));
            }
        }

        /// <summary>
        /// Mirrors the conductive delete, but checks the layers for which IsConductiveLayer is
        /// false.
        /// </summary>
        private void _do_delete_insulating_material()
        {
            if (ctlInsulatingList.SelectedItem == null)
                return;

            var wrapper = ctlInsulatingList.SelectedItem as BindWrapper<InsulatingMaterial>;


            foreach (PhysicalLayerForPCBLayarSettingPanel player in this.mParent.PhysicalLayers.Where(player => !player.IsConductiveLayer()))
            {
                if(player.Material.Name == wrapper.WrappedObj.Name || player.Name == wrapper.WrappedObj.Name)
                {
                    MessageDialog.Show(System.Renrano_.Message(LM.Message.RemoveFailed), MessageDialog_CaptionType.Warning);
                    return;
                }
            }

            this.InsulatingMaterials.Remove(ctlInsulatingList.SelectedItem as BindWrapper<InsulatingMaterial>);
        }

        private void _on_can_execute_delete_insulating_material(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlInsulatingList.SelectedItem != null;
        }
        #endregion method

        #region command

        /// <summary>
        /// These command properties are filled in _initialize_event before DataContext is set, and
        /// the view's bindings read them.
        /// </summary>
        public RoutedCommand AddConductiveMaterialCommand { get; set; }

        public RoutedCommand DeleteConductiveMaterialCommand { get; set; }

        public RoutedCommand AddInsulatingMaterialCommand { get; set; }

        public RoutedCommand DeleteInsulatingMaterialCommand { get; set; }

        public RoutedCommand OkCommand { get; set; }

        public RoutedCommand CancelCommand { get; set; }

        #endregion command

        /// <summary>
        /// Pushes the edited lists into the parent's layer stack and its name lists, then finishes
        /// with the base OK handling. Each wrapper gets DoFix before its wrapped object's Name is
        /// read or the object is added. Example: stack Cu, Al with dialog list Cu, Ag ends as Cu,
        /// Ag. Ag is added to the stack and to the parent's names in the first pass, and Al is
        /// removed from both in the second.
        /// </summary>
        public override bool DoOk()
        {
            foreach (var wrapper in this.ConductiveMaterials)
            {
                wrapper.DoFix();

                if (!this.mParent.LayerStack.ConductiveMaterials.Contains(wrapper.WrappedObj))
                {
                    this.mParent.LayerStack.ConductiveMaterials.Add(wrapper.WrappedObj);

                    this.mParent.ConductiveMaterials.Add(wrapper.WrappedObj.Name);
                }
            }

            // ToArray takes a snapshot so entries can be removed from the stack while iterating.
            // Here a stack material is dropped when its name is missing from the parent's name
            // list.
            foreach (ConductiveMaterial material in this.mParent.LayerStack.ConductiveMaterials.ToArray())
            {
                if (!this.mParent.ConductiveMaterials.Contains(material.Name))
                {
                    this.mParent.LayerStack.ConductiveMaterials.Remove(material);
                    this.mParent.ConductiveMaterials.Remove(material.Name);
                    
                }
            }

            // Holds the names of all conductive wrappers after DoFix; any stack material whose
            // name is absent here is removed along with its entry in the parent's list.
            List<string> wrapperNames = new List<string>();

            foreach (var wrapper in this.ConductiveMaterials)
            {
                wrapper.DoFix();
                wrapperNames.Add(wrapper.WrappedObj.Name);
                if (!this.mParent.LayerStack.ConductiveMaterials.Contains(wrapper.WrappedObj))
                {
                    this.mParent.LayerStack.ConductiveMaterials.Add(wrapper.WrappedObj);
                    this.mParent.ConductiveMaterials.Add(wrapper.WrappedObj.Name);
                }
            }

            foreach (ConductiveMaterial material in this.mParent.LayerStack.ConductiveMaterials.ToArray())
            {
                if (!wrapperNames.Contains(material.Name))
                {
                    this.mParent.LayerStack.ConductiveMaterials.Remove(material);
                    this.mParent.ConductiveMaterials.Remove(material.Name);
                }
            }

            // Insulating materials get a single add-then-remove pass, keyed on these names.
            List<string> wrapperNames2 = new List<string>();

            foreach (var wrapper in this.InsulatingMaterials)
            {
                wrapper.DoFix();
                wrapperNames2.Add(wrapper.WrappedObj.Name);
                if (!this.mParent.LayerStack.InsulatingMaterials.Contains(wrapper.WrappedObj))
                {
                    this.mParent.LayerStack.InsulatingMaterials.Add(wrapper.WrappedObj);
                    this.mParent.InsulatingMaterials.Add(wrapper.WrappedObj.Name);
                }
            }

            foreach (InsulatingMaterial material in this.mParent.LayerStack.InsulatingMaterials.ToArray())
            {
                if (!wrapperNames2.Contains(material.Name))
                {
                    this.mParent.LayerStack.InsulatingMaterials.Remove(material);
                    this.mParent.InsulatingMaterials.Remove(material.Name);
                }
            }

            return base.DoOk();
        }
    }
}
