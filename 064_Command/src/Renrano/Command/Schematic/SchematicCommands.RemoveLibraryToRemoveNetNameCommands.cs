/*
 * Provides command objects that remove an assigned footprint, a whole project library, the gates
 * of a symbol group, symbol groups, pins and net names. Each Exucecute follows one sequence. It
 * returns UnOperated when ApplicationRole.LimitState as an int is 3 or more. Otherwise it builds a
 * command string from StringTable fragments and its arguments and enters it into the library's
 * Catetaker with CommandEntryType.All. It then fetches a detail command by key from the set for
 * the manager's EditType, runs it against the manager's Library and CurrentMode, calls After on
 * the current mode and returns Operated. GetCommandString returns a keyword, the
 * CommandAnalyzer-escaped arguments and a table suffix, without running anything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {

        #region class RemoveAssignedFootPrintCommand
        public partial class RemoveAssignedFootPrintCommand : ISchematicRemoveAssignedFootPrintCommand
        {
            /// <summary>
            /// Removes the footprint assigned at path on the library instance and passes is_top
            /// through to ExecuteRemoveAssignedFootprint. The detail command, stored under
            /// RemoveLibraryst, is cast to RemoveAssignedFootprintCommand. That is a separate type
            /// whose name differs from this class only in the case of the p in Footprint.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string path, bool is_top)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // is_top is written with bool.ToString, so true appears as True and false as
                // False.
                string commandString = StringTable.GetString(6106) + libraryInstanceID + StringTable.GetString(5692) + path + StringTable.GetString(5688) + is_top.ToString() + StringTable.GetString(5637);
                // Recorded before the removal runs, so a throwing removal leaves the entry in
                // place and skips After.
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryst") as RemoveAssignedFootprintCommand).ExecuteRemoveAssignedFootprint(commandManager.Library, libraryInstanceID, path, is_top, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string path, bool is_top)
            {
                // The bool is_top is handed to Escape as a bool, beside the two strings.
                return "RemoveLibrary " + CommandAnalyzer.Escape(libraryInstanceID, path, is_top) + StringTable.GetString(5750);
            }
        }
        #endregion

        #region class RemoveLibraryCommand
        /// <summary>
        /// Removes a whole project library instance, identified by instanceID.
        /// </summary>
        public class RemoveLibraryCommand : ISchematicRemoveLibraryCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 1 };
            public RemoveLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Dispatches to the detail command stored under InitializeFootPrint. The global::
            /// qualifier on the cast is needed because, inside SchematicCommands, the bare name
            /// RemoveLibraryCommand resolves to this nested class rather than to the top-level type
            /// that provides RemoveProjectLibrary.
            /// </summary>
            public CommandResponse Exucecute(string instanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // The instanceID is inserted unescaped between two table fragments.
                string commandString = StringTable.GetString(5744) + instanceID + StringTable.GetString(5696);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("InitializeFootPrint") as global::RemoveLibraryCommand).RemoveProjectLibrary(commandManager.Library, instanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string instanceID)
            {
                // The keyword here is InitializeFootPrint, the same text used as the lookup key in
                // Exucecute.
                return "InitializeFootPrint " + CommandAnalyzer.Escape(instanceID) + StringTable.GetString(5792);
            }
        }
        #endregion

        #region class RemoveLibraryHasGateCommand
        /// <summary>
        /// Removes gates under one symbol group of a library instance, either all of them or a
        /// single gate by ID. Both overloads cast to RemoveLibraryGateCommand.
        /// </summary>
        public class RemoveLibraryHasGateCommand : ISchematicRemoveLibraryHasGateCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 2, 3 };
            public RemoveLibraryHasGateCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Clears all gates of symbolGroupInstanceID within libraryInstanceID through the
            /// detail command stored under RemoveLibraryHasGate.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5578) + libraryInstanceID + StringTable.GetString(5155) + symbolGroupInstanceID + StringTable.GetString(5167);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryHasGate") as RemoveLibraryGateCommand).ClearSymbolGroupGates(commandManager.Library, libraryInstanceID, symbolGroupInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID)
            {
                return "RemoveLibraryHasGate " + CommandAnalyzer.Escape(libraryInstanceID, symbolGroupInstanceID) + StringTable.GetString(5149);
            }
            /// <summary>
            /// Removes the single gate gateInstanceID. The three IDs keep the order library, symbol
            /// group, gate, both in the command string and in the call to RemoveSymbolGroupGate.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // One repeated table fragment separates each pair of IDs. The IDs themselves go in
                // unescaped.
                string commandString = StringTable.GetString(5151) + libraryInstanceID + StringTable.GetString(5236) + symbolGroupInstanceID + StringTable.GetString(5236) + gateInstanceID + StringTable.GetString(5232);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryGate") as RemoveLibraryGateCommand).RemoveSymbolGroupGate(commandManager.Library, libraryInstanceID, symbolGroupInstanceID, gateInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID, string gateInstanceID)
            {
                return "RemoveLibraryGate " + CommandAnalyzer.Escape(libraryInstanceID, symbolGroupInstanceID, gateInstanceID) + StringTable.GetString(5286);
            }
        }
        #endregion

        #region class RemoveLibraryHasSymbolGroupCommand
        /// <summary>
        /// Removes symbol groups from a library instance, either all at once or one by
        /// symbolGroupInstanceID. Both overloads cast to RemoveLibrarySymbolGroupCommand.
        /// </summary>
        public class RemoveLibraryHasSymbolGroupCommand : ISchematicRemoveLibraryHasSymbolGroupCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 1, 2 };
            public RemoveLibraryHasSymbolGroupCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Clears every symbol group of the library instance through ClearSymbolGroups, keyed
            /// as RemoveLibraryHasSymbolGroup.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(4906) + libraryInstanceID + StringTable.GetString(4872);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryHasSymbolGroup") as RemoveLibrarySymbolGroupCommand).ClearSymbolGroups(commandManager.Library, libraryInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID)
            {
                return "RemoveLibraryHasSymbolGroup " + CommandAnalyzer.Escape(libraryInstanceID) + StringTable.GetString(4940);
            }
            /// <summary>
            /// Removes one group only. The key is RemoveLibrarySymbolGroup, not the
            /// RemoveLibraryHasSymbolGroup key of the clear-all overload, yet both keys must
            /// resolve to the same detail type for the cast to succeed.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string symbolGroupInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(4942) + libraryInstanceID + StringTable.GetString(5036) + symbolGroupInstanceID + StringTable.GetString(5032);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibrarySymbolGroup") as RemoveLibrarySymbolGroupCommand).RemoveSymbolGroup(commandManager.Library, libraryInstanceID, symbolGroupInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string symbolGroupInstanceID)
            {
                return "RemoveLibrarySymbolGroup " + CommandAnalyzer.Escape(libraryInstanceID, symbolGroupInstanceID) + StringTable.GetString(5100);
            }
        }
        #endregion

        #region class RemoveLibraryHasPinCommand
        /// <summary>
        /// Removes pins from a library instance, either all of them or one by its position. Both
        /// overloads cast to RemoveLibraryPinCommand.
        /// </summary>
        public class RemoveLibraryHasPinCommand : ISchematicRemoveLibraryHasPinCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 1, 2 };
            public RemoveLibraryHasPinCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Clears every pin of the library instance through ClearLibraryPins, keyed as
            /// RemoveLibraryHasPin.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5280) + libraryInstanceID + StringTable.GetString(5310);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryHasPin") as RemoveLibraryPinCommand).ClearLibraryPins(commandManager.Library, libraryInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID)
            {
                return "RemoveLibraryHasPin " + CommandAnalyzer.Escape(libraryInstanceID) + StringTable.GetString(5346);
            }

            /// <summary>
            /// pinIndex is written with int.ToString, so index 0 appears as 0, and it is passed
            /// unchanged to RemoveLibraryPinAt. No range check happens here.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, int pinIndex)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5356) + libraryInstanceID + StringTable.GetString(5370) + pinIndex.ToString() + StringTable.GetString(5319);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryPin") as RemoveLibraryPinCommand).RemoveLibraryPinAt(commandManager.Library, libraryInstanceID, pinIndex, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, int pinIndex)
            {
                return "RemoveLibraryPin " + CommandAnalyzer.Escape(libraryInstanceID, pinIndex) + StringTable.GetString(4904);
            }
        }
        #endregion
        #region class RemoveNetNameCommand
        /// <summary>
        /// Removes one net name from the item with the int id.
        /// </summary>
        public class RemoveNetNameCommand : ISchematicRemoveNetNameCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 2 };
            public RemoveNetNameCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// The cast uses global::RemoveNetNameCommand for the same reason as in
            /// RemoveLibraryCommand: inside SchematicCommands the bare name means this nested
            /// class. Both id and netName go unchanged to RemoveNetName.
            /// </summary>
            public CommandResponse Exucecute(int id, string netName)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // The id is written with int.ToString and netName is inserted raw, each between
                // table fragments.
                string commandString = StringTable.GetString(5102) + id.ToString() + StringTable.GetString(5119) + netName + StringTable.GetString(5112);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveNetName") as global::RemoveNetNameCommand).RemoveNetName(commandManager.Library, id, netName, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Unlike the other GetCommandString methods, this one passes its arguments to Escape
            /// as an explicitly built object array. For id 7 and netName VCC, that array holds the
            /// boxed 7 followed by VCC.
            /// </summary>
            public string GetCommandString(int id, string netName)
            {
                return "RemoveNetName " + CommandAnalyzer.Escape(new object[] { id, netName }) + StringTable.GetString(5080);
            }
        }
        #endregion

    }
}
