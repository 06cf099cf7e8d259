/*
 * Sets the italic style of the selected schematic objects. Below the ViewerLimit role level,
 * Exucecute logs the command text with the library's caretaker, then asks the italic operation of
 * the current edit type to apply the flag. At or above that level it returns UnOperated, and
 * GetCommandString gives the escaped text form.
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
    public class SetSelectedObjectsItalicCommand : ISchematicSetSelectedObjectsItalicCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsItalicCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainer斜体編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(bool italic)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // bool.ToString yields "True" or "False", so false is logged as the italic constant followed
    // by "(False)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_ITALIC + "(" + italic.ToString() +")";
    // The text is logged before the flag is applied, so the caretaker entry exists even if the
    // apply call throws.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_ITALICCHANGE) as ItalicCommand ). ApplyItalic( commandManager.Library, italic, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(bool italic)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_ITALIC + "(" + CommandAnalyzer.Escape(italic) + ")";
}
    }
    }
    }
