/*
 * Builds split-board lines click by click in the first route node of the temporary data. The first
 * click, in None, adds two zero-length segments at the point and moves to Creating. Each later
 * click prunes lines that still have no length, fixes the editing segments and starts two new
 * segments at the point. Nothing in this handler leaves Creating.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SplitBoardMode : PressModeBase
{
	private static SplitBoardMode instance;

	private SplitBoardMode()
	{
	}

	public static SplitBoardMode GetInstance()
	{
		bool flag = SplitBoardMode.instance == null;
		if (flag)
		{
			SplitBoardMode.instance = new SplitBoardMode();
		}
		return SplitBoardMode.instance;
	}

	public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
	{
		PointL logicPoint = ((IDataCoreBase)p).GetLogicPoint(new Point(x, y));
		// The thickness is read from the current command's mode setting on every click.
		long thickness = p.Environment.GetModeSetting(p.CommandManager.CurrentType).GetThickness(p);
		PCBEnvironment.PCBCreatingMode currentMode = p.Environment.CreatingMode;
		if (currentMode == PCBEnvironment.PCBCreatingMode.None)
		{
			// A route node on the current layer is created only when none exists; later clicks
			// reuse the first one.
			if (p.TempDataManager.RouteNodes.Count == 0)
			{
				p.TempDataManager.RouteNodes.Add(new PCBTempDataManager.RouteNode(p.Environment.CurrentLayer));
			}
			PCBTempDataManager.RouteNode routeNode = p.TempDataManager.RouteNodes.First<PCBTempDataManager.RouteNode>();
			routeNode.EditingSegments.AddRange(SplitBoardMode.GetConfigurationSegments(logicPoint, thickness));
			foreach (PCBTempDataManager.RouteSegment routeSegment2 in routeNode.EditingSegments)
			{
				foreach (AbstractData abstractData in routeSegment2)
				{
					// The segments' lines are also placed in the temporary objects.
					p.TempDataManager.Objects.Add(abstractData);
				}
			}
			p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.Creating;
		}
		else if (currentMode == PCBEnvironment.PCBCreatingMode.Creating)
		{
			PCBTempDataManager.RouteNode routeNode = p.TempDataManager.RouteNodes.First<PCBTempDataManager.RouteNode>();
			List<PCBTempDataManager.RouteSegment> editingSegments = routeNode.EditingSegments;
			foreach (PCBTempDataManager.RouteSegment routeSegment in editingSegments)
			{
				// Only lines without length are candidates for removal from the segment and from
				// the temporary objects.
				AbstractData[] array = (from d in routeSegment
				where !d.IsHaveLengthLine()
				select d).ToArray<AbstractData>();
				for (int i = 0; i < array.Length; i++)
				{
					AbstractData lastRemovedLine = array[i];
					bool flag3 = p.TempDataManager.Objects.Objects.Any((AbstractData o) => o != lastRemovedLine);
					if (flag3)
					{
						routeSegment.Remove(lastRemovedLine);
						p.TempDataManager.Objects.Remove(lastRemovedLine);
					}
				}
			}
			// Segments emptied by the pruning are dropped before FixEditingSegment runs.
			editingSegments.RemoveAll((PCBTempDataManager.RouteSegment s) => s.IsEmpty<AbstractData>());
			routeNode.FixEditingSegment();
			routeNode.EditingSegments.AddRange(SplitBoardMode.GetConfigurationSegments(logicPoint, thickness));
		}
		p.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.InputFinish;
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.SPLIT_BOARD;

	/// <summary>
	/// Yields two segments, each holding one solid line that starts and ends at the point with the
	/// given thickness, so both begin with zero length.
	/// </summary>
	private static IEnumerable<PCBTempDataManager.RouteSegment> GetConfigurationSegments(PointL point, long thickness)
	{
		for (int i = 0; i < 2; i++)
		{
			yield return new PCBTempDataManager.RouteSegment(new Line(point.X, point.Y, point.X, point.Y, LineType.Solid, thickness, 0, StringTable.GetString(85895)));
		}
	}
}
