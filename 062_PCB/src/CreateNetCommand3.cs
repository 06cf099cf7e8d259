/*
 * Puts the PCB editor into net-creation mode when the command arrives with no parameters. Execute
 * performs the mode switch directly, while ExecuteAtUnitConsideration dispatches the same request
 * through the Net entry of the command manager. Any parameter count other than zero fails on both
 * paths.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// Netコマンドを表します。
/// </summary>
internal sealed class CreateNetCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,CommandAnalyzer anal,DetailCommandModeManager mgr)
    {
        // Only the parameterless form is accepted; any other count falls through to FAILED.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCreateNetMode(window, mgr);
            default:
                break;
        }
        return OperationResult.FAILED;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Net.Exucecute();
                return true;
            default:
                break;
        }
        return false;
    }

    /// <summary>
    /// ネットを描画します。
    /// </summary>
    /// <param name="p">データインスタンス。</param>
    /// <returns>実行結果。</returns>
    public OperationResult EnterCreateNetMode(IPCBDataCore p, DetailCommandModeManager x)
    {
        // The mode is set first and snapping is then switched to NONE, so drawing in the new mode
        // starts with snapping off; the previous snap mode is not saved here.
        x.SetCommandMode(PCBDetailCmdExecuteType.CREATE_NET);
        p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.NONE;
        return OperationResult.Finished;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Zero parameters are reported as EXECUTE_IN_ADVANCE and every other count as
                // UNCLEAR.
                return CommandEntryType.EXECUTE_IN_ADVANCE;
            default:
                return CommandEntryType.UNCLEAR;
        }
    }

    public override string ToString()
    {
        return "Net";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;//実質的に書き込みを行うから一応

}
