/*
 * Sets the hidden-gate-number flag of the selected schematic objects. Exucecute returns UnOperated
 * at the ViewerLimit role level or above. Otherwise it calls the hidden-gate-number operation of
 * the current edit type with the flag and the manager's current mode, recording nothing with the
 * caretaker, and GetCommandString returns the escaped text form.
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
    public class SetSelectedObjectsIsHiddenGateNumberToLibraryCommand : ISchematicSetSelectedObjectsIsHiddenGateNumberToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsHiddenGateNumberToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsHiddenGateNumberToLibrary編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool is_hidden_gate_number)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_HIDDEN_GATE_NUMBER) as SetHiddenGateNumberToLibraryCommand ). ApplyHiddenGateNumberToLibrary( commandManager.Library, is_hidden_gate_number, commandManager.CurrentMode);
    // This line is reached once ApplyHiddenGateNumberToLibrary finishes. If the registered mode is
    // not a SetHiddenGateNumberToLibraryCommand, the as-cast gives null and the call throws first.
    return CommandResponse.Operated;
}

public string GetCommandString(bool is_hidden_gate_number)
{
// Only the text is built here; neither the selection nor the caretaker is touched.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_HIDDEN_GATE_NUMBER + "(" + CommandAnalyzer.Escape(is_hidden_gate_number) + ")";
}
    }
    }
    }
