using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;

// The label, pin point and polygon commands CommandFactory registers and SchematicCommands.AddLabelWithID, AddPinPoint and
// AddPolygon run (AddLabel / AddLabelToPoint, AddPinPointInternal, AddPolygonInternal); no file of the first commit holds
// them. As with the line commands (AddLineCommands.cs), the new-id forms hand a fresh id to the with-id command of the
// command manager, and the with-id form adds the object to the sheet through its history.

/// <summary>Adds a net label with the given id; AddLabelToPoint only where a wire passes through the label's point.</summary>
internal sealed class AddLabelCommand2 : OperationCommand
{
    public OperationResult AddLabel(IDataCore dataCore, int id, string netName, string text, string fontName, long size, uint color,
        bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, DetailCommandModeManager modeManager)
    {
        if (dataCore.DataManager.Objects.ContainsKey(id))
            return OperationResult.Failed;
        dataCore.DataManager.Objects.Add(new Label(id, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align), dataCore.History);
        return OperationResult.Success;
    }

    public OperationResult AddLabelToPoint(IDataCore dataCore, int id, string netName, string text, string fontName, long size, uint color,
        bool bold, bool italic, bool underline, bool strikeout, long pointX, long pointY, long angle, Align align, bool isInnerNetConnectionCheck,
        DetailCommandModeManager modeManager)
    {
        if (dataCore.DataManager.GetPointWire(new System.Drawing.PointL(pointX, pointY), isInnerNetConnectionCheck) == null)
            return OperationResult.Failed;
        return AddLabel(dataCore, id, netName, text, fontName, size, color, bold, italic, underline, strikeout, pointX, pointY, angle, align, modeManager);
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>Adds a pin point to the sheet under a new id.</summary>
internal sealed class AddPinPointCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 2 || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long pointX, out long pointY))
            return OperationResult.Failed;
        return AddPinPointInternal(window, pointX, pointY, mgr);
    }

    public OperationResult AddPinPointInternal(IDataCore dataCore, long pointX, long pointY, DetailCommandModeManager modeManager)
    {
        int id = IDManager.Instance.GetUniqueID();
        return dataCore.CommandManager.Commands.AddPinPointWithID.Exucecute(id, pointX, pointY).IsOprated
            ? OperationResult.Success
            : OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>Adds a three-point polygon to the sheet under a new id.</summary>
internal sealed class AddPolygonCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 12
            || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out FilledType filledType, out uint lineColor,
                out uint filledColor, out long thickness, out long x1, out long y1, out long x2, out long y2, out long x3, out long y3))
            return OperationResult.Failed;
        return AddPolygonInternal(window, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3, mgr);
    }

    public OperationResult AddPolygonInternal(IDataCore dataCore, LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness,
        long x1, long y1, long x2, long y2, long x3, long y3, DetailCommandModeManager modeManager)
    {
        int id = IDManager.Instance.GetUniqueID();
        return dataCore.CommandManager.Commands.AddPolygonWithID.Exucecute(id, lineType, filledType, lineColor, filledColor, thickness, x1, y1, x2, y2, x3, y3).IsOprated
            ? OperationResult.Success
            : OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
