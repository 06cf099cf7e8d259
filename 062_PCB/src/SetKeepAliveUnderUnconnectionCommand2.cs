/*
 * Handles a command that writes the SharedKeepAliveUnderUnconnection flag of one object selected
 * by integer id. Execute converts an int and a bool and passes them to
 * ApplyKeepAliveUnderUnconnection, which looks the object up in the data dictionary, begins
 * memorizing it into window.History, assigns the flag and then runs the Refresh command.
 * ExecuteAtUnitConsideration converts the same pair but forwards it to the
 * SetKeepAliveUnderUnconnection command of window.CommandManager.Commands, and reports true when
 * that succeeds.
 */
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;
using System;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetKeepAliveUnderUnconnectionCommand2 : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any count other than two falls to the default branch and changes nothing.
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters,
                out int id, out bool kauc))
                {
                    return OperationResult.Success;
                }

                return ApplyKeepAliveUnderUnconnection(window, id, kauc, mgr);
            default:
                return OperationResult.Success;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs<int, bool>(anal.Parameters,
                out int id, out bool kauc))
                {
                    // False tells the caller that nothing was forwarded because conversion failed.
                    return false;
                }

                window.CommandManager.Commands.SetKeepAliveUnderUnconnection.Exucecute(id, kauc);

                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyKeepAliveUnderUnconnection(IPCBDataCore window, int id, bool keepAlive, DetailCommandModeManager mgr)
    {
        // Unknown ids are skipped without error, and the method returns Success either way.
        if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
        {
            return OperationResult.Success;
        }

        AbstractData data = window.DataManager.DataDictionary[id];
        // This runs before the assignment, so the state handed to window.History is taken while
        // the old flag value is still in place.
        data.BeginMemorizing(window, window.History);
        data.SharedKeepAliveUnderUnconnection = keepAlive;
        // Refresh runs only after an assignment, because the early return above skips it for
        // unknown ids.
        window.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window,
        CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Two parameters give Macro, and every other count gives Entry.
        return anal.Parameters.Count == 2 ? CommandEntryType.Macro : CommandEntryType.Entry;
    }

    public override string ToString()
    {
        // The display text comes from the string table by a fixed numeric key.
        return StringTable.GetString(53429);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is disabled whenever EqualsAny on the current DetailCmdExecuteType returns
        // true.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel
    {
        get { return LimitStateType.ViewerLimit; }
    }
}
