/*
 * Declares the contracts through which the application's managers and documents reach one another:
 * Gerber, board, panel and solid data cores, the project manager, the print managers, limit
 * checks, net-name logic and the workspace layout. IProjectManager is the hub, handing out sheet,
 * board and panel cores by path, identifier or string ID. The Gerber and board cores each expose a
 * data manager, a temporary data manager, an environment and a command manager, and board and
 * solid cores point back to their parent project. Many members return IDisposable section objects,
 * so a caller wraps a span of work in a using block and ends the section by disposing it.
 */
using Renrano.Data;
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.QualenixVisualize.Pcb3DAssembler;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using ErrorDataDictionary = Renrano.Data.ErrorDataDictionary;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Renrano.Data.Interface.RuleCheck;

namespace Renrano.Interface.Manager
{
    /// <summary>
    /// Exposes nothing but a read-only Section; IPCBDataCore hands one out through its DummyNet
    /// property.
    /// </summary>
    public interface IDummyNet
    {        
        IDummyNetSection Section { get; }
    }

    /// <summary>
    /// footprintの表裏のシルクに関する情報を切り替え
    /// </summary>
    public interface IFootprintTopBottomShapeSwitcher
    {
        /// <summary>
        /// ChangeLayer is told the target layer as an int, while Toggle receives only the
        /// footprint, so Toggle's target can only come from the footprint itself.
        /// </summary>
        void ChangeLayer(FootPrint footprint, int layer);
        void Toggle(FootPrint footprint);
    }
    /// <summary>
    /// Command surface of a Gerber core, reached through IGerberDataCore.CommandManager; commands
    /// are named by strings, and every sending member answers with a CommandResponse rather than a
    /// bare flag.
    /// </summary>
    public interface IGerberCommandManager
    {
        /// <summary>
        /// 「Gerber」コマンドを取得
        /// </summary>
        IGerberCommands Commands { get; }
        /// <summary>
        /// 編集場所タイプを取得
        /// </summary>
        EditType EditType { get; }
        /// <summary>
        /// 指定のコマンドを外部から発行する
        /// </summary>
        CommandResponse Send(string command);
        /// <summary>
        /// 指定のコマンドと引数を外部から発行する
        /// </summary>
        CommandResponse Send(string command, params object[] args);

        /// <summary>
        /// Takes only a command string, like Send(string), and returns the same CommandResponse
        /// type, so a caller handles its result the same way; CheckEnableCommand takes the same
        /// string and can be asked first.
        /// </summary>
        CommandResponse SendAtUnitConsideration(string command);
        /// <summary>
        /// 指定のコマンドを実行出来る状態かどうか判定
        /// </summary>
        bool CheckEnableCommand(string command);
    }

    /// <summary>
    /// Gerber document core that bundles a settable name and path, permanent and temporary data
    /// managers, an environment, a command manager, a string-typed ICatetaker and the active
    /// drawing document.
    /// </summary>
    public interface IGerberDataCore : IDataCoreBase, IDataCoreInfoBase
    {
        string DocumentName { get; set; }
        string DocumentPath { get; set; }

        /// <summary>
        /// Both managers are settable here, unlike IPCBDataCore, where TempDataManager is get-only.
        /// </summary>
        GerberDataManager DataManager { get; set; }
        GerberTempDataManager TempDataManager { get; set; }
        /// <summary>
        /// CommandManager, Catetaker and ActiveDocument are get-only, so a caller cannot swap them
        /// through this interface.
        /// </summary>
        IGerberCommandManager CommandManager { get; }
        ICatetaker<string> Catetaker { get; }

        GerberEnvironment Environment { get; set; }
        IGerberDrawingDocument ActiveDocument { get; }
    }

    /// <summary>
    /// Print manager for Gerber layers; because it is IDisposable, whoever creates it must dispose
    /// it once printing is done.
    /// </summary>
    public interface IGerberPrintManager : IDisposable
    {
        GerberEnvironment Environments { get; set; }
        IGerberDataCore DataCore { get; set; }
        PrinterSettingData PrinterSettingData { get; set; }

        /// <summary>
        /// GetSheets and SetSheets pass the whole ObservableCollection of GerberLayerInfo rather
        /// than single sheets, so a caller reads the list, changes it and hands it back in one
        /// call.
        /// </summary>
        ObservableCollection<GerberLayerInfo> GetSheets();
        void SetSheets(ObservableCollection<GerberLayerInfo> sheets);
        /// <summary>
        /// Takes the document name to publish under and reports the outcome only as a bool.
        /// </summary>
        bool PrintPublish(string documentName);
    }

