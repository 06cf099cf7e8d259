/*
 * Changes the end point of the selected schematic objects. Exucecute returns UnOperated when the
 * application limit state is ViewerLimit or any higher value. Otherwise it records the command
 * text with the library's caretaker, then passes both coordinates to the end-point operation of
 * the manager's current edit type, and GetCommandString only builds the escaped text.
 */
using Renrano.Command.Schematic.DetailCommandMode;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface.Command;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Type;
using System.Collections.Generic;
using EndPointCommand = Renrano.Command.Schematic.Operation.EndPointCommand;

namespace Renrano.Command.Schematic
{
    public partial class SchematicCommands : ISchematicCommands, ISchematicCommandsExpansion
    {
    public partial class SetSelectedObjectsEndPointCommand : ISchematicSetSelectedObjectsEndPointCommand
    {
    public SetSelectedObjectsEndPointCommand(SchematicCommandManager parent)
    {
    commandManager = parent;
    entryKinds = new List<int> { 2 };
    }

    /// <summary>
    /// SchematicCanvasContainer端点編集コマンドを呼び出します
    /// </summary>
    public CommandResponse Exucecute(long endX, long endY)
    { if (ApplicationRole.LimitState >= ApplicationRole.LimitStateType.ViewerLimit)
    return CommandResponse.UnOperated;
    // With endX 100 and endY -50, the recorded text is the end-point constant followed by "(100,
    // -50)".
    string strCommand = SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_END_POINT + "(" + endX.ToString() + ", " + endY.ToString() + ")";
    // The text is logged before the change is applied, so the entry already exists if the apply
    // call throws.
    commandManager.Library.Catetaker.EntryCommand(strCommand, CommandEntryType.SchematicModeCommand);
    (AbstractDetailCommandMode.GetCommandSets()[commandManager.EditType].GetCommandMode( DetailCommandModeDefines.EDITMODE_ENDPOINTCHANGE) as EndPointCommand ). ApplyEndPoint( commandManager.Library, endX, endY, commandManager.CurrentMode);
    // This line runs only after ApplyEndPoint returns. If the mode under the end-point key is not
    // an EndPointCommand, the as-cast gives null and the call throws first.
    return CommandResponse.Operated;
}

public string GetCommandString(long endX, long endY)
{
return SchematicStringDefines.COMMAND_SET_SELECTED_OBJECTS_END_POINT + "(" + CommandAnalyzer.Escape(endX, endY) + ")";
}
    }
    }
    }
