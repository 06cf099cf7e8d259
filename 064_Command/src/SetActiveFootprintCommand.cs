/*
 * Sets the active footprint of a library that is found by its path. Both entry points need exactly
 * three string parameters: the library path, the footprint library path and the footprint path,
 * converted in that order by ParameterConverter. Execute writes the change straight to the
 * project's library. ExecuteAtUnitConsideration instead hands the converted strings to the command
 * manager's SetActiveFootPrintToLibrary command. IsEntryCatetaker reports a valid entry for the
 * same three-parameter form.
 */
#region Using

using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Properties = Renrano.Command.Schematic.Properties;

#endregion

internal sealed class SetActiveFootprintCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only three parameters are accepted. A shorter or longer list returns a mismatch without
        // any attempt to convert it.
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    string libraryPath;
                    string footprintLibraryPath;
                    string footprintPath;
                    // ConvertArgs fills the three out values in parameter order. If the conversion
                    // fails, the call is rejected and nothing is applied.
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryPath, out footprintLibraryPath, out footprintPath))
                    {
                        return ApplyActiveFootprint(window, libraryPath, footprintLibraryPath, footprintPath, mgr);
                    }
                    else
                    {
                        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
                    }
                }
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    string libraryPath;
                    string footprintLibraryPath;
                    string footprintPath;
                    if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out libraryPath, out footprintLibraryPath, out footprintPath))
                    {
                        // The raw converted paths are forwarded here. Any path normalisation is
                        // left to the manager's command, and true marks the call as handled.
                        window.CommandManager.Commands.SetActiveFootPrintToLibrary.Exucecute(libraryPath, footprintLibraryPath, footprintPath);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
        }
        return false;
    }

    public Renrano.Utility.Type.OperationResult ApplyActiveFootprint(IDataCore window, string libraryPath, string footprintLibraryPath, string footprintPath, DetailCommandModeManager mgr)
    {
        // The library is looked up by its path in the parent project. If no library matches,
        // nothing is changed.
        Renrano.Data.Library lib = window.ParentProject.GetLibrary(libraryPath);
        if (null != lib)
        {
            // BeginMemorizing is called with the window's History before SetActiveFootprintPath,
            // so it runs while the library still holds its previous footprint.
            lib.BeginMemorizing(window, window.History);
            // Both footprint paths pass through Exception_.PathToPath before they are stored. The
            // library path itself is used only for the lookup above.
            lib.SetActiveFootprintPath(Exception_.PathToPath(footprintLibraryPath), Exception_.PathToPath(footprintPath));
        }
        return OperationResult.ERROR_NOT_MATCH_PARAMETER;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the three-parameter form counts as a valid entry; every other count gives NONE.
        switch (anal.Parameters.Count)
        {
            case 3:
                {
                    return CommandEntryType.VALID_ENTRY;
                }
        }

        return CommandEntryType.NONE;
    }

    public override string ToString()
    {
        return Properties.Resources.fz012;
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(new object[] { });
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
