/*
 * Adds an empty hole shape to an existing filling-shape object identified by id; a bare command
 * with no parameters does nothing. Execute parses an int id and a bool. It checks that the id
 * exists in window.DataManager.Objects and that the object's item type bit is FillingShape. It
 * then begins memorizing through window.History and appends a new HoleShape to either the mesh
 * hole list or the plain hole list. ExecuteAtUnitConsideration converts nothing and re-sends the
 * same zero or two values to the registered AddHoleShape command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class HoleShapeCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // A bare command reaches the no-op overload and reports SUCCEED.
            case 0:
                return AddHoleShape(window, mgr);

            // A failed conversion of the id and flag also ends with SUCCEED and no change.
            case 2:
                if (!ParameterConverter.Instance
                    .ConvertArgs<int, bool>(
                        anal.Parameters,
                        out var x,
                        out var y))
                {
                    return OperationResult.SUCCEED;
                }
                return AddHoleShape(window, x, y, mgr);

            default:
                return OperationResult.SUCCEED;
        }
    }

    /// <summary>
    /// None of these values carries a length unit, so the parsed id and flag are forwarded as they
    /// are. True means the command was forwarded; false covers a failed conversion or another
    /// count.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.AddHoleShape.Exucecute();
                return true;

            case 2:
                if (!ParameterConverter.Instance
                    .ConvertArgs<int, bool>(
                        anal.Parameters,
                        out var i,
                        out var b))
                {
                    return false;
                }
                window.CommandManager.Commands.AddHoleShape.Exucecute(i, b);
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// Makes no change to any data. The zero-parameter form only reports SUCCEED.
    /// </summary>
    public OperationResult AddHoleShape(
        IPCBDataCore window,
        DetailCommandModeManager mgr)
    {
        return OperationResult.SUCCEED;
    }

    public OperationResult AddHoleShape(
        IPCBDataCore window,
        int id,
        bool hole,
        DetailCommandModeManager mgr)
    {
        // An unknown id ends with SUCCEED before any history is touched.
        if (!window.DataManager.Objects.AllObjectsContainsKey(id))
        {
            return OperationResult.SUCCEED;
        }

        var data = window.DataManager.Objects[id];

        // The bit-type check guards the cast to FillingShape below. Objects of other item types
        // return without memorizing.
        if (data.ItemTypeBit != PCBItemType.BitType.FillingShape)
        {
            return OperationResult.SUCCEED;
        }

        // The object begins memorizing against window.History before its hole lists change. Moving
        // this after the Add would put the change ahead of that call.
        data.BeginMemorizing(
            window,
            window.History,
            false);

        var shape = (FillingShape)data;

        // True appends to MeshHoleShapes and false appends to HoleShapes; either way the new
        // HoleShape is default-constructed.
        if (hole)
        {
            shape.MeshHoleShapes.Add(new GeometryShape.HoleShape());
        }
        else
        {
            shape.HoleShapes.Add(new GeometryShape.HoleShape());
        }

        return OperationResult.SUCCEED;
    }

    public override CommandEntryType IsEntryCatetaker(
        IPCBDataCore window,
        CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        // Only the two-parameter form is a Bulk entry; the no-op form and every other count are
        // None.
        switch (anal.Parameters.Count)
        {
            case 0: return CommandEntryType.None;
            case 2: return CommandEntryType.Bulk;
            default: return CommandEntryType.None;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(35859);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel { get => LimitStateType.ViewerLimit; }
}
