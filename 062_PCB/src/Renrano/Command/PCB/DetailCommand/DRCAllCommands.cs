/*
 * Five design-rule checks and one launcher for DRC or MRC runs on a board. Each check command
 * works the same way: Active looks up this command's own setting from the rule-check source, and
 * Check does nothing unless that setting is active. Otherwise Check casts the data source to
 * IPCBDataCore and writes errors into the board's shared ErrorDataDictionary. It returns true once
 * the error count reaches the design rule's ErrorLimit, so the caller can stop. The checks cover
 * missing teardrops on SMD pads and on vias, floating copper in fills, netlist differences between
 * project and board (ECO), and misaligned stacked vias. ExecuteDRCMRCCommand is a lazily created
 * singleton that shows the DRC settings dialog and then runs the DRC or MRC command that the
 * dialog returns.
 */
using Renrano.Interface;
using Renrano.Utility;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Command.RuleCheck.Interface;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.CompareDifference;
using DrcErrorConfig = Renrano.Data.PCB.DrcErrorConfig;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// SMDTDチェック
    /// </summary>
    public class DRCExistTearDropOfSMDCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCExistTearDropOfSMDCommand() : base() { }

        /// <summary>
        /// DRC有効チェック
        /// </summary>
        /// <returns>有効の場合true</returns>
        public bool Active(IRuleCheckSource source)
        {
            // The setting is looked up with this instance as the key, so each check command type
            // has its own enable flag and error type.
            return source.GetSetting(this).Active();
        }

        /// <summary>
        /// チェック実行
        /// </summary>
        /// <returns>エラー上限の場合true</returns>
        public bool Check(IRuleCheckSource source)
        {
            // An inactive check returns false, which means the error limit was not reached, so a
            // caller running several checks goes on to the next one.
            if (!Active(source)) return false;
            return ExecuteTearDropOfSMDDRCCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// SMDTDのDRCを実行
        /// </summary>
        /// <param name="p_DataCore">ドキュメントやメニューオブジェクトと紐づけした基板ウィンドウ</param>
        private bool ExecuteTearDropOfSMDDRCCheck(IRuleCheckDataSource p_DataCore, IRuleCheckSetting p_Setting)
        {
            IPCBDataCore window = p_DataCore as IPCBDataCore;

            // Errors go into the board's single dictionary, so DrcErrorCount also counts errors
            // written earlier on the same board by the other checks in this file.
            ErrorDataDictionary errors = window.DataManager.ErrorDataDictionary;//エラーデータの要
            ErrorType errortype = p_Setting.ToErrorType();

            //テアドロップ計算
            foreach (string netName in window.DataManager.Objects.NetObjects.Keys)
            {
                //ダミーネットかっ空ネットは除外する
                if (netName.IsDummyNetOrEmptyNet()) continue;

                //ダミーネットの場合は空文字
                string targetName;
                // Teardrops are computed for one net at a time. Only the second list of the
                // returned pair is read here: each entry holds a clearance type, a layer index and
                // a point, which become the error's layer and position.
                Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> addedTeardopList_diffPoints = TearDropCommand.CreateOrStackNetTearDrop(window, netName);

                targetName = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName;
                foreach (var diff in addedTeardopList_diffPoints.Type2)
                {
                    // The clearance type is reduced to its bit type, and only Smd2Line and Smd2Arc
                    // entries are reported. Via entries in the same list are left to the via
                    // teardrop check.
                    var type = diff.Type1.ToBitType();
                    if (type != PCBSameNetClearanceType.BitType.Smd2Line && type != PCBSameNetClearanceType.BitType.Smd2Arc) continue;

                    // Each matching entry gives one error tagged TearDropSmd, named after the net.
                    errors.AddDrcError(new DrcErrorConfig().SetType(errortype, DRCCheckType.TearDropSmd).SetLayer(diff.Type2).SetTarget(targetName).SetPoint(diff.Type3));
                    // The limit is tested after every add, so the check stops partway through a
                    // net. For example, with ErrorLimit 100 and 99 errors already stored, this add
                    // makes 100 and returns true at once.
                    if (window.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    /// <summary>
    /// ViaTDチェック
    /// </summary>
    public class DRCExistTearDropOfViaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCExistTearDropOfViaCommand() : base() { }

        /// <summary>
        /// DRC有効チェック
        /// </summary>
        /// <returns>有効の場合true</returns>
        public bool Active(IRuleCheckSource source)
        {
            return source.GetSetting(this).Active();
        }

        /// <summary>
        /// チェック実行
        /// </summary>
        /// <returns>エラー上限の場合true</returns>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            return ExecuteTearDropOfViaDRCCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// ViaTDのDRCを実行
        /// </summary>
        /// <param name="p_DataCore">ドキュメントやメニューオブジェクトと紐づけした基板ウィンドウ</param>
        private bool ExecuteTearDropOfViaDRCCheck(IRuleCheckDataSource p_DataCore, IRuleCheckSetting p_Setting)
        {
            IPCBDataCore window = p_DataCore as IPCBDataCore;

            ErrorDataDictionary errors = window.DataManager.ErrorDataDictionary;//エラーデータの要
            ErrorType errortype = p_Setting.ToErrorType();

            //テアドロップ計算
            foreach (string netName in window.DataManager.Objects.NetObjects.Keys)
            {
                //ダミーネットかっ空ネットは除外する
                if (netName.IsDummyNetOrEmptyNet()) continue;

                //ダミーネットの場合は空文字
                string targetName;
                // This is the same per-net teardrop computation as the SMD check. This loop keeps
                // only the entries that the SMD check skips as vias.
                Pair<List<AbstractData>, List<Pair<PCBSameNetClearanceType, int, PointL>>> addedTeardopList_diffPoints = TearDropCommand.CreateOrStackNetTearDrop(window, netName);

                targetName = netName.IsDummyNetOrEmptyNet() ? string.Empty : netName;
                foreach (var diff in addedTeardopList_diffPoints.Type2)
                {
                    // The clearance type is compared directly with Via, without the bit-type
                    // mapping used for SMD entries.
                    if (diff.Type1 != PCBSameNetClearanceType.Via) continue;

                    errors.AddDrcError(new DrcErrorConfig().SetType(errortype, DRCCheckType.TearDropVia).SetLayer(diff.Type2).SetTarget(targetName).SetPoint(diff.Type3));
                    // This is the same early stop as the SMD check: true once the shared count
                    // reaches ErrorLimit.
                    if (window.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 遊離銅箔検出コマンド
    /// </summary>
    public class DRCFloatingCopperCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCFloatingCopperCommand() : base() { }

        /// <summary>
        /// DRC有効チェック
        /// </summary>
        /// <returns>有効の場合true</returns>
        public bool Active(IRuleCheckSource source)
        {
            return source.GetSetting(this).Active();
        }

        /// <summary>
        /// チェック実行
        /// </summary>
        /// <returns>エラー上限の場合true</returns>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            return FloatingCopperDRCCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// 遊離銅箔検出
        /// </summary>
        private bool FloatingCopperDRCCheck(IRuleCheckDataSource p_DataCore, IRuleCheckSetting p_Setting)
        {
            IPCBDataCore window = p_DataCore as IPCBDataCore;

            ErrorDataDictionary errors = window.DataManager.ErrorDataDictionary;//エラーデータの要
            ErrorType errortype = p_Setting.ToErrorType();

            // The using block ends the clearance cache scope on every exit, including the early
            // returns when the limit is reached.
            using (ClearanceCache.EnterCacheScope())
            {
                foreach (int copperID in window.DataManager.Objects.AllDynamicCopperIDs)
                {
                    // The cast assumes every ID in AllDynamicCopperIDs resolves to a
                    // DynamicCopper.
                    DynamicCopper fillingCopper = window.DataManager.Objects[copperID] as DynamicCopper;

                    // Old-format fills are searched by ID and yield single floating copper
                    // objects. New-format fills yield isolated groups, so one error is written per
                    // group rather than per shape.
                    if (fillingCopper.IsOldVersion())
                    {
                        //旧形式のフィル情報を持っている
                        foreach (int floatingCopperID in PourToCopperCommand.Instance.FindUnConnectedCopper_Old(window, fillingCopper.ID))
                        {
                            // Layer and net name come from the fill itself, and the error point is
                            // the centre of the floating object found by its ID.
                            errors.AddDrcError(new DrcErrorConfig().SetType(errortype, DRCCheckType.FloatingCopper).SetLayer(fillingCopper.Layer).SetTarget(fillingCopper.SharedDisplayNetName)
                                        .SetPoint(window.DataManager.Objects[floatingCopperID].CenterPoint()));
                            if (window.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount)
                            {
                                return true;
                            }
                        }
                    }
                    else
                    {
                        //新しいフィル情報を持っている
                        foreach (var floatingCopperGroup in PourToCopperCommand.Instance.FindIsolatedCopperGroups(window, fillingCopper.ID))
                        {
                            // The group is located at the centre of its first filling shape;
                            // First() needs every returned group to have at least one shape.
                            errors.AddDrcError(new DrcErrorConfig().SetType(errortype, DRCCheckType.FloatingCopper).SetLayer(fillingCopper.Layer).SetTarget(fillingCopper.SharedDisplayNetName)
                                        .SetPoint(floatingCopperGroup.FillingShapes.First().CenterPoint()));
                            if (window.Environment.DesignRule.Check.Options.ErrorLimit <= errors.DrcErrorCount)
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }
    }

    /// <summary>
    /// ECO(更新比較)コマンド
    /// </summary>
    public class DRCEcoCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCEcoCommand() : base() { }

        /// <summary>
        /// DRC有効チェック
        /// </summary>
        /// <returns>有効の場合true</returns>
        public bool Active(IRuleCheckSource source)
        {
            return source.GetSetting(this).Active();
        }

        /// <summary>
        /// チェック実行
        /// </summary>
        /// <returns>エラー上限の場合true</returns>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            return ExecuteEcoDRCCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// 更新比較DRCチェック実行
        /// </summary>
        private bool ExecuteEcoDRCCheck(IRuleCheckDataSource p_DataCore, IRuleCheckSetting p_Setting)
        {
            IPCBDataCore window = p_DataCore as IPCBDataCore;

            ErrorDataDictionary errors = window.DataManager.ErrorDataDictionary;//エラーデータの要
            // Every ECO failure path below writes the same single error through WriteEcoErrors, so
            // at most one ECO error is added per run.
            ErrorType errortype = p_Setting.ToErrorType();

            // 回路CにECOしている回路図シートがない場合は処理を抜ける
            if (window.ParentProject == null) return false;

            // When the enforced SOLDAFEN command returns false, the comparison is skipped and the board
            // is reported as differing outright.
            if (ExecuteEcoIgnoreCheck(window.ParentProject))
            {
                // エラー書き込み
                return WriteEcoErrors(window, errors, errortype);
            }

            // 全項目ECOチェックの場合は従来の回路構築ロジックでECOチェックを実施して終了する
            List<FailedToECOItem> failedToECOItems = new List<FailedToECOItem>();
            // A project without sheets gives nothing to compare, so no ECO error is written.
            int sheetCount = window.ParentProject.Sheets().Count();
            if(sheetCount == 0) return false;
            // The same failedToECOItems list is filled through ref by the project netlist and then
            // passed to the board netlist, so items from both sides end up in one list.
            Netlist netlistFromRequirement = window.ParentProject.GetNetCalculator().CreateNetlist(ref failedToECOItems);
            Netlist netlistFromCircuit = Netlist.FromPCB((IPCBDataCoreInfo)window, true, failedToECOItems);
            // Any failed item counts as a mismatch, and the netlist comparison is skipped.
            if (failedToECOItems.Count > 0)
            {
                // エラー書き込み
                return WriteEcoErrors(window, errors, errortype);
            }

            // A netlist that could not be built on either side is also reported as a mismatch.
            if (netlistFromRequirement == null || netlistFromCircuit == null)
            {
                // 1件でもあったらエラー
                return WriteEcoErrors(window, errors, errortype);
            }

            // The board netlist is Current and the project netlist is Other. Pin swaps are not
            // considered, so swapped pins count as a difference. Bottom footprints are forced
            // unused when the library setting disables them. Any returned difference triggers the
            // error.
            if (new CompareDifference()
            {
                CurrentNetlist = netlistFromCircuit,
                OtherNetlist = netlistFromRequirement,
                IsSilence = false,
                NotApplys = new List<AbstractNetlistDifference>(),
                ConsiderPinSwap = false,
                ForceUnuseBottomFootprint = !window.Environment.PCBLibrarySetting.EnableBottomFootprint
            }.Compare().Count > 0)
            {
                // 1件でもあったらエラー
                return WriteEcoErrors(window, errors, errortype);
            }

            // The netlists match, so no error is added and the limit cannot have been reached.
            return false;
        }

        /// <summary>
        /// ECOエラー書き込み
        /// </summary>
        private static bool WriteEcoErrors(IPCBDataCore p_DataCore, ErrorDataDictionary p_ErrorDataDictionary, ErrorType p_ErrorType)
        {
            // The error has a target made of a string-table text and the document name, but no
            // layer or point. It stands for the whole board, whatever the number of differences.
            p_ErrorDataDictionary.AddDrcError(new DrcErrorConfig().SetType(p_ErrorType,
                    DRCCheckType.Eco).SetTarget(StringTable.GetString(74155), p_DataCore.DoucmentName));
            // This uses the same limit rule as the other checks; the return value is passed
            // straight back from Check.
            return p_DataCore.Environment.DesignRule.Check.Options.ErrorLimit <= p_ErrorDataDictionary.DrcErrorCount;
        }

        /// <summary>
        /// 無視する要素が指定されているか
        /// </summary>
        private bool ExecuteEcoIgnoreCheck(IProjectManager p_Project)
        {
            // The result is inverted: true here means the enforced SOLDAFEN command did not succeed.
            return !p_Project.Commands.EnforcedSoldafen.Exucecute(true, true);
        }
    }

    /// <summary>
    /// スタックビアチェックコマンド
    /// </summary>
    public class DRCStackViaCommand : RuleCheckCommandBase, IRuleCheckCommand, IRuleCheckSettingType
    {
        internal DRCStackViaCommand() : base() { }

        /// <summary>
        /// DRC有効チェック
        /// </summary>
        /// <returns>有効の場合true</returns>
        public bool Active(IRuleCheckSource source)
        {
            return source.GetSetting(this).Active();
        }

        /// <summary>
        /// チェック実行
        /// </summary>
        /// <returns>エラー上限の場合true</returns>
        public bool Check(IRuleCheckSource source)
        {
            if (!Active(source)) return false;
            return ExecuteStackViaDRCCheck(source.DataSource, source.GetSetting(this));
        }

        /// <summary>
        /// スタックビアチェック実行
        /// </summary>
        private bool ExecuteStackViaDRCCheck(IRuleCheckDataSource p_DataCore, IRuleCheckSetting p_Setting)
        {
            IPCBDataCore window = p_DataCore as IPCBDataCore;
            // Besides the command's own Active setting, the design rule's StackVia.Enable must
            // also be on, or the check ends without errors.
            var stackViaRule = window.Environment.DesignRule.StackVia;

            if (!stackViaRule.Enable) return false;

            // Disposing the navigator at the end of the using block also covers the early return
            // when the limit is hit.
            using (var navigator = ProgressNavigator.CreateNavigator())
            {
                // alreadyIDs holds stacks that have already been the outer stack, so each pair is
                // checked once. For example, for stacks 1 and 2 that hit each other, the pair is
                // checked while 1 is outer; when 2 is outer, 1 is skipped.
                HashSet<int> alreadyIDs = new HashSet<int>();

                foreach (var id in window.DataManager.Objects.AllViaStackIDs)
                {
                    var viaStack = window.DataManager.Objects[id];
                    // IDs that no longer resolve to an object are skipped without an error.
                    if (viaStack == null) continue;

                    //アクティブビアスタックから交点があるビアスタック一覧（重複なし）
                    foreach (var targetViaStack in window.StackViaMap.GetHitCheckToTargetStackVias(viaStack))
                    {
                        // A stack always hits itself, so the self-pair is excluded.
                        if (targetViaStack.ID == viaStack.ID) continue;
                        if (alreadyIDs.Contains(targetViaStack.ID)) continue;

                        //DRCスキップ対象
                        if (!window.StackViaMap.IsMisalignmentAllowableStackVia(viaStack, targetViaStack)) continue;

                        //位置ずれが起こるか
                        if (!window.StackViaMap.IsMisalignedStackVia(viaStack, targetViaStack)) continue;

                        //エラー！（レイヤー、マニュアルで指定した間隔）
                        if (WriteStackViaDrcError(window, viaStack, targetViaStack, window.StackViaMap.GetCrossLayer(viaStack, targetViaStack), window.StackViaMap.GetMisalignedStackVia(viaStack, targetViaStack), stackViaRule.AllowableValue)) return true;
                    }
                    // The ID is recorded only after all its partners were checked, and not when
                    // the loop exits early.
                    alreadyIDs.Add(id);
                }
            }

            return false;
        }

        /// <summary>
        /// スタックビアチェックエラー書き込み
        /// </summary>
        private bool WriteStackViaDrcError(IPCBDataCore window, AbstractData target, AbstractData targetSub, int crossLayer, long measuredvalue, long settingValue)
        {
            // The error type comes from the design rule's StackVia check setting, not from the
            // setting passed to Check.
            var errorType = window.Environment.DesignRule.Check.StackVia.ErrorType.ToErrorType();
            var errors = window.DataManager.ErrorDataDictionary;

            // Both stack names are formatted in the board's current display unit.
            var u = window.Environment.Unit.ToUnitType();
            string execName = target.ViewName(u, true);
            string execsubName = targetSub.ViewName(u, true);

            //生成点は2点の中点、始点終点は考慮しない
            PointL calcPoint = new PointL((target.SharedPointX + targetSub.SharedPointX) / 2, (target.SharedPointY + targetSub.SharedPointY) / 2);

            var config = new DrcErrorConfig()
                                    .SetType(errorType, DRCCheckType.StackVia)
                                    .SetLayer(crossLayer)
                                    .SetTarget(execName, execsubName)
                                    .Setmeasuredvalue(measuredvalue)
                                    .SetSettingValue(settingValue)
                                    .SetPoint(calcPoint);

            errors.AddDrcError(config);
            // The test is the same as `ErrorLimit <= DrcErrorCount` used by the other checks.
            return errors.DrcErrorCount >= window.Environment.DesignRule.Check.Options.ErrorLimit;
        }
    }

    /// <summary>
    /// DRC実行コマンド
    /// </summary>
    public class ExecuteDRCMRCCommand
    {
        /// <summary>
        /// Created on the first read of Instance and then reused for every later call.
        /// </summary>
        static ExecuteDRCMRCCommand s_Instance;
        private ExecuteDRCMRCCommand() { }

        public static ExecuteDRCMRCCommand Instance
        {
            get
            {
                if (s_Instance == null) s_Instance = new ExecuteDRCMRCCommand();
                return s_Instance;
            }
        }

        /// <summary>
        /// Nothing runs for footprint editor documents, or when CheckUpdateInPanel(true) returns
        /// false.
        /// </summary>
        public void Execute(IPCBDataCore window, PCBDRCSettingDialog_DrcMrcExecType type)
        {
            //フットプリントエディタから使用されている場合は終了
            if (window.ActiveDocument.DocumentType.Equals(EditType.FootPrint))
                return;

            //パネライズされている場合は終了
            if (window.CheckUpdateInPanel(true) == false)
                return;

            // The dialog is disposed when the using block ends, whether the user ran a check or
            // cancelled.
            using (var dialog = RenranoModule.UIDialog.CreatePCBDRCSettingDialog(window, type))  //ダイアログ
            {
                //ダイアログを表示して、キャンセルが押されたら終了
                if (!dialog.ShowDialog().GetValueOrDefault()) return;

                //チェックを実行
                switch (dialog.ExecType)
                {
                    case PCBDRCSettingDialog_DrcMrcExecType.DRC:
                        // PCBTester.COUNT is reset to zero only before a DRC run, not before MRC.
                        PCBTester.COUNT = 0;
                        // Both branches pass false to Exucecute, then activate the same palette
                        // from the string table.
                        window.CommandManager.Commands.DRC.Exucecute(false);
                        window.ParentWindow.ActivatePalette(StringTable.GetString(74131), true);
                        break;
                    case PCBDRCSettingDialog_DrcMrcExecType.MRC:
                        window.CommandManager.Commands.MRC.Exucecute(false);
                        window.ParentWindow.ActivatePalette(StringTable.GetString(74131), true);
                        break;
                }

                // The document is marked dirty after any confirmed dialog, including when neither
                // case ran.
                if (window.IsDirty == false) window.IsDirty = true;
            }
        }
    }
}
