/*
 * Adds a three-vertex polygon to a group, taking a fresh id from IDManager instead of from the
 * caller. Execute needs exactly twelve arguments and passes them to AddPolygonWithNewId. That
 * method draws an id and leaves the actual insertion to the AddPolygonToGroupWithID command.
 * ExecuteAtUnitConsideration parses width and coordinates as doubles in the current unit, converts
 * them, and reissues the request through the AddPolygonToGroup command. IsEntryCatetaker returns
 * None for every call.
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
using Type = Renrano.Type;

namespace Renrano.Command.Schematic.CommandType.AddSubCommand
{
	/// <summary>
	/// グループIdを指定しての多角形のグループへのを追加を行う
	/// </summary>
	internal sealed class AddPolygonWithNewIdCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Twelve is the only accepted count: group id, line type, fill type, line colour, fill
			// colour, line width and three x/y pairs.
			switch (anal.Parameters.Count)
			{
				case 12:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId,
															   out Type.LineType lineType,
															   out Type.FilledType filledType,
															   out uint lineColor,
															   out uint fillColor,
															   out long lineWidth,
															   out long x1,
															   out long y1,
															   out long x2,
															   out long y2,
															   out long x3,
															   out long y3))
						return AddPolygonWithNewId(window, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2, x3, y3, mgr);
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
				case 12:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId,
														   out Type.LineType lineType,
														   out Type.FilledType filledType,
														   out uint lineColor,
														   out uint fillColor,
														   out double lineWidth,
														   out double x1,
														   out double y1,
														   out double x2,
														   out double y2,
														   out double x3,
														   out double y3))
					{
						// The converted values go to the AddPolygonToGroup command, and true is
						// returned whatever that command reports.
						window.CommandManager.Commands.AddPolygonToGroup.Exucecute(groupId, lineType, filledType, lineColor, fillColor,
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x2),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y2),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x3),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y3));
						return true;
					}
					break;
				default:
					break;
			}
			return false;
		}
		
		public OperationResult AddPolygonWithNewId(IDataCore window, int groupId, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint fillColor,
			long lineWidth, long x1, long y1, long x2, long y2, long x3, long y3, DetailCommandModeManager mgr)
		{
			int id = 0;
			while (true)
			{
				// No check on the id is made here. The outcome depends entirely on IsOprated from
				// the delegated command.
				id = IDManager.Instance.GetUniqueID();
				// The loop body runs only once. A true IsOprated returns Success, and anything
				// else breaks out to Failed, so only one id is ever tried.
				if (window.CommandManager.Commands.AddPolygonToGroupWithID.Exucecute(id, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2, x3, y3).IsOprated)
					return OperationResult.Success; // 成功
				else
					break;
			}
			return OperationResult.Failed; // 失敗
		}
		
		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int paramCount = anal.Parameters.Count;
			// None is returned for every parameter count, so this command is never reported as a
			// Command entry.
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddPolygonToGroup";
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
