/*
 * Removes attributes from a symbol. With one parameter (the symbol ID) it removes all of them;
 * with two (ID and name) it removes the one with that name. Execute converts the parameters with
 * ParameterConverter and edits the Symbol in window.DataManager.Objects directly.
 * ExecuteAtUnitConsideration converts the same parameters and passes them to the
 * RemoveSymbolHasAttribute command instead. Both direct edit paths call BeginMemorizing with
 * window.History before they change the attribute list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Data.Memento;

    internal sealed class RemoveSymbolAttributeCommand : OperationCommand
    {

		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
			switch(anal.Parameters.Count)
			{
				case 1:
					int symbolID1;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID1) == false)
						return OperationResult.Failed;
					return ClearSymbolAttributes(window, symbolID1, mgr);

				case 2:
					int symbolID2;
					string attributeName;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID2, out attributeName) == false)
						return OperationResult.Failed;
					return RemoveSymbolAttribute(window, symbolID2, attributeName, mgr);

				default:
					return OperationResult.Failed;
			}
        }

		/// <summary>
		/// Parameter counts match Execute. A failed conversion returns false before any command
		/// runs.
		/// </summary>
		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 1:
					int symbolID1;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID1) == false)
						return false;
					window.CommandManager.Commands.RemoveSymbolHasAttribute.Exucecute(symbolID1);
					return true;

				case 2:
					int symbolID2;
					string attributeName;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID2, out attributeName) == false)
						return false;
					window.CommandManager.Commands.RemoveSymbolHasAttribute.Exucecute(symbolID2, attributeName);
					return true;
                default:
                    return false;
			}
		}

        public OperationResult ClearSymbolAttributes(IDataCore window, int symbolID, DetailCommandModeManager mgr)
		{
			// A missing window or data manager fails quietly. An unknown ID also calls
			// Setting.Break before failing.
			if(window == null || window.DataManager == null)
				return OperationResult.Failed;
			if(window.DataManager.Objects.ContainsKey(symbolID) == false)
			{
				Setting.Break();
				return OperationResult.Failed;
			}

			// The ID can name an object that is not a Symbol. The as cast then gives null, and the
			// call fails before BeginMemorizing runs.
			Symbol symbol = window.DataManager.Objects[symbolID] as Symbol;
			if(symbol == null)
				return OperationResult.Failed;
			// Memorizing starts before Clear, so the call sees the attribute list while it still
			// holds the attributes.
			symbol.BeginMemorizing(window, window.History);
			symbol.Attributes.Clear();

			return OperationResult.Succeeded;
		}

		public OperationResult RemoveSymbolAttribute(IDataCore window, int symbolID, string attributeName, DetailCommandModeManager mgr)
        {
			if(window == null || window.DataManager == null)
				return OperationResult.Failed;
			if(window.DataManager.Objects.ContainsKey(symbolID) == false)
			{
				Setting.Break();
				return OperationResult.Failed;
			}

			Symbol symbol = window.DataManager.Objects[symbolID] as Symbol;
			if(symbol == null)
				return OperationResult.Failed;
			symbol.BeginMemorizing(window, window.History);
			// Only the first attribute whose Name equals attributeName is removed, using ordinal,
			// case-sensitive ==, and any later one with the same name stays. Removing inside the
			// foreach works only because the method returns at once, so the enumerator never moves
			// on over the changed list.
			foreach(SymbolHasAttribute attrib in symbol.Attributes)
			{
				if(attrib.Name == attributeName)
				{
					symbol.Attributes.Remove(attrib);
					return OperationResult.Succeeded;
				}
			}
			
			// No attribute matched. BeginMemorizing has already been called by this point, then
			// Setting.Break runs and the result is Failed.
			Setting.Break();
			return OperationResult.Failed;
        }

		/// <summary>
		/// Both parameter counts that Execute accepts use the entry before execution. Any other
		/// count gives None.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 1:
				case 2:
					return CommandEntryType.UseBeforeExecute;
                default:
                    return CommandEntryType.None;
			}
		}

		public override string ToString()
		{
			return "RemoveAttribute";
		}

		public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
		}

        public override ApplicationRole.LimitStateType LimitLevel
        {
            get { return ApplicationRole.LimitStateType.CommunityLimit; }
        }
	}
