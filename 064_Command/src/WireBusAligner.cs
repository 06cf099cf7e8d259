/*
 * Joins signal wires to buses by drawing a short slanted stub, one bus lipper step long on each
 * axis, from the wire to the bus. CreateBusConnectionWire does the geometry. TryJoinWireToBus and
 * TryExtendWireAtPoint apply it to a wire being drawn in temporary data, while CollectBusNetNames
 * applies it to every committed wire ending on a bus. The isDelete flag chooses between editing
 * through the command manager and mutating the temporary objects directly. The bus chunk passed
 * along decides whether the stub's bus-side point lies on connected bus lines.
 */
using Renrano.Command.Schematic;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility.Calc;
using Renrano.Utility.Dialog;
using System.Collections.Generic;
using System.Linq;
using static System.LM;
using System.Windows;

internal sealed class WireBusAligner
{
	private static WireBusAligner _Instance;

	private WireBusAligner()
	{
	}

	public static WireBusAligner Instance()
	{
		if (_Instance == null)
		{
			_Instance = new WireBusAligner();
		}
		return _Instance;
	}

	/// <summary>
	/// Despite its name it matches a temporary signal wire with length whose end point equals the
	/// given point; List.Find yields 0 when nothing matches, so callers check the ID before use.
	/// </summary>
	private int OnStartPointSignalWire(IDataCore sheet, PointL point)
	{
		return sheet.TempDataManager.Objects.SignalWireIDs.ToList().Find(delegate (int id)
		{
			AbstractData abstractData = sheet.TempDataManager.Objects[id];
			if (abstractData.IsHaveLengthLine())
			{
				return point.Equals(abstractData.SharedEndPointX, abstractData.SharedEndPointY);
			}
			return false;
		});
	}

	public bool TryExtendWireAtPoint(IDataCore sheet, PointL point)
	{
		int num = OnStartPointSignalWire(sheet, point);
		if (!sheet.TempDataManager.Objects.ContainsKey(num))
		{
			return false;
		}
		AbstractData data = sheet.TempDataManager.Objects[num];
		bool result = TryJoinWireToBus(sheet, data as SignalWire, isDelete: false);
		return result;
	}

	public bool TryJoinWireToBus(IDataCore sheet, SignalWire wire, bool isDelete)
	{
		SignalWire signalWire = null;
		// The end point is tried first; the start point only when the end is not on a bus.
		if (sheet.DataManager.CheckOnBus(wire.SharedEndPointX, wire.SharedEndPointY, out var bus))
		{
			signalWire = CreateBusConnectionWire(sheet, wire.GetEndPoint(), wire, bus, new Renrano.Data.Bus.BusChunk(sheet.DataManager.Objects.GetObjects<Renrano.Data.Bus>()), isDelete);
		}
		else
		{
			if (!sheet.DataManager.CheckOnBus(wire.SharedStartPointX, wire.SharedStartPointY, out bus))
			{
				return false;
			}
			signalWire = CreateBusConnectionWire(sheet, wire.GetStartPoint(), wire, bus, new Renrano.Data.Bus.BusChunk(sheet.DataManager.Objects.GetObjects<Renrano.Data.Bus>()), isDelete);
		}
		if (signalWire != null)
		{
			// With isDelete the stub has already been committed through the command manager;
			// otherwise it stays in the temporary data as a preview.
			if (!isDelete)
			{
				sheet.TempDataManager.Objects.Add(signalWire);
			}
			return true;
		}
		return false;
	}

