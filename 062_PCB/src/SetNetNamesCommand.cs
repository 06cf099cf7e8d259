/*
 * Attaches one or more net names to the object with a given id, then merges nets and updates rats.
 * Both entry points parse the first parameter as the id, gather every remaining parameter as a
 * name and call SetNetNames. SetNetNames records undo state, adds the names, queues the object for
 * net-name recalculation, and then runs the merge and the rats update in that order.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using System.Collections.Generic;

internal sealed class SetNetNamesCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // At least two parameters are needed: an int id and one or more names. Example: "42
            // GND VCC" gives id 42 and the names GND and VCC.
            case int n when n > 1:
                if (int.TryParse(anal.Parameters[0], out int id))
                {
                    List<string> names = new List<string>();
                    for (int i = 1; i < anal.Parameters.Count; ++i)
                    {
                        names.Add(anal.Parameters[i]);
                    }
                    if (names.Count == 0)
                    {
                        return OperationResult.InvalidAnalyze;
                    }

                    return SetNetNames(window, id, names.ToArray());
                }
                else
                {
                    return OperationResult.InvalidAnalyze;
                }
            default:
                return OperationResult.InvalidAnalyze;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case int n when n > 1:
                if (int.TryParse(anal.Parameters[0], out int id))
                {
                    List<string> names = new List<string>();
                    for (int i = 1; i < anal.Parameters.Count; ++i)
                    {
                        names.Add(anal.Parameters[i]);
                    }
                    if (names.Count == 0)
                    {
                        return false;
                    }

                    // Names carry no units, so this path does the same work as Execute and reports
                    // only whether the input parsed.
                    SetNetNames(window, id, names.ToArray());
                }
                else
                {
                    return false;
                }
                break;
            default:
                return false;
        }
        return true;
    }
    public OperationResult SetNetNames(IPCBDataCore p, int oobn, params string[] names)
    {
        // An id missing from Objects falls through to Beep without touching history.
        if (p.DataManager.Objects.ContainsKey(oobn))
        {
            AbstractData oob = p.DataManager.Objects[oobn];
            // An object without a net-name collection is left unchanged but still reports Success.
            if (oob.SharedNetNames == null)
            {
                return OperationResult.Success;
            }

            oob.BeginMemorizing(p, p.History);
            foreach (var n in names)
            {
                // Null or empty names are not added to the object, but the full array, including
                // them, is still passed to RecalcNetName.
                if (string.IsNullOrEmpty(n))
                    continue;
                oob.SharedNetNames.Add(n);
            }
            // The object is registered for recalculation before NetMergeAllRecalcNetNames runs,
            // and rats are updated only after the merge.
            p.NetMap.RecalcNetName.Add(names, oob);

            OptimizeDummyNetCommand.NetMergeAllRecalcNetNames(p);

            UpdateRatsCommand.Instance.UpdateAllRats(p);
            return OperationResult.Success;
        }
        return OperationResult.Beep;
    }
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count routes to the unit-aware entry, which rejects counts below two.
        _ = anal.Parameters.Count;
        return CommandEntryType.ExecuteAtUnitConsideration;
    }
    public override string ToString() => StringTable.GetString(35906);
}
