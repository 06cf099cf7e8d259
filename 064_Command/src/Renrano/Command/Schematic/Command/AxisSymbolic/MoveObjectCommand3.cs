/*
 * Moves schematic objects by an offset: either one object looked up by ID, or, when the ID is
 * negative, every selected object that can be dragged. Attached wires follow through the wire
 * interpolation helpers. Execute takes offsets as internal long values. ExecuteAtUnitConsideration
 * reads doubles in the schematic's unit, converts them, and forwards them to the window's
 * MoveObject command. Both move paths call BeginMemorizing on each object before Move, then clear
 * the selection's rotate point and refresh the view.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;

namespace Renrano.Command.Schematic.Command.AxisSymbolic
{
	internal sealed class MoveObjectCommand3 : OperationCommand
	{
		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
			default:
				return OperationResult.Failed;
			case 3:
			{
				if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectId, out long offsetX, out long offsetY))
				{
					return OperationResult.Failed;
				}
				return MoveObjectsByOffset(window, objectId, offsetX, offsetY, mgr);
			}
			}
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count)
			{
			default:
				return false;
			case 3:
				// Offsets arrive as doubles in the schematic's current unit and are converted with
				// SomeUnit2Du before forwarding.
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int objectId, out double offsetX, out double offsetY))
				{
					window.CommandManager.Commands.MoveObject.Exucecute(objectId, UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, offsetX), UnitConverterD.SomeUnit2Du(window.SchematicEnvironment.Unit, offsetY));
					return true;
				}
				return false;
			}
		}

		public OperationResult MoveObjectsByOffset(IDataCore window, int objectId, long offsetX, long offsetY, DetailCommandModeManager mgr)
		{
			// A negative ID means "move the current selection" rather than one object.
			if (objectId < 0)
			{
				List<AbstractData> list = new List<AbstractData>();
				// The stored start point is used as the fallback, so it stays unchanged when no
				// selected object qualifies.
				PointL moveStartPoint = window.DocConfig.MoveStartPoint;
				foreach (AbstractData objects in window.TempDataManager.SelectedObjects.Objects)
				{
					if (MoveCommand.IsSelectableItem(objects) && MoveCommand.CanDragObject(window, objects))
					{
						// Each qualifying object overwrites the start point, so it ends as the
						// center of the last draggable object in selection order.
						moveStartPoint = objects.CenterPoint();
						list.Add(objects);
					}
				}
				window.DocConfig.MoveStartPoint = moveStartPoint;
				// The interpolation data is built from the whole selection, not just the filtered
				// list, and is stored before any wire moves.
				window.DocConfig.MoveWireInterpolationDatas = WireMoveInterpolator.GetInstance().BuildMoveData(window, window.TempDataManager.SelectedObjects.Objects);
				// For example, a start point of (100, 200) with offset (30, -10) gives the wire
				// target (130, 190).
				PointL movedPoint = moveStartPoint;
				movedPoint.X += offsetX;
				movedPoint.Y += offsetY;
				// Wires are moved to the target before the objects themselves move.
				InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, movedPoint);
				for (int i = 0; i < list.Count; i++)
				{
					AbstractData item = list[i];
					// Memorizing begins before Move, so it starts while the object is still at its
					// old position.
					item.BeginMemorizing(window, window.History);
					item.Move(offsetX, offsetY);
				}
				list.Clear();
				window.TempDataManager.SelectedObjects.ClearRotatePoint();
				ViewRefreshCommand.GetInstance().Execute(window);
				return OperationResult.Succeeded;
			}
			if (window.DataManager.AllObjectsContainsKey(objectId))
			{
				AbstractData data = window.DataManager.AllObjectsGetObject(objectId);
				PointL center = data.CenterPoint();
				// While the caretaker is active, an empty action is used and no wire move is done;
				// otherwise the wire move is built from the pre-move center plus the offset.
				Action action = ((!window.Catetaker.Catetakeing) ? InterpolationWireMover.GetInstance().CreateMoveAction(window, data, new PointL(center.X + offsetX, center.Y + offsetY)) : delegate
				{
				});
				data.BeginMemorizing(window, window.History);
				data.Move(offsetX, offsetY);
				// The wire action runs only after the object has moved.
				action();
				window.TempDataManager.SelectedObjects.ClearRotatePoint();
				ViewRefreshCommand.GetInstance().Execute(window);
				return OperationResult.Succeeded;
			}
			// A non-negative ID that is not in DataManager moves nothing.
			return default(OperationResult);
		}

		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			if (anal.Parameters.Count == 3)
			{
				// Only the three-argument form is reported as a Set entry.
				return CommandEntryType.Set;
			}
			return CommandEntryType.None;
		}

		public override string ToString()
		{
			return "MoveObject";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(Array.Empty<object>());
		}

		public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => (Renrano.Utility.Const.ApplicationRole.LimitStateType)3;

		public MoveObjectCommand3()
		{
		}
	}
}
