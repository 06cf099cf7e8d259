/*
 * Renames every object of one net by sending one SetNetName command string per object. The
 * two-string form is forwarded to the command manager's ResetNetName entry with execute fixed to
 * true, and the caretaker marks it NonExecute. The three-parameter form, two strings and a bool,
 * does the work here. It builds all command strings first, sends them inside one sheet multi-entry
 * section, and queues both the old and the new net name for net-name recalculation.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using ParameterConverter = Renrano.Utility.Converter.ParameterConverter;

internal sealed class ResetNetNameCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                // The second string, named pinName here, fills the second string slot of the
                // ResetNetName entry.
                if (ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out var netName, out var pinName))
                {
                    return ResetNetName(window, netName, pinName, mgr);
                }
                else
                {
                    return OperationResult.Failure;
                }
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<string, string, bool>(anal.Parameters, out var string0, out var string1, out var bool0))
                {
                    return ResetNetName(window, string0, string1, bool0, mgr);
                }
                else
                {
                    return OperationResult.Failure;
                }
            default: return OperationResult.Failure;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out var string0, out var string1))
                {
                    window.CommandManager.Commands.ResetNetName.Exucecute(string0, string1);
                    return true;
                }
                else
                {
                    return false;
                }
            case 3:
                if (ParameterConverter.Instance.ConvertArgs<string, string, bool>(anal.Parameters, out var str0, out var str1, out var bl0))
                {
                    window.CommandManager.Commands.ResetNetName.Exucecute(str0, str1, bl0);
                    return true;
                }
                else
                {
                    return false;
                }
            default: return false;
        }
    }

    public OperationResult ResetNetName(IPCBDataCore window, string netName, string pinName, DetailCommandModeManager mgr)
    {
        // This form renames nothing itself; it re-issues the command through the manager with
        // execute fixed to true.
        window.CommandManager.Commands.ResetNetName.Exucecute(netName, pinName, true);
        return OperationResult.Failure;
    }

    public OperationResult ResetNetName(IPCBDataCore window, string netName, string toNetName, bool execute, DetailCommandModeManager mgr)
    {
        // An unknown source net fails before any section is opened, so no command string is sent.
        if(window.DataManager.DataDictionary.NetObjects.Keys.Contains(netName) == false)
        {
            return OperationResult.Failure;
        }
        // Building the list first means the loop over NetObjects[netName] has finished before any
        // SetNetName command is sent.
        var list = new List<string>();
        // The using block keeps every send of one rename inside a single sheet multi-entry
        // section. The section is closed when the block ends, even if a send throws.
        using(window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var data in window.DataManager.DataDictionary.NetObjects[netName])
            {
                // Each object ID gets its own string carrying the target name and the caller's
                // execute flag; for example, a net with three objects yields three strings.
                list.Add(window.CommandManager.Commands.SetNetName.GetCommandString(data.ID, toNetName, execute));
            }
            list.ForEach(str => window.CommandManager.Send(str));
            // Both names are queued because objects leave the old net and join the new one. If the
            // two names are equal, Add is called twice with the same name.
            window.NetMap.RecalcNetName.Add(netName);
            window.NetMap.RecalcNetName.Add(toNetName);
        }            
        return OperationResult.Failure;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // NonExecute covers the forwarding two-string form and Normal the three-parameter form
            // that does the work; any other count also reports Normal.
            case 2: return CommandEntryType.NonExecute;
            case 3: return CommandEntryType.Normal;
        }
        return CommandEntryType.Normal;
    }

    public override string ToString()
    {
        return "RESETNETNAME";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
            ))
        {
            return false;
        }
        return true;
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
