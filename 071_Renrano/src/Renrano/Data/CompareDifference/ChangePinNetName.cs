/*
 * Records a pin moving from one net name to another, and merges per-number entries for a pin whose
 * number splits into several. The merge needs every ChangePinNetName in the list to carry the same
 * from and to names and to cover each split number.
 */
using static Renrano.Data.Netlist;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class ChangePinNetName : AbstractNetlistDifference
{
	public string PinNo { get; private set; }

	public string FromNetName { get; private set; }

	public string ToNetName { get; private set; }

	public Netlist.Component Component { get; set; }

	/// <summary>
	/// IsReverse swaps the two net names between From and To; Detail keeps the unreversed order.
	/// </summary>
	public override string From
	{
		get
		{
			if (!IsReverse)
			{
				return FromNetName;
			}
			return ToNetName;
		}
	}

	public override string To
	{
		get
		{
			if (!IsReverse)
			{
				return ToNetName;
			}
			return FromNetName;
		}
	}

	public override string Detail => Renrano_.Message((System.LM.String)275, TargetRef, FromNetName, ToNetName);

	public override bool ApplicableToSCH => false;

	public ChangePinNetName(string instance_id, string pin_net, string pin_no, string from_net_name, string to_net_name)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)256);
		TargetRef = pin_net;
		InstanceID = instance_id;
		PinNo = pin_no;
		FromNetName = from_net_name;
		ToNetName = to_net_name;
	}

	/// <summary>
	/// Returns null at the first entry whose names differ from the first entry's, when the list has
	/// no such entries, or when a split number stays uncovered. Entries whose PinNo is not a split
	/// number are ignored by Remove.
	/// </summary>
	public static ChangePinNetName GetMultiPinDiff(List<AbstractNetlistDifference> diff_list, Netlist.Pin pin)
	{
		List<string> split_list = AbstractPin.SplitPinNumber(pin.No).ToList();
		ChangePinNetName diff2 = null;
		foreach (ChangePinNetName item in diff_list.Where((AbstractNetlistDifference a) => a is ChangePinNetName).Select((AbstractNetlistDifference a) => a as ChangePinNetName))
		{
			if (diff2 == null)
			{
				diff2 = item;
			}
			else
			{
				if (diff2.FromNetName != item.FromNetName)
				{
					return null;
				}
				if (diff2.ToNetName != item.ToNetName)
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
		return new ChangePinNetName(diff2.InstanceID, pin.ToPinNet(), pin.No, diff2.FromNetName, diff2.ToNetName)
		{
			Component = pin.Parent
		};
	}
}
