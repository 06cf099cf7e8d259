/*
 * Swaps net names between matching pad groups of two footprints that share one library path, using
 * two presses. The first press stores the picked pad and its footprint in the environment. If that
 * pad has a footprint parent, it also switches CreatingMode to GroupSwap, and in either case it
 * highlights the pad groups it could be swapped with. The second press picks the target pad.
 * DoGroupSwap checks that both footprints and their pad groupings match, then
 * BackgroundSwapExecuteCommand queues paired net-name changes and runs them as one command stack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
#nullable enable
#pragma warning restore CS8632
namespace Renrano.Command.PCB.DetailCommand;

/// <summary>
/// グループスワップモードクラス
/// </summary>
internal sealed class GroupSwapMode : PressModeBase
{
	/// <summary>
	/// One shared instance, created on the first GetInstance call and returned on every later call.
	/// </summary>
	private static GroupSwapMode? _instance;

	private GroupSwapMode()
	{
	}

	public static GroupSwapMode GetInstance()
	{
		if (_instance == null)
		{
			_instance = new GroupSwapMode();
		}
		return _instance;
	}

	/// <summary>
	/// Returns OperationResult.FAILED on every path, including a completed swap; the view is
	/// refreshed unless no pad stack was under the cursor.
	/// </summary>
	public override OperationResult HandleMouseDown(IPCBDataCore view_, int intX_, int intY_, DetailCommandModeManager mode_)
	{
		List<AbstractData> sortedPicObjects = view_.ActiveDocument.GetSortedPicObjects(view_.Environment, view_.DataManager, view_.TempDataManager, intX_, intY_);
		PadStack? padStack = null;
		// Only the first pad stack in the sorted pick list is used; other item types under the
		// cursor are skipped.
		foreach (AbstractData item in sortedPicObjects)
		{
			if (item.ItemType == PCBItemType.PadStack)
			{
				padStack = item as PadStack;
				break;
			}
		}
		if (padStack == null)
		{
			return OperationResult.FAILED;
		}
		switch (view_.Environment.CreatingMode)
		{
		case PCBEnvironment.PCBCreatingMode.None:
		{
			view_.Environment.SelectSwapPadStack = padStack;
			view_.Environment.SelectSwapLibrary = padStack.ParentData as FootPrint;
			// A pad whose parent is not a footprint leaves the mode at None, so the next press
			// starts over, and no related pads are highlighted for it.
			if (view_.Environment.SelectSwapLibrary != null)
			{
				view_.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.GroupSwap;
			}
			SetFilterRelatedPadStacks(view_, padStack);
			break;
		}
		case PCBEnvironment.PCBCreatingMode.GroupSwap:
		{
			FootPrint? footPrint = padStack.ParentData as FootPrint;
			// Relies on the first press having stored both selections; a pad without a footprint
			// parent here is not accepted and the first selection is kept.
			if (footPrint == null)
			{
				break;
			}
			// The left side is the stored first selection; the right side is the pad just pressed.
			DoGroupSwap(view_, view_.Environment.SelectSwapLibrary!.ID, view_.Environment.SelectSwapPadStack!.ID, footPrint!.ID, padStack.ID);
			// The temporary settings are reset after the swap, and the pad-swap highlight is then
			// reapplied through GroupSwapCommand.
			view_.Environment.ResetTempSetting();
			GroupSwapCommand.ApplyPadSwapHighlight(view_);
			break;
		}
		}
		view_.CommandManager.Commands.Refresh.Exucecute();
		return OperationResult.FAILED;
	}

	/// <summary>
	/// Highlights pads of the same footprint whose gate group has the selected pad's Type1 but a
	/// different, non-empty Type2. Example: for a selected pad with Type1 "U" and Type2 "A", a pad
	/// with ("U","B") is highlighted, while ("U","A") and ("V","B") are not. The filter is created
	/// on first use and cleared otherwise, so highlights from an earlier selection do not remain.
	/// </summary>
	private static void SetFilterRelatedPadStacks(IPCBDataCore view_, PadStack padStack_)
	{
		if (view_.Environment.ColorFilter == null)
		{
			view_.Environment.ColorFilter = new MultiColorFilter(new ObjectHighLightFilter(view_));
		}
		else
		{
			view_.Environment.ColorFilter.Clear();
		}
		FootPrint? footPrint = padStack_.ParentData as FootPrint;
		foreach (int item in view_.DataManager.Objects.AllPadStackIDs.ToArray())
		{
			AbstractData tempObject = view_.DataManager.Objects[item];
			if (!string.IsNullOrEmpty(tempObject?.SharedPadSwapID) && tempObject!.ParentData.ID == footPrint?.ID)
			{
				Pair<string, string, string> gateGroup = tempObject.SharedPadSwapID.ToGateGroup();
				Pair<string, string, string> gateGroup2 = padStack_.SharedPadSwapID.ToGateGroup();
				if (!string.IsNullOrEmpty(gateGroup.Type1) && gateGroup.Type1 == gateGroup2.Type1 && !string.IsNullOrEmpty(gateGroup.Type2) && gateGroup.Type2 != gateGroup2.Type2)
				{
					view_.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().AddFilter(tempObject);
				}
			}
		}
		// The highlight takes the color of the currently selected layer.
		view_.Environment.ColorFilter.FindFilter<ObjectHighLightFilter>().SetColor(view_.Environment.LayerSetting.SelectLayer!.Color);
	}

	/// <summary>
	/// Both IDs must name footprints with the same non-null Path, both pads must exist, and their
	/// Type1 must be equal and non-empty; any failed check returns without a message. On each side,
	/// the pads matching the chosen pad's Type1 and Type2 are then bucketed by Type3, so that the
	/// two sides can be paired bucket by bucket.
	/// </summary>
	private void DoGroupSwap(IPCBDataCore view_, int left_library_id_, int left_paddstack_id_, int right_library_id_, int right_paddstack_id_)
	{
		if (!view_.DataManager.DataDictionary.AllObjectsContainsKey(left_library_id_) || !view_.DataManager.DataDictionary.AllObjectsContainsKey(right_library_id_))
		{
			return;
		}
		FootPrint? footPrint = view_.DataManager.DataDictionary[left_library_id_] as FootPrint;
		if (footPrint == null)
		{
			return;
		}
		if (!(view_.DataManager.DataDictionary[right_library_id_] is FootPrint footPrint2))
		{
			return;
		}
		if (footPrint.Path == null || footPrint.Path != footPrint2.Path)
		{
			return;
		}
		AbstractData abstractData = footPrint.SharedInnerObjects[left_paddstack_id_];
		AbstractData abstractData2 = footPrint2.SharedInnerObjects[right_paddstack_id_];
		if (abstractData == null || abstractData2 == null)
		{
			return;
		}
		Pair<string, string, string> gateGroup = abstractData.SharedPadSwapID.ToGateGroup();
		Pair<string, string, string> gateGroup2 = abstractData2.SharedPadSwapID.ToGateGroup();
		if (string.IsNullOrEmpty(gateGroup.Type1) || gateGroup.Type1 != gateGroup2.Type1)
		{
			return;
		}
		// Example: left pads a, b, c with Type3 "1", "1", "2" give {"1": [a, b], "2": [c]}, in
		// PadStackIDs order.
		Dictionary<string, List<PadStack>> dictionary = new Dictionary<string, List<PadStack>>();
		foreach (int padStackID in footPrint.SharedInnerObjects.PadStackIDs)
		{
			PadStack? padStack = footPrint.SharedInnerObjects[padStackID] as PadStack;
			Pair<string, string, string> gateGroup3 = padStack!.SharedPadSwapID.ToGateGroup();
			if (!(gateGroup3.Type1 != gateGroup.Type1) && !(gateGroup3.Type2 != gateGroup.Type2))
			{
				if (!dictionary.ContainsKey(gateGroup3.Type3))
				{
					dictionary[gateGroup3.Type3] = new List<PadStack>();
				}
				dictionary[gateGroup3.Type3].Add(padStack);
			}
		}
		Dictionary<string, List<PadStack>> dictionary2 = new Dictionary<string, List<PadStack>>();
		foreach (int padStackID2 in footPrint2.SharedInnerObjects.PadStackIDs)
		{
			PadStack? padStack2 = footPrint2.SharedInnerObjects[padStackID2] as PadStack;
			Pair<string, string, string> gateGroup4 = padStack2!.SharedPadSwapID.ToGateGroup();
			if (!(gateGroup4.Type1 != gateGroup2.Type1) && !(gateGroup4.Type2 != gateGroup2.Type2))
			{
				if (!dictionary2.ContainsKey(gateGroup4.Type3))
				{
					dictionary2[gateGroup4.Type3] = new List<PadStack>();
				}
				dictionary2[gateGroup4.Type3].Add(padStack2);
			}
		}
		// Any left Type3 key missing on the right stops the swap with a mismatch notification.
		if (dictionary.Keys.Except(dictionary2.Keys).Count() > 0)
		{
			view_.RaiseGeneralNotifyEvent(Renrano_.Message(LanguageMessages.Message.SwapGroupMismatch));
			return;
		}
		// Bucket sizes must match pairwise, which keeps the index lookup into group2_ in range; a
		// size difference returns silently.
		foreach (string key in dictionary.Keys)
		{
			if (dictionary[key].Count != dictionary2[key].Count)
			{
				return;
			}
		}
		BackgroundSwapExecuteCommand(view_, dictionary, dictionary2);
	}

	/// <summary>
	/// Pairs pads by index within each Type3 bucket and queues two SetNetName commands per pair.
	/// Both command strings are built from net names read before Do runs, so the second command
	/// still carries the first pad's original net. Example: left [a(GND), b(VCC)] and right [c(N1),
	/// d(N2)] give a→N1, c→GND, b→N2, d→VCC.
	/// </summary>
	private static void BackgroundSwapExecuteCommand(IPCBDataCore view_, Dictionary<string, List<PadStack>> group1_, Dictionary<string, List<PadStack>> group2_)
	{
		CommandStack commandStack = new CommandStack(view_);
		foreach (string key in group1_.Keys)
		{
			for (int i = 0; i < group1_[key].Count; i++)
			{
				PadStack left = group1_[key][i];
				PadStack right = group2_[key][i];
				commandStack.Add(view_.CommandManager.Commands.SetNetName.GetCommandString(left.ID, right.SharedNetName));
				commandStack.Add(view_.CommandManager.Commands.SetNetName.GetCommandString(right.ID, left.SharedNetName));
			}
		}
		// The whole stack runs while DisableDeleteSinglePinNetState is set to true for the using
		// scope.
		using (view_.DisableDeleteSinglePinNetState.CreateSection_Change(true))
		{
			commandStack.Do();
		}
	}

	public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.GROUPSWAP;
}
