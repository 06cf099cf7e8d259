/*
 * Edits same-net clearance values in a per-layer matrix and writes them back to the PCB design
 * rule when the user confirms with OK. The panel works on a copy of the rule setting, made by
 * DeepClone_Extend and held in ViewModel.TargetClass. The matrix control shows one layer at a
 * time, and _shown_layer_no records which one. View-model changes flush the matrix into that
 * layer, and a layer switch also loads the new layer into the matrix. Import fills the matrix from
 * a file, and export writes the matrix values out using the pairs listed in the first layer entry.
 */
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class SameNetClearanceSettingPanel : AbstractDRSettingPanel
    {
        /// <summary>
        /// Raises the StratifiedChecked, DRCSettingType and SelecedLayerNo changes the panel reacts
        /// to, and holds the edited setting copy in TargetClass.
        /// </summary>
        public RuleBaseViewModel ViewModel { get; private set; }

        // Layer whose values the matrix currently shows.
        private int _shown_layer_no;

        public SameNetClearanceSettingPanel(IPCBDataCore pcb) : base(pcb)
        {
            InitializeComponent();

            ViewModel = new RuleBaseViewModel(pcb.Environment, pcb.Environment.DesignRule.SameNetClearance);
            // Starts in step with the view model's selection, so the first flush targets the layer
            // the matrix belongs to.
            _shown_layer_no = ViewModel.SelecedLayerNo;

            _initialize();

            _add_eventlisner();

            // The panel edits this copy, not the rule's own setting; only DoOK assigns it back to
            // the rule.
            ViewModel.TargetClass = _pcb.Environment.DesignRule.SameNetClearance.Setting.DeepClone_Extend() as AbstractRuleSetting;

            DataContext = this;
        }

        private void _initialize()
        {
            ctlStratifiedSetting.Initalize(_pcb.Environment, ViewModel);

            var T = PCBSameNetClearanceType.Route;
            var V = PCBSameNetClearanceType.Via;
            var P = PCBSameNetClearanceType.Pad;
            var S = PCBSameNetClearanceType.SMD;
            var L1 = PCBSameNetClearanceType.TestLand_Through;
            var L2 = PCBSameNetClearanceType.TestLand_SMD;
            var C = PCBSameNetClearanceType.Copper;
            var D = PCBSameNetClearanceType.Drill;
            var N = PCBSameNetClearanceType.NoneLandVia;

            // Rows and columns list the same nine object types in the same order. The third list
            // passes the pairs (SMD, NoneLandVia) and (TestLand_SMD, NoneLandVia) to the matrix
            // control.
            ctlMatrix.Initalize
            (
                new object[] { T, V, P, S, L1, L2, C, D, N }.ToList(),
                new object[] { T, V, P, S, L1, L2, C, D, N }.ToList(),
                new Pair<object, object>[] { new Pair<object, object>(S, N), new Pair<object, object>(L2, N) }.ToList()
            );
        }

        private void _add_eventlisner()
        {
            ctlStratifiedSetting.PropertyChanged += _ctl_stratified_setting_property_changed;
            // Both child controls share one handler, which re-raises their property changes from
            // this panel.
            ctlMatrix.PropertyChanged += _ctl_stratified_setting_property_changed;

            ViewModel.PropertyChanged += _viewmodel_propertychanged;
        }

        private void _ctl_stratified_setting_property_changed(object sender, PropertyChangedEventArgs e)
        {
            // Layer changes from the children are not forwarded; every other property name is
            // re-raised unchanged.
            if (e.PropertyName == "Layer") return;

            OnPropertyChanged(e.PropertyName);
        }

        private void _viewmodel_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "StratifiedChecked":
                    _fix_to_setting();
                    break;

                case "DRCSettingType":
                    _fix_to_setting();
                    break;

                // Writes the matrix into the previously shown layer, then reads the newly selected
                // layer into the matrix.
                case "SelecedLayerNo":
                    // Order matters: the flush uses _shown_layer_no, which still holds the old
                    // layer, and only the read moves it. With layer 1 shown and layer 3 selected,
                    // the edits go into layer 1 and then layer 3 fills the matrix. Reading first
                    // would overwrite the layer-1 edits before they were stored.
                    _fix_to_setting();
                    _read_from_setting();
                    break;

                default:
                    break;
            }
        }

        #region AbstractDRSettingPanel Members

        public override string Name { get { return LM.GetResource(LM.String.ClearanceSetting_SameNet); } }
        public override List<string> TargetElements { get { return TargetElements_static; } }
        /// <summary>
        /// Builds a new list on every call, so no caller shares an instance with another.
        /// </summary>
        static public List<string> TargetElements_static { get { return new List<string>() { "ClearanceDRCSetting" }; } }

        #region Fix & Read

        /// <summary>
        /// Writes matrix values into the shown layer's entries only. A pair with no matrix value
        /// (null) keeps its stored value. If no layer matches, nothing changes.
        /// </summary>
        private void _fix_to_setting()
        {
            if (ViewModel.TargetClass == null) return;

            // Uses the layer the matrix was filled from, not the view model's selection, which may
            // already point at another layer.
            int layer_id = _shown_layer_no;
            SameNetClearanceSetting setting = ViewModel.TargetClass as SameNetClearanceSetting;
            foreach (SameNetClearanceSettingLayerSetting layer_setting in setting.LayerSetting)
            {
                if (layer_setting.Layer != layer_id) continue;

                foreach (SameNetClearanceSettingLayerSettingClearance clearance in layer_setting.Clearance)
                {
                    long? value = ctlMatrix.GetValue(clearance.Object1, clearance.Object2);
                    if (value == null) continue;

                    clearance.Value = (long)value;
                }
                // Only the first entry whose Layer matches is written; later entries with the same
                // number are not touched.
                break;
            }
        }

        private void _read_from_setting()
        {
            int layer_id = ViewModel.SelecedLayerNo;
            // The shown layer is updated before the null check, so it follows the selection even
            // when there is no setting to read.
            _shown_layer_no = layer_id;

            if (ViewModel.TargetClass == null) return;

            SameNetClearanceSetting setting = ViewModel.TargetClass as SameNetClearanceSetting;
            foreach (SameNetClearanceSettingLayerSetting layer_setting in setting.LayerSetting)
            {
                if (layer_setting.Layer != layer_id) continue;

                foreach (SameNetClearanceSettingLayerSettingClearance clearance in layer_setting.Clearance)
                {
                    ctlMatrix.SetValue(clearance.Object1, clearance.Object2, clearance.Value, true);
                }
                break;
            }
        }

        #endregion

        /// <summary>
        /// Stores nothing and returns true, so DoOK also always returns true.
        /// </summary>
        public override bool SaveDefault() { return true; }

        public override bool ReadDefault() { return true; }

        public override bool DoOK()
        {
            // Flushes the shown layer first, so its matrix edits are in the copy before the copy
            // replaces the rule's setting.
            _fix_to_setting();
            _pcb.Environment.DesignRule.SameNetClearance.Setting = ViewModel.TargetClass as SameNetClearanceSetting;
            return SaveDefault();
        }

        #endregion

        public override ExtensionType FileExtension => ExtensionType.config;

        #region CommandBinding

        private void _commandbinding_can_import(object sender, CanExecuteRoutedEventArgs e)
        {
            // With no view model, CanExecute keeps its default of false, so the command stays
            // disabled.
            if (ViewModel == null) return;

            e.CanExecute = true;
        }

        private void _commandbinding_do_import(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                var model = new ModelImporter<DrcClearanceModel>(FileDialog.CreateOpenDrcSettingPcbClearanceFileDialog).Import();
                // A null model ends the import with no message and no change to the matrix.
                if (model == null) return;

                foreach (LayerSettingClearance clearance in model.Clearances)
                {
                    // Imported values go only into the matrix. They reach the setting copy at the
                    // next flush, such as a layer switch, a stratified or DRC-type change, or
                    // DoOK.
                    ctlMatrix.SetValue(clearance.ObjectType1, clearance.ObjectType2, clearance.Clearance, false);
                }

                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.CompleteImport), MessageDialog_CaptionType.Information);
            }
            catch (Exception exc)
            {
                // Any exception from file selection, import or matrix update goes to
                // ExceptionTool.Trap_ShowMessage instead of propagating.
                ExceptionTool.Trap_ShowMessage(exc);
            }
        }

        private void _commandbinding_can_export(object sender, CanExecuteRoutedEventArgs e)
        {
            // Same rule as import: with no view model, the export command stays disabled.
            if (ViewModel == null) return;

            e.CanExecute = true;
        }

        private void _commandbinding_do_export(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {

                DrcClearanceModel output = new DrcClearanceModel();

                // The pair list comes from the first layer entry, but the values come from the
                // matrix, which holds whichever layer is shown.
                var clearances = (ViewModel.TargetClass as SameNetClearanceSetting).LayerSetting.FirstOrDefault()?.Clearance;
                foreach (SameNetClearanceSettingLayerSettingClearance clearance in clearances)
                {
                    string o1 = clearance.Object1;
                    string o2 = clearance.Object2;

                    var clearance_value = ctlMatrix.GetValue(o1, o2);
                    // Pairs with no matrix value are left out of the output.
                    if (clearance_value == null) continue;

                    output.Clearances.Add(new LayerSettingClearance(o1, o2, (long)clearance_value));
                }

                // When the exporter returns false, the completion message is skipped.
                if (new ModelExporter<DrcClearanceModel>(FileDialog.CreateSaveDrcSettingPcbClearanceFileDialog).Export(output) == false) return;

                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.CompleteExport), MessageDialog_CaptionType.Information);
            }
            catch (Exception exc)
            {
                ExceptionTool.Trap_ShowMessage(exc);
            }
        }
        #endregion
    }
}
