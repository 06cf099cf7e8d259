/*
 * Sets the rotation direction of the selected schematic objects. Exucecute returns UnOperated at
 * the ViewerLimit role level or above. Otherwise it passes the flag directly to the clockwise
 * operation of the current edit type without a caretaker entry, and GetCommandString builds the
 * escaped text form.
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
    public class SetSelectedObjectsIsClockwiseCommand : ISchematicSetSelectedObjectsIsClockwiseCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsClockwiseCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer回転方向編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool isClockwise)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_CLOCKWISE) as global::SetIsClockwiseCommand ). ApplyIsClockwise( commandManager.Library, isClockwise, commandManager.CurrentMode);
    // This line is reached only after ApplyIsClockwise returns. A mode under the clockwise key of
    // another type makes the as-cast null and the call throw.
    return CommandResponse.Operated;
}

public string GetCommandString(bool isClockwise)
{
// The flag goes through CommandAnalyzer.Escape before it is placed between the parentheses after
// the clockwise constant.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_CLOCKWISE + "(" + CommandAnalyzer.Escape(isClockwise) + ")";
}
    }
    }
    }
