/*
 * Changes the font of the selected schematic objects. Below the ViewerLimit role level, Exucecute
 * logs the command text with the caretaker and hands the font name to the font operation of the
 * current edit type. At or above that level nothing happens and UnOperated is returned, and
 * GetCommandString builds the escaped form.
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
    public class SetSelectedObjectsFontCommand : ISchematicSetSelectedObjectsFontCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsFontCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer文字フォント編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(string fontName)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // The name is wrapped in literal double quotes, so "Serif" is logged as the constant plus
    // ("Serif"). A null name gives ("").
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FONT + "(\"" + fontName + "\")";
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_FONTCHANGE) as FontCommand ). ApplyFont( commandManager.Library, fontName, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(string fontName)
{
// No quotes are added here; whatever Escape returns goes straight between the parentheses.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_FONT + "(" + CommandAnalyzer.Escape(fontName) + ")";
}
    }
    }
    }
