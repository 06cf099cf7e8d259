/*
 * Sets the image path of the selected schematic objects. Exucecute returns UnOperated at
 * ViewerLimit or above. Otherwise it logs the command text with the caretaker, then hands the path
 * to the image-path operation of the current edit type, and GetCommandString produces the escaped
 * text form.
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
    public class SetSelectedObjectsImagePathCommand : ISchematicSetSelectedObjectsImagePathCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsImagePathCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerImage画像パス編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(string path)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // The path goes in as given, without quotes, so images/a b.png is logged as the constant
    // followed by "(images/a b.png)". A null path gives "()".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IMAGE_PATH + "(" + path +")";
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_IMAGEPATH) as ImagePathCommand ). ApplyImagePath( commandManager.Library, path, commandManager.CurrentMode);
    return CommandResponse.Operated;
}

public string GetCommandString(string path)
{
// Here the path first passes through CommandAnalyzer.Escape before it is placed between the
// parentheses.
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_IMAGE_PATH + "(" + CommandAnalyzer.Escape(path) + ")";
}
    }
    }
    }
