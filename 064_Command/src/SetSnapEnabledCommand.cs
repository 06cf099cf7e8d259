/*
 * Turns snapping on or off from one boolean argument. Execute writes the value into the window's
 * SchematicEnvironment and then runs the refresh command, while ExecuteAtUnitConsideration instead
 * passes the value to the SetVisibleSnap command and reports true. Both paths return early,
 * changing no state, when the argument count is not one or the argument does not convert to bool.
 * The command is enabled only while EqualsAny() on the current mode's execute type is false.
 */
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Memento;

internal sealed class SetSnapEnabledCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 1)
        {
            return OperationResult.Failed;
        }
        bool isSnapOn;
        // The out variable sets bool as the conversion target, so an argument that cannot be read
        // as a boolean ends the command here.
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isSnapOn))
        {
            return OperationResult.Failed;
        }
        return SetSnapEnabled(window, isSnapOn, mgr);
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        if (count != 1)
        {
            return false;
        }
        bool isSnapOn;
        if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out isSnapOn))
        {
            return false;
        }
        window.CommandManager.Commands.SetVisibleSnap.Exucecute(isSnapOn);
        return true;
    }

	public OperationResult SetSnapEnabled(IDataCore window, bool isSnapOn, DetailCommandModeManager mgr)
    {
        var env = window.SchematicEnvironment;
        env.SnapEnabled = isSnapOn;
        // The refresh runs after the flag is stored so that it sees the new snap setting.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Failed;
	}

	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		return CommandEntryType.Null;
	}

	public override string ToString()
	{
        return $"";
	}

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