	public HashSet<string> CollectBusNetNames(IDataCore sheet, Bus bus, IEnumerable<Bus> aroundObjects)
	{
		HashSet<string> hashSet = new HashSet<string>();
		// Only an axis-aligned bus is processed; a slanted one returns an empty set.
		if (bus.StartX == bus.EndX || bus.StartY == bus.EndY)
		{
			List<int> list = new List<int>();
			// IDs are copied first and rechecked, because creating a stub can delete a committed
			// wire that a later ID refers to.
			int[] array = sheet.DataManager.Objects.SignalWireIDs.ToArray();
			foreach (int num in array)
			{
				if (!sheet.DataManager.Objects.ContainsKey(num))
				{
					continue;
				}
				AbstractData abstractData = sheet.DataManager.Objects[num];
				PointL point;
				if (CrossTest.Instance.CheckOnLine(bus.StartX, bus.StartY, bus.EndX, bus.EndY, abstractData.SharedStartPointX, abstractData.SharedStartPointY))
				{
					point = abstractData.GetStartPoint();
				}
				else
				{
					if (!CrossTest.Instance.CheckOnLine(bus.StartX, bus.StartY, bus.EndX, bus.EndY, abstractData.SharedEndPointX, abstractData.SharedEndPointY))
					{
						continue;
					}
					point = abstractData.GetEndPoint();
				}
				SignalWire signalWire = CreateBusConnectionWire(sheet, point, abstractData, bus, new Renrano.Data.Bus.BusChunk(aroundObjects), isDelete: true);
				if (signalWire != null)
				{
					hashSet.Add(signalWire.NetName);
				}
				list.Add(num);
			}
		}
		return hashSet;
	}

