/*
 * Handles an arrow command in one of two ways. Execute switches the detail command manager into
 * CREATE_ARROW mode and refreshes the view. ExecuteAtUnitConsideration passes the parameters on to
 * the registry's Arrow entry, after running the angle argument through the schematic's Unit. Both
 * accept exactly zero or four parameters; any other count is rejected.
 */
using System;
using System.Linq;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;

using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.Type;

sealed class ArrowCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The parameter count alone picks the path, so a count such as 2 falls through to the
		// syntax error below.
		switch (anal.Parameters.Count)
		{
			case 0:
				return SetArrowMode(window, mgr);
			case 4:
				// The four arguments convert in order to a string, an unsigned width, a long angle
				// and a string. If ConvertArgs returns false, control breaks out to the syntax
				// error.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string src_line_width, out uint w1, out long angle, out string structure))
					return SetArrowMode(window, src_line_width, w1, angle, structure, mgr);
				break;
		}

		return OperationResult.FAILED_SYNTAX_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.Arrow.Exucecute();
				return true;
			case 4:
				// Unlike Execute, this reads the third argument as a double and passes it through
				// SomeUnit2Du on the schematic's Unit before Arrow.Exucecute receives it.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string  type, out uint width, out double argument, out string structure))
				{
					window.CommandManager.Commands.Arrow.Exucecute(type, width, window.SchematicEnvironment.Unit.SomeUnit2Du( argument ), structure);
					return true;
				}

				break;
		}
		return false;
	}

	public OperationResult SetArrowMode(IDataCore window, DetailCommandModeManager mgr)
    {
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ARROW);

		// The refresh runs after the mode is set, so the redraw happens with CREATE_ARROW already
		// current.
		ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEEDED;
    }

	public OperationResult SetArrowMode(IDataCore window, string lineType, uint width, long angle, string structure,
											DetailCommandModeManager mgr)
	{
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_ARROW);

		ViewRefreshCommand.GetInstance().Execute(window);

		return OperationResult.SUCCEEDED;
	}

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int para = anal.Parameters.Count;
		// Zero parameters only switch modes, so they give NotCommandEntry. Four give Normal, and
		// any other count falls back to NotCommandEntry.
		switch (para)
		{
			case 0:
				return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
			case 4:
				return Renrano.Data.Memento.CommandEntryType.Normal;
		}
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
    {
        return "矢印を引く";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The command is enabled only when EqualsAny on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
