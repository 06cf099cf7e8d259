/*
 * Checks the whole project for inconsistent nets and lists the names of the failing nets in a
 * message dialog. Execute accepts only a call with no parameters. ExecuteAtUnitConsideration sends
 * that case through the window's Check command.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

sealed class InconsistentNetCheckCommand : OperationCommand
{

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter cancels the command without running the check.
        if (anal.Parameters.Count == 0)
            return this.CheckInconsistentNets(window, mgr);

        return OperationResult.Cancel;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.Check.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult CheckInconsistentNets(IDataCore window, DetailCommandModeManager mgr)
    {
        var pm = window.ParentProject;
        if (pm == null)
            return OperationResult.Cancel;

        // The inspection covers the parent project, not only this window.
        var errors = NetChecker.InspectInconsistentNet(window.ParentProject);

        // When no errors are found, no dialog appears. Otherwise each net name goes on its own
        // line, so nets A and B end the message with A, a newline, then B.
        if (errors.Count > 0)
        {
            var msg = string.Join(Environment.NewLine, errors.Select(_ => _.NetName).ToArray());
            RenranoModule.UIDialog.MessageDialog_Show(string.Format("ネットリストの不一致が確認されました。\r\nネットリストの不一致が起こっているネット名は以下の通りです。\r\n{0}", msg), MessageDialog_CaptionType.Default);
        }

        // The result is Cancel whether or not errors were found.
        return OperationResult.Cancel;
    }


    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                // Every parameter count falls to the default, so the check is never an entry
                // command.
                return CommandEntryType.NotEntryCommand;
        }
    }
    public override string ToString()
    {
        return "Check";
    }
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
