/*
 * Sets the fill colour of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it logs the command text with the library's
 * caretaker, then has the fill-colour operation of the current edit type apply the colour under
 * the manager's current mode; GetCommandString only returns the escaped text.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using FilledColorCommand = Renrano.Command.Schematic.Operation.FilledColorCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public class SetSelectedObjectsFilledColorCommand : ISchematicSetSelectedObjectsFilledColorCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsFilledColorCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer枠内塗色編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(uint filledColor)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // uint.ToString writes the colour in decimal, so 255 is logged as the constant followed by
    // "(255)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_COLOR + "(" + filledColor.ToString() +")";
    // The text is logged before the colour is applied, so the caretaker holds the entry even if
    // the apply call throws.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_FILLEDCOLORCHANGE) as FilledColorCommand ). ApplyFilledColor( commandManager.Library, filledColor, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(uint filledColor)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FILLED_COLOR + "(" + CommandAnalyzer.Escape(filledColor) + ")";
}
    }
    }
    }
