/*
 * Replaces the tail via at the end of the route being drawn with a jumper footprint. With no
 * parameters, Execute uses the last route node and replaces its tail only if that tail is already
 * a footprint, then replays a mouse move. With one string, it first stores the string as
 * CreatingJumperPath and then does the same. GetFirstJumper chooses a usable jumper from the
 * configured candidates, preferring the current path, and GetJumper builds and checks each
 * candidate. CreatingJumperPath is shared state: GetFirstJumper may overwrite it, and
 * PlaceJumperOnRoute compares the tail against it.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.PCBTempDataManager;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;

/// <summary>
/// Places a jumper at the end of the route being created.
/// </summary>
internal sealed class UseJumperCommand : OperationCommand
{
	/// <inheritdoc/>
	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return FinishRouteJumper(window, mgr);

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string jumperPath))
					return ApplyJumperPath(window, jumperPath, mgr);
				break;
		}

		return OperationResult.Executed;
	}

	/// <inheritdoc/>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				window.CommandManager.Commands.ChangeUseJumper.Exucecute();
				return true;

			case 1:
				if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string path))
				{
					window.CommandManager.Commands.ChangeUseJumper.Exucecute(path);
					return true;
				}
				return false;
		}

		return false;
	}

	/// <summary>
	/// FinishRouteJumper Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult FinishRouteJumper(IPCBDataCore window, DetailCommandModeManager mgr)
	{
		// With no route nodes nothing is placed and no mouse move is sent.
		if (window.TempDataManager.RouteNodes.Count > 0)
		{
			var item = window.TempDataManager.RouteNodes[window.TempDataManager.RouteNodes.Count - 1];
			// Passing true means a tail that is not already a footprint is left alone.
			PlaceJumperOnRoute(window, item, true);
			// The mouse move is replayed at the last known point after the temp objects change.
			window.CommandManager.Commands.MouseMove.Exucecute(window.Environment.OldMousePoint.X, window.Environment.OldMousePoint.Y);
		}

		return OperationResult.Executed;
	}

	/// <summary>
	/// ApplyJumperPath Method.
	/// </summary>
	/// <param name="window">IPCBDataCore parameter.</param>
	/// <param name="path">Jumper footprint path.</param>
	/// <param name="mgr">mgr parameter.</param>
	/// <returns>OperationResult.</returns>
	public OperationResult ApplyJumperPath(IPCBDataCore window, string path, DetailCommandModeManager mgr)
	{
		var fireRedraw = false;
		// fireRedraw is decided before FinishRouteJumper, which can itself rewrite
		// CreatingJumperPath through GetFirstJumper.
		if (window.Environment.CreatingJumperPath != path)
		{
			window.Environment.CreatingJumperPath = path;
			fireRedraw = true;
		}

		FinishRouteJumper(window, mgr);
		// The change notice names CreatingMode, not the jumper path, and is raised only after
		// placement.
		if(fireRedraw)
			window.Environment.Mode.OnPropertyChanged(nameof(PCBEnvironment.CreatingMode));
		return OperationResult.Executed;
	}

	private static FootPrint GetFirstJumper(IPCBDataCore window)
	{
		// Duplicate candidate paths collapse in the set; with no candidates there is no jumper.
		var jumperPathCandidates = window.Environment.JumperSetting.GetAvailableJumperPath().ToHashSet();
		if (jumperPathCandidates.Count == 0)
			return null;

		{
			string path;
			{
				var currentPath = window.Environment.CreatingJumperPath;
				// The current path is tried first, but only when it is still one of the
				// candidates.
				path = jumperPathCandidates.Contains(currentPath) ? currentPath : string.Empty;
			}
			var jumper = GetJumper(window, path);
			if (jumper != null)
				return jumper;
		}
			
		// Fallback: candidates are tried in the set's enumeration order, so the current path may
		// be built a second time here.
		foreach (var path in jumperPathCandidates)
		{
			var jumper = GetJumper(window, path);
			if (jumper != null)
			{
				// The path that worked becomes CreatingJumperPath, so later placements compare
				// against it.
				window.Environment.CreatingJumperPath = path;
				return jumper;
			}
		}

		return null;
	}

	/// <summary>
	/// Returns null unless the path is non-empty and builds a footprint with a first pin and
	/// exactly two pad stacks; a three-pad footprint is rejected, for example. Each call creates a
	/// new footprint.
	/// </summary>
	private static FootPrint GetJumper(IPCBDataCore window, string path)
	{
		if (path.IsEmpty())
			return null;

		var jumper = new FootprintCommand().CreateFootprint(window, path, null, true);
		if (jumper is null)
			return null;
		if (jumper.SharedInnerObjects.PadStackIDs.Count() != 2)
			return null;
		if (jumper.GetFirstPin() is null)
			return null;

		return jumper;
	}

	/// <summary>
	/// ルート末端のビアをジャンパに置き換える。既に同じジャンパの場合は何もしない。
	/// </summary>
	public static bool PlaceJumperOnRoute(IPCBDataCore window, RouteNode node, bool requireFootprintTail)
	{
		// When a footprint tail is required, a null tail also fails this test and returns false.
		if (requireFootprintTail && !(node.TailVia is FootPrint))
			return false;

		var fp = GetFirstJumper(window);
		if (fp is null)
			return false;

		var currentJumperPath = window.Environment.CreatingJumperPath;
		// A tail that is already a footprint with the current jumper path is kept, and true is
		// returned without changes.
		if(node.TailVia is FootPrint footPrint && footPrint.Path == currentJumperPath)
			return true;

		Parts.IfConflictFoundAndConfirm(currentJumperPath, false, false);

		fp = fp.Clone(true) as FootPrint;

		var oldNetName = string.Empty;
		PointL? oldPoint = null;
		{
			// The old tail's first-pin centre and net are read before the tail is removed; any
			// non-null tail is removed, footprint or not.
			if (node.TailVia != null)
			{
				if (node.TailVia is FootPrint oldTail)
				{
					var firstPin = oldTail.GetFirstPin();
					if (firstPin != null)
					{
						oldPoint = firstPin.CenterPoint();
						oldNetName = firstPin.NetName;
					}
				}

				window.TempDataManager.Objects.Remove(node.TailVia);
			}
		}

		fp.FootPrintType = FootPrintType.Jumper.ToString();
		fp.SetPlaceLayer(window.Environment.CurrentLayer);

		// Without a point from the old tail, the jumper is anchored at the start of the first
		// editing segment, or else at the end of the last committed segment, taking that segment's
		// net.
		if (!oldPoint.HasValue)
		{
			if (node.EditingSegments.Count > 0)
			{
				oldPoint = node.EditingSegments.First().GetStartPoint();
				oldNetName = node.EditingSegments.First().SharedNetName;
			}
			else
			{
				var last = node.Segments.Count - 1;
				oldPoint = node.Segments[last].GetEndPoint();
				oldNetName = node.Segments[last].SharedNetName;
			}
		}

		// Editing segments are removed from the temp objects and from the node, so the route ends
		// at the jumper.
		foreach (var item in node.EditingSegments)
			window.TempDataManager.Objects.RemoveRange(item);
		node.EditingSegments.Clear();

		var fpPoint = fp.GetFirstPin().CenterPoint();

		// Moves the jumper so its first pin centre lands on the anchor: a pin at (10, 5) and an
		// anchor at (100, 40) give a move of (90, 35).
		fp.Move(oldPoint.Value.X - fpPoint.X, oldPoint.Value.Y - fpPoint.Y);

		// Both pads take the anchor's net name.
		foreach (var pin in fp.SharedInnerObjects.PadStackIDs)
			fp.SharedInnerObjects[pin].SharedNetName = oldNetName;

		window.TempDataManager.Objects.Add(fp);

		// Preview references are made unique only after the jumper is in the temp objects.
		SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(window);

		// Storing the jumper as the tail lets a repeat call with the same path return early at the
		// path check.
		node.TailVia = fp;

		return true;
	}

	/// <inheritdoc/>
	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
			case 0:
				return CommandEntryType.None;

			case 1:
				return CommandEntryType.None;
		}
		return CommandEntryType.None;
	}

	/// <inheritdoc/>
	public override string ToString() => Strings.CommandDic["OperationUseJumper"];

	/// <inheritdoc/>
	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

	/// <inheritdoc/>
	public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
