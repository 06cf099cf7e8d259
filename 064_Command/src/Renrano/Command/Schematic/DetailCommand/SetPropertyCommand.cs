/*
 * Sets one named property by reflection on each selected object of type T1, recording each object
 * in the history before the change. Selected IDs found in CreateIdsetInFrameObject's set are held
 * back. Once the window is marked dirty, they are updated inside a NoneEntryCommand section, while
 * the rest are updated within the SheetMultiEntryCommand section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Command.Schematic.DetailCommand;

public class SetPropertyCommand<T1, T2> where T1 : AbstractData
{
	public Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.IDataCore window, string property_name, T2 value)
	{
		using (System.IDisposable disposable = window.CreateSection_SheetMultiEntryCommand())
		{
			HashSet<int> hashSet = window.CreateIdsetInFrameObject();
			List<int> list = new List<int>();
			IEnumerable<int> enumerable = from a in window.TempDataManager.SelectedObjects.Objects.Where((AbstractData a) => a is T1)
				select a.ID;
			// Example: selected IDs 3, 7 and 9, with 7 in the frame set, update 3 and 9 here and 7
			// in the second pass.
			foreach (int item in enumerable)
			{
				if (hashSet.Contains(item))
				{
					list.Add(item);
				}
				else
				{
					Execute(window, item, property_name, value);
				}
			}
			if (0 < list.Count)
			{
				((Renrano.Data.Interface.IDataCoreInfo)window).IsDirty = true;
				using (window.CreateSection_NoneEntryCommand())
				{
					foreach (int item2 in list)
					{
						Execute(window, item2, property_name, value);
					}
				}
			}
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return Renrano.Utility.Type.OperationResult.Done;
	}

	public Renrano.Utility.Type.OperationResult Execute(Renrano.Interface.Manager.IDataCore window, int id, string property_name, T2 value)
	{
		if (!window.DataManager.AllObjectsContainsKey(id))
		{
			return Renrano.Utility.Type.OperationResult.Error;
		}
		AbstractData abstractData = window.DataManager.AllObjectsGetObject(id);
		if (!(abstractData is T1 val))
		{
			return Renrano.Utility.Type.OperationResult.Error;
		}
		((AbstractData)val).BeginMemorizing((Renrano.Data.Interface.IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
		((object)val).GetType().GetProperty(property_name).SetValue(val, value);
		ViewRefreshCommand.GetInstance().Execute(window);
		return Renrano.Utility.Type.OperationResult.Done;
	}
}
