/*
 * Creates a parts library under a given name and adds it to the current project, optionally with a
 * hardware id. Both entry points accept one or two string parameters. Execute goes through the two
 * AddProjectLibrary overloads, which look up the window's parent project and run its
 * AddProjectHasLibraryWithTemp command. ExecuteAtUnitConsideration runs the window's own
 * AddProjectHasLibraryWithTemp command with the same arguments.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

/// <summary>
/// ライブラリを作り、名前を付けてプロジェクトに部品ライブラリを追加するコマンドです
/// </summary>
internal sealed class AddProjectLibraryCommand : OperationCommand
{
    /// <inheritdoc/>
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // One parameter is the library name alone. Any count other than one or two returns
            // Error.
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var param1))
                    break;
                return AddProjectLibrary(window, param1, mgr);
            case 2:
                // param1 is the variable declared in the first case, because all sections of a
                // switch share one scope; it is assigned again here.
                if (!ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out param1, out var param2))
                    break;
                return AddProjectLibrary(window, param1, param2, mgr);
        }
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            case 1:
                // The command's outcome is not checked; true is returned as soon as conversion
                // succeeds.
                if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var param1))
                {
                    window.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(param1);
                    return true;
                }
                break;
            case 2:
                if (ParameterConverter.Instance.ConvertArgs<string, string>(anal.Parameters, out param1, out var param2))
                {
                    window.CommandManager.Commands.AddProjectHasLibraryWithTemp.Exucecute(param1, param2);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// このコマンドの本体
    /// </summary>
    /// <param name="window"></param>
    /// <param name="libname"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddProjectLibrary(IDataCore window, String libname, DetailCommandModeManager mgr)
    {
        // Success depends only on a parent project existing. Whether the library is actually
        // created is left to AddProjectHasLibraryWithTemp.
        var proj = window.ParentProject;
        if (proj is not null)
        {
            // The name is passed on unchanged, and no check for an existing library of the same
            // name is made here.
            proj.Commands.AddProjectHasLibraryWithTemp.Exucecute(libname);
            return OperationResult.Success;
        }
        return OperationResult.Error;
    }

    /// <summary>
    /// このコマンドの本体
    /// </summary>
    /// <param name="window"></param>
    /// <param name="libname"></param>
    /// <param name="hardwareID"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public OperationResult AddProjectLibrary(IDataCore window, String libname, string hardwareID, DetailCommandModeManager mgr)
    {
        var proj = window.ParentProject;
        // A missing project returns Error without running anything.
        if (proj is not null)
        {
            // Works like the one-argument overload, with the hardware id passed as a second
            // argument.
            proj.Commands.AddProjectHasLibraryWithTemp.Exucecute(libname, hardwareID);
            return OperationResult.Success;
        }
        return OperationResult.Error;
    }

    /// <inheritdoc/>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        switch (count)
        {
            // Both accepted forms require entry; other counts report None.
            case 1:
                return CommandEntryType.Require;
            case 2:
                return CommandEntryType.Require;
        }
        return CommandEntryType.None;
    }

    /// <inheritdoc/>
    public override string ToString() => "DNZ";

    /// <inheritdoc/>
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) =>
        !Renrano.Utility.Extension.Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);

    /// <inheritdoc/>
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
