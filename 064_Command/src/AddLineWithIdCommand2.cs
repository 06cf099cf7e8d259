/*
 * Adds a line with a caller-chosen id to an existing group, from nine values: id, group id, line
 * type, line colour, line width, start X, start Y, end X and end Y. Execute reads them as long and
 * calls CreateLine. CreateLine validates the id and the group, builds the Line, and adds it to the
 * group's SharedInnerObjects with dataCore.History. ExecuteAtUnitConsideration reads doubles,
 * converts the five lengths from the schematic's Unit, and runs the AddLineToGroupWithID command.
 * A nine-value list makes it an entry command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;

using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Log;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class AddLineWithIdCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Nine values are required; eight, the count AddLineCommand2 takes without an id,
            // fails here before parsing.
            case 9 :
                // The id leads, followed by AddLineCommand2's eight values; lengths are not
                // unit-converted on this path.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int id
                    , out int groupWhere
                    , out LineType linetype
                    , out uint lineColor
                    , out long lineWidth
                    , out long startX
                    , out long startY
                    , out long endX
                    , out long endY) == false)
                {
                    return OperationResult.Failed;
                }
                return CreateLine
                        (window
                        , id
                        , groupWhere
                        , linetype
                        , lineColor
                        , lineWidth
                        , startX
                        , startY
                        , endX
                        , endY
                        , mgr);

            default :
                return OperationResult.Failed;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //switch is used to check the number of parameters compare to command
        switch (anal.Parameters.Count)
        {
            case 9 :
                // Doubles let fractional lengths in the schematic's unit through; SomeUnit2Du
                // converts them before the command runs.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int id
                    , out int groupWhere
                    , out LineType linetype
                    , out uint lineColor
                    , out double lineWidth
                    , out double startX
                    , out double startY
                    , out double endX
                    , out double endY) == false)
                {
                    return false;
                }
                window.CommandManager.Commands.AddLineToGroupWithID.Exucecute(id
                    , groupWhere
                    , linetype
                    , lineColor
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startY)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, endX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, endY));
                // True means the values parsed; the result of AddLineToGroupWithID is not
                // examined.
                return true;
            default :
                return false;
        }
    }

    #region  固有実装メソッド
    /// <summary>
    /// Fails with no change when the id is taken among all objects, the group is unknown, or the
    /// target holds no inner objects.
    /// </summary>
    public OperationResult CreateLine(IDataCore dataCore, int id, int groupId, LineType lineType, uint lineColor, long lineWidth, long startX, long startY, long endX, long endY, DetailCommandModeManager modeManager)
    {
        // For example, id 12 fails here if object 12 already exists, so this path never inserts a
        // duplicate id.
        if (dataCore.DataManager.AllObjectsContainsKey(id))
        {
            return OperationResult.Failed;
        }
        // Checked before the fetch below, so an unknown group id returns Failed instead of
        // reaching AllObjectsGetObject.
        if (!dataCore.DataManager.AllObjectsContainsKey(groupId))
        {
            return OperationResult.Failed;
        }

        AbstractData abstractData = dataCore.DataManager.AllObjectsGetObject(groupId);
        // Without this check, Add below would be called on a null collection.
        if (abstractData.SharedInnerObjects == null)
        {
            return OperationResult.Failed;
        }
        // The Line is built only after every check has passed.
        Line item = new Line(id, lineType, lineColor, lineWidth, startX, startY, endX, endY);
        // Passing dataCore.History sends the insertion through the history object that the other
        // edits in these files use.
        abstractData.SharedInnerObjects.Add(item, dataCore.History);
        return OperationResult.Success;
    }
    #endregion

    #region Override
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly nine parameters make this an entry command; any other count does not.
        switch (anal.Parameters.Count)
        {
            case 9 :
                return CommandEntryType.ENTRY_COMMAND;
            default :
                return CommandEntryType.NOT_ENTRY_COMMAND;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(47792);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Depends only on the current detail-command mode, not on the window or the parameters.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    #endregion
    #region LimitedBehavior

    public override ApplicationRole.LimitStateType LimitLevel => 
        ApplicationRole.LimitStateType.ViewerLimit;//条件を満たしていなければ使用できない

    #endregion
}
