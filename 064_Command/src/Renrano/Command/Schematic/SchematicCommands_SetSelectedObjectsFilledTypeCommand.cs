/*
 * Sets the fill type of the selected schematic objects. When the role limit is below ViewerLimit,
 * Exucecute logs the command text with the caretaker and asks the fill-type operation of the
 * current edit type to apply the value. At ViewerLimit or above it returns UnOperated and changes
 * nothing, and GetCommandString yields the escaped text form.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public class SetSelectedObjectsFilledTypeCommand : ISchematicSetSelectedObjectsFilledTypeCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsFilledTypeCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer枠内塗りつぶし形状編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(FilledType filledType)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // Concatenating the enum calls its ToString, so a named FilledType value appears by its member
    // name and an undefined one as its number.
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_TYPE + "(" + filledType +")";
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_FILLEDTYPECHANGE) as FilledTypeCommand ). ApplyFilledType( commandManager.Library, filledType, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(FilledType filledType)
{
// Unlike the logged text, this form passes the value through CommandAnalyzer.Escape.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_TYPE + "(" + CommandAnalyzer.Escape(filledType) + ")";
}
    }
    }
    }
