/*
 * Switches the detail command mode to CREATE_COPPER and refreshes the view. Execute accepts either
 * no parameters or one LineBrokenType parameter, and both paths set the same mode, run Refresh and
 * return Success. ExecuteAtUnitConsideration sends the same two forms to the matching Copper
 * overload on the window's command manager.
 */
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Type;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Memento;

internal sealed class CreateCopperCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        // Zero parameters go to BeginCopperMode, and one parameter that converts to LineBrokenType
        // goes to BeginCopperModeWithLineType. A failed conversion or any other count gives
        // FAILED.
        switch (x)
        {
            case 0:
                {
                    return BeginCopperMode(window, mgr);
                }
            case 1:
                {
                    if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out LineBrokenType _broken_type))
                    {
                        return BeginCopperModeWithLineType(window, _broken_type, mgr);
                    }
                    return OperationResult.FAILED;
                }
            default:
                {
                    return OperationResult.FAILED;
                }
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        int z = 0;
        // Mirrors the counts accepted by Execute, returning true once the Copper call has been
        // dispatched and false for a failed conversion or any other count.
        if (x == z)
        {
            window.CommandManager.Commands.Copper.Exucecute();
            return true;
        }

        if (x == 1)
        {
            if (Renrano.Utility.Converter.ParameterConverter.Instance.ConvertArgs<LineBrokenType>(anal.Parameters, out LineBrokenType lb))
            {
                window.CommandManager.Commands.Copper.Exucecute(lb);
                return true;
            }
            return false;
        }

        return false;
    }
    public OperationResult BeginCopperMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager _detail_command_mode_manager = mgr;
        PCBDetailCmdExecuteType _type = PCBDetailCmdExecuteType.CREATE_COPPER;
        // The mode is set before Refresh runs, so the refresh already sees CREATE_COPPER as the
        // current mode.
        _detail_command_mode_manager.SetCommandMode(_type);

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }
    /// <summary>
    /// 銅箔生成
    /// </summary>
    public OperationResult BeginCopperModeWithLineType(IPCBDataCore window, LineBrokenType broken_type, DetailCommandModeManager mgr)
    {
        DetailCommandModeManager _detail_command_mode_manager = mgr;
        PCBDetailCmdExecuteType _type = PCBDetailCmdExecuteType.CREATE_COPPER;
        // The mode set here is CREATE_COPPER, the same one BeginCopperMode sets, and broken_type
        // is not handed to the mode manager.
        _detail_command_mode_manager.SetCommandMode(_type);

        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }
    /// <summary>
    /// 入力を要求すべきかを判断する
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int x = anal.Parameters.Count;
        // No parameters asks for ALWAYS entry while one parameter asks for RECTANGLE_SELECT; every
        // other count falls back to ALWAYS.
        switch (x)
        {
            case 0:
                {
                    return CommandEntryType.ALWAYS;
                }
            case 1:
                {
                    return CommandEntryType.RECTANGLE_SELECT;
                }
            default:
                {
                    return CommandEntryType.ALWAYS;
                }
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(57978);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // As in the other commands here, the command is enabled only when EqualsAny with no
        // arguments returns false for the current mode's execute type.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
