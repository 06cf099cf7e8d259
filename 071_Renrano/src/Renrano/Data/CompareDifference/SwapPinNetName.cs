/*
 * Describes pins whose nets were swapped as a list of pins, shown as pairs built by EnumPair. From
 * and To are always empty, so Detail carries the whole description.
 */
using static Renrano.Data.Netlist;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class SwapPinNetName : AbstractNetlistDifference
{
	public List<Netlist.Pin> SwapPinStacks { get; private set; }

	public Netlist.Component Component { get; set; }

	public override string From => string.Empty;

	public override string To => string.Empty;

	public override string Detail
	{
		get
		{
			// Joins one "pin → pin" text per pair with commas; an empty list gives an empty
			// string.
			List<string> list = new List<string>();
			foreach (Tuple<Netlist.Pin, Netlist.Pin> item in EnumPair())
			{
				list.Add($"{item.Item1.ToPinNet()} → {item.Item2.ToPinNet()}");
			}
			return string.Join(", ", list.ToArray());
		}
	}

	public override bool ApplicableToSCH { get; set; }

	public SwapPinNetName(string instance_id, string reference, List<Netlist.Pin> swap_pin_stacks)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)270);
		TargetRef = reference;
		InstanceID = instance_id;
		// The list reference is stored, not copied, so later changes to the caller's list show up
		// in EnumPair and Detail.
		SwapPinStacks = swap_pin_stacks;
		ApplicableToSCH = true;
	}

	public IEnumerable<Tuple<Netlist.Pin, Netlist.Pin>> EnumPair()
	{
		for (int a = 0; a < SwapPinStacks.Count; a++)
		{
			int offset = a.GetLoopInc(SwapPinStacks.Count);
			yield return new Tuple<Netlist.Pin, Netlist.Pin>(SwapPinStacks[a], SwapPinStacks[offset]);
		}
	}
}
