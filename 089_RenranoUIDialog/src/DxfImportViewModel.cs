/*
 * Backs the schematic DXF import dialog. It reads the chosen DXF file through QualenixDxfReader
 * using the dialog's document type, unit and line-weight settings, fills the layer list, and picks
 * a DataDictionary from the reader's results for the preview. Requests leave through a Messenger
 * as the strings "Ok", "Cancel" and "SetPreviewObjects", which the owning window turns into a
 * dialog result, closing or a preview redraw. On import, the objects from PreviewObjectList are
 * rescaled by the scale setting before the cache is saved and "Ok" is sent. Settings can be
 * written to a file and read back from one as an ImportSchDxfDwgSetting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static System.LM;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.QualenixDrawings.DxfConverter;
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixDrawings.DxfConverter.Reader;
using Renrano.QualenixDrawings.DxfConverter.Reader.Records;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using RenranoModule = Renrano.Interface.RenranoModule;
using MessageDialog = Renrano.UI.Dialog.MessageDialog;

/// <summary>
/// SchematicImportDXFDialog のビューモデル
/// </summary>
internal sealed class DxfImportViewModel : DxfImportViewModelBase
{
    #region メンバ変数

    /// <summary>
    /// Dictionary chosen from the reader's results by _set_preview_objects. It stays null until a
    /// read succeeds with a matching key, and it is reset to null at the start of every preview
    /// update.
    /// </summary>
    private DataDictionary _preview_data_dictionary;

    internal DataDictionary PreviewDataDictionary => this._preview_data_dictionary;

    internal List<AbstractData> PreviewObjectList
    {
        get
        {
            // Never returns null: with no preview dictionary it yields an empty list, and
            // otherwise a fresh list of the dictionary's objects on each call.
            if (this._preview_data_dictionary == null)
                return new List<AbstractData>();
            return this._preview_data_dictionary.Objects.ToList();
        }
    }

    #endregion

    #region プロパティ

    private RelayCommand _import_setting_command;
    private RelayCommand _export_setting_command;
    private Messenger _messenger;
    private IDataCore _core;

    /// <summary>
    /// 読み込み設定をインポートするコマンド
    /// </summary>
    public RelayCommand ImportSettingCommand
    {
        get
        {
            // Created on first access and reused afterwards. The can-execute delegate always
            // returns true, so the command is never disabled.
            return this._import_setting_command ??
                (this._import_setting_command = new RelayCommand(() => this._do_import_setting(), () => true));
        }
    }

    /// <summary>
    /// 読み込み設定をエクスポートするコマンド
    /// </summary>
    public RelayCommand ExportSettingCommand
    {
        get
        {
            // Uses the same lazy, always-enabled pattern as ImportSettingCommand, but runs the
            // export.
            return this._export_setting_command ??
                (this._export_setting_command = new RelayCommand(() => this._do_export_setting(), () => true));
        }
    }
    #endregion

    #region コンストラクタ

    /// <summary>
    /// Core and messenger may each be null. A null messenger only silences the Send calls, while a
    /// null core makes _check_exec reject every read.
    /// </summary>
    internal DxfImportViewModel(IDataCore core, Messenger messenger)
    {
        this._core = core;
        this._messenger = messenger;
        this.LoadUI();
    }

    #endregion

    #region UI-API Over-Ride

    /// <summary>
    /// Both overrides pass straight through to the base class; the constructor calls LoadUI and
    /// _do_import calls SaveUI.
    /// </summary>
    public override Cache SaveUI()
    {
        return base.SaveUI();
    }
    public override Cache LoadUI()
    {
        return base.LoadUI();
    }
    #endregion

    #region ロジック

    /// <summary>
    /// 変更したウィンドウ設定をキャッシュへ保存
    /// インポート処理を行う。
    /// </summary>
    protected override void _do_import()
    {
        // Scaling runs before SaveUI and before "Ok" is sent, so the window's listener only acts
        // once the objects are scaled. A rate of 1, zero or anything negative leaves the objects
        // as they were.
        double rate = scaleValue;

        this._scaling_all(rate);

        this.SaveUI();

        // The dialog's listener maps "Ok" to DialogResult = true.
        this._messenger?.Send(new MessageBase(this, "Ok"));
    }

    protected override bool _is_can_execute_import()
    {
        // Import is enabled only once a file path is present.
        return FilePathText.IsPresent();
    }

    protected override void _do_cancel()
    {
        // The dialog turns "Cancel" into Close without setting a result.
        this._messenger?.Send(new MessageBase(this, "Cancel"));
    }

    protected override void _read_file(bool maintain_layer_assign)
    {
        // DXFreader前のデータの状態をチェック
        if (!this._check_exec())
        {
            return;
        }

        // The using block disposes the navigator on both the success and failure paths, and
        // CurrentStep moves from 0.2 up to 1.0 as the read progresses.
        using (var navigator = ProgressNavigator.CreateNavigator())
        {
            // Dxfファイルを指定単位で読み込む
            // これを行わないと、このインスタンスでDxfをロード後、プロセスを軽量起動した状態で
            // 単位を変更して更新動作をすると、正しく読み込まれなくなる。
            OdUtility.SetType(OdDocumentType.Schematic);

            // Dxfの設定を再反映
            OdUtility.SetUnit(OdUtility.String2OdUtilUnitType(unitName));

            // Dxf線幅再設定
            OdUtility.SetLineWeight(SpecifyLineThicknessFlag, LineThicknessValue);

            // Type, unit and line weight are all applied before Read is called, so the read picks
            // them up; the unit is converted from the view model's unit name string.
            navigator.CurrentStep = 0.2;

            // On success the layer list, the selection and the preview are rebuilt in that order.
            // On failure they keep their previous contents and a warning resource message is shown
            // once progress reaches 1.0.
            if (QualenixDxfReader.Read(FilePathText, OdDocumentType.Schematic))
            {
                navigator.CurrentStep = 0.5;

                // ビューに表示するレイヤリスト
                this._reset_dxf_layer();

                navigator.CurrentStep = 0.8;

                // レイヤ一覧の選択を解除(自動セレクトしない)
                this.DxfLayerSelectedIndex = -1;

                // プレビューを更新
                this._set_preview_objects();

                navigator.CurrentStep = 1.0;
            }
            else
            {
                navigator.CurrentStep = 1.0;

                MessageDialog.Show(GetResource(Message.FDS00697), MessageDialog_CaptionType.Warning);

            }
        }
    }

    /// <summary>
    /// Rebuilds dxfLayerItems from the names in the reader's static layer collection, in its value
    /// order. Clearing first keeps an earlier file's layers out of the list, and duplicate names
    /// are added as they are.
    /// </summary>
    private void _reset_dxf_layer()
    {
        // レイヤ一覧初期化処理
        this.dxfLayerItems.Clear();

        foreach (var dxf_layer in QualenixDxfReader._layers.Values)
        {
            // ビューの選択肢にDxf配置レイヤを追加
            this.dxfLayerItems.Add(dxf_layer.Name);
        }
    }

    /// <summary>
    /// プレビューズディレクトリをセットする。
    /// プレビュー用ディレクトリに読み込みディレクトリをセットする。
    /// </summary>
    protected override void _set_preview_objects()
    {
        // Clearing first means that a read whose results lack the chosen key leaves the preview
        // empty instead of showing the previous file.
        this._preview_data_dictionary = null;

        // 読み込みデータ(第1マスタ)プレビュー
        if (QualenixDxfReader._schdic != null)
        {
            // The lookup key depends on the model-layout flag: DxfFileFilter when the flag is set,
            // DxfDialogTitle otherwise. With no entry for that key the preview stays null.
            if (this.isModelLayoutFlag)
            {
                if (QualenixDxfReader._schdic.ContainsKey(DxfFileFilter))
                {
                    // プレビューズディレクトリをセットする
                    this._preview_data_dictionary
                        = QualenixDxfReader._schdic[DxfFileFilter];
                }
            }
            else
            {
                if (QualenixDxfReader._schdic.ContainsKey(DxfDialogTitle))
                {
                    // プレビューズディレクトリをセットする
                    this._preview_data_dictionary
                        = QualenixDxfReader._schdic[DxfDialogTitle];
                }
            }
        }

        // The message is sent even when no dictionary was found, so the window still clears and
        // refits its preview.
        this._messenger?.Send(new MessageBase(this, "SetPreviewObjects"));
    }

    /// <summary>
    /// DXFオブジェクト読み込みの実行チェック
    /// </summary>
    /// <returns></returns>
    private bool _check_exec()
    {
        // All three conditions must hold: a core, a non-null path, and a line thickness of 0 or
        // more. For example, -1 is rejected while 0 passes, and an empty but non-null path also
        // passes.
        var is_core = !(this._core is null);
        var is_path = !(this.FilePathText is null);
        var is_line_thickness = LineThicknessValue > -1;

        if (is_core && is_path && is_line_thickness)
            return true;

        return false;
    }

    /// <summary>
    /// プレビューオブジェクトリストの全オブジェクトのスケールを変更
    /// </summary>
    /// <param name="rate"></param>
    private void _scaling_all(double rate)
    {
        // For example, 2.0 processes every preview object, while 1.0, 0 or -3 return at once
        // without touching anything.
        if (rate <= 0 || rate == 1)
            return;

        this.PreviewObjectList.ForEach(o => this._scaling(o, rate));
    }

    /// <summary>
    /// オブジェクトのスケールを変更
    /// 座標と大きさに掛け合わせる
    /// </summary>
    /// <param name="rate"></param>
    private void _scaling(AbstractData obj, double rate)
    {
        // Only line, arc, circle, polygon and text objects are scaled. Any other type triggers a
        // debug break and is returned unchanged.
        switch (obj.ObjectType.ToBitType())
        {
            case ItemType.BitType.LineItem:
            case ItemType.BitType.ArcItem:
            case ItemType.BitType.CircleItem:
            case ItemType.BitType.PolygonItem:
            case ItemType.BitType.TextItem:
                break;

            default:
                Renrano.Utility.Debug.Setting.Break();
                return;
        }

        // 中心座標を更新
        var center_point = obj.CenterPoint();
        // Each coordinate pair is updated only when the matching point accessor reports a
        // non-empty point, so objects without a centre, start or end keep those fields untouched.
        if (!center_point.IsEmpty)
        {
            obj.SharedPointX = To(obj.SharedPointX, rate);
            obj.SharedPointY = To(obj.SharedPointY, rate);
        }

        // 共有座標1
        var start_point = obj.GetStartPoint();
        if (!start_point.IsEmpty)
        {
            obj.SharedStartPointX = To(obj.SharedStartPointX, rate);
            obj.SharedStartPointY = To(obj.SharedStartPointY, rate);
        }

        // 共有座標2
        var end_point = obj.GetEndPoint();
        if (!end_point.IsEmpty)
        {
            obj.SharedEndPointX = To(obj.SharedEndPointX, rate);
            obj.SharedEndPointY = To(obj.SharedEndPointY, rate);
        }

        // 共有座標3以降
        if (!(obj.SharedPointXs is null))
        {
            // The loop is bounded by SharedPointXs, so SharedPointYs must hold at least as many
            // entries.
            for (int i = 0; i < obj.SharedPointXs.Count; i++)
            {
                obj.SharedPointXs[i] = To(obj.SharedPointXs[i], rate);
                obj.SharedPointYs[i] = To(obj.SharedPointYs[i], rate);
            }
        }

        // 半径
        if (obj.SharedRadius != 0)
            obj.SharedRadius = To(obj.SharedRadius, rate);

        // テキストの大きさ
        if (obj.SharedTextSize != 0)
            obj.SharedTextSize = To(obj.SharedTextSize, rate);

        // 幅
        if (obj.SharedWidth != 0)
            obj.SharedWidth = To(obj.SharedWidth, rate);

        // 高さ
        if (obj.SharedHeight != 0)
            obj.SharedHeight = To(obj.SharedHeight, rate);

        // ポリゴンの内部オブジェクトを全更新
        if (!(obj.SharedInnerObjects is null))
        {
            // Inner objects go through the same type check and scaling recursively, so nesting at
            // any depth is handled.
            foreach (var d in obj.SharedInnerObjects.Objects)
            {
                this._scaling(d, rate);
            }
        }
    }

    /// <summary>
    /// ユーザー指定設定の取込
    /// </summary>
    private void _do_import_setting()
    {
        try
        {
            // A null result skips both the view-model update and the message. Any exception is
            // caught and shown rather than propagated.
            var setting = new ModelImporter<ImportSchDxfDwgSetting>(

                FileDialog.CreateOpenImportSettingSchDxfDwgFileDialog).Import();

            if (setting == null)
                return;

            this._update_view_model(setting);

            RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.SCF00695), MessageDialog_CaptionType.Information);
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// ユーザー指定名での保存
    /// </summary>
    private void _do_export_setting()
    {
        try
        {
            var data = this._output_setting();

            // The information message appears only when Export reports success; a false result
            // returns quietly.
            if (!new ModelExporter<ImportSchDxfDwgSetting>(

                FileDialog.CreateSaveImportSettingSchDxfDwgFileDialog).Export(data))
                return;

            RenranoModule.UIDialog.MessageDialog_Show(GetResource(Message.SCF00567), MessageDialog_CaptionType.Information);
        }
        catch (Exception ex)
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// 読み込んだ取込設定をViewModelに反映
    /// </summary>
    /// <param name="setting"></param>
    private void _update_view_model(ImportSchDxfDwgSetting setting)
    {
        // Sets the same six settings that _output_setting writes, so a file that was exported and
        // then read back restores them.
        this.Unit = setting.Unit;
        this.IsSpecifyLineThickness = setting.IsSpecifyLineThickness;
        this.LineThickness = setting.LineThickness;
        this.IsModelLayout = setting.IsModelLayout;
        this.IsOriginPlacement = setting.IsOriginPlacement;
        this.Scale = setting.Scale;
    }

    /// <summary>
    /// 保存する設定データの生成
    /// </summary>
    /// <returns></returns>
    private ImportSchDxfDwgSetting _output_setting()
    {
        // The arguments follow the constructor's parameter order, matching the order in which
        // _update_view_model reads the fields back.
        return new ImportSchDxfDwgSetting(
            Unit,
            IsSpecifyLineThickness,
            LineThickness,
            IsModelLayout,
            IsOriginPlacement,
            Scale);
    }

    #endregion
}
