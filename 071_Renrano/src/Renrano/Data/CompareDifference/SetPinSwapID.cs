/*
 * Records a pin's swap ID changing, including being set from empty or cleared to empty, and merges
 * per-number entries for a pin whose number splits into several. When GetMultiPinDiff succeeds, it
 * clears ApplicableToSCH on every SetPinSwapID in the list, while the merged entry, built by the
 * constructor, keeps it true.
 */
using static Renrano.Data.Netlist;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class SetPinSwapID : AbstractNetlistDifference
{
	public string PinNo { get; private set; }

	public string FromSwapID { get; private set; }

	public string ToSwapID { get; private set; }

	public Netlist.Component FromComponent { get; set; }

	public Netlist.Component ToComponent { get; set; }

	public override string From
	{
		get
		{
			if (!IsReverse)
			{
				return FromSwapID;
			}
			return ToSwapID;
		}
	}

	public override string To
	{
		get
		{
			if (!IsReverse)
			{
				return ToSwapID;
			}
			return FromSwapID;
		}
	}

	/// <summary>
	/// Chooses the message by which side is empty: a null or empty FromSwapID uses 271 with the new
	/// ID, otherwise an empty ToSwapID uses 273 with the old one, else 275 with both. For example,
	/// From "" and To "A" gives message 271 with TargetRef and A.
	/// </summary>
	public override string Detail
	{
		get
		{
			if (string.IsNullOrEmpty(FromSwapID))
			{
				return Renrano_.Message((System.LM.String)271, TargetRef, ToSwapID);
			}
			if (string.IsNullOrEmpty(ToSwapID))
			{
				return Renrano_.Message((System.LM.String)273, TargetRef, FromSwapID);
			}
			return Renrano_.Message((System.LM.String)275, TargetRef, FromSwapID, ToSwapID);
		}
	}

	public override bool ApplicableToSCH { get; set; }

	public SetPinSwapID(string instance_id, string pin_net, string pin_no, string from_swap_id, string to_swap_id)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)268);
		TargetRef = pin_net;
		InstanceID = instance_id;
		PinNo = pin_no;
		FromSwapID = from_swap_id;
		ToSwapID = to_swap_id;
		ApplicableToSCH = true;
	}

	/// <summary>
	/// Both IDs must match the first entry's, and the entries must cover every number the pin
	/// splits into; any failure returns null before any flag is changed.
	/// </summary>
	public static SetPinSwapID GetMultiPinDiff(List<AbstractNetlistDifference> diff_list, Netlist.Pin pin)
	{
		List<string> split_list = AbstractPin.SplitPinNumber(pin.No).ToList();
		SetPinSwapID diff2 = null;
		foreach (SetPinSwapID item in diff_list.Where((AbstractNetlistDifference a) => a is SetPinSwapID).Select((AbstractNetlistDifference a) => a as SetPinSwapID))
		{
			if (diff2 == null)
			{
				diff2 = item;
			}
			else
			{
				if (diff2.FromSwapID != item.FromSwapID)
				{
					return null;
				}
				if (diff2.ToSwapID != item.ToSwapID)
				{
					return null;
				}
			}
			split_list.Remove(item.PinNo);
		}
		if (split_list.Any() || diff2 == null)
		{
			return null;
		}
		// Only once the merge succeeds are the merged entries marked as not applying to the schematic.
		foreach (SetPinSwapID item in diff_list.Where((AbstractNetlistDifference a) => a is SetPinSwapID).Select((AbstractNetlistDifference a) => a as SetPinSwapID))
		{
			item.ApplicableToSCH = false;
		}
		return new SetPinSwapID(diff2.InstanceID, pin.ToPinNet(), pin.No, diff2.FromSwapID, diff2.ToSwapID)
		{
			FromComponent = pin.Parent,
			ToComponent = pin.Parent
		};
	}
}
