/*
 * Three single-instance detail commands. RouteLengthInspectorCommand first runs select-release. In
 * point-to-point mode it then gathers two route endpoints over two clicks in
 * TempEnv.PointToPointTargetObjects, highlights them and opens the route-length dialog; in other
 * modes it opens the dialog when something is selected. CaptureCommand ends the drag and opens a
 * capture dialog for the rectangle between the mouse-down point and the cursor. CopyCommand2
 * updates the selection, then either copies it at once or arms a custom snap.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Drawing;
using System.Linq;

internal sealed class RouteLengthInspectorCommand : ExecuteModeBase
{
	private static RouteLengthInspectorCommand sm_Instance;

	private RouteLengthInspectorCommand()
	{
	}

	public static RouteLengthInspectorCommand GetInstance()
	{
		if (RouteLengthInspectorCommand.sm_Instance == null)
		{
			RouteLengthInspectorCommand.sm_Instance = new RouteLengthInspectorCommand();
		}
		return RouteLengthInspectorCommand.sm_Instance;
	}

	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		// Redraw is suppressed only while select-release runs. The single Refresh at the end draws
		// the final state.
		using (core.Environment.CreateSection_DisableRedraw())
		{
			SelectReleaseMode.GetSelectReleaseMode().Execute2(core, x, y, state);
		}
		if (core.Environment.Mode.RouteLengthMode.RouteLengthType.ToBitType() == RouteLengthType.BitType.POINT_TO_POINT)
		{
			//Point2Pointだったらいろいろ設定する必要がある。
			PointL snapPoint = PCBCoordinatesConverter.Instance.SnapPoint(core.GetLogicPoint(new Point(x, y)), core.Environment.GridSetting.CurrentSnapStep, core.Environment.GridSetting.CurrentGridOffset);
			Pair<PointL, AbstractData> pair = new Pair<PointL, AbstractData>
			{
				Type1 = snapPoint
			};
			NavigationObject navigationObject = null;
			RouteLengthNavigaterCommand.Instance.Execute(core, x, y);
			// A highlight filter is created only when no color filter exists yet.
			if (core.Environment.ColorFilter == null)
			{
				core.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[]
				{
					new ObjectHighLightFilter(core)
				});
			}
			ObjectHighLightFilter objectHighLightFilter = core.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>();
			// Highlights from the previous click are dropped on every click.
			objectHighLightFilter.Clear();

			switch (core.Environment.CreatingMode)
			{
				case PCBEnvironment.PCBCreatingMode.Normal:
					{
						// First click: the endpoint pair is reset. If there is no navigation
						// object, the mode stays Normal and the next click starts over.
						core.Environment.TempEnv.PointToPointTargetObjects = new Pair<Pair<PointL, AbstractData>, Pair<PointL, AbstractData>>();
						if (core.TempDataManager.NavigationObjects.Any())
						{
							navigationObject = core.TempDataManager.NavigationObjects.FirstOrDefault();
							if (navigationObject != null)
							{
								PointL nearSnapPointOnRoute = RouteLogic.GetNearSnapPointOnRoute(snapPoint, navigationObject.TargetObject);
								pair.Type1 = nearSnapPointOnRoute;
								pair.Type2 = navigationObject.TargetObject;
								core.Environment.TempEnv.PointToPointTargetObjects.Type1 = pair;
								// The mode switch makes the next click take the second branch.
								core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.RouteLengthP2PEndPoint;
								core.TempDataManager.NavigationObjects.Clear();
							}
						}
						break;
					}
				case PCBEnvironment.PCBCreatingMode.RouteLengthP2PEndPoint:
					{
						// With no stored first endpoint, the mode falls back to Normal and this
						// click picks nothing.
						if (core.Environment.TempEnv.PointToPointTargetObjects == null)
						{
							core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Normal;
						}
						else if (core.TempDataManager.NavigationObjects.Any())
						{
							// The mode returns to Normal whenever navigation objects exist, even
							// if none of them qualifies.
							core.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Normal;
							// The last navigation object whose target belongs to its own net's
							// object list wins. A missing net entry counts as not contained.
							foreach (NavigationObject navigationObject2 in core.TempDataManager.NavigationObjects)
							{
								if (navigationObject2.TargetObject != null)
								{
									string sharedNetName = navigationObject2.TargetObject.SharedNetName;
									if (core.DataManager.Objects.NetObjects.At(sharedNetName)?.Contains(navigationObject2.TargetObject) ?? false)
									{
										navigationObject = navigationObject2;
									}
								}
							}
							if (navigationObject != null)
							{
								PointL nearSnapPointOnRoute2 = RouteLogic.GetNearSnapPointOnRoute(snapPoint, navigationObject.TargetObject);
								pair.Type1 = nearSnapPointOnRoute2;
								pair.Type2 = navigationObject.TargetObject;
								// The first click's endpoint moves to Type2 and this click's
								// endpoint goes into Type1. After two clicks, Type2 is the start
								// and Type1 the end.
								core.Environment.TempEnv.PointToPointTargetObjects.Type2 = core.Environment.TempEnv.PointToPointTargetObjects.Type1;
								core.Environment.TempEnv.PointToPointTargetObjects.Type1 = pair;
								objectHighLightFilter.AddFilter(core.Environment.TempEnv.PointToPointTargetObjects.Type2.Type2, -1);
								objectHighLightFilter.AddFilter(core.Environment.TempEnv.PointToPointTargetObjects.Type1.Type2, -1);
								RenranoModule.UIDialog.PCBRouteLengthDialog_DoOpen(core);
							}
							else
							{
								NoTargetNotifier.ResetHighlightState(core);
							}
						}
						break;
					}
			}
		}
		else if (core.TempDataManager.SelectedObjects.Objects.Any())
		{
			// Outside point-to-point mode, any existing color filter is replaced with a fresh
			// highlight filter before the dialog opens.
			core.Environment.ColorFilter = new MultiColorFilter(new AbstractColorFilter[]
			{
				new ObjectHighLightFilter(core)
			});
			RenranoModule.UIDialog.PCBRouteLengthDialog_DoOpen(core);
		}
		else
		{
			NoTargetNotifier.ResetHighlightState(core);
		}
		core.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Continue;
	}

	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.OBJECT_INSPECTOR; } }
}

//capture
internal sealed class CaptureCommand : ExecuteModeBase
{
	private static CaptureCommand sm_Instance;

	private CaptureCommand()
	{
	}

	public static CaptureCommand GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new CaptureCommand();
		}
		return sm_Instance;
	}


	/// <summary>
	/// PCBのキャプチャ
	/// </summary>
	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		// The mouse-down point is read before the button state is reset. The view is refreshed
		// with the drag area cleared before the modal dialog is shown.
		Point leftMouseDownPoint = core.Environment.LeftMouseDownPoint;
		Point currentPoint = new Point(x, y);
		core.Environment.IsLeftMouseDown = false;
		core.Environment.IsUnCheck_StartArea2MoveObject = false;
		core.ActiveDocument.ClearSelectedArea();
		core.ActiveDocument.SetDevice();
		core.CommandManager.Commands.Refresh.Exucecute();
		// The dialog is disposed once ShowDialog returns.
		using (ICaptureDialog captureDialog = RenranoModule.UIDialog.CreateCaptureDialog(core, leftMouseDownPoint, currentPoint))
		{
			captureDialog.ShowDialog();
		}
		return OperationResult.Continue;
	}

	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.CAPTURE; } }
}

internal sealed class CopyCommand2 : ExecuteModeBase
{
	private static CopyCommand2 sm_Instance;

	private CopyCommand2()
	{
	}

	public static CopyCommand2 GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new CopyCommand2();
		}
		return sm_Instance;
	}

	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		// The flag is set when Ctrl or Shift is held.
		bool flag = false;
		//コピー
		if (KeyState.Instance.IsControlKeyDown)
		{
			flag = true;
		}
		else if (KeyState.Instance.IsShiftKeyDown)
		{
			flag = true;
		}
		bool isDragged = SelectCommand2.IsMouseDragBeyondThreshold(core, x, y);
		// The selection is updated in both branches below.
		new ExtensionSelectCommand(core, x, y).Select(DetailCommandHelper.GetSelectModeType(state));

		// A plain click without Ctrl or Shift copies the selection at once, and as a cut when the
		// detail state is CUT. It then hands control back to the Select command.
		if (!flag && !isDragged)
		{
			if (core.TempDataManager.SelectedIDs.Any())
			{
				CopyOriginType copyOriginType = DetailCommandHelper.GetCopyOriginType(state);
				// The pick point is derived from the left-button-up position according to the
				// configured copy origin type.
				var point = new GetPickPointFromSlectedObjectsCommand(core, core.Environment.LeftMouseUpPoint.X, core.Environment.LeftMouseUpPoint.Y).Execute(copyOriginType);
				CopySelectedObjectsCommand.Execute(core, point, state.CurrentType == PCBDetailCmdExecuteType.CUT, false);
				core.CommandManager.Commands.Select.Exucecute();
			}
		}
		else
		{
			// A modifier key or a drag copies nothing. The snap switches to custom-only: net-based
			// when the copyable objects carry nets, shape-based otherwise. When nothing can be
			// copied, the snap settings stay as they were.
			var idList = CopySelectedObjectsCommand.GetIDListWhereCanCopy(core);
			if (idList.Any())
			{
				var nets = CopySelectedObjectsCommand.GetSelectedNetNames(core, idList);
				core.Environment.SnapMode = PCBEnvironment.PCBSnapMode.CustomSnapOnly;
				if (nets.Any())
				{
					core.Environment.CustomSnap = new SelectOriginalPointSnap(core, nets);
				}
				else
				{
					core.Environment.CustomSnap = new ShapeSnap(core);
				}
			}
		}
		core.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Continue;
	}
	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.COPY; } }
}
