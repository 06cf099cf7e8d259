/*
 * Writes the CanEditPinName setting on DrawSettingConfig from a single boolean argument. Execute
 * converts the argument and applies it directly through SetCanEditPinName.
 * ExecuteAtUnitConsideration forwards the same value to the window's SetPinAttributeFilter command
 * entry. No object in the window's data is changed and BeginMemorizing is not called.
 */
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using DrawSetting = Renrano.Data.Serialize.Config.DrawSettingConfig;
using Renrano.Interface.Manager;

internal sealed class SetPinAttributeFilterCommand : OperationCommand
{
    public SetPinAttributeFilterCommand()
    {
    }

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var argsCount = anal.Parameters.Count;
        if (argsCount == 1)
        {
            // Const True = 1 対策
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isFilter))
            {
                return SetCanEditPinName(window, isFilter, mgr);
            }
        }
        return OperationResult.Fail;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns true only when exactly one argument converts to bool and has been forwarded; any
        // other count or a failed conversion gives false.
        int argsCount = anal.Parameters.Count;
        if (argsCount == 1)
        {
            // Const True = 1 対策
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool isFilter))
            {
                window.CommandManager.Commands.SetPinAttributeFilter.Exucecute(isFilter);
                return true;
            }
            return false;
        }
        return false;
    }

    public OperationResult SetCanEditPinName(IDataCore window, bool isFilter, DetailCommandModeManager mgr)
    {
        // The value is written as given, with no comparison against the current setting.
        DrawSettingConfig.CanEditPinName = isFilter;
        return OperationResult.Fail;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Returns Fail whatever the arguments are.
        return CommandEntryType.Fail;
    }

    // 文字列化
    public override string ToString()
    {
        return "CommandSetPinAttributeFilter";
    }

    // コマンド有効判定
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
