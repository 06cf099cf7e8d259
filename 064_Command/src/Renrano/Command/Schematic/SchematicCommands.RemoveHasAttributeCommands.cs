/*
 * Wraps removal of attributes from symbols and from library instances in command objects that each
 * hold their parent SchematicCommandManager. Every Exucecute overload returns UnOperated at once
 * when ApplicationRole.LimitState, read as an int, is 3 or more. Otherwise it builds a command
 * string from StringTable fragments and its arguments, records it through the library's Catetaker,
 * and looks up a detail command by key in the command set for the manager's current EditType. It
 * then runs that command against the manager's Library and CurrentMode and calls After on the
 * current mode. Each GetCommandString overload returns a keyword, the CommandAnalyzer-escaped
 * arguments and a table suffix, without running anything.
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

        #region class RemoveSymbolHasAttributeCommand
        /// <summary>
        /// Removes attributes from the symbol with an int id, either all of them or one by name.
        /// Both overloads cast their detail command to RemoveSymbolAttributeCommand.
        /// </summary>
        public class RemoveSymbolHasAttributeCommand : ISchematicRemoveSymbolHasAttributeCommand
        {
            /// <summary>
            /// Set once in the constructor. Its Library, EditType and CurrentMode are read on every
            /// call, so their values at call time decide which command set and mode are used.
            /// </summary>
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 1, 2 };
            public RemoveSymbolHasAttributeCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Clears every attribute of symbol id through the detail command stored under
            /// RemoveSymbolHasAttribute. If that key holds an object of another type, the as cast
            /// yields null and the call throws NullReferenceException after the command string has
            /// already been entered.
            /// </summary>
            public CommandResponse Exucecute(int id)
            {
                // The gate comes first, so a refused call touches neither the Catetaker nor the
                // library.
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // The id is written with int.ToString between two table fragments, so id 42 adds
                // the text 42.
                string commandString = StringTable.GetString(5082) + id.ToString() + StringTable.GetString(4668);
                // The entry is made before the removal runs. If the removal throws, the entry
                // stays recorded and After is never reached.
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveSymbolHasAttribute") as RemoveSymbolAttributeCommand).ClearSymbolAttributes(commandManager.Library, id, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Text form of the clear-all call: the keyword RemoveSymbolHasAttribute, a space, the
            /// escaped id and a table suffix. LimitState is not checked here.
            /// </summary>
            public string GetCommandString(int id)
            {
                return "RemoveSymbolHasAttribute " + CommandAnalyzer.Escape(id) + StringTable.GetString(4715);
            }
            /// <summary>
            /// Removes only the attribute called name from symbol id, through the detail command
            /// stored under RemoveSymbolAttribute.
            /// </summary>
            public CommandResponse Exucecute(int id, string name)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // Here name goes in unescaped, while GetCommandString escapes it. A null name adds
                // nothing, because string concatenation treats null as empty.
                string commandString = StringTable.GetString(4725) + id.ToString() + StringTable.GetString(4687) + name + StringTable.GetString(4680);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveSymbolAttribute") as RemoveSymbolAttributeCommand).RemoveSymbolAttribute(commandManager.Library, id, name, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(int id, string name)
            {
                return "RemoveSymbolAttribute " + CommandAnalyzer.Escape(id, name) + StringTable.GetString(4742);
            }
        }
        #endregion class RemoveSymbolHasAttributeCommand
        #region class RemoveLibraryHasAttributeCommand
        /// <summary>
        /// Removes attributes of a library instance identified by a string ID: all of them, one by
        /// name and qid, a run by index and count, or those matching a qid. Every overload casts
        /// its detail command to LibraryAttributeCommand but uses a different key.
        /// </summary>
        public class RemoveLibraryHasAttributeCommand : ISchematicRemoveLibraryHasAttributeCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 1, 3, 4, 2 };
            public RemoveLibraryHasAttributeCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute(string libraryInstanceID)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5794) + libraryInstanceID + StringTable.GetString(5766);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryHasAttribute") as LibraryAttributeCommand).ClearLibraryAttributes(commandManager.Library, libraryInstanceID, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID)
            {
                return "RemoveLibraryHasAttribute " + CommandAnalyzer.Escape(libraryInstanceID) + StringTable.GetString(5886);
            }
            public CommandResponse Exucecute(string libraryInstanceID, string name, string qid)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // The same table fragment separates libraryInstanceID from name and name from qid.
                // All three values are inserted unescaped.
                string commandString = StringTable.GetString(5880) + libraryInstanceID + StringTable.GetString(5852) + name + StringTable.GetString(5852) + qid + StringTable.GetString(5848);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryAttribute") as LibraryAttributeCommand).RemoveNamedLibraryAttribute(commandManager.Library, libraryInstanceID, name, qid, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string name, string qid)
            {
                return "RemoveLibraryAttribute " + CommandAnalyzer.Escape(libraryInstanceID, name, qid) + StringTable.GetString(5392);
            }
            /// <summary>
            /// Removes count attributes starting at startIndex. For example, startIndex 2 and count
            /// 3 are written into the string as 2 and 3 and passed unchanged to
            /// RemoveLibraryAttributesAt, with no bounds check here.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, int startIndex, int count, string qid)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5394) + libraryInstanceID + StringTable.GetString(5494) + startIndex.ToString() + StringTable.GetString(5491) + count.ToString() + StringTable.GetString(5501) + qid + StringTable.GetString(5502);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("RemoveLibraryAttributeAll") as LibraryAttributeCommand).RemoveLibraryAttributesAt(commandManager.Library, libraryInstanceID, startIndex, count, qid, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, int startIndex, int count, string qid)
            {
                return "RemoveLibraryAttributeAll " + CommandAnalyzer.Escape(libraryInstanceID, startIndex, count, qid) + StringTable.GetString(5558);
            }

            /// <summary>
            /// Removes attributes by qid alone. Here the detail command key, and the prefix in
            /// GetCommandString, come from StringTable rather than from literals.
            /// </summary>
            public CommandResponse Exucecute(string libraryInstanceID, string qid)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                string commandString = StringTable.GetString(5552) + libraryInstanceID + StringTable.GetString(5524) + qid + StringTable.GetString(5520);
                commandManager.Library.Catetaker.EntryCommand(commandString, CommandEntryType.All);
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(5533)) as LibraryAttributeCommand).RemoveLibraryAttributeByQid(commandManager.Library, libraryInstanceID, qid, commandManager.CurrentMode);
                commandManager.CurrentMode.CurrentMode.After();
                return CommandResponse.Operated;
            }
            public string GetCommandString(string libraryInstanceID, string qid)
            {
                return StringTable.GetString(5623) + CommandAnalyzer.Escape(libraryInstanceID, qid) + StringTable.GetString(5576);
            }
        }

        #endregion class RemoveLibraryHasAttributeCommand
    }
}
