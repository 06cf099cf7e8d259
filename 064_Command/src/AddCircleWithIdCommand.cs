/*
 * Adds a circle with a caller-chosen id to an existing group, from ten values: id, group id, line
 * type, fill type, line colour, fill colour, line width, centre X, centre Y and radius. Execute
 * reads them as long and calls CreateCircle. CreateCircle checks the id and the group before it
 * builds the Circle, then adds it to the group's SharedInnerObjects with dataCore.History.
 * ExecuteAtUnitConsideration reads doubles, converts the four lengths from the schematic's Unit,
 * and runs the AddCircleToGroupWithID command. A ten-value list makes it an entry command.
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

internal sealed class AddCircleWithIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Ten values are required; with nine, for example, the default branch fails without
            // parsing.
            case 10 :
                // The id comes first, then the same nine values AddCircleCommand2 reads; lengths
                // are not unit-converted on this path.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int id
                    , out int groupWhere
                    , out LineType linetype
                    , out FilledType fillType
                    , out uint lineColor
                    , out uint fillColor
                    , out long lineWidth
                    , out long centerX
                    , out long centerY
                    , out long radius) == false)
                {
                    return OperationResult.Failed;
                }
                return CreateCircle
                        (window
                        , id
                        , groupWhere
                        , linetype
                        , fillType
                        , lineColor
                        , fillColor
                        , lineWidth
                        , centerX
                        , centerY
                        , radius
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
            case 10 :
                // Doubles let fractional lengths in the schematic's unit through; they are
                // converted by SomeUnit2Du before the command runs.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int id
                    , out int groupWhere
                    , out LineType linetype
                    , out FilledType fillType
                    , out uint lineColor
                    , out uint fillColor
                    , out double lineWidth
                    , out double centerX
                    , out double centerY
                    , out double radius) == false)
                {
                    return false;
                }
                window.CommandManager.Commands.AddCircleToGroupWithID.Exucecute(id
                    , groupWhere
                    , linetype
                    , fillType
                    , lineColor
                    , fillColor
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, centerX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, centerY)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, radius));
                // True means the values parsed; the result of AddCircleToGroupWithID is not
                // examined.
                return true;
            default :
                return false;
        }
    }

    #region  固有実装メソッド
    /// <summary>
    /// All three checks come before the Circle is created, so any Failed return leaves the data
    /// unchanged.
    /// </summary>
    public OperationResult CreateCircle(IDataCore dataCore, int id, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint fillColor, long lineWidth, long centerX, long centerY, long radius, DetailCommandModeManager modeManager)
    {
        // The id check and the group lookup below both search all objects.
        if (dataCore.DataManager.AllObjectsContainsKey(id))
        {
            return OperationResult.Failed;
        }
        // The group must exist before it is fetched below, so the lookup that follows does not run
        // for an unknown id.
        if (!dataCore.DataManager.AllObjectsContainsKey(groupId))
        {
            return OperationResult.Failed;
        }

        AbstractData abstractData = dataCore.DataManager.AllObjectsGetObject(groupId);
        // A target without a SharedInnerObjects collection cannot take children, so it fails here
        // rather than at Add.
        if (abstractData.SharedInnerObjects == null)
        {
            return OperationResult.Failed;
        }
        Circle item = new Circle(id, lineType, filledType, lineColor, fillColor, lineWidth, centerX, centerY, radius);
        // The insertion goes through Add with dataCore.History, the same history object the other
        // edits in these files pass.
        abstractData.SharedInnerObjects.Add(item, dataCore.History);
        return OperationResult.Success;
    }
    #endregion

    #region Override
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Exactly ten parameters make this an entry command; any other count does not.
        switch (anal.Parameters.Count)
        {
            case 10 :
                return CommandEntryType.ENTRY_COMMAND;
            default :
                return CommandEntryType.NOT_ENTRY_COMMAND;
        }
    }

    public override string ToString()
    {
        return StringTable.gby(47738);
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
