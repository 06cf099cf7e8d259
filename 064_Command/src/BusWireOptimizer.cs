/*
 * Cleans up bus and signal-wire geometry in the schematic held by an IDataCore. It deletes
 * zero-length segments and collinear segments covered by longer ones, splits segments where a pin
 * point or another wire end lands mid-span, and merges collinear pieces that meet end to end. It
 * also recomputes the end and side connection flags on buses and signal wires. One lazily created
 * instance is reached through GetInstance and keeps no state between calls apart from the two
 * helper singletons. Geometry changes go through the command manager, either executed at once or
 * queued in an ICommandStacker and run together with Do; flag changes are written straight onto
 * the objects after BeginMemorizing with core.History.
 */
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

internal sealed class BusWireOptimizer
{
	/// <summary>
	/// Created by GetInstance on first use and never reset, so every caller shares one object.
	/// </summary>
	private static BusWireOptimizer instance;

	private WireInterpolationUtillity utillity;

	/// <summary>
	/// Collinearity test used by MergeAlignedBuses; the other methods use the private IsLiner below
	/// instead.
	/// </summary>
	private WireInterpolationCheck check;

	/// <summary>
	/// Private, so GetInstance is the only way to obtain an instance; both helper singletons are
	/// captured here once.
	/// </summary>
	private BusWireOptimizer()
	{
		this.utillity = WireInterpolationUtillity.Instance;
		this.check = WireInterpolationCheck.Instance;
	}

	/// <summary>
	/// Creates the instance on the first call and returns that same instance on every later call.
	/// </summary>
	internal static BusWireOptimizer GetInstance()
	{
		if (BusWireOptimizer.instance == null)
		{
			BusWireOptimizer.instance = new BusWireOptimizer();
		}
		return BusWireOptimizer.instance;
	}

	internal void Prepare(IDataCore core)
	{
	}

	/// <summary>
	/// Keeps only items whose ID is still in the object table and whose start and end coincide in
	/// both X and Y, then deletes them in one call; items already removed from the table are
	/// skipped.
	/// </summary>
	internal void DeleteObjects(IDataCore core, IEnumerable<AbstractData> delItems)
	{
		DataManager dm = core.DataManager;
		List<int> delIDs = new List<int>();
		foreach (AbstractData item in delItems)
		{
			int id = item.ID;
			// Y is compared only when the ID exists and the X ends match, so an item at
			// (5,3)-(5,3) is collected while (5,3)-(5,8) is not.
			bool existsWithSameX = dm.Objects.Keys.Contains(id) && item.SharedEndPointX == item.SharedStartPointX;
			if (existsWithSameX)
			{
				if (item.SharedStartPointY == item.SharedEndPointY)
				{
					delIDs.Add(id);
				}
			}
		}
		this.DeleteObjects(core, delIDs);
	}

	/// <summary>
	/// Issues the delete command only for a non-empty set, passing all IDs at once; delIDs is
	/// enumerated twice, once to count and once to copy into an array.
	/// </summary>
	internal void DeleteObjects(IDataCore core, IEnumerable<int> delIDs)
	{
		if (delIDs.Count<int>() > 0)
		{
			((ISchematicCommandsExpansion)core.CommandManager.Commands).DeleteObjects.Exucecute(false, delIDs.ToArray<int>());
		}
	}

	/// <summary>
	/// Returns IDs from delLines that can go: every line for which IsHaveLengthLine is false, plus,
	/// for each collinear pair, the shorter line when it lies inside the other's bounding box. Each
	/// unordered pair is visited once because k starts at i+1, and a line already in the list when
	/// its turn comes is skipped. Nothing is deleted here; the caller receives the list.
	/// </summary>
	internal List<int> FindOverlappingWireIds(IDataCore core, List<AbstractData> delLines)
	{
		DataManager dm = core.DataManager;
		List<int> delWireIds = new List<int>();
		for (int i = 0; i < delLines.Count; i++)
		{
			AbstractData l1 = delLines[i];
			if (!l1.IsHaveLengthLine())
			{
				delWireIds.Add(l1.ID);
			}
			else if (!delWireIds.Contains(l1.ID))
			{
				for (int k = i + 1; k < delLines.Count; k++)
				{
					AbstractData l2 = delLines[k];
					bool isCandidate = !delWireIds.Contains(l2.ID) && this.IsLiner(l1, l2);
					if (isCandidate)
					{
						// Squared lengths decide which line is the removal candidate; with equal
						// lengths the else branch tests l2, so of two identical lines the later
						// one in delLines is dropped.
						double d1 = this.GetSquareDistance(l1.SharedEndPointX - l1.SharedStartPointX, l1.SharedEndPointY - l1.SharedStartPointY);
						double d2 = this.GetSquareDistance(l2.SharedEndPointX - l2.SharedStartPointX, l2.SharedEndPointY - l2.SharedStartPointY);
						if (d1 < d2)
						{
							long max = System.Math.Max(l2.SharedStartPointX, l2.SharedEndPointX);
							long min = System.Math.Min(l2.SharedStartPointX, l2.SharedEndPointX);
							long top = System.Math.Max(l2.SharedStartPointY, l2.SharedEndPointY);
							long bottom = System.Math.Min(l2.SharedStartPointY, l2.SharedEndPointY);
							// The shorter line must fit in the longer line's bounding box; since
							// the pair is collinear, this means it is fully covered.
							bool isInside = min <= l1.SharedStartPointX && l1.SharedStartPointX <= max && min <= l1.SharedEndPointX && l1.SharedEndPointX <= max && bottom <= l1.SharedStartPointY && l1.SharedStartPointY <= top && bottom <= l1.SharedEndPointY && l1.SharedEndPointY <= top;
							if (isInside)
							{
								delWireIds.Add(l1.ID);
							}
						}
						else
						{
							// Example: l1 (0,0)-(10,0) and l2 (0,0)-(4,0) give d1=100 and d2=16,
							// so this branch runs; l2 has X within 0..10 and Y within 0..0, so its
							// ID is collected.
							long max2 = System.Math.Max(l1.SharedStartPointX, l1.SharedEndPointX);
							long min2 = System.Math.Min(l1.SharedStartPointX, l1.SharedEndPointX);
							long top2 = System.Math.Max(l1.SharedStartPointY, l1.SharedEndPointY);
							long bottom2 = System.Math.Min(l1.SharedStartPointY, l1.SharedEndPointY);
							bool isInside2 = min2 <= l2.SharedStartPointX && l2.SharedStartPointX <= max2 && min2 <= l2.SharedEndPointX && l2.SharedEndPointX <= max2 && bottom2 <= l2.SharedStartPointY && l2.SharedStartPointY <= top2 && bottom2 <= l2.SharedEndPointY && l2.SharedEndPointY <= top2;
							if (isInside2)
							{
								delWireIds.Add(l2.ID);
							}
						}
					}
				}
			}
		}
		return delWireIds;
	}

