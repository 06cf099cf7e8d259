/*
 * Renames the net of one item and of the objects tied to it, for a detail command with an ID, a
 * net name and an optional record flag. ChangeNetName first collects each affected object with its
 * current net name. It then renames them through SharedNetName and passes the collected old names
 * to the object store's ChangeNet. All of this runs inside one multi-entry section. With the
 * record flag set, clearance or teardrops are recalculated for the changed area, and the view is
 * refreshed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Core;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.NetMap;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SetNetNameCommand2 : OperationCommand
{
	/// <summary>
	/// Rejects a missing item and thermal lines; any other item type may take a net name.
	/// </summary>
	private bool IsCanSharedNetName(IPCBDataCore data, AbstractData target)
	{
		if (target == null)
		{
			return false;
		}
		return !target.ItemType.Equals(PCBItemType.ThermalLine);
	}

	private void SharedNetName(IPCBDataCore data, AbstractData target, string new_net)
	{
		// The item leaves RecalcNetName before its name changes and is added back afterwards, so
		// it is re-inserted carrying the new name.
		target.BeginMemorizing(data, data.History, false);
		data.NetMap.RecalcNetName.Remove(target);
		target.SharedNetName = new_net;
		data.NetMap.RecalcNetName.Add(target);
		// Copper items pass the new name to every inner object, each memorized first; those inner
		// objects are not moved in RecalcNetName.
		if (target is AbstractCopper && target.SharedInnerObjects != null)
		{
			foreach (AbstractData abstractData2 in target.SharedInnerObjects.AllObjects)
			{
				abstractData2.BeginMemorizing(data, data.History, false);
				abstractData2.SharedNetName = new_net;
			}
		}
	}

	public override ApplicationRole.LimitStateType LimitLevel
	{
		get
		{
			return ApplicationRole.LimitStateType.ViewerLimit;
		}
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int id;
			string netName;
			if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out id, out netName))
			{
				return OperationResult.End;
			}
			return this.ChangeNetName(window, id, netName, mgr);
		}
		case 3:
		{
			int id2;
			string netName2;
			bool is_record;
			if (!ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out id2, out netName2, out is_record))
			{
				return OperationResult.End;
			}
			return this.ChangeNetName(window, id2, netName2, is_record, mgr);
		}
		}
		return OperationResult.End;
	}

	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 2:
		{
			int id;
			string text;
			if (!ParameterConverter.Instance.ConvertArgs<int, string>(anal.Parameters, out id, out text))
			{
				return false;
			}
			window.CommandManager.Commands.SetNetName.Exucecute(id, text);
			return true;
		}
		case 3:
		{
			int id2;
			string text2;
			bool flag;
			if (!ParameterConverter.Instance.ConvertArgs<int, string, bool>(anal.Parameters, out id2, out text2, out flag))
			{
				return false;
			}
			window.CommandManager.Commands.SetNetName.Exucecute(id2, text2, flag);
			return true;
		}
		}
		return false;
	}

	/// <summary>
	/// The short form always records, which turns on the clearance or teardrop recalculation.
	/// </summary>
	public OperationResult ChangeNetName(IPCBDataCore data, int id, string net_name, DetailCommandModeManager detailCommandModeManager)
	{
		return this.ChangeNetName(data, id, net_name, true, detailCommandModeManager);
	}

	public OperationResult ChangeNetName(IPCBDataCore data, int id, string net_name, bool is_record, DetailCommandModeManager detailCommandModeManager)
	{
		// The item is fetched straight from the dictionary indexer with no containment check
		// first; a null result is caught by the check below.
		AbstractData abstractData = data.DataManager.DataDictionary[id];
		if (!this.IsCanSharedNetName(data, abstractData))
		{
			return OperationResult.End;
		}
		// An empty name is replaced by a freshly generated dummy net, so the item never ends up
		// with an empty net name.
		if (Renrano.Utility.Extension.String_.IsEmpty(net_name))
		{
			net_name = OptimizeDummyNetCommand.GetNewDummyNet(data, false, null);
		}
		string old_net = abstractData.SharedNetName;
		// Setting the same name again returns at once, with no history, recalculation or refresh.
		if (net_name == old_net)
		{
			return OperationResult.End;
		}
		using (data.CreateSection_SheetMultiEntryCommand())
		{
			// Pairs hold each object's net name from before the rename, since they are built
			// before any SharedNetName call; ChangeNet needs those old names to move objects
			// between nets.
			List<KeyValuePair<string, AbstractData>> list = new List<KeyValuePair<string, AbstractData>>
			{
				new KeyValuePair<string, AbstractData>(abstractData.SharedNetName, abstractData)
			};
			if (abstractData is AbstractCopper && abstractData.SharedInnerObjects != null)
			{
				foreach (AbstractData abstractData2 in abstractData.SharedInnerObjects.AllObjects)
				{
					list.Add(new KeyValuePair<string, AbstractData>(abstractData2.SharedNetName, abstractData2));
				}
			}
			PadStack padStack = abstractData as PadStack;
			if (padStack != null)
			{
				// Each assigned pad copper gets its old name captured in the list just before it
				// is renamed, so the pair keeps the prior net.
				foreach (DynamicCopper dynamicCopper in padStack.GetAssingPadCopper())
				{
					list.Add(new KeyValuePair<string, AbstractData>(dynamicCopper.SharedNetName, dynamicCopper));
					this.SharedNetName(data, dynamicCopper, net_name);
				}
			}
			this.SharedNetName(data, abstractData, net_name);
			// Runs only after every rename, so the store sees the final names and the list's old
			// names together, logged to history.
			data.DataManager.Objects.ChangeNet(list, data.History);
			if (is_record)
			{
				// Voids get a clearance recalculation by ID; other items have teardrops
				// recalculated over their area for both the old and the new net, because both nets
				// change there.
				if (abstractData is AbstractVoid)
				{
					data.CommandManager.Commands.CalcClearance.Exucecute(abstractData.ID);
				}
				else
				{
					HashSet<RectangleLClass> hashSet = new HashSet<RectangleLClass>
					{
						abstractData.GetArea()
					};
					TearDropCommand.RecalcNetAreaTearDrop(data, old_net, hashSet);
					TearDropCommand.RecalcNetAreaTearDrop(data, net_name, hashSet);
				}
			}
		}
		// Runs after the section is disposed, so the refresh sees the whole rename.
		data.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.End;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		int count = anal.Parameters.Count;
		// Two or three parameters are an entry, matching the two shapes Execute accepts.
		if (count != 2 && count != 3)
		{
			return CommandEntryType.None;
		}
		return CommandEntryType.Entry;
	}

	public override string ToString()
	{
		return StringTable.GetString(53074);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !Object_.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType);
	}
}
