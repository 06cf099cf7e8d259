/*
 * Adds a square pad on one layer and name of a pad stack, replacing a pad already there. Execute
 * parses seven arguments (pad stack id, layer, pad name, three sizes, angle) in internal long
 * units and passes them to AddSquarePad. AddSquarePad deletes a matching pad and adds the new one
 * inside one entry section, adds the pad stack to NetMap.RecalcNetName, and then runs
 * FixDimensionTargetsCommand. ExecuteAtUnitConsideration takes the sizes as doubles in the
 * environment unit and converts them before issuing the command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
namespace Renrano.Command.PCB
{
	internal sealed class AddSquarePadCommand : OperationCommand
	{
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Seven parameters are required; with six or eight the call cancels.
			if (anal.Parameters.Count == 7)
			{
				int padStackId = default(int);
				int layer = default(int);
				string padName = default(string);
				long firstSize = default(long);
				long secondSize = default(long);
				long thirdSize = default(long);
				long angle = default(long);
				if (!ParameterConverter.Instance.ConvertArgs<int, int, string, long, long, long, long>(anal.Parameters, out padStackId, out layer, out padName, out firstSize, out secondSize, out thirdSize, out angle))
				{
					return OperationResult.Cancel;
				}
				return AddSquarePad(window, padStackId, layer, padName, firstSize, secondSize, thirdSize, angle, mgr);
			}
			return OperationResult.Cancel;
		}

		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 7)
			{
				int index = default(int);
				int layer = default(int);
				string padName = default(string);
				double firstSize = default(double);
				double secondSize = default(double);
				double thirdSize = default(double);
				long angle = default(long);
				// The angle stays a long here and is not unit converted; only the three sizes are
				// doubles scaled with the environment unit, while index, layer and name are passed
				// on as parsed.
				if (!ParameterConverter.Instance.ConvertArgs<int, int, string, double, double, double, long>(anal.Parameters, out index, out layer, out padName, out firstSize, out secondSize, out thirdSize, out angle))
				{
					return false;
				}
				window.CommandManager.Commands.SetSquarePadToPadStack.Exucecute(index, layer, padName, UnitConverterD.SomeUnit2Du(window.Environment.Unit, firstSize), UnitConverterD.SomeUnit2Du(window.Environment.Unit, secondSize), UnitConverterD.SomeUnit2Du(window.Environment.Unit, thirdSize), angle);
				return true;
			}
			return false;
		}

		public OperationResult AddSquarePad(IPCBDataCore window, int padStackId, int layer, string padName, long firstSize, long secondSize, long thirdSize, long angle, DetailCommandModeManager mgr)
		{
			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(padStackId))
			{
				return OperationResult.Cancel;
			}
			// A missing id or an object that is not a PadStack cancels before any section is
			// opened, so nothing is deleted.
			PadStack padStack = window.DataManager.DataDictionary[padStackId] as PadStack;
			if (padStack == null)
			{
				return OperationResult.Cancel;
			}
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				// Looks up a pad by the same layer and name the new pad will get; when one exists
				// it is deleted first, so that layer and name end up with the new SquarePad in
				// place of the old pad.
				AbstractPad pad = padStack.GetPad(layer, padName, false);
				if (pad != null)
				{
					window.CommandManager.Commands.DeleteObjects.Exucecute(false, false, pad.ID);
				}
				padStack.SharedInnerObjects.Add(new SquarePad(firstSize, secondSize, thirdSize, angle, layer, padName), window.History);
				// Adding the pad stack to RecalcNetName happens inside the same section as the pad
				// change; the drill command has no such step.
				window.NetMap.RecalcNetName.Add(padStack);
			}
			// Called once the section is disposed, on the pad stack that now holds the new pad.
			DetailCommand.FixDimensionTargetsCommand.Execute(window, padStack);
			return OperationResult.Success;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 7)
			{
				return CommandEntryType.Entry;
			}
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "setsquarepadtopadstack";
		}

		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
	}
}
