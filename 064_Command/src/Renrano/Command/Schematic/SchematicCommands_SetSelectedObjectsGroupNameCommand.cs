/*
 * Renames the group of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it passes the name straight to the group-change
 * operation of the current edit type without logging any command text with the caretaker, and
 * GetCommandString builds the quoted, escaped form.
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
    public class SetSelectedObjectsGroupNameCommand : ISchematicSetSelectedObjectsGroupNameCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsGroupNameCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerグループ名編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(string group_name)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_GROUPCHANGE) as global::SetGroupNameCommand ). ApplyGroupName( commandManager.Library, group_name, commandManager.CurrentMode);
    // This line is reached once ApplyGroupName returns. A mode under this key that is not the
    // global SetGroupNameCommand makes the cast null and the call throw.
    return CommandResponse.Operated;
}

public string GetCommandString(string group_name)
{
// Double quotes are added around whatever CommandAnalyzer.Escape returns for the name.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_GROUP + "(\"" + CommandAnalyzer.Escape(group_name) + "\")";
}
    }
    }
    }
