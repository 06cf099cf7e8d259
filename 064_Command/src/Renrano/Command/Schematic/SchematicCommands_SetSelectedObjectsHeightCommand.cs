/*
 * Sets the height of the selected schematic objects. Exucecute returns UnOperated from the
 * ViewerLimit role level upward. Otherwise it logs the command text with the library's caretaker,
 * then lets the height operation of the current edit type apply the value under the manager's
 * current mode; GetCommandString only returns the escaped text.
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
    public class SetSelectedObjectsHeightCommand : ISchematicSetSelectedObjectsHeightCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsHeightCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer高さ編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(long height)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // The text uses the character-height constant, so a height of 250 is logged as that constant
    // followed by "(250)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_CHARACTER_HEIGHT + "(" + height.ToString() + ")" ;
    // The text is logged before the height is applied, so the entry survives an exception from the
    // apply call.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_HEIGHTCHANGE) as HeightCommand ). ApplyHeight( commandManager.Library, height, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(long height)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_CHARACTER_HEIGHT + "(" + CommandAnalyzer.Escape(height) + ")" ;
}
    }
    }
    }
