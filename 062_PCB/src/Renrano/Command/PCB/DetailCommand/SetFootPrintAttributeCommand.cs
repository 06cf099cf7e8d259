/*
 * Sets an attribute on an existing board object found by its integer id. A 4-argument command (id,
 * name, value, location) sets a symbol-held attribute and requires the object to be a FootPrint. A
 * 5-argument command adds a visibility flag before the location and works on any object that
 * implements ILibraryAttributeWriter. ExecuteAtUnitConsideration forwards the same arguments
 * unchanged to the AddFootPrintHasAttribute command, since they are only ints, strings and bools
 * and none is a length.
 */
using System;
using System.Linq;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Type;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Converter;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Data.Memento;
namespace Renrano.Command.PCB.DetailCommand
{
    sealed class SetFootPrintAttributeCommand : OperationCommand
    {



		public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			// The count picks the form: 4 means no visibility flag and 5 means a bool flag before
			// the location. A failed conversion falls to default.
			switch (anal.Parameters.Count) {

				case 4//attribute name & attribute value
					when ParameterConverter.Instance.ConvertArgs<int,string,string,string>(anal.Parameters, out int funcid,out string attrname,out string attrValue,out string location):
					return ExecuteSymbolAttribute(window, funcid, attrname, attrValue, location, mgr);

				case 5
					when ParameterConverter.Instance.ConvertArgs<int, string, string, bool, string>(anal.Parameters,out int funcid,out string attrname,out string attrValue, out bool isVisible, out string location):
					return ExecuteAttribute(window, funcid, attrname, attrValue, isVisible, location, mgr);

				default://argument error
					return OperationResult.ArgError;
			}
		}
		public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch (anal.Parameters.Count) {

				case 4//attribute name & attribute value
					when ParameterConverter.Instance.ConvertArgs<int, string, string, string>(anal.Parameters, out int funcid, out string attrname, out string attrValue, out string location):
					window.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(funcid, attrname, attrValue, location);

					return true;

				case 5
					when ParameterConverter.Instance.ConvertArgs<int, string, string,bool , string>(anal.Parameters, out int funcid, out string attrname, out string attrValue, out bool isVisible, out string location):
					window.CommandManager.Commands.AddFootPrintHasAttribute.Exucecute(funcid, attrname, attrValue, isVisible, location);

					return true;

				default://argument error
					return false;
			}
		}

		/// <summary>
		/// The checks run in order: a null manager or data manager, then an unknown id, then an
		/// object that isn't a FootPrint. Each returns ArgError before anything changes.
		/// </summary>
		public OperationResult ExecuteSymbolAttribute(IPCBDataCore manager, int id,string attrname,string attrValue,string location, DetailCommandModeManager mgr)
		{
			if (manager is null || manager.DataManager is null) {
				return OperationResult.ArgError;
			}

			if (!manager.DataManager.Objects.ContainsKey(id)) {
				Setting.Break();
				return OperationResult.ArgError;
			}

			if (!(manager.DataManager.Objects[id] is FootPrint)) {
				return OperationResult.ArgError;
			}

			// The memorizing and the change both happen inside the section from
			// CreateSection_SheetMultiEntryCommand, which is disposed when the using block ends.
			using (manager.CreateSection_SheetMultiEntryCommand()) {
				var fp = manager.DataManager.Objects[id] as FootPrint;

				// BeginMemorizing comes before SetSymbolHasAttribute, so the history gets the
				// footprint before it is modified.
				fp.BeginMemorizing(manager, manager.History);
				fp.SetSymbolHasAttribute(attrname, attrValue, location);
			}
			return OperationResult.Success;
		}
		public OperationResult ExecuteAttribute(IPCBDataCore manager, int id,string attrname,string attrValue,bool isvisible,string location, DetailCommandModeManager mgr)
		{
			if (manager is null || manager.DataManager is null) {
				return OperationResult.ArgError;
			}

			if (!manager.DataManager.Objects.ContainsKey(id)) {
				Setting.Break();
				return OperationResult.ArgError;
			}

			// An object that exists but doesn't implement ILibraryAttributeWriter is left
			// unchanged, and the method still returns Success.
			if (manager.DataManager.Objects[id] is ILibraryAttributeWriter fp) {

				// The object is memorized through its entry in Objects before SetAttribute changes
				// it. Unlike ExecuteSymbolAttribute, this isn't wrapped in a multi-entry section.
				manager.DataManager.Objects[id].BeginMemorizing(manager, manager.History);
				fp.SetAttribute(attrname, attrValue, isvisible, location);
			}
			return OperationResult.Success;
		}

		/// <summary>
		/// Both supported forms, 4 and 5 arguments, report NotAddEntryCommand; only other counts
		/// report AddEntryCommand.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal,DetailCommandModeManager mgr)
		{
			return anal.Parameters.Count switch {
				4 => CommandEntryType.NotAddEntryCommand,
				5 => CommandEntryType.NotAddEntryCommand,
				_=> CommandEntryType.AddEntryCommand
            };
		}

		/// <summary>
		/// This returns the same name as the command that ExecuteAtUnitConsideration forwards to.
		/// </summary>
		public override string ToString()=>"AddFootPrintHasAttribute";

		/// <summary>
		/// The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
		/// returns false.
		/// </summary>
		public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager iPCBDetailCommandManager) => !iPCBDetailCommandManager.CurrentMode.DetailCmdExecuteType.EqualsAny();

		public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
    }
}
