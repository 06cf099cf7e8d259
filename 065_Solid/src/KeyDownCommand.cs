/*
 * Turns a key name into a command by looking it up in the configured shortcut table. Execute and
 * ExecuteAtUnitConsideration both accept exactly one string parameter. The first runs
 * ExecuteShortCutKey directly; the second forwards the key to the window's CommandManager KeyDown
 * command. ExecuteShortCutKey walks the ShortCutKeyConfig entries whose Key matches and sends the
 * first command the command manager reports as enabled.
 */
using System;
using System.Linq;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

sealed class KeyDownCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int count = anal.Parameters.Count;
        const int paramCount = 1;
        if (count == paramCount)
        {
            // A parameter that fails string conversion is treated like a wrong count.
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out string key))
            {
                return ExecuteShortCutKey(window, key, mgr);
            }

            return OperationResult.InvalidArgument;
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int paramCount = 1;
        if (count == paramCount)
        {
            if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var key))
            {
                // The key is forwarded as-is, and true means the request was handed on. A wrong
                // count or a failed conversion returns false.
                window.CommandManager.Commands.KeyDown.Exucecute(key);
                return true;
            }

            return false;
        }

        return false;
    }

    public OperationResult ExecuteShortCutKey(ISolidDataCore x, string y, DetailCommandModeManager z)
    {
        // An empty key is rejected before the parent window or the config is consulted.
        if (y.EqualsAny(""))
        {
            return OperationResult.InvalidArgument;
        }

        // When the parent window has shortcuts turned off, nothing is looked up or sent.
        if (!x.ParentWindow.EnableShortCutKey) return OperationResult.InvalidArgument;

        try
        {
            // isSent lets the inner break also end the outer loop, so at most one command is sent
            // per key. For example, if entries A and B both map this key and A has an enabled
            // command, B is never visited.
            var isSent = false;
            foreach (var shortCutKeyCommands in AbstractConfig.ShortCutKeyConfig.KeyCommands.Where(k => k.Key == y).Select(c => c.Commands))
            {
                foreach (var command in shortCutKeyCommands)
                {
                    // Disabled commands are skipped, so a later command in the same entry can take
                    // the key. If none of them is enabled, the next matching entry is tried.
                    if (!x.CommandManager.CheckEnableCommand(command)) continue;

                    x.CommandManager.Send(command);
                    isSent = true;
                    break;
                }

                if (isSent) break;
            }
        }
        catch (Exception e)
        {
            // Exceptions from reading the config or sending a command are caught and passed to
            // ExceptionTool.Trap_ShowMessage. They do not propagate to the caller.
            ExceptionTool.Trap_ShowMessage(e);
        }

        return OperationResult.InvalidArgument;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        return "KeyDown";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}
