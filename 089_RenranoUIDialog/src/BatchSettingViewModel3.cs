/*
 * Presents one BatchSettingItem as bindable reactive properties: a constructor or Update copies
 * the setting name, the export type's description, the export directory's display name and a
 * SelectSheet wrapper into them. It also decides, from the assign-sheet provider and the type's
 * scope, whether target-sheet editing is shown and enabled. Properties and commands come from the
 * _create_property and _create_command overrides and must already exist when a constructor body
 * runs. A subscription on ExportType sets EnableExportType to false while the chosen type is an
 * Excel-based type and the global Excel BOM flag is off.
 */
using System;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System.Windows;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.UI.Dialog;

/// <summary>
/// <see cref="BatchSettingItem"/>の表示用のビューモデルです。
/// </summary>
internal sealed class BatchSettingViewModel3 : AbstractReactivePropertyViewModel
{
    #region プロパティ
    public ReactiveProperty<string> SettingName { get; private set; }

    /// <summary>
    /// 出力タイプの文字列を表します。
    /// </summary>
    public ReactiveProperty<string> ExportType { get; private set; }

    /// <summary>
    /// 出力ディレクトリの文字列を表します。
    /// </summary>
    public ReactiveProperty<string> ExportDirectory { get; private set; }

    /// <summary>
    /// 出力先指定を有効化するかどうか。
    /// </summary>
    public ReactiveProperty<bool> EnableTargetSheet { get; private set; }

    /// <summary>
    /// 出力タイプ指定を有効化するかどうか。
    /// </summary>
    public ReactiveProperty<bool> EnableExportType { get; private set; }

    /// <summary>
    /// 出力先指定を表示するか。
    /// </summary>
    public ReactiveProperty<Visibility> AssignableSheetVisibility { get; private set; }

    /// <summary>
    /// 出力先を表す文字列。
    /// </summary>
    public ReactiveProperty<SelectSheet> TargetSheet { get; private set; }
    #endregion

    #region コマンド
    /// <summary>
    /// 編集コマンド
    /// </summary>
    public ReactiveCommand<object> EditCommand { get; private set; }

    /// <summary>
    /// 削除コマンド
    /// </summary>
    public ReactiveCommand<object> RemoveCommand { get; private set; }

    /// <summary>
    /// 出力先指定を編集するコマンド。
    /// </summary>
    public ReactiveCommand<object> EditTargetSheetCommand { get; private set; }
    #endregion

    #region フィールド

    /// <summary>
    /// Holds the item last passed to a constructor or Update, since only those assign it.
    /// </summary>
    internal BatchSettingItem Model { get; private set; }
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    /// <param name="item_model">このクラスに紐づけるモデル。</param>
    /// <param name="assign_sheet_name_provider">出力先指定のシート名を取得するプロバイダー。</param>
    /// <param name="target_sheet_creater">出力先選択を作成するプロバイダー。</param>
    internal BatchSettingViewModel3(BatchSettingItem item_model, IAssignSheetNameProvider assign_sheet_name_provider, SheetTargetFactory target_sheet_creater)
    {
        // Relies on _create_property having already run, because SettingName and the other
        // properties are only created there and would be null otherwise.
        this.Model = item_model;
        this.SettingName.Value = item_model.SettingName;
        this.ExportType.Value = item_model.ExportFileType.ToDescription();
        this.ExportDirectory.Value = item_model.ExportDirectory.ViewName;
        // A null provider leaves the selector hidden and disabled, holding an empty SelectSheet.
        if (assign_sheet_name_provider == null)
        {
            this.EnableTargetSheet.Value = false;
            this.AssignableSheetVisibility.Value = Visibility.Hidden;
            this.TargetSheet.Value = new SelectSheet();
        }
        else
        {
            // Target sheet editing is enabled only when the type's scope has sheets to target (not
            // the design-wide Schematics scope, which has none).
            this.EnableTargetSheet.Value = item_model.ExportFileType.Scope.ToBitType() != ExportFileTypeScope.BitType.Schematics;
            this.AssignableSheetVisibility.Value = Visibility.Visible;

            var target_sheet = item_model.TargetSheet;
            // Without a factory, the selection wraps the raw target sheet in a SheetTarget
            // resolved through the provider. With a factory, the factory builds it for the type's
            // scope, but only when the item has a target sheet; otherwise TargetSheet.Value keeps
            // its default of null.
            if (target_sheet_creater == null)
            {
                this.TargetSheet.Value = new SelectSheet(new SheetTarget(target_sheet, assign_sheet_name_provider));
            }
            else if (target_sheet != null)
            {
                this.TargetSheet.Value = new SelectSheet(target_sheet_creater.Create(target_sheet, item_model.ExportFileType.Scope));
            }
        }

        // Subscribing after ExportType is set matters: ReactiveProperty replays its current value
        // on subscribe, so EnableExportType is computed at once for the initial type and again on
        // each later change.
        this.ExportType.Subscribe(this._event_changed_export_type);
    }

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    /// <param name="item_model">このクラスに紐づけるモデル。</param>
    internal BatchSettingViewModel3(BatchSettingItem item_model, IAssignSheetNameProvider assign_sheet_name_provider)
    {
        this.Model = item_model;
        this.SettingName.Value = item_model.SettingName;
        this.ExportType.Value = item_model.ExportFileType.ToDescription();
        this.ExportDirectory.Value = item_model.ExportDirectory.ViewName;
        if (assign_sheet_name_provider == null)
        {
            this.EnableTargetSheet.Value = false;
            this.AssignableSheetVisibility.Value = Visibility.Hidden;
            this.TargetSheet.Value = new SelectSheet();
        }
        else
        {
            this.EnableTargetSheet.Value = item_model.ExportFileType.Scope.ToBitType() != ExportFileTypeScope.BitType.Schematics;
            this.AssignableSheetVisibility.Value = Visibility.Visible;

            var target_sheet = item_model.TargetSheet;
            
            this.TargetSheet.Value = new SelectSheet(new SheetTarget(target_sheet, assign_sheet_name_provider));
        }

        this.ExportType.Subscribe(this._event_changed_export_type);
    }
    #endregion

