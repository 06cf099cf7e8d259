/*
 * Adds a straight line to an existing group from eight values: group id, line type, line colour,
 * line width, start X, start Y, end X and end Y. Execute reads them as long and passes them to
 * AddLineWithNewId. That method takes a fresh id from IDManager and runs the AddLineToGroupWithID
 * command. ExecuteAtUnitConsideration reads doubles, converts the five lengths from the
 * schematic's Unit, and runs AddLineToGroup. The command never counts as an entry command.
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

internal sealed class AddLineCommand2 : OperationCommand
{

    #region 他のメソッドの再定義
    //uniqueIDを作成する処理付き
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count) //リスト内の要素数が一致するかを要素数で見ている
        {
            // Exactly eight values are accepted; any other count fails before parsing.
            case 8 :
                // There is no fill type or fill colour, unlike the circle commands; the lengths
                // are passed on without unit conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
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
                return AddLineWithNewId
                        (window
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
            // The layout matches Execute, but the lengths are read as double so fractional values
            // in the schematic's unit are accepted.
            case 8 :
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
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
                // Width and both end points go through SomeUnit2Du with
                // window.SchematicEnvironment.Unit; group id, line type and colour pass through
                // unchanged.
                window.CommandManager.Commands.AddLineToGroup.Exucecute(groupWhere
                    , linetype
                    , lineColor
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, startY)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, endX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, endY));
                // True only means the values parsed; what AddLineToGroup returned is not looked
                // at.
                return true;
            default :
                return false;
        }
    }
    #endregion

    #region  固有実装メソッド
    /// <summary>
    /// Returns Success only when AddLineToGroupWithID reports IsOprated for the id drawn here.
    /// </summary>
    public OperationResult AddLineWithNewId(IDataCore dataCore, int groupId, LineType lineType, uint lineColor, long lineWidth, long startX, long startY, long endX, long endY, DetailCommandModeManager modeManager)
    {
        // A new id is taken on every call, before the add is tried.
        int num = IDManager.Instance.GetUniqueID();
        // The body runs once: a false IsOprated breaks out to Failed, otherwise Success is
        // returned from inside.
        while (true)
        {
            int id;
            //new id 予約確認
            if (!dataCore.CommandManager.Commands.AddLineToGroupWithID.Exucecute(id = num, groupId, lineType, lineColor, lineWidth, startX, startY, endX, endY).IsOprated)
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
    /// Gives NOT_ENTRY_COMMAND for every parameter count.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NOT_ENTRY_COMMAND;
    }

    public override string ToString()
    {
        return StringTable.gby(47779);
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
