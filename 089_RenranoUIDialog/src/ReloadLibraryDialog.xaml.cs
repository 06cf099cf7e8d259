/*
 * Collects the options for reloading library data into a project and exposes them as read-only
 * values for the caller once the dialog closes. The constructor checks whether any symbols are
 * selected in the current data core, builds the settings view model from that, and binds it as the
 * data context. The view model's OK and Cancel commands are subscribed so that both the
 * framework's DoOk/DoCancel and bound buttons end by setting DialogResult. Values such as the
 * source database type are translated from the view model's types into the reload command's option
 * types.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Windows;
    using System.Windows.Controls;
    using Renrano.Command.PCB.Operation;
    using ReloadLibraryCommand = Renrano.Command.PCB.Operation.ReloadLibraryCommand;
    using Renrano.Data;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UI.Dialog.PartsObjects;
    using Renrano.Utility.Wpf;
    using Renrano.UserControlLibrary;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;

    /// <summary>
    /// ReloadLibraryDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ReloadLibraryDialog : RenranoWindow, IReloadLibraryDialog,System.IDisposable
    {
        private IProjectManager projectManager;
        private ReloadLibrarySettingViewModel viewModel;

        /// <summary>
        /// Only entries whose IsEnable flag is set contribute their Reference, and duplicates
        /// collapse in the set, so two enabled rows both holding R1 yield a single R1.
        /// </summary>
        public HashSet<string> ExcludeRefs => viewModel.ExcludeRefs.Where(a => a.IsEnable).Select(a => a.Reference).ToHashSet();

        public HashSet<string> ExcludeAttributes => viewModel.ExcludeAttributes.ToHashSet();

        public bool SelectedExcludeRefHead => viewModel.SelectedExcludeRefHead.Value;

        public bool SelectedIsKeepFootprintAssign => viewModel.SelectedIsKeepFootprintAssign.Value;

        public bool SelectedIsKeepPinAttribute => viewModel.SelectedIsKeepPinAttribute.Value;

        public string SelectedUpdateArea
        {
            get => viewModel.SelectedUpdateArea.Value;
            set => viewModel.SelectedUpdateArea.Value = value;
        }

        public bool SelectedUpdateAttribute => viewModel.SelectedUpdateAttribute.Value;

        public bool SelectedUpdateSymbol => viewModel.SelectedUpdateSymbol.Value;

        public bool SourceIsDatabase => viewModel.SourceIsDatabase.Value;
        public bool SourceIsApprovedLatest => viewModel.SourceIsApprovedLatest.Value;
        public string SourceDBType => convert_source_db_type().ToString();
        /// <summary>
        /// Reports true only when the CCM-related controls are visible as well as checked, so a
        /// checked value left over while VisibleCCM is false is ignored.
        /// </summary>
        public bool SelectedKeepUnApprovedLatest => viewModel.VisibleCCM.Value && viewModel.SelectedKeepUnApprovedLatest.Value;
        public ObservableCollection<string> UpdateAreas => viewModel.UpdateAreas;


        public ReloadLibraryDialog(IProjectManager project)
        {
            this.InitializeComponent();

            this.projectManager = project;

            // Defaults to true, so when there is no parent window or no current data core the view
            // model is told a selection exists; it becomes false only when a data core is
            // reachable and its selected symbols are empty.
            var hasSelect = true;

            if (project.ParentWindow != null)
            {
                var tempCore = project.ParentWindow.CurrentDataCore;

                if (tempCore != null)
                {
                    var selectSymbols = tempCore.TempDataManager.SelectedObjects.SymbolValues;

                    if (selectSymbols.Count() == 0)
                    {
                        hasSelect = false;
                    }
                }
            }

            this.viewModel = new ReloadLibrarySettingViewModel(this.projectManager, hasSelect);

            // Both subscriptions must be in place before the dialog is used, since DoOk and
            // DoCancel only execute the commands and rely on these handlers to set the result.
            this.viewModel.OKCommand.Subscribe(this._do_ok);
            this.viewModel.CancelCommand.Subscribe(this._do_cancel);

            this.DataContext = this.viewModel;
        }

        void IDisposable.Dispose()
        {
            // Detaching the view model before DeepDispose breaks the bindings, so the controls no
            // longer reference it while being torn down.
            this.DataContext = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }


        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
        }

        private void _selected_references_changed(object sender, SelectionChangedEventArgs e)
        {
            // Mirrors the list control's multi-selection into the view model, keeping only items
            // of type BomReferenceItemBase; an empty selection gives an empty array, not null.
            this.viewModel.SelectedReferences.Value = this.ctlReferences.SelectedItems.OfType<BomReferenceItemBase>().ToArray();
        }
           
        private void _selected_attributes_changed(object sender, SelectionChangedEventArgs e)
        {
            // Mirrors the attribute list's selection the same way, keeping only string items.
            this.viewModel.SelectedAttributes.Value = this.ctlAttributes.SelectedItems.OfType<string>().ToArray();
        }


        private void _do_ok()
        {
            // In WPF, assigning DialogResult on a window shown with ShowDialog closes it and hands
            // this value back to the caller.
            this.DialogResult = true;
        }

        private void _do_cancel()
        {
            this.DialogResult = false;
        }


        #region framework

        public override bool DoOk()
        {
            // Executing the command instead of setting the result here keeps the OK path identical
            // whether it comes from the framework or a bound button; _do_ok then sets
            // DialogResult.
            this.viewModel.OKCommand.Execute();

            return false;
        }

        public override bool DoCancel()
        {
            this.viewModel.CancelCommand.Execute();

            return false;
        }

        /// <summary>
        /// Maps the view model's database selection onto the reload command's enum one member at a
        /// time; any value not listed falls back to All.
        /// </summary>
        private ReloadLibraryCommand.TargetsOption.SourceDBType convert_source_db_type()
        {
            var selectedDBType = this.viewModel.SelectedSourceDB.Value;

            switch (selectedDBType)
            {
                case PartsObjects.SourceDBType.DBType.All:
                    return ReloadLibraryCommand.TargetsOption.SourceDBType.All;

                case PartsObjects.SourceDBType.DBType.CCM:
                    return ReloadLibraryCommand.TargetsOption.SourceDBType.CCM;

                case PartsObjects.SourceDBType.DBType.Master:
                    return ReloadLibraryCommand.TargetsOption.SourceDBType.Master;

                case PartsObjects.SourceDBType.DBType.Local:
                    return ReloadLibraryCommand.TargetsOption.SourceDBType.Local;

                default:
                    return ReloadLibraryCommand.TargetsOption.SourceDBType.All;
            }
        }

        #endregion

        /// <summary>
        /// Explicit interface implementation forwarding to the window's own DialogResult, so
        /// callers holding IDialog read and write the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }
    }
}