	/// <summary>
	/// Applies the covered-segment rule of FindOverlappingWireIds to all buses, then deletes what
	/// it finds. Every ordered pair is visited, but once either bus of a pair is collected both
	/// orders are skipped. So for two identical buses, the first comparison collects l2 and the
	/// reverse comparison is ignored.
	/// </summary>
	internal void DeleteOverlappingWires(IDataCore core)
	{
		DataManager dm = core.DataManager;
		// Deferred query, so each foreach re-reads dm.Objects; the object table is not changed
		// until DeleteObjects runs after both loops.
		IEnumerable<AbstractData> busses = from f in dm.Objects.BusIDs
										   select dm.Objects[f];
		List<int> delWireIds = new List<int>();
		foreach (AbstractData l1 in busses)
		{
			foreach (AbstractData l2 in busses)
			{
				if (l1.ID != l2.ID && !delWireIds.Contains(l1.ID) && !delWireIds.Contains(l2.ID) && this.IsLiner(l1, l2))
				{
					double d1 = this.GetSquareDistance(l1.SharedEndPointX - l1.SharedStartPointX, l1.SharedEndPointY - l1.SharedStartPointY);
					double d2 = this.GetSquareDistance(l2.SharedEndPointX - l2.SharedStartPointX, l2.SharedEndPointY - l2.SharedStartPointY);
					if (d1 < d2)
					{
						long max = System.Math.Max(l2.SharedStartPointX, l2.SharedEndPointX);
						long min = System.Math.Min(l2.SharedStartPointX, l2.SharedEndPointX);
						long top = System.Math.Max(l2.SharedStartPointY, l2.SharedEndPointY);
						long bottom = System.Math.Min(l2.SharedStartPointY, l2.SharedEndPointY);
						bool isInside = min <= l1.SharedStartPointX && l1.SharedStartPointX <= max && min <= l1.SharedEndPointX && l1.SharedEndPointX <= max && bottom <= l1.SharedStartPointY && l1.SharedStartPointY <= top && bottom <= l1.SharedEndPointY && l1.SharedEndPointY <= top;
						if (isInside)
						{
							delWireIds.Add(l1.ID);
						}
					}
					else
					{
						long max2 = System.Math.Max(l1.SharedStartPointX, l1.SharedEndPointX);
						long min2 = System.Math.Min(l1.SharedStartPointX, l1.SharedEndPointX);
						long top2 = System.Math.Max(l1.SharedStartPointY, l1.SharedEndPointY);
						long bottom2 = System.Math.Min(l1.SharedStartPointY, l1.SharedEndPointY);
						bool isInside2 = min2 <= l2.SharedStartPointX && l2.SharedStartPointX <= max2 && min2 <= l2.SharedEndPointX && l2.SharedEndPointX <= max2 && bottom2 <= l2.SharedStartPointY && l2.SharedStartPointY <= top2 && bottom2 <= l2.SharedEndPointY && l2.SharedEndPointY <= top2;
						if (isInside2)
						{
							delWireIds.Add(l2.ID);
						}
					}
				}
			}
		}
		this.DeleteObjects(core, delWireIds);
	}

