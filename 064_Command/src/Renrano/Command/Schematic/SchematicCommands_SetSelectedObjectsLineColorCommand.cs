/*
 * Sets the line colour of the selected schematic objects. Exucecute returns UnOperated at the
 * ViewerLimit role level or above. Otherwise it logs the command text with the library's
 * caretaker, then has the line-colour operation of the current edit type apply the colour, and
 * GetCommandString returns the escaped text form.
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
    public class SetSelectedObjectsLineColorCommand : ISchematicSetSelectedObjectsLineColorCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsLineColorCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer線色編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(uint lineColor)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // uint.ToString writes the colour in decimal, so 4096 is logged as the constant followed by
    // "(4096)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LINECOLOR+ "(" + lineColor.ToString() +")";
    // The text is logged before the colour is applied, so the entry is kept even if the apply call
    // throws.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_LINECOLORCHANGE) as LineColorCommand ). ApplyLineColor( commandManager.Library, lineColor, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(uint lineColor)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LINECOLOR+ "(" + CommandAnalyzer.Escape(lineColor) + ")";
}
    }
    }
    }
