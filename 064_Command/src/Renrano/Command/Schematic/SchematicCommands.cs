using Renrano.Interface.Command;

namespace Renrano.Command.Schematic
{
    /// <summary>
    /// 回路図コマンド
    /// </summary>
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {

        /// <summary>
        /// 連番
        /// </summary>
        static private int instanceCounter = 0;

        // 拡張 --------------------------------------------------

        /// <summary>
        /// 選択オブジェクト
        /// </summary>
        private ISchematicSelectObjectsCommand selectObjectsCommand;
        /// <summary>
        /// 選択オブジェクト削除
        /// </summary>
        private ISchematicDeleteObjectsCommand deleteObjectsCommand;
        /// <summary>
        /// ネット名追加
        /// </summary>
        private ISchematicAddNetNamesCommand addNetNamesCommand;
        /// <summary>
        /// Spice属性設定
        /// </summary>
        private ISchematicSetSpiceAttributesCommand setSpiceAttributesCommand;
        /// <summary>
        /// コマンド管理
        /// </summary>
        private SchematicCommandManager commandManager;


        // 生成 --------------------------------------------------

        private ISchematicaCommand genericCommand;
        /// <summary>
        /// 編集中ライブラリーに代用文字列追加
        /// </summary>
        private ISchematicAddAlternateToEditingLibraryCommand addAlternateToEditingLibraryCommand;
        /// <summary>
        /// 円弧追加
        /// </summary>
        private ISchematicAddArcCommand addArcCommand;
        /// <summary>
        /// 円弧追加(グループ)
        /// </summary>
        private ISchematicAddArcToGroupCommand addArcToGroupCommand;
        /// <summary>
        /// 円弧追加(グループ+ID)
        /// </summary>
        private ISchematicAddArcToGroupWithIDCommand addArcToGroupWithIDCommand;
        /// <summary>
        /// 円弧追加(ID)
        /// </summary>
        private ISchematicAddArcWithIDCommand addArcWithIDCommand;
        /// <summary>
        /// 矢印追加
        /// </summary>
        private ISchematicAddArrowCommand addArrowCommand;
        /// <summary>
        /// 矢印追加(ID)
        /// </summary>
        private ISchematicAddArrowWithIDCommand addArrowWithIDCommand;
        /// <summary>
        /// 指定フットプリント追加
        /// </summary>
        private ISchematicAddAssignedFootPrintCommand addAssignedFootPrintCommand;
        /// <summary>
        /// 属性文字追加
        /// </summary>
        private ISchematicAddAttributeTextCommand addAttributeTextCommand;
        /// <summary>
        /// 属性文字追加(グループ)
        /// </summary>
        private ISchematicAddAttributeTextToGroupCommand addAttributeTextToGroupCommand;
        /// <summary>
        /// 属性文字追加(グループ+ID)
        /// </summary>
        private ISchematicAddAttributeTextToGroupWithIDCommand addAttributeTextToGroupWithIDCommand;
        /// <summary>
        /// 属性文字追加(ID)
        /// </summary>
        private ISchematicAddAttributeTextWithIDCommand addAttributeTextWithIDCommand;
        /// <summary>
        /// バス追加
        /// </summary>
        private ISchematicAddBusCommand addBusCommand;
        /// <summary>
        /// バス追加(ID)
        /// </summary>
        private ISchematicAddBusWithIDCommand addBusWithIDCommand;
        /// <summary>
        /// チェックボックス追加
        /// </summary>
        private ISchematicAddCheckBoxCommand addCheckBoxCommand;
        /// <summary>
        /// 円追加
        /// </summary>
        private ISchematicAddCircleCommand addCircleCommand;
        /// <summary>
        /// 円追加(グループ)
        /// </summary>
        private ISchematicAddCircleToGroupCommand addCircleToGroupCommand;
        /// <summary>
        /// 円追加(グループ＋ID)
        /// </summary>
        private ISchematicAddCircleToGroupWithIDCommand addCircleToGroupWithIDCommand;
        /// <summary>
        /// 円追加(ID)
        /// </summary>
        private ISchematicAddCircleWithIDCommand addCircleWithIDCommand;
        /// <summary>
        /// 中継点追加
        /// </summary>
        private ISchematicAddConnectionPointCommand addConnectionPointCommand;
        /// <summary>
        /// 中継点追加(ID)
        /// </summary>
        private ISchematicAddConnectionPointWithIDCommand addConnectionPointWithIDCommand;
        /// <summary>
        /// コネクタピン追加
        /// </summary>
        private ISchematicAddConnectorPinCommand addConnectorPinCommand;
        /// <summary>
        /// コネクタピン追加(ID)
        /// </summary>
        private ISchematicAddConnectorPinWithIDCommand addConnectorPinWithIDCommand;
        /// <summary>
        /// デバイスブロック追加
        /// </summary>
        private ISchematicAddDeviceBlockCommand addDeviceBlockCommand;
        /// <summary>
        /// デバイスブロック追加(ID)
        /// </summary>
        private ISchematicAddDeviceBlockWithIDCommand addDeviceBlockWithIDCommand;
        /// <summary>
        /// デバイスポート追加
        /// </summary>
        private ISchematicAddDevicePortCommand addDevicePortCommand;
        /// <summary>
        /// デバイスポート追加(ID)
        /// </summary>
        private ISchematicAddDevicePortWithIDCommand addDevicePortWithIDCommand;
        /// <summary>
        /// 自由線追加
        /// </summary>
        private ISchematicAddFreeLineCommand addFreeLineCommand;
        /// <summary>
        /// 自由線追加(ID)
        /// </summary>
        private ISchematicAddFreeLineWithIDCommand addFreeLineWithIDCommand;
        /// <summary>
        /// 編集中ライブラリーにゲートを追加
        /// </summary>
        private ISchematicAddGateToEditingLibraryCommand addGateToEditingLibraryCommand;
        /// <summary>
        /// グループ追加
        /// </summary>
        private ISchematicAddGroupToGroupCommand addGroupToGroupCommand;
        /// <summary>
        /// 画像追加
        /// </summary>
        private ISchematicAddImageCommand addImageCommand;
        /// <summary>
        /// 画像追加(ID)
        /// </summary>
        private ISchematicAddImageWithIDCommand addImageWithIDCommand;
        /// <summary>
        /// 中継点追加
        /// </summary>
        private ISchematicAddJunctionCommand addJunctionCommand;
        /// <summary>
        /// 中継点追加(グループ)
        /// </summary>
        private ISchematicAddJunctionToGroupCommand addJunctionToGroupCommand;
        /// <summary>
        /// 中継点追加(グループ＋ID)
        /// </summary>
        private ISchematicAddJunctionToGroupWithIDCommand addJunctionToGroupWithIDCommand;
        /// <summary>
        /// 中継点追加(ID)
        /// </summary>
        private ISchematicAddJunctionWithIDCommand addJunctionWithIDCommand;
        /// <summary>
        /// ネーム追加
        /// </summary>
        private ISchematicAddLabelCommand addLabelCommand;
        /// <summary>
        /// ネーム追加(グループ)
        /// </summary>
        private ISchematicAddLabelToGroupCommand addLabelToGroupCommand;
        /// <summary>
        /// ネーム追加(グループ＋ID)
        /// </summary>
        private ISchematicAddLabelToGroupWithIDCommand addLabelToGroupWithIDCommand;
        /// <summary>
        /// ネーム追加(ID)
        /// </summary>
        private ISchematicAddLabelWithIDCommand addLabelWithIDCommand;
        /// <summary>
        /// ライブラリーに属性追加
        /// </summary>
        private ISchematicAddLibraryHasAttributeCommand addLibraryHasAttributeCommand;
        /// <summary>
        /// ライブラリーにゲートを追加
        /// </summary>
        private ISchematicAddLibraryHasGateCommand addLibraryHasGateCommand;
        /// <summary>
        /// ライブラリーに端子追加
        /// </summary>
        private ISchematicAddLibraryHasPinCommand addLibraryHasPinCommand;
        /// <summary>
        /// ライブラリの端子割り当て追加
        /// </summary>
        private ISchematicAddLibraryHasPinAssignCommand addLibraryHasPinAssignCommand;
        /// <summary>
        /// ライブラリーに複数記号を追加
        /// </summary>
        private ISchematicAddLibraryHasSymbolGroupCommand addLibraryHasSymbolGroupCommand;
        /// <summary>
        /// 直線追加
        /// </summary>
        private ISchematicAddLineCommand addLineCommand;
        /// <summary>
        /// 直線追加(グループ)
        /// </summary>
        private ISchematicAddLineToGroupCommand addLineToGroupCommand;
        /// <summary>
        /// 直線追加(グループ＋ID)
        /// </summary>
        private ISchematicAddLineToGroupWithIDCommand addLineToGroupWithIDCommand;
        /// <summary>
        /// 直線追加(ID)
        /// </summary>
        private ISchematicAddLineWithIDCommand addLineWithIDCommand;
        /// <summary>
        /// 注記追加
        /// </summary>
        private ISchematicAddNoteCommand addNoteCommand;
        /// <summary>
        /// 注記追加(ID)
        /// </summary>
        private ISchematicAddNoteWithIDCommand addNoteWithIDCommand;
        /// <summary>
        /// PCB外形追加
        /// </summary>
        private ISchematicAddPCBImageCommand addPCBImageCommand;
        /// <summary>
        /// 端子追加
        /// </summary>
        private ISchematicAddPinCommand addPinCommand;
        /// <summary>
        /// 端子継点追加
        /// </summary>
        private ISchematicAddPinPointCommand addPinPointCommand;
        /// <summary>
        /// 端子継点追加(グループ)
        /// </summary>
        private ISchematicAddPinPointToGroupCommand addPinPointToGroupCommand;
        /// <summary>
        /// 端子継点追加(グループ＋ID)
        /// </summary>
        private ISchematicAddPinPointToGroupWithIDCommand addPinPointToGroupWithIDCommand;
        /// <summary>
        /// 端子継点追加(ID)
        /// </summary>
        private ISchematicAddPinPointWithIDCommand addPinPointWithIDCommand;
        /// <summary>
        /// 端子追加(ID)
        /// </summary>
        private ISchematicAddPinWithIDCommand addPinWithIDCommand;
        /// <summary>
        /// 点追加
        /// </summary>
        private ISchematicAddPointToPolygonCommand addPointToPolygonCommand;
        /// <summary>
        /// 多角形追加
        /// </summary>
        private ISchematicAddPolygonCommand addPolygonCommand;
        /// <summary>
        /// 多角形追加(グループ)
        /// </summary>
        private ISchematicAddPolygonToGroupCommand addPolygonToGroupCommand;
        /// <summary>
        /// 多角形追加(グループ＋ID)
        /// </summary>
        private ISchematicAddPolygonToGroupWithIDCommand addPolygonToGroupWithIDCommand;
        /// <summary>
        /// 多角形追加(ID)
        /// </summary>
        private ISchematicAddPolygonWithIDCommand addPolygonWithIDCommand;
        /// <summary>
        /// ポート端子追加
        /// </summary>
        private ISchematicAddPortPinCommand addPortPinCommand;
        /// <summary>
        /// ポート端子追加(ID)
        /// </summary>
        private ISchematicAddPortPinWithIDCommand addPortPinWithIDCommand;
        /// <summary>
        /// 電源端子追加
        /// </summary>
        private ISchematicAddPowerPinCommand addPowerPinCommand;
        /// <summary>
        /// 電源端子追加(ID)
        /// </summary>
        private ISchematicAddPowerPinWithIDCommand addPowerPinWithIDCommand;
        /// <summary>
        /// プロジェクトにライブラリを追加
        /// </summary>
        private ISchematicAddProjectHasLibraryWithTempCommand addProjectHasLibraryWithTempCommand;
        /// <summary>
        /// ラジオボタン追加
        /// </summary>
        private ISchematicAddRadioButtonCommand addRadioButtonCommand;
        /// <summary>
        /// 矩形追加
        /// </summary>
        private ISchematicAddRectangleCommand addRectangleCommand;
        /// <summary>
        /// 矩形追加(グループ)
        /// </summary>
        private ISchematicAddRectangleToGroupCommand addRectangleToGroupCommand;
        /// <summary>
        /// 矩形追加(グループ＋ID)
        /// </summary>
        private ISchematicAddRectangleToGroupWithIDCommand addRectangleToGroupWithIDCommand;
        /// <summary>
        /// 矩形追加(ID)
        /// </summary>
        private ISchematicAddRectangleWithIDCommand addRectangleWithIDCommand;
        /// <summary>
        /// 接続線追加
        /// </summary>
        private ISchematicAddSignalWireCommand addSignalWireCommand;
        /// <summary>
        /// 接続線追加(ID)
        /// </summary>
        private ISchematicAddSignalWireWithIDCommand addSignalWireWithIDCommand;
        /// <summary>
        /// スナップポイント追加(グループ)
        /// </summary>
        private ISchematicAddSnapPointToGroupCommand addSnapPointToGroupCommand;
        /// <summary>
        /// スナップポイント追加(グループ＋ID)
        /// </summary>
        private ISchematicAddSnapPointToGroupWithIDCommand addSnapPointToGroupWithIDCommand;
        /// <summary>
        /// 記号追加
        /// </summary>
        private ISchematicAddSymbolCommand addSymbolCommand;
        /// <summary>
        /// 記号に属性追加
        /// </summary>
        private ISchematicAddSymbolHasAttributeCommand addSymbolHasAttributeCommand;
        /// <summary>
        /// 記号追加(ID)
        /// </summary>
        private ISchematicAddSymbolWithIDCommand addSymbolWithIDCommand;
        /// <summary>
        /// テキスト追加
        /// </summary>
        private ISchematicAddTextCommand addTextCommand;
        /// <summary>
        /// テキスト追加(グループ)
        /// </summary>
        private ISchematicAddTextToGroupCommand addTextToGroupCommand;
        /// <summary>
        /// テキスト追加(グループ＋ID)
        /// </summary>
        private ISchematicAddTextToGroupWithIDCommand addTextToGroupWithIDCommand;
        /// <summary>
        /// テキスト追加(ID)
        /// </summary>
        private ISchematicAddTextWithIDCommand addTextWithIDCommand;
        /// <summary>
        /// 未配置ゲート追加
        /// </summary>
        private ISchematicAddUnplacedGateCommand addUnplacedGateCommand;


        // 整列 --------------------------------------------------

        /// <summary>
        /// 下整列
        /// </summary>
        private ISchematicAlignSelectedObjectsBottomCommand alignSelectedObjectsBottomCommand;
        /// <summary>
        /// 中央整列
        /// </summary>
        private ISchematicAlignSelectedObjectsCenterCommand alignSelectedObjectsCenterCommand;
        /// <summary>
        /// 左整列
        /// </summary>
        private ISchematicAlignSelectedObjectsLeftCommand alignSelectedObjectsLeftCommand;
        /// <summary>
        /// 間整列
        /// </summary>
        private ISchematicAlignSelectedObjectsMiddleCommand alignSelectedObjectsMiddleCommand;
        /// <summary>
        /// 右整列
        /// </summary>
        private ISchematicAlignSelectedObjectsRightCommand alignSelectedObjectsRightCommand;
        /// <summary>
        /// 上整列
        /// </summary>
        private ISchematicAlignSelectedObjectsTopCommand alignSelectedObjectsTopCommand;
        /// <summary>
        /// X整列
        /// </summary>
        private ISchematicAlignSelectedObjectsXCommand alignSelectedObjectsXCommand;
        /// <summary>
        /// Y整列
        /// </summary>
        private ISchematicAlignSelectedObjectsYCommand alignSelectedObjectsYCommand;


        // アノテート --------------------------------------------

        /// <summary>
        /// ピン番号を抽出
        /// </summary>
        private ISchematicAnnotatePinNumberCommand annotatePinNumberCommand;
        /// <summary>
        /// リファレンスを抽出
        /// </summary>
        private ISchematicAnnotateReferenceCommand annotateReferenceCommand;


        // 円弧 -------------------------------------------------

        /// <summary>
        /// 円弧作成
        /// </summary>
        private ISchematicArcCommand arcCommand;
        /// <summary>
        /// 三点円弧作成
        /// </summary>
        private ISchematicArc3Command arc3Command;


        // 矢印 -------------------------------------------------

        /// <summary>
        /// 矢印作成
        /// </summary>
        private ISchematicArrowCommand arrowCommand;


        // 割り当て --------------------------------------------

        /// <summary>
        /// 指定フットプリント設定
        /// </summary>
        private ISchematicAssignFootPrintCommand assignFootPrintCommand;


        // 属性文字 -----------------------------------------------
        
        /// <summary>
        /// 属性文字作成
        /// </summary>
        private ISchematicAttributeTextCommand attributeTextCommand;


        // フレキシブル接続線 --------------------------------------

        /// <summary>
        /// フレキシブル接続線
        /// </summary>
        private ISchematicAutoSignalWireCommand autoSignalWireCommand;


        // 一括編集 -------------------------------------------

        /// <summary>
        /// チェックボックス一括編集
        /// </summary>
        private ISchematicBatchEditCheckBoxesCommand batchEditCheckBoxesCommand;
        /// <summary>
        /// ラジオボタン一括編集
        /// </summary>
        private ISchematicBatchEditRadioButtonsCommand batchEditRadioButtonsCommand;


        // 一括印刷 --------------------------------------

        /// <summary>
        /// 一括印刷
        /// </summary>
        private ISchematicBatchPrintCommand batchPrintCommand;


        // リスト出力 ---------------------------------------------

        /// <summary>
        /// 部品表出力
        /// </summary>
        private ISchematicBomCommand bomCommand;


        // バス作成 -------------------------------------------------

        /// <summary>
        /// バス作成
        /// </summary>
        private ISchematicBusCommand busCommand;


        // キャンセル ----------------------------------------

        /// <summary>
        /// キャンセル
        /// </summary>
        private ISchematicCancelCommand cancelCommand;
        /// <summary>
        /// 選択キャンセル
        /// </summary>
        private ISchematicCancelSelectCommand cancelSelectCommand;


        // キャプチャ ---------------------------------------

        /// <summary>
        /// キャプチャ
        /// </summary>
        private ISchematicCaptureCommand captureCommand;


        // CCM2----------------------------------------

        /// <summary>
        /// Ccm2コメント一覧表
        /// </summary>
        private ISchematicCcm2AlertsListCommand ccm2AlertsListCommand;


        // ライブラリー連携 ---------------------------------

        /// <summary>
        /// CCMライブラリー連携
        /// </summary>
        private ISchematicCCMLinkLibraryCommand ccmLinkLibraryCommand;


        // スケール変更 --------------------------------------

        /// <summary>
        /// ライブラリースケール変更
        /// </summary>
        private ISchematicChangeLibraryScaleCommand changeLibraryScaleCommand;


        // 並行ピッチ変更 ----------------------------------

        /// <summary>
        /// 複線のピッチ変更
        /// </summary>
        private ISchematicChangeParallelPitchCommand changeParallelPitchCommand;


        // 選択オブジェクトのライブラリースケールを変更 -----------------

        /// <summary>
        /// 選択オブジェクトのライブラリースケールを変更
        /// </summary>
        private ISchematicChangeSelectedLibrarysScaleAtNumericCommand changeSelectedLibrarysScaleAtNumericCommand;

        /// <summary>
        /// 選択オブジェクトのライブラリースケールを変更
        /// </summary>
        private ISchematicChangeSelectedLibrarysScaleAtPercentCommand changeSelectedLibrarysScaleAtPercentCommand;


        // 選択オブジェクトのライブラリー線幅を変更 ------------------

        /// <summary>
        /// 選択オブジェクトのライブラリー線幅を変更
        /// </summary>
        private ISchematicChangeSelectedLibrarysThicknessAtNumericCommand changeSelectedLibrarysThicknessAtNumericCommand;

        /// <summary>
        /// 選択オブジェクトのライブラリー線幅を変更
        /// </summary>
        private ISchematicChangeSelectedLibrarysThicknessAtPercentCommand changeSelectedLibrarysThicknessAtPercentCommand;


        // 記号に変更 ----------------------------------

        /// <summary>
        /// 記号に変更
        /// </summary>
        private ISchematicChangeSymbolToLibraryCommand changeSymbolToLibraryCommand;


        // チェック ---------------------------------

        /// <summary>
        /// 検証
        /// </summary>
        private ISchematicCheckCommand checkCommand;
        /// <summary>
        /// チェックボックス
        /// </summary>
        private ISchematicCheckBoxCommand checkBoxCommand;


        // 円 ------------------------------------

        /// <summary>
        /// 円作成
        /// </summary>
        private ISchematicCircleCommand circleCommand;
        /// <summary>
        /// 三点円作成
        /// </summary>
        private ISchematicCircle3Command circle3Command;


        // 指定フットプリントをすべてはずす ------------------

        /// <summary>
        /// 指定フットプリントをすべてはずす
        /// </summary>
        private ISchematicClearAssignedFootprintCommand clearAssignedFootprintCommand;


        // ネーム名をすべてはずす -------------------

        
        /// <summary>
        /// ネーム名をすべてはずす
        /// </summary>
        private ISchematicClearNetNamesCommand clearNetNamesCommand;


        // 配置マークをはずす --------------------------

        /// <summary>
        /// 配置マークをはずす
        /// </summary>
        private ISchematicClearPlacedMarkCommand clearPlacedMarkCommand;


        // ポイントをクリアー --------------------

        /// <summary>
        /// ポイントをクリアー
        /// </summary>
        private ISchematicClearPointsCommand clearPointsCommand;


        // ジャンプポートアドレスをクリアー ----------------------

        /// <summary>
        /// ジャンプポートアドレスをクリアー
        /// </summary>
        private ISchematicClearPortAddressCommand clearPortAddressCommand;


        // 比較 --------------------------------------

        /// <summary>
        /// 比較
        /// </summary>
        private ISchematicCompareCommand compareCommand;


        // 回路図比較 -------------------------------------

        /// <summary>
        /// 回路図比較
        /// </summary>
        private ISchematicCompareOldAndNewCommand compareOldAndNewCommand;


        // 接続情報管理 ----------------------------------------

        /// <summary>
        /// 接続情報管理
        /// </summary>
        private ISchematicConnectionInfoManagementCommand connectionInfoManagementCommand;


        // 中継点作成 ----------------------------------

        /// <summary>
        /// 中継点作成
        /// </summary>
        private ISchematicConnectionPointCommand connectionPointCommand;


        // コネクタピン作成 --------------------------------------------

        /// <summary>
        /// コネクタピン作成
        /// </summary>
        private ISchematicConnectorPinCommand connectorPinCommand;


        // 配置ピン捺印機能 ----------------------------------------------

        /// <summary>
        /// 配置ピン捺印機能
        /// </summary>
        private ISchematicConnectorPinArrayCommand connectorPinArrayCommand;


        // コピー ------------------------------

        /// <summary>
        /// コピー
        /// </summary>
        private ISchematicCopyCommand copyCommand;


        // 編集中ライブラリーのゲートをコピー ---------

        /// <summary>
        /// 編集中ライブラリーのゲートをコピー
        /// </summary>
        private ISchematicCopyEditingGateCommand copyEditingGateCommand;


        // 編集中ライブラリーの複数記号をコピー -----------------

        /// <summary>
        /// 編集中ライブラリーの複数記号をコピー
        /// </summary>
        private ISchematicCopyEditingSymbolCommand copyEditingSymbolCommand;


        // クロスプローブ -------------------

        /// <summary>
        /// クロスプローブ
        /// </summary>
        private ISchematicCrossProbeCommand crossProbeCommand;


        // CSi部品表出力 --------------------------

        /// <summary>
        /// CSi部品表出力
        /// </summary>
        private ISchematicCSiBomCommand cSiBomCommand;


        // 切り取り ------------------------

        /// <summary>
        /// 切り取り
        /// </summary>
        private ISchematicCutCommand cutCommand;


        // 編集中ライブラリーのゲートを切り取り -----------------

        /// <summary>
        /// 編集中ライブラリーのゲートを切り取り
        /// </summary>
        private ISchematicCutEditingGateCommand cutEditingGateCommand;


        // 編集中ライブラリーの複数サンボルを切り取り ------------------

        /// <summary>
        /// 編集中ライブラリーの複数サンボルを切り取り
        /// </summary>
        private ISchematicCutEditingSymbolCommand cutEditingSymbolCommand;


        // 編集中ライブラリーの代用文字列を削除 ----------------

        /// <summary>
        /// 編集中ライブラリーの代用文字列を削除
        /// </summary>
        private ISchematicDeleteAlternateFromEditingLibraryCommand deleteAlternateFromEditingLibraryCommand;


        // 編集中ライブラリーのゲートを削除 ----------------

        /// <summary>
        /// 編集中ライブラリーのゲートを削除
        /// </summary>
        private ISchematicDeleteGateFromEditingLibraryCommand deleteGateFromEditingLibraryCommand;


        // オブジェクトの削除 ---------------------------------

        /// <summary>
        /// オブジェクトの削除
        /// </summary>
        private ISchematicDeleteObjectCommand deleteObjectCommand;


        // 選択オブジェクトの削除 -------------------------

        /// <summary>
        /// 選択オブジェクトの削除
        /// </summary>
        private ISchematicDeleteSelectedObjectsCommand deleteSelectedObjectsCommand;


        // デバイスブロック ----------------------------

        /// <summary>
        /// デバイスブロック
        /// </summary>
        private ISchematicDeviceBlockCommand deviceBlockCommand;


        // 色の設定 -------------------

        /// <summary>
        /// 色の設定
        /// </summary>
        private ISchematicDisplayColorSettingCommand displayColorSettingCommand;


        // ダブルクリック ---------------------

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private ISchematicDoubleClickCommand doubleClickCommand;


        // DRC ------------------------

        /// <summary>
        /// DRC
        /// </summary>
        private ISchematicDRCCommand drcCommand;


        // 部品表出力(編集可能) ----------------------------

        /// <summary>
        /// 部品表出力(編集可能)
        /// </summary>
        private ISchematicEditableBomCommand editableBomCommand;


        // デバイスブロック編集 ---------------------------------------

        /// <summary>
        /// デバイスブロック編集
        /// </summary>
        private ISchematicEditDeviceBlockCommand editDeviceBlockCommand;


        // PCB外形スナップ編集 ---------------------------

        /// <summary>
        /// PCB外形スナップ編集
        /// </summary>
        private ISchematicEditPcbImageSnapPcbCommand editPcbImageSnapPcbCommand;


        // 編集 ----------------------

        /// <summary>
        /// 編集
        /// </summary>
        private ISchematicEditSelectedObjectCommand editSelectedObjectCommand;


        // 正三角形 -------------------------

        /// <summary>
        /// 正三角形
        /// </summary>
        private ISchematicEquilateralTrianglePolygonCommand equilateralTrianglePolygonCommand;


        // SOLDAFEN -----------------------

        /// <summary>
        /// SOLDAFEN
        /// </summary>
        private ISchematicSOLDAFENCommand soldafenCommand;


        // ERCDRC実行 ---------------------------

        /// <summary>
        /// ERCDRC実行
        /// </summary>
        private ISchematicExecuteSoldafenDrcCommand executeSoldafenDrcCommand;


        // ChipOne部品表出力 --------------------------

        /// <summary>
        /// ChipOne部品表出力
        /// </summary>
        private ISchematicExportChipOneBomCommand exportChipOneBomCommand;


        // CoreStaff部品表出力 ---------------------------

        /// <summary>
        /// CoreStaff部品表出力
        /// </summary>
        private ISchematicExportCoreStaffBomCommand exportCoreStaffBomCommand;


        // DIGI-KEY部品表出力 ------------------------------

        /// <summary>
        /// DIGI-KEY部品表出力
        /// </summary>
        private ISchematicExportDigikeyBomCommand exportDigikeyBomCommand;


        // DXF形式で出力 ------------------------

        /// <summary>
        /// DXF形式で出力
        /// </summary>
        private ISchematicExportDXFCommand exportDxfCommand;


        // Excel部品表出力 ---------------------------

        /// <summary>
        /// Excel部品表出力
        /// </summary>
        private ISchematicExportExcelBomCommand exportExcelBomCommand;


        // 図枠出力 ----------------------

        /// <summary>
        /// 図枠出力
        /// </summary>
        private ISchematicExportFrameCommand exportFrameCommand;


        // Mouser部品表出力 ---------------------------

        /// <summary>
        /// Mouser部品表出力
        /// </summary>
        private ISchematicExportMouserBomCommand exportMouserBomCommand;


        // ピン番号情報をファイル出力 ------------------------

        /// <summary>
        /// ピン番号情報をファイル出力
        /// </summary>
        private ISchematicExportPinAnotationFileCommand exportPinAnotationFileCommand;


        // リファレンスピン情報をファイル出力 ----------------------------

        /// <summary>
        /// リファレンスピン情報をファイル出力
        /// </summary>
        private ISchematicExportReferenceAnotationFileCommand exportReferenceAnotationFileCommand;


        // RS部品表出力 ---------------------------

        /// <summary>
        /// RS部品表出力
        /// </summary>
        private ISchematicExportRSBomCommand exportRsBomCommand;


        // オブジェクトに反映 ---------------------------

        /// <summary>
        /// オブジェクトに反映
        /// </summary>
        private ISchematicExtractSelectedInstanceObjectsToMasterObjectsCommand extractSelectedInstanceObjectsToMasterObjectsCommand;


        // ライブラリーファイル抜き出し ------------------------

        /// <summary>
        /// ライブラリーファイル抜き出し
        /// </summary>
        private ISchematicExtractSelectedLibrarysToFileCommand extractSelectedLibrarysToFileCommand;


        // 回路図差分 ----------------------

        /// <summary>
        /// 回路図差分
        /// </summary>
        private ISchematicFileCompareCommand fileCompareCommand;


        // フィルタ ---------------------

        /// <summary>
        /// フィルタ
        /// </summary>
        private ISchematicFilterCommand filterCommand;


        // フィット ------------------------

        /// <summary>
        /// フィット
        /// </summary>
        private ISchematicFitCommand fitCommand;


        // フィット(部品) ------------------------

        /// <summary>
        /// フィット(部品)
        /// </summary>
        private ISchematicFitPartsCommand fitPartsCommand;


        // フィット(部品以外) ------------------------

        /// <summary>
        /// フィット(部品以外)
        /// </summary>
        private ISchematicFitPartsAllCommand fitPartsAllCommand;

        
        // 作成中の表示を修正 -----------------

        /// <summary>
        /// 作成中の表示を修正
        /// </summary>
        private ISchematicFixCreatingObjectsCommand fixCreatingObjectsCommand;


        // 形状チェック ---------------------

        /// <summary>
        /// 形状チェック
        /// </summary>
        private ISchematicFRCCommand frcCommand;


        // 自由線作成 -------------------------

        /// <summary>
        /// 自由線作成
        /// </summary>
        private ISchematicFreeLineCommand freeLineCommand;


        // 接続線非表示 ----------------------

        /// <summary>
        /// 接続線非表示
        /// </summary>
        private ISchematicHideConnectionLineCommand hideConnectionLineCommand;
        

        // 画像作成 -------------------

        /// <summary>
        /// 画像作成
        /// </summary>
        private ISchematicImageCommand imageCommand;


        // DXF読込 ------------------------

        /// <summary>
        /// DXF読込
        /// </summary>
        private ISchematicImportDXFCommand importDxfCommand;


        // 二等辺三角形 -------------------------------

        /// <summary>
        /// 二等辺三角形
        /// </summary>
        private ISchematicIsoscelesTrianglePolygonCommand isoscelesTrianglePolygonCommand;


        // ジャンプポートアドレス ------------------------

        /// <summary>
        /// ジャンプポートアドレス
        /// </summary>
        private ISchematicJumpPortAddressCommand jumpPortAddressCommand;


        // 中継点作成 -----------------

        /// <summary>
        /// 中継点作成
        /// </summary>
        private ISchematicJunctionCommand junctionCommand;


        // キー押下 --------------------

        /// <summary>
        /// キー押下
        /// </summary>
        private ISchematicKeyDownCommand keyDownCommand;


        // キー開放 -------------------

        /// <summary>
        /// キー開放
        /// </summary>
        private ISchematicKeyUpCommand keyUpCommand;


        // ネーム作成 -------------------

        /// <summary>
        /// ネーム作成
        /// </summary>
        private ISchematicLabelCommand labelCommand;


        // 左ボタン押下 ---------------------

        /// <summary>
        /// 左ボタン押下
        /// </summary>
        private ISchematicLeftMouseDownCommand leftMouseDownCommand;


        // 左ボタン開放 ---------------------

        /// <summary>
        /// 左ボタン開放
        /// </summary>
        private ISchematicLeftMouseUpCommand leftMouseUpCommand;


        // ライブラリー作成 --------------------

        /// <summary>
        /// ライブラリー作成
        /// </summary>
        private ISchematicLibraryCommand libraryCommand;


        // インスペクター ------------------

        /// <summary>
        /// ライブラリーインスペクター
        /// </summary>
        private ISchematicLibraryInspectorCommand libraryInspectorCommand;


        // 直線作成 ------------------------

        /// <summary>
        /// 直線作成
        /// </summary>
        private ISchematicLineCommand lineCommand;


        // Elefab連携 --------------------------

        /// <summary>
        /// Elefab連携
        /// </summary>
        private ISchematicLinkElefabCommand linkElefabCommand;


        // PBANと連携 ------------------------

        /// <summary>
        /// PBANと連携
        /// </summary>
        private ISchematicLinkDrariZoComCommand linkDrariZoComCommand;


        // 中ボタン押下 -----------------------

        /// <summary>
        /// 中ボタン押下
        /// </summary>
        private ISchematicMiddleMouseDownCommand middleMouseDownCommand;


        // 中ボタン開放 ---------------------

        /// <summary>
        /// 中ボタン開放
        /// </summary>
        private ISchematicMiddleMouseUpCommand middleMouseUpCommand;


        // ミラー方向を決める ------------------------

        /// <summary>
        /// ミラー方向を決める
        /// </summary>
        private ISchematicMirrorCreatingObjectsCommand mirrorCreatingObjectsCommand;


        // ミラー方向を決める --------------------

        /// <summary>
        /// ミラー方向を決める
        /// </summary>
        private ISchematicMirrorCreatingObjectsAutoFitOffCommand mirrorCreatingObjectsAutoFitOffCommand;


        // 垂直ミラー方向を決める ------------------------

        /// <summary>
        /// 垂直ミラー方向を決める
        /// </summary>
        private ISchematicMirrorCreatingObjectsVerticalCommand mirrorCreatingObjectsVerticalCommand;


        // 垂直ミラー方向を決める ---------------

        /// <summary>
        /// 垂直ミラー方向を決める
        /// </summary>
        private ISchematicMirrorCreatingObjectsVerticalAutoFitOffCommand mirrorCreatingObjectsVerticalAutoFitOffCommand;


        // オブジェクトのミラー ---------------------

        /// <summary>
        /// オブジェクトのミラー
        /// </summary>
        private ISchematicMirrorObjectCommand mirrorObjectCommand;


        // 選択オブジェクトのミラー ---------------------

        /// <summary>
        /// 選択オブジェクトのミラー
        /// </summary>
        private ISchematicMirrorSelectedObjectsCommand mirrorSelectedObjectsCommand;


        // 選択オブジェクトのミラー ------------------------

        /// <summary>
        /// 選択オブジェクトのミラー
        /// </summary>
        private ISchematicMirrorSelectedObjectsAutoFitOffCommand mirrorSelectedObjectsAutoFitOffCommand;


        // 選択オブジェクトの垂直ミラー ------------------------

        /// <summary>
        /// 選択オブジェクトの垂直ミラー
        /// </summary>
        private ISchematicMirrorSelectedObjectsVerticalCommand mirrorSelectedObjectsVerticalCommand;


        // 選択オブジェクトの垂直ミラー -----------------------

        /// <summary>
        /// 選択オブジェクトの垂直ミラー
        /// </summary>
        private ISchematicMirrorSelectedObjectsVerticalAutoFitOffCommand mirrorSelectedObjectsVerticalAutoFitOffCommand;


        // オブジェクトの垂直ミラー ---------------------

        /// <summary>
        /// オブジェクトの垂直ミラー
        /// </summary>
        private ISchematicMirrorVerticalObjectCommand mirrorVerticalObjectCommand;


        // マウスカーソル移動 -------------------

        /// <summary>
        /// マウスカーソル移動
        /// </summary>
        private ISchematicMouseMoveCommand mouseMoveCommand;


        // マウスホイール回転 -----------------

        /// <summary>
        /// マウスホイール回転
        /// </summary>
        private ISchematicMouseWheelCommand mouseWheelCommand;


        // マウスカーソル下移動 --------------------

        /// <summary>
        /// マウスカーソル下移動
        /// </summary>
        private ISchematicMoveMouseBottomCommand moveMouseBottomCommand;


        // マウスカーソル左移動 ---------------

        /// <summary>
        /// マウスカーソル左移動
        /// </summary>
        private ISchematicMoveMouseLeftCommand moveMouseLeftCommand;


        // マウスカーソル右移動 ---------------------

        /// <summary>
        /// マウスカーソル右移動
        /// </summary>
        private ISchematicMoveMouseRightCommand moveMouseRightCommand;


        // マウスカーソル上移動 ---------------------

        /// <summary>
        /// マウスカーソル上移動
        /// </summary>
        private ISchematicMoveMouseTopCommand moveMouseTopCommand;


        // オブジェクトを移動 ----------------

        /// <summary>
        /// オブジェクトを移動
        /// </summary>
        private ISchematicMoveObjectCommand moveObjectCommand;


        // オブジェクトをグループに移動 --------------------

        /// <summary>
        /// オブジェクトをグループに移動
        /// </summary>
        private ISchematicMoveObjectToGroupCommand moveObjectToGroupCommand;


        // PCBライブラリ移動 --------------------------

        /// <summary>
        /// PCBライブラリ移動
        /// </summary>
        private ISchematicMovePCBLibraryCommand movePCBLibraryCommand;


        // 選択オブジェクトを移動 ----------------------

        /// <summary>
        /// 選択オブジェクトを移動
        /// </summary>
        private ISchematicMoveSelectedObjectsCommand moveSelectedObjectsCommand;


        // ネット情報インスペクター -------------------

        /// <summary>
        /// ネット情報インスペクター
        /// </summary>
        private ISchematicNetInspectorCommand netInspectorCommand;


        // 注記作成 -------------------

        /// <summary>
        /// 注記作成
        /// </summary>
        private ISchematicNoteCommand noteCommand;


        // オンライン部品表 -------------------

        /// <summary>
        /// オンライン部品表
        /// </summary>
        private ISchematicOnlineBomCommand onlineBomCommand;


        // 接点削減接続線 ---------------------

        /// <summary>
        /// 接点削減接続線
        /// </summary>
        private ISchematicOptimizeSignalWireCommand optimizeSignalWireCommand;


        // 移動 ---------------------

        /// <summary>
        /// 移動
        /// </summary>
        private ISchematicPanCommand panCommand;

        /// <summary>
        /// 概略表示
        /// </summary>
        private ISchematicPanWideCommand panWideCommand;


        // 並行接続線作成 -----------------------

        /// <summary>
        /// 並行接続線作成
        /// </summary>
        private ISchematicParallelSignalWireCommand parallelSignalWireCommand;


        // 貼付け ---------------------

        /// <summary>
        /// 貼付け
        /// </summary>
        private ISchematicPasteCommand pasteCommand;


        // PCB作成 ------------------------

        /// <summary>
        /// PCB作成
        /// </summary>
        private ISchematicPCBImageCommand pcbImageCommand;


        // 端子作成 ----------------------

        /// <summary>
        /// 端子作成
        /// </summary>
        private ISchematicPinCommand pinCommand;


        // ピン/ポートリスト ---------------------

        /// <summary>
        /// ピン/ポートリスト
        /// </summary>
        private ISchematicPinListCommand pinListCommand;


        // ポリゴン作成 --------------------

        /// <summary>
        /// ポリゴン作成
        /// </summary>
        private ISchematicPolygonCommand polygonCommand;


        // ポート端子作成 ------------------------

        /// <summary>
        /// ポート端子作成
        /// </summary>
        private ISchematicPortPinCommand portPinCommand;


        // 電源端子作成 --------------------------

        /// <summary>
        /// 電源端子作成
        /// </summary>
        private ISchematicPowerPinCommand powerPinCommand;


        // 印刷 ----------------------

        /// <summary>
        /// 印刷
        /// </summary>
        private ISchematicPrintCommand printCommand;


        // プロジェクト設定 ------------------------

        /// <summary>
        /// プロジェクト設定
        /// </summary>
        private ISchematicProjectSettingCommand projectSettingCommand;


        // 最背面に移動 ---------------------

        /// <summary>
        /// 最背面に移動
        /// </summary>
        private ISchematicPushBackCommand pushBackCommand;


        /// <summary>
        /// Like the other command fields, this one has no initializer, so it stays null until a
        /// member of this partial class assigns it, and because it is private only members of this
        /// class can read or set it.
        /// </summary>
        private ISchematicrCommand miscCommand;

        /// <summary>
        /// ラジオボタン
        /// </summary>
        private ISchematicRadioButtonCommand radioButtonCommand;


        // 描画順序を再計算 ------------------------

        /// <summary>
        /// 描画順序を再計算
        /// </summary>
        private ISchematicReCalcDrawingOrderCommand reCalcDrawingOrderCommand;


        // 矩形作成 ---------------------

        /// <summary>
        /// 矩形作成
        /// </summary>
        private ISchematicRectangleCommand rectangleCommand;


        // やり直し ---------------------

        /// <summary>
        /// やり直し
        /// </summary>
        private ISchematicRedoCommand redoCommand;


        // 更新 ---------------------

        /// <summary>
        /// 更新
        /// </summary>
        private ISchematicRefreshCommand refreshCommand;


        // 外部レイアウト図の取得 -------------------

        /// <summary>
        /// 外部レイアウト図の取得
        /// </summary>
        private ISchematicRefreshPcbImageCommand refreshPcbImageCommand;


        // 選択PCB外形を更新 -----------------------

        /// <summary>
        /// 選択PCB外形を更新
        /// </summary>
        private ISchematicRefreshSelectedPcbImageCommand refreshSelectedPcbImageCommand;


        // 相対座標 ------------------

        /// <summary>
        /// 相対座標
        /// </summary>
        private ISchematicRelativeMoveCommand relativeMoveCommand;


        // デバイスブロック再読込 ---------------------

        /// <summary>
        /// デバイスブロック再読込
        /// </summary>
        private ISchematicReloadDeviceBlockCommand reloadDeviceBlockCommand;


        // ライブラリー再読込 ---------------

        /// <summary>
        /// ライブラリー再読込
        /// </summary>
        private ISchematicReloadLibraryCommand reloadLibraryCommand;


        // 選択オブジェクトのデバイスブロック再読込 ----------------------

        /// <summary>
        /// 選択オブジェクトのデバイスブロック再読込
        /// </summary>
        private ISchematicReloadSelectedDeviceBlockCommand reloadSelectedDeviceBlockCommand;


        // 指定フットプリントをはずす ---------------

        /// <summary>
        /// 指定フットプリントをはずす
        /// </summary>
        private ISchematicRemoveAssignedFootPrintCommand removeAssignedFootPrintCommand;


        // ライブラリーを解除 -------------------

        /// <summary>
        /// ライブラリーを解除
        /// </summary>
        private ISchematicRemoveLibraryCommand removeLibraryCommand;


        // ライブラリーから属性を削除 ----------------------

        /// <summary>
        /// ライブラリーから属性を削除
        /// </summary>
        private ISchematicRemoveLibraryHasAttributeCommand removeLibraryHasAttributeCommand;


        // ライブラリーからゲートを削除 -----------------------

        /// <summary>
        /// ライブラリーからゲートを削除
        /// </summary>
        private ISchematicRemoveLibraryHasGateCommand removeLibraryHasGateCommand;

        /// <summary>
        /// ライブラリーから端子を削除
        /// </summary>
        private ISchematicRemoveLibraryHasPinCommand removeLibraryHasPinCommand;

        /// <summary>
        /// ライブラリーから複数記号を削除
        /// </summary>
        private ISchematicRemoveLibraryHasSymbolGroupCommand removeLibraryHasSymbolGroupCommand;


        // ネーム名をはずす ----------------------

        /// <summary>
        /// ネーム名をはずす
        /// </summary>
        private ISchematicRemoveNetNameCommand removeNetNameCommand;


        // 記号から属性を削除 --------------------

        /// <summary>
        /// 記号から属性を削除
        /// </summary>
        private ISchematicRemoveSymbolHasAttributeCommand removeSymbolHasAttributeCommand;


        // 置換 ----------------------

        /// <summary>
        /// 置換
        /// </summary>
        private ISchematicReplaceCommand replaceCommand;


        // CCMライブラリー位置合わせ ------------------------------

        /// <summary>
        /// CCMライブラリー位置合わせ
        /// </summary>
        private ISchematicReplaceCCMAlternativeLibraryCommand replaceCCMAlternativeLibraryCommand;


        // 選択オブジェクトのライブラリー位置合わせ -------------------------------

        /// <summary>
        /// 選択オブジェクトのライブラリー位置合わせ
        /// </summary>
        private ISchematicReplaceSelectedLibrarysCommand replaceSelectedLibrarysCommand;



        // 選択オブジェクトのピンを置き換え ------------------

        /// <summary>
        /// 選択オブジェクトのピンを置き換え
        /// </summary>
        private ISchematicReplaceSelectedPinsCommand replaceSelectedPinsCommand;


        // 選択オブジェクトのポートを置換 -----------------------

        /// <summary>
        /// 選択オブジェクトのポートを置換
        /// </summary>
        private ISchematicReplaceSelectedPortsCommand replaceSelectedPortsCommand;


        // 選択オブジェクトの電源端子を置換 ---------------------------

        /// <summary>
        /// 選択オブジェクトの電源端子を置換
        /// </summary>
        private ISchematicReplaceSelectedPowerPinCommand replaceSelectedPowerPinCommand;


        // 選択オブジェクトの種類を置換 ----------------------

        /// <summary>
        /// 選択オブジェクトの種類を置換
        /// </summary>
        private ISchematicReplaceSelectedSymbolsCommand replaceSelectedSymbolsCommand;


        // 記号をゲートに置き換え ------------------

        /// <summary>
        /// 記号をゲートに置き換え
        /// </summary>
        private ISchematicReplaceSymbolToGateCommand replaceSymbolToGateCommand;


        // ネーム名を捺印 --------------------

        /// <summary>
        /// ネーム名を捺印
        /// </summary>
        private ISchematicResetNetNameCommand resetNetNameCommand;


        // ネームとしてネーム名を捺印 --------------------

        /// <summary>
        /// ネームとしてネーム名を捺印
        /// </summary>
        private ISchematicResetNetNameWithLabelCommand resetNetNameWithLabelCommand;


        // リサイズ ------------------

        /// <summary>
        /// リサイズ
        /// </summary>
        private ISchematicResizeCommand resizeCommand;


        // 回路図サイズ変更 -----------------------

        /// <summary>
        /// 回路図サイズ変更
        /// </summary>
        private ISchematicResizeSchematicCommand resizeSchematicCommand;


        // テキスト変換 -------------------

        /// <summary>
        /// テキスト変換
        /// </summary>
        private ISchematicRetypeTextCommand retypeTextCommand;


        // 改版履歴管理 ----------------------

        /// <summary>
        /// 改版履歴管理
        /// </summary>
        private ISchematicRevisionInspectorCommand revisionInspectorCommand;


        // 右ボタン押下 -------------------

        /// <summary>
        /// 右ボタン押下
        /// </summary>
        private ISchematicRightMouseDownCommand rightMouseDownCommand;

        /// <summary>
        /// 右ボタン開放
        /// </summary>
        private ISchematicRightMouseUpCommand rightMouseUpCommand;


        // 角度を決める -------------------------

        /// <summary>
        /// 角度を決める
        /// </summary>
        private ISchematicRotateCreatingObjectsCommand rotateCreatingObjectsCommand;


        // 角度を決める ---------------------------------------

        /// <summary>
        /// 角度を決める
        /// </summary>
        private ISchematicRotateCreatingObjectsAutoFitOffCommand rotateCreatingObjectsAutoFitOffCommand;


        // 角度を個別に決める -------------------------------

        /// <summary>
        /// 角度を個別に決める
        /// </summary>
        private ISchematicRotateCreatingObjectsAutoFitOffIndividuallyCommand rotateCreatingObjectsAutoFitOffIndividuallyCommand;


        // 角度を決める(右回転) -----------------------------

        /// <summary>
        /// 角度を決める(右回転)
        /// </summary>
        private ISchematicRotateCreatingObjectsClockwiseCommand rotateCreatingObjectsClockwiseCommand;


        // 角度を決める(右回転) -------------------------

        /// <summary>
        /// 角度を決める(右回転)
        /// </summary>
        private ISchematicRotateCreatingObjectsClockwiseAutoFitOffCommand rotateCreatingObjectsClockwiseAutoFitOffCommand;


        // 角度を個別に決める(右回転) ----------------------------------

        /// <summary>
        /// 角度を個別に決める(右回転)
        /// </summary>
        private ISchematicRotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand rotateCreatingObjectsClockwiseAutoFitOffIndividuallyCommand;


        // 増分角度を決める(右回転) ----------------------

        /// <summary>
        /// 増分角度を決める(右回転)
        /// </summary>
        private ISchematicRotateCreatingObjectsClockwiseIndividuallyCommand rotateCreatingObjectsClockwiseIndividuallyCommand;


        // 角度を個別に決める ------------------------------

        /// <summary>
        /// 角度を個別に決める
        /// </summary>
        private ISchematicRotateCreatingObjectsIndividuallyCommand rotateCreatingObjectsIndividuallyCommand;


        // オブジェクトを回転 ----------------------

        /// <summary>
        /// オブジェクトを回転
        /// </summary>
        private ISchematicRotateObjectCommand rotateObjectCommand;


        // 選択オブジェクトを回転 ------------------------

        /// <summary>
        /// 選択オブジェクトを回転
        /// </summary>
        private ISchematicRotateSelectedObjectsCommand rotateSelectedObjectsCommand;


        // 選択オブジェクトを回転 ----------------------------------------

        /// <summary>
        /// 選択オブジェクトを回転
        /// </summary>
        private ISchematicRotateSelectedObjectsAutoFitOffCommand rotateSelectedObjectsAutoFitOffCommand;


        // 選択オブジェクトを個別に回転 --------------------------------

        /// <summary>
        /// 選択オブジェクトを個別に回転
        /// </summary>
        private ISchematicRotateSelectedObjectsAutoFitOffIndividuallyCommand rotateSelectedObjectsAutoFitOffIndividuallyCommand;


        // 右回転 ---------------------

        /// <summary>
        /// 右回転
        /// </summary>
        private ISchematicRotateSelectedObjectsClockwiseCommand rotateSelectedObjectsClockwiseCommand;


        // 右回転 -----------------------------------

        /// <summary>
        /// 右回転
        /// </summary>
        private ISchematicRotateSelectedObjectsClockwiseAutoFitOffCommand rotateSelectedObjectsClockwiseAutoFitOffCommand;


        // 選択オブジェクトを個別右回転 -------------------------------

        /// <summary>
        /// 選択オブジェクトを個別右回転
        /// </summary>
        private ISchematicRotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand rotateSelectedObjectsClockwiseAutoFitOffIndividuallyCommand;


        // 増分右回転 ----------------------------

        /// <summary>
        /// 増分右回転
        /// </summary>
        private ISchematicRotateSelectedObjectsClockwiseIndividuallyCommand rotateSelectedObjectsClockwiseIndividuallyCommand;


        // 選択オブジェクトを個別回転 ----------------------------

        /// <summary>
        /// 選択オブジェクトを個別回転
        /// </summary>
        private ISchematicRotateSelectedObjectsIndividuallyCommand rotateSelectedObjectsIndividuallyCommand;


        // 形状チェック ----------------------

        /// <summary>
        /// 形状チェック
        /// </summary>
        private ISchematicRuleCheckCommand ruleCheckCommand;


        // 上書き保存 ------------------

        /// <summary>
        /// 上書き保存
        /// </summary>
        private ISchematicSaveCommand saveCommand;


        // 名前を付けて保存 ------------------------

        /// <summary>
        /// 名前を付けて保存
        /// </summary>
        private ISchematicSaveAsCommand saveAsCommand;


        // 画像ファイル保存 ------------------------

        /// <summary>
        /// 画像ファイル保存
        /// </summary>
        private ISchematicSaveBMPCommand saveBmpCommand;


        // 検索 ---------------------

        /// <summary>
        /// 検索
        /// </summary>
        private ISchematicSearchCommand searchCommand;


        // 選択 ---------------------

        /// <summary>
        /// 選択
        /// </summary>
        private ISchematicSelectCommand selectCommand;


        // オブジェクトを全部選択 --------------------

        /// <summary>
        /// オブジェクトを全部選択
        /// </summary>
        private ISchematicSelectAllObjectsCommand selectAllObjectsCommand;


        // 同一ネットのオブジェクトを抜き取り選択 ----------------------

        /// <summary>
        /// 同一ネットのオブジェクトを抜き取り選択
        /// </summary>
        private ISchematicSelectAllSameNetObjectCommand selectAllSameNetObjectCommand;


        // 循環選択 ----------------------------

        /// <summary>
        /// 循環選択
        /// </summary>
        private ISchematicSelectCycleCommand selectCycleCommand;


        // 逆循環選択 -----------------------------

        /// <summary>
        /// 逆循環選択
        /// </summary>
        private ISchematicSelectInverseCycleCommand selectInverseCycleCommand;


        // オブジェクトを選択 -----------------

        /// <summary>
        /// オブジェクトを選択
        /// </summary>
        private ISchematicSelectObjectCommand selectObjectCommand;


        // 同一属性持つオブジェクトを抜き取り選択 ------------------------

        /// <summary>
        /// 同一属性持つオブジェクトを抜き取り選択
        /// </summary>
        private ISchematicSelectSameAttributeCommand selectSameAttributeCommand;


        // 同一ライブラリーを区間選択 ------------------------

        /// <summary>
        /// 同一ライブラリーを区間選択
        /// </summary>
        private ISchematicSelectSameLibraryCommand selectSameLibraryCommand;


        // 同一端子を区間選択 ----------------

        /// <summary>
        /// 同一端子を区間選択
        /// </summary>
        private ISchematicSelectSamePinCommand selectSamePinCommand;


        // 区間選択オブジェクトを選択 ----------------

        /// <summary>
        /// 区間選択オブジェクトを選択
        /// </summary>
        private ISchematicSelectSpreadObjectsCommand selectSpreadObjectsCommand;


        // 編集中ライブラリーの有効フットプリントを設定 -------------------------

        /// <summary>
        /// 編集中ライブラリーの有効フットプリントを設定
        /// </summary>
        private ISchematicSetActiveFootPrintToLibraryCommand setActiveFootPrintToLibraryCommand;


        // 編集中ライブラリーの有効ゲートを設定 ---------------------------

        /// <summary>
        /// 編集中ライブラリーの有効ゲートを設定
        /// </summary>
        private ISchematicSetActiveGateIndexToLibraryCommand setActiveGateIndexToLibraryCommand;


        // 編集中ライブラリーの複数サンボルID番号を設定 -----------------------

        /// <summary>
        /// 編集中ライブラリーの複数サンボルID番号を設定
        /// </summary>
        private ISchematicSetActiveSymbolGroupInstanceIDToLibraryCommand setActiveSymbolGroupInstanceIDToLibraryCommand;


        // 編集中ライブラリーの有効記号を設定 ----------------------

        /// <summary>
        /// 編集中ライブラリーの有効記号を設定
        /// </summary>
        private ISchematicSetActiveSymbolIndexToLibraryCommand setActiveSymbolIndexToLibraryCommand;


        // 配置を設定 ----------------------

        /// <summary>
        /// 配置を設定
        /// </summary>
        private ISchematicSetAlignCommand setAlignCommand;


        // 置地パス設定 -------------------

        /// <summary>
        /// 置地パス設定
        /// </summary>
        private ISchematicSetAlternateAxisSymbolPathCommand setAlternateAxisSymbolPathCommand;


        // 角度を設定 -----------------

        /// <summary>
        /// 角度を設定
        /// </summary>
        private ISchematicSetAngleCommand setAngleCommand;


        // 属性値を設定 --------------------------

        /// <summary>
        /// 属性値を設定
        /// </summary>
        private ISchematicSetAttributeCommand setAttributeCommand;


        // 編集中ライブラリーの属性値を設定 -------------------------

        /// <summary>
        /// 編集中ライブラリーの属性値を設定
        /// </summary>
        private ISchematicSetAttributeValueToLibraryCommand setAttributeValueToLibraryCommand;


        // 編集中ライブラリーの属性可視を設定 ------------------------------

        /// <summary>
        /// 編集中ライブラリーの属性可視を設定
        /// </summary>
        private ISchematicSetAttributeVisibleToLibraryCommand setAttributeVisibleToLibraryCommand;


        // 自動配線モードを選択 ----------------------------

        /// <summary>
        /// 自動配線モードを選択
        /// </summary>
        private ISchematicSetAutoRouterModeCommand setAutoRouterModeCommand;


        // 太字設定 -------------------

        /// <summary>
        /// 太字設定
        /// </summary>
        private ISchematicSetBoldCommand setBoldCommand;


        // バス端数方向を設定 -------------------

        /// <summary>
        /// バス端数方向を設定
        /// </summary>
        private ISchematicSetBusLipperDirectionCommand setBusLipperDirectionCommand;


        // バス端数ステップを設定 ------------------

        /// <summary>
        /// バス端数ステップを設定
        /// </summary>
        private ISchematicSetBusLipperStepCommand setBusLipperStepCommand;


        // バスルールを表示 --------------------

        /// <summary>
        /// バスルールを表示
        /// </summary>
        private ISchematicSetBusRuleVisibleCommand setBusRuleVisibleCommand;


        // 円種別を設定 -------------------

        /// <summary>
        /// 円種別を設定
        /// </summary>
        private ISchematicSetCircleTypeCommand setCircleTypeCommand;


        // 編集中ライブラリーのゲートを生成 -------------------------

        /// <summary>
        /// 編集中ライブラリーのゲートを生成
        /// </summary>
        private ISchematicSetCreatingLibraryGateCommand setCreatingLibraryGateCommand;


        // 作成するオブジェクトの配置を設定 --------------------------

        /// <summary>
        /// 作成するオブジェクトの配置を設定
        /// </summary>
        private ISchematicSetCreatingObjectsAlignCommand setCreatingObjectsAlignCommand;


        // 作成するオブジェクトの角度を設定 ------------------------

        /// <summary>
        /// 作成するオブジェクトの角度を設定
        /// </summary>
        private ISchematicSetCreatingObjectsAngleCommand setCreatingObjectsAngleCommand;


        // 作成するオブジェクトの太字を設定 ------------------------

        /// <summary>
        /// 作成するオブジェクトの太字を設定
        /// </summary>
        private ISchematicSetCreatingObjectsBoldCommand setCreatingObjectsBoldCommand;


        // 作成する円オブジェクトの種類を設定 ------------------------

        /// <summary>
        /// 作成する円オブジェクトの種類を設定
        /// </summary>
        private ISchematicSetCreatingObjectsCircleTypeCommand setCreatingObjectsCircleTypeCommand;


        // 作成オブジェクトの塗色を設定 --------------------------

        /// <summary>
        /// 作成オブジェクトの塗色を設定
        /// </summary>
        private ISchematicSetCreatingObjectsFilledColorCommand setCreatingObjectsFilledColorCommand;


        // 作成オブジェクトの塗りつぶしタイプを設定 ------------------------

        /// <summary>
        /// 作成オブジェクトの塗りつぶしタイプを設定
        /// </summary>
        private ISchematicSetCreatingObjectsFilledTypeCommand setCreatingObjectsFilledTypeCommand;


        // 作成オブジェクトのフォントを設定 ----------------------

        /// <summary>
        /// 作成オブジェクトのフォントを設定
        /// </summary>
        private ISchematicSetCreatingObjectsFontCommand setCreatingObjectsFontCommand;


        // 作成オブジェクトのIsClockwiseプロパティを設定 -------------------------

        /// <summary>
        /// 作成オブジェクトのIsClockwiseプロパティを設定
        /// </summary>
        private ISchematicSetCreatingObjectsIsClockwiseCommand setCreatingObjectsIsClockwiseCommand;


        // 作成オブジェクトの斜体を設定 --------------------------

        /// <summary>
        /// 作成オブジェクトの斜体を設定
        /// </summary>
        private ISchematicSetCreatingObjectsItalicCommand setCreatingObjectsItalicCommand;


        // 作成オブジェクトのレイヤーを設定 --------------------------

        /// <summary>
        /// 作成オブジェクトのレイヤーを設定
        /// </summary>
        private ISchematicSetCreatingObjectsLayerCommand setCreatingObjectsLayerCommand;


        // 作成オブジェクトのラインブロークンタイプを設定 ---------------------------

        /// <summary>
        /// 作成オブジェクトのラインブロークンタイプを設定
        /// </summary>
        private ISchematicSetCreatingObjectsLineBrokenTypeCommand setCreatingObjectsLineBrokenTypeCommand;


        // 作成オブジェクトの線色を設定 -----------------------

        /// <summary>
        /// 作成オブジェクトの線色を設定
        /// </summary>
        private ISchematicSetCreatingObjectsLineColorCommand setCreatingObjectsLineColorCommand;


        // 作成オブジェクトの線幅を設定 ----------------------

        /// <summary>
        /// 作成オブジェクトの線幅を設定
        /// </summary>
        private ISchematicSetCreatingObjectsLineThicknessCommand setCreatingObjectsLineThicknessCommand;


        // 作成オブジェクトのラインタイプを設定 --------------------------

        /// <summary>
        /// 作成オブジェクトのラインタイプを設定
        /// </summary>
        private ISchematicSetCreatingObjectsLineTypeCommand setCreatingObjectsLineTypeCommand;


        // 作成オブジェクトのリファレンスを設定 -----------------------

        /// <summary>
        /// 作成オブジェクトのリファレンスを設定
        /// </summary>
        private ISchematicSetCreatingObjectsReferenceCommand setCreatingObjectsReferenceCommand;


        // 作成オブジェクトのテキストを設定 -------------------------

        /// <summary>
        /// 作成オブジェクトのテキストを設定
        /// </summary>
        private ISchematicSetCreatingObjectsTextCommand setCreatingObjectsTextCommand;


        // 作成オブジェクトのテキスト色を設定 -----------------------

        /// <summary>
        /// 作成オブジェクトのテキスト色を設定
        /// </summary>
        private ISchematicSetCreatingObjectsTextColorCommand setCreatingObjectsTextColorCommand;


        // 作成オブジェクトのテキストサイズを設定 ---------------------

        /// <summary>
        /// 作成オブジェクトのテキストサイズを設定
        /// </summary>
        private ISchematicSetCreatingObjectsTextSizeCommand setCreatingObjectsTextSizeCommand;


        // 作成オブジェクトの線幅を設定 --------------------------

        /// <summary>
        /// 作成オブジェクトの線幅を設定
        /// </summary>
        private ISchematicSetCreatingObjectsThicknessCommand setCreatingObjectsThicknessCommand;


        // 作成オブジェクトの下線を設定 ----------------------

        /// <summary>
        /// 作成オブジェクトの下線を設定
        /// </summary>
        private ISchematicSetCreatingObjectsUnderlineCommand setCreatingObjectsUnderlineCommand;


        // 編集中ライブラリーの代用文字列を生成 ---------------------------

        /// <summary>
        /// 編集中ライブラリーの代用文字列を生成
        /// </summary>
        private ISchematicSetCreatingSymbolAlternateCommand setCreatingSymbolAlternateCommand;


        // IDを設定 ----------------

        /// <summary>
        /// IDを設定
        /// </summary>
        private ISchematicSetDeviceIDCommand setDeviceIDCommand;


        // デバイスブロックが対である回路図名となるよう設定 ---------------------

        /// <summary>
        /// デバイスブロックが対である回路図名となるよう設定
        /// </summary>
        private ISchematicSetDeviceSheetNameCommand setDeviceSheetNameCommand;


        // 電気的種別を設定 --------------------

        /// <summary>
        /// 電気的種別を設定
        /// </summary>
        private ISchematicSetElectricTypeCommand setElectricTypeCommand;


        // 終角度を設定 ----------------------

        /// <summary>
        /// 終角度を設定
        /// </summary>
        private ISchematicSetEndAngleCommand setEndAngleCommand;


        // 終点を設定 ------------------

        /// <summary>
        /// 終点を設定
        /// </summary>
        private ISchematicSetEndPointCommand setEndPointCommand;


        // 拡張表示を設定 ----------------------

        /// <summary>
        /// 拡張表示を設定
        /// </summary>
        private ISchematicSetExpansionCommand setExpansionCommand;


        // 塗色を設定 ----------------------

        /// <summary>
        /// 塗色を設定
        /// </summary>
        private ISchematicSetFilledColorCommand setFilledColorCommand;


        // 塗りつぶしタイプを設定 ---------------------

        /// <summary>
        /// 塗りつぶしタイプを設定
        /// </summary>
        private ISchematicSetFilledTypeCommand setFilledTypeCommand;

        /// <summary>
        /// フレキシブル接続線移動モードを設定
        /// </summary>
        private ISchematicSetFlexibleSignalWireMoveModeCommand setFlexibleSignalWireMoveModeCommand;


        // フォントを設定 ------------------

        /// <summary>
        /// フォントを設定
        /// </summary>
        private ISchematicSetFontCommand setFontCommand;


        // 枠タイプを設定 ------------------

        /// <summary>
        /// 枠タイプを設定
        /// </summary>
        private ISchematicSetFrameCommand setFrameCommand;


        // グリッドを設定 -------------------

        /// <summary>
        /// グリッドを設定
        /// </summary>
        private ISchematicSetGridCommand setGridCommand;


        // グループ名を設定 ---------------------

        /// <summary>
        /// グループ名を設定
        /// </summary>
        private ISchematicSetGroupNameCommand setGroupNameCommand;


        // 高さを設定 ------------------

        /// <summary>
        /// 高さを設定
        /// </summary>
        private ISchematicSetHeightCommand setHeightCommand;


        // IDを設定 ----------------

        /// <summary>
        /// IDを設定
        /// </summary>
        private ISchematicSetIDCommand setIDCommand;


        // 画像ファイルパスを設定 ----------------------

        /// <summary>
        /// 画像ファイルパスを設定
        /// </summary>
        private ISchematicSetImagePathCommand setImagePathCommand;


        // インスタンスIDを設定 ------------------------

        /// <summary>
        /// インスタンスIDを設定
        /// </summary>
        private ISchematicSetInstanceIDCommand setInstanceIDCommand;


        // 接続線にネット色適応を設定 --------------------

        /// <summary>
        /// 接続線にネット色適応を設定
        /// </summary>
        private ISchematicSetIsApplyingNetColorCommand setIsApplyingNetColorCommand;


        // チェック状態を設定 -------------------------

        /// <summary>
        /// チェック状態を設定
        /// </summary>
        private ISchematicSetIsCheckedCommand setIsCheckedCommand;


        // IsClockwiseを設定 --------------------

        /// <summary>
        /// IsClockwiseを設定
        /// </summary>
        private ISchematicSetIsClockwiseCommand setIsClockwiseCommand;


        // ゲート番号表示状態を設定(編集中ライブラリー内) -------------------------------

        /// <summary>
        /// ゲート番号表示状態を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsHiddenGateNumberToLibraryCommand setIsHiddenGateNumberToLibraryCommand;


        // 機構的要素を設定(編集中ライブラリー内) -------------------------

        /// <summary>
        /// 機構的要素を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsMecanismElementToLibraryCommand setIsMecanismElementToLibraryCommand;


        // 未搭載を設定(編集中ライブラリー内) ---------------------

        /// <summary>
        /// 未搭載を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsNoMountToLibraryCommand setIsNoMountToLibraryCommand;


        // ネット接続チェックしないを設定 -------------------------

        /// <summary>
        /// ネット接続チェックしないを設定
        /// </summary>
        private ISchematicSetIsNoneCheckConnectionCommand setIsNoneCheckConnectionCommand;


        // 部品表出力を設定(編集中ライブラリー内) ------------------------

        /// <summary>
        /// 部品表出力を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsOutputBomToLibraryCommand setIsOutputBomToLibraryCommand;


        // リファレンスアノテート抑止を設定(編集中ライブラリー内) -------------------------

        /// <summary>
        /// リファレンスアノテート抑止を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsUnAnnotateReferenceToLibraryCommand setIsUnAnnotateReferenceToLibraryCommand;


        // 種類変動を設定(編集中ライブラリー内) -------------------------

        /// <summary>
        /// 種類変動を設定(編集中ライブラリー内)
        /// </summary>
        private ISchematicSetIsVariationComponentToLibraryCommand setIsVariationComponentToLibraryCommand;


        // 斜体設定 -------------------

        /// <summary>
        /// 斜体設定
        /// </summary>
        private ISchematicSetItalicCommand setItalicCommand;


        // レイヤー情報設定 ----------------------

        /// <summary>
        /// レイヤー情報設定
        /// </summary>
        private ISchematicSetLayerCommand setLayerCommand;


        // 属性値が有効な否かを設定 ---------------------------

        /// <summary>
        /// 属性値が有効な否かを設定
        /// </summary>
        private ISchematicSetLibraryHasAttributeCommand setLibraryHasAttributeCommand;


        // ライブラリーインスタンスIDを設定 ------------------------

        /// <summary>
        /// ライブラリーインスタンスIDを設定
        /// </summary>
        private ISchematicSetLibraryInstanceIDCommand setLibraryInstanceIDCommand;


        // 編集中ライブラリーの端子フィルタの設定 ----------------------------

        /// <summary>
        /// 編集中ライブラリーの端子フィルタの設定
        /// </summary>
        private ISchematicSetLibraryPinFilterCommand setLibraryPinFilterCommand;


        // 線色を設定 -----------------------

        /// <summary>
        /// 線色を設定
        /// </summary>
        private ISchematicSetLineColorCommand setLineColorCommand;


        // 線種を設定 ----------------------

        /// <summary>
        /// 線種を設定
        /// </summary>
        private ISchematicSetLineTypeCommand setLineTypeCommand;


        // 他のオブジェクトに接続された接続線の移動禁止設定 --------------------------------

        /// <summary>
        /// 他のオブジェクトに接続された接続線の移動禁止設定
        /// </summary>
        private ISchematicSetLockSignalWireMoveModeCommand setLockSignalWireMoveModeCommand;


        // ミラー角種別を設定 -------------------------

        /// <summary>
        /// ミラー角種別を設定
        /// </summary>
        private ISchematicSetMirrorAngleTypeCommand setMirrorAngleTypeCommand;


        // NCピンを設定 ------------------

        /// <summary>
        /// NCピンを設定
        /// </summary>
        private ISchematicSetNCPinCommand setNCPinCommand;


        // ネーム名を設定 ---------------------

        /// <summary>
        /// ネーム名を設定
        /// </summary>
        private ISchematicSetNetNameCommand setNetNameCommand;


        // 名前としてネーム名を設定 -------------------------

        /// <summary>
        /// 名前としてネーム名を設定
        /// </summary>
        private ISchematicSetNetNameWithLabelCommand setNetNameWithLabelCommand;


        // ネットの優先度を設定 --------------------------

        /// <summary>
        /// ネットの優先度を設定
        /// </summary>
        private ISchematicSetNetPriorityCommand setNetPriorityCommand;


        // オブジェクトフィルタを設定 -------------------------

        /// <summary>
        /// オブジェクトフィルタを設定
        /// </summary>
        private ISchematicSetObjectFilterCommand setObjectFilterCommand;


        // オブジェクトフィルタ設定ON/OFF -------------------------

        /// <summary>
        /// オブジェクトフィルタ設定ON/OFF
        /// </summary>
        private ISchematicSetObjectFilterEnableCommand setObjectFilterEnableCommand;


        // オブジェクト選択点を設定 ------------------------

        /// <summary>
        /// オブジェクト選択点を設定
        /// </summary>
        private ISchematicSetObjectOriginCommand setObjectOriginCommand;


        // スナップ設定ON/OFF ----------------------

        /// <summary>
        /// スナップ設定ON/OFF
        /// </summary>
        private ISchematicSetObjectSnapEnableCommand setObjectSnapEnableCommand;


        // 原点を設定 --------------------

        /// <summary>
        /// 原点を設定
        /// </summary>
        private ISchematicSetOriginCommand setOriginCommand;


        // 原点設定 ------------------

        /// <summary>
        /// 原点設定
        /// </summary>
        private ISchematicSetOriginModeCommand setOriginModeCommand;


        // 複数線のピッチを設定 ------------------------

        /// <summary>
        /// 複数線のピッチを設定
        /// </summary>
        private ISchematicSetParallelPitchCommand setParallelPitchCommand;


        // 編集中ライブラリーの親ライブラリーを設定 --------------------------------

        /// <summary>
        /// 編集中ライブラリーの親ライブラリーを設定
        /// </summary>
        private ISchematicSetParentLibraryCommand setParentLibraryCommand;


        // PCB外形スケールを設定 --------------------------

        /// <summary>
        /// PCB外形スケールを設定
        /// </summary>
        private ISchematicSetPCBImageScaleCommand setPCBImageScaleCommand;


        // PCB外形タイプを設定 --------------------------

        /// <summary>
        /// PCB外形タイプを設定
        /// </summary>
        private ISchematicSetPCBImageTypeCommand setPCBImageTypeCommand;


        // 編集中ライブラリーの端子取得属性フィルタを設定 ----------------------------

        /// <summary>
        /// 編集中ライブラリーの端子取得属性フィルタを設定
        /// </summary>
        private ISchematicSetPinAttributeFilterCommand setPinAttributeFilterCommand;


        // 端子名を設定 ---------------------------

        /// <summary>
        /// 端子名を設定
        /// </summary>
        private ISchematicSetPinNameCommand setPinNameCommand;


        // 端子番号を設定 ---------------------

        /// <summary>
        /// 端子番号を設定
        /// </summary>
        private ISchematicSetPinNoCommand setPinNoCommand;


        // 継点接は端子と接続されているか設定 --------------------------

        /// <summary>
        /// 継点接は端子と接続されているか設定
        /// </summary>
        private ISchematicSetPinPointConnectedCommand setPinPointConnectedCommand;


        // 端子スワップIDを設定 -------------------------

        /// <summary>
        /// 端子スワップIDを設定
        /// </summary>
        private ISchematicSetPinSwapIDCommand setPinSwapIDCommand;


        // 任意の点を設定 --------------------

        /// <summary>
        /// 任意の点を設定
        /// </summary>
        private ISchematicSetPointCommand setPointCommand;


        // ポート配置を設定 ---------------------

        /// <summary>
        /// ポート配置を設定
        /// </summary>
        private ISchematicSetPortAlignCommand setPortAlignCommand;


        // ポートの入出力方向を設定 --------------------------

        /// <summary>
        /// ポートの入出力方向を設定
        /// </summary>
        private ISchematicSetPortIOTypeCommand setPortIOTypeCommand;


        // ポート長の最適化有無状態を設定 ------------------------

        /// <summary>
        /// ポート長の最適化有無状態を設定
        /// </summary>
        private ISchematicSetPortIsAutoFitCommand setPortIsAutoFitCommand;


        // ポートの最適化配置状態を設定 ------------------------

        /// <summary>
        /// ポートの最適化配置状態を設定
        /// </summary>
        private ISchematicSetPortIsAutoFitAlignCommand setPortIsAutoFitAlignCommand;


        // ポート表示長を設定 -------------------

        /// <summary>
        /// ポート表示長を設定
        /// </summary>
        private ISchematicSetPortLengthCommand setPortLengthCommand;


        // 半径を設定 ----------------

        /// <summary>
        /// 半径を設定
        /// </summary>
        private ISchematicSetRadiusCommand setRadiusCommand;


        // リファレンスを設定 -------------------------

        /// <summary>
        /// リファレンスを設定
        /// </summary>
        private ISchematicSetReferenceCommand setReferenceCommand;


        // スケールを設定 ------------------

        /// <summary>
        /// スケールを設定
        /// </summary>
        private ISchematicSetScaleCommand setScaleCommand;


        // スクリーン表示ポイントを設定 ------------------------

        /// <summary>
        /// スクリーン表示ポイントを設定
        /// </summary>
        private ISchematicSetScreenOffsetCommand setScreenOffsetCommand;


        // 配置を設定 ----------------------------

        /// <summary>
        /// 配置を設定
        /// </summary>
        private ISchematicSetSelectedObjectsAlignCommand setSelectedObjectsAlignCommand;


        // 選択オブジェクトの角度を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの角度を設定
        /// </summary>
        private ISchematicSetSelectedObjectsAngleCommand setSelectedObjectsAngleCommand;


        // 選択オブジェクトの属性値を設定 -----------------------------

        /// <summary>
        /// 選択オブジェクトの属性値を設定
        /// </summary>
        private ISchematicSetSelectedObjectsAttributeCommand setSelectedObjectsAttributeCommand;


        // 選択オブジェクトの属性値を編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトの属性値を編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsAttributeToLibraryCommand setSelectedObjectsAttributeToLibraryCommand;


        // 選択オブジェクトの属性可視を編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトの属性可視を編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsAttributeVisibleToLibraryCommand setSelectedObjectsAttributeVisibleToLibraryCommand;


        // 選択オブジェクトの太字を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの太字を設定
        /// </summary>
        private ISchematicSetSelectedObjectsBoldCommand setSelectedObjectsBoldCommand;


        // 選択オブジェクトのバスルールを表示 ----------------------------------

        /// <summary>
        /// 選択オブジェクトのバスルールを表示
        /// </summary>
        private ISchematicSetSelectedObjectsBusRuleVisibleCommand setSelectedObjectsBusRuleVisibleCommand;


        // 選択オブジェクトの円オブジェクトの種類を設定 ----------------------------------

        /// <summary>
        /// 選択オブジェクトの円オブジェクトの種類を設定
        /// </summary>
        private ISchematicSetSelectedObjectsCircleTypeCommand setSelectedObjectsCircleTypeCommand;


        // 選択オブジェクトの描画順位を設定 ----------------------------------

        /// <summary>
        /// 選択オブジェクトの描画順位を設定
        /// </summary>
        private ISchematicSetSelectedObjectsDrawingOrderCommand setSelectedObjectsDrawingOrderCommand;


        // 選択オブジェクトの電気的種別を設定 ----------------------------------

        /// <summary>
        /// 選択オブジェクトの電気的種別を設定
        /// </summary>
        private ISchematicSetSelectedObjectsElectricTypeCommand setSelectedObjectsElectricTypeCommand;


        // 選択オブジェクトの有効状態を設定 ----------------------------------

        /// <summary>
        /// 選択オブジェクトの有効状態を設定
        /// </summary>
        private ISchematicSetSelectedObjectsEnableCommand setSelectedObjectsEnableCommand;


        // 選択オブジェクトの拡大縮小版の終角度の設定 --------------------------------

        /// <summary>
        /// 選択オブジェクトの拡大縮小版の終角度の設定
        /// </summary>
        private ISchematicSetSelectedObjectsEndAngleCommand setSelectedObjectsEndAngleCommand;


        // 選択オブジェクトの拡大縮小版の終点の設定 --------------------------------

        /// <summary>
        /// 選択オブジェクトの拡大縮小版の終点の設定
        /// </summary>
        private ISchematicSetSelectedObjectsEndPointCommand setSelectedObjectsEndPointCommand;


        // 選択オブジェクトの塗色を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの塗色を設定
        /// </summary>
        private ISchematicSetSelectedObjectsFilledColorCommand setSelectedObjectsFilledColorCommand;


        // 選択オブジェクトの塗りつぶしタイプを設定 --------------------------

        /// <summary>
        /// 選択オブジェクトの塗りつぶしタイプを設定
        /// </summary>
        private ISchematicSetSelectedObjectsFilledTypeCommand setSelectedObjectsFilledTypeCommand;


        // 選択オブジェクトのフォントを設定 --------------------

        /// <summary>
        /// 選択オブジェクトのフォントを設定
        /// </summary>
        private ISchematicSetSelectedObjectsFontCommand setSelectedObjectsFontCommand;


        // 選択オブジェクトのグループ名を設定 --------------------

        /// <summary>
        /// 選択オブジェクトのグループ名を設定
        /// </summary>
        private ISchematicSetSelectedObjectsGroupNameCommand setSelectedObjectsGroupNameCommand;


        // 選択オブジェクトの高さを設定 -------------------------

        /// <summary>
        /// 選択オブジェクトの高さを設定
        /// </summary>
        private ISchematicSetSelectedObjectsHeightCommand setSelectedObjectsHeightCommand;


        // 選択オブジェクトの画像ファイルパスを設定 -------------------------

        /// <summary>
        /// 選択オブジェクトの画像ファイルパスを設定
        /// </summary>
        private ISchematicSetSelectedObjectsImagePathCommand setSelectedObjectsImagePathCommand;


        // チェック状態を設定 ------------------------------

        /// <summary>
        /// チェック状態を設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsCheckedCommand setSelectedObjectsIsCheckedCommand;


        // 選択オブジェクトのIsClockwiseを設定 -------------------------

        /// <summary>
        /// 選択オブジェクトのIsClockwiseを設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsClockwiseCommand setSelectedObjectsIsClockwiseCommand;


        // 選択オブジェクトのゲート番号ビジブルプロパティを編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトのゲート番号ビジブルプロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsHiddenGateNumberToLibraryCommand setSelectedObjectsIsHiddenGateNumberToLibraryCommand;


        // 選択オブジェクトの機構的要素プロパティを編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトの機構的要素プロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsMecanismElementToLibraryCommand setSelectedObjectsIsMecanismElementToLibraryCommand;


        // 選択オブジェクトの未搭載プロパティを編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトの未搭載プロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsNoMountToLibraryCommand setSelectedObjectsIsNoMountToLibraryCommand;


        // 選択オブジェクトのネット接続チェックしないプロパティを編集中ライブラリーに設定 ---------------------------------

        /// <summary>
        /// 選択オブジェクトのネット接続チェックしないプロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsNoneCheckConnectionCommand setSelectedObjectsIsNoneCheckConnectionCommand;


        // 選択オブジェクトの部品表出力プロパティを編集中ライブラリーに設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトの部品表出力プロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsOutputBomToLibraryCommand setSelectedObjectsIsOutputBomToLibraryCommand;


        // 選択オブジェクトのリファレンスアノテート抑止プロパティを編集中ライブラリーに設定 -----------------------------

        /// <summary>
        /// 選択オブジェクトのリファレンスアノテート抑止プロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand setSelectedObjectsIsUnAnnotateReferenceToLibraryCommand;


        // 選択オブジェクトの種類変動プロパティを編集中ライブラリーに設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの種類変動プロパティを編集中ライブラリーに設定
        /// </summary>
        private ISchematicSetSelectedObjectsIsVariationComponentToLibraryCommand setSelectedObjectsIsVariationComponentToLibraryCommand;


        // 選択オブジェクトの斜体を設定 --------------------

        /// <summary>
        /// 選択オブジェクトの斜体を設定
        /// </summary>
        private ISchematicSetSelectedObjectsItalicCommand setSelectedObjectsItalicCommand;

        /// <summary>
        /// 選択オブジェクトのレイヤーを設定
        /// </summary>
        private ISchematicSetSelectedObjectsLayerCommand setSelectedObjectsLayerCommand;


        // 選択オブジェクトの線色を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの線色を設定
        /// </summary>
        private ISchematicSetSelectedObjectsLineColorCommand setSelectedObjectsLineColorCommand;


        // 選択オブジェクトの線種を設定 -------------------

        /// <summary>
        /// 選択オブジェクトの線種を設定
        /// </summary>
        private ISchematicSetSelectedObjectsLineTypeCommand setSelectedObjectsLineTypeCommand;


        // 選択オブジェクトのPCB外形タイプを設定 -----------------------------

        /// <summary>
        /// 選択オブジェクトのPCB外形タイプを設定
        /// </summary>
        private ISchematicSetSelectedObjectsPCBImageTypeCommand setSelectedObjectsPCBImageTypeCommand;


        // 選択オブジェクトのPCBライブラリ名を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのPCBライブラリ名を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPCBLibraryNameCommand setSelectedObjectsPCBLibraryNameCommand;


        // 選択オブジェクトのPCB外形スケールを設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのPCB外形スケールを設定
        /// </summary>
        private ISchematicSetSelectedObjectsPCBScaleCommand setSelectedObjectsPCBScaleCommand;


        // 選択オブジェクトの端子ネーム名を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの端子ネーム名を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPinNameCommand setSelectedObjectsPinNameCommand;


        // 選択オブジェクトの端子ネーム名の可視を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの端子ネーム名の可視を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPinNameVisibleCommand setSelectedObjectsPinNameVisibleCommand;


        // 選択オブジェクトの端子番号を設定 -------------------------

        /// <summary>
        /// 選択オブジェクトの端子番号を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPinNoCommand setSelectedObjectsPinNoCommand;


        // 選択オブジェクトの端子番号の可視を設定 -------------------------------

        /// <summary>
        /// 選択オブジェクトの端子番号の可視を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPinNoVisibleCommand setSelectedObjectsPinNoVisibleCommand;


        // 選択オブジェクトの任意の点を設定 --------------------------

        /// <summary>
        /// 選択オブジェクトの任意の点を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPointCommand setSelectedObjectsPointCommand;


        // 選択オブジェクトのポートの配置を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのポートの配置を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPortAlignCommand setSelectedObjectsPortAlignCommand;


        // 選択オブジェクトのポートの入出力方向を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのポートの入出力方向を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPortIOTypeCommand setSelectedObjectsPortIOTypeCommand;


        // 選択オブジェクトのポートが自動調整の設定 -----------------------------

        /// <summary>
        /// 選択オブジェクトのポートが自動調整の設定
        /// </summary>
        private ISchematicSetSelectedObjectsPortIsAutoFitCommand setSelectedObjectsPortIsAutoFitCommand;


        // 選択オブジェクトのポートが自動調整の設定 ----------------------------

        /// <summary>
        /// 選択オブジェクトのポートが自動調整の設定
        /// </summary>
        private ISchematicSetSelectedObjectsPortIsAutoFitAlignCommand setSelectedObjectsPortIsAutoFitAlignCommand;


        // 選択オブジェクトのポートの表示長を設定 -------------------------

        /// <summary>
        /// 選択オブジェクトのポートの表示長を設定
        /// </summary>
        private ISchematicSetSelectedObjectsPortLengthCommand setSelectedObjectsPortLengthCommand;


        // 選択オブジェクトの半径を設定 ---------------------

        /// <summary>
        /// 選択オブジェクトの半径を設定
        /// </summary>
        private ISchematicSetSelectedObjectsRadiusCommand setSelectedObjectsRadiusCommand;


        // 選択オブジェクトのリファレンスを設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのリファレンスを設定
        /// </summary>
        private ISchematicSetSelectedObjectsReferenceCommand setSelectedObjectsReferenceCommand;


        // 選択オブジェクトの開始角度を設定 -------------------------

        /// <summary>
        /// 選択オブジェクトの開始角度を設定
        /// </summary>
        private ISchematicSetSelectedObjectsStartAngleCommand setSelectedObjectsStartAngleCommand;


        // 選択オブジェクトの拡大縮小板の始点を設定 ----------------------------

        /// <summary>
        /// 選択オブジェクトの拡大縮小板の始点を設定
        /// </summary>
        private ISchematicSetSelectedObjectsStartPointCommand setSelectedObjectsStartPointCommand;


        // 選択オブジェクトのテキストを設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのテキストを設定
        /// </summary>
        private ISchematicSetSelectedObjectsTextCommand setSelectedObjectsTextCommand;


        // 選択オブジェクトのテキスト色を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトのテキスト色を設定
        /// </summary>
        private ISchematicSetSelectedObjectsTextColorCommand setSelectedObjectsTextColorCommand;


        // 選択オブジェクトのテキストサイズを設定 -------------------------

        /// <summary>
        /// 選択オブジェクトのテキストサイズを設定
        /// </summary>
        private ISchematicSetSelectedObjectsTextSizeCommand setSelectedObjectsTextSizeCommand;


        // 選択オブジェクトの線幅を設定 -------------------

        /// <summary>
        /// 選択オブジェクトの線幅を設定
        /// </summary>
        private ISchematicSetSelectedObjectsThicknessCommand setSelectedObjectsThicknessCommand;


        // 選択オブジェクトのタイトルを設定 -------------------------

        /// <summary>
        /// 選択オブジェクトのタイトルを設定
        /// </summary>
        private ISchematicSetSelectedObjectsTitleCommand setSelectedObjectsTitleCommand;


        // 選択オブジェクトの下線を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの下線を設定
        /// </summary>
        private ISchematicSetSelectedObjectsUnderlineCommand setSelectedObjectsUnderlineCommand;


        // 選択オブジェクトのフットプリント使用を下面側に設定 ------------------------------------

        /// <summary>
        /// 選択オブジェクトのフットプリント使用を下面側に設定
        /// </summary>
        private ISchematicSetSelectedObjectsUseBottomFootprintCommand setSelectedObjectsUseBottomFootprintCommand;


        // 選択オブジェクトの可視を設定 ------------------------

        /// <summary>
        /// 選択オブジェクトの可視を設定
        /// </summary>
        private ISchematicSetSelectedObjectsVisibleCommand setSelectedObjectsVisibleCommand;


        // 選択オブジェクトの幅を設定 --------------------

        /// <summary>
        /// 選択オブジェクトの幅を設定
        /// </summary>
        private ISchematicSetSelectedObjectsWidthCommand setSelectedObjectsWidthCommand;


        // スナップピッチを設定 --------------------

        /// <summary>
        /// スナップピッチを設定
        /// </summary>
        private ISchematicSetSnapCommand setSnapCommand;


        // 開始角度を設定 ------------------------

        /// <summary>
        /// 開始角度を設定
        /// </summary>
        private ISchematicSetStartAngleCommand setStartAngleCommand;


        // 始点を設定 -------------------

        /// <summary>
        /// 始点を設定
        /// </summary>
        private ISchematicSetStartPointCommand setStartPointCommand;


        // 取消し線を設定 ----------------------

        /// <summary>
        /// 取消し線を設定
        /// </summary>
        private ISchematicSetStrikeoutCommand setStrikeoutCommand;


        // 重複リファレンスを入れ替え可能にするかを設定 ------------------------

        /// <summary>
        /// 重複リファレンスを入れ替え可能にするかを設定
        /// </summary>
        private ISchematicSetSwapDuplicateReferenceCommand setSwapDuplicateReferenceCommand;


        // 記号が属性を持つか否かを設定 ------------------------

        /// <summary>
        /// 記号が属性を持つか否かを設定
        /// </summary>
        private ISchematicSetSymbolHasAttributeCommand setSymbolHasAttributeCommand;


        // すべてのオブジェクトの色をシステムカラーに変更 ------------------------

        /// <summary>
        /// すべてのオブジェクトの色をシステムカラーに変更
        /// </summary>
        private ISchematicSetSystemColorToAllObjectsCommand setSystemColorToAllObjectsCommand;


        // テキストを設定 ---------------------

        /// <summary>
        /// テキストを設定
        /// </summary>
        private ISchematicSetTextCommand setTextCommand;


        // テキスト色を設定 ---------------------

        /// <summary>
        /// テキスト色を設定
        /// </summary>
        private ISchematicSetTextColorCommand setTextColorCommand;


        // テキストを設定(サイレント) ---------------------

        /// <summary>
        /// テキストを設定(サイレント)
        /// </summary>
        private ISchematicSetTextSilentCommand setTextSilentCommand;


        // テキストサイズを設定 --------------------

        /// <summary>
        /// テキストサイズを設定
        /// </summary>
        private ISchematicSetTextSizeCommand setTextSizeCommand;


        // 線幅を設定 ------------------

        /// <summary>
        /// 線幅を設定
        /// </summary>
        private ISchematicSetThicknessCommand setThicknessCommand;


        // 全体設定 -------------------

        /// <summary>
        /// 全体設定
        /// </summary>
        private ISchematicSettingCommand settingCommand;


        // 代用文字列情報を設定 -----------------------

        /// <summary>
        /// 代用文字列情報を設定
        /// </summary>
        private ISchematicSettingAlternateCommand settingAlternateCommand;


        // 部品表出力設定 ---------------------

        /// <summary>
        /// 部品表出力設定
        /// </summary>
        private ISchematicSettingBOMCommand settingBOMCommand;


        // DRC設定 ---------------------

        /// <summary>
        /// DRC設定
        /// </summary>
        private ISchematicSettingDRCCommand settingDRCCommand;


        // ERC設定 -------------------

        /// <summary>
        /// ERC設定
        /// </summary>
        private ISchematicSettingSOLDAFENCommand settingSOLDAFENCommand;


        // FRC設定 -------------------

        /// <summary>
        /// FRC設定
        /// </summary>
        private ISchematicSettingFRCCommand settingFRCCommand;


        // 形状エラー設定 ----------------------

        /// <summary>
        /// 形状エラー設定
        /// </summary>
        private ISchematicSettingRuleCheckCommand settingRuleCheckCommand;


        // タイトルを設定 ----------------------

        /// <summary>
        /// タイトルを設定
        /// </summary>
        private ISchematicSetTitleCommand setTitleCommand;


        // 下線を設定 -----------------------

        /// <summary>
        /// 下線を設定
        /// </summary>
        private ISchematicSetUnderlineCommand setUnderlineCommand;


        // 単位を設定 --------------------

        /// <summary>
        /// 単位を設定
        /// </summary>
        private ISchematicSetUnitCommand setUnitCommand;


        // 編集中ライブラリーのフットプリント使用を裏面側に設定 -----------------------------------

        /// <summary>
        /// 編集中ライブラリーのフットプリント使用を裏面側に設定
        /// </summary>
        private ISchematicSetUseBottomFootprintToLibraryCommand setUseBottomFootprintToLibraryCommand;


        // ビジブルプロパティを設定 ---------------------

        /// <summary>
        /// ビジブルプロパティを設定
        /// </summary>
        private ISchematicSetVisibleCommand setVisibleCommand;


        // グリッド表示を設定 ------------------------

        /// <summary>
        /// グリッド表示を設定
        /// </summary>
        private ISchematicSetVisibleGridCommand setVisibleGridCommand;


        // スナップグリッド表示を設定 ------------------------

        /// <summary>
        /// スナップグリッド表示を設定
        /// </summary>
        private ISchematicSetVisibleSnapCommand setVisibleSnapCommand;


        // 幅を設定 -----------------

        /// <summary>
        /// 幅を設定
        /// </summary>
        private ISchematicSetWidthCommand setWidthCommand;


        // Ccm2コメント一覧表を表示 -------------------------

        /// <summary>
        /// Ccm2コメント一覧表を表示
        /// </summary>
        private ISchematicShowCcm2CommentListCommand showCcm2CommentListCommand;


        // ジャンプポートアドレスを表示 -------------------------

        /// <summary>
        /// ジャンプポートアドレスを表示
        /// </summary>
        private ISchematicShowPortAddressCommand showPortAddressCommand;


        // 接続線 ------------------

        /// <summary>
        /// 接続線
        /// </summary>
        private ISchematicSignalWireCommand signalWireCommand;


        // 抜き取り -------------------------

        /// <summary>
        /// 抜き取り
        /// </summary>
        private ISchematicSplitSelectedObjectsCommand splitSelectedObjectsCommand;


        // 回転角度の総計を得る --------------------------

        /// <summary>
        /// 回転角度の総計を得る
        /// </summary>
        private ISchematicSumCreatingObjectsAngleCommand sumCreatingObjectsAngleCommand;


        // テキストサイズの総計を得る ----------------------------

        /// <summary>
        /// テキストサイズの総計を得る
        /// </summary>
        private ISchematicSumCreatingObjectsTextSizeCommand sumCreatingObjectsTextSizeCommand;


        // ラインブロークンタイプ入れ替え ------------------------

        /// <summary>
        /// ラインブロークンタイプ入れ替え
        /// </summary>
        private ISchematicSwapLineBrokenTypeCommand swapLineBrokenTypeCommand;


        // 配置入れ替え ----------------------------

        /// <summary>
        /// 配置入れ替え
        /// </summary>
        private ISchematicSwitchAlignCommand switchAlignCommand;


        // グループスナップポイントの作成方法を指定 -------------------------

        /// <summary>
        /// グループスナップポイントの作成方法を指定
        /// </summary>
        private ISchematicSwitchCreatingGroupSnapPointCommand switchCreatingGroupSnapPointCommand;


        // 編集中ライブラリーのゲートを生成方法を決める -----------------------------

        /// <summary>
        /// 編集中ライブラリーのゲートを生成方法を決める
        /// </summary>
        private ISchematicSwitchCreatingLibraryGateCommand switchCreatingLibraryGateCommand;


        // 編集中ライブラリーの複数サンボルを作成方法 ---------------------------

        /// <summary>
        /// 編集中ライブラリーの複数サンボルを作成方法
        /// </summary>
        private ISchematicSwitchCreatingLibrarySymbolGroupCommand switchCreatingLibrarySymbolGroupCommand;


        // 作成オブジェクトのIsClockwiseプロパティのブロック切り換え ------------------------------

        /// <summary>
        /// 作成オブジェクトのIsClockwiseプロパティのブロック切り換え
        /// </summary>
        private ISchematicSwitchCreatingObjectsIsClockwiseCommand switchCreatingObjectsIsClockwiseCommand;


        // 太線接続線の切り替え ------------------------

        /// <summary>
        /// 太線接続線の切り替え
        /// </summary>
        private ISchematicSwitchDoBoldDirectedNetCommand switchDoBoldDirectedNetCommand;


        // 斜線切り替え ------------------------

        /// <summary>
        /// 斜線切り替え
        /// </summary>
        private ISchematicSwitchItalicCommand switchItalicCommand;


        // ラインブロークンタイプ指定 --------------------------

        /// <summary>
        /// ラインブロークンタイプ指定
        /// </summary>
        private ISchematicSwitchLineBrokenTypeCommand switchLineBrokenTypeCommand;


        // ライン種別切り換え ------------------------

        /// <summary>
        /// ライン種別切り換え
        /// </summary>
        private ISchematicSwitchLineTypeCommand switchLineTypeCommand;


        // オブジェクトフィルタON/OFF切替え -------------------------

        /// <summary>
        /// オブジェクトフィルタON/OFF切替え
        /// </summary>
        private ISchematicSwitchObjectFilterEnableCommand switchObjectFilterEnableCommand;


        // スナップON/OFF切り替え -------------------------

        /// <summary>
        /// スナップON/OFF切り替え
        /// </summary>
        private ISchematicSwitchObjectSnapEnableCommand switchObjectSnapEnableCommand;


        // 代用置地表示を切り換え --------------------------

        /// <summary>
        /// 代用置地表示を切り換え
        /// </summary>
        private ISchematicSwitchSymbolAlternateCommand switchSymbolAlternateCommand;


        // 自動チェックがONになっているコンポーネントのバルーンの表示を切り替え -----------------------------------------

        /// <summary>
        /// 自動チェックがONになっているコンポーネントのバルーンの表示を切り替え
        /// </summary>
        private ISchematicSwitchVisibleBalloonOnDirectedComponentCommand switchVisibleBalloonOnDirectedComponentCommand;


        // ラベル表示切り換え ---------------------

        /// <summary>
        /// ラベル表示切り換え
        /// </summary>
        private ISchematicSwitchVisibleLabelCommand switchVisibleLabelCommand;


        // 未搭載マーク表示切替え ---------------------

        /// <summary>
        /// 未搭載マーク表示切替え
        /// </summary>
        private ISchematicSwitchVisibleNoMountMarkCommand switchVisibleNoMountMarkCommand;


        // ピン継点表示切替え ----------------------

        /// <summary>
        /// ピン継点表示切替え
        /// </summary>
        private ISchematicSwitchVisiblePinPointCommand switchVisiblePinPointCommand;


        // バリエーションマーク表示切り換え -------------------------

        /// <summary>
        /// バリエーションマーク表示切り換え
        /// </summary>
        private ISchematicSwitchVisibleVariationMarkCommand switchVisibleVariationMarkCommand;


        // 記号作成 ---------------------

        /// <summary>
        /// 記号作成
        /// </summary>
        private ISchematicSymbolCommand symbolCommand;


        // システム設定 ------------------------

        /// <summary>
        /// システム設定
        /// </summary>
        private ISchematicSystemSettingCommand systemSettingCommand;


        // テキスト作成 -------------------

        /// <summary>
        /// テキスト作成
        /// </summary>
        private ISchematicTextCommand textCommand;


        // タッチ --------------------

        /// <summary>
        /// 現在のマウスポインタ位置をクリックしたことをシミュレート
        /// </summary>
        private ISchematicTouchCommand touchCommand;


        // PCB方向変換 --------------------------

        /// <summary>
        /// PCB方向変換
        /// </summary>
        private ISchematicTransfarPCBDirectionCommand transfarPCBDirectionCommand;


        // 三角形 --------------------------

        /// <summary>
        /// 三角形作成
        /// </summary>
        private ISchematicTrianglePolygonCommand trianglePolygonCommand;


        // 元に戻す -----------------------

        /// <summary>
        /// 元に戻す
        /// </summary>
        private ISchematicUndoCommand undoCommand;


        // Ccm2アラート情報を更新 --------------------------

        /// <summary>
        /// Ccm2アラート情報を更新
        /// </summary>
        private ISchematicUpdateCcm2AlertsCommand updateCcm2AlertsCommand;


        // Ccm2状態情報を更新 ------------------------

        /// <summary>
        /// Ccm2状態情報を更新
        /// </summary>
        private ISchematicUpdateCcm2StatusCommand updateCcm2StatusCommand;


        // 全デバイスポートを更新 ---------------------------

        /// <summary>
        /// 全デバイスポートを更新
        /// </summary>
        private ISchematicUpdateDevicePortCommand updateDevicePortCommand;

        /// <summary>
        /// 全デバイスポートを更新
        /// </summary>
        private ISchematicUpdateDevicePortWithIDCommand updateDevicePortWithIDCommand;


        // ジャンプポートアドレス更新 -----------------------

        /// <summary>
        /// ジャンプポートアドレス更新
        /// </summary>
        private ISchematicUpdatePortAddressCommand updatePortAddressCommand;


        // 選択デバイスポートを更新 -------------------------

        /// <summary>
        /// 選択デバイスポートを更新
        /// </summary>
        private ISchematicUpdateSelectedDevicePortCommand updateSelectedDevicePortCommand;


        // CBM2アップロード ----------------------

        /// <summary>
        /// CBM2アップロード
        /// </summary>
        private ISchematicUploadCbm2BomCommand uploadCbm2BomCommand;


        // 拡大 --------------------

        /// <summary>
        /// 拡大
        /// </summary>
        private ISchematicZoomInCommand zoomInCommand;


        // 縮小 --------------------

        /// <summary>
        /// 縮小
        /// </summary>
        private ISchematicZoomOutCommand zoomOutCommand;
    }
}
