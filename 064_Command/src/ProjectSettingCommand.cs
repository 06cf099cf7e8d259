/*
 * Opens the project setting dialog. With no parameters, Execute builds it for the window's
 * ParentProject with the Project startup type and the Default setting type, then shows it.
 * ExecuteAtUnitConsideration calls the registry's SettingFRC entry instead. IsEntryCatetaker
 * returns NotCommandEntry for every parameter count.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;

using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;
using Renrano.Interface;

sealed class ProjectSettingCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		// Any non-zero parameter count gives FAILED_SYNTAX_ERROR.
		switch(anal.Parameters.Count)
		{
			case 0:
				return ShowProjectSettingDialog( window, mgr );
		}
		return OperationResult.FAILED_SYNTAX_ERROR;
    }

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.SettingFRC.Exucecute();
				return true;
		}
		return false;
	}

    public OperationResult ShowProjectSettingDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        AbstractSettingDialog_SettingType t = AbstractSettingDialog_SettingType.Default;
        // The using block disposes the dialog once ShowDialog returns, so each call works with a
        // newly created dialog.
        using (var f = RenranoModule.UIDialog.CreateProjectSettingDialog(window.ParentProject, AbstractSettingDialog_StartupType.Project, t))
            f.ShowDialog();
        // The result is SUCCEEDED_NOTMODIFY whatever happens in the dialog, because ShowDialog's
        // return value is not examined.
        return OperationResult.SUCCEEDED_NOTMODIFY;
    }

    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int para = anal.Parameters.Count;
		// NotCommandEntry is returned whatever the parameter count is.
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
    {
        return "設定";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
