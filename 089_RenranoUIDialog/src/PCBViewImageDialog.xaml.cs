/*
 * Shows a dialog that previews one PCB image and edits its layer settings through a view model.
 * The constructor picks sheet providers based on whether the core has a parent project, builds the
 * view model and makes it the data context. It then loads the preview item into the preview
 * control and hooks events that refit the view. OK stores the layer setting and closes with a true
 * result, Cancel only closes, and Dispose unhooks the events before releasing the preview and view
 * model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog;

/// <summary>
///     PCBViewImageDialog.xaml の相互作用ロジック
/// </summary>
public partial class PCBViewImageDialog : RenranoWindow, IPCBViewImageDialog, IDisposable
{
    private PCBViewImageDialogViewModel _pcbViewImageDialogViewModel;

    /// <summary>Gets the previewed image.</summary>
    public PCBImage PCBImage => _pcbViewImageDialogViewModel?.PreviewItem.Value;


    /// <summary>Initializes a new instance of the <see cref="PCBViewImageDialog" /> class.</summary>
    /// <param name="core">The core.</param>
    public PCBViewImageDialog(IDataCore core) : this(core, null)
    {
    }

    /// <summary>Initializes a new instance of the <see cref="PCBViewImageDialog" /> class.</summary>
    /// <param name="core">The core.</param>
    public PCBViewImageDialog(IDataCore core, PCBImage obj)
    {
        // Without a parent project both providers are the non-real-entity kind; a loaded project
        // replaces both with providers built from that project.
        var provider = new NonRealEntityAssignableSheetProvider(true);
        IAssignSheetNameProvider assignSheetNameProvider = new NonRealEntityAssignSheetNameProvider();
        if (core.ParentProject?.Project != null)
        {
            provider = new AssignableSheetProvider(core.ParentProject.Project, true, true, true);
            assignSheetNameProvider = new AssignSheetNameProvider(core.ParentProject.Project);
        }

        LayerStackModel layerStackModel = null;
        layerStackModel = core.SafetyGetModel<LayerStackModel>(SettingModelKey.SettingModelLayerStackModel);

        _pcbViewImageDialogViewModel = new PCBViewImageDialogViewModel(obj, provider, assignSheetNameProvider, layerStackModel, core.ParentProject?.AssignSheetProvider, core.SchematicEnvironment.Unit);

        var vm = _pcbViewImageDialogViewModel;

        // The data context is set before InitializeComponent, so the XAML bindings find the view
        // model when they are created.
        DataContext = vm;

        InitializeComponent();
        // This comes after InitializeComponent because ctlPreview only exists once the XAML has
        // loaded.
        _initialize_preview_item(core.SchematicEnvironment);
        _add_listener();

        vm.OKCommand.Subscribe(o =>
        {
            if (core.EditType.ToBitType() == EditType.BitType.PCB)
            {
                // In PCB editing the layer setting goes straight into the core.
                core.SetModel(_pcbViewImageDialogViewModel.LayerSetting);
            }
            else
            {
                // Other edit types store it on the frame object; when there is no frame, the
                // setting is not stored.
                core.DataManager.Objects.Frame?.SetModel(_pcbViewImageDialogViewModel.LayerSetting);
            }

            // Setting DialogResult closes a window opened with ShowDialog and reports success to
            // the caller.
            DialogResult = true;
        });
        vm.CancelCommand.Subscribe(o =>
        {
            Close();
        });
    }

    public override bool DoOk()
    {
        // Closing with success is handled by the OKCommand subscription instead.
        return false;
    }

    private void _initialize_preview_item(SchematicEnvironment env)
    {
        ctlPreview.Environments = env;
        // The preview is emptied first, so the previewed image is its only object.
        ctlPreview.DataManager.Objects.Clear();
        ctlPreview.DataManager.Objects.Add(_pcbViewImageDialogViewModel.PreviewItem.Value);

        ctlPreview.SetPreviewIcon(Type.PreviewIconType.placed);

        // The preview origin is placed at the image's own position.
        ctlPreview.OriginPoint = new PointL(_pcbViewImageDialogViewModel.PreviewItem.Value.PointX, _pcbViewImageDialogViewModel.PreviewItem.Value.PointY);
    }

    private void _add_listener()
    {
        Loaded += _event_loaded;
        // Each redraw of the previewed image refits the preview, so the image stays fully in view.
        _pcbViewImageDialogViewModel.PreviewItem.Value.VisualDrawingChanged += _event_preview_visual_drawing_changed;
    }

    private void _remove_listener()
    {
        Loaded -= _event_loaded;
        _pcbViewImageDialogViewModel.PreviewItem.Value.VisualDrawingChanged -= _event_preview_visual_drawing_changed;
    }


    private void _event_loaded(object sender, RoutedEventArgs e)
    {
        // Once the window is shown, it takes focus and fits the preview to the image.
        Focus();
        ctlPreview.Fit();
    }

    private void _event_preview_visual_drawing_changed(object sender, RoutedEventArgs e)
    {
        ctlPreview.Fit();
    }


    void IDisposable.Dispose()
    {
        // Handlers are removed first because they use ctlPreview and the view model, which are
        // released and set to null below.
        _remove_listener();
        ctlPreview.SafeDispose(false);
        ctlPreview = null;
        _pcbViewImageDialogViewModel.SafeDispose(false);
        _pcbViewImageDialogViewModel = null;
    }
}
