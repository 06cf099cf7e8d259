/*
 * Places symbols generated from the gates of one symbol group of a library into the current
 * schematic. The constructor picks the library: a project library found by instance ID if one is
 * usable, otherwise one created from the option path. Execute validates the library and builds a
 * gate and symbol pair for each chosen gate. DetailPartsCreate then links each symbol to its gate
 * and adds them to the temporary data. It arranges them outside the frame, commits them through
 * TempObjectFixCommand and selects the symbols that are new. On failure Execute returns false, and
 * GetFailedMessage holds the reason where one was set.
 */
using Renrano.Command.Helper;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Data.Manager;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Command.Schematic.DetailCommand
{
    /// <summary>
    /// ライブラリーシンボル作成コマンド
    /// </summary>
    public class CreateLibraryDetailCommand
    {
        /// <summary>
        /// Reference, visibility, active group, ID and path are read from the options only in the
        /// constructor. AddAllGate, AddGateNumberList, AddNewLibrary and the layout settings are
        /// read later, during Execute.
        /// </summary>
        private OptionContainer _option;
        /// <summary>
        /// Set in the constructor and checked by LibraryHelper.IsLibraryValid before any work in
        /// Execute.
        /// </summary>
        private ProjectHasLibrary _library;

        /// <summary>
        /// 参照先のIDataCore
        /// </summary>
        private IDataCore _core;

        /// <summary>
        /// コマンドモードマネージャ
        /// </summary>
        private DetailCommandModeManager _detail_manager;

        // 設定する参照名
        private string _reference;

        // 参照名を表示するかどうか
        private bool _referenceVisible;

        /// <summary>
        /// 現在アクティブなゲートグループ
        /// Nullの場合、先頭のシンボルグループを使う
        /// </summary>
        private string _activeSymbolGroupInstanceId;

        /// <summary>
        /// Filled by one of the two collection methods and read by DetailPartsCreate; if it is
        /// still empty after collection, Execute stops with the no-terminals message.
        /// </summary>
        private List<(LibraryHasGate gate, Symbol symbol)> _gates;
        /// <summary>
        /// Starts empty and is set only on the failure paths of Execute that assign a message.
        /// </summary>
        private string _failedMessage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core">コマンドが参照する文脈値</param>
        /// <param name="mgr">コマンドモードマネージャ</param>
        /// <param name="option">ライブラリシンボル生成オプション</param>
        public CreateLibraryDetailCommand(IDataCore core, DetailCommandModeManager mgr, OptionContainer option)
        {
            this._option = option;
            this._core = core;
            this._detail_manager = mgr;
            this._reference = this._option.Reference;
            this._referenceVisible = this._option.ReferenceVisible;
            this._activeSymbolGroupInstanceId = this._option.ActiveSymbolGroupInstanceId;

            // A library instance ID takes priority over the path, but only when the project lookup
            // returns an entry whose Library is not null.
            if (!this._option.LibraryInstanceID.IsEmpty())
            {
                var plib = this._core.ParentProject.GetProjectHasLibraryStrict(this._option.LibraryInstanceID);
                if (plib?.Library != null)
                {
                    this._library = plib;
                }
            }

            // Both construction paths leave an empty pair list and an empty message; this early
            // return only skips creating a library from the path.
            if (this._library != null)
            {
                this._gates = new List<(LibraryHasGate gate, Symbol symbol)>();
                this._failedMessage = string.Empty;
                return;
            }

            // Reached when no ID was given or the project had no usable library under that ID; the
            // option path is then used to create one.
            this._library = ProjectHasLibrary.Create(this._option.Path, true);
            this._gates = new List<(LibraryHasGate gate, Symbol symbol)>();
            this._failedMessage = string.Empty;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <returns>成功したか否か</returns>
        public bool Execute()
        {
            // An invalid library returns false without setting a message, so GetFailedMessage
            // stays empty in this case.
            if (LibraryHelper.IsLibraryValid(this._library) == false)
            {
                return false;
            }

            // With AddAllGate set, every gate of the chosen group is taken; otherwise only gates
            // whose GateNumber is in AddGateNumberList are taken. A failure in either method
            // produces the same generic error message.
            if (this._option.AddAllGate)
            {
                if (!this.CreateTempObjectsWithAddGatesToTempData())
                {
                    this._failedMessage = Renrano_.Message(System.LM.Message.Mes_NotifyError);
                    return false;
                }
            }
            else
            {
                if (!this.CreateTempObjectsWithAddGatesToTempDataWhenFew())
                {
                    this._failedMessage = Renrano_.Message(System.LM.Message.Mes_NotifyError);
                    return false;
                }
            }

            // Collection can succeed and still select nothing, for example a group with no gates
            // or a number list that matches no gate. That case gets the SymbolNoTerminals message
            // instead.
            if (!this._gates.Any())
            {
                this._failedMessage = Renrano_.Message(System.LM.Message.SymbolNoTerminals);
                return false;
            }

            // Placement starts only once at least one gate and symbol pair exists.
            this.DetailPartsCreate();

            //---コマンドモードを変更したことをエンジン、GUI側に通知
            this._core.SchematicEnvironment.Mode.OnPropertyChanged("AllModeProperties");

            return true;
        }

        public string GetFailedMessage()
        {
            return this._failedMessage;
        }

        private bool CreateTempObjectsWithAddGatesToTempData()
        {
            // ライブラリシンボルを生成するデータのTempDataManager
            var tempDataManager = this._core.TempDataManager;

            // ライブラリーシンボルを生成するデータのTempDataManagerをクリア
            tempDataManager.Clear();

            // The requested group is tried first, then the library's first group; if there is no
            // group at all, collection returns false.
            var selected_group = this._library.Library.GetLibraryHasSymbolGroup(this._activeSymbolGroupInstanceId) ?? this._library.Library.SymbolGroups.FirstOrDefault();

            if (selected_group == null)
            {
                return false;
            }

            foreach (var gate in selected_group.Gates)
            {
                // A null gate, or a gate that produces no symbol, stops the collection with false;
                // pairs added before the failure stay in the list.
                if (gate == null)
                {
                    return false;
                }

                var symbol = this._library.CreateSymbolFromGate(gate);
                if (symbol == null)
                {
                    return false;
                }

                this._gates.Add((gate, symbol));
            }

            // The chosen group is recorded as the library's active group only after every gate in
            // the loop has produced a symbol.
            this._library.Library.ActiveSymbolGroupInstanceID = selected_group.InstanceID;

            return true;
        }

        /// <summary>
        /// Works like the all-gates version except that gates are filtered by number.
        /// </summary>
        private bool CreateTempObjectsWithAddGatesToTempDataWhenFew()
        {
            // ライブラリシンボルを生成するデータのTempDataManager
            var tempDataManager = this._core.TempDataManager;

            // ライブラリーシンボルを生成するデータのTempDataManagerをクリア
            tempDataManager.Clear();

            var selected_group = this._library.Library.GetLibraryHasSymbolGroup(this._activeSymbolGroupInstanceId) ?? this._library.Library.SymbolGroups.FirstOrDefault();

            if (selected_group == null)
            {
                return false;
            }

            foreach (var gate in selected_group.Gates)
            {
                // Matching uses exact string membership in the list, and pairs keep group order.
                // For example, a list of "A" and "C" over gates A, B and C gives two pairs, A then
                // C.
                if (this._option.AddGateNumberList.Contains(gate.GateNumber))
                {
                    if (gate == null)
                    {
                        return false;
                    }

                    var symbol = this._library.CreateSymbolFromGate(gate);
                    if (symbol == null)
                    {
                        return false;
                    }

                    this._gates.Add((gate, symbol));
                }
            }

            this._library.Library.ActiveSymbolGroupInstanceID = selected_group.InstanceID;

            return true;
        }

        /// <summary>
        /// All steps run inside the three sections opened by the using statements, which close in
        /// reverse order after the new symbols have been selected.
        /// </summary>
        private CommandResult DetailPartsCreate()
        {
            // 選択状態を変更するときに配線の追加削除も反映させるために, 一時的にデータ更新を遅延させる
            using (this._core.CreateSection_LazyUpdateCache())
            using (this._core.CreateSection_SheetMultiEntryCommand())
            using (this._core.ParentProject.CreateSection_LazyLibrariesGC())
            {
                // この状態で存在するidを待避
                var ids = this._core.DataManager.Objects.SymbolIDs.ToArray();

                // LibraryからParts作成モードへ切ることになるとき一度コマンドをNoneにする
                this._detail_manager.SetCommandMode(DetailCmdExecuteType.NONE_SELECTED);

                // ライブラリシンボルの参照名を設定
                LibraryHelper.SetLibraryReference(this._core, this._library, this._reference, this._referenceVisible);

                // ライブラリシンボルのデフォルト属性を取得
                var defaultInnerAttribute = this._core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

                // 生成したライブラリシンボルを属性ボックスが移動中のコピー先として追加
                foreach (var t in this._gates)
                {
                    // ライブラリシンボルを生成元と関連付け
                    var from = t.gate;
                    var to = t.symbol;
                    // Each symbol is linked to its gate, and given the inner attribute setting,
                    // before it is added to the temporary data that the reference, ID and net
                    // steps below work on.
                    to.SetParentLibrary(from, false);
                    to.SetParentLibraryToInnerAttributes(defaultInnerAttribute);

                    // ライブラリシンボルを一時データに追加
                    this._core.TempDataManager.Objects.Add(to);
                }

                // ライブラリーシンボルを生成したライブラリをコピー先データに追加
                if (this._option.AddNewLibrary)
                {
                    // Only when AddNewLibrary is set does the library go with the temporary data,
                    // and only then are preview references made unique.
                    this._core.TempDataManager.ProjectHasLibraries.Add(this._library);

                    // プロジェクトに追加する前に一意のReference名を設定
                    SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(this._core);
                }

                // 一時データの各オブジェクトIDが他のデータと衝突していれば, 異なるIDを取る
                ResetInstanceIDToTempObjectsCommand.Instance.Execute(this._core.TempDataManager);

                // ネットを更新する
                ((NetNameLogic)this._core.NetNameLogic).ResetTempObjectsNetNames();

                //Symbolの大きさを引くためにこの時点で回転等せずに全て外枠の大きさを参照
                var frame_area = this._core.DataManager.Objects.Frame?.GetArea() ?? new RectangleLClass();
                // Both rectangles come from the document data before the temporary symbols are
                // committed; with no frame, a new RectangleLClass is used in place of the frame
                // area.
                var area = this._core.DataManager.GetMaximalArea();
                // Lays out the temporary symbols against those rectangles using the option's
                // four-way type, applying the row limit only when IsGateRowLimitEnabled is true.
                new AlignTempSymbols(this._core).ExecuteOutFrame(frame_area, (RectangleLClass)area, this._option.FourWayType, this._option.GateRowLimit, this._option.IsGateRowLimitEnabled);



                // 配線の吸着位置調整, テンポラリ配線の接続チェック
                TempObjectFixCommand.Instance().Execute(this._core);

                // The temporary data is emptied once the fix has run, so only the committed
                // symbols remain for the ID comparison that follows.
                this._core.TempDataManager.Clear();

                // The new symbols are found as the difference from the IDs saved at the start. For
                // example, IDs 1 and 2 before and 1, 2, 7 and 8 after select 7 and 8. This depends
                // on the snapshot being taken before TempObjectFixCommand runs.
                var result_ids = this._core.DataManager.Objects.SymbolIDs.ToArray().Except(ids).ToArray(); // ここから選択中にする

                ((ISchematicCommandsExpansion)this._core.CommandManager.Commands).SelectObjects.Exucecute(result_ids); // 生成したシンボルを自動選択状態にする
            }

            // Always SUCCESS here; failures before placement are reported by Execute's bool result
            // instead.
            return CommandResult.SUCCESS;
        }

        /// <summary>
        /// ライブラリーシンボル生成オプションを格納するコンテナ
        /// </summary>
        public class OptionContainer
        {
            /// <summary>
            /// 格納されたライブラリーシンボル群の印字位置合わせ方式
            /// </summary>
            public FourWayType FourWayType { get; set; }

            /// <summary>
            /// ライブラリーの配置を行数制限で折り返すかどうか
            /// </summary>
            public bool IsGateRowLimitEnabled { get; set; }

            /// <summary>
            /// 印字位置調整方式で折り返しを行う場合のゲートの行数制限
            /// </summary>
            public int GateRowLimit { get; set; }

            /// <summary>
            /// 対象ラブラリの全シンボルを対象にするかどうか
            /// </summary>
            public bool AddAllGate { get; set; }

            /// <summary>
            /// 新規にライブラリデータにするかどうか
            /// </summary>
            public bool AddNewLibrary { get; set; }

            /// <summary>
            /// 追加対象とするゲート番号のリスト
            /// </summary>
            public List<string> AddGateNumberList { get; private set; }

            /// <summary>
            /// ライブラリーファイルパス
            /// </summary>
            public string Path { get; set; }

            /// <summary>
            /// ライブラリインスタンスid
            /// </summary>
            public string LibraryInstanceID { get; set; }

            /// <summary>
            /// ライブラリーシンボル作成元となったライブラリ名。
            /// </summary>
            public string LibraryName { get; set; }

            /// <summary>
            /// 参照先文字列
            /// </summary>
            public string Reference { get; set; }

            /// <summary>
            /// その参照先文字列を表示するかどうか
            /// </summary>
            public bool ReferenceVisible { get; set; }

            /// <summary>
            /// アクティブにするシンボルグループのインスタンスID
            /// </summary>
            public string ActiveSymbolGroupInstanceId { get; set; }

            /// <summary>
            /// The list is created here and its setter is private, so callers add gate numbers
            /// through AddRangeTargetGates or the list itself rather than replacing it.
            /// </summary>
            public OptionContainer()
            {
                this.AddGateNumberList = new List<string>();
            }

            /// <summary>
            /// ゲート番号ストリングを渡してゲートを収める
            /// </summary>
            /// <param name="gate_numbers">ゲート番号</param>
            public void AddRangeTargetGates(List<string> gate_numbers)
            {
                // Appends without removing duplicates; duplicates make no difference because the
                // gate filter only checks membership.
                this.AddGateNumberList.AddRange(gate_numbers);
            }
        }
    }
}
