/*
 * Handles net choosing in two steps that share state through Environment.TempEnv. With no
 * parameters, Execute enters the CHOOSE_NET detail mode, records the single selected copper and
 * the previous modes, and installs a ChooseNetSnap. With one string parameter, AssignNetName reads
 * that recorded state: after a route mode it renames the recorded copper through SetNetName;
 * otherwise it makes the name the environment's selected net and applies it to the temp copper
 * shapes. ExecuteAtUnitConsideration forwards the same two parameter shapes to the command
 * manager's ChooseNet entry.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

/// <summary>
/// Chooses the net for the selected copper or for new copper shapes.
/// </summary>
internal sealed class ChooseNetCommand : OperationCommand
{
	/// <inheritdoc/>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Zero parameters start the mode and one string parameter finishes it; any other count, or
		// a parameter that fails conversion, falls through and reports Executed without changing
		// anything.
		switch (anal.Parameters.Count)
		{
			case 0:
				return StartChooseNet(window, mgr);

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string name))
					return AssignNetName(window, name, mgr);
				break;
		}

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Returns true only when the call was forwarded; other counts or an unconvertible
		// parameter give false.
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ChooseNet.Exucecute();
				return true;

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
				{
					window.CommandManager.Commands.ChooseNet.Exucecute(path);
					return true;
				}
				return false;
		}

		return false;
	}

	/// <summary>
	/// StartChooseNet Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult StartChooseNet(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// A copper target is recorded only when exactly one object is selected and it is a copper;
		// otherwise TargetCopperID keeps whatever value TempEnv already held.
		if (window.TempDataManager.SelectedIDs.Count == 1 && window.TempDataManager.SelectedObjects.CopperIDs.Count == 1)
		{
			var container = window.Environment.TempEnv;
			var firstTargetID = window.TempDataManager.SelectedIDs.First();
			container.TargetCopperID = firstTargetID;

			// PreviousCreatingMode is saved only in this single-copper case.
			window.Environment.TempEnv.PreviousCreatingMode = window.Environment.CreatingMode;
		}
		// mgr.CurrentType is read before SetCommandMode replaces it, so AssignNetName can later
		// test whether the operation started from a route mode.
		window.Environment.TempEnv.PreviousDetailMode = mgr.CurrentType;
		mgr.SetCommandMode(PCBDetailCmdExecuteType.CHOOSE_NET, true);

		window.Environment.CustomSnap = new ChooseNetSnap(window);
		window.CommandManager.Commands.Refresh.Exucecute();

		return OperationResult.Executed;
	}

	/// <summary>
	/// AssignNetName Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="name">Net name.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult AssignNetName(IPCBDataCore window, string name, DetailCommandModeManager mgr)
	{
		var copperID = window.Environment.TempEnv.TargetCopperID;

		// An id of zero or less counts as no target. Example: with one copper (id 42) selected in
		// a route mode, a later call with "GND" runs SetNetName(42, "GND") and returns without
		// touching SelectedNetName.
		if (copperID > 0 && window.Environment.TempEnv.PreviousDetailMode.ToBitType() == PCBDetailCmdExecuteType.BitType.ROUTE)
		{
			window.CommandManager.Commands.SetNetName.Exucecute(window.Environment.TempEnv.TargetCopperID, name);
			return OperationResult.Executed;
		}

		// A dummy or empty name is replaced by a newly generated dummy net before the comparison
		// below.
		if (name.IsDummyNetOrEmptyNet())
			name = OptimizeDummyNetCommand.GetNewDummyNet(window, false, null);

		// When the name equals the current selection, nothing is cleared or refreshed.
		if (window.Environment.SelectedNetName != name)
		{
			// Navigation objects and the color filter, which may be null, are cleared only while a
			// detail mode is active.
			if (window.CommandManager.CurrentType.ToBitType() != PCBDetailCmdExecuteType.BitType.NODETAIL)
			{
				window.TempDataManager.NavigationObjects.Clear();
				window.Environment.ColorFilter?.Clear();
			}

			window.Environment.SelectedNetName = name;
			// Every copper shape in the temp data takes the new net name.
			foreach (var i in window.TempDataManager.Objects.CopperShapeIDs)
				window.TempDataManager.Objects[i].SharedNetName = window.Environment.SelectedNetName;

			// With no creating mode active, copper polygon creation is switched on; an existing
			// creating mode is left as it is.
			if (window.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NODETAIL)
				window.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.COPPERPOLYGON;

			window.CommandManager.Commands.Refresh.Exucecute();
		}

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch(anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.None;

			case 1:
				return CommandEntryType.None;
		}

		return CommandEntryType.None;
	}

	/// <inheritdoc/>
	public override string ToString() => Strings.CommandDic["OperationChooseNet"];

	/// <inheritdoc/>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

	/// <inheritdoc/>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
