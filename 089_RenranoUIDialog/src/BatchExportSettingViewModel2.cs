/*
 * Loads a collection of batch export settings from a file, publishes it through
 * SelectSettingItems, and writes it back to the same path when the apply command runs. The
 * constructor parses the given path and keeps the result only when analysis succeeds and the model
 * is a BatchSettingItemCollection; otherwise _selected stays null. Items are published only when
 * the sheet-name provider becomes non-null, or when Update or file selection loads a collection.
 * Each load first reassigns unusable target sheets through _validation_model. The constructor
 * writes SelectFilePath and subscribes to the commands, so _create_property and _create_command
 * must already have run.
 */
using System;
using System.Linq;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using RenranoModule = Renrano.Interface.RenranoModule;

#nullable enable

/// <summary>
/// 一括出力設定リストパネルの ViewModel
/// </summary>
internal sealed class BatchExportSettingViewModel2 : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// 設定適用コマンド
    /// </summary>
    public ReactiveCommand ApplySettingCommand { get; private set; } = null!;

    /// <summary>
    /// キャンセル時実行コマンド
    /// </summary>
    public ReactiveCommand CancelCommand { get; private set; } = null!;

    /// <summary>
    /// 設定選択コマンド
    /// </summary>
    public ReactiveCommand SelectFileCommand { get; private set; } = null!;

    /// <summary>
    /// 選択中のファイルパス
    /// </summary>
    public ReactiveProperty<string> SelectFilePath { get; private set; } = null!;

    /// <summary>
    /// 選択中の一括出力設定
    /// </summary>
    public ReactiveProperty<BatchSettingItemCollection> SelectSettingItems { get; private set; } = null!;

    /// <summary>
    /// 割り当て可能なシートを提供するプロバイダー
    /// </summary>
    public ReactiveProperty<IAssignableSheetProvider?> AssignableSheetProvider { get; private set; } = null!;

    /// <summary>
    /// 割り当てるシート名を提供するプロバイダー
    /// </summary>
    public ReactiveProperty<IAssignSheetNameProvider?> AssignSheetNameProvider { get; private set; } = null!;

    /// <summary>
    /// 割り当て可能なプロジェクト情報を提供するプロバイダー
    /// </summary>
    public ReactiveProperty<IAssignableProjectInfoProvider?> AssignableProjectInfoProvider { get; private set; } = null!;

    /// <summary>
    /// 現在の選択状態
    /// </summary>
    private BatchSettingItemCollection _selected;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="file_path">初回時にモデル化するファイルパス</param>
    internal BatchExportSettingViewModel2(string file_path)
    {
        // Set before parsing, so the path is kept even when the file cannot be turned into a
        // collection; apply later writes to this path.
        this.SelectFilePath.Value = file_path;

        var creater = Renrano.Data.FenvoDexile.Create(new System.IO.FileInfo(file_path));
        // Only a Success result whose model is a BatchSettingItemCollection is taken; any other
        // outcome leaves _selected null, and apply then does nothing.
        var (analyze_result, model) = creater.CreateModel();

        if (analyze_result is AnalyzeResult.Success)
        {
            var batch = model as BatchSettingItemCollection;

            if (batch is not null)
            {
                this._selected = batch;
            }
        }

        this._initialize_property_value();

        this._subscribe();
    }

    /// <summary>
    /// 一括出力設定更新
    /// </summary>
    /// <param name="setting">設定</param>
    internal void Update(BatchSettingItemCollection setting)
    {
        // Loads at once even if the providers are not set yet; in that case validation returns
        // early and the items are published unchecked.
        this._selected = setting;
        this._load_setting();
    }

    /// <summary>
    /// コマンド生成
    /// </summary>
    protected override void _create_command()
    {
        this.ApplySettingCommand = new ReactiveCommand().AddTo(this._cd);
        this.CancelCommand = new ReactiveCommand().AddTo(this._cd);
        // Created without a CanExecute source, so the command can always execute.
        this.SelectFileCommand = new ReactiveCommand().AddTo(this._cd);
    }

    /// <summary>
    /// プロパティ生成
    /// </summary>
    protected override void _create_property()
    {
        // SelectFilePath holds null until the constructor assigns the path.
        this.SelectFilePath = new ReactiveProperty<string>().AddTo(this._cd);
        this.SelectSettingItems = new ReactiveProperty<BatchSettingItemCollection>().AddTo(this._cd);
        this.AssignableSheetProvider = new ReactiveProperty<IAssignableSheetProvider?>().AddTo(this._cd);
        this.AssignSheetNameProvider = new ReactiveProperty<IAssignSheetNameProvider?>().AddTo(this._cd);
        this.AssignableProjectInfoProvider = new ReactiveProperty<IAssignableProjectInfoProvider?>().AddTo(this._cd);
    }

    /// <summary>
    /// プロパティ値の初期化
    /// </summary>
    private void _initialize_property_value()
    {
    }

    /// <summary>
    /// イベント購読
    /// </summary>
    private void _subscribe()
    {
        // Both handlers take no argument, so any command parameter is ignored.
        this.SelectFileCommand.Subscribe(this._event_select_file);
        this.ApplySettingCommand.Subscribe(this._event_apply_setting);
        // ReactiveProperty replays its current value on subscribe, so this runs once at once with
        // null and skips; after that, every non-null assignment validates the current collection
        // again and republishes it.
        this.AssignSheetNameProvider.Subscribe(provider =>
        {
            if(this.AssignSheetNameProvider.Value is not null)
            {
                this._load_setting();
            }
        });
    }

    /// <summary>
    /// 設定読み込み
    /// </summary>
    private void _load_setting()
    {
        // Any exception from validation is swallowed, and SelectSettingItems then keeps its
        // previous value.
        try
        {
            this._validation_model(this._selected);
            this.SelectSettingItems.Value = this._selected;
        }
        catch(Exception)
        {
        }
    }

    /// <summary>
    /// 設定適用クリック処理
    /// </summary>
    private void _event_apply_setting()
    {
        // Null when the constructor's file did not parse and no other collection has been loaded
        // since.
        if(this._selected is null)
        {
            return;
        }

        try
        {
            // ToArray takes the report once, so the Any check and the dialog use the same list.
            var errors = this._selected.GetErrorOrWarningValidationReport().ToArray();

            // Any error or warning blocks saving; the reports are shown and the file is left as it
            // was.
            if(errors.Any())
            {
                this._show_validation_error_reports(errors);

                return;
            }

            var file = new System.IO.FileInfo(this.SelectFilePath.Value);

            // Only an existing file is overwritten; a path that no longer exists is skipped
            // without a message.
            if(!file.Exists)
            {
                return;
            }

            var saver = Renrano.Data.FenvoDexile.Create(this._selected);

            // FileMode.Create truncates the file first, so a body shorter than the old content
            // leaves no old bytes behind.
            using(var fs = new System.IO.FileStream(file.FullName, System.IO.FileMode.Create, System.IO.FileAccess.Write))
            {
                fs.Write(saver.Body, 0, saver.Length);
            }
        }
        catch (Exception ex)
        {
            // Any failure in reading the reports, serialising or writing is shown as a message
            // rather than thrown.
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// ファイル選択クリック処理
    /// </summary>
    private void _event_select_file()
    {
        try
        {
            // The importer gets the open-or-create dialog factory; ImportOrCreate returns both the
            // collection and its path.
            var importer = new ModelImporterOrCreater<BatchSettingItemCollection>
            (
                Renrano.Utility.Dialog.FileDialog.CreateOpenOrCreateBatchExportListFileDialog
            );

            var (setting, path) = importer.ImportOrCreate();

            // An empty path or a null setting leaves the current path and collection untouched.
            if(path.IsEmpty() || setting is null)
            {
                return;
            }

            // Path and collection are replaced together before loading, so a later apply saves the
            // new collection to the new file.
            this.SelectFilePath.Value = path;
            this._selected = setting;
            this._load_setting();
        }
        catch (Exception e)
        {
            e.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// 検証結果エラーダイアログ表示
    /// </summary>
    /// <param name="reports">検証結果</param>
    private void _show_validation_error_reports((BatchSettingItem item, IValidationReport report)[] reports)
    {
        using(var dlg = RenranoModule.UIDialog.CreateMessageListDialog())
        {
            // Columns are reset first, so the three added below are the only ones, in the order of
            // the AddMessage arguments.
            dlg.ResetColumns();

            dlg.TopMessage = LM.Message.BatchSettingValidationError.Message();

            dlg.AddColumn(LM.GetResource("CS3006"), double.NaN);
            dlg.AddColumn(LM.GetResource("CS2866"), double.NaN);
            dlg.AddColumn(LM.GetResource("CS3007"), double.NaN);

            foreach(var (item, report) in reports)
            {
                foreach(var issue in report.Issues)
                {
                    // Each issue of each report becomes one row, and its level picks the caption.
                    MessageCaptionType? caption = null;

                    switch (issue.Level)
                    {
                        case ValidationLevel.Info:
                            caption = MessageCaptionType.Information;
                            break;
                        case ValidationLevel.Warning:
                            caption = MessageCaptionType.Warning;
                            break;
                        case ValidationLevel.Error:
                            caption = MessageCaptionType.Error;
                            break;
                        // An unknown level triggers a debug break; continue then skips to the next
                        // issue, so that issue gets no row.
                        default:
                            Renrano.Utility.Debug.Setting.Break();
                            continue;
                    }

                    dlg.AddMessage
                    (
                        caption,
                        item.ExportFileType.ToDescription(),
                        item.SettingName,
                        issue.Message
                    );
                }
            }

            // ShowDialog runs inside the using block, so the dialog is disposed once the call
            // returns.
            dlg.ShowDialog();
        }
    }

    /// <summary>
    /// モデル検証
    /// </summary>
    /// <param name="model">モデル</param>
    private void _validation_model(BatchSettingItemCollection? model)
    {
        // Without a model or a sheet-name provider nothing is checked, and the caller publishes
        // the items as they are.
        if(model is null)
        {
            return;
        }

        if(this.AssignSheetNameProvider.Value is null)
        {
            return;
        }

        // The loop body always returns, so it runs at most once. When the name provider is not a
        // real entity, each item whose target sheet is a real entity gets the first assignable
        // sheet for its export scope.
        while(!(this.AssignSheetNameProvider.Value?.IsRealEntity ?? false))
        {
            foreach(var item in model.Items)
            {
                if(item.TargetSheet?.IsRealEntity ?? false)
                {
                    item.TargetSheet = this.AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
                }
            }

            return;
        }

        // With a real name provider, each non-null target sheet the provider rejects is replaced;
        // null targets stay null.
        foreach(var item in model.Items)
        {
            if(item.TargetSheet is null)
            {
                continue;
            }

            if(this.AssignSheetNameProvider.Value?.IsValid(item.TargetSheet) ?? false)
            {
                continue;
            }

            // FirstOrDefault gives null when the scope has no assignable sheet, and the whole
            // expression is null when no sheet provider is set, so the target can end up cleared.
            item.TargetSheet = this.AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
        }
    }
}