    #region 関数

    /// <summary>
    /// 要素を更新。
    /// </summary>
    /// <param name="item_model">更新後のモデル。</param>
    /// <param name="assign_sheet_name_provider">出力先指定のシート名を取得するプロバイダー。</param>
    internal void Update(BatchSettingItem item_model, IAssignSheetNameProvider assign_sheet_name_provider)
    {
        this.Model = item_model;
        this.SettingName.Value = item_model.SettingName;
        this.ExportType.Value = item_model.ExportFileType.ToDescription();
        this.ExportDirectory.Value = item_model.ExportDirectory.ViewName;
        this.TargetSheet.Value = new SelectSheet(new SheetTarget(item_model.TargetSheet, assign_sheet_name_provider));
        this.EnableTargetSheet.Value = item_model.ExportFileType.Scope.ToBitType() != ExportFileTypeScope.BitType.Schematics;
    }
    #region AbstractReactivePropertyViewModel
    /// <summary>
    /// The commands get no can-execute source, so they start executable, and nothing subscribes to
    /// them here.
    /// </summary>
    protected override void _create_command()
    {
        this.EditCommand = new ReactiveCommand<object>().AddTo(this._cd);
        this.RemoveCommand = new ReactiveCommand<object>().AddTo(this._cd);
        this.EditTargetSheetCommand = new ReactiveCommand<object>().AddTo(this._cd);
    }

    protected override void _create_property()
    {
        this.SettingName = new ReactiveProperty<string>().AddTo(this._cd);
        this.ExportType = new ReactiveProperty<string>().AddTo(this._cd);
        this.ExportDirectory = new ReactiveProperty<string>().AddTo(this._cd);
        this.EnableTargetSheet = new ReactiveProperty<bool>().AddTo(this._cd);
        // Starts true, so the export type counts as editable until the ExportType subscription
        // evaluates it.
        this.EnableExportType = new ReactiveProperty<bool>(true).AddTo(this._cd);
        this.AssignableSheetVisibility = new ReactiveProperty<Visibility>().AddTo(this._cd);
        this.TargetSheet = new ReactiveProperty<SelectSheet>().AddTo(this._cd);
    }
    #region 制限対象の出力タイプ判定

    /// <summary>
    /// 現在の出力タイプが制限の掛かったタイプ(EXCELを使った出力)であるかどうか。
    /// </summary>
    /// <returns>制限。</returns>
    private bool _is_limited_export_type()
    {
        // Compares display strings. For example, ExportType holding the SchExcelBom description
        // with EnableExcelBom false gives true, and the caller then disables export-type editing;
        // any other type gives false.
        return ExportType.Value.EqualsAny(ExportFileType.SchExcelBom.ToDescription(), ExportFileType.SchExcelDiff.ToDescription()) && !GlobalFlag.Instance.EnableExcelBom;
    }
    #endregion
    #region イベント

    /// <summary>
    /// 出力タイプが変更された時に実行されるイベント。
    /// </summary>
    /// <param name="export_type">変更後の出力タイプ文字列。</param>
    private void _event_changed_export_type(string export_type)
    {
        // Errors go to Trap_ShowMessage instead of propagating back into the code that set
        // ExportType.Value.
        try
        {
            this.EnableExportType.Value = !this._is_limited_export_type();
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }
    #endregion
    #endregion
    #endregion
}
