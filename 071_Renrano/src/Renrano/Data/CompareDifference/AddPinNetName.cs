/*
 * Records a net name newly given to a pin, and can merge per-number entries into one entry for a
 * pin whose number splits into several. The merge needs every AddPinNetName in the list to share
 * one net name and to cover each split number.
 */
using static Renrano.Data.Netlist;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class AddPinNetName : AbstractNetlistDifference
{
	public string PinNo { get; private set; }

	public string NetName { get; private set; }

	public Netlist.Component Component { get; set; }

	/// <summary>
	/// Unreversed, the pin goes from no net to NetName; IsReverse swaps the two sides.
	/// </summary>
	public override string From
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

	public override string To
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

	public override string Detail => Renrano_.Message((System.LM.String)271, TargetRef, NetName);

	/// <summary>
	/// Target IDs and sheet names all read Component, which the constructor leaves null, so reading
	/// them before Component is set throws NullReferenceException; assigned values are ignored.
	/// </summary>
	public override int FromTargetID
	{
		get
		{
			return Component.ID;
		}
		set
		{
		}
	}

	public override int ToTargetID
	{
		get
		{
			return Component.ID;
		}
		set
		{
		}
	}

	public override string FromSheetName
	{
		get
		{
			return Component.SheetName;
		}
		set
		{
		}
	}

	public override string ToSheetName
	{
		get
		{
			return Component.SheetName;
		}
		set
		{
		}
	}

	public override bool ApplicableToSCH => false;

	public AddPinNetName(string instance_id, string pin_net, string pin_no, string net_name)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)249);
		TargetRef = pin_net;
		InstanceID = instance_id;
		PinNo = pin_no;
		NetName = net_name;
	}

	/// <summary>
	/// Example: if pin.No splits into 1 and 2 and the list holds entries for pins 1 and 2, both
	/// with net N1, the result carries pin.No and N1 with the pin's parent as Component; any
	/// differing net returns null.
	/// </summary>
	public static AddPinNetName GetMultiPinDiff(List<AbstractNetlistDifference> diff_list, Netlist.Pin pin)
	{
		List<string> split_list = AbstractPin.SplitPinNumber(pin.No).ToList();
		AddPinNetName diff2 = null;
		foreach (AddPinNetName item in diff_list.Where((AbstractNetlistDifference a) => a is AddPinNetName).Select((AbstractNetlistDifference a) => a as AddPinNetName))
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
		return new AddPinNetName(diff2.InstanceID, pin.ToPinNet(), pin.No, diff2.NetName)
		{
			Component = pin.Parent
		};
	}
}
