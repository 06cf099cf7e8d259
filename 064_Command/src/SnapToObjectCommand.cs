/*
 * Toggles snapping to objects from a single boolean argument by setting the shared
 * DrawSettingConfig.IsSnapToObject flag. Execute converts the argument and ApplySnapToObject
 * writes it. ExecuteAtUnitConsideration converts the same argument and dispatches it to the
 * SetObjectSnapEnable entry of the window's command manager.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SnapToObjectCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly one argument is required; zero or several return Invalid without touching the
        // setting.
        if (anal.Parameters.Count != 1)
        {
            return OperationResult.Invalid;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
        {
            return OperationResult.Invalid;
        }
        return this.ApplySnapToObject(window, flag, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1)
        {
            return false;
        }
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out bool flag))
        {
            return false;
        }
        // The flag is forwarded unchanged, because a boolean needs no unit conversion.
        window.CommandManager.Commands.SetObjectSnapEnable.Exucecute(flag);
        return true;
    }

    public OperationResult ApplySnapToObject(IDataCore window, bool isEnable, DetailCommandModeManager mgr)
    {
        // DrawSettingConfig is reached through the static import of AbstractConfig, so the value
        // is written to a static setting, not to a member of window.
        DrawSettingConfig.IsSnapToObject = isEnable;
        return OperationResult.Invalid;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 1)
        {
            return CommandEntryType.INVALID;
        }
        // A single argument is classed CAN whether or not it converts to bool; conversion is
        // checked only when the command executes.
        return CommandEntryType.CAN;
    }

    public override string ToString()
    {
        // This string matches the SetObjectSnapEnable command-manager entry rather than the class
        // name.
        return "SetObjectSnapEnable";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
