/*
 * Opens the rule check setting dialog. With no parameters, Execute builds it from the window,
 * shows it and reports SUCCEEDED_NOTMODIFY. ExecuteAtUnitConsideration calls the registry's
 * SettingRuleCheck entry instead. IsEntryCatetaker returns NotCommandEntry for every parameter
 * count.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;

using Renrano.Interface;


sealed class RuleCheckCommand2 : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int paracount = anal.Parameters.Count;
		// Any non-zero parameter count gives FAILED_SYNTAX_ERROR.
		switch(paracount)
		{
			case 0:
				return ShowRuleCheckDialog(window, mgr);
		}

        return OperationResult.FAILED_SYNTAX_ERROR;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
		int paracount = anal.Parameters.Count;
		switch (paracount)
		{
			case 0:
				window.CommandManager.Commands.SettingRuleCheck.Exucecute();
				return true;
		}

		return false;
    }

    public OperationResult ShowRuleCheckDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        // The using block disposes the dialog once ShowDialog returns.
        using (var f = RenranoModule.UIDialog.CreateSchSettingRuleCheckDialog(window))
            f.ShowDialog();
        // ShowDialog's return value is not examined, so the result is the same whatever happens in
        // the dialog.
        return OperationResult.SUCCEEDED_NOTMODIFY;
    }

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int paracount = anal.Parameters.Count;
		// NotCommandEntry is returned whatever the parameter count is.
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
    {
        return "指定方法";
	}

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
