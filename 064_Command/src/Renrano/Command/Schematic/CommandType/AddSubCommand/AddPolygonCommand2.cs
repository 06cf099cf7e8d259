/*
 * Adds a three-vertex polygon with a caller-chosen id to an existing group object. Execute needs
 * exactly thirteen arguments in this order: id, group id, line type, fill type, line colour, fill
 * colour, line width, then x1, y1, x2, y2, x3, y3. It parses width and coordinates as integers and
 * hands them to AddPolygon. ExecuteAtUnitConsideration parses width and coordinates as doubles in
 * the schematic's unit, converts each one, and reruns the add through the AddPolygonToGroupWithID
 * command.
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
	internal sealed class AddPolygonCommand2 : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// Only an exact count of 13 is accepted. Every other count returns Failed without
			// touching the data.
			switch (anal.Parameters.Count)
			{
				case 13:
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
															   out long y2,
															   out long x3,
															   out long y3))
						return AddPolygon(window, id, groupId, lineType, filledType, lineColor, fillColor, lineWidth, x1, y1, x2, y2, x3, y3, mgr);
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
				case 13:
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
														   out double y2,
														   out double x3,
														   out double y3))
					{
						// Line width is converted along with the six coordinates, while the
						// colours, types and ids pass through unchanged. The inner command's
						// result is not inspected, so true only reports a successful parse.
						window.CommandManager.Commands.AddPolygonToGroupWithID.Exucecute(id, groupId, lineType, filledType, lineColor, fillColor,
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

		public OperationResult AddPolygon(IDataCore window, int id, int groupId, Type.LineType lineType, Type.FilledType filledType, uint lineColor, uint fillColor,
			long lineWidth, long x1, long y1, long x2, long y2, long x3, long y3, DetailCommandModeManager mgr)
		{
			// The id and the group are both looked up through the all-objects search.
			if (window.DataManager.Objects.AllObjectsContainsKey(id))
				return OperationResult.Failed;
			if (!window.DataManager.Objects.AllObjectsContainsKey(groupId))
				return OperationResult.Failed;
			AbstractData ad = window.DataManager.AllObjectsGetObject(groupId);
			// The group must expose SharedInnerObjects; otherwise there is nowhere to place the
			// polygon and nothing is changed.
			if (ad.SharedInnerObjects == null)
				return OperationResult.Failed;
			// The style goes to the constructor, while the vertices are appended afterwards as
			// parallel X and Y lists.
			Polygon polygon = new Polygon(id, lineType, filledType, lineColor, fillColor, lineWidth);
			// Xs and Ys keep the vertex order, so vertex k is (Xs[k], Ys[k]). For example,
			// (0,0),(10,0),(0,10) gives the lists [0,10,0] and [0,0,10].
			polygon.SharedPointXs.AddRange(new long[] { x1, x2, x3 });
			polygon.SharedPointYs.AddRange(new long[] { y1, y2, y3 });
			// The polygon is inserted only after both lists are filled, and window.History is
			// passed along with it.
			ad.SharedInnerObjects.Add(polygon, window.History);

			return OperationResult.Success;
		}
		
		public override Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// A thirteen-argument call is reported as a Command entry, and any other count gets
			// None.
			if (anal.Parameters.Count == 13)
				return Memento.CommandEntryType.Command;
			return Memento.CommandEntryType.None;
		}

		public override string ToString()
		{
			return "AddPolygonToGroupWithId";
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
