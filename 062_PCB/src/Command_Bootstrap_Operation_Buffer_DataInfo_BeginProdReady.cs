/*
 * Sets or clears one library attribute flag on one data object: SetMechanismElementCommand handles
 * the mechanism-element flag and SetNoMountCommand the no-mount flag. Each takes exactly two
 * parameters, an integer object id and a bool. Execute parses them and applies the change directly
 * through its Apply method. ExecuteAtUnitConsideration parses the same pair and dispatches it to
 * the command manager's matching library command. The Apply method checks that the object exists,
 * implements ILibrarySystemAttributeHolder and holds a different value; it then starts memorizing
 * into the window's history and sets the flag.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

/// <summary>
/// <see cref="M:Renrano.Interface.Manager.IPCBDataCore.CommandManager" />.Commands.SetIsMecanismElementToLibrary のためのコマンドです。
/// </summary>
internal sealed class SetMechanismElementCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Exactly two parameters are accepted, the target id and then the flag value; any other
		// count fails before any parsing.
		var count = anal.Parameters.Count;
		if (count != 2)
		{
			return OperationResult.Failed;
		}
		// The two strings are parsed in order as int and bool, so "1024" "true" gives target 1024
		// and value true; if either parse fails the command fails.
		if (ParameterConverter.Instance.ConvertArgs<int, bool>((IEnumerable<string>)anal.Parameters, out var target, out var value))
		{
			return ApplyMechanismElementFlag(window, target, value, mgr);
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		if (count != 2)
		{
			return false;
		}
		if (ParameterConverter.Instance.ConvertArgs<int, bool>((IEnumerable<string>)anal.Parameters, out var target, out var value))
		{
			// The flag is not applied here but passed to the manager's
			// SetIsMecanismElementToLibrary command; true is returned once dispatched, and no
			// result from that command is read.
			window.CommandManager.Commands.SetIsMecanismElementToLibrary.Exucecute(target, value);
			return true;
		}
		return false;
	}

	public OperationResult ApplyMechanismElementFlag(IPCBDataCore window, int affectionTarget, bool value, DetailCommandModeManager mgr)
	{
		// An id that is not in the data dictionary fails before anything is recorded in history.
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(affectionTarget))
		{
			return OperationResult.Failed;
		}
		AbstractData data = window.DataManager.DataDictionary[affectionTarget];
		// Only objects implementing ILibrarySystemAttributeHolder carry the flag; any other data
		// type fails.
		if (!(data is ILibrarySystemAttributeHolder libraryHolder))
		{
			return OperationResult.Failed;
		}
		// Asking for the value the object already has returns Failed, so no history recording is
		// started for a change that would do nothing.
		if (libraryHolder.IsLibMecanismElement == value)
		{
			return OperationResult.Failed;
		}
		// Memorizing into window.History starts before the setter runs, so the recording begins
		// ahead of the flag change.
		data.BeginMemorizing(window, window.History, false);
		libraryHolder.SetIsLibMecanismElement(value);
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		// The entry type is Normal whatever the parameter count.
		return CommandEntryType.Normal;
	}

	public override string ToString()
	{
		return StringTable.GetString(51436);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
/// <summary>
/// <see cref="M:Renrano.Interface.Manager.IPCBDataCore.CommandManager" />.Commands.SetIsNoMountToLibrary のためのコマンドです。
/// </summary>
internal sealed class SetNoMountCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		if (count != 2)
		{
			return OperationResult.Failed;
		}
		// Same parsing as the mechanism-element command: an int id followed by a bool.
		if (ParameterConverter.Instance.ConvertArgs<int, bool>((IEnumerable<string>)anal.Parameters, out var target, out var value))
		{
			return ApplyNoMountFlag(window, target, value, mgr);
		}
		return OperationResult.Failed;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var count = anal.Parameters.Count;
		if (count != 2)
		{
			return false;
		}
		if (ParameterConverter.Instance.ConvertArgs<int, bool>((IEnumerable<string>)anal.Parameters, out var target, out var value))
		{
			// Dispatches through the manager's SetIsNoMountToLibrary command instead of applying
			// the flag here.
			window.CommandManager.Commands.SetIsNoMountToLibrary.Exucecute(target, value);
			return true;
		}
		return false;
	}

	public OperationResult ApplyNoMountFlag(IPCBDataCore window, int affectionTarget, bool value, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(affectionTarget))
		{
			return OperationResult.Failed;
		}
		AbstractData data = window.DataManager.DataDictionary[affectionTarget];
		if (!(data is ILibrarySystemAttributeHolder libraryHolder))
		{
			return OperationResult.Failed;
		}
		// A request that matches the current no-mount value fails and leaves history untouched.
		if (libraryHolder.IsLibNoMount == value)
		{
			return OperationResult.Failed;
		}
		// As above, memorizing starts before the flag is changed.
		data.BeginMemorizing(window, window.History, false);
		libraryHolder.SetIsLibNoMount(value);
		return OperationResult.Success;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		_ = anal.Parameters.Count;
		return CommandEntryType.Normal;
	}

	public override string ToString()
	{
		return StringTable.GetString(51406);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}

	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