    /// <summary>
    /// All four overloads return the same shape, pairs of a string and an IPCBDataCoreInfo; they
    /// differ only in the filters passed: an array of GetIncludeObjectsType, a dictionary of layer
    /// sets, both, or none. IPCBDataCore inherits this interface.
    /// </summary>
    public interface IGetablePanelIncludeObjects
    {
        /// <summary>
        /// The dictionary maps an int key to a HashSet of strings, so each key carries its names
        /// without duplicates.
        /// </summary>
        IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] types, Dictionary<int, HashSet<string>> layer_dictionary);
        IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(GetIncludeObjectsType[] types);
        IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects();
        IEnumerable<Pair<string, IPCBDataCoreInfo>> GetPanelIncludeObjects(Dictionary<int, HashSet<string>> layerDic);
    }

    /// <summary>
    /// 条件判定を行うクラスのインターフェース
    /// </summary>
    public interface ILimitObserver
    {
        /// <summary>
        /// Returns an IDisposable, so a caller brackets a span in a using block; disposing the
        /// object ends the section.
        /// </summary>
        IDisposable CreateSection_Off();
        void CheckTimer();
        void UpdateLimitState();
        /// <summary>
        /// isEscGeneral defaults to false, so the one-argument call shows the message with that
        /// flag off.
        /// </summary>
        void ShowMessage(string message, bool isEscGeneral = false);
        /// <summary>
        /// IsLimit is overloaded by owner and measure: a project or a board core, checked against a
        /// pin count or a core. The three-argument forms add a licence flag, pcbLicence with a
        /// project and schLicence with a board core.
        /// </summary>
        bool IsLimit(IProjectManager project, int pinCount);
        bool IsLimit(IProjectManager project, int pinCount, bool pcbLicence);
        bool IsLimit(IProjectManager project, IDataCoreInfo core);
        /// <summary>
        /// FixTempObjectsCheck comes in two forms: an IDataCore with a count plus a flag for
        /// whether temporary data is being created, and a board core with piCount alone.
        /// </summary>
        bool FixTempObjectsCheck(IDataCore window, int count, bool isCreateTempData);
        bool IsLimit(IPCBDataCore pcb, int pinCount);
        bool IsLimit(IPCBDataCore pcb, int pinCount, bool schLicence);
        bool IsLimit(IProjectManager project, IPCBDataCore core);
        bool FixTempObjectsCheck(IPCBDataCore window, int piCount);
        /// <summary>
        /// TransferCheck needs only the project and answers with a bool.
        /// </summary>
        bool TransferCheck(IProjectManager project);
        /// <summary>
        /// LayerCheck works on a board core and LayerCheck_IO on a project; both take a layer count
        /// and return a bool.
        /// </summary>
        bool LayerCheck(IPCBDataCore window, int layerCount);
        bool LayerCheck_IO(IProjectManager project, int layerCount);
    }

    /// <summary>
    /// ネット名ロジックのインタフェース
    /// </summary>
    public interface INetNameLogic
    {
        /// <summary>
        /// Takes Renrano.Data.AbstractData, not the Renrano.Data.PCB.AbstractData that
        /// IPCBDataCore.GetData returns, so board objects cannot be passed here.
        /// </summary>
        void Touch(Renrano.Data.AbstractData obj);
        bool CheckSameSigNetName(int id, string netName);
        /// <summary>
        /// Returns a disposable section; IProjectManager declares
        /// CreateSection_NetLogic_ExcludeCrossWirePoint with the same IDisposable shape.
        /// </summary>
        IDisposable CreateSection_ExcludeCrossWirePoint();

        /// <summary>
        /// IntelliRouteでシート内ネット名が重複した時に連番を付ける
        /// </summary>
        void CorrectNetNameDuplicatesInSheet();
        /// <summary>
        /// Returns an untyped object and option defaults to null, so a caller must cast the result
        /// to whatever it expects.
        /// </summary>
        object test(string option = null);

        // The net-name members that the schematic commands (064) call through IDataCore.NetNameLogic; NetNameLogic holds them.
        System.Collections.Generic.List<System.Collections.Generic.HashSet<Renrano.Data.AbstractData>> GroupNetObjectsByNetName(System.Collections.Generic.IEnumerable<Renrano.Data.AbstractData> objs);
        /// <summary>
        /// Another disposable section, bracketed with using in the same way as
        /// CreateSection_ExcludeCrossWirePoint.
        /// </summary>
        IDisposable CreateSection_CachedNetPoints();
        /// <summary>
        /// The pin is named by a string number on the given symbol, not by an integer index.
        /// </summary>
        Renrano.Data.Pin GetPinFromSymbol(Renrano.Data.Symbol sym, string no);
        void ResetTempObjectsNetNames();
    }

    /// <summary>
    /// Pairs each output target, the BoM view, schematics, board sheet and assembly, with two
    /// members: one lists the header names and one returns a header-to-row dictionary. Dictionary
    /// keys are unique, so each header appears at most once per result; IProjectManager inherits
    /// this interface.
    /// </summary>
    public interface IOblIfAttributeProvider
    {
        /// <summary>
        /// BoMビューのOBL IF属性ヘッダーのリストを取得する
        /// </summary>
        public IEnumerable<string> GetOblIfAttributeHeadersForBom();

        /// <summary>
        /// BoMビューのOBL IF属性ヘッダーと行のドクショナリを取得する
        /// </summary>
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForBom();

        /// <summary>
        /// 回路図の属性情報を出力するOBL IF属性ヘッダーのリストを取得する(商流情報以外)
        /// </summary>
        public IEnumerable<string> GetOblIfAttributeHeadersForSchematics();

        /// <summary>
        /// 回路図の属性情報を出力するOBL IF属性ヘッダーと行のドクショナリを取得する(商流情報以外)
        /// </summary>
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForSchematics();

        /// <summary>
        /// 基板情報の属性情報を出力するOBL IF属性ヘッダーのリストを取得する
        /// </summary>
        public IEnumerable<string> GetOblIfAttributeHeadersForBoardSheet();

        /// <summary>
        /// 基板情報の属性情報を出力するOBL IF属性ヘッダーと行のドクショナリを取得する
        /// </summary>
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForBoardSheet();

        /// <summary>
        /// 回路図の属性情報を出力するOBL IF属性ヘッダーのリストを取得する
        /// </summary>
        public IEnumerable<string> GetOblIfAttributeHeadersForAssembly();

        /// <summary>
        /// 回路図の属性情報を出力するOBL IF属性ヘッダーと行のドクショナリを取得する
        /// </summary>
        public Dictionary<string, string> GetOblIfAttributeHeaderAndRowForAssembly();

    }

    /// <summary>
    /// PCBドキュメントの機能を実現するインターフェース
    /// </summary>
    public interface IPCBDataCore : IDataCoreBase, IDataCoreInfoBase, 
        IPCBDataCoreInfo, IContainsObjects, ISheetName ,ISheetDate, IProvidableSearchDestSheet, 
        IGetablePanelIncludeObjects, IRuleCheckDataSource, IRuleCheckTargetSheet, IPanableCommand, IGetableBoardInfo,
        IBoardInfoProvider, INCDrillChart, ITargetLibraryProvider, ISameLibraryGateProvider
    {
        /// <summary>
        /// ドキュメントのパスを取得する
        /// </summary>
        string DocumentPath { get; set; }
        /// <summary>
        /// ドキュメント名を取得する
        /// </summary>
        string DoucmentName { get; set; }

        #region PCB独自のデータ編集インターフェース
        /// <summary>
        /// 基板データのデータベースにアクセスできる機能を提供するクラス
        /// </summary>
        PCBObjects DataManager { get; set; }
        /// <summary>
        /// 「基板データのデータベース」を仮データとしてアクセスできる機能を提供するクラス
        /// </summary>
        PCBTempDataManager TempDataManager { get; }
        /// <summary>
        /// 各動作時の編集環境クラスを管理するクラス
        /// </summary>
        PCBEnvironment Environment { get; set; }
        /// <summary>
        /// 書き出し情報を管理するクラス
        /// </summary>
        PCBEnvironment LibConfig { get; }

        /// <summary>
        /// 親プロジェクトを取得
        /// </summary>
        IProjectManager ParentProject { get; set; }
        #endregion

        /// <summary>
        /// 「PCB」コマンドを取得
        /// </summary>
        IPCBCommandManager CommandManager { get; }
        /// <summary>
        /// ドキュメントエディターを取得
        /// </summary>
        IPCBDrawingDocument ActiveDocument { get; }
        /// <summary>
        /// ドキュメントに紐づいたダミーネット情報とダミーネットのセクション情報へのアクセスクラス
        /// </summary>
        IDummyNet DummyNet { get; }

        /// <summary>
        /// footprintの表裏のシルクに関する情報を切り替え
        /// </summary>
        IFootprintTopBottomShapeSwitcher FootprintShapeSwitcher { get; }

        /// <summary>
        /// コマンドを一つのプロジェクト操作として記録
        /// </summary>
        IDisposable CreateSection_ProjectMultiEntryCommand();
        /// <summary>
        /// コマンドを一つのシート操作として記録
        /// </summary>
        IDisposable CreateSection_SheetMultiEntryCommand();

        /// <summary>
        /// 指定パスのソリッド同期イベントのセッションを開始する
        /// </summary>
        IDisposable CreateSection_LazyUpdateCache();

        /// <summary>
        /// 指定のコマンドを外部から発行する
        /// </summary>
        CommandResponse Send(string command);
        /// <summary>
        /// 指定のコマンドと引数を外部から発行する
        /// </summary>
        CommandResponse Send(string command, object[] args);

        /// <summary>
        /// NetMap and DesignRuleMap are get-only, so callers read through them but cannot replace
        /// them.
        /// </summary>
        NetMap NetMap { get; }
        DesignRuleMap DesignRuleMap { get; }
        /// <summary>
        /// Returns the screen area as a RectangleL, the counterpart of the PointL values taken by
        /// SetCursorToSnapPoint and SetOldPoint.
        /// </summary>
        RectangleL GetScreenArea();

        void SetCursorToSnapPoint(PointL pointDu);
        /// <summary>
        /// Pcbのパネルオブジェクトでは無い場合のみオブジェクトを取得（DataManageにTempが設定されていると想定）
        /// </summary>
        /// <param name="id">オブジェクトのID</param>
        /// <returns>ID一致するオブジェクト</returns>
        Renrano.Data.PCB.AbstractData GetData(int id);
        /// <summary>
        /// Pcbのパネルオブジェクトでは無い場合のみオブジェクトを取得
        /// </summary>
        /// <param name="id">オブジェクトのID</param>
        /// <param name="lookUpTemp">falseの場合TempDataを無視する</param>
        /// <returns>ID一致するオブジェクト</returns>
        Renrano.Data.PCB.AbstractData GetData(int id, bool lookUpTemp);

        void SetOldPoint(PointL logicPoint);

        /// <summary>
        /// InsertDataManagersでパネル参照時に参照データが外部参照じゃなかったときに実行
        /// </summary>
        void InitializeAsInnerPanelObjects();

        /// <summary>
        /// パネルを開く時にパネルの参照元の基板に更新チェックを行う
        /// </summary>
        /// <param name="checkOnly">チェックのみ</param>
        /// <returns>更新あり/なし</returns>
        bool CheckUpdateInPanel(bool checkOnly = false);
        /// <summary>
        /// Returns IPCBDataCoreInfo, which IPCBDataCore itself extends, so the result offers only
        /// the narrower set of members; viewPrint is the only switch a caller passes.
        /// </summary>
        IPCBDataCoreInfo GetCoreWithUnfoldedPanels(bool viewPrint);
        /// <summary>
        /// The three StateCondition&lt;bool&gt; members are get-only, so callers work with the
        /// StateCondition objects themselves and cannot assign new ones.
        /// </summary>
        StateCondition<bool> _disableRefreshState { get; }
        StateCondition<bool> DisableOptimizeViaStackState { get; }
        StateCondition<bool> DisableDeleteSinglePinNetState { get; }

        /// <summary>
        /// C# lets only the declaring class invoke an event, so the three Raise methods below, each
        /// taking a message string, are how other code fires these; subscribers receive them
        /// through ErrorEventDelegate.
        /// </summary>
        event ErrorEventDelegate OnlineDRCErrorEvent;
        event ErrorEventDelegate GeneralNotifyEvent;
        event ErrorEventDelegate GeneralNormalEvent;
        void RaiseOnlineDRCErrorEvent(string message);
        void RaiseGeneralNotifyEvent(string message);
        void RaiseGeneralNormalEvent(string message);
        void CheckFontInPCB();
        /// <summary>
        /// GetSummary returns a string, and IsCanExport answers with a bool.
        /// </summary>
        string GetSummary();
        bool IsCanExport();

        /// <summary>
        /// 指定したRoute（オリジナルデータ。テンポラリやスナップは渡さない）と接続しているRouteの一覧を取得
        /// </summary>
        /// <param name="seedObj">出発点のRoute</param>
        /// <param name="isIncNoneRouteObj">Routeとして認識できないオブジェクトを含んでいればtrue</param>
        /// <param name="isIncludeSelectedObj">seedObj自身も含めて取得する場合はtrue</param>
        /// <returns>接続関係のある全てのRoute</returns>
        List<Route> GetSeriesRoute(Route seedObj, out bool isIncNoneRouteObj, bool isIncludeSelectedObj = false);

        /// <summary>
        /// 指定したRouteと接続しているRouteのうち座標が一致するRouteを取得
        /// </summary>
        /// <param name="seedObj">出発点のRoute</param>
        /// <param name="cnctX">着点のX座標</param>
        /// <param name="cnctY">着点のY座標</param>
        /// <returns>座標が一致するRoute</returns>
        Route GetAdjRouteObj(Route seedObj, long cnctX, long cnctY);

        /// <summary>
        /// IsSkeleton is read-only and Materialize returns an IPCBDataCore, so a caller keeps the
        /// returned core rather than assuming this instance was changed.
        /// </summary>
        bool IsSkeleton { get; }
        /// <summary>
        /// SnapPcbImageFileModel has the same type that IProjectManager.AddSnapPCB and AddSnapPanel
        /// take, which ties these snapshot members to the cores those methods return.
        /// </summary>
        bool IsSnapShot { get; set; }
        DocumentChangedEventHandler SnapPcbActiveDocumentChangedEventHandler { get; set; }
        SchemaPcbImageFileModel SnapPcbImageFileModel { get; set; }
        bool IsSkipCheckPanelUpdate { get; }
        IPCBDataCore Materialize();
        void DataManagerMigration();
    }

    /// <summary>
    /// 基板書き出しを行うクラスのインターフェイス
    /// </summary>
    public interface IPCBPrintManager : IDisposable
    {
        /// <summary>
        /// シートを追加する
        /// </summary>
        void AddSheet(string sheetName, PCBObjects dm, ExportLayerSetting setting, IPCBDataCore core);
        /// <summary>
        /// すべてのシートを削除する
        /// </summary>
        void ClearSheet();
        /// <summary>
        /// 編集環境クラスを管理するクラス
        /// </summary>
        PCBEnvironment Environments { get; set; }
        /// <summary>
        /// 印刷設定を管理するクラス
        /// </summary>
        PrinterSettingData PrinterSettingData { get; set; }
        /// <summary>
        /// インデックスで指定したシートを取得する
        /// </summary>
        Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> GetSheet(int sheetIndex);
        /// <summary>
        /// 名前で指定したシートを取得する
        /// </summary>
        Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore> GetSheet(string sheetName);

        /// <summary>
        /// すべてのシートを取得する
        /// </summary>
        List<Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>> GetSheets();
        /// <summary>
        /// 印刷処理を実施する
        /// </summary>
        bool PrintPublish(string documentName);
    }

    /// <summary>
    /// パネルドキュメントの機能を実現するインターフェース
    /// </summary>
    public interface IPanelDataCore : IPCBDataCore,
        IPanelDataCoreInfo
    {
        (DateTime? published_at, string published_by_user_id)? GetOriginalModifiedAt(string project_path, string pcb_id);
        /// <summary>
        /// Keyed by a project path like GetOriginalModifiedAt. That method's result is a nullable
        /// tuple whose published_at is itself nullable, so a caller must handle both a missing
        /// tuple and a missing time.
        /// </summary>
        bool ExistOriginalProject(string project_path);
    }

    /// <summary>
    /// 取得したパネルオブジェクト毎に利用できる基板情報の配列と取得したPCBのDataCoreを取得するインターフェース
    /// </summary>
    public interface IPanelIncludeCores
    {
        /// <summary>
        /// Returns named (paneName, core) tuples, while GetCores below returns only the cores.
        /// </summary>
        public IEnumerable<(string paneName, IPCBDataCoreInfo core)> GetPaneNameAndCores();
        IEnumerable<IPCBDataCoreInfo> GetCores();
    }

    /// <summary>
    /// Adds board-specific 3D controls to ISolidDataCore. Layer opacity, visibility and colour are
    /// all addressed by layer number together with layer name, and a 3D body is added by file path
    /// but removed by its Pcb3dBodyEntityGroup.
    /// </summary>
    public interface IPcbSolidDataCore : ISolidDataCore
    {
        /// <summary>
        /// The callback here takes a bool, while ISolidDataCore's initialization callback takes
        /// bool?, so only initialization can report a null outcome; msg defaults to null.
        /// </summary>
        void RunRegenWithProgressDialog(Action<bool> loaded_callback, string msg = null);
        bool IsIdf { get; }
        void AddPcb3dBody(string file_path);
        void RemovePcb3dBody(Pcb3dBodyEntityGroup pcb_3d_body_entity_group);
        /// <summary>
        /// Opacity arrives as a double, and SetLayerColor takes its colour as a packed uint.
        /// </summary>
        void SetLayerOpacity(int layer_no, string layer_name, double transparence);
        void SetLayerVisible(int layer_no, string layer_name, bool visible);
        void SetLayerColor(int layer_no, string layer_name, uint color);
        /// <summary>
        /// Both colour-scheme methods report through a bool.
        /// </summary>
        bool ApplyDefaultLayerColors();
        bool ApplyPcbCoreLayerColors();
        void ShowMissingFilesWhenAny();
    }

    /// <summary>
    /// 印刷を行うクラスのインターフェイス
    /// </summary>
    public interface IPrintManager : IDisposable
    {
        /// <summary>
        /// シートを追加する
        /// </summary>
        void AddSheet(string sheetName, DataManager dm);
        /// <summary>
        /// すべてのシートを削除する
        /// </summary>
        void ClearSheet();
        /// <summary>
        /// 編集環境クラスを管理するクラス
        /// </summary>
        SchematicEnvironment Environments { get; set; }
        /// <summary>
        /// 無視対象レイヤーの一覧
        /// </summary>
        List<string> HideLayers { get; set; }
        /// <summary>
        /// 印刷設定を管理するクラス
        /// </summary>
        PrinterSettingData PrinterSettingData { get; set; }
        /// <summary>
        /// インデックスで指定したシートを取得する
        /// </summary>
        Pair<string, DataManager> GetSheet(int sheetIndex);
        /// <summary>
        /// 名前で指定したシートを取得する
        /// </summary>
        Pair<string, DataManager> GetSheet(string sheetName);
        /// <summary>
        /// すべてのシートを取得する
        /// </summary>
        List<Pair<string, DataManager>> GetSheets();
        /// <summary>
        /// 印刷処理を実施する
        /// </summary>
        bool PrintPublish();
    }

    /// <summary>
    /// Describes a project by two kind flags plus CpmCadProjectId, WorkSpaceId and ProjectName; the
    /// path comes from a method, not a property. IProjectEden uses this interface as the key type
    /// of its ProjectDictionary.
    /// </summary>
    public interface IProjectKey
    {
        /// <summary>
        /// The two flags are separate properties, so the interface itself does not rule out both or
        /// neither being true.
        /// </summary>
        bool IsCpmProject { get; }
        bool IsLocalProject { get; }
        /// <summary>
        /// CPMプロジェクトのID。ローカルプロジェクトの場合はnull
        /// </summary>
        int? CpmCadProjectId { get; }
        /// <summary>
        /// サブタイトル？
        /// </summary>
        string WorkSpaceId { get; }
        string ProjectName { get; }
        string GetProjectPath();
    }

    /// <summary>
    /// IProjectManager inherits this, so every project manager can produce an IProjectKey for
    /// itself.
    /// </summary>
    public interface IProjectKeyProvider
    {
        IProjectKey CreateProjectKey();
    }

    /// <summary>
    /// プロジェクトを管理するクラス
    /// </summary>
    public interface IProjectManager : IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID,IGetableProjectNode,
        IPanableToProjectCommand, IProjectKeyProvider, IOblIfAttributeProvider
    {
        /// <summary>
        /// プロジェクトの環境情報
        /// </summary>
        ProjectEnvironment ProjectEnvironment { get; set; }
        /// <summary>
        /// プロジェクトのパスを取得する
        /// </summary>
        string ProjectPath { get; }
        /// <summary>
        /// プロジェクトのフォルダパスを取得する
        /// </summary>
        string ProjectDictionary { get; }
        /// <summary>
        /// プロジェクトの仮プロジェクトかどうかを取得する
        /// </summary>
        bool IsTemp { get; set; }
        /// <summary>
        /// CPM対応プロジェクトかどうかを判定するクラス
        /// </summary>
        bool IsCPM { get; }
        /// <summary>
        /// 接続情報を管理するクラス
        /// </summary>
        ConnectionLineManager ConnectionLineManager { get; }
        /// <summary>
        /// プロジェクトウインドウの表示優先度を管理するクラス
        /// </summary>
        double ProjectWindow_ViewOrderPriority { get; set; }
        IEnumerable<string> SheetFullPaths { get; }
        /// <summary>
        /// 指定したパスに対応する回路図のIDataCoreを返す。ない場合はnull。
        /// </summary>
        /// <param name="sheetPath">プロジェクト名付きパス</param>
        IDataCore Sheet(string sheetPath);
        /// <summary>
        /// 指定したAbstractDataIdentifierに対応する回路図のIDataCoreを返す。ない場合はnull。
        /// </summary>
        IDataCore Sheet(AbstractDataIdentifier identifier);
        /// <summary>
        /// 指定したパスに対応する基板のIPCBDataCoreを返す。ない場合はnull。
        /// </summary>
        /// <param name="path">プロジェクト名付きパス</param>
        IPCBDataCore PCB(string path);
        /// <summary>
        /// 選択されている基板のIPCBDataCoreを返す。ない場合はnull。
        /// </summary>
        IPCBDataCore PCB();
        /// <summary>
        /// 指定したパスに対応するパネルのIPCBDataCoreを返す。ない場合はnull。
        /// </summary>
        /// <param name="path">プロジェクト名付きパス</param>
        IPanelDataCore Panel(string path);
        IPanelDataCore Panel();
        /// <summary>
        /// 指定したAbstractDataIdentifierに対応する基板/パネルのIPCBDataCoreを返す。ない場合はnull。
        /// </summary>
        IPCBDataCore PCB(AbstractDataIdentifier identifier);
        /// <summary>
        /// 指定したIDに対応する基板のIPCBDataCoreを返す。ない場合はnull。
        /// </summary>
        IPCBDataCore GetPCBById(string id);
        /// <summary>
        /// isDim2DrawObj defaults to false; unlike GetPCBById above, this returns an identifier,
        /// not a loaded core.
        /// </summary>
        PCBFileIdentifier GetPCBIdentifierByID(string id, bool isDim2DrawObj = false);

        /// <summary>
        /// Two views of the sheet cores; the second leaves device blocks out, so code that must
        /// visit every sheet uses Sheets.
        /// </summary>
        IEnumerable<IDataCore> Sheets { get; }
        IEnumerable<IDataCore> SheetsExcludingDeviceBlocks { get; }

        /// <summary>
        /// プロジェクトが編集状態になったことを通知する
        /// </summary>
        void RaiseProjectEditedEvent();
        /// <summary>
        /// Redeclaring ToString adds it to the contract, but any class already satisfies it through
        /// its object.ToString override or the inherited one.
        /// </summary>
        string ToString();
        /// <summary>
        /// GetFullPath maps an identifier to a path and GetIdentifier goes the other way from a
        /// string needle; GetParentIdentifier is typed to return a FolderIdentifier.
        /// </summary>
        string GetFullPath(AbstractDataIdentifier identifier);
        AbstractDataIdentifier GetIdentifier(string needle);
        FolderIdentifier GetParentIdentifier(AbstractDataIdentifier identifier);
        /// <summary>
        /// Returns object, so callers cast to the core type they expect.
        /// </summary>
        object GetCore(string needle);
        bool ContainsID(string id);
        bool ContainsPath(string path);
        /// <summary>
        /// The parameter is named fullPath, so pass the full path here, not a bare name.
        /// </summary>
        bool ContainsName(string fullPath);
        bool AddFolder(string folderFullPath);
        bool RemoveFolder(string folderFullPath);
        /// <summary>
        /// Cache members come in matching Delete and Update forms: all, one ObjectKey or several,
        /// and Update also accepts one path or many. Every one takes force, defaulting to false,
        /// and reports a bool.
        /// </summary>
        bool DeleteCacheALL(bool force = false);
        bool DeleteCache(ObjectKey key, bool force = false);
        bool DeleteCache(IEnumerable<ObjectKey> keys, bool force = false);
        bool UpdateCacheALL(bool force = false);
        bool UpdateCache(ObjectKey key, bool force = false);
        bool UpdateCache(string path, bool force = false);
        bool UpdateCache(IEnumerable<string> paths, bool force = false);

        /// <summary>
        /// 指定パスのソリッド同期イベントのセッションを開始する
        /// </summary>
        IDisposable CreateSection_LazyUpdateCache();
        /// <summary>
        /// writable defaults to false, so the plain call opens the section without that flag.
        /// </summary>
        IDisposable CreateSection_KeepAliveIOConnection(bool writable = false);
        IDisposable CreateSection_DisableRefresh();
        /// <summary>
        /// ImportCache draws either from another IProjectManager or from an IPartsIO, by ObjectKeys
        /// or, from a project, by sheet path; ExportCache goes the other way into an IPartsIO, with
        /// is_all_object alongside the key list.
        /// </summary>
        bool ImportCache(IProjectManager src_project, IEnumerable<ObjectKey> keys);
        bool ImportCache(IPartsIO src_io, IEnumerable<ObjectKey> keys);
        bool ImportCache(IProjectManager src_project, string sheet_path);
        void ExportCache(IPartsIO dst_io, bool is_all_object, IEnumerable<ObjectKey> keys);
        /// <summary>
        /// Apart from AddSettingAs, which takes a type instead of a save name, and the AddPCBAs
        /// overload below, each Add...As takes a source path, a save name and refreshId and returns
        /// a string. The board, sheet and panel forms also accept an edit_action, defaulting to
        /// null, typed to IPCBDataCoreInfo or IDataCoreInfo.
        /// </summary>
        string AddPCBAs(string path, string saveName, bool refreshId, Action<IPCBDataCoreInfo> edit_action = null);
        /// <summary>
        /// Unlike the Add...As family, these return the new core itself rather than a string.
        /// </summary>
        IPCBDataCore AddSnapPCB(SchemaPcbImageFileModel schema_pcb_file_model);
        IPanelDataCore AddSnapPanel(SchemaPcbImageFileModel schema_pcb_file_model);
        (IPCBDataCore core, FileIdentifier identifier) ClonePcbOrFileIdentifier(FileIdentifier base_identifier, bool is_new_pcb_objects);
        string AddSheetAs(string path, string saveName, bool refreshId, Action<IDataCoreInfo> edit_action = null);
        string AddFileAs(string path, string saveName, bool refreshId);
        string AddLinkAs(string path, string saveName, bool refreshId);
        string AddDirectoryLinkAs(string path, string saveName, bool refreshId);
        string AddTextAs(string path, string saveName, bool refreshId);
        string AddPanelAs(string path, string saveName, bool refreshId, Action<IPCBDataCoreInfo> edit_action = null);
        /// <summary>
        /// This overload drops refreshId and instead receives an existing IPCBDataCore and a
        /// DateTime.
        /// </summary>
        string AddPCBAs(string pcbPath, string saveName, DateTime modifiedAt, IPCBDataCore core, Action<IPCBDataCoreInfo> edit_action = null);
        string AddSettingAs(string path, string type, bool refreshId);
        /// <summary>
        /// The name helpers return strings a caller can pass as the saveName of the Add...As
        /// methods.
        /// </summary>
        string GetUniqeName(string name);
        string GetDefaultSheetName();
        string GetDefaultPcbName();
        string GetDefaultPanelName();
        bool RemoveSheet(string sheetFullPath);
        bool ContainsPCB(string pcbPath);
        /// <summary>
        /// Edit accepts either a path or an AbstractDataIdentifier, like the Sheet and PCB lookups.
        /// </summary>
        bool Edit(string path);
        bool Edit(AbstractDataIdentifier identifier);


        IDisposable CreateSection_NetLogic_ExcludeCrossWirePoint();
        /// <summary>
        /// Both calculators take force, defaulting to false, the same flag name the cache methods
        /// use.
        /// </summary>
        NetCalculator GetNetCalculator(bool force = false);
        INetLibraryCalculator GetNetLibraryCalculator(bool force = false);

        /// <summary>
        /// プロジェクトウインドウのUIを取得する
        /// </summary>
        IRenranoWindow ParentWindow { get; set; }
        /// <summary>
        /// プロジェクトの名前を取得する
        /// </summary>
        string ProjectName { get; }

        /// <summary>
        /// commandオブジェクトを実行する
        /// </summary>
        /// <param name="command">実行commandオブジェクト</param>
        bool Send(string command);

        /// <summary>
        /// プロジェクトのコマンドを取得する
        /// </summary>
        IProjectCommands Commands { get; }

        /// <summary>
        /// 編集環境クラスを管理するクラス
        /// </summary>
        SchematicEnvironment SchematicEnvironment { get; set; }
        /// <summary>
        /// ドキュメントを管理施設クラスのインターフェイス
        /// </summary>
        IDocumentManager DocumentManager { get; }

        /// <summary>
        /// ErrorDataDictionary resolves through the alias at the top of the file to
        /// Renrano.Data.ErrorDataDictionary, so another type of that name in the other imported
        /// namespaces cannot be picked up.
        /// </summary>
        ErrorDataDictionary ErrorDataDictionary { get; set; }
        ElefabEnvironment ElefabEnvironment { get; set; }

        /// <summary>
        /// 編集したときに発生するイベント
        /// </summary>
        event RoutedEventHandler ProjectEdited;
        /// <summary>
        /// プロジェクトを上書き保存する
        /// </summary>
        bool OverWriteProjectBone();
        /// <summary>
        /// 回路図ドキュメントを上書き保存する
        /// </summary>
        bool OverWriteAllSheets();
        /// <summary>
        /// ファイルを上書き保存する
        /// </summary>
        bool OverWriteAllFiles();
        /// <summary>
        /// すべてのデータを上書き保存する
        /// </summary>
        bool OverWriteNode(string path);
        /// <summary>
        /// 選択したバーションで保存する
        /// </summary>
        bool AllSave(string option);
        /// <summary>
        /// QCOMデータを書き出す
        /// </summary>
        IProjectManager ExportQcomFile(string path);
        /// <summary>
        /// 名前をつけて保存
        /// </summary>
        void ExportSaveAsQcomFile(string path);
        /// <summary>
        /// プロジェクト内の全オブジェクトに使用されている属性の名称リストを返します。
        /// </summary>
        /// <returns>属性の名称（属性値不問）</returns>
        string[] GetAttributesFromAll();
        /// <summary>
        /// プロジェクト内の全オブジェクトから指定した名称の属性値を抹消します。
        /// </summary>
        /// <param name="removes">抹消対象となる属性名</param>
        bool RemoveAttributeValueFromAll(params string[] removes);

        /// <summary>
        /// コマンドを一つのプロジェクト操作として記録
        /// </summary>
        IDisposable CreateSection_MultiEntryCommand();
        /// <summary>
        /// コマンドを空白の操作として記録
        /// </summary>
        IDisposable CreateSection_NoneEntryCommand();
        /// <summary>
        /// The returned IPrintManager is IDisposable, so the caller that creates it owns it and
        /// must dispose it.
        /// </summary>
        IPrintManager CreatePrintManagerAllSheets();

        /// <summary>
        /// AllMemoLayers yields MemoLayerSettingMemoLayers objects, while VisibleMemoLayers yields
        /// plain strings.
        /// </summary>
        IEnumerable<MemoLayerSettingMemoLayers> AllMemoLayers { get; }
        IEnumerable<string> VisibleMemoLayers { get; }

        /// <summary>
        /// ネットワーク上（ストレージサーバ）からプロジェクトを取得（pytourl -> key）
        ///  キーを検索して一致する場合は、エラーかそのキーを返す。
        ///  キーを検索して一致しない場合は、サーバ上のプロジェクトを取得
        ///  プロジェクトにpytourlを登録してキー保存
        /// </summary>
        bool? FetchNode(string path, string option);
        /// <summary>
        /// 開いているプロジェクトからサーバ上のプロジェクトの現在状態を上書きインポートする。
        /// solidの状態と開いているプロジェクトをチェックし、差分がある時は警告を表示
        /// </summary>
        IProjectManager HardReset();
        /// <summary>
        /// プロジェクトファイル（.qprojファイル、フォルダ両方を対象に）へソリッドを上書きインポートする。
        /// solidの状態と開いているプロジェクトをチェックし、差分がある時は警告を表示
        /// </summary>
        bool? HardReset(string path);


        /// <summary>
        /// 引数のProjectBoneに渡された引数で現在ネットワーク上にある最新バージョンにマージする。
        /// （主に同じIDが見つかった場合は時間が新しい方を採用するイメージ）
        /// </summary>
        bool? Merge(ProjectBone theirs, object option);

        /// <summary>
        /// サーバから pulls（取得）してきたプロジェクトファイル（キャッシュファイル) をプロジェクトファイル（.qprojなど）にする。
        /// </summary>
        bool? ExtractFullOptionFromProjectToCache();

        /// <summary>
        /// Like FetchNode, HardReset(string), Merge and ExtractFullOptionFromProjectToCache, this
        /// returns bool?, a three-valued result in which null is an outcome separate from true and
        /// false.
        /// </summary>
        bool? ExtractAllInstanceObjectsToCache(string option);

        /// <summary>
        /// Same bool? result, with output_path naming where the master objects go.
        /// </summary>
        bool? ExtractAllInstanceObjectsToMasterObjects(string option, string output_path);

        // Added (lead's decision, s4): members 087's ProjectManager implements explicitly.
        /// <summary>The board cores of the project's loaded boards.</summary>
        IEnumerable<IPCBDataCore> CompileParallelly();

        /// <summary>The panel cores of the project's loaded panels.</summary>
        IEnumerable<IPanelDataCore> GetParallelly();

        /// <summary>The sheet cores of the project's loaded sheets.</summary>
        IEnumerable<IDataCore> GetOrCompileParallelly();

        /// <summary>The cores of all loaded sheets.</summary>
        IEnumerable<IDataCore> CompileAll();

        /// <summary>Every board file of the open project.</summary>
        IEnumerable<ICpmFile> AllPcbFile { get; }

        /// <summary>Every panel file of the open project.</summary>
        IEnumerable<ICpmFile> AllPanelFile { get; }

        /// <summary>Every sheet, each followed by its device cores.</summary>
        IEnumerable<IDataCoreInfo> AllSheet();

        /// <summary>The symbols of all sheets whose library instance is the given one, with their sheet.</summary>
        IEnumerable<Pair<IDataCoreInfo, Renrano.Data.Symbol>> GetAllSymbolByInstanceID(string instanceID);

        /// <summary>
        /// Returns ids as strings, the same form that ContainsID and GetPCBById take.
        /// </summary>
        IEnumerable<string> GetAllObjectsIds();

        /// <summary>
        /// Receives both the new board core and the PCBFileIdentifier it belongs to.
        /// </summary>
        void InitalizePCB(IPCBDataCore newDataCore, PCBFileIdentifier identifier);

        /// <summary>
        /// Takes a panel core, not a plain board core.
        /// </summary>
        void ExtractObjectInPanel(IPanelDataCore panel);

        void ReLinkSchematicLibraries();

        /// <summary>
        /// Read-only here; nothing in this interface sets it.
        /// </summary>
        bool IsGhost { get; }     

        void RefreshNetCaluculatorCache();
        /// <summary>
        /// Another disposable section, ended by disposing the returned object.
        /// </summary>
        IDisposable CreateSection_DelayConvert();
        /// <summary>
        /// Reports the move only through a bool.
        /// </summary>
        bool Move(string path);

        string ProjectDirectryAndSheetName(string SheetName);

        /// <summary>
        /// プロジェクトで使用している子階層プロジェクトを含めたすべてのオブジェクトの絶対パスを返す
        /// </summary>
        IEnumerable<string> GetPathOfAllObjectsInUseTheProject(bool is_contains_link);
        /// <summary>
        /// silent defaults to false, so the plain call runs with that flag off.
        /// </summary>
        void FixCorruptedData(bool silent = false);
        /// <summary>
        /// The id parameter is optional and defaults to null. The result is an array of the same
        /// ICpmFile type that AllPcbFile and AllPanelFile yield as sequences.
        /// </summary>
        ICpmFile[] CreateCpmFiles(ICpmProjectId cpm_cad_project_id = null);
        /// <summary>
        /// Returns object, so callers must cast the result.
        /// </summary>
        object BuildCcmLink();
    }

    /// <summary>
    /// IPCBDataCore inherits this. It supplies sheet identity, a parent project id, the unit, a
    /// sheet address for a PointL position and the ISearchable objects offered to search.
    /// </summary>
    public interface IProvidableSearchDestSheet
    {
        string SheetName { get; }
        string SheetID { get; }
        string SheetPath { get; }
        string SearchSheetParentProjectID { get; }
        /// <summary>
        /// Turns a PointL position into a string address on the sheet.
        /// </summary>
        string GetSheetAddress(PointL point);
        IEnumerable<ISearchable> GetSearchables();
        string SheetUnit { get; }

    }

    /// <summary>
    /// Base of IPcbSolidDataCore. Like IGerberDataCore it carries a string-typed ICatetaker, and it
    /// also links to the parent project and parent board core and raises SceneControllerUpdated
    /// with a SceneControllerUpdateType.
    /// </summary>
    public interface ISolidDataCore : IDataCoreBase, IDataCoreInfoBase, IDisposable
    {
        /// <summary>
        /// The callback takes bool?, so it can receive a null outcome besides true and false; msg
        /// defaults to null.
        /// </summary>
        void RunInitializationWithProgressDialog(Action<bool?> loaded_callback, string msg = null);
        event Action<SceneControllerUpdateType> SceneControllerUpdated;
        ISolidCommandManager CommandManager { get; }
        string DocumentPath { get; }
        string DoucmentName { get; }
        IProjectManager ParentProject { get; }
        /// <summary>
        /// The parent board is offered both as a core and as a string id, the form that
        /// IProjectManager.GetPCBById takes.
        /// </summary>
        IPCBDataCore ParentPcbDataCore { get; }
        string PcbDataCoreId { get; }
        ICatetaker<string> Catetaker { get; }
        ISceneController SceneController { get; }
    }

    /// <summary>
    /// Docked panes, tool bars and saved workspaces are all addressed by string keys, so the same
    /// key must be used when a pane is shown, hidden, activated or deleted.
    /// </summary>
    public interface IWorkspaceManager
    {
        void InitializeWorkspace(FrameworkElement mainContent, IDocumentService documentService);

        void AddStatusBar(FrameworkElement statusBar);

        void AddDesignRuleBar(FrameworkElement statusBar);

        void AddTitleBar(FrameworkElement titleBar);

        void AddToolBarTray(DependencyObject view, string position);

        /// <summary>
        /// toFocus defaults to true, so the plain call also moves focus to the activated pane.
        /// </summary>
        void SetActiveDock(string key, bool toFocus = true);

        void SetVisible(string key, bool isVisible);
        bool GetVisible(string key);

        void AllToggleHide();

        void AllSetVisibility(bool visible);

        /// <summary>
        /// Receives a workspace key together with the list of keys that belong to it.
        /// </summary>
        void SetDefaultWorkspace(string key, List<string> keys);

        void AddNewToolBar(string key);

        void DeleteToolBar(string key);

        void SetVisibleToolBar(string key, bool isVisible);

        void SaveWorkSpace(string key);

        void DeleteWorkSpace(string key);

        /// <summary>
        /// Next, previous or a SwitchDirection value all move between open documents.
        /// </summary>
        void SelectNextDocument();
        void SelectPreviousDocument();
        void SwitchDocument(SwitchDirection direction);

        void RefleshDocumentView(IDocument document);

        /// <summary>
        /// ユーザーワークスペースの一覧を取得する
        /// </summary>
        List<string> GetUserWorkSpaceKeyList();

        /// <summary>
        /// Written as System.Windows.Size because System.Drawing is also imported and has its own
        /// Size, so the short name would be ambiguous.
        /// </summary>
        System.Windows.Size ReservedDocumentSize { get; }

        /// <summary>
        /// ドキュメントが表示されるコンテンツを取得
        /// </summary>
        ContentControl MainRoot { get; }
    }

    /// <summary>
    /// Values carried by ISolidDataCore.SceneControllerUpdated; by C# defaults Update is 0 and
    /// Regen is 1, so any code that stores the number depends on this order.
    /// </summary>
    public enum SceneControllerUpdateType
    {
        Update,
        Regen,
    }
}
