/*
 * Switches the footprint held in temporary data between its top and bottom variant. Both entry
 * points take a single bool, and ExecuteAtUnitConsideration forwards it to the
 * SetCreatingObjectsUseBottomFootprint command. ApplyUseBottomFootprint needs exactly one symbol
 * id in the temporary data. It edits a clone of the first temporary footprint, validates the
 * change, and rebuilds the clone's shape. It then carries net names and pad swap ids over from the
 * old pad stacks by pin number. Finally it replaces the original footprint's inner objects with
 * the clone's. A FenvoDexixObjectException during this work is reported through a notify event and
 * yields Error.
 */
using Renrano.Command.DetailCommand.ValidationAssign;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class SetFootprintBottomCommand : OperationCommand
{
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			bool p0;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0))
			{
				return ApplyUseBottomFootprint(window, p0, mgr);
			}
			break;
		}
		}
		return OperationResult.Error;
	}
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 1:
		{
			bool p0;
			if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out p0))
			{
				window.CommandManager.Commands.SetCreatingObjectsUseBottomFootprint.Exucecute(p0);
				return true;
			}
			break;
		}
		}
		return false;
	}
	public OperationResult ApplyUseBottomFootprint(IPCBDataCore window, bool useBottomFootprint, DetailCommandModeManager mgr)
	{
		// The loop exits on its first pass. It goes on only when exactly one symbol id exists, so
		// zero or two ids return Error.
		int count = window.TempDataManager.Objects.SymbolIDs.Count();
		while (true)
		{
			switch (count)
			{
			case 1:
				break;
			default:
				return OperationResult.Error;
			}
			break;
		}
		// Only FootPrint instances pass the filter, and the first of them is used.
		FootPrint footPrint = window.TempDataManager.Objects.FootPrints.Where((AbstractData p) => p is FootPrint).First() as FootPrint;
		if (footPrint == null)
		{
			return OperationResult.Error;
		}
		// All changes are made on a clone, so the original footprint stays as it was if any later
		// check fails.
		FootPrint footPrint2 = footPrint.Clone(false) as FootPrint;
		if (footPrint2 == null)
		{
			return OperationResult.Error;
		}
		try
		{
			// Asking for the setting the footprint already has counts as Error and changes
			// nothing.
			if (footPrint2.UseBottomFootprint == useBottomFootprint)
			{
				return OperationResult.Error;
			}
			// When validation fails, the error message is shown and a property change is raised
			// for the mode before returning Error.
			ValidationResult validationResult = new ValidationFootprintAssignCommand().CheckChangeUseBottomFootprint(footPrint2.Reference, footPrint2);
			if (!validationResult.Result)
			{
				validationResult.ShowErrorMessage(Renrano_.Message((LanguageMessages.Message)623));
				window.Environment.Mode.OnPropertyChanged(StringTable.GetString(64249));
				return OperationResult.Error;
			}
			footPrint2.SetUseBottomFootprint(useBottomFootprint);
			footPrint2.RefreshFootprintShape();
			// This maps each pin number to its original pad stack. Stacks with no pin number are
			// skipped, and a repeated pin number keeps the last stack seen. For example, if the
			// old stack for pin "1" is on net "GND", the clone's stack for pin "1" gets "GND" and
			// the old pad swap id.
			Dictionary<string, PadStack> dictionary = new Dictionary<string, PadStack>();
			foreach (int padStackID in footPrint.SharedInnerObjects.PadStackIDs)
			{
				PadStack padStack = footPrint.SharedInnerObjects[padStackID] as PadStack;
				if (padStack.SharedPinNo == null)
				{
					continue;
				}
				dictionary[padStack.SharedPinNo] = padStack;
			}
			foreach (int padStackID2 in footPrint2.SharedInnerObjects.PadStackIDs)
			{
				PadStack padStack2 = footPrint2.SharedInnerObjects[padStackID2] as PadStack;
				// Clone pad stacks whose pin number has no match in the original keep the net name
				// and swap id the clone already has.
				if (padStack2.SharedPinNo != null && dictionary.ContainsKey(padStack2.SharedPinNo))
				{
					PadStack padStack3 = dictionary[padStack2.SharedPinNo];
					padStack2.SharedNetName = padStack3.SharedNetName;
					padStack2.SharedPadSwapID = padStack3.SharedPadSwapID;
				}
			}
			// The original footprint object is kept as it is. Its inner objects are cleared and
			// replaced with the clone's, and its UseBottomFootprint is set directly.
			footPrint.SharedInnerObjects.Clear();
			footPrint.SharedInnerObjects.AddRange(footPrint2.SharedInnerObjects.Objects);
			footPrint.UseBottomFootprint = useBottomFootprint;
			// The property change for the mode is raised on success too, followed by a refresh.
			window.Environment.Mode.OnPropertyChanged(StringTable.GetString(64249));
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.OK;
		}
		catch (FenvoDexixObjectException)
		{
			// The notification names the original footprint's Reference.
			window.RaiseGeneralNotifyEvent(Renrano_.Message((LanguageMessages.Message)595, footPrint.Reference));
		}
		return OperationResult.Error;
	}
	/// <summary>
	/// This command never reports an entry.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return CommandEntryType.None;
	}
	public override string ToString()
	{
		return StringTable.GetString(64226);
	}
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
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
