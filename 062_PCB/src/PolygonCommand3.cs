/*
 * Starts polygon creation mode and accepts either no parameters or three: a line type, a width and
 * a line break type. Execute converts the three parameters with a long width.
 * ExecuteAtUnitConsideration converts them with a double width, converts that width from the
 * environment's unit through UnitConverterD.SomeUnit2Du and forwards all three to the Polygon
 * command. Both paths treat a failed conversion or any other count as unhandled.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class PolygonCommand3 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return BeginPolygonCreation(window, mgr);

            case 3:
                // ConvertArgs reports success as a bool; on false the switch breaks and Execute
                // returns OK without entering the mode.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out long width, out LineBrokenType brokenType))
                {
                    return BeginPolygonCreation(window, lineType, width, brokenType, mgr);
                }
                break;
        }
        return OperationResult.OK;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Polygon.Exucecute();
                return true;

            case 3:
                // Here the width is parsed as a double and read in window.Environment.Unit;
                // SomeUnit2Du converts it before the Polygon command receives it.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out double width, out LineBrokenType brokenType))
                {
                    window.CommandManager.Commands.Polygon.Exucecute(lineType, UnitConverterD.SomeUnit2Du(window.Environment.Unit, width), brokenType);
                    return true;
                }
                // A failed conversion returns false, so the call counts as not handled.
                break;
        }
        return false;
    }

    public OperationResult BeginPolygonCreation(IPCBDataCore dataCore, DetailCommandModeManager modeManager)
    {
        modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_POLYGON);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public OperationResult BeginPolygonCreation(IPCBDataCore dataCore, LineType lineType, long width, LineBrokenType brokenType, DetailCommandModeManager modeManager)
    {
        modeManager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_POLYGON);
        dataCore.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.OK;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Three-parameter calls are classed as Update, while the parameterless call and every
        // other count are classed as Transaction.
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.Transaction;

            case 3:
                return CommandEntryType.Update;
        }
        return CommandEntryType.Transaction;
    }

    public override string ToString() =>
        "CreatePolygonCommand";

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[0]);

    public override ApplicationRole.LimitStateType LimitLevel =>
        ApplicationRole.LimitStateType.ViewerLimit;
}