	/// <summary>
	/// Splits straight buses wherever a port pin point or any signal-wire or bus endpoint lies
	/// strictly inside them. Buses are first indexed by their fixed coordinate, and candidate
	/// points are matched against that index. Each bus that gets a hit is then cut at its sorted
	/// points with one SetEndPoint and several AddBus commands, each executed immediately.
	/// </summary>
	internal void SplitBusesAtJunctions(IDataCore core)
	{
		Dictionary<Bus, HashSet<PointL>> adjust = new Dictionary<Bus, HashSet<PointL>>();
		Dictionary<long, List<Bus>> xLines = new Dictionary<long, List<Bus>>();
		Dictionary<long, List<Bus>> yLines = new Dictionary<long, List<Bus>>();
		foreach (int busID in core.DataManager.Objects.BusIDs)
		{
			Bus line1 = core.DataManager.Objects[busID] as Bus;
			// A bus with equal X ends is indexed by X in xLines, one with equal Y ends by Y in
			// yLines; slanted buses are in neither and are never split. A bus whose two ends are
			// the same point lands in xLines only.
			if (line1.StartX == line1.EndX)
			{
				if (!xLines.ContainsKey(line1.StartX))
				{
					xLines[line1.StartX] = new List<Bus>();
				}
				xLines[line1.StartX].Add(line1);
			}
			else if (line1.StartY == line1.EndY)
			{
				if (!yLines.ContainsKey(line1.StartY))
				{
					yLines[line1.StartY] = new List<Bus>();
				}
				yLines[line1.StartY].Add(line1);
			}
		}
		foreach (int pinID in core.DataManager.Objects.PortPinIDs)
		{
			PortPin p = core.DataManager.Objects[pinID] as PortPin;
			foreach (int pointID in p.InnerObjects.PinPointIDs)
			{
				AbstractData point = p.InnerObjects[pointID];
				this.AdjustPointCore(adjust, xLines, yLines, point.SharedPointX, point.SharedPointY);
			}
		}
		// Bus endpoints are included so that a bus whose end touches the middle of another bus
		// splits that other bus at the touching point.
		foreach (int wireId in core.DataManager.Objects.SignalWireIDs.Concat(core.DataManager.Objects.BusIDs))
		{
			AbstractData signalWire = core.DataManager.Objects[wireId];
			this.AdjustPointCore(adjust, xLines, yLines, signalWire.SharedStartPointX, signalWire.SharedStartPointY);
			this.AdjustPointCore(adjust, xLines, yLines, signalWire.SharedEndPointX, signalWire.SharedEndPointY);
		}
		foreach (Bus line2 in adjust.Keys)
		{
			// The HashSet has already removed duplicate points; sorting by distance from the bus
			// start orders the cut points along the bus.
			List<PointL> adjustPoints = adjust[line2].ToList<PointL>();
			if (adjustPoints.Count >= 2)
			{
				adjustPoints.Sort(PointLDistanceComparer.Instance(line2.GetStartPoint()));
			}
			// The old end must be read before SetEndPoint moves it. Example: bus (0,0)-(0,100)
			// with points (0,70) and (0,30) sorts to (0,30),(0,70); the bus becomes (0,0)-(0,30),
			// and buses (0,30)-(0,70) and (0,70)-(0,100) are added with the same line type, color
			// and thickness.
			long oldEndX = line2.EndX;
			long oldEndY = line2.EndY;
			core.CommandManager.Commands.SetEndPoint.Exucecute(line2.ID, adjustPoints[0].X, adjustPoints[0].Y);
			for (int i = 0; i < adjustPoints.Count - 1; i++)
			{
				core.CommandManager.Commands.AddBus.Exucecute(line2.SharedLineType, line2.SharedLineColor, line2.Thickness, adjustPoints[i].X, adjustPoints[i].Y, adjustPoints[i + 1].X, adjustPoints[i + 1].Y);
			}
			core.CommandManager.Commands.AddBus.Exucecute(line2.SharedLineType, line2.SharedLineColor, line2.Thickness, adjustPoints[adjustPoints.Count - 1].X, adjustPoints[adjustPoints.Count - 1].Y, oldEndX, oldEndY);
		}
	}

	/// <summary>
	/// Records (pinX,pinY) against every indexed bus that passes through it strictly between its
	/// ends. For a bus in xLines the point must not share Y with either end, and for one in yLines
	/// it must not share X; CheckOnLine then confirms the point is within the segment. Each bus
	/// gets its own HashSet, so the same point reported by both a pin and a wire is stored once.
	/// </summary>
	private void AdjustPointCore(Dictionary<Bus, HashSet<PointL>> set, Dictionary<long, List<Bus>> xLines, Dictionary<long, List<Bus>> yLines, long pinX, long pinY)
	{
		if (xLines.ContainsKey(pinX))
		{
			foreach (Bus l in xLines[pinX])
			{
				if (l.StartY != pinY && l.EndY != pinY && CrossTest.Instance.CheckOnLine(l.StartX, l.StartY, l.EndX, l.EndY, pinX, pinY))
				{
					if (!set.ContainsKey(l))
					{
						set[l] = new HashSet<PointL>();
					}
					set[l].Add(new PointL(pinX, pinY));
				}
			}
		}
		if (yLines.ContainsKey(pinY))
		{
			foreach (Bus l2 in yLines[pinY])
			{
				if (l2.StartX != pinX && l2.EndX != pinX && CrossTest.Instance.CheckOnLine(l2.StartX, l2.StartY, l2.EndX, l2.EndY, pinX, pinY))
				{
					if (!set.ContainsKey(l2))
					{
						set[l2] = new HashSet<PointL>();
					}
					set[l2].Add(new PointL(pinX, pinY));
				}
			}
		}
	}

