/*
 * Sets the BOM-output flag of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it passes the flag to the BOM-output operation of the
 * current edit type with no caretaker entry, and GetCommandString builds the escaped text form.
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
    public class SetSelectedObjectsIsOutputBomToLibraryCommand : ISchematicSetSelectedObjectsIsOutputBomToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsOutputBomToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsBom出力編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool output_bom)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_OUTPUT_BOM) as OutputBomToLibraryCommand ). ApplyOutputBomToLibrary( commandManager.Library, output_bom, commandManager.CurrentMode);
    // This line is reached after ApplyOutputBomToLibrary returns. A mode under this key that is
    // not an OutputBomToLibraryCommand makes the cast null and the call throw.
    return CommandResponse.Operated;
}

public string GetCommandString(bool output_bom)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_OUTPUT_BOM + "(" + CommandAnalyzer.Escape(output_bom) + ")";
}
    }
    }
    }
