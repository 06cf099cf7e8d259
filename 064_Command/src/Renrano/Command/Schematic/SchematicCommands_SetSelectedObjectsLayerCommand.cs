/*
 * Moves the selected schematic objects to a layer. Exucecute returns UnOperated at the ViewerLimit
 * role level or above. Otherwise it logs the command text with the caretaker, then calls
 * SetSelectedObjectsLayer on the layer operation of the current edit type, and GetCommandString
 * builds the escaped text form.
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
    public class SetSelectedObjectsLayerCommand : ISchematicSetSelectedObjectsLayerCommand
    {
        private SchematicCommandManager commandManager;
        private List<int> entryKinds;

    public SetSelectedObjectsLayerCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 1 };
    }

    /// <summary>
    /// SchematicCanvasContainerレイヤ編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(string layer)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // The layer name is inserted as given, without quotes, so a null name gives "()".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LAYER + "(" + layer + ")";
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_LAYERCHANGE) as global::SetSelectedObjectsLayerCommand ). SetSelectedObjectsLayer( commandManager.Library, layer, commandManager.CurrentMode);
    // The cast above needs the global:: prefix because the simple name would bind to this nested
    // class of the same name, which has no SetSelectedObjectsLayer method.
    return CommandResponse.Operated;
}

public string GetCommandString(string layer)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_LAYER + "(" + CommandAnalyzer.Escape(layer) + ")";
}
    }
    }
    }
