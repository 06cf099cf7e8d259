/*
 * Maps a mode string to the operation command that should handle it. Modes added through Register
 * are redirected to the command named by a localized resource string, while any other mode goes to
 * the command factory unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.Solid.Operation;

internal sealed partial class CommandResolver
{
    List<string> _OveridedViewModeNames = new List<string>();

    public CommandResolver()
    {
    }

    public void Register(string universeAdditionalMode)
    {
        this._OveridedViewModeNames.Add(universeAdditionalMode);
    }

    public OperationCommand ResolveCommand(string mode)
    {
        // Contains compares strings ordinally, so the match is case-sensitive, and registering the
        // same name twice has no extra effect.
        if (_OveridedViewModeNames.Contains(mode))
        {
            var collection = LM.GetResource(LM.Message.OverrideViewCommand);
            return CommandFactory.CreateCommand(collection);
        }
        return CommandFactory.CreateCommand(mode);
    }

}
