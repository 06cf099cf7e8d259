/*
 * Adds a footprint to the board data from a 15-argument command line. Execute reads the
 * coordinates and the rsDEFmm value as long integers and builds a FootPrint itself.
 * ExecuteAtUnitConsideration reads the same fields as doubles, converts the lengths to internal
 * units and forwards them to the AddFootPrint command held by the window's command manager. Any
 * other argument count gives ArgError or false, and so does a failed conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

namespace Renrano.Command.PCB.DetailCommand
{
    sealed class AddFootPrintCommand2 : OperationCommand
    {
		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{

			// Only a count of exactly 15 parameters is handled; every other count goes to the
			// default branch.
			switch (anal.Parameters.Count) {

				//id被り無し
				case 15:

					// ConvertArgs returns false if any of the 15 parameters can't be converted to
					// its listed type, and the switch expression maps that to ArgError. On true,
					// the out variables are passed to CreateFootPrint in the order they were
					// parsed.
					return (ParameterConverter.Instance.ConvertArgs<string, string, long, long, bool,bool,bool,bool,bool,long,bool,FootPrintType,string,string,bool>
						  (anal.Parameters, out string name,out string symbol,out long px,out long py, out bool rslock,out bool isopt, out bool isphantom,out bool ismirror, out bool islock, out long rsDEFmm,out bool footsilk, out var footprinttype, out var area,out var cmt,out var drc)) 
							 switch
							 {

				//true
				true => CreateFootPrint(window, name, symbol, px, py,rslock,isopt, isphantom,ismirror,islock,rsDEFmm,footsilk, footprinttype,area,cmt,drc, mgr),
				false => OperationResult.ArgError//argment field
			}; 

				default://argment field
					return OperationResult.ArgError;
			}
		}

		/// <summary>
		/// This mirrors Execute, but px and py are read as doubles in window.Environment.Unit.
		/// rsDefInmm is always converted from "mm", whatever the window unit is. If the count is 15
		/// but a conversion fails, the when guard is false and the method returns false.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count) {

				//id被り無し
				case 15
					when ParameterConverter.Instance.ConvertArgs<string, string, double, double, bool, bool, bool, bool, bool,double, bool,FootPrintType,string,string,bool>
						  (anal.Parameters, out string name,out string symbol,out double px, out double py,out bool rslock,out bool isopt,out bool isphantom, out bool ismirror,out bool islock, out double rsDefInmm,out bool footsilk,out var footprinttype,out var area,out var cmt,out var drc):
					window.CommandManager.Commands.AddFootPrint.Exucecute(name,
						symbol,
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, px),
						UnitConverterD.SomeUnit2Du(window.Environment.Unit, py),
						rslock,
						isopt,
						isphantom,
						ismirror,
						islock,
						UnitConverterD.SomeUnit2Du("mm", rsDefInmm),
						footsilk,
						footprinttype,
						area,
						cmt,
						drc);

					return true;

					default://argment field
					return false;

			}
		}
		public OperationResult CreateFootPrint(IPCBDataCore manager,string name,
			string symbol,
			long px,
			long py,
			bool rslock,
			bool isopt,
			bool ispreset,
			bool mirror,
			bool islock,
			long rsDEFInmm,
			bool footsilk
			,FootPrintType footPrintType,
			string area,
			string cmt,
			bool drc,
			DetailCommandModeManager mgr)
		{
            // The new footprint starts with an empty child list; the other values go to the
            // constructor as passed in.
            var fooprnot = new FootPrint(name, symbol, px, py, rslock, isopt, drc, ispreset, mirror, islock, rsDEFInmm, footsilk, footPrintType, area, cmt, new List<AbstractData>() { });

			// The footprint is added to DataManager.DataDictionary, and manager.History is handed
			// over with it.
			manager.DataManager.DataDictionary.Add(fooprnot,manager.History);

			return OperationResult.ArgError;
		}

		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
            // A 15-argument call reports NotAddEntryCommand; any other count reports
            // AddEntryCommand.
            if (anal.Parameters.Count == 15)
            {
				return CommandEntryType.NotAddEntryCommand;
            }
			return CommandEntryType.AddEntryCommand;
        }

		public override string ToString() => "AddFootprint";

		/// <summary>
		/// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
		/// returns false.
		/// </summary>
		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) 
			=> !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

		/// <summary>
		/// The role limit level reported for this command is ViewerLimit.
		/// </summary>
		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
