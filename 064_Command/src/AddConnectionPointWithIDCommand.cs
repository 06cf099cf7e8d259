/*
 * Adds a connection point with a caller-chosen ID at a given position. Execute parses three
 * parameters as an int ID and long x, y, then calls AddConnectionPointWithId. That method creates
 * a ConnectionPoint and adds it to window.DataManager.Objects together with window.History, but
 * only when no object already uses that ID. ExecuteAtUnitConsideration parses x and y as doubles,
 * converts them from the schematic unit and forwards them to the AddConnectionPointWithID command.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Command.Schematic.Operation;

sealed class AddConnectionPointWithIdCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id x y
            case 3:
                {
                    // The parameter order is id, then x, then y. A failed conversion of any of
                    // them ends in OperationResult.False.
                    int id;
                    long x, y;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out x, out y))
                        return AddConnectionPointWithId(window, id, x, y, mgr);
                }
                break;

        }
        return OperationResult.False;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id x y
            case 3:
                {
                    int id;
                    double x, y;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id, out x, out y))
                    {
                        // Only the coordinates go through SomeUnit2Du; the ID is passed unchanged.
                        // True is returned whether or not the command actually added the point.
                        window.CommandManager.Commands.AddConnectionPointWithID.Exucecute(id, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y));
                        return true;
                    }
                }
                break;

        }
        return false;
    }

    /// <summary>
    /// 指定された位置と同一の位置に接続点を追加する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddConnectionPointWithId(IDataCore window, int id, long x, long y, DetailCommandModeManager mgr)
    {
        // 重複チェックの結果追加可能な時のみ実行
        if (!window.DataManager.Objects.ContainsKey(id))
        {
            // A duplicate ID leaves the collection untouched and returns False. For example,
            // calling this twice with ID 42 adds one point, and the second call fails.
            var data = new ConnectionPoint(id, x, y);
            // 追加
            window.DataManager.Objects.Add(data, window.History);
            return OperationResult.True;
        }
        else
            return OperationResult.False;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Three parameters make a OneShot entry; other counts stay in LineMode.
        return anal.Parameters.Count == 3 ? CommandEntryType.OneShot : CommandEntryType.LineMode;
    }

    public override string ToString()
    {
        return "AddConnectionPointWithID";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
