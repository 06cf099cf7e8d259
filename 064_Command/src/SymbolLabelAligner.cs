/*
 * Builds an action that, after a symbol has been moved, moves labels off wires that now run across
 * the symbol between two of its own pins. The bookkeeping happens when the action is created, and
 * only while Ctrl is held: every wire touching one of the symbol's pin net points is recorded with
 * the points it touches, and all labels are snapshotted. Without Ctrl both collections stay empty
 * and the action changes nothing. When run, the action relocates matching labels onto a
 * neighbouring signal wire and deletes each crossing wire.
 */
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Type.DetailCmdExecuteType;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Dialog;
using System.Collections.Generic;
using System.Linq;
using static System.LM;
using System.Windows;
using Math = Renrano.Utility.Math;

internal sealed class SymbolLabelAligner
{
	/// インスタンス
	private static SymbolLabelAligner _Instance;

	/// コンストラクタ
	private SymbolLabelAligner()
	{
	}

	/// インスタンスの作成
	public static SymbolLabelAligner Instance()
	{
		if (_Instance == null)
		{
			_Instance = new SymbolLabelAligner();
		}
		return _Instance;
	}

	/// 描画したwindow.
	/// 移動したシンボル
	public System.Action CreateLabelAlignAction(IDataCore window, Symbol symbolData)
	{
		Dictionary<int, List<PointL>> dictionary = new Dictionary<int, List<PointL>>();
		IDataCore sheet = window;
		List<Label> list = new List<Label>();
		// The center is taken now, before the returned delegate runs; the delegate measures
		// distances from this old center, while the symbol's area is read at run time.
		PointL old = symbolData.CenterPoint();
		if (KeyState.Instance.IsControlKeyDown)
		{
			foreach (int allPinPointID in symbolData.InnerObjects.AllPinPointIDs)
			{
				foreach (PointL netPoint in (symbolData.InnerObjects[allPinPointID].GetParentObject() as AbstractPin).NetPoints)
				{
					foreach (AbstractData pointWire in sheet.DataManager.Objects.GetPointWires(netPoint, false))
					{
						if (!dictionary.ContainsKey(pointWire.ID))
						{
							dictionary.Add(pointWire.ID, new List<PointL>());
						}
						dictionary[pointWire.ID].Add(netPoint);
					}
				}
			}
			foreach (int labelID in sheet.DataManager.Objects.LabelIDs)
			{
				list.Add(sheet.DataManager.Objects[labelID] as Label);
			}
		}
		return delegate
		{
			RectangleLClass area = symbolData.GetArea(AbstractData.AreaStates.ExcludeLines);
			foreach (int key in dictionary.Keys)
			{
				// Only a wire recorded at exactly two pin net points can join two pins of this
				// symbol.
				if (dictionary[key].Count != 2)
				{
					continue;
				}
				PointL pointL = dictionary[key][0];
				PointL pointL2 = dictionary[key][1];
				List<AbstractData> pointWires = sheet.DataManager.Objects.GetPointWires(pointL, false);
				List<AbstractData> pointWires2 = sheet.DataManager.Objects.GetPointWires(pointL2, false);
				// A wire counts as crossing when it touches both points and its center lies inside
				// the symbol's area without lines.
				List<AbstractData> source = pointWires2.Where((AbstractData wire) => pointWires.Contains(wire) && area.Contains(wire.CenterPoint())).ToList();
				foreach (AbstractData item in source)
				{
					foreach (Label item2 in list.ToArray())
					{
						// A label qualifies when it shares the wire's net and sits on the wire but
						// not at either of its ends.
						if (!(item.SharedNetName == item2.SharedNetName) || !(item.GetStartPoint() != item2.CenterPoint()) || !(item.GetEndPoint() != item2.CenterPoint()) || !CrossTest.Instance.CheckOnLine(item.GetStartPoint(), item.GetEndPoint(), item2.CenterPoint()))
						{
							continue;
						}
						bool flag = item.SharedStartPointY == item.SharedEndPointY;
						SignalWire signalWire = null;
						foreach (AbstractData allObject in pointWires.Concat<AbstractData>(pointWires2))
						{
							if (!source.Contains(allObject) && allObject.GetStartPoint() != old && allObject.GetEndPoint() != old)
							{
								signalWire = allObject as SignalWire;
								break;
							}
						}
						if (signalWire == null)
						{
							continue;
						}
						AbstractData item3 = item2.Clone(false);
						// The label goes to the neighbouring wire's end nearer the old center,
						// then one snap step further from it along the crossing wire's axis: with
						// end (400,100), old center (300,100), a horizontal wire and a step of 10
						// it lands at X 410, and goes back to 400 if that point is off the
						// neighbouring wire.
						PointL pointL3 = ((!(Math.Instance.Diagonal(signalWire.GetStartPoint(), old) < Math.Instance.Diagonal(signalWire.GetEndPoint(), old))) ? signalWire.GetEndPoint() : signalWire.GetStartPoint());
						item3.SharedPointX = pointL3.X;
						item3.SharedPointY = pointL3.Y;
						long snapStep = sheet.SchematicEnvironment.SnapStep;
						if (flag)
						{
							if (pointL3.X < old.X)
							{
								item3.SharedPointX -= snapStep;
							}
							else
							{
								item3.SharedPointX += snapStep;
							}
						}
						else if (pointL3.Y < old.Y)
						{
							item3.SharedPointY -= snapStep;
						}
						else
						{
							item3.SharedPointY += snapStep;
						}
						if (!CrossTest.Instance.CheckOnLine(signalWire.GetStartPoint(), signalWire.GetEndPoint(), item3.CenterPoint()))
						{
							item3.SharedPointX = pointL3.X;
							item3.SharedPointY = pointL3.Y;
						}
						TempObjectFixCommand.Instance().FixLabel(sheet, item3, false);
					}
					// The crossing wire is deleted whether or not any label was moved from it.
					sheet.CommandManager.Commands.DeleteObject.Exucecute(item.ID);
				}
			}
		};
	}
}
