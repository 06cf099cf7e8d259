/*
 * Handles presses during repeated moving, branching on CreatingMode after clearing the navigation
 * net. In None, it records the press as the start of a drag in both screen and design coordinates.
 * In GroupSwap, it checks the old point with online DRC and temporary voids, then switches to
 * PlaceDummyNet anchored at that point with the current selection highlighted. In every other
 * mode, it pastes the moving objects and, unless AllOptimize holds, ends navigation and arms the
 * next move at the same point.
 */
using System;
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Command.PCB.DetailCommand.DummyNet;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Renrano.Utility.Type;
#nullable enable
#pragma warning restore CS8632
namespace Renrano.Command.PCB.DetailCommand;

internal sealed class RepeatedMoveObjectMode : PressModeBase
{
	/// <summary>
	/// One shared instance, created on the first GetInstance call.
	/// </summary>
	private static RepeatedMoveObjectMode? _instance;

	private RepeatedMoveObjectMode()
	{
	}

	public static RepeatedMoveObjectMode GetInstance()
	{
		if (_instance == null)
		{
			_instance = new RepeatedMoveObjectMode();
		}
		return _instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore view_, int intX_, int intY_, DetailCommandModeManager mode_)
	{
		OptimizeDummyNetCommand.ClearNavigationNet(view_);
		switch (view_.Environment.CreatingMode)
		{
		case PCBEnvironment.PCBCreatingMode.None:
			view_.Environment.IsLeftMouseDown = true;
			view_.Environment.IsUnCheck_StartArea2MoveObject = true;
			view_.Environment.LeftMouseDownPoint = new Point(intX_, intY_);
			// Screen Y is measured from DrawHeight and converted with the negated OffsetY, while X
			// uses OffsetX directly; both use the current scale and flip settings.
			view_.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint(intX_, view_.Environment.OffsetX, view_.Environment.Scale, view_.Environment.GetFlipX()), PCBCoordinatesConverter.Instance.ScreenToPoint(view_.ActiveDocument.DrawHeight - intY_, -view_.Environment.OffsetY, view_.Environment.Scale, view_.Environment.GetFlipY()));
			break;
		case PCBEnvironment.PCBCreatingMode.GroupSwap:
		{
			PointL oldPoint = view_.GetOldPoint();
			using (Section.CreateSectionConnectioInfoWhenPlace(view_, oldPoint))
			{
				// A failed DRC or void check leaves the mode at GroupSwap and returns after a
				// refresh.
				if (new OnlineDRC(view_).Check())
				{
					view_.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.FAILED;
				}
				if (RectangleCutoutCommand2.ConflictsWithTempVoids(view_))
				{
					view_.CommandManager.Commands.Refresh.Exucecute();
					return OperationResult.FAILED;
				}
				view_.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.PlaceDummyNet;
				view_.Environment.SnapMode = PCBEnvironment.PCBSnapMode.FootPrint;
				view_.Environment.TemporaryDummyNetFixpoint = oldPoint;
				// The filter chain is created empty if missing, and an existing highlight filter
				// is cleared, so only the current selection ends up highlighted.
				if (view_.Environment.ColorFilter == null)
				{
					view_.Environment.ColorFilter = new MultiColorFilter(Array.Empty<AbstractColorFilter>());
				}
				ObjectHighLightFilter objectHighLightFilter = view_.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
				if (objectHighLightFilter == null)
				{
					objectHighLightFilter = new ObjectHighLightFilter(view_);
					view_.Environment.ColorFilter.AddFilter(objectHighLightFilter);
				}
				else
				{
					objectHighLightFilter.Clear();
				}
				foreach (AbstractData item2 in view_.TempDataManager.SelectedObjects.Objects)
				{
					objectHighLightFilter.AddFilter(item2);
				}
			}
			view_.CommandManager.Commands.Refresh.Exucecute();
			break;
		}
		default:
		{
			using (Section.CreateSectionConnectioInfoWhenPlace(view_, view_.Environment.TemporaryDummyNetFixpoint))
			{
				// The fix point is cleared inside the section that was opened with its old value.
				view_.Environment.TemporaryDummyNetFixpoint = null;
				// When AllOptimize is true, one paste ends the repetition and returns to the
				// Select command.
				if (MoveObjectState.Instance().AllOptimize())
				{
					MoveObjectCommand.Instance.PasteMovingObjects(view_, PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, mode_);
					view_.CommandManager.Commands.Select.Exucecute();
				}
				else
				{
					// Captured before the paste and Clear(true), because the temporary data is
					// emptied afterwards; a selection holding copper or cutouts does not start a
					// new drag.
					bool flag = view_.TempDataManager.SelectedObjects.CopperIDs.Count > 0 || view_.TempDataManager.SelectedObjects.CutoutIDs.Count > 0;
					MoveObjectCommand.Instance.PasteMovingObjects(view_, PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, mode_);
					MoveObjectState.Instance().EndNavigation();
					view_.TempDataManager.Clear(true);
					// Otherwise the press is recorded as both mouse-down and mouse-up at the same
					// point, so the next repetition starts from where this one was placed.
					if (!flag)
					{
						view_.Environment.IsLeftMouseDown = true;
						view_.Environment.IsUnCheck_StartArea2MoveObject = true;
						view_.Environment.LeftMouseDownPoint = (view_.Environment.LeftMouseUpPoint = new Point(intX_, intY_));
						view_.Environment.LeftMouseDownDuPoint = new PointL(PCBCoordinatesConverter.Instance.ScreenToPoint(intX_, view_.Environment.OffsetX, view_.Environment.Scale, view_.Environment.GetFlipX()), PCBCoordinatesConverter.Instance.ScreenToPoint(view_.ActiveDocument.DrawHeight - intY_, -view_.Environment.OffsetY, view_.Environment.Scale, view_.Environment.GetFlipY()));
					}
					view_.CommandManager.Commands.Refresh.Exucecute();
				}
			}
			break;
		}
		}
		// Every path returns OperationResult.FAILED.
		return OperationResult.FAILED;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY;
}
