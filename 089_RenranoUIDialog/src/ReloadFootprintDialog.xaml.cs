/*
 * Collects the options for reloading footprints in a PCB and exposes them as snapshots of a
 * ReloadFootprintViewModel's reactive values. The constructor builds the view model from the PCB's
 * layer settings and from whether any symbols are selected. It then subscribes to the view model's
 * OK and Cancel commands so that each one sets DialogResult. DoOk and DoCancel from the window
 * base run those same commands. Selection-changed handlers copy list selections from the view into
 * the view model, and the chosen source database is translated into the reload command's own
 * source type.
 */
using Prism.Commands;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using TargetSourceDBType = Renrano.Command.PCB.Operation.ReloadLibraryCommand.TargetsOption.SourceDBType;
using SourceDB = Renrano.UI.Dialog.PartsObjects.SourceDBType;

namespace Renrano.UI.Dialog
{
    public partial class ReloadFootprintDialog : RenranoWindow, IReloadFootprintDialog, IDisposable
    {
        private IPCBDataCore _core;

        private ReloadFootprintViewModel _vm;

        /// <summary>
        /// Only enabled exclusion entries count, and a reference that appears more than once
        /// becomes a single set member.
        /// </summary>
        public HashSet<string> ExcludeRefs => this._vm.ExcludeRefs.Where(a => a.IsEnable).Select(a => a.Reference).ToHashSet();
        public HashSet<string> ExcludeAttributes => this._vm.ExcludeAttributes.ToHashSet();
        public bool SelectedExcludeRefHead => this._vm.SelectedExcludeRefHead.Value;
        public bool SelectedIsKeepAttributeText => this._vm.SelectedIsKeepAttributeText.Value;
        public string SelectedUpdateArea { get => this._vm.SelectedUpdateArea.Value; set => this._vm.SelectedUpdateArea.Value = value; }
        public bool SelectedUpdateAttribute => this._vm.SelectedUpdateAttribute.Value;
        public bool SelectedUpdateSymbol => this._vm.SelectedUpdateSymbol.Value;
        public bool SourceIsDatabase => this._vm.SourceIsDatabase.Value;
        public bool SourceIsApprovedLatest => this._vm.SourceIsApprovedLatest.Value;
        /// <summary>
        /// Gives the name of the converted reload-command enum value rather than the dialog's own
        /// source type.
        /// </summary>
        public string SourceDBType => this._convert_source_db_type().ToString();
        public bool SelectedIsKeepSilkShape => this._vm.SelectedIsKeepSilkShape.Value;

        /// <summary>
        /// Pairs each silk layer's number with its layer type string, which serves as the name.
        /// </summary>
        public IEnumerable<(int layer, string name)> SilkLayers => this._vm.SilkLayers.Select(layer => (layer.LayerNo, layer.LayerType));
        public string[] UpdateAreas => this._vm.UpdateAreas.ToArray();

        public ReloadFootprintDialog(IPCBDataCore pcb)
        {
            this.InitializeComponent();

            this._core = pcb;

            var selectedSymbol = true;
            // The view model is told symbols are selected unless the PCB reports zero selected
            // symbol IDs.
            if (pcb != null && pcb.TempDataManager.SelectedObjects.SymbolIDs.Count() == 0)
            {
                selectedSymbol = false;
            }
            this._vm = new ReloadFootprintViewModel(this._core.Environment.LayerSetting, pcb, selectedSymbol);
            // Each command runs one handler that sets DialogResult, which closes the window when
            // it was shown modally.
            this._vm.OKCommand.Subscribe(this._do_ok);
            this._vm.CancelCommand.Subscribe(this._do_cancel);

            this.DataContext = this._vm;
        }

        void IDisposable.Dispose()
        {
            // DataContext is cleared first so bindings detach from the view model before
            // DeepDispose runs.
            this.DataContext = null;
            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void _vm_property_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e) { }

        private void _selected_references_changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            // OfType keeps only BomReferenceItemBase items, and each change replaces the view
            // model value with a new array.
            this._vm.SelectedReferences.Value = this.ctlReferences.SelectedItems.OfType<BomReferenceItemBase>().ToArray();
        }

        private void _selected_attributes_changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this._vm.SelectedAttributes.Value = this.ctlAttributes.SelectedItems.OfType<string>().ToArray();
        }

        private void _selected_silk_layers_changed(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            this._vm.SelectedSilkLayers.Value = this.ctlSilkLayer.SelectedItems.OfType<Layer>().ToArray();
        }

        private void _do_ok()
        {
            this.DialogResult = true;
        }

        private void _do_cancel()
        {
            this.DialogResult = false;
        }

        public override bool DoOk()
        {
            // OK and Cancel both go through the view model commands so the subscribed handlers set
            // DialogResult; both overrides then return false.
            this._vm.OKCommand.Execute();
            return false;
        }

        public override bool DoCancel()
        {
            this._vm.CancelCommand.Execute();
            return false;
        }

        private TargetSourceDBType _convert_source_db_type()
        {
            switch (this._vm.SelectedSourceDB.Value)
            {
                case SourceDB.DBType.CCM:
                    return TargetSourceDBType.CCM;
                case SourceDB.DBType.Master:
                    return TargetSourceDBType.Master;
                case SourceDB.DBType.Local:
                    return TargetSourceDBType.Local;
                // Any dialog source value other than CCM, Master or Local maps to All.
                default:
                    return TargetSourceDBType.All;
            }
        }
    }
}
