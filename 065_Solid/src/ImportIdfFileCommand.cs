/*
 * Passes an IDF import request from a 3D view up to its parent window. Execute checks for an empty
 * parameter list and calls RunImportIdfFile. That method invokes the parent window's ImportIdfFile
 * command with the document name and the value 1, then reports Done. ExecuteAtUnitConsideration
 * routes the same empty case to the view's own CommandManager ImportIdfFile command instead.
 */
using System;
using Renrano.Command.Solid.CommandMode;
using Renrano.Command.Solid.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Solid;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

sealed class ImportIdfFileCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;

        // Zero is the only accepted count, because the document name is taken from the view and
        // not from parameters.
        const int paramCount = 0;
        if (count == paramCount)
        {
            return RunImportIdfFile(window, mgr);
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // With no parameters the request goes to the view's CommandManager, and the method
            // returns true. Any other count returns false without forwarding.
            case (0): window.CommandManager.Commands.ImportIdfFile.Exucecute(); break;
            default: return false;
        }

        return true;
    }

    public OperationResult RunImportIdfFile(ISolidDataCore x, DetailCommandModeManager y)
    {
        // The view's own command manager is bypassed here: the call goes to ParentWindow.Commands,
        // passing DoucmentName and the literal 1.
        x.ParentWindow.Commands.ImportIdfFile.Exucecute(x.DoucmentName, 1);

        // Done is reported once the call returns, without checking the outcome of the parent
        // command.
        return OperationResult.Done;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The only branch is default, so every count gives NotEntry.
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        return "ImportIDF";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}