	/// <summary>
	/// Joins two collinear buses that meet end to end at a point where nothing else attaches.
	/// Commands are built as strings, queued, and run together. A bus deleted in a pass cannot take
	/// part in another merge in that pass; such pairs wait for the next pass, which starts by
	/// recursion.
	/// </summary>
	internal void MergeAlignedBuses(IDataCore core)
	{
		ICommandStacker stacker = core.CommandManager.GetCommandStacker();
		List<int> mergedIds = new List<int>();
		// Maps each bus endpoint to the buses ending there; each entry holds the bus's opposite
		// end, whether the key is its start (true) or its end (false), and the bus itself.
		Dictionary<PointL, List<Pair<PointL, bool, Bus>>> endPoints = new Dictionary<PointL, List<Pair<PointL, bool, Bus>>>();
		foreach (int busId in core.DataManager.Objects.BusIDs)
		{
			Bus line = core.DataManager.Objects[busId] as Bus;
			PointL start = line.GetStartPoint();
			PointL end = line.GetEndPoint();
			if (!endPoints.ContainsKey(start))
			{
				endPoints[start] = new List<Pair<PointL, bool, Bus>>();
			}
			endPoints[start].Add(new Pair<PointL, bool, Bus>(end, true, line));
			if (!endPoints.ContainsKey(end))
			{
				endPoints[end] = new List<Pair<PointL, bool, Bus>>();
			}
			endPoints[end].Add(new Pair<PointL, bool, Bus>(start, false, line));
		}
		// Points that must stay as joints: port pin point centers and both ends of every signal
		// wire. A bus meeting point at one of these is never merged.
		HashSet<PointL> pins = new HashSet<PointL>();
		foreach (int pinID in core.DataManager.Objects.PortPinIDs)
		{
			PortPin p = core.DataManager.Objects[pinID] as PortPin;
			foreach (int pointID in p.InnerObjects.PinPointIDs)
			{
				pins.Add(p.InnerObjects[pointID].CenterPoint());
			}
		}
		foreach (int wireId in core.DataManager.Objects.AllSignalWireIDs)
		{
			AbstractData wire = core.DataManager.Objects[wireId];
			pins.Add(wire.GetStartPoint());
			pins.Add(wire.GetEndPoint());
		}
		bool needsRetry = false;
		foreach (PointL key in endPoints.Keys)
		{
			List<Pair<PointL, bool, Bus>> value = endPoints[key];
			// Exactly two bus ends must meet here; three or more means a branch, and one means a
			// free end.
			if (value.Count == 2 && !pins.Contains(key))
			{
				Bus first = value[0].Type3;
				Bus second = value[1].Type3;
				// Queued commands still use the geometry read at the start of the pass, so a bus
				// already queued for deletion is not merged again now; the pair is left for the
				// retry.
				if (mergedIds.Contains(first.ID) || mergedIds.Contains(second.ID))
				{
					needsRetry = true;
				}
				else if (this.check.IsLiner(first, second))
				{
					PointL firstStart = new PointL(first.SharedStartPointX, first.SharedStartPointY);
					PointL firstEnd = new PointL(first.SharedEndPointX, first.SharedEndPointY);
					PointL secondStart = new PointL(second.SharedStartPointX, second.SharedStartPointY);
					PointL secondEnd = new PointL(second.SharedEndPointX, second.SharedEndPointY);
					// The first bus's end that lies on the shared point is moved to the second
					// bus's far end. Example: first (0,0)-(10,0) and second (10,0)-(20,0) share
					// (10,0); firstEnd equals secondStart, so first's end becomes (20,0) and
					// second is queued for deletion.
					if (firstStart == secondStart)
					{
						stacker.Add(core.CommandManager.Commands.SetStartPoint.GetCommandString(first.ID, second.SharedEndPointX, second.SharedEndPointY));
					}
					else if (firstStart == secondEnd)
					{
						stacker.Add(core.CommandManager.Commands.SetStartPoint.GetCommandString(first.ID, second.SharedStartPointX, second.SharedStartPointY));
					}
					else if (firstEnd == secondStart)
					{
						stacker.Add(core.CommandManager.Commands.SetEndPoint.GetCommandString(first.ID, second.SharedEndPointX, second.SharedEndPointY));
					}
					else if (firstEnd == secondEnd)
					{
						stacker.Add(core.CommandManager.Commands.SetEndPoint.GetCommandString(first.ID, second.SharedStartPointX, second.SharedStartPointY));
					}
					else
					{
						// No coinciding ends were found, so nothing is queued and the second bus
						// is not marked.
						continue;
					}
					mergedIds.Add(second.ID);
					stacker.Add(core.CommandManager.Commands.DeleteObject.GetCommandString(second.ID, false, false));
				}
			}
		}
		// The retry runs only after Do has applied this pass. Recursion ends once a pass defers no
		// pair or queues no command.
		if (stacker.Commands.Count > 0)
		{
			stacker.Do();
			if (needsRetry)
			{
				this.MergeAlignedBuses(core);
			}
		}
	}

