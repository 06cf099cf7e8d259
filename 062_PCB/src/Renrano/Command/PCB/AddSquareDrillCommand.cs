/*
 * Replaces a pad stack's drill with a square drill built from three sizes and a flag. Execute
 * reads five arguments already in internal long units and hands them to AddSquareDrill.
 * AddSquareDrill looks up the pad stack, deletes any existing drill and adds the new one inside
 * one entry section, then runs FixDimensionTargetsCommand. ExecuteAtUnitConsideration instead
 * reads the sizes as doubles in the environment unit, converts each one, and issues the command
 * through CommandManager.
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
	internal sealed class AddSquareDrillCommand : OperationCommand
	{
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Exactly five parameters are accepted, in the order id, three sizes, flag; any other
			// count, such as four, cancels without touching the data.
			if (anal.Parameters.Count == 5)
			{
				int padStackId = default(int);
				long firstSize = default(long);
				long secondSize = default(long);
				long thirdSize = default(long);
				bool option = default(bool);
				// If any argument fails to convert to its type the command cancels, so a partial
				// set of values never reaches AddSquareDrill.
				if (!ParameterConverter.Instance.ConvertArgs<int, long, long, long, bool>(anal.Parameters, out padStackId, out firstSize, out secondSize, out thirdSize, out option))
				{
					return OperationResult.Cancel;
				}
				return AddSquareDrill(window, padStackId, firstSize, secondSize, thirdSize, option, mgr);
			}
			return OperationResult.Cancel;
		}

		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 5)
			{
				int index = default(int);
				double firstSize = default(double);
				double secondSize = default(double);
				double thirdSize = default(double);
				bool option = default(bool);
				if (!ParameterConverter.Instance.ConvertArgs<int, double, double, double, bool>(anal.Parameters, out index, out firstSize, out secondSize, out thirdSize, out option))
				{
					return false;
				}
				// Only the three sizes pass through SomeUnit2Du with window.Environment.Unit; the
				// index and the flag go on unchanged.
				window.CommandManager.Commands.SetSquareDrillToPadStack.Exucecute(index, UnitConverterD.SomeUnit2Du(window.Environment.Unit, firstSize), UnitConverterD.SomeUnit2Du(window.Environment.Unit, secondSize), UnitConverterD.SomeUnit2Du(window.Environment.Unit, thirdSize), option);
				return true;
			}
			return false;
		}

		public OperationResult AddSquareDrill(IPCBDataCore window, int padStackId, long firstSize, long secondSize, long thirdSize, bool option, DetailCommandModeManager mgr)
		{
			// The key check comes first so the indexer below is used only for an id the dictionary
			// holds; the as cast then yields null, and so Cancel, for an object that is not a
			// PadStack.
			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(padStackId))
			{
				return OperationResult.Cancel;
			}
			PadStack padStack = window.DataManager.DataDictionary[padStackId] as PadStack;
			if (padStack == null)
			{
				return OperationResult.Cancel;
			}
			using (window.CreateSection_SheetMultiEntryCommand())
			{
				// Deleting the old drill first leaves the pad stack with the new drill instead of
				// both; the delete and the add sit inside the using block, whose section is
				// disposed before the dimension fix runs.
				if (padStack.SharedDrill != null)
				{
					window.CommandManager.Commands.DeleteObjects.Exucecute(true, false, padStack.SharedDrill.ID);
				}
				padStack.SharedInnerObjects.Add(new SquareDrill(firstSize, secondSize, thirdSize, option), window.History);
			}
			// Runs after the section has closed, against the pad stack that now holds the new
			// drill.
			DetailCommand.FixDimensionTargetsCommand.Execute(window, padStack);
			return OperationResult.Success;
		}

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
			return "setsquaredrilltopadstack";
		}

		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
	}
}
