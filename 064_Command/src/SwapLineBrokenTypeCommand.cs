/*
 * Switches the line-broken type that will be applied to objects being created. The direct path
 * reads the mode settings for the command manager's current type and takes the shared line-broken
 * type. It passes the result of GetSwap on that value to SetCreatingObjectsLineBrokenType. The
 * unit-consideration path delegates to the SwapLineBrokenType command instead. Only the
 * parameterless form does anything.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// 線引き方式の転換
/// </summary>
class SwapLineBrokenTypeCommand : OperationCommand
{
    /// <summary>
    /// 事前設定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <returns></returns>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter makes Execute return FAILE without reading the mode settings.
        if (anal.Parameters.Count == 0)
            return ToggleLineBrokenType(window, mgr);
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SwapLineBrokenType.Exucecute();
                return true;
        }
        return false;
    }

    public OperationResult ToggleLineBrokenType(IDataCore window, DetailCommandModeManager mgr)
    {
        // Settings are looked up per mode type, so the value that gets switched depends on the
        // mode the command manager is in at call time.
        var settings = window.SchematicEnvironment.GetModeSetting(window.CommandManager.CurrentType);
        // When this mode has no setting, the method returns before any command runs.
        if (settings == null)
            return OperationResult.FAILE;
        // The new value comes from GetSwap on the current shared value. It is applied through a
        // command instead of being assigned to the settings object.
        window.CommandManager.Commands.SetCreatingObjectsLineBrokenType.Exucecute(settings.SharedLineBrokenType.GetSwap());
        return OperationResult.FAILE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var paramCount = anal.Parameters.Count;
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "swaplinebrokentype";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
