/*
 * Adds a circle to an existing group from nine values: group id, line type, fill type, line
 * colour, fill colour, line width, centre X, centre Y and radius. Execute reads them as long and
 * passes them to AddCircleWithNewId. That method takes a fresh id from IDManager and runs the
 * id-taking AddCircleToGroupWithID command. ExecuteAtUnitConsideration reads doubles instead,
 * converts the lengths from the schematic's Unit, and runs AddCircleToGroup.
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

internal sealed class AddCircleCommand2 : OperationCommand
{

    #region 他のメソッドの再定義
    //uniqueIDを作成する処理付き
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        //リスト内の要素数が一致するかを要素数で見ている
        switch (anal.Parameters.Count) 
        {
            // Exactly nine values are accepted; eight or ten fall to the default branch and fail
            // before any parsing.
            case 9 :
                // Values are read in this fixed order as whole numbers, and the lengths are passed
                // on without unit conversion; one bad value fails the whole command, and nothing
                // is added.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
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
                return AddCircleWithNewId
                        (window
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
            // Same nine-value layout as Execute, but the lengths are read as double so fractional
            // values in the schematic's unit are accepted.
            case 9 :
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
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
                // Only width, centre X, centre Y and radius go through SomeUnit2Du with
                // window.SchematicEnvironment.Unit; group id, types and colours pass through
                // unchanged.
                window.CommandManager.Commands.AddCircleToGroup.Exucecute(groupWhere
                    , linetype
                    , fillType
                    , lineColor
                    , fillColor
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, centerX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, centerY)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, radius));
                // True only means the values parsed; what AddCircleToGroup returned is not looked
                // at.
                return true;
            default :
                return false;
        }
    }
    #endregion

    #region  固有実装メソッド
    /// <summary>
    /// Returns Success only when AddCircleToGroupWithID reports IsOprated for the id drawn here.
    /// </summary>
    public OperationResult AddCircleWithNewId(IDataCore dataCore, int groupId, LineType lineType, FilledType filledType, uint lineColor, uint fillColor, long lineWidth, long centerX, long centerY, long radius, DetailCommandModeManager modeManager)
    {
        // A new id is taken on every call, before the add is tried.
        int num = IDManager.Instance.GetUniqueID();
        // The body runs once: a false IsOprated breaks out to Failed, otherwise Success is
        // returned from inside.
        while (true)
        {
            int id;
            //new id 予約確認
            if (!dataCore.CommandManager.Commands.AddCircleToGroupWithID.Exucecute(id = num, groupId, lineType, filledType, lineColor, fillColor, lineWidth, centerX, centerY, radius).IsOprated)
            {
                break;
            }
            return OperationResult.Success;
        }
        
        return OperationResult.Failed;
    }
    #endregion

    #region Override
    /// <summary>
    /// Gives NOT_ENTRY_COMMAND for every parameter count, while the id-taking commands in these
    /// files give ENTRY_COMMAND for a matching count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NOT_ENTRY_COMMAND;
    }

    public override string ToString()
    {
        return StringTable.gby(47723);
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