	/// <summary>
	/// Recomputes each bus's end-connected flags and its left/right side flags. Buses are sorted by
	/// shape into two maps keyed by endpoint, and pins are port pin point centers plus signal-wire
	/// ends. BeginMemorizing with core.History runs before each change and is skipped when a value
	/// already matches.
	/// </summary>
	internal void UpdateBusConnectionFlags(IDataCore core)
	{
		DataManager dm = core.DataManager;
		Dictionary<PointL, List<Pair<PointL, bool, Bus>>> xLines = new Dictionary<PointL, List<Pair<PointL, bool, Bus>>>();
		Dictionary<PointL, List<Pair<PointL, bool, Bus>>> yLines = new Dictionary<PointL, List<Pair<PointL, bool, Bus>>>();
		// Twice BusLipperStep is the minimum extent: a straight bus shorter than this in both X
		// and Y is handled like a slanted one.
		long step = core.DataManager.Environments.Mode.BusMode.BusLipperStep * 2L;
		foreach (int busId in core.DataManager.Objects.BusIDs)
		{
			Bus line = core.DataManager.Objects[busId] as Bus;
			PointL start = line.GetStartPoint();
			PointL end = line.GetEndPoint();
			// Example with step 20: (0,0)-(0,15) is short and goes to yLines, (0,0)-(0,30) goes to
			// xLines, and (0,0)-(30,30) is slanted and goes to yLines.
			bool isSlantOrShort = (start.X != end.X && start.Y != end.Y) || (System.Math.Abs(end.X - start.X) < step && System.Math.Abs(end.Y - start.Y) < step);
			if (isSlantOrShort)
			{
				if (!yLines.ContainsKey(start))
				{
					yLines[start] = new List<Pair<PointL, bool, Bus>>();
				}
				yLines[start].Add(new Pair<PointL, bool, Bus>(end, true, line));
				if (!yLines.ContainsKey(end))
				{
					yLines[end] = new List<Pair<PointL, bool, Bus>>();
				}
				yLines[end].Add(new Pair<PointL, bool, Bus>(start, false, line));
			}
			else
			{
				if (!xLines.ContainsKey(start))
				{
					xLines[start] = new List<Pair<PointL, bool, Bus>>();
				}
				xLines[start].Add(new Pair<PointL, bool, Bus>(end, true, line));
				if (!xLines.ContainsKey(end))
				{
					xLines[end] = new List<Pair<PointL, bool, Bus>>();
				}
				xLines[end].Add(new Pair<PointL, bool, Bus>(start, false, line));
			}
		}
		HashSet<PointL> pins = new HashSet<PointL>();
		foreach (int pinID in dm.Objects.PortPinIDs)
		{
			PortPin p = dm.Objects[pinID] as PortPin;
			foreach (int pointID in p.InnerObjects.PinPointIDs)
			{
				pins.Add(p.InnerObjects[pointID].CenterPoint());
			}
		}
		foreach (int wireId in dm.Objects.AllSignalWireIDs)
		{
			pins.Add(dm.Objects[wireId].GetStartPoint());
			pins.Add(dm.Objects[wireId].GetEndPoint());
		}
		foreach (PointL key in xLines.Keys)
		{
			List<Pair<PointL, bool, Bus>> value = xLines[key];
			// Simple case: a lone straight end, a point also touched by a slanted or short bus, or
			// a pin point. The end is marked connected only when a pin or a yLines bus is present,
			// so a single free end reads false. The side flags are cleared because no side branch
			// is computed here.
			if (value.Count == 1 || yLines.ContainsKey(key) || pins.Contains(key))
			{
				foreach (Pair<PointL, bool, Bus> pair in value)
				{
					Bus target = pair.Type3;
					bool isStart = pair.Type2;
					if (isStart)
					{
						if (pins.Contains(key) || yLines.ContainsKey(key))
						{
							if (!target.IsStartPointConnected)
							{
								target.BeginMemorizing(core, core.History);
								target.IsStartPointConnected = true;
							}
						}
						else if (target.IsStartPointConnected)
						{
							target.BeginMemorizing(core, core.History);
							target.IsStartPointConnected = false;
						}
						if (target.StartIsConnectedToLeft || target.StartIsConnectedToRight)
						{
							target.BeginMemorizing(core, core.History);
							target.StartIsConnectedToRight = false;
							target.StartIsConnectedToLeft = false;
						}
					}
					else
					{
						if (pins.Contains(key) || yLines.ContainsKey(key))
						{
							if (!target.IsEndPointConnected)
							{
								target.BeginMemorizing(core, core.History);
								target.IsEndPointConnected = true;
							}
						}
						else if (target.IsEndPointConnected)
						{
							target.BeginMemorizing(core, core.History);
							target.IsEndPointConnected = false;
						}
						if (target.EndIsConnectedToLeft || target.EndIsConnectedToRight)
						{
							target.BeginMemorizing(core, core.History);
							target.EndIsConnectedToRight = false;
							target.EndIsConnectedToLeft = false;
						}
					}
				}
				continue;
			}
			// Two or more straight bus ends meet here with nothing else. Each end is keyed by the
			// value GetAngleOfRightAngledTriangle gives from the point to its far end. Ends with
			// equal values overwrite one another, so only the last one listed has its flags
			// updated.
			Dictionary<long, Pair<PointL, bool, Bus>> xDic = new Dictionary<long, Pair<PointL, bool, Bus>>();
			foreach (Pair<PointL, bool, Bus> pair2 in value)
			{
				xDic[Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(key, pair2.Type1)] = pair2;
			}
			foreach (long x in xDic.Keys)
			{
				Pair<PointL, bool, Bus> pair3 = xDic[x];
				Bus target2 = pair3.Type3;
				// Left is set when another end is keyed at this value minus 90000000000, and right
				// when one is keyed at this value plus 90000000000, both after NormalizeAngle.
				// Every end handled here is marked connected.
				bool has = xDic.ContainsKey(Renrano.Utility.Math.Instance.NormalizeAngle(x - 90000000000L));
				bool has2 = xDic.ContainsKey(Renrano.Utility.Math.Instance.NormalizeAngle(x + 90000000000L));
				bool isStart2 = pair3.Type2;
				if (isStart2)
				{
					if (!target2.IsStartPointConnected)
					{
						target2.BeginMemorizing(core, core.History);
						target2.IsStartPointConnected = true;
					}
					if (target2.StartIsConnectedToLeft != has || target2.StartIsConnectedToRight != has2)
					{
						target2.BeginMemorizing(core, core.History);
						target2.StartIsConnectedToLeft = has;
						target2.StartIsConnectedToRight = has2;
					}
				}
				else
				{
					if (!target2.IsEndPointConnected)
					{
						target2.BeginMemorizing(core, core.History);
						target2.IsEndPointConnected = true;
					}
					if (target2.EndIsConnectedToLeft != has || target2.EndIsConnectedToRight != has2)
					{
						target2.BeginMemorizing(core, core.History);
						target2.EndIsConnectedToLeft = has;
						target2.EndIsConnectedToRight = has2;
					}
				}
			}
		}
		// Slanted and short buses: an end is connected when at least two bus ends share that point
		// across both maps, its own end counting as one, or when a pin is there. Each such bus is
		// listed under both of its ends, so it is processed twice with the same result. Its side
		// flags are always cleared.
		foreach (PointL key2 in yLines.Keys)
		{
			foreach (Bus target3 in ((IEnumerable<Pair<PointL, bool, Bus>>)yLines[key2]).Type3s<PointL, bool, Bus>())
			{
				PointL start2 = target3.GetStartPoint();
				PointL end2 = target3.GetEndPoint();
				int ypinCount = yLines[start2].Count;
				if (xLines.ContainsKey(start2))
				{
					ypinCount += xLines[start2].Count;
				}
				int yypinCount = yLines[end2].Count;
				if (xLines.ContainsKey(end2))
				{
					yypinCount += xLines[end2].Count;
				}
				bool up = ypinCount >= 2 || pins.Contains(start2);
				bool bottom = yypinCount >= 2 || pins.Contains(end2);
				if (target3.IsStartPointConnected != up)
				{
					target3.BeginMemorizing(core, core.History);
					target3.IsStartPointConnected = up;
				}
				if (target3.IsEndPointConnected != bottom)
				{
					target3.BeginMemorizing(core, core.History);
					target3.IsEndPointConnected = bottom;
				}
				if (target3.StartIsConnectedToLeft || target3.StartIsConnectedToRight || target3.EndIsConnectedToLeft || target3.EndIsConnectedToRight)
				{
					target3.BeginMemorizing(core, core.History);
					target3.StartIsConnectedToRight = false;
					target3.StartIsConnectedToLeft = false;
					target3.EndIsConnectedToRight = false;
					target3.EndIsConnectedToLeft = false;
				}
			}
		}
	}

