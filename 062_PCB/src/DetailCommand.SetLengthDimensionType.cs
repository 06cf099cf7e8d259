/*
 * Sets the shared length dimension type of one item, picked by ID, from a two-parameter detail
 * command. Execute converts the ID and type and applies them directly; the unit-aware path
 * forwards the same pair to the window's SetLengthDimensionType command. An unknown ID ends the
 * command with nothing changed. A successful change is recorded in history before the value is
 * written, and the view is then refreshed.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLengthDimensionTypeCommand2 : OperationCommand
{
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Anything other than exactly an ID and a type ends the command with no effect.
		if (anal.Parameters.Count != 2)
		{
			return OperationResult.End;
		}
		int id;
		LengthDimensionType lengthDimensionType;
		if (!ParameterConverter.Instance.ConvertArgs<int, LengthDimensionType>(anal.Parameters, out id, out lengthDimensionType))
		{
			return OperationResult.End;
		}
		return this.ApplyLengthDimensionType(window, id, lengthDimensionType, mgr);
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count != 2)
		{
			return false;
		}
		int id;
		LengthDimensionType shareLengthDimensionType_Old;
		if (!ParameterConverter.Instance.ConvertArgs<int, LengthDimensionType>(anal.Parameters, out id, out shareLengthDimensionType_Old))
		{
			return false;
		}
		// No unit conversion is needed here, since a dimension type is not a length; the pair is
		// forwarded as parsed.
		window.CommandManager.Commands.SetLengthDimensionType.Exucecute(id, shareLengthDimensionType_Old);
		return true;
	}

	/// <summary>
	/// Despite its name, layer is used as the item ID for the dictionary lookup.
	/// </summary>
	public OperationResult ApplyLengthDimensionType(IPCBDataCore data, int layer, LengthDimensionType shareLengthDimensionType_Old, DetailCommandModeManager detailCommandModeManager)
	{
		if (!data.DataManager.DataDictionary.AllObjectsContainsKey(layer))
		{
			return OperationResult.End;
		}
		AbstractData abstractData = data.DataManager.DataDictionary[layer];
		// Memorizing starts before the property is assigned so history holds the value from before
		// the change and it can be undone.
		abstractData.BeginMemorizing(data, data.History, false);
		abstractData.SharedLengthDimensionType = shareLengthDimensionType_Old;
		data.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.End;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 2)
		{
			return CommandEntryType.Entry;
		}
		return CommandEntryType.None;
	}

	public override string ToString()
	{
		return StringTable.GetString(53002);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
}
