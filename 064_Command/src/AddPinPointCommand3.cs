/*
 * Adds a pin point to an existing group from three values: group id, X and Y. Execute reads long
 * coordinates and passes them to AddPinPointWithNewId. That method takes a fresh id from IDManager
 * and runs the AddPinPointToGroupWithID command. ExecuteAtUnitConsideration reads double
 * coordinates, converts them from the schematic's Unit, and runs AddPinPointToGroup. The command
 * never counts as an entry command.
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

internal sealed class AddPinPointCommand3 : OperationCommand
{

    #region 他のメソッドの再定義
    //uniqueIDを作成する処理付き
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count) //リスト内の要素数が一致するかを要素数で見ている
        {
            // Exactly three values are accepted; any other count fails before parsing.
            case 3 :
                // Coordinates are read as whole numbers and passed on without unit conversion.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
                    , out long pointX
                    , out long pointY) == false)
                {
                    return OperationResult.Failed;
                }
                return AddPinPointWithNewId
                        (window
                        , groupWhere
                        , pointX
                        , pointY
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
            // Doubles let fractional coordinates in the schematic's unit through.
            case 3 :
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters,
                      out int groupWhere
                    , out double pointX
                    , out double pointY) == false)
                {
                    return false;
                }
                // Only X and Y are converted with window.SchematicEnvironment.Unit; the group id
                // passes through unchanged.
                window.CommandManager.Commands.AddPinPointToGroup.Exucecute(groupWhere
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointX)
                    , UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, pointY));
                // True only means the values parsed; what AddPinPointToGroup returned is not
                // looked at.
                return true;
            default :
                return false;
        }
    }
    #endregion

    #region  固有実装メソッド
    /// <summary>
    /// Returns Success only when AddPinPointToGroupWithID reports IsOprated for the id drawn here.
    /// </summary>
    public OperationResult AddPinPointWithNewId(IDataCore dataCore, int groupId, long pointX, long pointY, DetailCommandModeManager modeManager)
    {
        int num = IDManager.Instance.GetUniqueID();
        // The body runs once: a false IsOprated breaks out to Failed, otherwise Success is
        // returned from inside.
        while (true)
        {
            int id;
            //new id 予約確認
            if (!dataCore.CommandManager.Commands.AddPinPointToGroupWithID.Exucecute(id = num, groupId, pointX, pointY).IsOprated)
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
        return StringTable.gby(47759);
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
