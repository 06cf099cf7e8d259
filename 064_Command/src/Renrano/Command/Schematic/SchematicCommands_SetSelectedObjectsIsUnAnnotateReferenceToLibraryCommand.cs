/*
 * Sets the unannotated-reference flag of the selected schematic objects. Exucecute returns
 * UnOperated at the ViewerLimit role level or above. Otherwise it passes the flag directly to the
 * unannotated-reference operation of the current edit type without logging a command text, and
 * GetCommandString returns the escaped text form.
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
    public class SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand : ISchematicSetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsUnAnnotateReferenceToLibraryCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerIsUnAnnotateReference編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool isUnAnnotateReference)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_UNANNOTATEREFERENCE) as SetUnAnnotateReferenceCommand ). ApplyUnAnnotateReference( commandManager.Library, isUnAnnotateReference, commandManager.CurrentMode);
    // This line is reached once ApplyUnAnnotateReference returns. If the registered mode is not a
    // SetUnAnnotateReferenceCommand, the as-cast gives null and the call throws first.
    return CommandResponse.Operated;
}

public string GetCommandString(bool isUnAnnotateReference)
{
// Only the text is built; the escaped flag is placed between parentheses after the constant.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_UNANNOTATEREFERENCE + "(" + CommandAnalyzer.Escape(isUnAnnotateReference) + ")";
}
    }
    }
    }
