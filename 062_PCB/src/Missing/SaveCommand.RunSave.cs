using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Type;

internal sealed partial class SaveCommand
{
    /// <summary>
    /// Saves the active document. A board is written over its project node and its image model is
    /// refreshed; a library document whose name stands only in the shared parts store goes through
    /// the parts-library save, any other one is saved under its header path and name.
    /// </summary>
    public OperationResult RunSave(IPCBDataCore p, bool askSaveLib, DetailCommandModeManager x)
    {
        IPCBDrawingDocument doc = p.ActiveDocument;
        if (doc is null) return OperationResult.Failure;

        if (p.EditType == EditType.PCB)
        {
            OverWriteSub(p);
            if (p.ParentProject is not null) SaveImage(p);
            return OperationResult.Success;
        }

        if (Contains(doc.Header.Path))
            return SaveAs(p, doc, askSaveLib) ? OperationResult.Success : OperationResult.Cancel;

        p.CommandManager.Commands.SaveAs.Exucecute(doc.Header.Path, doc.Header.Name, askSaveLib);
        return OperationResult.Success;
    }
}
