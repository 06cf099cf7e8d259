/*
 * Records a change of a part's placed footprint between two library paths. The constructor loads a
 * FootPrint for each non-empty path, and From, To and Detail show only those footprints' names,
 * falling back to empty text.
 */
using static Renrano.Data.Netlist;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Utility;
using System;
using static System.LM;
namespace Renrano.Data.CompareDifference;

public class ChangeActiveFootPrint : AbstractNetlistDifference
{
	public string FromPath { get; private set; }

	public string ToPath { get; private set; }

	public FootPrint FromFoot { get; private set; }

	public FootPrint ToFoot { get; private set; }

	/// <summary>
	/// IsReverse swaps which footprint is shown as From, while Detail always keeps the unreversed
	/// order.
	/// </summary>
	public override string From
	{
		get
		{
			if (IsReverse)
			{
				if (ToFoot == null)
				{
					return string.Empty;
				}
				return ToFoot.Name;
			}
			if (FromFoot == null)
			{
				return string.Empty;
			}
			return FromFoot.Name;
		}
	}

	public override string To
	{
		get
		{
			if (IsReverse)
			{
				if (FromFoot == null)
				{
					return string.Empty;
				}
				return FromFoot.Name;
			}
			if (ToFoot == null)
			{
				return string.Empty;
			}
			return ToFoot.Name;
		}
	}

	public override string Detail => Renrano_.Message((System.LM.String)275, TargetRef, (FromFoot != null) ? FromFoot.Name : string.Empty, (ToFoot != null) ? ToFoot.Name : string.Empty);

	public ChangeActiveFootPrint(string instance_id, string reference, string from_path, string to_path)
	{
		MyKey = Guid.NewGuid();
		IsVisible = true;
		IconKey = "imageIcoProjectSheetFoot";
		Type = Renrano_.Message((System.LM.String)251);
		TargetRef = reference;
		InstanceID = instance_id;
		FromPath = from_path;
		ToPath = to_path;
		// An empty path leaves its footprint null, and a load result that is not a FootPrint also
		// gives null through the as cast; the path itself is kept either way.
		if (!string.IsNullOrEmpty(from_path))
		{
			FromFoot = Parts.LoadPcbBodyToPlace(from_path, null, null, false, true, false) as FootPrint;
		}
		if (!string.IsNullOrEmpty(to_path))
		{
			ToFoot = Parts.LoadPcbBodyToPlace(to_path, null, null, false, true, false) as FootPrint;
		}
	}
}
