/*
 * Adds net names to one connection point chosen by object id. Both entry points read the first
 * parameter as an integer id and the rest as names, then call AddNetNamesToConnectionPoint. That
 * method starts memorizing the point's state, skips names the point already shares, and calls
 * TouchNetName on the object store after each name it adds.
 */
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Core;
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// コネクションポイントに対してネット名を付与するコマンドです
/// </summary>
internal sealed class AddConnectionPointNetNamesCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default section, so every parameter count goes through the same
        // checks below. Fewer than two parameters, or a first parameter that is not an integer,
        // ends in OperationResult.Error.
        var count = anal.Parameters.Count;
        switch (count)
        {
            default:
                if (anal.Parameters.Count <= 1)
                    break;
                if (!int.TryParse(anal.Parameters[0], out var param1))
                    break;
                var list = new List<string>();
                // Everything after the id is taken as a name; e.g. parameters "12 VCC GND" give id
                // 12 and names VCC and GND.
                for (int i = 1; i < anal.Parameters.Count; i++)
                {
                    list.Add(anal.Parameters[i]);
                }
                if (list.Count == 0)
                    break;
                return AddNetNamesToConnectionPoint(window, param1, list.ToArray());
        }
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            default:
                if (anal.Parameters.Count <= 1)
                    break;
                if (!int.TryParse(anal.Parameters[0], out var param1))
                    break;
                var list = new List<string>();
                for (int i = 1; i < anal.Parameters.Count; i++)
                {
                    list.Add(anal.Parameters[i]);
                }
                if (list.Count == 0)
                    break;
                // The result of the call is discarded, so true is returned even when the id is
                // unknown or belongs to another kind of object.
                AddNetNamesToConnectionPoint(window, param1, list.ToArray());
                return true;
        }
        return false;
    }

    /// <summary>
    /// たんにネット名を付与するだけ
    /// </summary>
    /// <param name="window"></param>
    /// <param name="oid"></param>
    /// <param name="netNames"></param>
    /// <returns></returns>
    public OperationResult AddNetNamesToConnectionPoint(IDataCore window, int oid, params string[] netNames)
    {
        // An unknown id yields OperationResult.Null. An object that is not a connection point
        // falls through the switch and returns Success without any change.
        if (!window.DataManager.Objects.ContainsKey(oid)) return OperationResult.Null;
        var obj = window.DataManager.Objects[oid];
        switch (obj.ObjectType.ToBitType())
        {
            case ItemType.BitType.ConnectionPoint:
                var cp = obj as ConnectionPoint;
                // Memorizing against window.History starts before the first change to the point's
                // NetNames.
                cp.BeginMemorizing(window, window.History);
                // Names already among SharedNetNames are skipped, as are empty names; e.g. if GND
                // is already shared, "12 VCC GND" adds only VCC.
                var removeHash = new HashSet<string>(obj.SharedNetNames);
                foreach (var item in netNames)
                {
                    if (item.IsEmpty() || removeHash.Contains(item)) continue;
                    cp.NetNames.Add(item);
                    window.DataManager.Objects.TouchNetName();
                }
                break;
        }
        return OperationResult.Success;
    }

    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.Require;
    }

    /// <inheritdoc/>
    public override string ToString() => "DNH";
}
