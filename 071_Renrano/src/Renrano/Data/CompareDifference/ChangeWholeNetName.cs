/*
 * Records a rename of a whole net with no pin or instance, so TargetRef is empty and InstanceID
 * stays null.
 */
using static Renrano.Data.Netlist;
using System;
using static System.LM;

namespace Renrano.Data.CompareDifference;

public class ChangeWholeNetName : AbstractNetlistDifference
{
	private bool _applicable_to_sch = true;

	public string FromNetName { get; private set; }

	public string ToNetName { get; private set; }

	/// <summary>
	/// IsReverse swaps the old and new names between From and To.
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

	public override string Detail => Renrano_.Message((System.LM.String)266, FromNetName, ToNetName);

	/// <summary>
	/// Unlike the base, this flag is stored: it starts true and keeps whatever is assigned.
	/// </summary>
	public override bool ApplicableToSCH
	{
		get
		{
			return _applicable_to_sch;
		}
		set
		{
			_applicable_to_sch = value;
		}
	}

	public ChangeWholeNetName(string from_net_name, string to_net_name)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageicoComboNet";
		Type = Renrano_.Message((System.LM.String)258);
		TargetRef = string.Empty;
		FromNetName = from_net_name;
		ToNetName = to_net_name;
	}
}
