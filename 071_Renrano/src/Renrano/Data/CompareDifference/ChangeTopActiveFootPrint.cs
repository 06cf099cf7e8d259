/*
 * Same footprint-change entry as its base, but the Type text gets a Top suffix; the base
 * constructor runs first and its Type is then replaced.
 */
using static Renrano.Data.Netlist;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Utility;
using System;
using static System.LM;
namespace Renrano.Data.CompareDifference;

public class ChangeTopActiveFootPrint : ChangeActiveFootPrint
{
	public ChangeTopActiveFootPrint(string instance_id, string reference, string from_path, string to_path)
		: base(instance_id, reference, from_path, to_path)
	{
		Type = Renrano_.Message((System.LM.String)251) + " [Top]";
	}
}
