/*
 * Sets the checked flag of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it hands the flag straight to the checked-state
 * operation of the current edit type, logging nothing with the caretaker, and GetCommandString
 * builds the escaped text form.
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
    public class SetSelectedObjectsIsCheckedCommand : ISchematicSetSelectedObjectsIsCheckedCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsCheckedCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsChecked編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool is_chekced)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_ISCHECKEDCHANGE) as global::SetIsCheckedCommand ). ApplyIsChecked( commandManager.Library, is_chekced, commandManager.CurrentMode);
    // This line is reached after ApplyIsChecked returns. If the mode under this key is not the
    // global SetIsCheckedCommand, the as-cast yields null and the call throws instead.
    return CommandResponse.Operated;
}

public string GetCommandString(bool is_chekced)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_CHECKED + "(" + CommandAnalyzer.Escape(is_chekced)  + ")";
}
    }
    }
    }
