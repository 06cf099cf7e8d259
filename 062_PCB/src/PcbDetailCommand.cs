/*
 * Steps back one stage of whatever PCB operation is in progress, based on the detail mode that
 * `DetailCommandModeManager.CurrentType` reports. `Execute` runs the rollback only when the
 * command has no parameters, and `ProcessCommandMode` holds the rollback for each mode. Most modes
 * either undo the last point or segment and redraw at the last mouse position, or leave the
 * operation through the `Cancel`, `Select`, `Route` or `Net` commands. Modes that do not return
 * early share a final step: if no creation is active, the mode is made ready, and then a mouse
 * move is replayed at `OldMousePoint`. `RemoveLastVertex` serves the cutout and area modes and
 * edits a temporary void's vertex list in place. Every path through `ProcessCommandMode` returns
 * `OperationResult.Failure`.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Type.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

/// <summary>
/// A parameterless call is treated as an abort entry that rolls back one step; any call with
/// parameters is rejected.
/// </summary>
internal sealed class PcbDetailCommand : OperationCommand
{
	/// <summary>
	/// Drops the newest vertex of a void being drawn and pulls the new last vertex back to
	/// `dataCore.GetOldPoint()`. Returns false without changing anything when three or fewer
	/// vertices remain, because the outline must keep a minimum shape. For example, five line
	/// vertices become four, and the fourth moves to the old point. Returns false after cancelling
	/// the whole creation when stripping arc vertices leaves fewer than three.
	/// </summary>
	private bool RemoveLastVertex(IPCBDataCore dataCore, AbstractVoid voidData)
	{
		// Three vertices is the floor, so a polygon can never be reduced below that here.
		if (((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Count <= 3)
		{
			return false;
		}
		// The removed vertex is kept so the else branch can compare its coordinates with the
		// vertex before it.
		AbstractPathVertex lastVertex = voidData.SharedPathVertexes.Last();
		((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).RemoveAt(((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Count - 1);
		// The old point is read before any further removal so it can become the new position of
		// the rubber-band end vertex.
		PointL oldPoint = dataCore.GetOldPoint();
		AbstractPathVertex abstractPathVertex = voidData.SharedPathVertexes.Last();
		// Arc vertices belong to a segment as a group, so a trailing arc is removed as a whole
		// rather than having its point moved.
		if (abstractPathVertex is ArcPathVertex)
		{
			// Removes vertices from the end for as long as the last one is an arc; only a non-arc
			// vertex stops the loop.
			while ((abstractPathVertex = ((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes)[((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Count - 1]) is ArcPathVertex)
			{
				((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Remove(abstractPathVertex);
			}
			// Too few vertices left for an area, so the temporary objects are discarded and the
			// operation is cancelled.
			if (((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Count < 3)
			{
				dataCore.TempDataManager.Objects.Clear();
				dataCore.CommandManager.Commands.Cancel.Exucecute();
				// False here means the creation was cancelled, not merely refused.
				return false;
			}
		}
		else
		{
			// If the removed line vertex sat on the same point as its predecessor, that
			// predecessor is a duplicate and is removed too. Otherwise the next undo would seem to
			// do nothing.
			if (lastVertex is LinePathVertex && abstractPathVertex.SharedPointX == lastVertex.SharedPointX && abstractPathVertex.SharedPointY == lastVertex.SharedPointY)
			{
				((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).RemoveAt(((Collection<AbstractPathVertex>)(object)voidData.SharedPathVertexes).Count - 1);
				abstractPathVertex = voidData.SharedPathVertexes.Last();
			}
			// The arc branch does not reposition; only this straight-edge path moves the end
			// vertex to follow the last pointer position.
			abstractPathVertex.SharedPointX = oldPoint.X;
			abstractPathVertex.SharedPointY = oldPoint.Y;
		}
		((AbstractData)voidData).ClearCache();
		return true;
	}

	/// <summary>
	/// Delegates to `ProcessCommandMode` only for a bare invocation; its result is also always
	/// `Failure`.
	/// </summary>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return ProcessCommandMode(window, mgr);
		}
		return OperationResult.Failure;
	}

	/// <summary>
	/// In the unit-consideration path, a bare invocation is routed to the `PushBack` command
	/// instead of the mode dispatch.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			window.CommandManager.Commands.PushBack.Exucecute();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Dispatches on the current detail mode. The first matching branch wins, so mode order
	/// matters. Branches that return early skip the shared `MakeReady` and mouse-move tail at the
	/// end.
	/// </summary>
	public OperationResult ProcessCommandMode(IPCBDataCore dataCore, DetailCommandModeManager manager)
	{
		// Splitting copper only needs `LineBreakCommand`, and then falls through to the shared
		// tail.
		if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SPLIT_COPPER))
		{
			LineBreakCommand.GetInstance().Execute(dataCore);
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ARC) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ARC3) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE3) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_TEXT) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ATTRIBUTETEXT) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_ASSEMBLYAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_DESIGNRULEAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_POLYGON) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_RESTRICTEDAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_HEIGHTLIMITAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_COPPER) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_DESIGNRULEAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_POLYGON) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_RESTRICTEDAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_HEIGHTLIMITAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLEDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_DISTANCEDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_FREEDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_LENGTHDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_PADDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLEDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ARROWTEXT) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ANGLEDIMENSION))
		{
			// For the click-count based shapes, texts and dimensions, a successful cancel of the
			// partial shape ends the command. Otherwise the route-segment change is announced and
			// the view is refreshed to show the remaining points.
			if (CreatingModeCancelCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
			{
				dataCore.CommandManager.Commands.Cancel.Exucecute();
			}
			else
			{
				dataCore.Environment.RaiseCreatingRoteSegmentsChanged();
				dataCore.CommandManager.Commands.Refresh.Exucecute();
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_LINE) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ROUTE) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SPLIT_BOARD) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CUT_PAD))
		{
			// Line-like modes undo one segment. If the undo reports success, the command is
			// cancelled; otherwise a replayed mouse move redraws the rubber band from the new
			// tail.
			if (RouteUndoCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
			{
				dataCore.CommandManager.Commands.Cancel.Exucecute();
			}
			else
			{
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE))
		{
			// Temporary objects mean an outline edit is under way.
			if (dataCore.TempDataManager.Objects.Keys.Count() > 0)
			{
				// After a successful undo, the edit is rebuilt on the void that the custom snap
				// targets. The cast assumes `CustomSnap` is an `EditCopperOutlineSnap` and that
				// its `TargetID` is still present in `DataManager.Objects`.
				if (RouteUndoCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
				{
					EditCopperOutlineSnap editCopperOutlineSnap = dataCore.Environment.CustomSnap as EditCopperOutlineSnap;
					AbstractVoid abstractVoid = dataCore.DataManager.Objects[editCopperOutlineSnap.TargetID] as AbstractVoid;
					// `IsObjectSelectedFirst` is saved before `MakeReady` and
					// `PrepareCopperOutlineEdit` and restored after them, so the value the edit
					// started with survives both calls.
					bool isObjectSelectedFirst = dataCore.Environment.TempEnv.IsObjectSelectedFirst;
					manager.CurrentMode.MakeReady();
					EditCopperOutlineCommand3.PrepareCopperOutlineEdit(dataCore, abstractVoid);
					dataCore.Environment.TempEnv.IsObjectSelectedFirst = isObjectSelectedFirst;
					dataCore.CommandManager.Commands.Refresh.Exucecute();
				}
				else
				{
					dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
				}
			}
			else if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Standby && !dataCore.Environment.TempEnv.IsObjectSelectedFirst)
			{
				dataCore.CommandManager.Commands.EditCopperOutline.Exucecute();
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_JUMPER))
		{
			// Assumes at least one route node exists. The last node's tail via is taken out of the
			// temporary objects and unlinked, so the jumper end becomes a plain route end again.
			PCBTempDataManager.RouteNode routeNode = dataCore.TempDataManager.RouteNodes[dataCore.TempDataManager.RouteNodes.Count - 1];
			dataCore.TempDataManager.Objects.Remove(routeNode.TailVia);
			routeNode.TailVia = null;
			// With no backward routes there is nothing to continue, so the command switches to
			// `Route` and returns early.
			if (routeNode.RoutesBackward.Count() == 0)
			{
				dataCore.CommandManager.Commands.Route.Exucecute();
				return OperationResult.Failure;
			}
			// Two zero-length routes are seeded at the tail point with the first backward route's
			// thickness, a circle cap and the current layer. They become the new editing segments
			// that follow the mouse.
			PointL tailPoint = routeNode.TailPoint;
			long sharedLineThickness = routeNode.RoutesBackward.First().SharedLineThickness;
			for (int i = 0; i < 2; i++)
			{
				routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route(dataCore.Environment.TempEnv.EditingNetName, tailPoint.X, tailPoint.Y, tailPoint.X, tailPoint.Y, sharedLineThickness, LineCapType.Circle, dataCore.Environment.CurrentLayer)));
			}
			// Each item of every editing segment is added to the temporary objects so it is drawn
			// while editing.
			foreach (PCBTempDataManager.RouteSegment editingSegment in routeNode.EditingSegments)
			{
				foreach (AbstractData item in editingSegment)
				{
					dataCore.TempDataManager.Objects.Add(item);
				}
			}
			// The command leaves jumper mode and continues as route editing; the `true` argument
			// is passed to `SetCommandMode` as given.
			dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.EditingRoute;
			manager.SetCommandMode(PCBDetailCmdExecuteType.CREATE_ROUTE, true);
		}
		else if (((object)manager.CurrentType).EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE))
		{
			// Multi-route undo follows the same pattern: cancel on success, otherwise redraw at
			// the last mouse point.
			if (RouteMultipleUndoCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
			{
				dataCore.CommandManager.Commands.Cancel.Exucecute();
			}
			else
			{
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
			}
		}
		else if (((object)manager.CurrentType).EqualsAny(PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE))
		{
			// A differential pair that is fully undone returns to `Select` rather than `Cancel`.
			if (DifferentialPairUndoCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
			{
				dataCore.CommandManager.Commands.Select.Exucecute();
			}
			else
			{
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_COPPER))
		{
			// `handled` records whether an in-progress copper outline could be shortened. If not,
			// the multi-route undo below is used instead.
			bool handled = false;
			// Copper shortening requires that the first temporary object is a void with more than
			// three vertices. Its steps match `RemoveLastVertex`, except that there is no
			// duplicate-point check and the mouse move comes before the cache clear.
			if (dataCore.TempDataManager.Objects.Keys.Count() > 0 && dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.Keys.First()] is AbstractVoid copperVoid && ((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Count > 3)
			{
				((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).RemoveAt(((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Count - 1);
				PointL oldPoint = dataCore.GetOldPoint();
				AbstractPathVertex abstractPathVertex = ((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes)[((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Count - 1];
				if (abstractPathVertex is ArcPathVertex)
				{
					while ((abstractPathVertex = ((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes)[((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Count - 1]) is ArcPathVertex)
					{
						((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Remove(abstractPathVertex);
					}
					// Stripping arcs left no valid area, so everything temporary is dropped, the
					// command is cancelled, and the shared tail is skipped.
					if (((Collection<AbstractPathVertex>)(object)copperVoid.SharedPathVertexes).Count < 3)
					{
						dataCore.TempDataManager.Objects.Clear();
						dataCore.CommandManager.Commands.Cancel.Exucecute();
						return OperationResult.Failure;
					}
				}
				else
				{
					abstractPathVertex.SharedPointX = oldPoint.X;
					abstractPathVertex.SharedPointY = oldPoint.Y;
				}
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
				((AbstractData)copperVoid).ClearCache();
				handled = true;
			}
			if (!handled)
			{
				// The fallback undo clears the cursor on success. It cancels only if some creation
				// mode is still active, because `Cancel` is not needed once the mode is already
				// `None`.
				if (RouteMultipleUndoCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
				{
					dataCore.ActiveDocument?.ClearCursor();
					if (dataCore.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.None)
					{
						dataCore.CommandManager.Commands.Cancel.Exucecute();
					}
				}
				else
				{
					dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
				}
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CUTOUT))
		{
			// Cutout drawing that is in progress is shortened by one vertex.
			if (dataCore.TempDataManager.Objects.Keys.Count() > 0)
			{
				if (dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.Keys.First()] is AbstractVoid cutout)
				{
					// When `RemoveLastVertex` refuses or cancels, cutout creation drops back to
					// `Standby` with the temporary objects cleared, so a new cutout can be
					// started.
					if (RemoveLastVertex(dataCore, cutout))
					{
						dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
					}
					else
					{
						dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Standby;
						dataCore.TempDataManager.Objects.Clear();
						dataCore.CommandManager.Commands.Refresh.Exucecute();
					}
				}
			}
			else if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Standby && !dataCore.Environment.TempEnv.IsObjectSelectedFirst)
			{
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
				dataCore.Environment.CreatingVoidTargetID = -1;
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_OBJECT_CUTOUT))
		{
			// The object cutout has no partial geometry to undo, so it can only be left, and only
			// while `EditingRoute` is active without a preselected object.
			if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.EditingRoute && !dataCore.Environment.TempEnv.IsObjectSelectedFirst)
			{
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
				dataCore.Environment.CreatingVoidTargetID = -1;
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RECTANGLE_CUTOUT) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_CIRCLE_CUTOUT))
		{
			// Modes other than `Standby` and `Creating` are left unchanged.
			switch (dataCore.Environment.CreatingMode)
			{
			// In `Standby`, the target ID is always reset, but the mode is left only when the
			// object was not selected first.
			case PCBEnvironment.PCBCreatingMode.Standby:
				if (!dataCore.Environment.TempEnv.IsObjectSelectedFirst)
				{
					dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
				}
				dataCore.Environment.CreatingVoidTargetID = -1;
				break;
			// While `Creating`, the partial rectangle or circle is thrown away and the command
			// returns to `Standby`.
			case PCBEnvironment.PCBCreatingMode.Creating:
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Standby;
				dataCore.TempDataManager.Objects.Clear();
				dataCore.CommandManager.Commands.Refresh.Exucecute();
				break;
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_POLYGON) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_COPPER) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_DESIGNRULEAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_ASSEMBLYAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_RESTRICTEDAREA) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA))
		{
			// Area tools undo one vertex only if a temporary void exists and `RemoveLastVertex`
			// accepts the change. Otherwise the shared tail alone runs.
			if (dataCore.TempDataManager.Objects.Keys.Count() > 0 && dataCore.TempDataManager.Objects[dataCore.TempDataManager.Objects.Keys.First()] is AbstractVoid area && RemoveLastVertex(dataCore, area))
			{
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_NET))
		{
			// The number of collected net targets decides the step. No targets returns to
			// `Select`, one target restarts `Net`, and two or more drop the newest. For example,
			// three IDs become two.
			switch (dataCore.Environment.SelectNetTargetObjectIDs.Count)
			{
			case 0:
				dataCore.CommandManager.Commands.Select.Exucecute();
				break;
			case 1:
				dataCore.CommandManager.Commands.Net.Exucecute();
				break;
			default:
				dataCore.Environment.SelectNetTargetObjectIDs.RemoveAt(dataCore.Environment.SelectNetTargetObjectIDs.Count - 1);
				break;
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.CREATE_NET_PAIR))
		{
			// Leaving net-pair creation clears the chosen net name together with the mode.
			if (dataCore.Environment.CreatingMode != PCBEnvironment.PCBCreatingMode.None)
			{
				dataCore.Environment.SelectedNetName = string.Empty;
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
			}
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SHOW_RATS) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.HIDE_RATS) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT))
		{
			// Rat display changes are undone one at a time while undo history exists, returning
			// early. Once none remains, the command is cancelled.
			if (ShowHideRatsCommand.Instance.CanUndo())
			{
				ShowHideRatsCommand.Instance.Undo(dataCore);
				dataCore.CommandManager.Commands.Refresh.Exucecute();
				return OperationResult.Failure;
			}
			dataCore.CommandManager.Commands.Cancel.Exucecute();
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SET_NETCOLOR) || ((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.DELETE_NETCOLOR))
		{
			// Net colour changes follow the same undo-then-cancel rule as the rat display.
			if (SetNetColorCommand.Instance.CanUndo())
			{
				SetNetColorCommand.Instance.Undo(dataCore);
				dataCore.CommandManager.Commands.Refresh.Exucecute();
				return OperationResult.Failure;
			}
			dataCore.CommandManager.Commands.Cancel.Exucecute();
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY))
		{
			// `Creating` means objects are being carried. Stepping back puts them down in
			// `Standby` with the repeated-move snap restored.
			if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Creating)
			{
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Standby;
				MoveObjectRepeatedlyMode.SetSnapMode(dataCore);
				dataCore.Environment.ColorFilter?.Clear();
				// A copy of the navigation objects is iterated so that entries can be removed from
				// the live collection during the loop. Only control-point markers are kept.
				if (dataCore.TempDataManager.NavigationObjects.Count > 0)
				{
					NavigationObject[] array = dataCore.TempDataManager.NavigationObjects.ToArray();
					foreach (NavigationObject navigationObject in array)
					{
						if (!(navigationObject.TargetObject is ControlPoint))
						{
							dataCore.TempDataManager.NavigationObjects.Remove(navigationObject);
						}
					}
				}
				// The moving objects are redrawn at the last mouse point. The screen cursor is
				// then set to that point's world position so pointer and objects line up.
				MoveObjectCommand.Instance.MoveMovingObjects(dataCore, dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y, false, true);
				PointL logicPoint = dataCore.GetLogicPoint(dataCore.Environment.OldMousePoint);
				Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(logicPoint);
			}
			else
			{
				MoveObjectState state = MoveObjectState.GetInstance();
				int[] ids = dataCore.TempDataManager.SelectedIDs.ToArray();
				// If a selection exists and nothing is moving, the move is picked up again. Only
				// IDs still present in the data are given handles, and the last press and release
				// points are recorded before `Move(true)`.
				if (ids.Count() > 0 && !state.IsMoving())
				{
					Point leftMouseDownPoint = dataCore.Environment.LeftMouseDownPoint;
					Point leftMouseUpPoint = dataCore.Environment.LeftMouseUpPoint;
					manager.SetCommandMode(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY);
					foreach (int num in ids)
					{
						if (dataCore.DataManager.DataDictionary.AllObjectIDs.Contains(num))
						{
							AbstractData data = dataCore.DataManager.Objects[num];
							dataCore.TempDataManager.AddHandle(data);
						}
					}
					state.MovePoints.Add(leftMouseDownPoint);
					state.MovePoints.Add(leftMouseUpPoint);
					state.Move(true);
					MoveObjectRepeatedlyMode.SetSnapModeforOrigin(dataCore);
				}
				else
				{
					// Without a selection, or while already moving, only the mode is re-entered.
					manager.SetCommandMode(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY);
				}
			}
			// Both repeated-move paths refresh and return early, so the shared tail never runs for
			// this mode.
			dataCore.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failure;
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.MOVE_ROUTE))
		{
			// The route move mirrors the repeated object move, but snaps manually to original
			// points of net objects.
			if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Creating)
			{
				dataCore.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Standby;
				dataCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Manual;
				dataCore.Environment.CustomSnap = new SelectOriginalPointSnap(dataCore, dataCore.DataManager.Objects.NetObjects.Keys);
				dataCore.Environment.ColorFilter?.Clear();
				if (dataCore.TempDataManager.NavigationObjects.Count > 0)
				{
					NavigationObject[] array = dataCore.TempDataManager.NavigationObjects.ToArray();
					foreach (NavigationObject navigationObject2 in array)
					{
						if (!(navigationObject2.TargetObject is ControlPoint))
						{
							dataCore.TempDataManager.NavigationObjects.Remove(navigationObject2);
						}
					}
				}
				MoveObjectCommand.Instance.MoveMovingObjects(dataCore, dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y, false, true);
				PointL logicPoint2 = dataCore.GetLogicPoint(dataCore.Environment.OldMousePoint);
				Cursor.Position = dataCore.ActiveDocument.GetDu2WorldPoint(logicPoint2);
			}
			else
			{
				CommandSettingsHelper helper = CommandSettingsHelper.GetInstance();
				int[] ids = helper.TargetIDs.ToArray();
				// The move is resumed only when helper targets exist, nothing is moving and at
				// least two move points were recorded.
				if (ids.Count() > 0 && !helper.IsMoving() && helper.MovePoints.Count > 1)
				{
					Point leftMouseDownPoint2 = dataCore.Environment.LeftMouseDownPoint;
					Point leftMouseUpPoint2 = dataCore.Environment.LeftMouseUpPoint;
					manager.SetCommandMode(PCBDetailCmdExecuteType.MOVE_ROUTE);
					foreach (int key in ids)
					{
						// IDs absent from `DataDictionary` are skipped, so deleted objects get no
						// handle.
						if (dataCore.DataManager.DataDictionary.ContainsKey(key))
						{
							AbstractData data2 = dataCore.DataManager.Objects[key];
							dataCore.TempDataManager.AddHandle(data2);
						}
					}
					helper.MovePoints.Add(leftMouseDownPoint2);
					helper.MovePoints.Add(leftMouseUpPoint2);
					helper.Move(true);
					dataCore.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Manual;
					dataCore.Environment.CustomSnap = new SelectOriginalPointSnap(dataCore, dataCore.DataManager.Objects.NetObjects.Keys);
				}
				else
				{
					manager.SetCommandMode(PCBDetailCmdExecuteType.MOVE_ROUTE);
				}
			}
			dataCore.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failure;
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.MEASURE))
		{
			// Measuring cancels on a successful reset, otherwise redraws, and always refreshes
			// before returning early.
			if (MeasureCancelCommand.GetInstance().Execute(dataCore) == CommandResult.Success)
			{
				dataCore.CommandManager.Commands.Cancel.Exucecute();
			}
			else
			{
				dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
			}
			dataCore.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Failure;
		}
		else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.SUBTRACT))
		{
			// Subtraction simply resets its mode to the ready state.
			manager.CurrentMode.MakeReady();
		}
		else if (((object)manager.CurrentType).EqualsAny(PCBDetailCmdExecuteType.COPY, PCBDetailCmdExecuteType.CUT))
		{
			// Copy and cut reset their mode and refresh so that any preview disappears.
			manager.CurrentMode.MakeReady();
			dataCore.CommandManager.Commands.Refresh.Exucecute();
		}
		else
		{
			// Offset shape uses the generic creating-mode reset with the same cancel-or-redraw
			// rule and an early return.
			if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.OFFSETSHAPE))
			{
				if (CreatingModeResetHandler.ResetCreatingMode(dataCore) == CommandResult.Success)
				{
					dataCore.CommandManager.Commands.Cancel.Exucecute();
				}
				else
				{
					dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
				}
				dataCore.CommandManager.Commands.Refresh.Exucecute();
				return OperationResult.Failure;
			}
			// The remaining special modes hand the rollback to their own helpers, passing the
			// current mode.
			if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.DELETE_ROUTE))
			{
				DeleteModeCommand.ExecuteDeleteMode(dataCore, manager.CurrentMode);
			}
			else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY))
			{
				CopyObjectRepeatedlyUndoHandler.PushBackCopyRepeatedlyState(dataCore, manager.CurrentMode);
			}
			else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.PASTE))
			{
				PasteObjectUndoHandler.PushBackPasteState(dataCore, manager.CurrentMode);
			}
			else if (((object)manager.CurrentType).Equals((object)PCBDetailCmdExecuteType.TRIMMING))
			{
				TrimmingCommandRunner.RunTrimming(dataCore, manager.CurrentMode);
			}
			else if (((object)manager.CurrentType).EqualsAny(PCBDetailCmdExecuteType.PINSWAP, PCBDetailCmdExecuteType.GROUPSWAP, PCBDetailCmdExecuteType.COMPONENTSWAP))
			{
				SwapCommand.ApplyCreatingMode(dataCore, manager.CurrentMode);
			}
			else
			{
				// Every mode not matched above is simply cancelled.
				dataCore.CommandManager.Commands.Cancel.Exucecute();
			}
		}
		// Once no creation is active, the mode is made ready. Cutout, repeated copy and trimming
		// are excluded, so their helpers keep the state they have set.
		if (dataCore.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None && !((object)manager.CurrentType).EqualsAny(PCBDetailCmdExecuteType.CREATE_CUTOUT, PCBDetailCmdExecuteType.COPY_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.TRIMMING))
		{
			manager.CurrentMode.MakeReady();
		}
		// A final replayed mouse move redraws previews and snap markers at the last pointer
		// position.
		dataCore.CommandManager.Commands.MouseMove.Exucecute(dataCore.Environment.OldMousePoint.X, dataCore.Environment.OldMousePoint.Y);
		return OperationResult.Failure;
	}

	/// <summary>
	/// A bare invocation is classified as an abort entry; with parameters, it is a normal entry.
	/// </summary>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return CommandEntryType.AbortEntry;
		}
		return CommandEntryType.Normal;
	}

	public override string ToString()
	{
		return StringTable.GetString(49866);
	}

	/// <summary>
	/// Enablement is the negation of `EqualsAny` called with no candidate types.
	/// </summary>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !((object)mgr.CurrentMode.DetailCmdExecuteType).EqualsAny();
	}

	/// <summary>
	/// The required role level is `ViewerLimit`.
	/// </summary>
	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
