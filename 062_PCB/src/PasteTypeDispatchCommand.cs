/*
 * Re-runs the placement command that matches the kind of object currently being placed, chosen
 * from the bit type of the mode manager's current execute type. Execute accepts only a
 * parameterless call and hands it to DispatchByPasteType, which picks one of twelve placement
 * commands and executes it through the window's command manager. No memento is requested, and the
 * dispatch always returns FAILED, leaving any state change to the command it started.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Creating...中の配置種類に応じた配置コマンドの再実行。
/// </summary>
internal sealed class PasteTypeDispatchCommand : OperationCommand
{
    /// <summary>
    /// コマンドの実行。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="anal">コマンド解析クラス</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal,
            DetailCommandModeManager mgr)
    {
        // A call with parameters fails without dispatching anything.
        if (anal.Parameters.Count == 0)
        {
            return DispatchByPasteType(window, mgr);
        }
        else
        {
            return OperationResult.FAILED;
        }
    }

    /// <summary>
    /// ユーザへの単位考慮を含めた実行
    /// </summary>
    /// <param name="window">対象PCBDataCore</param>
    /// <param name="anal">解析済みCommandAnalyzer</param>
    /// <param name="mgr">モードマネージャ</param>
    /// <returns>実行した場合はtrue一致しなかった場合はfalse</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the zero-parameter form is acted on; other counts return false without executing
        // anything.
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RetypeText.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// 現在の配置種類に応じた配置コマンドを実行する。
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="mgr">コマンドモードマネージャ</param>
    /// <returns>操作結果</returns>
    public OperationResult DispatchByPasteType(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // ToBitType reduces the current type to a bit type that selects the command; for example
        // TEXT starts the Text command and VIA_STACK starts ViaStack. Any bit type without a case
        // here falls through and runs nothing.
        switch (mgr.CurrentType.ToBitType())
        {
            case PCBDetailCmdExecuteType.BitType.TEXT:
                window.CommandManager.Commands.Text.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.ATTRIBUTE_TEXT:
                window.CommandManager.Commands.CreateAttributeText.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.IMAGE:
                window.CommandManager.Commands.Image.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.LIBRARY:
                window.CommandManager.Commands.Library.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.FOOTPRINT:
                window.CommandManager.Commands.FootPrint.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.IPC_FOOTPRINT:
                window.CommandManager.Commands.IPCFootPrint.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.PADSTACK:
                window.CommandManager.Commands.PadStack.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.COPPER:
                window.CommandManager.Commands.Copper.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.RECTANGLE_COPPER:
                window.CommandManager.Commands.RectangleCopper.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.CIRCLE_COPPER:
                window.CommandManager.Commands.CircleCopper.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.VIA_STACK:
                window.CommandManager.Commands.ViaStack.Exucecute();
                break;
            case PCBDetailCmdExecuteType.BitType.ARROW_TEXT:
                window.CommandManager.Commands.ArrowText.Exucecute();
                break;
        }
        // The result is FAILED whichever command was started, and also when none was.
        return OperationResult.FAILED;
    }

    /// <summary>
    /// オプションを指定する入力入口かどうか
    /// </summary>
    /// <param name="window">対象のPCBDataCore</param>
    /// <param name="anal">コマンド解析クラス</param>
    /// <param name="mgr">モードマネージャ</param>
    /// <returns>Memento処理の要否</returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Memento storage is never requested by this entry, regardless of parameters.
        return CommandEntryType.DO_NOT_STORE;
    }

    /// <summary>
    /// ToString
    /// </summary>
    /// <returns>コマンド名</returns>
    public override string ToString()
    {
        return StringTable.GetString(60281);
    }

    /// <summary>
    /// 指定なし
    /// </summary>
    /// <returns>指定なし</returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled exactly when EqualsAny() on the current mode's execute type returns false.
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    #region ## Properties ##

    /// <summary>
    /// 制限レベル
    /// </summary>
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    #endregion

}
