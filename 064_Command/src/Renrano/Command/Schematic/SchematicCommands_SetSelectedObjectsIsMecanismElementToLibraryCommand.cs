/*
 * Sets the mechanism-element flag of the selected schematic objects. Exucecute returns UnOperated
 * at the ViewerLimit role level or above. Otherwise it passes the flag to the mechanism-element
 * operation of the current edit type without logging a command text, and GetCommandString returns
 * the escaped text form.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public class SetSelectedObjectsIsMecanismElementToLibraryCommand : ISchematicSetSelectedObjectsIsMecanismElementToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsMecanismElementToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsMecanismElementToLibrary編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool is_mecanism_element)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_MECANISM_ELEMENT) as SetMecanismElementToLibraryCommand ). ApplyMecanismElementToLibrary( commandManager.Library, is_mecanism_element, commandManager.CurrentMode);
    // This line is reached after ApplyMecanismElementToLibrary returns. A mode under this key that
    // is not a SetMecanismElementToLibraryCommand makes the cast null and the call throw.
    return CommandResponse.Operated;
}

public string GetCommandString(bool is_mecanism_element)
{
// The flag is escaped by CommandAnalyzer.Escape and wrapped in parentheses after the
// mechanism-element constant.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_MECANISM_ELEMENT + "(" + CommandAnalyzer.Escape(is_mecanism_element) + ")";
}
    }
    }
    }
