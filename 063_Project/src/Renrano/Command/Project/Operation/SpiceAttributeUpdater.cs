/*
 * Refreshes the SPICE-related attributes of every symbol that has a parent library, across all
 * sheets. The changes are made inside one multi-entry command section, per sheet's attribute mode
 * setting. Each sheet is refreshed once the section has closed.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;

namespace Renrano.Command.Project.Operation
{
    internal sealed class SpiceAttributeUpdater : ProjectCommandBase
    {
        private static SpiceAttributeUpdater instance = null;
        private SpiceAttributeUpdater()
        {
        }
        public static SpiceAttributeUpdater Instance()
        {
            if (instance == null)
                instance = new SpiceAttributeUpdater();

            return instance;
        }

        public override ProjectOperationResult Execute8(IProjectManager projectManager, CommandAnalyzer analyzer)
        {
            // The command takes no parameters; any parameter gives Error.
            if (analyzer.Parameters.Count == 0)
                return ApplySpiceAttributes(projectManager);

            return ProjectOperationResult.Error;
        }

        public ProjectOperationResult ApplySpiceAttributes(IProjectManager projectManager)
        {
            // All edits on all sheets fall inside this one section, which is disposed before any
            // refresh runs.
            using (projectManager.CreateSection_MultiEntryCommand())
            {
                foreach (IDataCore sheet in projectManager.Sheets)
                {
                    // The attribute-item mode setting is fetched once per sheet and used for every
                    // symbol on it.
                    AbstractModeSetting modeSetting = sheet.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

                    foreach (int symbolID in sheet.DataManager.Objects.AllSymbolIDs)
                    {
                        Symbol symbol = sheet.DataManager.Objects[symbolID] as Symbol;
                        Library library = symbol?.ParentLibrary;

                        // IDs that do not resolve to a Symbol, or symbols without a parent
                        // library, are skipped.
                        if (symbol == null || library == null)
                            continue;

                        // Memorising starts on the sheet's history before either attribute change
                        // below, so both are recorded.
                        library.BeginMemorizing(sheet, sheet.History);
                        symbol.ParentLibrary?.SpiceItem.HideSpiceAttributes();
                        symbol?.SetParentSpiceLibraryToInnerAttributes(modeSetting);
                    }
                }
            }

            // Refresh runs per sheet after the section has ended, so it sees the finished changes.
            foreach (IDataCore sheet in projectManager.Sheets)
            {
                sheet.CommandManager.Commands.Refresh.Exucecute();
            }

            return ProjectOperationResult.OK;
        }

        public override string ToString(){return StringTable.cbx(35663);}

        public override ApplicationRole.LimitStateType LimitState { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
    }
}
