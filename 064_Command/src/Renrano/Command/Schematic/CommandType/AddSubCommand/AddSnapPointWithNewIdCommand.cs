/*
 * Adds a snap point to a group using an id taken from IDManager. Execute needs exactly three
 * arguments, the group id and integer x and y. AddSnapPointWithNewId forwards them with the new id
 * to the AddSnapPointToGroupWithID command and succeeds only when that command reports IsOprated.
 * ExecuteAtUnitConsideration parses the position as doubles in the current unit, converts it, and
 * routes it to the AddSnapPointToGroup command.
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
	/// IDを指定しての対象位置の追加をグループ内に行う
	/// </summary>
	internal sealed class AddSnapPointWithNewIdCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				// Only a three-argument call is handled, and every other count returns Failed.
				case 3:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId, out long position_x, out long position_y))
						return AddSnapPointWithNewId(window, groupId, position_x, position_y, mgr);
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
				case 3:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId, out double position_x, out double position_y))
					{
						// True is returned once parsing succeeds, regardless of the inner
						// command's result.
						window.CommandManager.Commands.AddSnapPointToGroup.Exucecute(groupId, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, position_x), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, position_y));
						return true;
					}
					break;
				default:
					break;
			}
			return false;
		}

		public OperationResult AddSnapPointWithNewId(IDataCore window, int groupId, long x, long y,
			DetailCommandModeManager mgr)
		{
			// The id is fetched once before the loop, and the loop exits after its first pass
			// either way, so a single id gets a single attempt.
			int id = IDManager.Instance.GetUniqueID();
			while (true)
			{
				if (window.CommandManager.Commands.AddSnapPointToGroupWithID.Exucecute(id, groupId, x, y).IsOprated)
					return OperationResult.Success; // 成功
				else
					break;
			}
			return OperationResult.Failed; // 失敗
		}

		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int paramCount = anal.Parameters.Count;
			// None is returned for every parameter count.
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddSnapPointToGroupWithId";
		}


		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel { get => ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