	public SignalWire CreateBusConnectionWire(IDataCore sheet, PointL pl, AbstractData wire, Bus bus, Renrano.Data.Bus.BusChunk aroundObjects, bool isDelete)
	{
		// The wire is reversed when its start sits on the bus, so that from here on its end point
		// is the bus side.
		bool flag = pl == wire.GetStartPoint();
		PointL pointL = wire.GetStartPoint();
		if (flag)
		{
			if (isDelete)
			{
				sheet.CommandManager.Commands.SetStartPoint.Exucecute(wire.ID, wire.SharedEndPointX, wire.SharedEndPointY);
				sheet.CommandManager.Commands.SetEndPoint.Exucecute(wire.ID, pointL.X, pointL.Y);
			}
			else
			{
				wire.SharedStartPointX = wire.SharedEndPointX;
				wire.SharedStartPointY = wire.SharedEndPointY;
				wire.SharedEndPointX = pl.X;
				wire.SharedEndPointY = pl.Y;
			}
		}
		SchematicEnvironmentModeSignalWireMode signalWireMode = sheet.SchematicEnvironment.Mode.SignalWireMode;
		AbstractData abstractData = wire;
		VectorHelper.LineVector lineVector = VectorHelper.Instance.CheckLineVector(bus.SharedStartPointX, bus.SharedStartPointY, bus.SharedEndPointX, bus.SharedEndPointY);
		VectorHelper.LineVector lineVector2 = VectorHelper.Instance.CheckLineVector(wire.SharedStartPointX, wire.SharedStartPointY, wire.SharedEndPointX, wire.SharedEndPointY);
		if (!VectorHelper.Instance.IsVerticalOrHorizontal(lineVector2) || !VectorHelper.Instance.IsVerticalOrHorizontal(lineVector))
		{
			return null;
		}
		// The stub direction starts from the mode's setting and is overridden only in the parallel
		// case below.
		bool flag2 = signalWireMode.SharedBusLipperIsLow;
		// A wire running along the bus cannot meet it at an angle, so the wire connected at its
		// far end takes its place, with the direction set from the parallel wire's orientation; if
		// that connected wire is also parallel, or none touches the far end, no stub is made.
		if (lineVector2 == lineVector)
		{
			PointL pointL2 = ((wire.GetStartPoint() != pl) ? wire.GetStartPoint() : wire.GetEndPoint());
			List<AbstractData> list = NetLogic.Instance.GetConnectSignalWire(isDelete ? sheet.DataManager.Objects : sheet.TempDataManager.Objects, wire).ToList();
			list.Remove(wire);
			bool flag3 = false;
			foreach (AbstractData item in list)
			{
				if (item.GetStartPoint() == pointL2 || item.GetEndPoint() == pointL2)
				{
					flag3 = true;
				}
				if (flag3)
				{
					if (lineVector2 == VectorHelper.LineVector.Horizontal)
					{
						flag2 = wire.SharedStartPointX < wire.SharedEndPointX;
					}
					else if (lineVector2 == VectorHelper.LineVector.Vertical)
					{
						flag2 = wire.SharedEndPointY < wire.SharedStartPointY;
					}
					wire = item;
					lineVector2 = VectorHelper.Instance.CheckLineVector(wire.SharedStartPointX, wire.SharedStartPointY, wire.SharedEndPointX, wire.SharedEndPointY);
					if (lineVector2 != lineVector)
					{
						break;
					}
					return null;
				}
			}
			if (!flag3)
			{
				return null;
			}
		}
		// Example with a vertical bus at X 100, a wire from (0,50) to (100,50), a step of 10 and
		// the low flag set: the bus point becomes (100,40), the wire end is pulled back to
		// (90,50), and the stub runs from (90,50) to (100,40).
		long num = (flag2 ? signalWireMode.SharedBusLipperStep : (-signalWireMode.SharedBusLipperStep));
		PointL point;
		if (lineVector == VectorHelper.LineVector.Vertical)
		{
			// A wire shorter than one step across the bus axis leaves nothing to pull back, so no
			// stub is made.
			if (System.Math.Abs(wire.SharedEndPointX - wire.SharedStartPointX) < signalWireMode.SharedBusLipperStep)
			{
				return null;
			}
			// The bus-side point is computed before the wire is shortened, so it uses the original
			// end.
			point = new PointL(wire.SharedEndPointX, wire.SharedEndPointY - num);
			if (!aroundObjects.OnConnectedLines(bus, point.X, point.Y))
			{
				return null;
			}
			if (wire.SharedStartPointX < wire.SharedEndPointX)
			{
				if (isDelete)
				{
					sheet.CommandManager.Commands.SetEndPoint.Exucecute(wire.ID, wire.SharedEndPointX - signalWireMode.SharedBusLipperStep, wire.SharedEndPointY);
				}
				else
				{
					wire.SharedEndPointX -= signalWireMode.SharedBusLipperStep;
				}
			}
			else if (isDelete)
			{
				sheet.CommandManager.Commands.SetEndPoint.Exucecute(wire.ID, wire.SharedEndPointX + signalWireMode.SharedBusLipperStep, wire.SharedEndPointY);
			}
			else
			{
				wire.SharedEndPointX += signalWireMode.SharedBusLipperStep;
			}
		}
		else
		{
			if (System.Math.Abs(wire.SharedEndPointY - wire.SharedStartPointY) < signalWireMode.SharedBusLipperStep)
			{
				return null;
			}
			point = new PointL(wire.SharedEndPointX + num, wire.SharedEndPointY);
			if (!aroundObjects.OnConnectedLines(bus, point.X, point.Y))
			{
				return null;
			}
			if (wire.SharedStartPointY < wire.SharedEndPointY)
			{
				if (isDelete)
				{
					sheet.CommandManager.Commands.SetEndPoint.Exucecute(wire.ID, wire.SharedEndPointX, wire.SharedEndPointY - signalWireMode.SharedBusLipperStep);
				}
				else
				{
					wire.SharedEndPointY -= signalWireMode.SharedBusLipperStep;
				}
			}
			else if (isDelete)
			{
				sheet.CommandManager.Commands.SetEndPoint.Exucecute(wire.ID, wire.SharedEndPointX, wire.SharedEndPointY + signalWireMode.SharedBusLipperStep);
			}
			else
			{
				wire.SharedEndPointY += signalWireMode.SharedBusLipperStep;
			}
		}
		// When a connected wire took over, the original parallel wire is removed.
		if (abstractData != wire)
		{
			if (isDelete)
			{
				sheet.CommandManager.Commands.DeleteObject.Exucecute(abstractData.ID);
			}
			else
			{
				sheet.TempDataManager.Objects.Remove(abstractData);
			}
		}
		// The stub takes the mode's line type but the wire's color, thickness and net name, and
		// joins the shortened end to the bus point.
		SignalWire signalWire = new SignalWire(signalWireMode.SharedLineType, wire.SharedLineColor, wire.SharedThickness, wire.SharedEndPointX, wire.SharedEndPointY, point.X, point.Y, wire.SharedNetName);
		if (isDelete)
		{
			TempObjectFixCommand.Instance().FixSignalWire(sheet, signalWire);
		}
		return signalWire;
	}
}
