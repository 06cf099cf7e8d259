/*
 * Changes the schematic's unit. Execute requires exactly one parameter that converts to a UnitType
 * and writes its ToString text into window.SchematicEnvironment.Unit. ExecuteAtUnitConsideration
 * passes the converted value to the registry's SetUnit entry instead. Only a single-parameter call
 * is recorded as a Normal entry.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Data;

sealed class SetUnitCommand : OperationCommand
{
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int paracount = anal.Parameters.Count;
		// Zero parameters, more than one, or one that fails UnitType conversion all end at the
		// syntax error.
		switch (paracount)
		{
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType name))
					return ApplyUnit(window, name, mgr);
				break;
		}
		return OperationResult.FAILED_SYNTAX_ERROR;
	}

	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int paracount = anal.Parameters.Count;
		switch (paracount)
		{
			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out UnitType name))
				{
					// The converted UnitType goes to the registry entry as a UnitType, not as the
					// string form that ApplyUnit stores.
					window.CommandManager.Commands.SetUnit.Exucecute(name);
					return true;
				}
				break;
		}
		return false;
	}

	public OperationResult ApplyUnit(IDataCore window, UnitType unit, DetailCommandModeManager mgr)
	{
		// This is the same Unit property that the arrow and free line commands call SomeUnit2Du on
		// when converting their angle argument.
		window.SchematicEnvironment.Unit = unit.ToString();

		return OperationResult.SUCCEEDED;
	}

	public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int para = anal.Parameters.Count;
		// Only the one-parameter form counts as a Normal entry, and every other count gives
		// NotCommandEntry.
		if (para == 1)
		{
			return Renrano.Data.Memento.CommandEntryType.Normal;
		}
		return Renrano.Data.Memento.CommandEntryType.NotCommandEntry;
	}

	public override string ToString()
	{
		return "単位";
	}

	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only when EqualsAny on the current mode's DetailCmdExecuteType returns false.
		return !mgr.CurrentMode.DetailCmdExecuteType.
			EqualsAny();
	}

	public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
