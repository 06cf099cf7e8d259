/*
 * Sets the none-check-connection flag of the selected schematic objects. Below the ViewerLimit
 * role level, Exucecute logs the command text with the library's caretaker, then has the matching
 * operation of the current edit type apply the flag. At or above that level it returns UnOperated,
 * and GetCommandString yields the escaped text form.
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
    public class SetSelectedObjectsIsNoneCheckConnectionCommand : ISchematicSetSelectedObjectsIsNoneCheckConnectionCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsIsNoneCheckConnectionCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer未接続点無視なし編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool isNoneCheckConnection)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // bool.ToString gives "True" or "False", so true is logged as the constant followed by
    // "(True)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_NONECHECK_CONNECTION + "(" + isNoneCheckConnection.ToString() +")";
    // The text is logged before the flag is applied, so the entry exists even if the apply call
    // throws.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IS_NONECHECK_CONNECTION) as SetNoneCheckConnectionCommand ). ApplyNoneCheckConnection( commandManager.Library, isNoneCheckConnection, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(bool isNoneCheckConnection)
{
// This form uses CommandAnalyzer.Escape rather than ToString for the flag.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IS_NONECHECK_CONNECTION + "(" + CommandAnalyzer.Escape(isNoneCheckConnection) + ")";
}
    }
    }
    }
