/*
 * Sets the drill width of every selected object that has a shared drill. Execute takes a single
 * long parameter and passes it to ApplyDrillWidth. ExecuteAtUnitConsideration takes a double in
 * the environment's unit, converts it with SomeUnit2Du and forwards it to
 * SetSelectedObjectsDrillWidth. ApplyDrillWidth edits the objects inside one multi-entry section
 * and then calls Refresh. Execute returns IgnoreRoutine whatever happens, so its result does not
 * report success.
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

sealed class SetDrillWidthCommand : OperationCommand
{
	public override Type.OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// A parameter count other than one ends at the final IgnoreRoutine without touching
			// any objects.
			case 1:
			{
				if (ParameterConverter.Instance.ConvertArgs<long>(anal.Parameters, out long a0))
				{
					return ApplyDrillWidth(window, a0, mgr);
				}
				else
				{
					// If the parameter cannot be converted to long, nothing is edited and no
					// refresh is triggered.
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
					// The unit conversion happens here, so the forwarded command receives the
					// converted value rather than the raw double.
					window.CommandManager.Commands.SetSelectedObjectsDrillWidth.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, param0));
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

	public Type.OperationResult ApplyDrillWidth(IPCBDataCore window, long value, DetailCommandModeManager mgr)
	{
		// With nothing selected, the method returns before opening a section and before
		// refreshing.
		if (window.TempDataManager.SelectedIDs.Count == 0)
		{
			return Type.OperationResult.IgnoreRoutine;
		}

		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// Non-positive widths change nothing. For example, -5 skips the loop, yet the section
			// is still created and disposed and Refresh still runs.
			if (value > 0)
			{
				// Iterating a copy keeps the loop valid even if the selection set is altered while
				// objects are edited.
				var selectedIds = window.TempDataManager.SelectedIDs.ToArray();

				foreach (var id in selectedIds)
				{
					var obj = window.TempDataManager.SelectedObjects[id];

					// The null checks compare references, so no overloaded operator is involved.
					// An object with no SharedDrill is left unchanged.
					if ((object)obj != null && (object)obj.SharedDrill != null)
					{
						obj.SharedDrill.SharedWidth = value;
                        // Called once per changed object, directly after its width is set.
                        FixDimensionTargetsCommand.Execute(window, obj);
                    }
				}
			}
		}

		// Refresh runs after the section has been disposed, whether or not any width was written.
		window.CommandManager.Commands.Refresh.Exucecute();

		return Type.OperationResult.IgnoreRoutine;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			// Every parameter count maps to NoneEntry.
			default: return CommandEntryType.NoneEntry;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(59039);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
