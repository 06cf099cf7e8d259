/*
 * Accepts a single path argument for a STEP import in the 3D view. Execute and
 * ExecuteAtUnitConsideration both require exactly one parameter that ParameterConverter can turn
 * into a string. Execute then passes that path to RunImportStep. ExecuteAtUnitConsideration
 * instead passes it to the window's CommandManager ImportStepFile command and returns true.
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

sealed class ImportStepFileCommand : OperationCommand
{
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    public override OperationResult Execute(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int paramCount = 1;
        if (count == paramCount)
        {
            // A parameter that does not convert to a string gives InvalidArgument, the same result
            // as a wrong count. A caller therefore sees no difference between the two cases.
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string fileFullPath))
            {
                return RunImportStep(window, fileFullPath, mgr);
            }

            return OperationResult.InvalidArgument;
        }

        return OperationResult.InvalidArgument;
    }

    public override bool ExecuteAtUnitConsideration(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        const int paramCount = 1;
        // False for a wrong count or a failed conversion tells the caller that nothing was
        // forwarded.
        if (count == paramCount)
        {
            if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string stepFilePath))
            {
                // The converted path is passed on unchanged, and checking the file is left to the
                // receiving command.
                window.CommandManager.Commands.ImportStepFile.Exucecute(stepFilePath);
                return true;
            }

            return false;
        }

        return false;
    }

    public OperationResult RunImportStep(ISolidDataCore x, string y, DetailCommandModeManager z)
    {
        return OperationResult.InvalidArgument;
    }

    public override CommandEntryType IsEntryCatetaker(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // The switch has only a default branch, so every count returns NotEntry.
            default: return CommandEntryType.NotEntry;
        }
    }
    public override string ToString()
    {
        return "ImportStep";
    }

    public override bool IsEnable(ISolidDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return true;
    }
}
