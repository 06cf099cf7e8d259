/*
 * Handles clicks that draw a rectangular copper area, stepping through the environment's
 * CreatingMode. In None, a plain click picks a target from the highlighted or navigation objects,
 * takes its net or pin and its layer, and moves to Selected. A Ctrl-click skips the target. A
 * click in Selected, or that Ctrl-click, seeds a temporary copper through addPathVertexes and
 * moves to Created. A later click at a different point runs online DRC, commits the copper and
 * resets to None.
 */
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class RectangleCopperMode : PressModeBase
{
	private static RectangleCopperMode instance;

	private RectangleCopperMode()
	{
	}

	public static RectangleCopperMode GetInstance()
	{
		bool flag = RectangleCopperMode.instance == null;
		if (flag)
		{
			RectangleCopperMode.instance = new RectangleCopperMode();
		}
		return RectangleCopperMode.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
		PointL logicPoint = ((IDataCoreBase)p).GetLogicPoint(new Point(x, y));
		bool flag = p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.None;
		if (flag)
		{
			bool flag2 = KeyState.Instance.IsControlKeyDown;
			if (flag2)
			{
				this.addPathVertexes(p, logicPoint);
			}
			else
			{
				GetNavigationPropertyCommand.Instance.Execute(p);
				AbstractData targetObject = null;
				// A prioritised highlight wins only while it is still among the highlighted
				// objects; otherwise the target of the first navigation object is used.
				bool flag3 = p.Environment.TempEnv.PrioritisedHighlightdObject != null && p.Environment.TempEnv.HighlightObjects.Contains(p.Environment.TempEnv.PrioritisedHighlightdObject);
				if (flag3)
				{
					targetObject = p.Environment.TempEnv.PrioritisedHighlightdObject;
				}
				else if (p.TempDataManager.NavigationObjects.Any<NavigationObject>())
				{
					targetObject = p.TempDataManager.NavigationObjects.First<NavigationObject>().TargetObject;
				}
				if (targetObject != null)
				{
					// Footprint editing records the target's pin number. Other editing records the
					// target's net name and switches the current layer to one chosen from the
					// target's layers relative to the current layer.
					bool flag4 = ((IPCBDataCoreInfo)p).EditType == EditType.FootPrint;
					if (flag4)
					{
						p.Environment.SelectedPinNumber = targetObject.SharedPinNo;
					}
					else
					{
						p.Environment.SelectedNetName = targetObject.SharedNetName;
						p.CommandManager.Commands.SetCurrentLayer.Exucecute(targetObject.GetLayerLength().GetLayerWithin(p.Environment.CurrentLayer));
					}
				}
				else if (!KeyState.Instance.IsControlKeyDown)
				{
					// With no target, the tutorial is shown and the mode stays None, so no copper
					// is started.
					CopperCommand2.ShowCopperTutorial(p);
					return OperationResult.InputFinish;
				}
				// Pin snapping is set and the click's screen point is recorded before the next
				// click, in Selected, starts the copper.
				p.Environment.SnapMode = PCBEnvironment.PCBSnapMode.Pin;
				p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Selected;
				SetScreenPointCommand.Instance.Execute(p, x, y);
			}
		}
		else
		{
			bool flag6 = p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Selected;
			if (flag6)
			{
				this.addPathVertexes(p, logicPoint);
			}
			else
			{
				bool flag7 = p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.Created;
				if (flag7)
				{
					// A click back on the first corner does nothing, and the copper stays in
					// Created.
					bool flag8 = p.Environment.CircleFirstClickPoint != logicPoint;
					if (flag8)
					{
						RectangleLClass area = (p.TempDataManager.Objects[p.TempDataManager.Objects.DynamicCopperIDs.First<int>()] as AbstractCopper).GetArea();
						// A copper with zero width or height is not committed, and the mode stays
						// Created for another click.
						bool flag9 = area.Height == 0L || area.Width == 0L;
						if (flag9)
						{
							return OperationResult.InputFinish;
						}
						using (ClearanceCache.EnterCacheScope())
						{
							// When the DRC check returns true, nothing is committed: the view
							// refreshes and the temporary copper stays for another attempt.
							bool flag11 = new OnlineDRC(p).Check();
							if (flag11)
							{
								p.CommandManager.Commands.Refresh.Exucecute();
								return OperationResult.InputFinish;
							}
							// The temporary objects are fixed inside a multi-entry section, and
							// the temporary list is cleared straight after.
							using (p.CreateSection_SheetMultiEntryCommand())
							{
								FixTempObjectsCommand.Instance.Execute(p);
								p.TempDataManager.Objects.Clear();
							}
						}
						p.CommandManager.Commands.Refresh.Exucecute();
						p.TempDataManager.SelectedObjects.Clear();
						p.TempDataManager.Objects.Clear();
						// Back to None with no net chosen, so the next click starts a new copper.
						p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.None;
						p.Environment.SelectedNetName = string.Empty;
					}
				}
			}
		}
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.InputFinish;
	}

	/// <summary>
	/// Builds a temporary copper from the current mode settings, net name and layer, with the
	/// selected pin as its assigned pad.
	/// </summary>
	private void addPathVertexes(IPCBDataCore p, PointL pv)
	{
		AbstractModeSetting setting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
		DynamicCopper dynamicCopper = new DynamicCopper(p.Environment.SelectedNetName, setting.SharedOuterThickness, setting.SharedInnerThickness, 0L, setting.SharedIsStatic, setting.SharedUseMesh, setting.SharedPlaneFilledType, setting.SharedPlaneGridType, setting.SharedGridPitch, setting.SharedPlanePatternType, setting.SharedPatternDiameter, setting.SharedIsHoundstoothCheckPattern, setting.SharedPatternPitch, setting.SharedPatternOffsetX, setting.SharedPatternOffsetY, p.Environment.CurrentLayer);
		dynamicCopper.AssingPad = p.Environment.SelectedPinNumber;
		// A dummy or empty net is replaced with a newly generated dummy net.
		bool flag = dynamicCopper.NetName.IsDummyNetOrEmptyNet();
		if (flag)
		{
			dynamicCopper.NetName = OptimizeDummyNetCommand.GetNewDummyNet(p, false, null);
		}
		p.TempDataManager.Objects.Add(dynamicCopper);
		// All four vertexes start at the click point, so the rectangle begins with zero size. The
		// point is also stored as the first corner, which the Created branch compares against.
		dynamicCopper.SharedPathVertexes.Add(new LinePathVertex(pv.X, pv.Y));
		dynamicCopper.SharedPathVertexes.Add(new LinePathVertex(pv.X, pv.Y));
		dynamicCopper.SharedPathVertexes.Add(new LinePathVertex(pv.X, pv.Y));
		dynamicCopper.SharedPathVertexes.Add(new LinePathVertex(pv.X, pv.Y));
		p.Environment.CircleFirstClickPoint = pv;
		p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Created;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.CREATE_RECTANGLE_COPPER;
}
