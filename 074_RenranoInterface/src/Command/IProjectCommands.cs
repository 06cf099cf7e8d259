namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクトエディタのキーやツールバーの操作などと紐づいているコマンドの集まりです。
    /// </summary>
    public interface IProjectCommands : IProjectCommandsExpansion
    {
        /// <summary>
        /// ディレクトリリンク登録
        /// </summary>
        IProjectAddDirectoryLinkCommand AddDirectoryLink { get; }
        /// <summary>
        /// ファイル登録
        /// </summary>
        IProjectAddFileCommand AddFile { get; }
        /// <summary>
        /// フォルダ登録
        /// </summary>
        IProjectAddFolderCommand AddFolder { get; }
        /// <summary>
        /// フォルダ登録(デフォルト名)
        /// </summary>
        IProjectAddFolderAsDefaultNameCommand AddFolderAsDefaultName { get; }
        /// <summary>
        /// ファイルリンク登録
        /// </summary>
        IProjectAddLinkCommand AddLink { get; }
        /// <summary>
        /// パネル登録
        /// </summary>
        IProjectAddPanelCommand AddPanel { get; }
        /// <summary>
        /// パネル登録(デフォルト名)
        /// </summary>
        IProjectAddPanelAsDefaultNameCommand AddPanelAsDefaultName { get; }
        /// <summary>
        /// PCB登録
        /// </summary>
        IProjectAddPCBCommand AddPCB { get; }
        /// <summary>
        /// PCB登録(デフォルト名)
        /// </summary>
        IProjectAddPCBAsDefaultNameCommand AddPCBAsDefaultName { get; }
        /// <summary>
        /// テンプレートから回路図登録
        /// </summary>
        IProjectAddProjectHasLibraryWithTempCommand AddProjectHasLibraryWithTemp { get; }
        /// <summary>
        /// 回路図登録
        /// </summary>
        IProjectAddSheetCommand AddSheet { get; }
        /// <summary>
        /// 回路図登録(デフォルト名)
        /// </summary>
        IProjectAddSheetAsDefaultNameCommand AddSheetAsDefaultName { get; }
        /// <summary>
        /// テキスト登録
        /// </summary>
        IProjectAddTextCommand AddText { get; }
        /// <summary>
        /// テキスト登録(デフォルト名)
        /// </summary>
        IProjectAddTextAsDefaultNameCommand AddTextAsDefaultName { get; }
        /// <summary>
        /// アノテーション
        /// </summary>
        IProjectAnnotateReferenceCommand AnnotateReference { get; }
        /// <summary>
        /// 一括印刷
        /// </summary>
        IProjectBatchPrintCommand BatchPrint { get; }
        /// <summary>
        /// 一括印刷設定
        /// </summary>
        IProjectBatchPrintSettingCommand BatchPrintSetting { get; }
        /// <summary>
        /// 帳票一括印刷
        /// </summary>
        IProjectBatchPrintV2Command BatchPrintV2 { get; }
        /// <summary>
        /// 帳票一括印刷設定
        /// </summary>
        IProjectBatchPrintV2SettingCommand BatchPrintV2Setting { get; }
        /// <summary>
        /// ポートアドレスクリア
        /// </summary>
        IProjectClearPortAddressCommand ClearPortAddress { get; }
        /// <summary>
        /// 接続情報管理
        /// </summary>
        IProjectConnectionInfoManagementCommand ConnectionInfoManagement { get; }
        /// <summary>
        /// ファイル複製
        /// </summary>
        IProjectCopyFileCommand CopyFile { get; }
        /// <summary>
        /// ファイル複製(下の階層へ)
        /// </summary>
        IProjectCopyFileDownCommand CopyFileDown { get; }
        /// <summary>
        /// ファイル複製(上の階層へ)
        /// </summary>
        IProjectCopyFileUpCommand CopyFileUp { get; }
        /// <summary>
        /// 回路図複製
        /// </summary>
        IProjectCopySheetCommand CopySheet { get; }
        /// <summary>
        /// ファイル消去
        /// </summary>
        IProjectCpmDeleteCommand CpmDelete { get; }
        /// <summary>
        /// ロックまたはロックの解除
        /// </summary>
        IProjectCpmLockOrUnlockCommand CpmLockOrUnlock { get; }
        /// <summary>
        /// ファイル名を変更して保存
        /// </summary>
        IProjectCpmProjectSaveAsCommand CpmProjectSaveAs { get; }
        /// <summary>
        /// 名前を変更
        /// </summary>
        IProjectCpmRenameCommand CpmRename { get; }
        /// <summary>
        /// 開き直し
        /// </summary>
        IProjectCpmReopenCommand CpmReopen { get; }
        /// <summary>
        /// CPMファイル保存処理
        /// </summary>
        IProjectCpmSaveFileCommand CpmSaveFile { get; }
        /// <summary>
        /// 更新ファイル保存
        /// </summary>
        IProjectCpmSaveUpdatedFileCommand CpmSaveUpdatedFile { get; }
        /// <summary>
        /// ＣＳＩＢｏｍ
        /// </summary>
        IProjectCsiBomCommand CsiBom { get; }
        /// <summary>
        /// 回路図カット
        /// </summary>
        IProjectCutSheetCommand CutSheet { get; }
        /// <summary>
        /// プロジェクトＤＲＣ実行
        /// </summary>
        IProjectDRCCommand DRC { get; }
        /// <summary>
        /// 選択要素プロパティ編集
        /// </summary>
        IProjectEditFrameAttributesCommand EditFrameAttributes { get; }
        /// <summary>
        /// PCB編集
        /// </summary>
        IProjectEditPCBCommand EditPCB { get; }
        /// <summary>
        /// 回路図編集
        /// </summary>
        IProjectEditSheetCommand EditSheet { get; }
        /// <summary>
        /// 全ての回路図編集チェック
        /// </summary>
        IProjectEnforcedSoldafenCommand EnforcedSoldafen { get; }
        /// <summary>
        /// プロジェクトＥＲＣ実行
        /// </summary>
        IProjectSOLDAFENCommand SOLDAFEN { get; }
        /// <summary>
        /// ＢＯＭ一覧
        /// </summary>
        IProjectExportBomListCommand ExportBomList { get; }
        /// <summary>
        /// Excel形式のBom出力
        /// </summary>
        IProjectExportExcelBomCommand ExportExcelBom { get; }
        /// <summary>
        /// Excel形式のPcb比較出力
        /// </summary>
        IProjectExportExcelDiffReportCommand ExportExcelDiffReport { get; }
        /// <summary>
        /// ネットリスト出力
        /// </summary>
        IProjectExportNetListCommand ExportNetList { get; }
        /// <summary>
        /// オブリガートファイル出力
        /// </summary>
        IProjectExportObbligatoFileCommand ExportObbligatoFile { get; }
        /// <summary>
        /// Ｓｐｉｃｅ互換ネットリスト出力
        /// </summary>
        IProjectExportSpiceNetListCommand ExportSpiceNetList { get; }
        /// <summary>
        /// 選択要素を回路図から抜き出し
        /// </summary>
        IProjectExtractObjectsCommand ExtractObjects { get; }
        /// <summary>
        /// フィット
        /// </summary>
        IProjectFitCommand Fit { get; }
        /// <summary>
        /// プロジェクトＦＲＣ実行
        /// </summary>
        IProjectFRCCommand FRC { get; }
        /// <summary>
        /// プロジェクトライブラリ整合性取得
        /// </summary>
        IProjectGcProjectHasLibrariesCommand GcProjectHasLibraries { get; }
        /// <summary>
        /// ハードリセット
        /// </summary>
        IProjectHardResetCommand HardReset { get; }
        /// <summary>
        /// ＡＭ／ＦＭ情報非表示
        /// </summary>
        IProjectHideSpiceAttributesCommand HideSpiceAttributes { get; }
        /// <summary>
        /// 回路図elefab連携
        /// </summary>
        IProjectLinkElefabCommand LinkElefab { get; }
        /// <summary>
        /// 回路図付帯部品選定連携
        /// </summary>
        IProjectLinkDrariZoComCommand LinkDrariZoCom { get; }
        /// <summary>
        /// ファイル移動
        /// </summary>
        IProjectMoveFileCommand MoveFile { get; }
        /// <summary>
        /// ファイル移動(下の階層へ)
        /// </summary>
        IProjectMoveFileDownCommand MoveFileDown { get; }
        /// <summary>
        /// ファイル移動(上の階層へ)
        /// </summary>
        IProjectMoveFileUpCommand MoveFileUp { get; }
        /// <summary>
        /// フォルダを開く
        /// </summary>
        IProjectOpenExplorerCommand OpenExplorer { get; }
        /// <summary>
        /// パン
        /// </summary>
        IProjectPanCommand Pan { get; }
        /// <summary>
        /// 回路図貼り付け
        /// </summary>
        IProjectPasteSheetCommand PasteSheet { get; }
        /// <summary>
        /// 印刷
        /// </summary>
        IProjectPrintCommand Print { get; }
        /// <summary>
        /// プロジェクト設定
        /// </summary>
        IProjectProjectSettingCommand ProjectSetting { get; }
        /// <summary>
        /// 図面番号更新
        /// </summary>
        IProjectRefreshSheetNumberCommand RefreshSheetNumber { get; }
        /// <summary>
        /// シンボル登録
        /// </summary>
        IProjectRegisterSymbolCommand RegisterSymbol { get; }
        /// <summary>
        /// ライブラリ更新
        /// </summary>
        IProjectReloadLibraryCommand ReloadLibrary { get; }
        /// <summary>
        /// フォルダ削除
        /// </summary>
        IProjectRemoveFolderCommand RemoveFolder { get; }
        /// <summary>
        /// 回路図の削除
        /// </summary>
        IProjectRemoveSheetCommand RemoveSheet { get; }
        /// <summary>
        /// 回路図置き換え
        /// </summary>
        IProjectReplaceCommand Replace { get; }
        /// <summary>
        /// 全ネット名を再設定
        /// </summary>
        IProjectResetNetNameCommand ResetNetName { get; }
        /// <summary>
        /// リビジョンインスペクタ
        /// </summary>
        IProjectRevisionInspectorCommand RevisionInspector { get; }
        /// <summary>
        /// ＰＤＦとして保存
        /// </summary>
        IProjectSaveAsPDFCommand SaveAsPDF { get; }
        /// <summary>
        /// ファイルを変更して保存
        /// </summary>
        IProjectSaveAsProjectCommand SaveAsProject { get; }
        /// <summary>
        /// 上書き保存
        /// </summary>
        IProjectSaveProjectCommand SaveProject { get; }
        /// <summary>
        /// 検索
        /// </summary>
        IProjectSearchCommand Search { get; }
        /// <summary>
        /// ネットへの色適用
        /// </summary>
        IProjectSetNetColorCommand SetNetColor { get; }
        /// <summary>
        /// 優先ネット名として指定する
        /// </summary>
        IProjectSetSchematicPrioritizedNetNameCommand SetSchematicPrioritizedNetName { get; }
        /// <summary>
        /// ＡＭ／ＦＭ情報表示
        /// </summary>
        IProjectShowSpiceAttributesCommand ShowSpiceAttributes { get; }
        /// <summary>
        /// ＡＭ／ＦＭ情報表示／非表示切り替え
        /// </summary>
        IProjectSwitchVisibleSpiceAttributesCommand SwitchVisibleSpiceAttributes { get; }
        /// <summary>
        /// ＰＣＢへ反映
        /// </summary>
        IProjectTransferToPCBCommand TransferToPCB { get; }
        /// <summary>
        /// 段取り情報更新
        /// </summary>
        IProjectUpdateCcm2StatusCommand UpdateCcm2Status { get; }
        /// <summary>
        /// 名称設定の再現
        /// </summary>
        IProjectUpdateConditionalAttributeCommand UpdateConditionalAttribute { get; }
        /// <summary>
        /// ポートアドレス更新
        /// </summary>
        IProjectUpdatePortAddressCommand UpdatePortAddress { get; }
        /// <summary>
        /// バリエーション設定
        /// </summary>
        IProjectVariationSettingCommand VariationSetting { get; }
    }
}
