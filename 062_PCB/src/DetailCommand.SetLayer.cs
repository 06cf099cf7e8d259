/*
 * Sets the layer of items from a detail command that carries a layer, a fixing target layer and a
 * link flag. The three values go to the expansion SetLayers command with the layer as a
 * one-element array. With no parameters, Execute routes to an overload that changes nothing and
 * returns End. The unit-aware path hands the parsed values to the window's own SetLayer command
 * instead.
 */
using System;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetLayerCommand2 : OperationCommand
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
		// Only counts 0 and 3 are handled; any other count ends the command with no change.
		switch (anal.Parameters.Count)
		{
		case 0:
			return this.ApplyLayers(window, mgr);
		case 3:
		{
			int layer;
			int fixing_target_layer;
			bool isLink;
			// Values are read in the order layer, fixing target layer, link flag; if any
			// conversion fails the command just ends.
			if (!ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out layer, out fixing_target_layer, out isLink))
			{
				return OperationResult.End;
			}
			return this.ApplyLayers(window, layer, fixing_target_layer, isLink, mgr);
		}
		}
		return OperationResult.End;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Unlike Execute, this path does not call ApplyLayers but forwards to the command
		// manager's SetLayer; it returns true only when that forward happened.
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.SetLayer.Exucecute();
			return true;
		case 3:
		{
			int layer;
			bool isLink;
			int fixing_target_layer;
			// The out variables are declared in a different order than in Execute, but the
			// conversion still fills layer, fixing target layer and link flag in that order.
			if (!ParameterConverter.Instance.ConvertArgs<int, int, bool>(anal.Parameters, out layer, out fixing_target_layer, out isLink))
			{
				return false;
			}
			window.CommandManager.Commands.SetLayer.Exucecute(layer, fixing_target_layer, isLink);
			return true;
		}
		}
		return false;
	}

	/// <summary>
	/// Commands is cast to IPCBCommandsExpansion to reach SetLayers, so it must implement that
	/// interface or the cast throws; the single layer is wrapped in a one-element array.
	/// </summary>
	public OperationResult ApplyLayers(IPCBDataCore data, int layer, int fixing_target_layer, bool isLink, DetailCommandModeManager detailCommandModeManager)
	{
		((IPCBCommandsExpansion)data.CommandManager.Commands).SetLayers.Execute(fixing_target_layer, isLink, new int[]
		{
			layer
		});
		return OperationResult.End;
	}

	public OperationResult ApplyLayers(IPCBDataCore data, DetailCommandModeManager detailCommandModeManager)
	{
		return OperationResult.End;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// Only exactly three parameters count as an entry; zero parameters return None even though
		// Execute accepts that count.
		int count = anal.Parameters.Count;
		if (count != 0)
		{
			if (count != 3)
			{
				return CommandEntryType.None;
			}
			return CommandEntryType.Entry;
		}
		else
		{
			return CommandEntryType.None;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(52995);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
}
