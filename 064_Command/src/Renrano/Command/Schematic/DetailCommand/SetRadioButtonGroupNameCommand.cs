/*
 * Changes the group name of each selected radio button. IDs from CreateIdsetInFrameObject's set
 * are deferred to a NoneEntryCommand section after the window is marked dirty. The per-ID Execute
 * skips unchanged names and records history before changing anything. When
 * ShouldUncheckBeforeChangingGroup says so, the button is unchecked and then moved. Otherwise the
 * other checked buttons of the target group and the button itself are recorded before the move and
 * SetCheckState.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Schematic.DetailCommand;

public class SetRadioButtonGroupNameCommand
{
	public OperationResult Execute(Renrano.Interface.Manager.IDataCore window, string value)
	{
		using (IDisposable disposable = window.CreateSection_SheetMultiEntryCommand())
		{
			HashSet<int> hashSet = window.CreateIdsetInFrameObject();
			List<int> list = new List<int>();
			IEnumerable<int> enumerable = from a in window.TempDataManager.SelectedObjects.Objects.Where((AbstractData a) => a is RadioButton)
				select a.ID;
			foreach (int item in enumerable)
			{
				if (hashSet.Contains(item))
				{
					list.Add(item);
				}
				else
				{
					Execute(window, item, value);
				}
			}
			if (0 < list.Count)
			{
				((Renrano.Data.Interface.IDataCoreInfo)window).IsDirty = true;
				using (window.CreateSection_NoneEntryCommand())
				{
					foreach (int item2 in list)
					{
						Execute(window, item2, value);
					}
				}
			}
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Done;
	}

	public OperationResult Execute(Renrano.Interface.Manager.IDataCore window, int id, string value)
	{
		string groupName = value;
		if (!window.DataManager.AllObjectsContainsKey(id))
		{
			return OperationResult.Error;
		}
		AbstractData abstractData = window.DataManager.AllObjectsGetObject(id);
		if (!(abstractData is RadioButton radioButton))
		{
			return OperationResult.Error;
		}
		// An unchanged name returns Done without recording history or refreshing the view.
		if (groupName == radioButton.GroupName)
		{
			return OperationResult.Done;
		}
		if (radioButton.ShouldUncheckBeforeChangingGroup(groupName))
		{
			abstractData.BeginMemorizing((Renrano.Data.Interface.IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
			((CheckableObject)radioButton).IsChecked = false;
			radioButton.SetGroupName(groupName);
		}
		else
		{
			// Records each other checked button already in the target group, so their state is in
			// history before this button's check state is reapplied under the new name.
			foreach (RadioButton item in RadioButton.AllRadioButtons((Renrano.Data.Interface.IDataCoreInfo)window).Where((RadioButton a) => a != radioButton && a.GroupName == groupName && ((CheckableObject)a).IsChecked))
			{
				((AbstractData)item).BeginMemorizing((Renrano.Data.Interface.IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
			}
			abstractData.BeginMemorizing((Renrano.Data.Interface.IDataCoreInfo)window, (Renrano.Core.IMemory)window.History);
			// The group name is set before SetCheckState, so the current check state is reapplied
			// within the new group.
			radioButton.SetGroupName(groupName);
			((CheckableObject)radioButton).SetCheckState(((CheckableObject)radioButton).IsChecked);
		}
		ViewRefreshCommand.GetInstance().Execute(window);
		return OperationResult.Done;
	}
}
