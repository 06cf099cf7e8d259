/*
 * Raises the arc-corner radius used when creating objects. It reads the mode setting that matches
 * the current command type, adds a fixed step to that setting's shared radius, and hands the new
 * value to the SetCreatingObjectsArcCornerRadius command. Execute sends parameterless calls to
 * ApplyArcCornerRadius. ExecuteAtUnitConsideration instead dispatches through the
 * IncreaseCreatingObjectsArcCornerRadius command of the command manager. Any parameter makes both
 * entry points decline without changing anything.
 */
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;

/// <summary>
/// 作成時の角丸半径を大きくする
/// </summary>
/// <remarks>R180</remarks>
sealed class ArcCornerRadiusCommand : OperationCommand
{
    /// <summary>
    /// 最大レベルを取得する
    /// </summary>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    /// <summary>
    /// パラメータの数を判定して、管理コマンドならtrueを返す
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// エントリー類を生成するか？
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析結果</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <remarks>
    /// EntryComand()とEntryView()のどちらが必要かを返す
    /// 使わなくなる予定
    /// </remarks>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        return CommandEntryType.EntryNone;   // 使わなくなる予定
    }

    /// <summary>
    /// PCB編集、エディットモード用実行メソッド
    /// </summary>
    /// <returns>実処理</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form is supported; any other count yields Fail before any setting
        // is read.
        if (anal.Parameters.Count == 0)
        {
            return ApplyArcCornerRadius(window, mgr);
        }
        else
        {
            return OperationResult.Fail;
        }
    }

    /// <summary>
    /// 名前を指定したコマンドを実行する
    /// </summary>
    /// <param name="window">PCBDataCore</param>
    /// <param name="anal">解析済みコマンド</param>
    /// <param name="mgr">DetailCommandModeManager</param>
    /// <returns>管理コマンドが見つかり、且つ実行されたならtrue</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int cnt = anal.Parameters.Count;

        // True is returned only after the managed command has been dispatched. With parameters
        // nothing runs and the caller gets false.
        if (cnt == 0)
        {
            // 作成時の角丸半径を大きくする
            window.CommandManager.Commands.IncreaseCreatingObjectsArcCornerRadius.Exucecute();

            return true;
        }

        return false;
    }

    #region IncreaseCreatingObjectsArcCornerRadiusProperty
    /// <summary>
    /// 作成時の角丸半径を大きくする
    /// </summary>
    public OperationResult ApplyArcCornerRadius(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Stays null until one of the two branches below picks a mode setting.
        AbstractModeSetting ms = null;

        var ct = window.CommandManager.CurrentType;
        // While a copper outline is being edited, the setting comes from the edited object, not
        // from the command type. The custom snap names the target ID, and that object's item type
        // selects the setting. If the object is not an AbstractVoid, DynamicCopper is used
        // instead.
        if (ct == PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE)
        {
            var snap = window.Environment.CustomSnap as EditCopperOutlineSnap;
            var dynamicCopper = window.DataManager.Objects[snap.TargetID] as AbstractVoid;
            ms = window.Environment.GetModeSetting(dynamicCopper == null ? PCBItemType.DynamicCopper : dynamicCopper.ItemType);
        }
        else
        {
            ms = window.Environment.GetModeSetting(window.CommandManager.CurrentType);
        }

        // With no mode setting there is no current radius to start from, so the command fails
        // before anything is changed.
        if (ms == null)
        {
            return OperationResult.Fail;
        }
        // The new radius is the current shared radius plus 100000000, so a shared radius of
        // 50000000 becomes 150000000. The value goes through the command manager rather than being
        // written to ms here.
        window.CommandManager.Commands.SetCreatingObjectsArcCornerRadius
            .Exucecute((ms.SharedArcCornerRadius + 100000000L));

        return OperationResult.Fail;
    }
    #endregion

    /// <summary>
    /// ToStringのオーバーライド
    /// </summary>
    /// <returns>検索しやすい任意の文字列</returns>
    public override string ToString()
    {
        return StringTable.GetString(62555);
    }
}
