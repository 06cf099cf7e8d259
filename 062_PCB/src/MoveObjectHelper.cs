/*
 * Sets up a move of the current selection. PrepareMoveSelection clones each selected object that
 * is not a rat, an error mark or locked into the temporary object list, and cancels if none are
 * left. It then picks a move start point by one of two paths, switches SELECT to MOVE_OBJECT and
 * installs a custom snap. The start-point helpers share their results through the environment
 * (OldMousePoint, LeftMouseDownPoint, LeftMouseDownDuPoint, MoveStartPoint, SnapMode), and most of
 * them also move the Windows cursor to the chosen point.
 */
using System.Windows.Forms;
using Renrano.Command;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

internal sealed class MoveObjectHelper
{
	/// <summary>
	/// Creates the shared instance on the first call and returns it afterwards.
	/// </summary>
	public static MoveObjectHelper GetInstance()
	{
		if (MoveObjectHelper.instance == null)
		{
			MoveObjectHelper.instance = new MoveObjectHelper();
		}
		return MoveObjectHelper.instance;
	}

	private MoveObjectHelper()
	{
	}

	public bool PrepareMoveSelection(IPCBDataCore editData, bool IsConnectingStart, bool isKeepConnectionModeToDevON, DetailCommandModeManager mode)
	{
		// Only the clones in TempDataManager.Objects take part in the move, so rats, error marks
		// and locked objects stay where they are.
		foreach (AbstractData sData in editData.TempDataManager.SelectedObjects.Objects)
		{
			if (!(sData.ItemType.Equals(PCBItemType.Rat) || sData.ItemType.Equals(PCBItemType.ErrorMark)))
			{
				if (sData.SharedIsLocked)
				{
					continue;
				}
				editData.TempDataManager.Objects.Add(sData.Clone(false));
			}
		}
		// When nothing is movable, this runs the cancel command and returns false so the caller
		// does not go on with the move.
		if (String_.IsEmpty<AbstractData>(editData.TempDataManager.Objects.Objects))
		{
			editData.CommandManager.Commands.Cancel.Exucecute();
			return false;
		}
		OptimizeDummyNetCommand.BeforeSetDummyNetToTempData(editData, false);
		// The keep-connection path can also move the start point to an end, a segment handle or
		// the centre of one targeted route, poly route or via stack. The other path snaps to a
		// handle under the mouse or falls back to the old point.
		if (isKeepConnectionModeToDevON)
		{
			this.SetMoveStartPointForKeepConnection(editData, IsConnectingStart, mode);
		}
		else
		{
			this.SetMoveStartPoint(editData, IsConnectingStart, mode);
		}
		if (editData.CommandManager.CurrentType == PCBDetailCmdExecuteType.SELECT)
		{
			mode.SetCommandMode(PCBDetailCmdExecuteType.MOVE_OBJECT);
		}
		// This must run only after the start point is fixed, because SetCustomSnap matches net
		// points against MoveStartPoint.
		if (editData.CommandManager.CurrentType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT, PCBDetailCmdExecuteType.MOVE_ROUTE))
		{
			this.SetCustomSnap(editData);
		}
		if (MoveObjectCommand.Instance.IsKeepConnectionModeToDevON(editData))
		{
			MoveObjectCommand.Instance.SelectRouteSegsWithDevicePin(editData);
		}
		return true;
	}

	/// <summary>
	/// Picks the move start point when keep-connection mode is on. The mouse-down point becomes the
	/// anchor stored in the environment. If exactly one route or via stack is targeted, the start
	/// point moves to an end, a segment handle or the via centre. Otherwise it stays at the anchor.
	/// </summary>
	private void SetMoveStartPointForKeepConnection(IPCBDataCore p, bool isConnectingStart, DetailCommandModeManager mode)
	{
		// oldPoint is used for the hit tests and distances below, and oldPoint2 becomes the
		// anchor.
		PointL oldPoint = p.GetOldPoint();
		PointL oldPoint2 = oldPoint;
		oldPoint2.X = PCBCoordinatesConverter.Instance.SnapPoint(oldPoint2.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X);
		oldPoint2.Y = PCBCoordinatesConverter.Instance.SnapPoint(oldPoint2.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y);
		// Point input, or a custom snap already in place, keeps the old point unsnapped. Otherwise
		// the point is snapped with the library snap step and the environment grid offset.
		if (p.Environment.IsInputPoint)
		{
			oldPoint2 = p.GetOldPoint();
		}
		else
		{
			PointL pointL;
			if (p.Environment.CustomSnap != null)
			{
				pointL = p.GetOldPoint();
			}
			else
			{
				pointL = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(oldPoint2.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(oldPoint2.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
			}
			oldPoint2 = pointL;
		}
		Point du2ScreenPoint = p.ActiveDocument.GetDu2ScreenPoint(oldPoint2);
		p.Environment.OldMousePoint = du2ScreenPoint;
		p.Environment.LeftMouseDownDuPoint = oldPoint2;
		p.Environment.LeftMouseDownPoint = du2ScreenPoint;
		p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CustomSnap;
		List<int> list;
		AbstractData abstractData = null;
		// A target is looked up only when exactly one ID is found: the command's target IDs in
		// MOVE_ROUTE, and otherwise the selected route shapes and via stacks together.
		if (mode.CurrentType == PCBDetailCmdExecuteType.MOVE_ROUTE)
		{
			list = CommandSettingsHelper.GetInstance().TargetIDs.ToList<int>();
			if (list.Count == 1)
			{
				abstractData = p.TempDataManager.SelectedObjects[list.First<int>()];
			}
		}
		else
		{
			list = p.TempDataManager.SelectedObjects.RouteShapeIDs.Concat(p.TempDataManager.SelectedObjects.ViaStackIDs).ToList<int>();
			if (list.Count == 1)
			{
				List<AbstractData> sortedPicObjects = p.ActiveDocument.GetSortedPicObjects(p.Environment, p.DataManager, p.TempDataManager, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);
				// When the single selected item is a route shape and several objects lie under the
				// mouse, the first via stack among them gets an area handle and becomes the target
				// instead.
				if (sortedPicObjects.Count > 1 && p.TempDataManager.SelectedObjects.ViaStackIDs.Count == 0)
				{
					foreach (AbstractData abstractData3 in sortedPicObjects)
					{
						if (abstractData3.ItemType == PCBItemType.ViaStack)
						{
							p.TempDataManager.AddHandle(abstractData3, ItemHandleType.Area);
							abstractData = abstractData3;
							break;
						}
					}
				}
				if (abstractData == null)
				{
					abstractData = p.TempDataManager.SelectedObjects[list.First<int>()];
				}
			}
		}
		if (abstractData != null)
		{
			p.Environment.MoveRouteInterpolationInfoGroup.Clear();
			if (abstractData.ItemType == PCBItemType.Route)
			{
				// A square with sides equal to the line thickness, centred on oldPoint, is
				// hit-tested against the route. Hitting an end makes that end both the start point
				// and the handle.
				long num = abstractData.SharedLineThickness / 2L;
				RectangleL rectangleL = new RectangleL(oldPoint.X - num, oldPoint.Y - num, num * 2L, num * 2L);
				switch (HitTest.Instance.AreaToLine(rectangleL.X, rectangleL.Y, rectangleL.Right, rectangleL.Bottom, abstractData.SharedStartPointX, abstractData.SharedStartPointY, abstractData.SharedEndPointX, abstractData.SharedEndPointY))
				{
				case HitResult.START:
					p.Environment.MoveStartPoint = abstractData.GetStartPoint();
					abstractData.HandleType = ItemHandleType.START;
					break;
				case HitResult.END:
					p.Environment.MoveStartPoint = abstractData.GetEndPoint();
					abstractData.HandleType = ItemHandleType.END;
					break;
				default:
				{
					// When neither end is hit and there is no connecting start, the anchor is
					// used. With a connecting start the nearer end wins, e.g. start 10 away and
					// end 4 away picks the end, and then the cursor goes back to the anchor.
					if (!isConnectingStart)
					{
						p.Environment.MoveStartPoint = oldPoint2;
						return;
					}
					long num2 = GetDistance.PointToPoint(oldPoint.X, oldPoint.Y, abstractData.SharedStartPointX, abstractData.SharedStartPointY);
					long num3 = GetDistance.PointToPoint(oldPoint.X, oldPoint.Y, abstractData.SharedEndPointX, abstractData.SharedEndPointY);
					if (num2 > num3)
					{
						p.Environment.MoveStartPoint = abstractData.GetEndPoint();
					}
					else
					{
						p.Environment.MoveStartPoint = abstractData.GetStartPoint();
					}
					Point du2WorldPoint = p.ActiveDocument.GetDu2WorldPoint(oldPoint2);
					Cursor.Position = du2WorldPoint;
					return;
				}
				}
			}
			else if (abstractData.ItemType == PCBItemType.PolyRoute)
			{
				// Among segments whose handle is not START, END, Area or NONE, this picks the one
				// whose midpoint is nearest oldPoint. HandleTypes and the segment list share one
				// index. For example, midpoints 30 and 12 away pick the second.
				int num4 = -1;
				List<Pair<PointL, PointL>> list2 = abstractData.EnumLineSegments().ToList<Pair<PointL, PointL>>();
				long num5 = long.MaxValue;
				for (int i = 0; i < abstractData.HandleTypes.Length; i++)
				{
					if (!abstractData.HandleTypes[i].EqualsAny(ItemHandleType.START, ItemHandleType.END, ItemHandleType.Area, ItemHandleType.NONE))
					{
						PointL pointL2 = new PointL((list2[i].Type1.X + list2[i].Type2.X) / 2L, (list2[i].Type1.Y + list2[i].Type2.Y) / 2L);
						long point = GetDistance.PointToPoint(oldPoint.X, oldPoint.Y, pointL2.X, pointL2.Y);
						if (num5 > point)
						{
							num5 = point;
							num4 = i;
						}
					}
				}
				if (num4 != -1)
				{
					if (isConnectingStart)
					{
						// Here the half-side is the full thickness, twice the route case. START
						// maps to the segment's first point, END and AREA to its second, and any
						// other result to the stored vertex at that index.
						long num6 = abstractData.SharedLineThickness;
						RectangleL rectangleL2 = new RectangleL(oldPoint.X - num6, oldPoint.Y - num6, num6 * 2L, num6 * 2L);
						switch (HitTest.Instance.AreaToLine(rectangleL2.X, rectangleL2.Y, rectangleL2.Right, rectangleL2.Bottom, list2[num4].Type1.X, list2[num4].Type1.Y, list2[num4].Type2.X, list2[num4].Type2.Y))
						{
						case HitResult.START:
							p.Environment.MoveStartPoint = new PointL(list2[num4].Type1.X, list2[num4].Type1.Y);
							abstractData.HandleTypes[num4] = ItemHandleType.START;
							break;
						case HitResult.END:
							p.Environment.MoveStartPoint = new PointL(list2[num4].Type2.X, list2[num4].Type2.Y);
							abstractData.HandleTypes[num4] = ItemHandleType.END;
							break;
						case HitResult.AREA:
							p.Environment.MoveStartPoint = new PointL(list2[num4].Type2.X, list2[num4].Type2.Y);
							abstractData.HandleTypes[num4] = ItemHandleType.Area;
							break;
						default:
						{
							long x2 = abstractData.SharedPointXs[num4];
							long y2 = abstractData.SharedPointYs[num4];
							p.Environment.MoveStartPoint = new PointL(x2, y2);
							break;
						}
						}
					}
					else
					{
						p.Environment.MoveStartPoint = oldPoint2;
					}
				}
				else
				{
					// When no segment is marked, the first START, END or Area handle gives the
					// start point.
					for (int j = 0; j < abstractData.HandleTypes.Length; j++)
					{
						if (abstractData.HandleTypes[j].EqualsAny(ItemHandleType.START, ItemHandleType.END, ItemHandleType.Area))
						{
							p.Environment.MoveStartPoint = abstractData.GetHandlePoint(abstractData.HandleTypes[j], j);
							num4 = j;
							break;
						}
					}
				}
				// Every other handle is reset so at most one stays active. If no handle was found,
				// all of them are cleared.
				for (int i = 0; i < abstractData.HandleTypes.Length; i++)
				{
					if (i != num4)
					{
						abstractData.HandleTypes[i] = ItemHandleType.NONE;
					}
				}
				Point du2WorldPoint2 = p.ActiveDocument.GetDu2WorldPoint(oldPoint2);
				Cursor.Position = du2WorldPoint2;
				return;
			}
			else if (abstractData.ItemType == PCBItemType.ViaStack)
			{
				// Stores the anchor and moves the cursor there, then subtracts the
				// anchor-to-centre offset so the start point ends on the via centre. For example,
				// anchor (105,200) and centre (100,200) give offset (5,0) and start (100,200).
				PointL pointL3 = oldPoint2;
				p.Environment.MoveStartPoint = pointL3;
				PointL pointL4 = abstractData.CenterPoint();
				PointL pointL5 = p.Environment.MoveStartPoint - pointL4;
				PointL pointL6 = new PointL(p.Environment.MoveStartPoint.X, p.Environment.MoveStartPoint.Y);
				Point du2ScreenPoint2 = p.ActiveDocument.GetDu2ScreenPoint(p.Environment.MoveStartPoint);
				Cursor.Position = p.ActiveDocument.GetDu2WorldPoint(pointL6);
				PointL moveStartPoint = p.Environment.MoveStartPoint;
				moveStartPoint.X -= pointL5.X;
				moveStartPoint.Y -= pointL5.Y;
				p.Environment.MoveStartPoint = moveStartPoint;
				return;
			}
			else
			{
				p.Environment.MoveStartPoint = oldPoint2;
			}
		}
		else
		{
			p.Environment.MoveStartPoint = oldPoint2;
		}
	}

	/// <summary>
	/// Repeated moves always start from the old point, while other moves first try a handle of a
	/// selected object under the mouse. With a connecting start, MoveToPickPoint then shifts the
	/// start point onto the pick point.
	/// </summary>
	private void SetMoveStartPoint(IPCBDataCore p, bool isConnectingStart, DetailCommandModeManager mode)
	{
		PCBDetailCmdExecuteType currentType = mode.CurrentType;
		if (currentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
		{
			this.SetMoveStartPointFromOldPoint(p);
			if (!isConnectingStart)
			{
				return;
			}
			this.MoveToPickPoint(p, mode);
		}
		else
		{
			if (!this.TrySnapToSelectedHandle(p, isConnectingStart))
			{
				this.SetMoveStartPointFromOldPoint(p);
				if (isConnectingStart)
				{
					this.MoveToPickPoint(p, mode);
				}
			}
		}
	}

	/// <summary>
	/// Walks the objects under the mouse in picking order. The first one that is, or lies inside, a
	/// selected object and has a handle at the mouse fixes the start point at that handle. It also
	/// updates the stored mouse points and old point, moves the cursor there and returns true.
	/// </summary>
	private bool TrySnapToSelectedHandle(IPCBDataCore p, bool isConnectingStart)
	{
		IPCBDrawingDocument activeDocument = p.ActiveDocument;
		PCBEnvironment environment = p.Environment;
		PCBObjects dataManager = p.DataManager;
		PCBTempDataManager tempDataManager = p.TempDataManager;
		List<AbstractData> sortedPicObjects = activeDocument.GetSortedPicObjects(environment, dataManager, tempDataManager, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);
		for (int i = 0; i < sortedPicObjects.Count; i++)
		{
			foreach (AbstractData sData in p.TempDataManager.SelectedObjects.Objects)
			{
				bool flag = false;
				bool flag2 = sData.ID == sortedPicObjects[i].ID;
				if (!flag2 && sData.SharedInnerObjects != null)
				{
					flag2 = sData.SharedInnerObjects.AllObjectsContainsKey(sortedPicObjects[i].ID);
					if (isConnectingStart && flag2)
					{
						AbstractData abstractData = sData.SharedInnerObjects[sortedPicObjects[i].ID];
						if (abstractData != null && abstractData.ItemType.Equals(PCBItemType.PadStack))
						{
							// A pad stack inside a selected object is treated as hit on its area
							// when the filter rejects that object for the current command.
							flag = !AbstractConfig.PCBSelectFilterConfig.CanSelect(p, p.CommandManager.CurrentType, sData);
						}
					}
				}
				if (!flag2)
				{
					continue;
				}
				AbstractData item2 = sortedPicObjects[i];
				Pair<ItemHandleType, int?> handleTypeOfScreenPoint = p.ActiveDocument.GetHandleTypeOfScreenPoint(item2, p.Environment.OldMousePoint);
				ItemHandleType type = handleTypeOfScreenPoint.Type1;
				int? type2 = handleTypeOfScreenPoint.Type2;
				if (flag)
				{
					type = ItemHandleType.Area;
				}
				// With no handle on this object, the inner loop ends and the next picked object is
				// tried.
				if (type == ItemHandleType.NONE)
				{
					break;
				}
				PointL handlePoint;
				if (type2 != null)
				{
					int scalar = type2.Value;
					handlePoint = item2.GetHandlePoint(type, scalar);
				}
				else
				{
					handlePoint = item2.GetHandlePoint(type);
				}
				PointL pointL = handlePoint;
				Point du2ScreenPoint = p.ActiveDocument.GetDu2ScreenPoint(pointL);
				p.Environment.OldMousePoint = du2ScreenPoint;
				p.Environment.LeftMouseDownDuPoint = pointL;
				p.Environment.LeftMouseDownPoint = du2ScreenPoint;
				Cursor.Position = p.ActiveDocument.GetDu2WorldPoint(pointL);
				// The old point is reset to the handle, together with the current view offset and
				// scale.
				p.SetOldPoint(du2ScreenPoint, new PointL(p.Environment.OffsetX, p.Environment.OffsetY), p.Environment.Scale, pointL);
				p.Environment.MoveStartPoint = pointL;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Uses the same three-way choice as the keep-connection path: point input or an active custom
	/// snap keeps the old point, and otherwise it is grid-snapped. The result becomes both the
	/// anchor and the start point.
	/// </summary>
	private void SetMoveStartPointFromOldPoint(IPCBDataCore p)
	{
		PointL pointL;
		if (p.Environment.IsInputPoint)
		{
			pointL = p.GetOldPoint();
		}
		else if (p.Environment.CustomSnap == null)
		{
			PointL pointL2 = p.GetOldPoint();
			pointL = new PointL(PCBCoordinatesConverter.Instance.SnapPoint(pointL2.X, p.LibConfig.GridSetting.CurrentSnapStep.X, p.Environment.GridSetting.CurrentGridOffset.X), PCBCoordinatesConverter.Instance.SnapPoint(pointL2.Y, p.LibConfig.GridSetting.CurrentSnapStep.Y, p.Environment.GridSetting.CurrentGridOffset.Y));
		}
		else
		{
			pointL = p.GetOldPoint();
		}
		Point du2ScreenPoint = p.ActiveDocument.GetDu2ScreenPoint(pointL);
		p.Environment.OldMousePoint = du2ScreenPoint;
		p.Environment.LeftMouseDownDuPoint = pointL;
		p.Environment.LeftMouseDownPoint = du2ScreenPoint;
		p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CustomSnap;
		p.Environment.MoveStartPoint = pointL;
	}

	private void MoveToPickPoint(IPCBDataCore p, DetailCommandModeManager mode)
	{
		// The origin type comes from the repeated-move mode when that is the current mode;
		// otherwise null is passed.
		MoveObjectRepeatedlyMode moveObjectRepeatedlyMode = mode.CurrentMode as MoveObjectRepeatedlyMode;
		PointL pickPoint = new GetPickPointFromSlectedObjectsCommand(p, p.Environment.LeftMouseUpPoint.X, p.Environment.LeftMouseUpPoint.Y).Execute(moveObjectRepeatedlyMode?.GetMoveOriginType());
		PointL pickPointDifference = p.Environment.MoveStartPoint - pickPoint;
		PointL pointL = new PointL(p.Environment.MoveStartPoint.X, p.Environment.MoveStartPoint.Y);
		Point du2ScreenPoint = p.ActiveDocument.GetDu2ScreenPoint(p.Environment.MoveStartPoint);
		Cursor.Position = p.ActiveDocument.GetDu2WorldPoint(pointL);
		// Moves the cursor to the current start, then subtracts start minus pick so the start
		// point equals the pick point. For example, start (50,50) and pick (30,40) give difference
		// (20,10) and start (30,40).
		PointL moveStartPoint = p.Environment.MoveStartPoint;
		moveStartPoint.X -= pickPointDifference.X;
		moveStartPoint.Y -= pickPointDifference.Y;
		p.Environment.MoveStartPoint = moveStartPoint;
		p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CustomSnap;
		// The moving objects are updated with the screen position computed before the shift, which
		// is where the cursor was placed.
		MoveObjectCommand.Instance.MoveMovingObjects(p, du2ScreenPoint.X, du2ScreenPoint.Y, true, true);
	}

	/// <summary>
	/// Chooses the snap used while dragging. Net snap is used when a real net point lies exactly on
	/// the start point, and the existing CustomSnap is kept when symbols are selected.
	/// Connection-point snap is used when connection points are selected, and shape snap otherwise.
	/// </summary>
	private void SetCustomSnap(IPCBDataCore p)
	{
		PCBEnvironment environment = p.Environment;
		environment.SnapMode = PCBEnvironment.PCBSnapMode.CustomSnap;
		if (this.GetNetPoints(p).Where((Pair<PointL, string> pair) => pair.Type1 == p.Environment.MoveStartPoint).Select((Pair<PointL, string> pair) => pair.Type2).Distinct<string>().ToArray<string>().Any<string>())
		{
			p.Environment.CustomSnap = new PlacementNetObjectSnap(p);
			return;
		}
		if (p.TempDataManager.SelectedObjects.SymbolIDs.Any<int>())
		{
			return;
		}
		if (p.TempDataManager.SelectedObjects.ConnectionPointIDs.Any<int>())
		{
			p.GetOldPoint();
			p.Environment.CustomSnap = new PlacementConnectionPointSnap(p);
			return;
		}
		p.GetOldPoint();
		p.Environment.CustomSnap = new ShapeSnap(p);
	}

	/// <summary>
	/// Footprints contribute the net points of their pad stacks under each pad's net name, and
	/// other objects contribute their own.
	/// </summary>
	private List<Pair<PointL, string>> GetNetPoints(IPCBDataCore p)
	{
		List<Pair<PointL, string>> list = new List<Pair<PointL, string>>();
		foreach (AbstractData abstractData in p.TempDataManager.SelectedObjects.Objects)
		{
			if (abstractData.ItemType == PCBItemType.FootPrint)
			{
				foreach (int padStackID in abstractData.SharedInnerObjects.PadStackIDs)
				{
					AbstractData abstractData2 = abstractData.SharedInnerObjects[padStackID];
					this.AddNetPoints(abstractData2.SharedNetName, abstractData2.NetPoints, list);
				}
				continue;
			}
			this.AddNetPoints(abstractData.SharedNetName, abstractData.NetPoints, list);
		}
		return list;
	}

	private void AddNetPoints(string p, IEnumerable<PointL> x, List<Pair<PointL, string>> y)
	{
		// Dummy or empty nets and a null point list add nothing. Otherwise each point in x is
		// added to y, paired with net name p.
		if (p.IsDummyNetOrEmptyNet() || x == null)
		{
			return;
		}
		foreach (PointL item in x)
		{
			y.Add(new Pair<PointL, string>(item, p));
		}
	}

	/// <summary>
	/// Created on demand by GetInstance.
	/// </summary>
	private static MoveObjectHelper instance;
}
