/*
 * Sets the variation-component flag of the selected schematic objects. Exucecute returns
 * UnOperated at the ViewerLimit role level or above. Otherwise it hands the flag to the
 * variation-component operation of the current edit type with the manager's current mode and makes
 * no caretaker entry, while GetCommandString builds the escaped text form.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public class SetSelectedObjectsIsVariationComponentToLibraryCommand : ISchematicSetSelectedObjectsIsVariationComponentToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsVariationComponentToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsVariationComponentToLibrary編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool is_variation_component)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_VARIATION_COMPONENT) as VariationComponentToLibraryCommand ). ApplyVariationComponentToLibrary( commandManager.Library, is_variation_component, commandManager.CurrentMode);
    // This line is reached after ApplyVariationComponentToLibrary returns. A mode under this key
    // that is not a VariationComponentToLibraryCommand makes the as-cast null and the call throw.
    return CommandResponse.Operated;
}

public string GetCommandString(bool is_variation_component )
{
// The flag passes through CommandAnalyzer.Escape before it is wrapped in parentheses after the
// constant.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_VARIATION_COMPONENT + "(" + CommandAnalyzer.Escape(is_variation_component) + ")";
}
    }
    }
    }
