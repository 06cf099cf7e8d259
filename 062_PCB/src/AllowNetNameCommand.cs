/*
 * Adds a net name to the allowed-net list of a RouteRestrictedArea or DrillRestrictedArea picked
 * by instance id. Execute and ExecuteAtUnitConsideration both accept exactly two parameters, an
 * int instance id and a net name. Execute calls AddAllowedNetName directly, while
 * ExecuteAtUnitConsideration re-issues the same pair through the command manager's
 * AddAllowdNetName command without any unit conversion. AddAllowedNetName checks that the id still
 * exists and skips a name already listed. It calls BeginMemorizing with the history before
 * changing the list, and finally triggers a Refresh.
 */
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;

/// <summary>
/// RouteRestrictedArea・DrillRestrictedAreaに設定可能なネット名を登録する詳細コマンド
/// </summary>
sealed class AllowNetNameCommand : OperationCommand
{
    /// <summary>
    /// 詳細コマンドの生成
    /// </summary>
    /// <param name="window">調査対象ドキュメントウィンドウ</param>
    /// <param name="anal">実行コマンド情報</param>
    /// <param name="mgr">コマンド実行状態の管理情報を所有する詳細コマンドモードマネージャ</param>
    /// <returns>コマンド処理結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the two-parameter form is accepted; any other count returns Failed.
        switch (anal.Parameters.Count)
        {
            case 2:

                //インスタンス値へ変換
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int instanceId, out string netName))
                {
                    // Values that cannot be converted to an int and a string end the case, so the
                    // method returns Failed.
                    break;
                }

                return AddAllowedNetName(window, instanceId, netName, mgr);

            default:
                break;
        }

        return OperationResult.Failed;
    }

    /// <summary>
    /// 単位を考慮したコマンドの実行
    /// </summary>
    /// <param name="window">単位を登録済み</param>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                //インスタンス値へ変換
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int instanceId, out string netName))
                {
                    break;
                }
                // The pair is passed on unchanged; returning true means only that the arguments
                // parsed and the command was issued.
                window.CommandManager.Commands.AddAllowdNetName.Exucecute(instanceId, netName);
                return true;
            default:
                break;
        }
        // False for any count other than two, or when the conversion failed.
        return false;
    }

    #region ユーザーコマンド

    /// <summary>
    /// RouteRestrictedAreaに設定可能なネット名を登録するコマンド
    /// </summary>
    /// <param name="window">調査対象ドキュメントウィンドウ</param>
    /// <param name="instanceId">ネット名を登録するを登録したいRRAのインスタンスID</param>
    /// <param name="netName">登録するネット名</param>
    /// <returns>コマンド処理結果</returns>
    public OperationResult AddAllowedNetName(IPCBDataCore window, int instanceId, string netName, DetailCommandModeManager mgr)
    {
        _ = mgr;
        // 削除済みインスタンスの場合は処理を終了
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(instanceId))
        {
            return OperationResult.Failed;
        }
        // The dictionary indexer is used only after the existence check above has confirmed the
        // id.
        var instance = window.DataManager.DataDictionary[instanceId];

        // ItemType selects the concrete class for the as casts below; an item of any other type
        // takes neither branch and goes straight to the refresh with its data unchanged.
        if (instance.ItemType.Equals(PCBItemType.RouteRestrictedArea) == true)
        {
            var rra = instance as Renrano.Data.PCB.RouteRestrictedArea;
            // A duplicate ends the method before BeginMemorizing, so nothing is recorded in the
            // history and no refresh is issued; for example, adding GND twice leaves a single GND
            // entry.
            if (rra.AllowedNetNames.Contains(netName))
            {
                // すでに存在しているなら何もしなくていい
                return OperationResult.Failed;
            }

            //変更前情報の記録
            rra.BeginMemorizing(window, window.History);
            // BeginMemorizing must run before this Add so that the state captured for the history
            // predates the new name.
            rra.AllowedNetNames.Add(netName);
        }
        else if (instance.ItemType.Equals(PCBItemType.DrillRestrictedArea))
        {
            var dra = instance as Renrano.Data.PCB.DrillRestrictedArea;

            if (dra.AllowedNetNames.Contains(netName))
            {
                // すでに存在しているなら何もしなくていい
                return OperationResult.Failed;
            }

            //変更前情報の記録
            dra.BeginMemorizing(window, window.History);
            // Follows the same order as the route branch: duplicate check, then BeginMemorizing,
            // then the Add.
            dra.AllowedNetNames.Add(netName);
        }

        //再描画
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Failed;
    }

    #endregion

    #region IOperationCommand メンバ

    /// <summary>
    /// 入出力カテゴリの設定
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>なし</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters, the only form Execute accepts, are categorised OnlyFootPrint; any other
        // count is Protected.
        if (anal.Parameters.Count == 2)
        {
            return CommandEntryType.OnlyFootPrint;
        }
        return CommandEntryType.Protected;
    }
    
    /// <summary>
    /// コマンド文字列の取得メソッド
    /// </summary>
    /// <returns>コマンド文字列</returns>
    public override string ToString() => Cmn.AddAllowdNetNameCmdString;

    /// <summary>
    /// コマンドの利用可能タイミング確認
    /// </summary>
    /// <param name="window">入出力</param>
    /// <param name="anal">入出力</param>
    /// <param name="mgr">入出力</param>
    /// <returns>なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <summary>
    /// ApplicationRoleで使用する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
