/*
 * Empties the net-name list of a connection point identified by ID. Execute accepts one integer
 * parameter and calls ClearConnectionPointNetNames. That method looks the ID up with
 * AllObjectsContainsKey, checks that the object is a ConnectionPoint, calls TouchNetName when the
 * point had names, starts memorizing against window.History and then clears SharedNetNames.
 * ExecuteAtUnitConsideration parses the same ID and forwards it to the ClearNetNames command.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;

sealed class ClearConnectionPointNetNameCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id
            case 1:
                {
                    int id;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id))
                        return ClearConnectionPointNetNames(window, id, mgr);
                }
                break;

        }
        return OperationResult.False;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // id
            case 1:
                {
                    int id;
                    if (ParameterConverter.Instance.ConvertArgs(
                        anal.Parameters, out id))
                    {
                        // True is returned once the ID converts, whatever the command does with
                        // it.
                        window.CommandManager.Commands.ClearNetNames.Exucecute(id);
                        return true;
                    }
                }
                break;

        }
        return false;
    }

    /// <summary>
    /// IDにより指定された接続点のネット名をリストから削除する
    /// </summary>
    /// <param name="window"></param>
    /// <param name="id"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult ClearConnectionPointNetNames(IDataCore window, int id, DetailCommandModeManager mgr)
    {
        if (!window.DataManager.Objects.AllObjectsContainsKey(id))
            return OperationResult.False;

        var item = window.DataManager.Objects[id];

        // Objects of any other ItemType are rejected here, before the as-cast below.
        if (!item.ObjectType.Equals(ItemType.ConnectionPoint))
            return OperationResult.False;

        var cp = item as ConnectionPoint;

        // The count is checked before the list is cleared. An empty list is still cleared, but
        // TouchNetName is not called.
        if (0 < cp.SharedNetNames.Count)
            window.DataManager.Objects.TouchNetName();


        // Memorizing starts before Clear, so it runs while the names are still present.
        cp.BeginMemorizing(window, window.History);
        cp.SharedNetNames.Clear();

        // False is returned even when the names were cleared, the same result as for an unknown ID
        // or a wrong type.
        return OperationResult.False;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 1 ? CommandEntryType.OneShot : CommandEntryType.LineMode;
    }

    public override string ToString()
    {
        return "ClearNetName";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
