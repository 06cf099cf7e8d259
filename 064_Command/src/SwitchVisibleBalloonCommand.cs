/*
 * Flips the setting for showing balloons on directed components in the parent project's design
 * settings, then refreshes the window. Execute with no parameters toggles the setting in place.
 * ExecuteAtUnitConsideration with no parameters hands off to the matching command in the command
 * manager. Any parameters make both of them refuse.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class SwitchVisibleBalloonCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ToggleVisibleBalloon(window, mgr);
        }
        else
        {
            return OperationResult.Rejected;
        }
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returns true only after handing off, and false for any parameter count other
                // than zero.
                window.CommandManager.Commands.SwitchVisibleBalloonOnDirectedComponent.Exucecute();
                break;
            default:
                return false;
        }
        return true;
    }

    public OperationResult ToggleVisibleBalloon(IDataCore window, DetailCommandModeManager mgr)
    {
        // Each loop here runs at most once, because it ends in break. The outer loop therefore
        // acts as a null check on window, and the inner ones pick the environment.
        var core = window;
        while (core is { } current)
        {
            ProjectEnvironment environment = null;
            while (true)
            {
                // The project is read from window itself, so a window without a parent project
                // leaves environment null.
                var project = window.ParentProject;
                if (project is { } parentProject)
                {
                    environment = parentProject.ProjectEnvironment;
                }
                else
                {
                    environment = null;
                }
                break;
            }
            while (environment is { } env)
            {
                // The flag is inverted and then a refresh is issued. When there is no environment,
                // neither happens.
                env.ProjectDesignSetting.VisibleBalloonOnDirectedComponent = !env.ProjectDesignSetting.VisibleBalloonOnDirectedComponent;
                window.CommandManager.Commands.Refresh.Exucecute();
                break;
            }
            break;
        }

        // Rejected is returned whether or not the setting changed.
        return OperationResult.Rejected;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var count = anal.Parameters.Count;
        // Redundant is returned for any parameter count.
        return CommandEntryType.Redundant;
    }

    public override string ToString()
    {
        return StringTable.gby(49119);
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
