/*
 * Records a net name removed from a pin, and merges per-number entries into one when every
 * DeletePinNetName in the list has the same net and together they cover all the split pin numbers.
 */
using static Renrano.Data.Netlist;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class DeletePinNetName : AbstractNetlistDifference
{
	public string PinNo { get; private set; }

	public string NetName { get; private set; }

	public Netlist.Component Component { get; set; }

	/// <summary>
	/// Unreversed, the pin goes from NetName to no net; IsReverse swaps this.
	/// </summary>
	public override string From
	{
		get
		{
			if (!IsReverse)
			{
				return NetName;
			}
			return string.Empty;
		}
	}

	public override string To
	{
		get
		{
			if (!IsReverse)
			{
				return string.Empty;
			}
			return NetName;
		}
	}

	public override string Detail => Renrano_.Message((System.LM.String)273, TargetRef, NetName);

	public override bool ApplicableToSCH => false;

	public DeletePinNetName(string instance_id, string pin_net, string pin_no, string net_name)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)265);
		TargetRef = pin_net;
		InstanceID = instance_id;
		PinNo = pin_no;
		// A null net name throws ArgumentNullException, so every entry, merged ones included,
		// carries a net name; the other arguments are not checked.
		NetName = net_name ?? throw new ArgumentNullException("net_name");
	}

	/// <summary>
	/// The merged entry takes its InstanceID and net from the first matching entry, and it sets
	/// Component to the pin's parent.
	/// </summary>
	public static DeletePinNetName GetMultiPinDiff(List<AbstractNetlistDifference> diff_list, Netlist.Pin pin)
	{
		List<string> split_list = AbstractPin.SplitPinNumber(pin.No).ToList();
		DeletePinNetName diff2 = null;
		foreach (DeletePinNetName item in diff_list.Where((AbstractNetlistDifference a) => a is DeletePinNetName).Select((AbstractNetlistDifference a) => a as DeletePinNetName))
		{
			if (diff2 == null)
			{
				diff2 = item;
			}
			else if (diff2.NetName != item.NetName)
			{
				return null;
			}
			split_list.Remove(item.PinNo);
		}
		if (split_list.Any() || diff2 == null)
		{
			return null;
		}
		return new DeletePinNetName(diff2.InstanceID, pin.ToPinNet(), pin.No, diff2.NetName)
		{
			Component = pin.Parent
		};
	}
}
