/*
 * Sets the start angle of any object held in the data dictionary, looked up by id. Execute parses
 * an id and a long angle and passes them to SetStartAngle. SetStartAngle calls BeginMemorizing on
 * the object with the history, assigns SharedStartAngle, and refreshes. ExecuteAtUnitConsideration
 * reads the angle as a double in degrees and converts it before issuing the command.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
namespace Renrano.Command.PCB
{
	internal sealed class SetStartAngleCommand3 : OperationCommand
	{
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Exactly two parameters, id then angle, are accepted; anything else cancels.
			if (anal.Parameters.Count == 2)
			{
				int id = default(int);
				long startAngle = default(long);
				if (!ParameterConverter.Instance.ConvertArgs<int, long>(anal.Parameters, out id, out startAngle))
				{
					return OperationResult.Cancel;
				}
				return SetStartAngle(window, id, startAngle, mgr);
			}
			return OperationResult.Cancel;
		}

		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 2)
			{
				int id = default(int);
				double angle = default(double);
				if (!ParameterConverter.Instance.ConvertArgs<int, double>(anal.Parameters, out id, out angle))
				{
					return false;
				}
				// The angle is always converted from degrees, whatever unit the environment is set
				// to.
				window.CommandManager.Commands.SetStartAngle.Exucecute(id, UnitConverterD.SomeUnit2Du("deg", angle));
				return true;
			}
			return false;
		}

		public OperationResult SetStartAngle(IPCBDataCore window, int id, long startAngle, DetailCommandModeManager mgr)
		{
			// Only the presence of the id is checked; unlike the pad stack commands there is no
			// type test, so any AbstractData in the dictionary can take the angle.
			if (!window.DataManager.DataDictionary.AllObjectsContainsKey(id))
			{
				return OperationResult.Cancel;
			}
			AbstractData abstractData = window.DataManager.DataDictionary[id];
			// BeginMemorizing runs before the assignment, so it sees the object as it was; the
			// change itself is a plain property set with no entry section around it.
			abstractData.BeginMemorizing(window, window.History, false);
			abstractData.SharedStartAngle = startAngle;
			window.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Success;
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
			return "setstartangle";
		}

		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
	}
}
