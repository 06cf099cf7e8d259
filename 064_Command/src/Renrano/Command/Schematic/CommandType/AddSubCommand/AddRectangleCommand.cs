/*
 * Adds a rectangle with a caller-chosen id to an existing group object. Execute needs exactly
 * eleven arguments: id, group id, line type, fill type, line colour, fill colour, line width, and
 * two corner points x1, y1, x2, y2. Width and coordinates are read as integers and passed to
 * AddRectangle. ExecuteAtUnitConsideration reads width and coordinates as doubles in the
 * schematic's unit, converts them, and reissues the add through the AddRectangleToGroupWithID
 * command. A successful add puts a single Rectangle into the group's shared inner objects together
 * with the window history.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using Type = Renrano.Type;

namespace Renrano.Command.Schematic.CommandType.AddSubCommand
{
	/// <summary>
	/// グループIdを指定しての矩形のグループへの追加を行う
	/// </summary>
	internal sealed class AddRectangleCommand : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Any count other than eleven, or a failed conversion, ends in Failed with no change
			// to the data.
			switch (anal.Parameters.Count)
			{
				case 11:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id,
															   out int groupId,
															   out Type.LineType lineType,
															   out Type.FilledType filledType,
															   out uint lineColor,
															   out uint fillColor,
															   out long lineWidth,
															   out long x1,
															   out long y1,
															   out long x2,
															   out long y2))
						return AddRectangle(window, id, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2, mgr);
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
				case 11:
					if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int id,
														   out int groupId,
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
						// Only the line width and the four coordinates are unit-converted. True is
						// returned without looking at the inner command's result, so it only means
						// that parsing succeeded.
						window.CommandManager.Commands.AddRectangleToGroupWithID.Exucecute(id, groupId, lineType, filledType, lineColor, fillColor,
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
		
		public OperationResult AddRectangle(IDataCore window, int id, int groupId, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint fillColor,
			long lineWidth, long x1, long y1, long x2, long y2, DetailCommandModeManager mgr)
		{
			// Fails if the id is already used among all objects or if the group cannot be found.
			if (window.DataManager.AllObjectsContainsKey(id))
				return OperationResult.Failed;
			if (!window.DataManager.AllObjectsContainsKey(groupId))
				return OperationResult.Failed;
			AbstractData ad = window.DataManager.AllObjectsGetObject(groupId);
			// An object without a SharedInnerObjects collection is rejected, because the rectangle
			// would have no container.
			if (ad.SharedInnerObjects == null)
				return OperationResult.Failed;
			// Unlike the polygon command, both corners are handed straight to the Rectangle
			// constructor. This method does not reorder x1/x2 or y1/y2, so (10,10),(0,0) is passed
			// on exactly as given.
			ad.SharedInnerObjects.Add(new Rectangle(id, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2), window.History);

			return OperationResult.Success;
		}
		
		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Eleven arguments mark the call as a Command entry, and other counts get None.
			if (anal.Parameters.Count == 11)
				return Memento.CommandEntryType.Command;
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddRectangleToGroupWithID";
		}


		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The command is disabled whenever EqualsAny on the current mode's execute type is
			// true.
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

		public override ApplicationRole.LimitStateType LimitLevel { get => ApplicationRole.LimitStateType.ViewerLimit; }
	}
}
