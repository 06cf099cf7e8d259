/*
 * Builds the rows of the PCB image update dialog and applies the updates the user chooses. At
 * construction, each side-view image is first rendered afresh under a progress worker and the
 * results are cached. Each image is then classified against its assigned PCB and the project's
 * snap model, and one row per image is added to PcbImageViewItemCollection. On OK, both snap
 * models are cleaned and every row set to Update gets its snapshot re-applied, reusing cached
 * renders or rendering on demand; then the schematic refresh command runs. Both workers report
 * progress through a ProgressNotifier, which the class exposes as IObservable<double>, and they
 * marshal rendering and model changes onto the UI dispatcher.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.UI.Dialog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.Wpf;
using Renrano.Interface;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Dialog;
using Renrano.Command.Project;
using RenranoModule = Renrano.Interface.RenranoModule;

/// <summary>
/// PCB画像更新ダイアログで使用するビューモデルです。
/// </summary>
internal sealed class PcbImageUpdateViewModel : AbstractReactivePropertyViewModel, IProgressObservable, IObservable<double>
{
    /// <summary>
    /// 更新対象とするPCB画像一覧を取得します。
    /// </summary>
    public ReactiveCollection<PcbImageViewItem> PcbImageViewItemCollection{ get; private set; }

    /// <summary>
    /// OK ボタンが押されたときのコマンドを取得します。
    /// </summary>
    public ReactiveCommand OKCommand{ get; private set; }

    public ReactiveCommand CancelCommand { get; private set; }

    public ReactiveCommand EditExcludeLayerSettingCommand {get;private set;}

    /// <summary>
    /// Set from sch.ParentProject at construction; supplies the assign-sheet provider, PCB
    /// identifiers and the project-environment models used by every step.
    /// </summary>
    private IProjectManager _search_project_manager;

    /// <summary>
    /// Schematic core given to the constructor; source of the export-layer and layer-stack models,
    /// and target of the refresh command after OK.
    /// </summary>
    private IDataCore _search_sch_core;

    /// <summary>
    /// 取得した外部PCB画像情報格納用
    /// </summary>
    private class ImageOutput
    {
        /// <summary>
        /// Key returned by the board export; it becomes the image's ImageKey when the update is
        /// applied.
        /// </summary>
        public PcbImageKey ImageKey { get; set; }

        public PcbImageSnapImage SnapImage { get; set; }

        /// <summary>
        /// Identifier of the PCB file that was rendered; used to rebuild the row's key and
        /// registered in the snap model under ImageKey.
        /// </summary>
        public FileIdentifier Identifier { get; set; }
    }

    /// <summary>
    /// ビューモデルを設定します。
    /// </summary>
    internal PcbImageUpdateViewModel(IEnumerable<PCBImage> target_images, IDataCore sch)
    {
        // Order matters: the rows and the render cache must exist before OK is wired to
        // _event_execute, which reads both.
        this._initialize_property_value(target_images, sch);
        this._subscribe();
    }

    protected override void _create_command()
    {
        this.OKCommand = new ReactiveCommand().AddTo(this._cd);
        this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
        EditExcludeLayerSettingCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        this.PcbImageViewItemCollection = new ReactiveCollection<PcbImageViewItem>().AddTo(this._cd);
    }

    private void _subscribe()
    {
        this.OKCommand.Subscribe(this._event_execute);
        this.EditExcludeLayerSettingCommand.Subscribe(this._event_edit_exclude_layer_setting);
    }

    /// <summary>
    /// True only when the PCB resolves to a FileIdentifier and the snap model reports it edited; a
    /// null PCB sends a null ID to the lookup.
    /// </summary>
    private bool _get_is_edited(PcbImageRefPcbModel snap_model, IPCBDataCore target_pcb)
    {
        var target_pcb_identifier = this._search_project_manager.GetIdentifier(target_pcb?.PCBID) as FileIdentifier;
        if(target_pcb_identifier != null && snap_model.IsEditPcb(target_pcb_identifier) == true)
        {
            return true;
        }

        return false;
    }

    private string _get_sheet_name(IPCBDataCore target_pcb)
    {
        // Empty string when no PCB is assigned, so the target sheet column shows blank.
        return target_pcb != null ? target_pcb.SheetName : "";
    }

    /// <summary>
    /// 更新対象とする PCB画像一覧とそれに関連した情報、表示状態のデフォルト値を設定する。
    /// </summary>
    /// <param name="target_images"></param>
    private void _initialize_property_value(IEnumerable<PCBImage> target_images, IDataCore sch)
    {
        try
        {
            var source_images = target_images;

            this._search_sch_core = sch;
            this._search_project_manager = sch.ParentProject;

            // Cache of fresh renders keyed by image, shared with _update_pcb_image so that OK can
            // reuse them instead of rendering again.
            _pcbbinary_snaps = new Dictionary<PCBImage, ImageOutput>();
            // Created before the worker runs because the worker reports through it and Subscribe
            // forwards to it.
            _observable = new ProgressNotifier();

            var assign_sheet_provider = this._search_project_manager.AssignSheetProvider;
            var snap_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageRefPcbModel>(SettingModelKey.SnapModel);
            var progress = RenranoModule.UI.CreateProgressWorker(()=> 
            {
                int progress = 0;
                // Only side-view images are pre-rendered; other images never get a cache entry and
                // take the assigned-PCB branch below.
                var side_view_images = source_images.Where(image => image.IsSideView).ToArray();
                foreach (var image in side_view_images)
                {
                    foreach (var model in new[] { image })
                    {
                        ++progress;
                        // Counted before rendering, so the second of four images reports 0.5 and
                        // the last reports 1.0.
                        _observable.NotifyProgress(progress / (double)side_view_images.Length);
                        //必ず最新の情報で取得を行いたいので呼び出すごとに取得しなおすことにしている。
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            // Only non-null renders are cached; an image whose PCB or export is
                            // missing falls back to the assigned-PCB path when its row is built.
                            var result = _create_output_image(model);
                            if (result is null == false)
                            {
                                _pcbbinary_snaps.Add(model, result);
                            }
                        });
                    }
                }

            }, this);

            using (progress)
            {
                // The row loop below reads _pcbbinary_snaps after Run returns, so the cache must
                // be filled by then.
                progress.Run();
            }

            foreach (var image in source_images)
            {

                var assign_sheet = image.TargetPcbSheet.CreateAssignSheet();
                // Only the first target PCB of the assign sheet is used; target_pcb is null when
                // there is none or it isn't an IPCBDataCore.
                var target_pcb_info = assign_sheet_provider.GetTargetPcbs(assign_sheet).FirstOrDefault();
                var target_pcb = (target_pcb_info as IPCBDataCore)?.Materialize();

                // 表示内容（更新対象の Pcb 名）
                FileIdentifier target_pcb_identifier = null;
                // Starts as the stored key; a rebuilt key keeps the image ID and swaps in the
                // reference PCB ID.
                var key  = image.ImageKey;
                // If a fresh render exists, its identifier takes precedence and the key is built
                // from the PCB of that render. Otherwise the key is built from the PCB
                // currently assigned to the sheet.
                if (_pcbbinary_snaps.At(image) is { } bin)
                {
                    target_pcb_identifier = bin.Identifier;
                    if (target_pcb_identifier != null)
                    {
                        // The reference PCB ID comes from the identifier of the fresh render.
                        key = new PcbImageKey() { PcbImageId = image.ImageKey.PcbImageId, RefPcbID = target_pcb_identifier.Header.ID };
                    }
                }
                else
                {
                    target_pcb_identifier = this._search_project_manager.GetIdentifier(target_pcb?.PCBID) as FileIdentifier;
                    if (target_pcb_identifier != null)
                    {
                        key = new PcbImageKey() { PcbImageId = image.ImageKey.PcbImageId, RefPcbID = target_pcb_identifier.Header.ID };
                    }
                }

                // 再編集を行ったか否か
                var is_edited           = this._get_is_edited(snap_model, target_pcb);
                // Both choices carry the same edited flag so their labels agree; a row starts on
                // Ignore and switches to Update only for NewPcb, SettingDiff or HasDiff.
                var ignore_update_type  = new UpdateTypeItem(UpdateType.Ignore, is_edited);
                var update_type         = new UpdateTypeItem(UpdateType.Update, is_edited);
                var item                = new PcbImageViewItem() {
                    PcbImageName    = image.PcbImageName,
                    PlaceSheetName  = sch.SheetName,
                    TargetSheetName = this._get_sheet_name(target_pcb),
                    TargetDiffType  = DiffType.NoDiff,
                    Model           = image,
                    IsEdited        = is_edited,
                    UpdateType      = ignore_update_type,
                };

                // NoDiff and Skipped fall through the switch, keeping Ignore selected and
                // DiffType.NoDiff.
                var diff_type = this._dispatch_update_type(target_pcb_identifier, snap_model, image, key);
                switch (diff_type)
                {
                    case UpdateDispatchType.NewPcb:
                        item.UpdateType         = update_type;
                        item.TargetDiffType     = DiffType.New;
                        break;

                    case UpdateDispatchType.SettingDiff:
                        item.UpdateType         = update_type;
                        item.TargetDiffType     = DiffType.SettingDiff;
                        break;

                    case UpdateDispatchType.HasDiff:
                        item.UpdateType         = update_type;
                        item.TargetDiffType     = DiffType.HasDiff;
                        break;
                }

                // Without a PCB identifier there is nothing to update from, so only Ignore is
                // offered.
                if (diff_type == UpdateDispatchType.Skipped)
                {
                    item.UpdateTypeItems = new[] { ignore_update_type };
                }
                else
                {
                    item.UpdateTypeItems = new[] { ignore_update_type, update_type };
                }

                this.PcbImageViewItemCollection.Add(item);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private enum UpdateDispatchType
    {
        Skipped,
        NoDiff,
        NewPcb,
        SettingDiff,
        HasDiff
    }

    /// <summary>
    /// Checks run in order and the first match wins: no identifier gives Skipped, no previous
    /// snapshot gives NewPcb, a snapshot not active for image_key gives SettingDiff, a PCB
    /// difference gives HasDiff, and anything else gives NoDiff. IsActiveImage receives the
    /// possibly rebuilt key, while IsDiffPcb receives the image's stored key.
    /// </summary>
    private UpdateDispatchType _dispatch_update_type(FileIdentifier target_pcb_identifier,
        PcbImageRefPcbModel snap_model,
        PCBImage model,
        PcbImageKey image_key)
    {
        if (target_pcb_identifier == null)
        {
            return UpdateDispatchType.Skipped;
        }

        if (model.UseSnapImage == null)
        {
            return UpdateDispatchType.NewPcb;
        }

        var is_current_image_visible = model.UseSnapImage.IsActiveImage(model, image_key);

        if (is_current_image_visible == false)
        {
            return UpdateDispatchType.SettingDiff;
        }

        var target_has_diff = snap_model.IsDiffPcb(model.ImageKey, target_pcb_identifier);

        if (target_has_diff != false)
        {
            return UpdateDispatchType.HasDiff;
        }

        return UpdateDispatchType.NoDiff;
    }


    /// <summary>
    /// Opens the exclude-layer dialog on the schematic's layer stack and export-layer setting; only
    /// a true result marks the schematic dirty.
    /// </summary>
    private void _event_edit_exclude_layer_setting()
    {
        try
        {

            var pcb_layer_stack_model = _search_sch_core.SafetyGetModel<LayerStackModel>(SettingModelKey.SettingModelLayerStackModel);
            var export_layers_model = _search_sch_core.SafetyGetModel<ExportLayersModel>(SettingModelKey.ExportLayer);

            using (var vm = new ExcludeUpdateLayerSettingDialog(
                LayerStack.CreateLayerStack( pcb_layer_stack_model ),
                export_layers_model.PcbExportLayerSetting,
                export_layers_model.PcbExportLayerSetting
                )
                )
            {

                if (vm.ShowDialog() == true)
                {
                    _search_sch_core.IsDirty = true;
                }

            }

        }
        catch (Exception ex)
        {

            ExceptionTool.Trap_ShowMessage(ex);

        }
    }

    /// <summary>
    /// OKボタンが押されたときに発生するイベントです。
    /// </summary>
    private void _event_execute()
    {
        try
        {
            var snap_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageRefPcbModel>(SettingModelKey.SnapModel);
            var snap_image_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageSnapModel>(SettingModelKey.SnapImageModel);


            // The project environment is marked dirty and both snap models are cleaned before any
            // image is updated.
            this._search_project_manager.Project.SetIsDirtyProjectEnvironmentIdentifier(true);
            snap_model.Clean(this._search_project_manager);
            snap_image_model.CleanSnapModel(this._search_project_manager);

            // Only rows whose selected item has the Update bit are processed; Skipped rows can't
            // reach this because they only offer Ignore.
            var update_items = this.PcbImageViewItemCollection.Where(item => item.UpdateType.ToBitType() == UpdateType.BitType.Update).ToArray();

            //キャッシュ情報の更新が必要のあるPCB画像情報を更新
            var progress = RenranoModule.UI.CreateProgressWorker(() =>
            {
                // The index is 1-based, so three items report 1/3, 2/3 and 1.0.
                foreach (var (image, index) in update_items.Select((value, index) => (value, index + 1)))
                {
                    _observable.NotifyProgress(index / (double)update_items.Length);

                    //画像情報の更新をUIスレッドに対してかける
                    Application.Current.Dispatcher.Invoke(() => { _update_pcb_image(image.Model); });
                }

            }, this);

            using (progress)
            {
                progress.Run();
            }

            // Runs once after every selected image has been updated.
            _search_sch_core.CommandManager.Commands.Refresh.Exucecute();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// Uses the cached render from construction or renders now; if rendering fails the image is
    /// left unchanged.
    /// </summary>
    void _update_pcb_image(PCBImage image)
    {
        if (!_pcbbinary_snaps.TryGetValue(image, out var result))
        {
            result = _create_output_image(image);
            if (result == null)
            {
                return;
            }
        }

        var snap_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageRefPcbModel>(SettingModelKey.SnapModel);
        var image_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageSnapModel>(SettingModelKey.SnapImageModel);
        {
            if (image.UseSnapImage != null)
            {
                // The old entry is removed only if the image had a snapshot, and it must be
                // removed under the old key before that key is replaced.
                snap_model.Remove(image.ImageKey);
            }

            // Placed between Remove (old key) and Add (new key) so that each call sees the right
            // key.
            image.ImageKey = result.ImageKey;

            // The owning data core, when the image has one, is marked dirty because the image's
            // key changed.
            if (image.BelongDataCore != null)
            {
                image.BelongDataCore.IsDirty = true;
            }
            snap_model.Add(image.ImageKey, result.Identifier);
            image_model.Add(result.SnapImage);
        }

        // Set last; from then on the image no longer counts as NewPcb in _dispatch_update_type.
        image.UseSnapImage = result.SnapImage;
    }

    /// <summary>
    /// Renders the image from the PCB currently assigned to its target sheet. Returns null when no
    /// PCB is assigned, when that PCB has no FileIdentifier, or when the export yields no bytes.
    /// </summary>
    private ImageOutput _create_output_image(PCBImage image)
    {
        var assign_sheet_provider = this._search_project_manager.AssignSheetProvider;

        var snap_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageRefPcbModel>(SettingModelKey.SnapModel);
        var image_model = this._search_project_manager.ProjectEnvironment.SafetyGetModel<PcbImageSnapModel>(SettingModelKey.SnapImageModel);

        var assign_sheet = image.TargetPcbSheet.CreateAssignSheet();
        var target_pcb = assign_sheet_provider.GetTargetPcbs(assign_sheet).FirstOrDefault() as IPCBDataCore;
        var snap_model_item = snap_model.Get(image.ImageKey);

        // Stays null unless the image already has a snap entry and the export-layer setting lists
        // layers; then the data dictionary of the first PCBObjects entity in the snapped file is
        // passed to the export.
        AbstractDataDictionary layer = null;
        var export_layers_model = _search_sch_core.SafetyGetModel<ExportLayersModel>(SettingModelKey.ExportLayer);
        if (snap_model_item != null && export_layers_model.PcbExportLayerSetting.Layers.Any())
        {
            var entity = snap_model_item.File.SerializedEntity.AnyEntities.OfType<PCBObjects>().FirstOrDefault();
            if (entity is not null)
            layer = entity.DataDictionary;
        }
        

        // PCB が存在しない場合は、スナップ情報が作れないので終了する。
        if (target_pcb == null)
        {
            return null;
        }

        var target_pcb_identifier = this._search_project_manager.GetIdentifier(target_pcb.PCBID) as FileIdentifier;

        if (target_pcb_identifier == null)
            return null;

        // The export returns the bytes, the snapshot, the identifier of the rendered PCB and the
        // new key; only the bytes are checked for null.
        var (byte_image, snap_image, snap_target_identifier, image_key ) = RenranoModule.UI.CreateBoardViewExportWrapper(image, _search_sch_core).Execute(target_pcb_identifier, layer);

        // ファイル取得失敗時
        if (byte_image is null)
        {
            return null;
        }

        return new ImageOutput()
        {
            ImageKey = image_key,
            SnapImage = snap_image,
            Identifier = snap_target_identifier
        };
    }


    /// <summary>
    /// Filled during construction and read during OK; entries stay in it after use.
    /// </summary>
    private Dictionary<PCBImage, ImageOutput> _pcbbinary_snaps;

    ProgressNotifier _observable;

    /// <summary>
    /// Observers receive the progress values reported by both the construction and OK workers.
    /// </summary>
    public IDisposable Subscribe(IObserver<double> observer) => _observable.Subscribe(observer);

    public override void Dispose()
    {
        base.Dispose();

        // The progress notifier is disposed after the base class's disposables.
        _observable.SafeDispose(false);
    }
}
