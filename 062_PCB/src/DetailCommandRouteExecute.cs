/*
 * Route and restricted-area creation commands, each kept as a single instance through GetInstance.
 * RouteCreateCommand and DifferentialPairRouteCommand do nothing and return Continue.
 * FixDifferentialPairRouteCommand commits the temporary child routes of a differential pair inside
 * one multi-entry section, provided the online DRC check returns false. It then switches back to
 * the P2P end-point mode and re-runs the DifferentialPairRoute command.
 * RestrictedAreaCreationCommand turns the area being drawn into one stored restricted area per
 * optimized clearance outline. HeightLimitAreaCommand only supplies its command type on top of
 * that.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.DetailCommandMode;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;
using System.Linq;
using PCBCreatingMode = Renrano.Data.PCB.PCBEnvironment.PCBCreatingMode;

internal sealed class RouteCreateCommand : ExecuteModeBase
{
	private static RouteCreateCommand sm_Instance;

	private RouteCreateCommand()
	{
	}

	public static RouteCreateCommand GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new RouteCreateCommand();
		}
		return sm_Instance;
	}

	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		return OperationResult.Continue;
	}
	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.CREATE_ROUTE; } }
}

internal sealed class DifferentialPairRouteCommand : ExecuteModeBase
{
	private static DifferentialPairRouteCommand sm_Instance;

	private DifferentialPairRouteCommand()
	{
	}

	public static DifferentialPairRouteCommand GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new DifferentialPairRouteCommand();
		}
		return sm_Instance;
	}

	public override OperationResult Execute2(IPCBDataCore core, int x, int y, DetailCommandModeManager state)
	{
		return OperationResult.Continue;
	}
	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE; } }
}

internal sealed class FixDifferentialPairRouteCommand : CreateModeBase
{
	private static FixDifferentialPairRouteCommand sm_Instance;

	private FixDifferentialPairRouteCommand()
	{
	}

	public static FixDifferentialPairRouteCommand GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new FixDifferentialPairRouteCommand();
		}
		return sm_Instance;
	}

	public override OperationResult ExecuteCreate(IPCBDataCore core, DetailCommandModeManager state)
	{
		// With no temporary objects there is nothing to commit, so the view is not refreshed
		// either.
		if (core.TempDataManager.Objects.Keys.Count() == 0)
		{
			return OperationResult.Continue;
		}
		// A true result from the wrapped check ends the command after a refresh, and nothing is
		// committed.
		if (_OnlineDRC.EnableEmulateTeadorop(new OnlineDRC(core)).Check())
		{
			core.CommandManager.Commands.Refresh.Exucecute();
			return OperationResult.Continue;
		}
		using (core.CreateSection_SheetMultiEntryCommand())
		{
			// Empty nodes are pruned before the loop, so each child route passed on holds only
			// nodes that have content.
			core.Environment.TempEnv.RouteDifferentialPairInfo.RemoveEmptyNodes();
			foreach (var child in core.Environment.TempEnv.RouteDifferentialPairInfo.AllChildRoutes)
			{
				if (child.Type2.Count > 0)
				{
					var lastNode = child.Type2.Last();
					// The debug break fires when the last node's final editing segment is null or
					// empty. Execution still continues to the fix call.
					if (lastNode.EditingSegments.Count > 0 && (lastNode.EditingSegments[lastNode.EditingSegments.Count - 1] == null || lastNode.EditingSegments[lastNode.EditingSegments.Count - 1].Count == 0))
					{
						Renrano.Utility.Debug.Setting.Break();
					}
				}
				// Every child route is fixed with the layer length taken from the axis route's
				// selected object. Each child is therefore measured against the same reference.
				FixRouteCommand.Instance.Execute(core, child.Type2.ToArray(), core.Environment.TempEnv.RouteDifferentialPairInfo.AxisRoutes.SelectObject.GetLayerLength());
			}
			(core.Environment.GetModeSetting(core.CommandManager.CurrentType) as AbstractRouteModeSetting)?.ResetThicknessWithAutoReleaseMode(core);
			// Setting the mode and re-running the DifferentialPairRoute command both happen inside
			// the section, after all children are fixed.
			core.Environment.CreatingMode = PCBCreatingMode.RouteLengthP2PEndPoint;
			core.CommandManager.Commands.DifferentialPairRoute.Exucecute();
		}
		core.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Continue;
	}
	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE; } }
}

internal abstract class RestrictedAreaCreationCommand : CreateModeBase
{
	public override OperationResult ExecuteCreate(IPCBDataCore core, DetailCommandModeManager state)
	{
		// Without a current area the method returns early and skips the refresh.
		AbstractVoid area = BasicCreationModeForFillObject.GetCurrentArea(core);
		if (area == null)
		{
			return OperationResult.Continue;
		}
		if (!new OnlineDRC(core).Check())
		{
			AbstractModeSetting modeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);
			// The `as` cast makes any result that is not a BaseRestrictedArea a silent no-op.
			BaseRestrictedArea restrictedArea = PathVertexLogic.ToRevisionedPath(core, area, modeSetting, core.TempDataManager.NavigationObjects) as BaseRestrictedArea;
			if (restrictedArea != null)
			{
				this.HandleRestrictedArea(core, restrictedArea);
			}
		}
		core.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.Continue;
	}
	private void HandleRestrictedArea(IPCBDataCore core, BaseRestrictedArea baseRestrictedArea)
	{
		using (core.CreateSection_SheetMultiEntryCommand())
		{
			// One new area is stored per optimized vector set. For example, clearance vectors that
			// split into two separate outlines produce two fixed areas.
			foreach (Vectors actionVectors in baseRestrictedArea.GetClearanceVectors().ToOptimizedVectors())
			{
				// This default instance is kept only when ItemTypeBit matches none of the four
				// cases.
				BaseRestrictedArea restrictedArea = new BaseRestrictedArea();
				switch (baseRestrictedArea.ItemTypeBit)
				{
					case PCBItemType.BitType.ROUTE_RESTRICTEDAREA:
						restrictedArea = new RouteRestrictedArea(baseRestrictedArea.SharedSupplementalClearance, baseRestrictedArea.SharedAllowNoneNet, baseRestrictedArea.SharedIsCopperOnly, baseRestrictedArea.Layer);
						break;
					case PCBItemType.BitType.COMPONENT_RESTRICTEDAREA:
						restrictedArea = new ComponentRestrictedArea(baseRestrictedArea.SharedSupplementalClearance, baseRestrictedArea.Layer);
						break;
					case PCBItemType.BitType.DRILL_RESTRICTEDAREA:
						restrictedArea = new DrillRestrictedArea(baseRestrictedArea.SharedSupplementalClearance, baseRestrictedArea.SharedAllowNoneNet, baseRestrictedArea.Layer);
						break;
					case PCBItemType.BitType.HeightLimitArea:
						restrictedArea = new HeightLimitArea(baseRestrictedArea.SharedHeightLimit, baseRestrictedArea.SharedSupplementalClearance, baseRestrictedArea.Layer);
						break;
				}
				restrictedArea.SharedPathVertexes.AddRange(actionVectors.ToPathVertex(true));
				// FixObject returns the stored object's ID. The object is looked up by that ID and
				// registered as a handle.
				int fixObject = FixTempObjectsCommand.Instance.FixObject(core, -1, restrictedArea);
				core.TempDataManager.AddHandle(core.DataManager.Objects[fixObject]);
			}
			core.TempDataManager.Objects.Clear();
		}
		// The temporary objects are cleared again after the section closes, and the creating mode
		// goes back to Normal.
		core.TempDataManager.Objects.Clear();
		core.Environment.CreatingMode = PCBCreatingMode.Normal;
	}
}

internal sealed class HeightLimitAreaCommand : RestrictedAreaCreationCommand
{
	private static HeightLimitAreaCommand sm_Instance;

	private HeightLimitAreaCommand()
	{
	}

	public static HeightLimitAreaCommand GetInstance()
	{
		if (sm_Instance == null)
		{
			sm_Instance = new HeightLimitAreaCommand();
		}
		return sm_Instance;
	}

	/// <summary>
	/// Only delegates to the shared restricted-area flow.
	/// </summary>
	public override OperationResult ExecuteCreate(IPCBDataCore core, DetailCommandModeManager state)
	{
		return base.ExecuteCreate(core, state);
	}
	public override PCBDetailCmdExecuteType CommandType { get { return PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA; } }
}
