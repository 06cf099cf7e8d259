/*
 * Builds a netlist from PCB data through one PcbToNetlist created with the given options; Create
 * gathers its errors, and progress observers subscribe to it directly.
 */
using System;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.Interface.NetList;
using Renrano.Data.PCB;

namespace Renrano.Data
{
	public class ReverseNetList : IProgressObservable, IObservable<double>
	{
		private PcbToNetlist _pcb_to_netlist;

		public ReverseNetList(IPCBDataCoreInfo pcb, bool except_special_foot, string part_name_attribute, IReverseNetListOption netlist_option, bool contains_placement_side)
		{
			// Casting with as gives null for any of the three interfaces pcb does not implement.
			_pcb_to_netlist = new PcbToNetlist(pcb as ICreatableFailedToEcoItem, pcb as ICreatableNetList, pcb as ICreatableReverseNetList, new PcbToNetlist.PcbToReverseNetListOption(except_special_foot, part_name_attribute, netlist_option, contains_placement_side));
		}

		public Netlist Create(List<FailedToECOItem> errors)
		{
			Netlist netlist = _pcb_to_netlist.Get();
			// Errors are appended, so entries already in the caller's list stay.
			errors.AddRange(_pcb_to_netlist.Errors);
			return netlist;
		}

		public IDisposable Subscribe(IObserver<double> observer)
		{
			return _pcb_to_netlist.Subscribe(observer);
		}
	}
}
