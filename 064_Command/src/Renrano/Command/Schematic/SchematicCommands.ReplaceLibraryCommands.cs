/*
 * Provides command objects for search-and-replace and for library replacement. They share the
 * LimitState gate and the command-set lookup used by the removal commands, but they make no
 * Catetaker entry and do not call After afterwards. ReplaceCommand either opens the search dialog
 * or runs a search directly with the given options. The other classes replace the libraries of the
 * current selection or run the alternative-library replacement on the manager's Library and
 * CurrentMode.
 */
using System.Collections.Generic;
using System.Text;
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using ReplaceAlternativeLibraryCommand = Renrano.Command.Schematic.Operation.ReplaceAlternativeLibraryCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
        #region class ReplaceCommand
        /// <summary>
        /// Search-and-replace entry point with two forms: with no arguments it opens the dialog,
        /// and with the full argument list it runs the search without the dialog.
        /// </summary>
        public class ReplaceCommand : ISchematicReplaceCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 0, 7 };
            public ReplaceCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// Only asks SearchAndReplaceCommand to open its dialog. Operated is returned as soon
            /// as OpenSearchDialog returns, and nothing is recorded.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                // ダイアログを開く
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("Replace") as SearchAndReplaceCommand).OpenSearchDialog(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "Replace";
            }
            /// <summary>
            /// Passes every option unchanged to RunSearch. The detail command key is read from
            /// StringTable rather than being the Replace literal used by the dialog overload.
            /// </summary>
            public CommandResponse Exucecute(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect)
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand(StringTable.GetString(4754)) as SearchAndReplaceCommand).RunSearch(commandManager.Library, searchText, replaceText, caseSensitive, complete, regex, kind, isSelect, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            /// <summary>
            /// Escapes all seven arguments in parameter order, between a table prefix and a table
            /// suffix.
            /// </summary>
            public string GetCommandString(string searchText, string replaceText, bool caseSensitive, bool complete, bool regex, string kind, bool isSelect)
            {
                return StringTable.GetString(4762) + CommandAnalyzer.Escape(searchText, replaceText, caseSensitive, complete, regex, kind, isSelect) + StringTable.GetString(4845);
            }
        }
        #endregion

        #region class ReplaceSelectedLibrarysCommand
        /// <summary>
        /// Replaces the libraries of the current selection through ReplaceLibraryOfSelection on the
        /// ReplaceLibraryCommand2 stored under ReplaceSelectedLibrary.
        /// </summary>
        public class ReplaceSelectedLibrarysCommand : ISchematicReplaceSelectedLibrarysCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 0 };
            public ReplaceSelectedLibrarysCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("ReplaceSelectedLibrary") as ReplaceLibraryCommand2).ReplaceLibraryOfSelection(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "ReplaceSelectedLibrarys";
            }
        }
        #endregion

        #region class ReplaceSelectedPinsCommand
        public partial class ReplaceSelectedPinsCommand : ISchematicReplaceSelectedPinsCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 0 };
            /// <summary>
            /// Stores the parent manager whose Library, EditType and CurrentMode the command's
            /// methods read.
            /// </summary>
            public ReplaceSelectedPinsCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }
        }
        #endregion

        #region class ReplaceCCMAlternativeLibraryCommand
        public class ReplaceCCMAlternativeLibraryCommand : ISchematicReplaceCCMAlternativeLibraryCommand
        {
            private SchematicCommandManager commandManager = null;
            private List<int> commandTypes = new List<int>() { 0 };
            public ReplaceCCMAlternativeLibraryCommand(SchematicCommandManager parent)
            {
                commandManager = parent;
            }

            /// <summary>
            /// The cast target resolves through the file's using alias to
            /// Renrano.Command.Schematic.Operation.ReplaceAlternativeLibraryCommand. RunReplacement
            /// then works on the manager's Library and CurrentMode.
            /// </summary>
            public CommandResponse Exucecute()
            {
                if ((int)ApplicationRole.LimitState >= 3) { return CommandResponse.UnOperated; }
                (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommand("ReplaceCCMAlternativeLibrary") as ReplaceAlternativeLibraryCommand).RunReplacement(commandManager.Library, commandManager.CurrentMode);
                return CommandResponse.Operated;
            }
            public string GetCommandString()
            {
                return "ReplaceCCMAlternativeLibrary";
            }
        }
        #endregion

    }
}
