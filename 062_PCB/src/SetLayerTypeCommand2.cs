/*
 * Handles a command that sets the layer type of one object from an int id and a string. Execute
 * converts both and calls ApplyLayerType. ApplyLayerType wraps the id in a one-element array and
 * passes it, with the string, to the SetLayerTypes command, reached by casting
 * window.CommandManager.Commands to IPCBCommandsExpansion. ExecuteAtUnitConsideration converts the
 * same pair and forwards it to the SetLayerType command directly, returning true when it did.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLayerTypeCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // For example, two parameters converting to 7 and a layer-type string send that string
        // with the array { 7 } to SetLayerTypes.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters,
                    out int id, out string lt))
                {
                    return OperationResult.Success;
                }
                return ApplyLayerType(window, id, lt, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters,
                    out int id, out string lt))
                {
                    return false;
                }
                window.CommandManager.Commands.SetLayerType.Exucecute(id, lt);

                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// This method does not look the id up itself; it passes it on as a one-element array. The cast
    /// throws InvalidCastException when Commands does not implement IPCBCommandsExpansion.
    /// </summary>
    public OperationResult ApplyLayerType(IPCBDataCore window, int id, string layerType, DetailCommandModeManager mgr)
    {
        ((IPCBCommandsExpansion)window.CommandManager.Commands).SetLayerTypes.Execute(layerType, new int[] { id });
        // Success is returned regardless of what SetLayerTypes did.
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters select Macro, and any other count selects Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }


    public override string ToString()
    {
        return StringTable.GetString(53399);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