	/// <summary>
	/// Splits each line in modifiedLines where an end of another modified signal wire lies strictly
	/// inside it. Only ends of signal wires with IsHaveLengthLine true serve as cut points, but
	/// every line in the list is checked and cut. Each cut executes SetEndPoint and AddSignalWire
	/// immediately, carrying over the line type, color, thickness and net name.
	/// </summary>
	internal void SplitSignalWiresAtPoints(IDataCore core, List<AbstractData> modifiedLines)
	{
		HashSet<PointL> pins = new HashSet<PointL>();
		foreach (AbstractData line in modifiedLines)
		{
			if (line.IsHaveLengthLine())
			{
				if (line.ObjectType == ItemType.SignalWireItem)
				{
					pins.Add(line.GetStartPoint());
					pins.Add(line.GetEndPoint());
				}
			}
		}
		foreach (AbstractData selectedLine in modifiedLines)
		{
			List<PointL> sharedPins = new List<PointL>();
			foreach (PointL point in pins)
			{
				// A point sharing neither X nor Y with the line's start is skipped before the
				// other tests, so a point inside a slanted line is considered only when it shares
				// a coordinate with that line's start; CheckOnLine decides the rest.
				bool isOffAxis = selectedLine.SharedStartPointX != point.X && selectedLine.SharedStartPointY != point.Y;
				if (!isOffAxis)
				{
					// The line's own ends are never cut points, which also excludes this wire's
					// own entries in pins.
					bool isStartPoint = selectedLine.SharedStartPointX == point.X && selectedLine.SharedStartPointY == point.Y;
					if (!isStartPoint)
					{
						bool isEndPoint = selectedLine.SharedEndPointX == point.X && selectedLine.SharedEndPointY == point.Y;
						if (!isEndPoint)
						{
							if (CrossTest.Instance.CheckOnLine(selectedLine.SharedStartPointX, selectedLine.SharedStartPointY, selectedLine.SharedEndPointX, selectedLine.SharedEndPointY, point.X, point.Y))
							{
								sharedPins.Add(point);
							}
						}
					}
				}
			}
			if (sharedPins.Count > 0)
			{
				if (sharedPins.Count >= 2)
				{
					sharedPins.Sort(PointLDistanceComparer.Instance(selectedLine.GetStartPoint()));
				}
				// Appending the old end lets one loop add every remaining piece. Example:
				// (0,0)-(100,0) with inner point (40,0) becomes (0,0)-(40,0) plus a new wire
				// (40,0)-(100,0).
				PointL oldEndPoint = selectedLine.GetEndPoint();
				core.CommandManager.Commands.SetEndPoint.Exucecute(selectedLine.ID, sharedPins[0].X, sharedPins[0].Y);
				sharedPins.Add(oldEndPoint);
				for (int i = 0; i < sharedPins.Count - 1; i++)
				{
					PointL start = sharedPins[i];
					PointL end = sharedPins[i + 1];
					core.CommandManager.Commands.AddSignalWire.Exucecute(selectedLine.SharedLineType, selectedLine.SharedLineColor, selectedLine.SharedThickness, start.X, start.Y, end.X, end.Y, selectedLine.SharedNetName);
				}
			}
		}
	}

