/*
 * Adds a pin point with a caller-chosen id to an existing group object. Execute accepts exactly
 * four arguments (id, group id, x, y) with integer coordinates and calls AddPinPoint. AddPinPoint
 * validates the id and the group, then puts a new PinPoint into the group's shared inner objects
 * together with the window history. ExecuteAtUnitConsideration instead reads the position as
 * doubles in the schematic's current unit, converts it, and reissues the add through the
 * AddPinPointToGroupWithID command.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Utility.Type;
using System.Linq;

namespace Renrano.Command.Schematic.CommandType.AddSubCommand
{
	/// <summary>
	/// IDを指定しての分離ピンの追加を行う
	/// </summary>
	internal sealed class AddPinPointCommand4 : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 4:
					// The id and groupId are parsed as int and the positions as long, in that
					// order. A failed conversion falls through to Failed.
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int groupId, out long position_x, out long position_y))
						return AddPinPoint(window, id, groupId, position_x, position_y, mgr);
					break;
				default:
					break;
			}
			return OperationResult.Failed;
		}
		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				case 4:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id, out int groupId, out double position_x, out double position_y))
					{
						// Both coordinates are converted from the environment unit before the
						// call. True is returned without checking the inner command's result, so
						// true only means that parsing succeeded.
						window.CommandManager.Commands.AddPinPointToGroupWithID.Exucecute(id, groupId, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, position_x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, position_y));
						return true;
					}
					break;
				default:
					break;
			}
			return false;
		}

		public OperationResult AddPinPoint(IDataCore window, int id, int groupId, long x, long y, DetailCommandModeManager mgr)
		{
			// The id must not already be in use among any objects, including nested ones, and the
			// group is looked up across all objects, including nested ones.
			if (window.DataManager.AllObjectsContainsKey(id))
				return OperationResult.Failed;
			if (!window.DataManager.AllObjectsContainsKey(groupId))
				return OperationResult.Failed;
			AbstractData ad = window.DataManager.AllObjectsGetObject(groupId);
			// An object that has no SharedInnerObjects collection cannot hold the pin point, so
			// the add is refused.
			if (ad.SharedInnerObjects == null)
				return OperationResult.Failed;
			ad.SharedInnerObjects.Add(new PinPoint(id, x, y), window.History);

			return OperationResult.Success;
		}

		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// A four-argument call is reported as a Command entry, and any other count gets None.
			if (anal.Parameters.Count == 4)
				return Memento.CommandEntryType.Command;
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddPinPointToGroupWithId";
		}


		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The command is disabled whenever EqualsAny on the current mode's execute type
			// returns true.
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel { get => ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
