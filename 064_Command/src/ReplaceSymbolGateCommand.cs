/*
 * Moves a symbol from the library gate it is linked to onto another gate, chosen by library key
 * and gate keys. Execute accepts exactly four parameters (symbol ID, library key, gate key, old
 * gate key) and edits the data itself. ExecuteAtUnitConsideration passes the same four values to
 * the ReplaceSymbolToGate command. The edit first clears the current gate's SymbolLink in the
 * symbol's present library. It then looks up the target gate and makes it the symbol's parent
 * through SetParentLibrary.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Core;
using Renrano.Command.Schematic.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Data.Memento;

    internal sealed class ReplaceSymbolGateCommand : OperationCommand
    {

		public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
        {
			switch(anal.Parameters.Count)
			{
				case 4:
					int symbolID;
					string libraryKey, gateKey, oldGateKey;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID, out libraryKey, out gateKey, out oldGateKey) == false)
						return OperationResult.Failed;
					return ReplaceSymbolGate(window, symbolID, libraryKey, gateKey, oldGateKey, mgr);
				default:
					return OperationResult.Failed;
			}
		}

		public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 4:
					int symbolID;
					string libraryKey, gateKey, oldGateKey;
					if(ParameterConverter.Instance.ConvertArgs(anal.Parameters, out symbolID, out libraryKey, out gateKey, out oldGateKey) == false)
						return false;
					window.CommandManager.Commands.ReplaceSymbolToGate.Exucecute(symbolID, libraryKey, gateKey, oldGateKey);
					return true;
                default:
                    return false;
			}
		}

        /// <summary>
        /// シンボルのライブラリID、ゲート参照を外して、指定されたライブラリID、ゲート参照を設定する。
        /// </summary>
        public OperationResult ReplaceSymbolGate(IDataCore window, int symbolID, string libraryKey, string gateKey, string oldGateKey, DetailCommandModeManager mgr)
        {
			// The ID must be known and a parent project must exist before anything is changed.
			if(window.DataManager.AllObjectsContainsKey(symbolID) == false)
				return OperationResult.Failed;

			IProjectManager pm = window.ParentProject;
			if(pm == null)
				return OperationResult.Failed;

			Symbol symbol = window.DataManager.Objects[symbolID] as Symbol;
			if(symbol == null)
				return OperationResult.Failed;
			// A symbol with an empty LibraryInstanceID has no current library, so the unlinking
			// step is skipped.
			if(symbol != null && symbol.LibraryInstanceID.IsEmpty() == false)
			{
				var pl = ((IProjectManagerData)pm).GetProjectHasLibraryStrict(symbol.LibraryInstanceID);
				if(pl != null && pl.Library != null)
				{
                    pl.Library.BeginMemorizing(window, window.History);
					// The old gate's link is cleared only if it still points at this symbol. A
					// gate that already links to another symbol is left as it is.
					if(pl.Library.GetLibraryHasGate(symbol) is LibraryHasGate gate && gate.SymbolLink == symbol)
						gate.SymbolLink = null;
				}
			}
            // The target library and gate are looked up only after the old link was handled. If
            // either lookup fails, the method returns with the old gate already unlinked.
            var lib = ((IProjectManagerData)pm).GetProjectHasLibraryStrict(libraryKey);
            if(lib is null || lib.Library is null)
                return OperationResult.Failed;
            // Both the new gate key and the old gate key are passed to the lookup.
            LibraryHasGate hasGate = lib.Library.GetLibraryHasGate(gateKey, oldGateKey);
            if(hasGate is null)
                return OperationResult.Failed;

			// The symbol's memorizing starts only once the target gate is known. The old library's
			// memorizing started earlier, before its gate was unlinked.
			symbol.BeginMemorizing(window, window.History);
			symbol.SetParentLibrary(hasGate, true);

			return OperationResult.Failed;
        }

		/// <summary>
		/// Only the four-parameter form, the one Execute accepts, uses the entry before execution.
		/// </summary>
		public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
		{
			switch(anal.Parameters.Count)
			{
				case 4:
					return CommandEntryType.UseBeforeExecute;
                default:
                    return CommandEntryType.None;
			}
		}

		public override string ToString()
		{
			return "ReplaceSymbolToGate";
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