	/// <summary>
	/// Merges end-to-end segments of one net that lie on the same line into a single wire, except
	/// where a junction or connection point sits on the joint. Only visible objects of the net are
	/// read. Endpoint changes are queued and run with Do, and the absorbed wires are deleted
	/// afterwards in one call.
	/// </summary>
	internal void CleanupNetSegments(IDataCore core, IEnumerable<AbstractData> target, string netName)
	{
		SafetyNewDictionary<long, List<AbstractData>> xLines = new SafetyNewDictionary<long, List<AbstractData>>();
		SafetyNewDictionary<long, List<AbstractData>> yLines = new SafetyNewDictionary<long, List<AbstractData>>();
		IEnumerable<AbstractData> Objects = core.DataManager.Objects.GetObjectsFromNetName(netName);
		List<PointL> pins = new List<PointL>();
		foreach (AbstractData line in Objects)
		{
			if (line.SharedVisible)
			{
				if (line.ObjectType.Equals(ItemType.SignalWireItem))
				{
					// Lines reported as Horizontal are grouped by start X and those reported as
					// Vertical by start Y; any other result is ignored. The first pass below
					// treats each xLines group as sharing that X and merges along Y; the second
					// merges yLines groups along X.
					switch (VectorHelper.Instance.CheckLineVector(line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY))
					{
					case VectorHelper.LineVector.Horizontal:
						xLines[line.SharedStartPointX].Add(line);
						break;
					case VectorHelper.LineVector.Vertical:
						yLines[line.SharedStartPointY].Add(line);
						break;
					}
				}
				else if (line.ObjectType.Equals(ItemType.JunctionItem) || line.ObjectType.Equals(ItemType.ConnectionPoint))
				{
					pins.Add(line.CenterPoint());
				}
			}
		}
		ICommandStacker stacker = core.CommandManager.GetCommandStacker();
		List<int> delLines = new List<int>();
		foreach (long x in xLines.Keys)
		{
			List<AbstractData> lines = xLines[x];
			// Each wire is stored under its lower coordinate together with its upper one; when two
			// wires start at the same coordinate, the later one overwrites the earlier, which is
			// then not considered.
			Dictionary<long, Pair<long, AbstractData>> dic = new Dictionary<long, Pair<long, AbstractData>>();
			foreach (AbstractData line2 in lines)
			{
				long sy = line2.SharedStartPointY;
				long ey = line2.SharedEndPointY;
				if (sy > ey)
				{
					long tmp = sy;
					sy = ey;
					ey = tmp;
				}
				dic[sy] = new Pair<long, AbstractData>(ey, line2);
			}
			List<long> keys = dic.Keys.ToList<long>();
			keys.Sort();
			int i = 0;
			// Walks the sorted spans and absorbs each following span that begins exactly where the
			// current one ends, unless a pin sits at that joint; overlapping or gapped spans are
			// not joined. Example at x=5: spans 0-10, 10-25 and 25-40 with no pins become one wire
			// 0-40, and the other two are deleted. A junction at (5,10) stops the chain, leaving
			// 0-10 and merging 10-25 with 25-40.
			while (i < keys.Count - 1)
			{
				long top = dic[keys[i]].Type1;
				int j = i + 1;
				List<int> delIDs = new List<int>();
				while (j < keys.Count && top == keys[j] && !pins.Contains(new PointL(x, top)))
				{
					top = dic[keys[j]].Type1;
					delIDs.Add(dic[keys[j]].Type2.ID);
					j++;
				}
				if (delIDs.Count > 0)
				{
					// Start is set to the lower coordinate and end to the upper one, so the kept
					// wire's direction may flip.
					stacker.Add(core.CommandManager.Commands.SetStartPoint.GetCommandString(dic[keys[i]].Type2.ID, x, keys[i]));
					stacker.Add(core.CommandManager.Commands.SetEndPoint.GetCommandString(dic[keys[i]].Type2.ID, x, top));
					delLines.AddRange(delIDs);
					i = j;
				}
				else
				{
					i++;
				}
			}
		}
		foreach (long y in yLines.Keys)
		{
			List<AbstractData> lines2 = yLines[y];
			Dictionary<long, Pair<long, AbstractData>> dic2 = new Dictionary<long, Pair<long, AbstractData>>();
			foreach (AbstractData line3 in lines2)
			{
				long sx = line3.SharedStartPointX;
				long ex = line3.SharedEndPointX;
				if (sx > ex)
				{
					long tmp2 = sx;
					sx = ex;
					ex = tmp2;
				}
				dic2[sx] = new Pair<long, AbstractData>(ex, line3);
			}
			List<long> keys2 = dic2.Keys.ToList<long>();
			keys2.Sort();
			int i = 0;
			while (i < keys2.Count - 1)
			{
				long left = dic2[keys2[i]].Type1;
				int j2 = i + 1;
				List<int> delIDs2 = new List<int>();
				// Same chaining rule as the X pass, with the roles of X and Y swapped.
				while (j2 < keys2.Count && left == keys2[j2] && !pins.Contains(new PointL(left, y)))
				{
					left = dic2[keys2[j2]].Type1;
					delIDs2.Add(dic2[keys2[j2]].Type2.ID);
					j2++;
				}
				if (delIDs2.Count > 0)
				{
					stacker.Add(core.CommandManager.Commands.SetStartPoint.GetCommandString(dic2[keys2[i]].Type2.ID, keys2[i], y));
					stacker.Add(core.CommandManager.Commands.SetEndPoint.GetCommandString(dic2[keys2[i]].Type2.ID, left, y));
					delLines.AddRange(delIDs2);
					i = j2;
				}
				else
				{
					i++;
				}
			}
		}
		// Endpoint moves run before the deletion, while every ID they refer to still exists.
		stacker.Do();
		if (0 < delLines.Count<int>())
		{
			((ISchematicCommandsExpansion)core.CommandManager.Commands).DeleteObjects.Exucecute(false, delLines.ToArray());
		}
	}

	/// <summary>
	/// Groups every signal wire by net name and refreshes the connection flags of each group.
	/// </summary>
	internal void GroupWiresByNet(IDataCore core)
	{
		Dictionary<string, List<AbstractData>> lineList = new Dictionary<string, List<AbstractData>>();
		foreach (int wireId in core.DataManager.Objects.SignalWireIDs)
		{
			AbstractData wire = core.DataManager.Objects[wireId];
			if (!lineList.ContainsKey(wire.SharedNetName))
			{
				lineList[wire.SharedNetName] = new List<AbstractData>();
			}
			lineList[wire.SharedNetName].Add(wire);
		}
		foreach (string netName in lineList.Keys)
		{
			this.UpdateWireConnectionFlags(core, lineList[netName], netName);
		}
	}

