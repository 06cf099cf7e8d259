/*
 * Applies one setting to the currently selected sheet objects, with one command class per setting,
 * seven classes in all. Each Execute accepts exactly one parameter, converts it to a string or
 * bool with ParameterConverter, and passes it to its Apply method. ExecuteAtUnitConsideration
 * skips Apply and forwards the converted value to a named entry in window.CommandManager.Commands.
 * Each Apply method reads window.TempDataManager.SelectedObjects and issues per-object commands
 * inside a CreateSection_SheetMultiEntryCommand scope; all but the drawing-order one then call
 * ViewRefreshCommand after that scope closes.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class SetDrawingOrderCommand : OperationCommand
{
	/// <summary>
	/// Returns Cancel before opening a section when nothing is selected. For a recognised argument
	/// it reassigns every selected object's ID and then runs ReCalcDrawingOrder once, after all
	/// SetID calls in the same section.
	/// </summary>
	public OperationResult ApplyDrawingOrder(IDataCore window, string args, DetailCommandModeManager commandModeManager)
	{
		if (window.TempDataManager.SelectedObjects.Keys.Count == 0)
		{
			return OperationResult.Cancel;
		}
		// The return statements inside this using still dispose the section, so the SetID and
		// ReCalcDrawingOrder calls all run within one section.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// ToStringOrEmpty means a null argument reaches the switch instead of throwing in
			// ToLower, and matching ignores case, so "Normal" selects the first case. Any
			// unmatched value leaves the section without running a command and returns Cancel
			// below.
			switch (args.ToStringOrEmpty().ToLower())
			{
				case "normal":
				{
					// Each selected object takes a fresh ID from GetUniqueID, in the order
					// SelectedObjects.Objects enumerates them.
					foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
					{
						window.CommandManager.Commands.SetID.Exucecute(obj.ID, IDManager.Instance.GetUniqueID());
					}
					window.CommandManager.Commands.ReCalcDrawingOrder.Exucecute();
					return OperationResult.Success;
				}
				case "zuoding":
				{
					// Enumerable.Reverse is called in its static form and walks the selection
					// last-to-first. With objects A, B, C, the order is C, B, A, so C draws the
					// first negative ID and A the last.
					foreach (var obj in Enumerable.Reverse<AbstractData>(window.TempDataManager.SelectedObjects.Objects))
					{
						window.CommandManager.Commands.SetID.Exucecute(obj.ID, IDManager.Instance.GetNegativeUniqueID());
					}
					window.CommandManager.Commands.ReCalcDrawingOrder.Exucecute();
					return OperationResult.Success;
				}
			}
		}
		return OperationResult.Cancel;
	}

	/// <summary>
	/// A parameter count other than one returns Cancel, and so does a single parameter that
	/// ConvertArgs cannot turn into a string.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1))
			return ApplyDrawingOrder(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Unlike Execute, this forwards the string to Commands.SetSelectedObjectsDrawingOrder and
	/// reports true. It returns false on a failed conversion or any count but one.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsDrawingOrder.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	/// <summary>
	/// Returns Sheet for every input, because the parameter count read here does not affect the
	/// result.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsDrawingOrder";
	}
	/// <summary>
	/// The command is enabled only while EqualsAny on the current mode's DetailCmdExecuteType
	/// returns false.
	/// </summary>
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	/// <summary>
	/// None here, whereas the other six classes below use ViewerLimit.
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.None;
}
internal sealed class SetGroupNameCommand : OperationCommand
{
	/// <summary>
	/// Iterates only the IDs from SelectedObjects.RadioButtonValues, not every selected key. IDs
	/// found in the set from CreateIdsetInFrameObject are deferred into nonFrameObjs, and the
	/// others are set at once. For radio IDs 5, 8 and 9 with frame set {8}, IDs 5 and 9 are set in
	/// the loop and 8 afterwards. The result is always Success, even with an empty selection.
	/// </summary>
	public OperationResult ApplyGroupName(IDataCore _window, string arg1_name, DetailCommandModeManager _commandModeManager)
	{
		using (_window.CreateSection_SheetMultiEntryCommand())
		{
			var frameIds = _window.CreateIdsetInFrameObject();
			var nonFrameObjs = new System.Collections.Generic.List<int>();
			foreach( int id in _window.TempDataManager.SelectedObjects.RadioButtonValues.Select(it => it.ID) )
			{
				if (frameIds.Contains( id ))
				{
					nonFrameObjs.Add( id );
					continue;
				}
				_window.CommandManager.Commands.SetGroupName.Exucecute( id, arg1_name );
			}

			// IsDirty is set only when at least one ID was deferred. The deferred IDs then get
			// SetGroupName inside a nested CreateSection_NoneEntryCommand scope, while the outer
			// sheet section is still open.
			if (0 < nonFrameObjs.Count)
			{
				_window.IsDirty = true;
				using (_window.CreateSection_NoneEntryCommand())
				{
					foreach( var id in nonFrameObjs )
						_window.CommandManager.Commands.SetGroupName.Exucecute( id, arg1_name );
				}
			}
		}
		// The refresh runs after the outer section is disposed, so it sees every group name
		// already applied.
		ViewRefreshCommand.GetInstance().Execute(_window);
		return OperationResult.Success;
	}

	/// <summary>
	/// Only a single parameter that converts to a string reaches ApplyGroupName; every other case
	/// returns Cancel.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1))
			return ApplyGroupName(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Forwards to Commands.SetSelectedObjectsGroupName instead of ApplyGroupName. It returns true
	/// only when exactly one parameter converted.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<string>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsGroupName.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsGroupName";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
internal sealed class SetIsCheckedCommand : OperationCommand
{
	/// <summary>
	/// Follows the same two-pass split as ApplyGroupName but walks SelectedObjects.Keys, so every
	/// selected ID is covered. IDs in the frame set are applied last, under a none-entry section,
	/// after IsDirty is set. The result is always Success.
	/// </summary>
	public OperationResult ApplyIsChecked(IDataCore _window, bool arg1_zhi, DetailCommandModeManager _commandModeManager)
	{
		using (_window.CreateSection_SheetMultiEntryCommand())
		{
			var frameIds = _window.CreateIdsetInFrameObject();
			var nonFrameObjs = new System.Collections.Generic.List<int>();
			foreach( var id in _window.TempDataManager.SelectedObjects.Keys )
			{
				if (frameIds.Contains( id )) {
				nonFrameObjs.Add( id ); continue;
			}
			_window.CommandManager.Commands.SetIsChecked.Exucecute( id, arg1_zhi );
			}

			if (0 < nonFrameObjs.Count)
			{
				_window.IsDirty = true;
				using (_window.CreateSection_NoneEntryCommand())
				{
					foreach( var id in nonFrameObjs )
						_window.CommandManager.Commands.SetIsChecked.Exucecute( id, arg1_zhi );
				}
			}
		}
		ViewRefreshCommand.GetInstance().Execute(_window);
		return OperationResult.Success;
	}

	/// <summary>
	/// A parameter that ConvertArgs cannot turn into bool ends in Cancel, as does any count but
	/// one.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1))
			return ApplyIsChecked(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Passes the bool to Commands.SetSelectedObjectsIsChecked, and returns false on a failed
	/// conversion or a count other than one.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsIsChecked.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsIsChecked";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
internal sealed class SetIsClockwiseCommand : OperationCommand
{
	/// <summary>
	/// Count() enumerates SelectedObjects.Objects once just to test for emptiness. An empty
	/// selection returns before any section or refresh; otherwise each selected object's ID gets
	/// SetIsClockwise and the view is refreshed.
	/// </summary>
	public OperationResult ApplyIsClockwise(IDataCore _window, bool arg1_zhi, DetailCommandModeManager _commandModeManager)
	{
		var count = _window.TempDataManager.SelectedObjects.Objects.Count();
		switch (count)
		{
			case 0:
			{
				return OperationResult.Cancel;
			}

			default:
		{
			using (_window.CreateSection_SheetMultiEntryCommand())
			{
				foreach (var obj in _window.TempDataManager.SelectedObjects.Objects)
				{
					_window.CommandManager.Commands.SetIsClockwise.Exucecute(obj.ID, arg1_zhi);
				}
			}
			ViewRefreshCommand.GetInstance().Execute(_window);
			return OperationResult.Cancel;
		}
		}
	}

	/// <summary>
	/// A single bool parameter goes to ApplyIsClockwise; any other input returns Cancel.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1))
			return ApplyIsClockwise(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Forwards to Commands.SetSelectedObjectsIsClockwise instead of running ApplyIsClockwise.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsIsClockwise.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsIsClockwise";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
internal sealed class SetHiddenGateNumberToLibraryCommand : OperationCommand
{
	/// <summary>
	/// Only symbol IDs from the selection are touched. ToArray takes them once, so the Any test and
	/// the loop read the same snapshot. With no symbols the method returns Success without opening
	/// a section or refreshing.
	/// </summary>
	public OperationResult ApplyHiddenGateNumberToLibrary(IDataCore _window, bool arg1_zhi, DetailCommandModeManager _commandModeManager)
	{
		var idarray = _window.TempDataManager.SelectedObjects.SymbolIDs.ToArray();
		switch(idarray.Any())
		{
		case false: return OperationResult.Success;
		default:
		{
			using (_window.CreateSection_SheetMultiEntryCommand())
			{
				foreach( var id in idarray )
				{
					_window.CommandManager.Commands.SetIsHiddenGateNumberToLibrary.Exucecute(id, arg1_zhi);
				}
			}
			ViewRefreshCommand.GetInstance().Execute(_window);
			return OperationResult.Cancel;
		}
		}
	}

	/// <summary>
	/// Exactly one parameter convertible to bool is needed to reach ApplyHiddenGateNumberToLibrary.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1))
			return ApplyHiddenGateNumberToLibrary(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Forwards to Commands.SetSelectedObjectsIsHiddenGateNumberToLibrary; false for a failed
	/// conversion or any count but one.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsIsHiddenGateNumberToLibrary.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsIsHiddenGateNumberToLibrary";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
internal sealed class SetMecanismElementToLibraryCommand : OperationCommand
{
	/// <summary>
	/// Has no empty check, so a selection with no symbols still opens and closes the section and
	/// refreshes the view. Each symbol ID in the selection gets SetIsMecanismElementToLibrary.
	/// </summary>
	public OperationResult ApplyMecanismElementToLibrary(IDataCore _window, bool arg1_zhi, DetailCommandModeManager _commandModeManager)
	{
		using (_window.CreateSection_SheetMultiEntryCommand())
		{
			foreach( var id in _window.TempDataManager.SelectedObjects.SymbolIDs )
			{
				_window.CommandManager.Commands.SetIsMecanismElementToLibrary.Exucecute(id, arg1_zhi);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(_window);
		return OperationResult.Cancel;
	}

	/// <summary>
	/// Any parameter count but one, or a value that does not convert to bool, returns Cancel.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1))
			return ApplyMecanismElementToLibrary(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Forwards to Commands.SetSelectedObjectsIsMecanismElementToLibrary instead of
	/// ApplyMecanismElementToLibrary.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsIsMecanismElementToLibrary.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsIsMecanismElementToLibrary";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
internal sealed class SetNoMountToLibraryCommand : OperationCommand
{
	/// <summary>
	/// Works like ApplyMecanismElementToLibrary: every selected symbol ID gets
	/// SetIsNoMountToLibrary in one section, and the refresh runs even when there are none.
	/// </summary>
	public OperationResult ApplyNoMountToLibrary(IDataCore _window, bool arg1_zhi, DetailCommandModeManager _commandModeManager)
	{
		using (_window.CreateSection_SheetMultiEntryCommand())
		{
			foreach( var id in _window.TempDataManager.SelectedObjects.SymbolIDs )
			{
				_window.CommandManager.Commands.SetIsNoMountToLibrary.Exucecute(id, arg1_zhi);
			}
		}
		ViewRefreshCommand.GetInstance().Execute(_window);
		return OperationResult.Cancel;
	}

	/// <summary>
	/// Only a single bool parameter reaches ApplyNoMountToLibrary.
	/// </summary>
	public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1))
			return ApplyNoMountToLibrary(window, arg1, mgr);
		}
		break;
		}
		return OperationResult.Cancel;
	}
	/// <summary>
	/// Forwards to Commands.SetSelectedObjectsIsNoMountToLibrary, returning true only after a
	/// successful single conversion.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		switch( cnt )
		{
		case 1:
		{
			if (ParameterConverter.Instance.ConvertArgs<bool>(anal.Parameters, out var arg1)) { window.CommandManager.Commands.SetSelectedObjectsIsNoMountToLibrary.Exucecute(arg1); return true; } else { return false; }
		}
		}
		return false;
	}
	public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		var cnt = anal.Parameters.Count;
		return CommandEntryType.Sheet;
	}
	public override string ToString()
	{
		return "SetSelectedObjectsIsNoMountToLibrary";
	}
	public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}
	/// <summary>
	/// ViewerLimit, as for the other setting commands except drawing order.
	/// </summary>
	public override ApplicationRole.LimitStateType LimitLevel { get; } = ApplicationRole.LimitStateType.ViewerLimit;
}
