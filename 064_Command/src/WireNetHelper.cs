/*
 * Deletes labels that would be left dangling once given signal wires are removed. It gathers the
 * nets of those wires, then for each label on those nets counts the net's signal wires the label
 * lies on. A label is removed when it lies on one of the given IDs and on no other wire of that
 * net, and all such labels go in a single DeleteObjects call.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Type;

internal sealed class WireNetHelper
{
	private WireNetHelper()
	{
	}

	public static WireNetHelper GetInstance()
	{
		if (WireNetHelper.instance == null)
		{
			WireNetHelper.instance = new WireNetHelper();
		}
		return WireNetHelper.instance;
	}

	public void DeleteConnectedWires(IDataCore dataCore, params int[] array)
	{
		List<int> list = new List<int>();
		// Collecting net names in a set means a net shared by several given wires is scanned only
		// once, and IDs that are not signal wires add nothing.
		HashSet<string> hashSet = new HashSet<string>();
		int[] array2 = array;
		int i = 0;
		while (i < array2.Length)
		{
			int num = array2[i];
			bool flag = dataCore.DataManager.Objects[num].ObjectType.Equals(ItemType.SignalWireItem);
			if (flag)
			{
				hashSet.Add(dataCore.DataManager.Objects[num].SharedNetName);
			}
			i++;
		}
		using (HashSet<string>.Enumerator enumerator = hashSet.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				string netName = enumerator.Current;
				foreach (AbstractData item in from a in dataCore.DataManager.Objects.GetObjectsFromNetName(netName)
				where a.ObjectType.Equals(ItemType.LabelItem)
				select a)
				{
					// For example, a label at the end of one deleted wire gives a count of 1 and
					// is removed, while a label at a junction where a deleted wire meets a kept
					// wire gives 2 and stays.
					int num2 = 0;
					bool flag2 = false;
					foreach (SignalWire item2 in (from a in dataCore.DataManager.Objects.GetObjectsFromNetName(netName)
					where a.ObjectType.Equals(ItemType.SignalWireItem)
					select a).Select((AbstractData a) => a as SignalWire))
					{
						bool flag3 = Line_.CheckOnLine(item2, item);
						if (flag3)
						{
							num2++;
							bool flag4 = array.Contains(item2.ID);
							if (flag4)
							{
								flag2 = true;
							}
						}
					}
					bool flag5 = flag2 && num2 <= 1;
					if (flag5)
					{
						list.Add(item.ID);
					}
				}
			}
		}
		bool flag6 = list.Count > 0;
		if (flag6)
		{
			((ISchematicCommandsExpansion)dataCore.CommandManager.Commands).DeleteObjects.Exucecute(false, list.ToArray<int>());
		}
	}

	public void RemoveTempPointWires(IDataCore dataCore, int id, PointL point)
	{
		List<int> list = new List<int>();
		foreach (int num in dataCore.DataManager.Objects.LabelIDs)
		{
			AbstractData abstractData = dataCore.DataManager.Objects[num];
			PointL point2 = new PointL(abstractData.SharedPointX, abstractData.SharedPointY);
			AbstractData pointWire = dataCore.DataManager.GetPointWire(point2, false);
			bool flag = pointWire == null;
			if (!flag)
			{
				bool flag2 = pointWire.ID == id;
				if (flag2)
				{
					bool flag3 = dataCore.TempDataManager.Objects.Keys.Contains(pointWire.ID);
					if (flag3)
					{
						AbstractData abstractData2 = dataCore.TempDataManager.Objects[pointWire.ID];
					}
				}
			}
		}
	}

	private static WireNetHelper instance;
}