	/// <summary>
	/// For each signal wire in junctions (other item types are skipped), an end is flagged
	/// connected when NetLogic finds a non-label object of the net at that point, or when a bus
	/// lies under it. The locals hold the opposite sense: true means nothing was found.
	/// </summary>
	internal void UpdateWireConnectionFlags(IDataCore core, IEnumerable<AbstractData> junctions, string netName)
	{
		foreach (AbstractData junction in junctions)
		{
			ItemType type = junction.ObjectType;
			if (type == ItemType.SignalWireItem)
			{
				SignalWire wire = junction as SignalWire;
				List<AbstractData> netObjectsFromStart = NetLogic.Instance.GetNetObjectsFromPoint(core.DataManager.Objects, netName, new PointL(wire.SharedStartPointX, wire.SharedStartPointY), wire);
				List<AbstractData> netObjectsFromEnd = NetLogic.Instance.GetNetObjectsFromPoint(core.DataManager.Objects, netName, new PointL(wire.SharedEndPointX, wire.SharedEndPointY), wire);
				// FirstOrDefault returns null when every object found is a label, so labels alone
				// leave the end unconnected.
				bool startIsConnected = netObjectsFromStart.FirstOrDefault((AbstractData a) => a.ObjectType != ItemType.LabelItem) == null;
				bool endIsConnected = netObjectsFromEnd.FirstOrDefault((AbstractData a) => a.ObjectType != ItemType.LabelItem) == null;
				Bus wireLine = null;
				if (startIsConnected)
				{
					// The bus check runs only when no net object was found; its out value is not
					// used.
					startIsConnected = !core.DataManager.CheckOnBus(wire.SharedStartPointX, wire.SharedStartPointY, out wireLine);
				}
				if (endIsConnected)
				{
					endIsConnected = !core.DataManager.CheckOnBus(wire.SharedEndPointX, wire.SharedEndPointY, out wireLine);
				}
				// Each flag is already correct when it differs from its local. If either flag is
				// wrong, both are rewritten after BeginMemorizing. Example: nothing at the start
				// and a wire at the end give locals true and false, so the flags become false and
				// true.
				bool isUpToDate = wire.IsStartPointConnected != startIsConnected && wire.IsEndPointConnected != endIsConnected;
				if (!isUpToDate)
				{
					wire.BeginMemorizing(core, core.History);
					wire.IsStartPointConnected = !startIsConnected;
					wire.IsEndPointConnected = !endIsConnected;
				}
			}
		}
	}

	/// <summary>
	/// Squared length from the deltas via the Mul extension; callers only compare these values, so
	/// no square root is taken.
	/// </summary>
	private double GetSquareDistance(long x, long y)
	{
		return x.Mul(x) + y.Mul(y);
	}

	/// <summary>
	/// A shared end point counts as collinear when both lines run parallel. Callers rely on this
	/// to pair buses that meet at a point.
	/// </summary>
	private bool IsLiner(AbstractData line1, AbstractData line2)
	{
		// Four endpoint coincidences, covering both directions of travel.
		bool start = line1.GetStartPoint() == line2.GetStartPoint();
		bool end = line1.GetEndPoint() == line2.GetEndPoint();
		bool startAndEnd = line1.GetStartPoint() == line2.GetEndPoint();
		bool endAndStart = line1.GetEndPoint() == line2.GetStartPoint();
		bool sharesEndpoint = start || end || startAndEnd || endAndStart;
		bool result;
		if (sharesEndpoint)
		{
			// The cross product of the two direction vectors is zero exactly when they are
			// parallel. It is computed in decimal, so products outside the long range do not wrap,
			// though products beyond decimal's range throw OverflowException. Example:
			// (0,0)-(10,0) and (10,0)-(20,0) give 10*0 == 10*0, true; with (10,0)-(10,5) it is 50
			// against 0, false.
			result = (decimal)(line1.SharedEndPointX - line1.SharedStartPointX) * (line2.SharedEndPointY - line2.SharedStartPointY) == (decimal)(line2.SharedEndPointX - line2.SharedStartPointX) * (line1.SharedEndPointY - line1.SharedStartPointY);
		}
		else
		{
			// Without a shared end, two vertical lines on the same X count as collinear however
			// far apart they are along Y; for example, (0,0)-(0,5) and (0,100)-(0,200) give true.
			bool isSameVertical = line1.SharedStartPointX == line1.SharedEndPointX && line1.SharedStartPointX == line2.SharedStartPointX && line2.SharedStartPointX == line2.SharedEndPointX;
			if (isSameVertical)
			{
				result = true;
			}
			else
			{
				bool isSameHorizontal = line1.SharedStartPointY == line1.SharedEndPointY && line1.SharedStartPointY == line2.SharedStartPointY && line2.SharedStartPointY == line2.SharedEndPointY;
				if (isSameHorizontal)
				{
					result = true;
				}
				else
				{
					// Any other case with an axis-aligned line, such as verticals at different X,
					// is rejected.
					bool hasAxisAligned = line1.SharedStartPointX == line1.SharedEndPointX || line1.SharedStartPointY == line1.SharedEndPointY || line2.SharedStartPointX == line2.SharedEndPointX || line2.SharedStartPointY == line2.SharedEndPointY;
					if (hasAxisAligned)
					{
						result = false;
					}
					else
					{
						long xadd1 = line1.SharedEndPointX - line1.SharedStartPointX;
						long yadd1 = line1.SharedEndPointY - line1.SharedStartPointY;
						long xadd2 = line2.SharedEndPointX - line2.SharedStartPointX;
						long yadd2 = line2.SharedEndPointY - line2.SharedStartPointY;
						// Slanted lines must run the same way in both X and Y; the shared-end case
						// above has no such rule.
						bool isOppositeDirection = xadd1 < 0L != xadd2 < 0L || yadd1 < 0L != yadd2 < 0L;
						if (isOppositeDirection)
						{
							result = false;
						}
						else
						{
							// Three values, each reduced modulo 180000000000, must match: each
							// line's own direction and the direction from line1's start to line2's
							// start. So parallel but offset lines are rejected.
							long other = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(line1.SharedStartPointX, line1.SharedStartPointY, line2.SharedStartPointX, line2.SharedStartPointY) % 180000000000L;
							long my = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(line1.SharedStartPointX, line1.SharedStartPointY, line1.SharedEndPointX, line1.SharedEndPointY) % 180000000000L;
							long angle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(line2.SharedStartPointX, line2.SharedStartPointY, line2.SharedEndPointX, line2.SharedEndPointY) % 180000000000L;
							if (my != angle)
							{
								result = false;
							}
							else if (angle != other)
							{
								result = false;
							}
							else
							{
								result = true;
							}
						}
					}
				}
			}
		}
		return result;
	}
}
