/*
 * Base for one netlist comparison entry: identity keys, display fields, and From, To and Detail
 * texts that each subclass computes, with IsReverse telling them which side to show as From.
 */
using System;

namespace Renrano.Data.CompareDifference;

public abstract class AbstractNetlistDifference
{
	public Guid MyKey { get; set; }

	public Guid ParentKey { get; set; }

	public bool IsReverse { get; set; }

	public bool IsVisible { get; set; }

	public string IconKey { get; set; }

	public string Type { get; set; }

	public string TargetRef { get; set; }

	public string InstanceID { get; set; }

	public abstract string From { get; }

	public abstract string To { get; }

	public abstract string Detail { get; }

	/// <summary>
	/// Both flags read true and the setters discard assigned values; only subclasses that override
	/// them with storage keep what is assigned.
	/// </summary>
	public virtual bool ApplicableToSCH
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public virtual bool ApplicableToPCB
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public virtual int FromTargetID { get; set; }

	public virtual int ToTargetID { get; set; }

	public virtual string FromSheetName { get; set; }

	public virtual string ToSheetName { get; set; }
}
