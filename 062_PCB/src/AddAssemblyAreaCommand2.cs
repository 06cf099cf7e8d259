/*
 * Adds an assembly area from a thickness and a layer. With 2 arguments the AddAssemblyArea command
 * is called with an ID of -1. With 3 arguments the first is a group ID, and an AssemblyArea is
 * built and added to the group found for it. ExecuteAtUnitConsideration takes the same two forms
 * but reads the thickness as a double and converts it from the window's unit first.
 */
using System;
using System.Text;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.PCB;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB;
using Renrano.Data.Memento;
using static Renrano.Utility.Const.ApplicationRole;

internal sealed class AddAssemblyAreaCommand2 : OperationCommand
{
    /// <summary>
    /// A count other than 2 or 3, or a conversion that fails, returns Err before anything is
    /// called.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        if (anal.Parameters.Count == 2)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out long thick, out int layer))
            {
                return OperationResult.Err;
            }
            return ExecuteAssemblyArea(window, thick, layer, mgr);
        }
        else if (anal.Parameters.Count == 3)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
            out int ID, out long thick, out int layer))
            {
                return OperationResult.Err;
            }

            return AddAssemblyAreaToDictionary(window, ID, thick, layer, mgr);

        }
        else
        {
            return OperationResult.Err;
        }
    }

    /// <summary>
    /// Only thick goes through SomeUnit2Du. ID and layer are integers and pass unchanged. The
    /// result is false on a bad count or a failed conversion, and true once the command call
    /// returns.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 2)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out double thick, out int layer))
            {
                return false;
            }
            window.CommandManager.Commands.AddAssemblyArea.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, thick), layer);
            return true;
        }
        else if (anal.Parameters.Count == 3)
        {
            if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                out int ID, out double thick, out int layer))
            {
                return false;
            }
            window.CommandManager.Commands.AddAssemblyArea.Exucecute(ID, UnitConverterD.SomeUnit2Du(window.Environment.Unit, thick), layer);
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// ExecuteAssemblyArea hands the values to the AddAssemblyArea command with an ID of -1 rather
    /// than resolving a group here. The last parameter is named x and is not read.
    /// </summary>
    public OperationResult ExecuteAssemblyArea(IPCBDataCore window, long thick, int layer, DetailCommandModeManager x)
    {
        window.CommandManager.Commands.AddAssemblyArea.Exucecute(-1, thick, layer);
        return OperationResult.Err;
    }

    public OperationResult AddAssemblyAreaToDictionary(IPCBDataCore window, int ID, long thick, int layer, DetailCommandModeManager mgr)
    {

        // When no group matches the ID, the method adds nothing and returns Err.
        var Parent = GetTargetDataDictionaryCommand.Instance.Execute(window, ID);

        if (Parent != null)
        {
            // The area is built from the thickness and the layer only. Parent.Add receives
            // window.History along with it.
            AssemblyArea Dimension = new AssemblyArea(thick, layer);
            Parent.Add(Dimension, window.History);
            return OperationResult.Success;
        }

        return OperationResult.Err;
    }

    /// <summary>
    /// Only the 3-argument ID form reports Both. Two arguments and any other count report None.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 2:
                return CommandEntryType.None;
            case 3:
                return CommandEntryType.Both;
            default:
                return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        // The display name is looked up in the string table by its numeric key.
        return StringTable.GetString(36346);
    }

    /// <summary>
    /// The command is enabled only when Object_.EqualsAny returns false for the execute type of the
    /// current detail mode.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
