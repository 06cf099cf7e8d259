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

// The line commands CommandFactory registers and SchematicCommands.AddLine / AddLineWithID run
// (`as AddLineCommand).AddLineInternal(...)`, `as AddLineWithIdCommand).AddLineObject(...)`); no file of the first commit
// holds them. They follow their group siblings AddLineCommand2 and AddLineWithIdCommand2: the new-id form hands a fresh id
// to the with-id command of the command manager, which records it and adds the line to the sheet through its history.

/// <summary>Adds a line to the sheet under a new id.</summary>
internal sealed class AddLineCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 7
            || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType lineType, out uint lineColor, out long lineWidth,
                out long startX, out long startY, out long endX, out long endY))
            return OperationResult.Failed;
        return AddLineInternal(window, lineType, lineColor, lineWidth, startX, startY, endX, endY, mgr);
    }

    public OperationResult AddLineInternal(IDataCore dataCore, LineType lineType, uint lineColor, long lineWidth, long startX, long startY, long endX, long endY, DetailCommandModeManager modeManager)
    {
        int id = IDManager.Instance.GetUniqueID();
        return dataCore.CommandManager.Commands.AddLineWithID.Exucecute(id, lineType, lineColor, lineWidth, startX, startY, endX, endY).IsOprated
            ? OperationResult.Success
            : OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}

/// <summary>Adds a line with the given id to the sheet; an id the sheet holds already is refused.</summary>
internal sealed class AddLineWithIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 8
            || !ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out LineType lineType, out uint lineColor, out long lineWidth,
                out long startX, out long startY, out long endX, out long endY))
            return OperationResult.Failed;
        return AddLineObject(window, id, lineType, lineColor, lineWidth, startX, startY, endX, endY, mgr);
    }

    public OperationResult AddLineObject(IDataCore dataCore, int id, LineType lineType, uint lineColor, long lineWidth, long startX, long startY, long endX, long endY, DetailCommandModeManager modeManager)
    {
        if (dataCore.DataManager.Objects.ContainsKey(id))
            return OperationResult.Failed;
        dataCore.DataManager.Objects.Add(new Line(id, lineType, lineColor, lineWidth, startX, startY, endX, endY), dataCore.History);
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        => anal.Parameters.Count == 8 ? CommandEntryType.Undo : CommandEntryType.None;

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
