/*
 * Handles a free line command in one of two ways. Execute switches the detail command manager into
 * CREATE_FREELINE mode and refreshes the view. ExecuteAtUnitConsideration passes the parameters on
 * to the registry's FreeLine entry, after running the angle argument through the schematic's Unit.
 * Both accept exactly zero or four parameters.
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

sealed class FreeLineCommand2 : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The parameter count picks the path, so a count such as 3 falls through to the syntax
		// error.
		switch (anal.Parameters.Count)
		{
			case 0:
				return SetFreeLineMode(window, mgr);
			case 4:
				// The four arguments convert in order to a LineType, an unsigned width, a long
				// angle and a string. If ConvertArgs returns false, control breaks to the syntax
				// error.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType l1, out uint w1, out long a1, out string s1))
					return SetFreeLineMode(window, l1, w1, a1, s1, mgr);
				break;
		}

		return OperationResult.FAILED_SYNTAX_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.FreeLine.Exucecute();
				return true;
			case 4:
				// Unlike Execute, this reads the third argument as a double and converts it with
				// SomeUnit2Du on the schematic's Unit before FreeLine.Exucecute receives it.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out LineType type, out uint width, out double argument, out string structure))
				{
					window.CommandManager.Commands.FreeLine.Exucecute(type, width, window.SchematicEnvironment.Unit.SomeUnit2Du( argument ), structure);
					return true;
				}

				break;
		}
		return false;
	}

	public OperationResult SetFreeLineMode(IDataCore window, DetailCommandModeManager mgr)
    {
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_FREELINE);

		// The refresh follows the mode change, so the redraw happens with CREATE_FREELINE already
		// current.
		ViewRefreshCommand.GetInstance().Execute(window);

        return OperationResult.SUCCEEDED;
    }

	/// <summary>
	/// Reached from Execute once all four arguments have converted. It sets the mode and refreshes
	/// in the same order as the parameterless overload.
	/// </summary>
	public OperationResult SetFreeLineMode(IDataCore window, LineType lineType, uint width, long angle, string structure, 
											DetailCommandModeManager mgr)
	{
		mgr.SetCommandMode(DetailCmdExecuteType.CREATE_FREELINE);

		ViewRefreshCommand.GetInstance().Execute(window);

		return OperationResult.SUCCEEDED;
	}

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int para = anal.Parameters.Count;
		// Zero parameters only switch modes, so they give NotCommandEntry. Four give Normal, and
		// any other count gives NotCommandEntry.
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
        return "線を引く";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.
            EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
