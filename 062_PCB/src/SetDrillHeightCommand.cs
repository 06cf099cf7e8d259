/*
 * Sets the drill height of every selected object that has a shared drill. Execute reads a single
 * parameter as a raw long and passes it to ApplyDrillHeight. ExecuteAtUnitConsideration reads the
 * parameter as a double in the environment's current unit, converts it with SomeUnit2Du and
 * forwards it to the window's SetSelectedObjectsDrillHeight command. ApplyDrillHeight makes all of
 * its edits inside one multi-entry section and then refreshes. Execute returns IgnoreRoutine on
 * every path, so its result does not show whether anything changed.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Type = Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using static Renrano.Utility.Const.ApplicationRole;

sealed class SetDrillHeightCommand : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Only exactly one parameter is handled. Any other count falls through to the final
			// IgnoreRoutine.
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out long a0))
				{
					return ApplyDrillHeight(window, a0, mgr);
				}
				else
				{
					return Type.OperationResult.IgnoreRoutine;
				}
			}
		}

		return Type.OperationResult.IgnoreRoutine;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<double>(anal.Parameters, out double param0))
				{
					// The double is converted from window.Environment.Unit before dispatch, so
					// callers pass values in the unit the user sees.
					window.CommandManager.Commands.SetSelectedObjectsDrillHeight.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, param0));
					// True means the call was dispatched, not that any object changed. False is
					// returned only for a wrong count or a failed conversion.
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

	public Type.OperationResult ApplyDrillHeight(IPCBDataCore window, long value, DetailCommandModeManager mgr)
	{
		// An empty selection returns before a section is opened and before Refresh runs.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// Zero or negative heights are skipped. For example, a value of 0 edits nothing, but
			// the section is still opened and Refresh still runs.
			if (value > 0)
			{
				// The IDs are copied to an array, so the loop walks a fixed list even if the
				// selection changes during the edits.
				var selectedIds = window.TempDataManager.SelectedIDs.ToArray();

				foreach (var id in selectedIds)
				{
					var obj = window.TempDataManager.SelectedObjects[id];

					// The casts to object force reference null checks that skip any overloaded ==.
					// Objects without a SharedDrill are passed over.
					if ((object)obj != null && (object)obj.SharedDrill != null)
					{
						obj.SharedDrill.SharedHeight = value;
                        // Runs on each object right after its height is written, while the section
                        // is still open.
                        FixDimensionTargetsCommand.Execute(window, obj);
                    }
				}
			}
		}

		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// This switch has only a default branch, so the result is NoneEntry for every
			// parameter count.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(59069);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Enabled only when EqualsAny(), called with no arguments, is false for the current mode's
		// DetailCmdExecuteType.
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
