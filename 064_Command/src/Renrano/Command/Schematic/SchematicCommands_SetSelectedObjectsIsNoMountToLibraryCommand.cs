/*
 * Sets the no-mount flag of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it passes the flag to the no-mount operation of the
 * current edit type without a caretaker entry, and GetCommandString builds the escaped text form.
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
    public class SetSelectedObjectsIsNoMountToLibraryCommand : ISchematicSetSelectedObjectsIsNoMountToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsNoMountToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsNoMountToLibrary編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool is_nomount)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_NOMOUNT) as SetNoMountToLibraryCommand ). ApplyNoMountToLibrary( commandManager.Library, is_nomount, commandManager.CurrentMode);
    // This line is reached once ApplyNoMountToLibrary returns. If the registered mode is not a
    // SetNoMountToLibraryCommand, the as-cast yields null and the call throws.
    return CommandResponse.Operated;
}

public string GetCommandString(bool is_nomount)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_NOMOUNT + "(" + CommandAnalyzer.Escape(is_nomount) + ")";
}
    }
    }
    }
