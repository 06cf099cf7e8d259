/*
 * Drives a layer-stack settings dialog by exposing reactive commands and a layer count over a
 * tree-list view-model. The base class creates the OK, Cancel, Import and Export commands.
 * SetListViewViewModel then attaches the tree-list view-model, creates the remaining commands, and
 * wires every handler. LayerCount and the ability to delete are recomputed from the item
 * collection on each change. Each handler catches its own exceptions and shows them through
 * Trap_ShowMessage.
 */
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.LayerSettingLight;
using Renrano.Utility.Wpf;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;

internal sealed class LayerSettingViewModel : Renrano.UserControlLibrary.AbstractReactivePropertyViewModel
{
    public ReactiveCommand OKCommand { get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }

    public ReactiveCommand AddPhysicalCommand { get; private set; }

    public ReactiveCommand DeletePhysicalCommand { get; private set; }

    public ReactiveCommand ChangeLayerCountCommand { get; private set; }

    public ReactiveCommand ImportCommand { get; private set; }

    public ReactiveCommand ExportCommand { get; private set; }

    public ReactiveProperty<int> LayerCount { get; private set; }

    /// <summary>
    /// Set by SetListViewViewModel. Every handler and both derived values read items through this
    /// field.
    /// </summary>
    private LayerSettingLightTreeListViewModel _lstvm;

    /// <summary>
    /// Called whenever a dialog needs an owner window. It is used to parent the layer-count dialog
    /// and the export message.
    /// </summary>
    private Func<Window> _owner_window_provider;

    internal LayerSettingViewModel(Func<Window> owner_window_provider)
    {
        _owner_window_provider = owner_window_provider;
    }

    internal void SetListViewViewModel(LayerSettingLightTreeListViewModel view_model)
    {
        // Must be called before the dialog is used. Add, Delete, ChangeLayerCount and LayerCount
        // are created only in _subscribe, and Import and Export get their handlers there as well.
        this._lstvm = view_model;

        _subscribe();
    }

    protected override void _create_command()
    {
        // These commands exist before any tree-list is attached. Until _subscribe runs, invoking
        // them does nothing.
        OKCommand = new ReactiveCommand().AddTo(this._cd);
        CancelCommand = new ReactiveCommand().AddTo(this._cd);
        ImportCommand = new ReactiveCommand().AddTo(this._cd);
        ExportCommand = new ReactiveCommand().AddTo(this._cd);
    }

    protected override void _create_property()
    {
    }

    private void _subscribe()
    {
        AddPhysicalCommand = new ReactiveCommand().AddTo(this._cd);
        // CanExecute follows whether any CustomLv1 item exists. The null seed from StartWith makes
        // it evaluate once at creation instead of waiting for the first collection change.
        DeletePhysicalCommand = this._lstvm.Items.CollectionChangedAsObservable().StartWith((new System.Collections.Specialized.NotifyCollectionChangedEventArgs[] { null })).Select(_ => this._can_delete(this._lstvm.Items)).ToReactiveCommand().AddTo(this._cd);
        ChangeLayerCountCommand = new ReactiveCommand().AddTo(this._cd);

        AddPhysicalCommand.Subscribe(this._event_add_physical);
        DeletePhysicalCommand.Subscribe(this._event_delete_physical);
        ChangeLayerCountCommand.Subscribe(this._event_change_layer_count);

        ImportCommand.Subscribe(this._event_import);
        ExportCommand.Subscribe(this._event_export);

        // The count is the number of CustomLv1 items plus 2. For example, three custom items give
        // LayerCount 5. The null seed gives a value right away.
        LayerCount = this._lstvm.Items.CollectionChangedAsObservable()
            .StartWith((new System.Collections.Specialized.NotifyCollectionChangedEventArgs[] { null }))
            .Select(_ => this._lstvm.Items.OfType<LayerSettingLightTreeItemCustomLv1>().Count() + 2).ToReactiveProperty();
    }

    private void _event_add_physical()
    {
        try
        {
            // The tree-list view-model performs the insertion. LayerCount and the delete state
            // update through the collection-change stream.
            this._lstvm.AddSystemLv1Item();
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_delete_physical()
    {
        try
        {
            // The delete command is enabled only while a CustomLv1 item exists.
            this._lstvm.DeleteSystemLv1Item();
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_change_layer_count()
    {
        try
        {
            // The dialog opens at the current LayerCount and accepts values from 2 to 255.
            var d = new NumberTextDialog(System.Renrano_.Message(System.LM.Message._row_TitleLayerCountChange), System.Renrano_.Message(System.LM.String._row_LayerCount), this.LayerCount.Value, 2, 255, false);
            d.SetOwnerDialog(this._owner_window_provider?.Invoke() as Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow);
            // Cancelling or closing the dialog, where ShowDialog returns false or null, leaves the
            // layers unchanged.
            if (!(d.ShowDialog() ?? false)) return;

            // The dialog value is cast to int before the tree-list applies the new count.
            this._lstvm.ChangeLayerCount((int)d.Value);
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_import()
    {
        try
        {
            // A null result, for example from a cancelled file dialog, ends the import without a
            // message.
            var vm = new ModelImporter<Renrano.Data.LayerStackModel>(Renrano.Utility.Dialog.FileDialog.CreateOpenQLayerStackFileDialog).Import();
            if (vm is null) return;

            // The imported model replaces all current items, and the collection-change stream
            // recomputes LayerCount.
            this._lstvm.ResetItems(vm);

            Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message._2236620), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_export()
    {
        try
        {
            // The current tree is serialized into a fresh model, so export reflects the items as
            // they are now.
            var vm = new Renrano.Data.LayerStackModel(this._lstvm.Serialize());
            var exporter = new ModelExporter<Renrano.Data.LayerStackModel>(Renrano.Utility.Dialog.FileDialog.CreateSaveQLayerStackFileDialog);
            // When Export returns false, no confirmation is shown.
            if (!exporter.Export(vm)) return;

            // The message box is shown with the owner window set for the duration of the using
            // section.
            using (MessageDialog.CreateSectionUseOwner(this._owner_window_provider.Invoke() as Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow))
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(System.LM.GetResource(System.LM.Message._3467844), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.OK);
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// Only CustomLv1 items make deletion possible. Other item types are ignored.
    /// </summary>
    private bool _can_delete(Reactive.Bindings.ReactiveCollection<ExplorerNode> parent_items) => parent_items.OfType<LayerSettingLightTreeItemCustomLv1>().Any();
}
