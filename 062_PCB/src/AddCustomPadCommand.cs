/*
 * Replaces the pad for one pin on one layer of a pad stack with a custom pad of a given width and
 * height. Execute converts five parameters, with the sizes as longs, and calls AddCustomPad
 * directly. ExecuteAtUnitConsideration reads the sizes as doubles in the environment's current
 * unit, converts them with UnitConverterD.SomeUnit2Du, and passes them to the
 * SetCustomPadToPadStack command. AddCustomPad checks the pad stack id first. It then deletes any
 * existing pad and adds the new one inside a single section, and queues the pad stack for net name
 * recalculation.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;

internal sealed class AddCustomPadCommand : OperationCommand
{
	/// <summary>
	/// The parameters are taken in the order pad stack id, pin number, layer name, width, height.
	/// Any count other than five, or a failed conversion, ends in Error.
	/// </summary>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 5:
		{
			int p0;
			int p;
			string p4;
			long p2;
			long p3;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p, out p4, out p2, out p3))
			{
				return AddCustomPad(window, p0, p, p4, p2, p3, mgr);
			}
			break;
		}
		}
		return OperationResult.Error;
	}
	/// <summary>
	/// The sizes are doubles in the current environment unit and are converted before forwarding,
	/// so an input of 1.5 is not passed on as 1.5.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 5:
		{
			int p0;
			int p;
			string p4;
			double p2;
			double p3;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0, out p, out p4, out p2, out p3))
			{
				window.CommandManager.Commands.SetCustomPadToPadStack.Exucecute(p0, p, p4, UnitConverterD.SomeUnit2Du(window.Environment.Unit, p2), UnitConverterD.SomeUnit2Du(window.Environment.Unit, p3));
				return true;
			}
			break;
		}
		}
		return false;
	}
	/// <summary>
	/// An unknown id and an id that names something other than a PadStack are both rejected before
	/// any edit is made.
	/// </summary>
	public OperationResult AddCustomPad(IPCBDataCore window, int padStackID, int pinNumber, string layerName, long customPadWidth, long customPadHeight, DetailCommandModeManager mgr)
	{
		if (!window.DataManager.DataDictionary.AllObjectsContainsKey(padStackID))
		{
			return OperationResult.Error;
		}
		PadStack padStack = window.DataManager.DataDictionary[padStackID] as PadStack;
		if (padStack == null)
		{
			return OperationResult.Error;
		}
		// The delete and the add run inside the section created here, which is disposed when the
		// using block ends.
		using (window.CreateSection_SheetMultiEntryCommand())
		{
			// The pad found for this pin and layer is deleted first, so the pad stack never holds
			// the old pad and the custom pad together.
			AbstractPad pad = padStack.GetPad(pinNumber, layerName, false);
			if (pad != null)
			{
				window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, pad.ID);
			}
			// ParentData is set to the pad that was removed, or to null when the pin had no pad on
			// that layer.
			CustomPad customPad = new CustomPad(customPadWidth, customPadHeight, pinNumber, layerName)
			{
				ParentData = pad
			};
			padStack.SharedInnerObjects.Add(customPad, window.History);
			// The pad stack is queued for net name recalculation after its pads change.
			window.NetMap.RecalcNetName.Add(padStack);
		}
		return OperationResult.Success;
	}
	/// <summary>
	/// Only a call with five parameters is reported as an entry.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 5)
		{
			return CommandEntryType.Entry;
		}
		return CommandEntryType.None;
	}
	public override string ToString()
	{
		return StringTable.GetString(64205);
	}
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		// The command is enabled only when Object_.EqualsAny returns false for the current mode's
		// detail execute type.
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}
}
