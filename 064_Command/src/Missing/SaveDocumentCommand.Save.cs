using Renrano.Command.Schematic.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type.Command;
using Renrano.Utility.Type;

// The save step SaveDocumentCommand (and SchematicCommands.Save through it) runs: the document save of DocumentSaveCommand,
// its result read as the command's.
internal sealed partial class SaveDocumentCommand
{
    public OperationResult Save(IDataCore window, DetailCommandModeManager mgr)
    {
        var result = DocumentSaveCommand.GetInstance().SaveDocument(window);
        return result == CommandResult.OK || result == CommandResult.Done ? OperationResult.Success : OperationResult.Failed;
    }
}
