/*
 * Starts differential pair routing. With no parameters, the command switches the detail command
 * mode, dims the objects of both nets of every defined pair, posts a status message and redraws
 * the view. The dimming builds a fresh MultiColorFilter whose ObjectLowLightFilter collects each
 * net's routes, non-pad objects, pad stacks and taper objects. The mode change runs before the
 * highlight reset, and both run before the refresh.
 */
using System;
using System.Collections.Generic;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Utility.Wpf;
using LimitStateType = Renrano.Utility.Const.ApplicationRole.LimitStateType;

internal sealed class DifferentialPairRouteCommand2 : OperationCommand
{
	/// <summary>
	/// Rebuilds the low-light filter from the design rule's differential pairs. With no pair rule
	/// it returns at once, so the selection, filter and marks stay as they were and no refresh
	/// happens.
	/// </summary>
	private void CancelHighlight(IPCBDataCore iWindow)
	{
		DifferentialPairRule differentialPair = iWindow.Environment.DesignRule.DifferentialPair;
		if (differentialPair == null)
		{
			return;
		}
		iWindow.TempDataManager.SelectedObjects.Clear();
		iWindow.Environment.PreviousObjectDraw = -1;
		// The filter is created anew here, so the loops below fill it from the current pairs
		// rather than adding to an earlier filter.
		iWindow.Environment.ColorFilter = new MultiColorFilter(new ObjectLowLightFilter(iWindow));
		foreach (NetPair item in differentialPair.Pair)
		{
			string str = item.NetName1.ToStringOrEmpty();
			// When At yields null, the empty list makes this loop run zero times.
			foreach (AbstractData item2 in iWindow.DataManager.Objects.NetObjects.At(str) ?? new List<AbstractData>())
			{
				if (item2 is ArcRoute || item2 is Route)
				{
					((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item2);
				}
				// Every non-pad object is added, and among pads only those whose ItemType is
				// PadStack.
				if (!(item2 is AbstractPad) || item2.ItemType.Equals(PCBItemType.PadStack))
				{
					((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item2);
				}
			}
			// TaperObjects holds one dictionary per integer key, each mapping net names to
			// objects. Every key is checked for this net name, and all matches are added.
			foreach (int key in iWindow.DataManager.TaperObjects.Objects.Keys)
			{
				if (iWindow.DataManager.TaperObjects.Objects[key].ContainsKey(str))
				{
					foreach (AbstractData item3 in iWindow.DataManager.TaperObjects.Objects[key][str])
					{
						((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item3);
						// The inner objects of a teardrop are added as well, so they are filtered
						// along with it.
						if (item3 is TearDrop)
						{
							foreach (AbstractData allInnerObject in (item3 as TearDrop).AllInnerObjects)
							{
								((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(allInnerObject);
							}
						}
					}
				}
			}
			// The second net of the pair gets the same treatment as the first.
			string str2 = item.NetName2.ToStringOrEmpty();
			foreach (AbstractData item4 in iWindow.DataManager.Objects.NetObjects.At(str2) ?? new List<AbstractData>())
			{
				if (item4 is ArcRoute || item4 is Route)
				{
					((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item4);
				}
				if (!(item4 is AbstractPad) || item4.ItemType.Equals(PCBItemType.PadStack))
				{
					((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item4);
				}
			}
			foreach (int key2 in iWindow.DataManager.TaperObjects.Objects.Keys)
			{
				if (iWindow.DataManager.TaperObjects.Objects[key2].ContainsKey(str2))
				{
					foreach (AbstractData item5 in iWindow.DataManager.TaperObjects.Objects[key2][str2])
					{
						((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(item5);
						if (item5 is TearDrop)
						{
							foreach (AbstractData allInnerObject2 in (item5 as TearDrop).AllInnerObjects)
							{
								((ObjectFilter)iWindow.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>()).AddFilter(allInnerObject2);
							}
						}
					}
				}
			}
		}
		// Marks are cleared once the filter is built, and then the view is refreshed.
		iWindow.TempDataManager.Marks.Clear();
		iWindow.CommandManager.Commands.Refresh.Exucecute();
	}

	public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		if (anal.Parameters.Count == 0)
		{
			return StartDifferentialPairRoute(window, mgr);
		}
		return OperationResult.INVALID;
	}

	/// <summary>
	/// Zero parameters are handed to the window's DifferentialPairRoute command object and reported
	/// as handled with true. Any other count is declined with false.
	/// </summary>
	public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			window.CommandManager.Commands.DifferentialPairRoute.Exucecute();
			return true;
		default:
			return false;
		}
	}

	/// <summary>
	/// Always returns INVALID. A null command-mode manager only skips the mode change; the
	/// highlight reset, message and refresh still run.
	/// </summary>
	public OperationResult StartDifferentialPairRoute(IPCBDataCore iWindow, DetailCommandModeManager iCommandMode)
	{
		DetailCommandModeManager detailCommandModeManager = iCommandMode;
		PCBDetailCmdExecuteType pCBDetailCmdExecuteType = PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE;
		if (detailCommandModeManager != null)
		{
			detailCommandModeManager.SetCommandMode(pCBDetailCmdExecuteType);
		}
		CancelHighlight(iWindow);
		// Posts a message on the default messenger with this command as sender and a table string
		// as content.
		Messenger.Default.Send(new GenericMessage<ICollection<string>>(this, StringTable.GetString(62870), null));
		iWindow.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.INVALID;
	}

	public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		switch (anal.Parameters.Count)
		{
		case 0:
			return CommandEntryType.NOT_INPUT;
		default:
			return CommandEntryType.NOT_INPUT;
		}
	}

	public override string ToString()
	{
		return StringTable.GetString(62851);
	}

	public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
	{
		return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
	}

	public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
