/*
 * Adds a rectangle to a group with an id drawn from IDManager rather than given by the caller.
 * Execute needs exactly ten arguments and passes them to AddRectangleWithNewId. That method makes
 * one attempt through the AddRectangleToGroupWithID command. ExecuteAtUnitConsideration converts
 * doubles from the schematic unit and sends them through the AddRectangleToGroup command instead.
 * IsEntryCatetaker reports None for every call.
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
	internal sealed class AddRectangleWithNewIdCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
				// Ten arguments are read: group id, line type, fill type, line colour, fill
				// colour, line width, x1, y1, x2, y2.
				case 10:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId,
															   out Type.LineType lineType,
															   out Type.FilledType filledType,
															   out uint lineColor,
															   out uint fillColor,
															   out long lineWidth,
															   out long x1,
															   out long y1,
															   out long x2,
															   out long y2))
						return AddRectangleWithNewId(window, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2, mgr);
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
				case 10:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int groupId,
														   out Type.LineType lineType,
														   out Type.FilledType filledType,
														   out uint lineColor,
														   out uint fillColor,
														   out double lineWidth,
														   out double x1,
														   out double y1,
														   out double x2,
														   out double y2))
					{
						// The request goes back through AddRectangleToGroup with the converted
						// width and corners. Its outcome is not checked, so true only means the
						// arguments parsed.
						window.CommandManager.Commands.AddRectangleToGroup.Exucecute(groupId, lineType, filledType, lineColor, fillColor,
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, lineWidth),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x1),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y1),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, x2),
							UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, y2));
						return true;
					}
					break;
				default:
					break;
			}
			return false;
		}
		
		public OperationResult AddRectangleWithNewId(IDataCore window, int groupId, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint fillColor,
			long lineWidth, long x1, long y1, long x2, long y2, DetailCommandModeManager mgr)
		{
			int id = 0;
			while (true)
			{
				// A new id is fetched before the single attempt. Success depends only on IsOprated
				// from the delegated command, and any other result leaves through the break to
				// Failed.
				id = IDManager.Instance.GetUniqueID();
				if (window.CommandManager.Commands.AddRectangleToGroupWithID.Exucecute(id, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2).IsOprated)
					return OperationResult.Success; // 成功
				else
					break;
			}
			return OperationResult.Failed; // 失敗
		}
		
		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			int paramCount = anal.Parameters.Count;
			// None is returned whatever the parameter count.
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddRectangleToGroup";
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
